/*
 * Holds one user record as a mutable property bag. It carries name and contact strings, a login
 * name, a password string, an access string, a domain id, a group id, a delete flag and a date.
 * The constructor fills the strings with empty text, the ids with zero and the flag with false. It
 * also sets dDate to today's local date at midnight.
 */
using System;
using Create_Properties;
using System.Data.SqlClient;

namespace RalroLor.DataClasses
{
    public class cls_dtblUsers
    {
        private int mdcid;
        private string mvcName;
        private string mvcFamily;
        private string mvcUserName;
        private string mvcPassWord;
        private string mvcPhone;
        private string mvcMobile;
        private string mvcAdress;
        /// <summary>
        /// Non-nullable, unlike the letter timestamps, so it always holds a value; the constructor
        /// supplies the current date when a caller never sets one.
        /// </summary>
        private DateTime mdDate;
        private int mdcidDomain;
        private string mvcAccess;
        private bool mbDel;
        private int mdcidGroup;

        public cls_dtblUsers()
        {
            dcid = 0;
            vcName = "";
            vcFamily = "";
            vcUserName = "";
            vcPassWord = "";
            vcPhone = "";
            vcMobile = "";
            vcAdress = "";
            // DateTime.Now.Date drops the time of day, so two objects built at 09:15 and at 17:40
            // on the same day get equal dDate values.
            dDate = DateTime.Now.Date;
            dcidDomain = 0;
            vcAccess = "";
            bDel = false;
            dcidGroup = 0;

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
        public string vcFamily
        {
            get { return mvcFamily; }
            set { mvcFamily = value; }
        }
        public string vcUserName
        {
            get { return mvcUserName; }
            set { mvcUserName = value; }
        }
        public string vcPassWord
        {
            get { return mvcPassWord; }
            set { mvcPassWord = value; }
        }
        public string vcPhone
        {
            get { return mvcPhone; }
            set { mvcPhone = value; }
        }
        public string vcMobile
        {
            get { return mvcMobile; }
            set { mvcMobile = value; }
        }
        public string vcAdress
        {
            get { return mvcAdress; }
            set { mvcAdress = value; }
        }
        public DateTime dDate
        {
            get { return mdDate; }
            set { mdDate = value; }
        }
        public int dcidDomain
        {
            get { return mdcidDomain; }
            set { mdcidDomain = value; }
        }
        /// <summary>
        /// Kept as a single string with no parsing in this class.
        /// </summary>
        public string vcAccess
        {
            get { return mvcAccess; }
            set { mvcAccess = value; }
        }
        /// <summary>
        /// Defaults to false; this class stores the flag but does not act on it.
        /// </summary>
        public bool bDel
        {
            get { return mbDel; }
            set { mbDel = value; }
        }
        public int dcidGroup
        {
            get { return mdcidGroup; }
            set { mdcidGroup = value; }
        }
    }
}
