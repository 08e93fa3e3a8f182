/*
 * Carries one dictionary row as a mutable property bag. It has nine backing fields, each reached
 * through a same-named property with no validation. The constructor resets the three ids to zero,
 * the three strings to empty text and both flags to false. The class does no database work of its
 * own.
 */
using Create_Properties;
using System.Data.SqlClient;

namespace RalroLor.DataClasses
{
    public class cls_dtblDictionary
    {
        private int mdcid;
        private string mvcName;
        private string mvcCode;
        private int mdcidParent;
        /// <summary>
        /// Like dcidParent, zero here is only the constructor default; nothing in this class checks
        /// that the id refers to anything.
        /// </summary>
        private int mdcidDomain;
        private bool mbEnable;
        private string mvcField_1;
        private string mvcField_2;
        private bool mbIsRecordSystem;

        /// <summary>
        /// Both bEnable and bIsRecordSystem start false, so a new entry is neither enabled nor
        /// marked as a system record until a caller sets them.
        /// </summary>
        public cls_dtblDictionary()
        {
            dcid = 0;
            vcName = "";
            vcCode = "";
            dcidParent = 0;
            dcidDomain = 0;
            bEnable = false;
            vcField_1 = "";
            vcField_2 = "";
            bIsRecordSystem = false;
        }

        public int dcid
        {
            get { return mdcid; }
            set { mdcid = value; }
        }
        public string vcName
        {
            get { return mvcName; }
            set { mvcName = value; }
        }
        public string vcCode
        {
            get { return mvcCode; }
            set { mvcCode = value; }
        }
        public int dcidParent
        {
            get { return mdcidParent; }
            set { mdcidParent = value; }
        }
        public int dcidDomain
        {
            get { return mdcidDomain; }
            set { mdcidDomain = value; }
        }
        public bool bEnable
        {
            get { return mbEnable; }
            set { mbEnable = value; }
        }
        public string vcField_1
        {
            get { return mvcField_1; }
            set { mvcField_1 = value; }
        }
        public string vcField_2
        {
            get { return mvcField_2; }
            set { mvcField_2 = value; }
        }
        public bool bIsRecordSystem
        {
            get { return mbIsRecordSystem; }
            set { mbIsRecordSystem = value; }
        }
    }
}
