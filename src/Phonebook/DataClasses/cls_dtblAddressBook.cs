/*
 * A plain data holder for one address-book entry. Each private field sits behind a public get/set
 * property with no checks. The constructor gives every field a starting value, so a new object
 * never holds null strings or the default DateTime.
 */
using System;
namespace Phonebook.DataClasses
{
    #pragma warning disable 1591

    public class cls_dtblAddressBook
    {
        
        private int mdcid;
        private int mdcidClient;
        private int mdcidDicType;
        private int mdcidDomainType;
        private string mvcTitle;
        private string mvcAddressOrPhone;
        private DateTime mdDateTimeInsert;
        private bool mbActive;
        private DateTime mdDateTime;
        private int mdcField_1;
        private string mvcText_1;
        /// <summary>
        /// Sets the defaults through the properties rather than the fields. The ids and the numeric
        /// field start at 0, the strings start empty, and bActive starts as false.
        /// </summary>
        public cls_dtblAddressBook()
        {
            this.dcid = 0;
            this.dcidClient = 0;
            this.dcidDicType = 0;
            this.dcidDomainType = 0;
            this.vcTitle = "";
            this.vcAddressOrPhone = "";
            // Now.Date drops the time of day. For example, an object built at 14:35 gets today's
            // date at 00:00. dDateTime below is set the same way, so the two dates match until a
            // caller changes one of them.
            this.dDateTimeInsert = System.DateTime.Now.Date;
            this.bActive = false;
            this.dDateTime = System.DateTime.Now.Date;
            this.dcField_1 = 0;
            this.vcText_1 = "";
            

        }
        #region Attributes

        /// <summary>
        /// The properties only pass values through. Nothing limits the ids to a range, and any
        /// string, including null, can be stored.
        /// </summary>
        public  int dcid { get { return mdcid; } set { mdcid=value; } }

        public  int dcidClient { get { return mdcidClient; } set { mdcidClient=value; } }

        public  int dcidDicType { get { return mdcidDicType; } set { mdcidDicType=value; } }

        public  int dcidDomainType { get { return mdcidDomainType; } set { mdcidDomainType=value; } }

        public  string vcTitle { get { return mvcTitle; } set { mvcTitle=value; } }

        public  string vcAddressOrPhone { get { return mvcAddressOrPhone; } set { mvcAddressOrPhone=value; } }

        public  DateTime dDateTimeInsert { get { return mdDateTimeInsert; } set { mdDateTimeInsert=value; } }

        public  bool bActive { get { return mbActive; } set { mbActive=value; } }

        public  DateTime dDateTime { get { return mdDateTime; } set { mdDateTime=value; } }

        public  int dcField_1 { get { return mdcField_1; } set { mdcField_1=value; } }

        public  string vcText_1 { get { return mvcText_1; } set { mvcText_1=value; } }
        #endregion
    }
    
    #pragma warning restore 1591
}
