/*
 * Holds one client record as a plain in-memory object: the constructor puts every property into a
 * known starting state, and each property just reads or writes its own private field with no
 * checks or side effects. Strings start as empty strings rather than null, ids, flags and the
 * integer-typed date values start at zero or false, and dLastDate starts at the current local
 * date. Nothing in this class reads or writes a database.
 */
using System;
using System.Data.OleDb;

namespace Phonebook.DataClasses
{
    /// <summary>
    /// Mutable record with no equality logic of its own: Equals and GetHashCode are not overridden,
    /// so two instances holding the same values are still distinct objects.
    /// </summary>
    public class cls_dtblClient
    {
        /// <summary>
        /// Field initializers run before this body, so the values set here win; for example
        /// mvcFirstName is first null from its initializer and then becomes an empty string.
        /// imImage is the one property not assigned here and keeps its initializer value 0.
        /// </summary>
        public cls_dtblClient()
        {
            dcid = 0;
            vcCode = "";
            dcDate = 0;
            vcFirstName = "";
            vcLastName = "";
            dcjens = 0;
            vcJob = "";
            dcDateTavalod = 0;
            dcDateTavalodHamsar = 0;
            dcDateEzdevaj = 0;
            vcPhone = "";
            vcMobile = "";
            vcEmail = "";
            vcCity = "";
            vcRegion = "";
            vcAdress = "";
            vcExplain = "";
            dcidSale = 0;
            dcidGroup = 0;
            vcPass = "";
            bDel = false;
            vcPostalCode = "";
            vcTitle = "";
            dcidMoaref = 0;
            vcPhone_2 = "";
            vcMobile_2 = "";
            vcCompanyName = "";
            vcFileNumber = "";
            dcPriceRemaindLast=0;
            dcPriceRemaindLastbestankari=0;
            vcExternalCode = "";
            // Date strips the time of day from the local clock reading, so an object built at
            // 15:42 holds that same day at 00:00:00. The value depends on when the object is
            // created, not on any stored data.
            dLastDate = DateTime.Now.Date;
            bNeedUpload = false;
            dcidServer = 0;
            bNeedSyncServer = false;
            dcSysId = 0;
        }
        #region Property
        /// <summary>
        /// Every property below is a plain pass-through to its private field: setters accept null
        /// strings and any number, and getters return exactly what was last stored.
        /// </summary>
        public int dcid { get { return mdcid; } set { mdcid = value; } }
        public string vcCode { get { return mvcCode; } set { mvcCode = value; } }
        /// <summary>
        /// dcDate and the three other date-like values below are plain int values, so they accept
        /// any integer, including 0 and negatives; nothing here converts them to or from DateTime.
        /// </summary>
        public int dcDate { get { return mdcDate; } set { mdcDate = value; } }
        public string vcFirstName { get { return mvcFirstName; } set { mvcFirstName = value; } }
        public string vcLastName { get { return mvcLastName; } set { mvcLastName = value; } }
        public int dcjens { get { return mdcjens; } set { mdcjens = value; } }
        public string vcJob { get { return mvcJob; } set { mvcJob = value; } }

        public int dcDateTavalod { get { return mdcDateTavalod; } set { mdcDateTavalod = value; } }
        public int dcDateTavalodHamsar { get { return mdcDateTavalodHamsar; } set { mdcDateTavalodHamsar = value; } }
        public int dcDateEzdevaj { get { return mdcDateEzdevaj; } set { mdcDateEzdevaj = value; } }
        public string vcPhone { get { return mvcPhone; } set { mvcPhone = value; } }
        public string vcMobile { get { return mvcMobile; } set { mvcMobile = value; } }
        public string vcEmail { get { return mvcEmail; } set { mvcEmail = value; } }
        public string vcCity { get { return mvcCity; } set { mvcCity = value; } }
        public string vcRegion { get { return mvcRegion; } set { mvcRegion = value; } }
        public string vcAdress { get { return mvcAdress; } set { mvcAdress = value; } }
        public string vcExplain { get { return mvcExplain; } set { mvcExplain = value; } }
        public int dcidSale { get { return mdcidSale; } set { mdcidSale = value; } }
        public int dcidGroup { get { return mdcidGroup; } set { mdcidGroup = value; } }
        public string vcPass { get { return mvcPass; } set { mvcPass = value; } }
        /// <summary>
        /// bDel, bNeedUpload and bNeedSyncServer are plain flags; setting one changes no other
        /// value in this class.
        /// </summary>
        public bool bDel { get { return mbDel; } set { mbDel = value; } }
        public string vcPostalCode { get { return mvcPostalCode; } set { mvcPostalCode = value; } }
        public string vcTitle { get { return mvcTitle; } set { mvcTitle = value; } }
        public int dcidMoaref { get { return mdcidMoaref; } set { mdcidMoaref = value; } }
        public string vcPhone_2 { get { return mvcPhone_2; } set { mvcPhone_2 = value; } }
        public string vcMobile_2 { get { return mvcMobile_2; } set { mvcMobile_2 = value; } }
        public string vcCompanyName { get { return mvcCompanyName; } set { mvcCompanyName = value; } }
        public string vcFileNumber { get { return mvcFileNumber; } set { mvcFileNumber = value; } }

        /// <summary>
        /// The two dcPriceRemaind values use long rather than int, so they can go past
        /// 2,147,483,647 without overflowing; both start at 0.
        /// </summary>
        public long dcPriceRemaindLast { get { return mdcPriceRemaindLast; } set { mdcPriceRemaindLast = value; } }

        public long dcPriceRemaindLastbestankari { get { return mdcPriceRemaindLastbestankari; } set { mdcPriceRemaindLastbestankari = value; } }


        public string vcExternalCode { get { return mvcExternalCode; } set { mvcExternalCode = value; } }
        public DateTime dLastDate { get { return mdLastDate; } set { mdLastDate = value; } }
        public bool bNeedUpload { get { return mbNeedUpload; } set { mbNeedUpload = value; } }
        /// <summary>
        /// imImage is a single byte, not a byte array, so it holds one value from 0 to 255.
        /// </summary>
        public byte imImage { get { return mimImage; } set { mimImage = value; } }
        public int dcidServer { get { return mdcidServer; } set { mdcidServer = value; } }
        public bool bNeedSyncServer { get { return mbNeedSyncServer; } set { mbNeedSyncServer = value; } }
        public int dcSysId { get { return mdcSysId; } set { mdcSysId = value; } }

        #endregion
        #region PrivateVariable

        /// <summary>
        /// mdcid, mvcCode and mdcDate have no initializer, so they hold the type defaults 0 and
        /// null until the constructor body sets them.
        /// </summary>
        private int mdcid;
        private string mvcCode;
        private int mdcDate;
        private string mvcFirstName = null;
        private string mvcLastName = null;
        private int mdcjens = 0;
        private string mvcJob = null;

        private int mdcDateTavalod = 0;
        private int mdcDateTavalodHamsar = 0;
        private int mdcDateEzdevaj = 0;
        private string mvcPhone = null;
        private string mvcMobile = null;
        private string mvcEmail = null;
        private string mvcCity = null;
        private string mvcRegion = null;
        private string mvcAdress = null;
        private string mvcExplain = null;
        private int mdcidSale = 0;
        private int mdcidGroup = 0;
        private string mvcPass = null;
        private bool mbDel = false;
        private string mvcPostalCode = null;
        private string mvcTitle = null;

        private int mdcidMoaref = 0;
        private string mvcPhone_2 = null;
        private string mvcMobile_2 = null;
        private string mvcCompanyName = null;
        private string mvcFileNumber = null;

        private long mdcPriceRemaindLast = 0;
        private long mdcPriceRemaindLastbestankari = 0;
        private string mvcExternalCode = null;
        /// <summary>
        /// With no initializer this field would default to DateTime.MinValue, but the constructor
        /// replaces it with the current date.
        /// </summary>
        private DateTime mdLastDate;
        private bool mbNeedUpload = false;
        private byte mimImage = 0;
        private int mdcidServer = 0;
        private bool mbNeedSyncServer = false;
        private int mdcSysId = 0;
        #endregion
    }
}
