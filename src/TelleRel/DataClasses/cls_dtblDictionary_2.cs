/*
 * Holds one tblDictionary_2 row as a plain data object. Each private field backs one public
 * property with no checks. The constructor gives every property a non-null default, so a new
 * object starts with zero ids, empty strings and false flags.
 */
namespace TelleRel.DataClasses
{
	public class cls_dtblDictionary_2
    {
        #region members
        private int mdcid;
		private string mvcName;
		private string mvcCode;
		/// <summary>
		/// Id of the parent entry in the same table. The grid query joins on it to show the
		/// parent's name, and the constructor default is 0.
		/// </summary>
		private int mdcidParent;
		/// <summary>
		/// Domain id that groups entries. The grid filters rows by it and joins it to tbSyConstants
		/// for a display name.
		/// </summary>
		private int mdcidDomain;
		private bool mbEnable;
		private string mvcField_1;
		private string mvcField_2;
		private bool mbIsRecordSystem;

		#endregion // members

		#region constructor
		public  cls_dtblDictionary_2()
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
		#endregion // constructor

		#region properties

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

		public string vcName
		{
			get
			{
				return this.mvcName;
			}
			set
			{
				this.mvcName = value;
			}
		}

		public string vcCode
		{
			get
			{
				return this.mvcCode;
			}
			set
			{
				this.mvcCode = value;
			}
		}

		public int dcidParent
		{
			get
			{
				return this.mdcidParent;
			}
			set
			{
				this.mdcidParent = value;
			}
		}

		public int dcidDomain
		{
			get
			{
				return this.mdcidDomain;
			}
			set
			{
				this.mdcidDomain = value;
			}
		}

		public bool bEnable
		{
			get
			{
				return this.mbEnable;
			}
			set
			{
				this.mbEnable = value;
			}
		}

		public string vcField_1
		{
			get
			{
				return this.mvcField_1;
			}
			set
			{
				this.mvcField_1 = value;
			}
		}

		public string vcField_2
		{
			get
			{
				return this.mvcField_2;
			}
			set
			{
				this.mvcField_2 = value;
			}
		}

        public bool bIsRecordSystem
        {
            get
            {
                return this.mbIsRecordSystem;
            }
            set
            {
                this.mbIsRecordSystem = value;
            }
        }
    }
	#endregion // properties
}
