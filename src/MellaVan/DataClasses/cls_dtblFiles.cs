/*
 * Carries one file record between the form and the data calls as public properties, each a plain
 * get/set over a private backing field with no checks. The constructor gives every value a
 * default, so a fresh instance holds zeros, empty strings, a null byte array and today's date.
 * frmShowAttachment_Pic fills the fields it needs, then passes the whole object to the insert,
 * update or delete calls.
 */
namespace MellaVan.DataClasses
{
    public class cls_dtblFiles
    {
        private int mdcid;
        private string mvcfileName;
        private string mvcfileNamePersian;
        private int mdcfileSize;
        /// <summary>
        /// Backing store for binaryFile. The property hands out and keeps this same array
        /// reference, so changing the array's bytes through any holder also changes what this
        /// object carries.
        /// </summary>
        private byte[] mbinaryFile;
        private string mvcfileType;
        private int mdcidApp;
        private int mdcidUser;
        private System.DateTime mdDate;
        private System.DateTime mdDate_1;
        private int mdcField_1;
        private int mdcField_2;
        private string mvcText_1;
        private string mvcText_2;
        private bool mbBit;

        /// <summary>
        /// Strings start as empty rather than null, so callers can read or concatenate them without
        /// a null check. binaryFile alone stays null until a caller supplies bytes, and the form's
        /// insert path tests for that null.
        /// </summary>
        public cls_dtblFiles()
        {
            this.dcid = 0;
            this.vcfileName = "";
            this.vcfileNamePersian = "";
            this.dcfileSize = 0;
            this.binaryFile = null;
            this.vcfileType = "";
            this.dcidApp = 0;
            this.dcidUser = 0;
            // Now.Date drops the time of day, so both dates start at local midnight of the day the
            // object is built. For example, an object built at 14:35 gets 00:00 of that same day.
            this.dDate = System.DateTime.Now.Date;
            this.dDate_1 = System.DateTime.Now.Date;
            this.dcField_1 = 0;
            this.dcField_2 = 0;
            this.vcText_1 = "";
            this.vcText_2 = "";
            this.bBit = false;
        }

        /// <summary>
        /// Holds the record's id. The form copies it from the grid's hidden dcidFile column before
        /// an update or delete, and sets it to -1 after loading a new file from disk.
        /// </summary>
        public int dcid
        {
            get
            {
                return this.mdcid;
            }
            set
            {
                this.mdcid = value;
            }
        }

        public string vcfileName
        {
            get
            {
                return this.mvcfileName;
            }
            set
            {
                this.mvcfileName = value;
            }
        }

        public string vcfileNamePersian
        {
            get
            {
                return this.mvcfileNamePersian;
            }
            set
            {
                this.mvcfileNamePersian = value;
            }
        }

        /// <summary>
        /// The unit depends on the caller. The form's Load divides the byte count by 1024 with
        /// integer division, so a 5000-byte file gives 4, while its insert path stores the raw byte
        /// count.
        /// </summary>
        public int dcfileSize
        {
            get
            {
                return this.mdcfileSize;
            }
            set
            {
                this.mdcfileSize = value;
            }
        }

        public byte[] binaryFile
        {
            get
            {
                return this.mbinaryFile;
            }
            set
            {
                this.mbinaryFile = value;
            }
        }

        public string vcfileType
        {
            get
            {
                return this.mvcfileType;
            }
            set
            {
                this.mvcfileType = value;
            }
        }

        public int dcidApp
        {
            get
            {
                return this.mdcidApp;
            }
            set
            {
                this.mdcidApp = value;
            }
        }

        public int dcidUser
        {
            get
            {
                return this.mdcidUser;
            }
            set
            {
                this.mdcidUser = value;
            }
        }

        public System.DateTime dDate
        {
            get
            {
                return this.mdDate;
            }
            set
            {
                this.mdDate = value;
            }
        }

        public System.DateTime dDate_1
        {
            get
            {
                return this.mdDate_1;
            }
            set
            {
                this.mdDate_1 = value;
            }
        }

        public int dcField_1
        {
            get
            {
                return this.mdcField_1;
            }
            set
            {
                this.mdcField_1 = value;
            }
        }

        public int dcField_2
        {
            get
            {
                return this.mdcField_2;
            }
            set
            {
                this.mdcField_2 = value;
            }
        }

        public string vcText_1
        {
            get
            {
                return this.mvcText_1;
            }
            set
            {
                this.mvcText_1 = value;
            }
        }

        public string vcText_2
        {
            get
            {
                return this.mvcText_2;
            }
            set
            {
                this.mvcText_2 = value;
            }
        }

        public bool bBit
        {
            get
            {
                return this.mbBit;
            }
            set
            {
                this.mbBit = value;
            }
        }
    }
}
