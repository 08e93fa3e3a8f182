/*
 * Represents one letter record as a mutable property bag. It holds ids for linked records and
 * people, several text fields, a delete flag, two spare ints and eight nullable timestamps. Each
 * property only forwards to its backing field, with no checks or side effects. The constructor
 * gives values to the ints, strings and flag only, so every timestamp starts null. That lets a
 * caller tell a time that was never set from a real one.
 */
using System;
using Create_Properties;
using System.Data.SqlClient;

namespace RalroLor.DataClasses
{
    public class cls_dtblKartabl_Letter
    {
        private int  mdcid;
        private int  mdcidParent;
        private int  mdcidDomainType;
        private int  mdcidObject;
        private string mvcSubject;
        private string mvcText;
        private string mvcDescription;
        private string mvcPrivateText;
        private int  mdcidSender;
        private int  mdcidReciver;
        /// <summary>
        /// Like dcidSender and dcidReciver, zero is only the constructor default; the class stores
        /// whatever id it is given without checking it.
        /// </summary>
        private int  mdcidErjaShodeBe;
        private int  mdcidInserter;
        /// <summary>
        /// The explicit null initializer matches the default every other nullable field here
        /// already gets, so it has no effect at runtime.
        /// </summary>
        private DateTime? mdDateTimeInserd = null;
        private DateTime? mdDateTimeSend;
        private DateTime? mdDateTimeVisit;
        private DateTime? mdDateTimeDedTime;
        /// <summary>
        /// This backing field has a doubled d prefix while its property is named dDateTimeRecive,
        /// so searching for the property name will not find this field.
        /// </summary>
        private DateTime? mddDateTimeRecive;
        private DateTime? mdDateTimeEndProc;
        private DateTime? mdDateTime1;
        private DateTime? mdDateTime2;
        /// <summary>
        /// Starts false in the constructor; this class stores the flag but never acts on it.
        /// </summary>
        private bool mbDelete;
        private int  mdcidDomainCondition;
        private int  mdcidDicUrgency;
        private string mvcText_1;
        private string mvcText_2;
        private int  mdcField_1;
        private int  mdcField_2;
        private int  mdcidRefrence;

        /// <summary>
        /// Every string starts as an empty string, so reading vcSubject or vcText on a new instance
        /// gives empty text rather than null. The eight DateTime? properties are left out and keep
        /// their null default.
        /// </summary>
        public cls_dtblKartabl_Letter()
        {
            dcid = 0;
            dcidParent = 0;
            dcidDomainType = 0;
            dcidObject = 0;
            vcSubject = "";
            vcText = "";
            vcDescription = "";
            vcPrivateText = "";
            dcidSender = 0;
            dcidReciver = 0;
            dcidErjaShodeBe = 0;
            dcidInserter = 0;
            bDelete = false;
            dcidDomainCondition = 0;
            dcidDicUrgency = 0;
            vcText_1 = "";
            vcText_2 = "";
            dcField_1 = 0;
            dcField_2 = 0;
            dcidRefrence = 0;

        }

        public int dcid
        {
            get { return mdcid; }
            set { mdcid = value; }
        }
        public int dcidParent
        {
            get { return mdcidParent; }
            set { mdcidParent = value; }
        }
        public int dcidDomainType
        {
            get { return mdcidDomainType; }
            set { mdcidDomainType = value; }
        }
        public int dcidObject
        {
            get { return mdcidObject; }
            set { mdcidObject = value; }
        }
        public string vcSubject
        {
            get { return mvcSubject; }
            set { mvcSubject = value; }
        }
        public string vcText
        {
            get { return mvcText; }
            set { mvcText = value; }
        }
        public string vcDescription
        {
            get { return mvcDescription; }
            set { mvcDescription = value; }
        }
        public string vcPrivateText
        {
            get { return mvcPrivateText; }
            set { mvcPrivateText = value; }
        }
        public int dcidSender
        {
            get { return mdcidSender; }
            set { mdcidSender = value; }
        }
        public int dcidReciver
        {
            get { return mdcidReciver; }
            set { mdcidReciver = value; }
        }
        public int dcidErjaShodeBe
        {
            get { return mdcidErjaShodeBe; }
            set { mdcidErjaShodeBe = value; }
        }
        public int dcidInserter
        {
            get { return mdcidInserter; }
            set { mdcidInserter = value; }
        }
        /// <summary>
        /// Nullable, so a record can carry no insert time; reading .Value while it is null throws
        /// InvalidOperationException, so test HasValue first.
        /// </summary>
        public DateTime? dDateTimeInserd
        {
            get { return mdDateTimeInserd; }
            set { mdDateTimeInserd = value; }
        }
        public DateTime? dDateTimeSend
        {
            get { return mdDateTimeSend; }
            set { mdDateTimeSend = value; }
        }
        public DateTime? dDateTimeVisit
        {
            get { return mdDateTimeVisit; }
            set { mdDateTimeVisit = value; }
        }
        public DateTime? dDateTimeDedTime
        {
            get { return mdDateTimeDedTime; }
            set { mdDateTimeDedTime = value; }
        }
        /// <summary>
        /// Reads and writes the doubled-prefix field mddDateTimeRecive.
        /// </summary>
        public DateTime? dDateTimeRecive
        {
            get { return mddDateTimeRecive; }
            set { mddDateTimeRecive = value; }
        }
        public DateTime? dDateTimeEndProc
        {
            get { return mdDateTimeEndProc; }
            set { mdDateTimeEndProc = value; }
        }
        public DateTime? dDateTime1
        {
            get { return mdDateTime1; }
            set { mdDateTime1 = value; }
        }
        public DateTime? dDateTime2
        {
            get { return mdDateTime2; }
            set { mdDateTime2 = value; }
        }
        public bool bDelete
        {
            get { return mbDelete; }
            set { mbDelete = value; }
        }
        public int dcidDomainCondition
        {
            get { return mdcidDomainCondition; }
            set { mdcidDomainCondition = value; }
        }
        public int dcidDicUrgency
        {
            get { return mdcidDicUrgency; }
            set { mdcidDicUrgency = value; }
        }
        public string vcText_1
        {
            get { return mvcText_1; }
            set { mvcText_1 = value; }
        }
        public string vcText_2
        {
            get { return mvcText_2; }
            set { mvcText_2 = value; }
        }
        /// <summary>
        /// dcField_1 and dcField_2 are plain ints starting at zero, stored as given with no meaning
        /// attached in this class.
        /// </summary>
        public int dcField_1
        {
            get { return mdcField_1; }
            set { mdcField_1 = value; }
        }
        public int dcField_2
        {
            get { return mdcField_2; }
            set { mdcField_2 = value; }
        }
        /// <summary>
        /// Starts at zero like dcidParent; the class stores both ids independently and does not
        /// relate them.
        /// </summary>
        public int dcidRefrence
        {
            get { return mdcidRefrence; }
            set { mdcidRefrence = value; }
        }

     }
}
