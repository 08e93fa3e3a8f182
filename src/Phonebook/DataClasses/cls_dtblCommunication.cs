/*
 * Holds one communication record as a plain mutable object whose properties each read or write one
 * private field without checks. The constructor gives strings empty values instead of null, ids
 * and the two dcFeild values zero, bDirection false, and dDateTimeInsert the current local date.
 * The int id properties are not validated, so a zero left by the constructor cannot be told apart
 * from one set to zero on purpose.
 */
namespace Phonebook.DataClasses
{
    public class cls_dtblCommunication
    {
        /// <summary>
        /// Each assignment goes through the property setter and overwrites the matching field
        /// initializer; all 21 properties are assigned here, so a fresh object has no null strings.
        /// </summary>
        public cls_dtblCommunication()
        {
            dcid = 0;
            bDirection = false;
            dcidDicCommunicationType = 0;
            dcidCaller = 0;
            dcidClient = 0;
            dcidInserter = 0;
            dcidDicTiltle = 0;
            vcTitle = "";
            vcText = "";
            dcidPhoneNumber = 0;
            dcidEmail = 0;
            dcidWebSite = 0;
            dcidAddress = 0;
            // Date drops the time of day, so the stored DateTime carries no hour or minute; an
            // object built at 09:15 holds that day at 00:00:00.
            dDateTimeInsert = System.DateTime.Now.Date;
            dcidDicResult = 0;
            vcDescription = "";
            vcNameMokhatab = "";
            vcText_1 = "";
            vcText_2 = "";
            dcFeild_1 = 0;
            dcFeild_2 = 0;
        }

        #region Property
        public int dcid { get { return mdcid; } set { mdcid = value; } }
        /// <summary>
        /// bDirection has only two states and starts false, so a fresh object cannot be told apart
        /// from one whose direction was set to false.
        /// </summary>
        public bool bDirection { get { return mbDirection; } set { mbDirection = value; } }

        public int dcidDicCommunicationType { get { return mdcidDicCommunicationType; } set { mdcidDicCommunicationType = value; } }

        public int dcidCaller { get { return mdcidCaller; } set { mdcidCaller = value; } }

        public int dcidClient { get { return mdcidClient; } set { mdcidClient = value; } }

        public int dcidInserter { get { return mdcidInserter; } set { mdcidInserter = value; } }

        public int dcidDicTiltle { get { return mdcidDicTiltle; } set { mdcidDicTiltle = value; } }

        public string vcTitle { get { return mvcTitle; } set { mvcTitle = value; } }

        public string vcText { get { return mvcText; } set { mvcText = value; } }

        public int dcidPhoneNumber { get { return mdcidPhoneNumber; } set { mdcidPhoneNumber = value; } }

        public int dcidEmail { get { return mdcidEmail; } set { mdcidEmail = value; } }

        public int dcidWebSite { get { return mdcidWebSite; } set { mdcidWebSite = value; } }

        public int dcidAddress { get { return mdcidAddress; } set { mdcidAddress = value; } }

        /// <summary>
        /// Written in expanded form, but it behaves like the other properties: a direct read and
        /// write of mdDateTimeInsert.
        /// </summary>
        public System.DateTime dDateTimeInsert
        {
            get { return mdDateTimeInsert; }
            set { mdDateTimeInsert = value; }
        }

        public int dcidDicResult { get { return mdcidDicResult; } set { mdcidDicResult = value; } }

        public string vcDescription { get { return mvcDescription; } set { mvcDescription = value; } }

        public string vcNameMokhatab { get { return mvcNameMokhatab; } set { mvcNameMokhatab = value; } }

        public string vcText_1 { get { return mvcText_1; } set { mvcText_1 = value; } }

        public string vcText_2 { get { return mvcText_2; } set { mvcText_2 = value; } }

        public int dcFeild_1 { get { return mdcFeild_1; } set { mdcFeild_1 = value; } }

        public int dcFeild_2 { get { return mdcFeild_2; } set { mdcFeild_2 = value; } }
        #endregion
        #region PrivateVariable
        private int mdcid = 0;
        private bool mbDirection = false;
        private int mdcidDicCommunicationType = 0;
        private int mdcidCaller = 0;
        private int mdcidClient = 0;
        private int mdcidInserter = 0;
        private int mdcidDicTiltle = 0;
        private string mvcTitle = null;
        private string mvcText = null;
        private int mdcidPhoneNumber = 0;
        private int mdcidEmail = 0;
        private int mdcidWebSite = 0;
        private int mdcidAddress = 0;
        /// <summary>
        /// With no initializer this field would default to DateTime.MinValue, but the constructor
        /// replaces it.
        /// </summary>
        private System.DateTime mdDateTimeInsert;
        private int mdcidDicResult = 0;
        private string mvcDescription = null;
        private string mvcNameMokhatab = null;
        private string mvcText_1 = null;
        private string mvcText_2 = null;
        private int mdcFeild_1 = 0;
        private int mdcFeild_2 = 0;
        #endregion


    }
}
