/*
 * Sets up a database schema for attaching named fields and values to objects, and maps rows of the
 * tblDictionary_2 table to an object. clsScript holds each SQL script as a fixed string and
 * Execute sends them one by one to IDU.Doing in a fixed order. The table type must exist before
 * the stored procedure that takes it as a parameter is created. tblDictionary_2 builds its SQL
 * text by string concatenation, reads rows back through select.selected, and uses a dcid of -1 to
 * mark an object that has no row yet.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Create_Properties;

using DevComponents.DotNetBar;

namespace TelneLix.Classes
{
    public class clsScript
    {
        /// <summary>
        /// Adds one tbSyConstants row with the fixed id 101, no parent, and enabled; like the other
        /// scripts it is only returned as text and runs when Execute runs.
        /// </summary>
        private string Script_Constant()
        {
            return @"INSERT INTO tbSyConstants 
  ( 
    dcid, 
    vcName, 
    dcidParent, 
    bEnable 
  ) 
VALUES 
  ( 
    101, 
    'فيلد هاي property Builder', 
    NULL, 
    1 
  ) 
";

        }
        /// <summary>
        /// Defines the table type used as the READONLY parameter of Proc_Acc_WriteFields; a null
        /// dcid in a row means that row is new.
        /// </summary>
        private string Script_Type_FieldValue_Property()
        {
            return @"CREATE TYPE [dbo].[Type_FieldValue_Property] AS TABLE( 
	[dcid] [int] NULL, 
	[dcidField] [int] NULL, 
	[dcidObject] [int] NULL, 
	[dcidObjectTypeToProperty] [int] NULL, 
	[vcValue] [nvarchar](max) NULL 
) 
";

        }
        private string Script_tbl_Fields()
        {
            return @"CREATE TABLE [dbo].[tbl_Fields]( 
	[dcid] [int] IDENTITY(1,1) NOT NULL, 
	[dcidProperty] [int] NULL, 
	[dcidDomainType] [int] NULL, 
	[vcName] [nvarchar](max) NULL, 
	[dD1] [datetime] NULL, 
	[dD2] [datetime] NULL, 
	[dF1] [int] NULL, 
	[dF2] [int] NULL, 
 CONSTRAINT [PK_tbl_Fields] PRIMARY KEY CLUSTERED  
( 
	[dcid] ASC 
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] 
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] 
";

        }
        /// <summary>
        /// Holds one value per field and object; Proc_Acc_WriteFields inserts rows into this table
        /// and updates existing rows.
        /// </summary>
        private string Script_tbl_FieldValues()
        {
            return @"CREATE TABLE [dbo].[tbl_FieldValues]( 
	[dcid] [int] IDENTITY(1,1) NOT NULL, 
	[dcidField] [int] NULL, 
	[dcidObjectTypeToProperty] [int] NULL, 
	[dcidObject] [int] NULL, 
	[vcValue] [nvarchar](max) NULL, 
	[dD1] [datetime] NULL, 
	[dD2] [datetime] NULL, 
	[dF1] [int] NULL, 
	[dF2] [int] NULL, 
 CONSTRAINT [PK_tbl_FieldValues] PRIMARY KEY CLUSTERED  
( 
	[dcid] ASC 
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] 
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] 
";

        }
        private string Script_tbl_ObjectToProperty()
        {
            return @"CREATE TABLE [dbo].[tbl_ObjectToProperty]( 
	[dcid] [int] IDENTITY(1,1) NOT NULL, 
	[dcidObjectType] [int] NULL, 
	[dcidObject] [int] NULL, 
	[dcidProperty] [int] NULL, 
 CONSTRAINT [PK_tbl_ObjectToProperty] PRIMARY KEY CLUSTERED  
( 
	[dcid] ASC 
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] 
) ON [PRIMARY] 
";

        }
        private string Script_tbl_Propertys()
        {
            return @"CREATE TABLE [dbo].[tbl_Propertys]( 
	[dcid] [int] IDENTITY(1,1) NOT NULL, 
	[vcName] [nvarchar](max) NULL, 
	[dcidUser] [int] NULL, 
	[dDate] [datetime] NULL, 
	[dcidUserModify] [int] NULL, 
	[dLastDate] [datetime] NULL, 
 CONSTRAINT [PK_tbl_Propertys] PRIMARY KEY CLUSTERED  
( 
	[dcid] ASC 
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] 
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

        }

        /// <summary>
        /// The procedure splits the incoming rows by dcid: for rows [null, 'a'] and [7, 'b'], the
        /// first is inserted as a new row and the second overwrites vcValue of the existing row 7.
        /// The final SELECT returns the last identity created in this scope, or -1 when no insert
        /// produced one.
        /// </summary>
        private string Script_Proc_Acc_WriteFields()
        {
            return @"CREATE PROCEDURE [dbo].[Proc_Acc_WriteFields] 
(    @TabelValue    [dbo].[Type_FieldValue_Property]             READONLY) 
AS 
	DECLARE @AddError INT  
	SET NOCOUNT ON  
	BEGIN TRANSACTION  
	 
	 
	INSERT INTO tbl_FieldValues 
	  ( 
	    dcidField, 
	    dcidObject, 
	    dcidObjectTypeToProperty, 
	    vcValue 
	  ) 
	       SELECT t.dcidField, 
	              t.dcidObject, 
	              t.dcidObjectTypeToProperty, 
	              t.vcValue 
	       FROM   @TabelValue t 
	       WHERE  t.dcid IS NULL 
	    
	 
	UPDATE t1 
	SET    t1.vcValue = t2.vcValue 
	FROM   tbl_FieldValues t1 
	       INNER JOIN @TabelValue t2 
	            ON  t1.dcid = t2.dcid 
	            AND t2.dcid IS NOT NULL 
	 
	SET @AddError = @@Error  
	IF @AddError = 0 
	    COMMIT TRANSACTION 
	ELSE 
	    ROLLBACK TRANSACTION 
	 
	SELECT ISNULL(SCOPE_IDENTITY(), -1) AS dcscop 
";

        }

        /// <summary>
        /// Runs every script in array order and returns true whatever happens, so the caller cannot
        /// tell which scripts succeeded.
        /// </summary>
        public bool Execute()
        {
            IDU ObjectI = new IDU();

            // The order matters: Type_FieldValue_Property comes before Proc_Acc_WriteFields,
            // because the procedure's parameter refers to that type.
            string[] Scripts = new string[]
            {
                Script_Constant(),
                Script_Type_FieldValue_Property(),
                Script_tbl_Fields(),
                Script_tbl_FieldValues(),
                Script_tbl_ObjectToProperty(),
                Script_tbl_Propertys(),
                Script_Proc_Acc_WriteFields(),
            };
            foreach (string item in Scripts)
            {
                try
                {
                    // Any exception is caught and dropped, so the loop goes on with the next
                    // script; on a database where the tables already exist, the CREATE statements
                    // fail and the run still completes.
                    ObjectI.Doing(item);
                }
                catch
                { }
            }


            return true;

        }

    }
    /// <summary>
    /// Maps one row of tblDictionary_2; a new object has dcid -1, and Fill replaces that with the
    /// id of a stored row.
    /// </summary>
    class tblDictionary_2
    {
        private IDU obji = new IDU();
        private select objs = new select();
        #region Filed

        /// <summary>
        /// -1 means no stored row, and Write then chooses INSERT instead of UPDATE.
        /// </summary>
        int _dcid = -1;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        string _vcName;

        public string vcName
        {
            // The getter doubles single quotes for use inside SQL literals, so a stored it's comes
            // back as it''s; the other string properties work the same way.
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }
        string _vcCode;

        public string vcCode
        {
            get { return _vcCode.Replace("'", "''"); }
            set { _vcCode = value; }
        }
        int _dcidParent;

        public int dcidParent
        {
            get { return _dcidParent; }
            set { _dcidParent = value; }
        }
        int _dcidDomain;

        public int dcidDomain
        {
            get { return _dcidDomain; }
            set { _dcidDomain = value; }
        }
        bool _bEnable;

        public bool bEnable
        {
            get { return _bEnable; }
            set { _bEnable = value; }
        }
        string _vcField_1;

        public string vcField_1
        {
            get { return _vcField_1.Replace("'", "''"); }
            set { _vcField_1 = value; }
        }
        string _vcField_2;

        public string vcField_2
        {
            get { return _vcField_2.Replace("'", "''"); }
            set { _vcField_2 = value; }
        }
        int _dcRank;

        public int dcRank
        {
            get { return _dcRank; }
            set { _dcRank = value; }
        }
        int _dcidSys;

        public int dcidSys
        {
            get { return _dcidSys; }
            set { _dcidSys = value; }
        }
        DateTime? _dlastDate = null;

        public DateTime? dlastDate
        {
            get { return _dlastDate; }
            set { _dlastDate = value; }
        }

        #endregion

        #region Function

        /// <summary>
        /// Treats null as an empty string and doubles every single quote so the value stays inside
        /// one SQL string literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Write builds its SQL from the backing fields instead of the properties, because the
        /// properties already double the quotes and SqlText would double them again, turning ' into
        /// ''''. Only vcName, vcCode and dcidDomain are saved, and dlastDate is set to the server's
        /// current time with GETDATE().
        /// </summary>
        public bool Write()
        {
            string sql = string.Empty;
            if (this.dcid == -1)
            {
                sql = "Insert Into[tblDictionary_2] ([vcName],[vcCode],[dcidDomain],[dlastDate]) Values('" + SqlText(this._vcName) + "','" + SqlText(this._vcCode) + "'," + _dcidDomain.ToString() + ",GETDATE())";
            }
            else
            {
                sql = "UPDATE [tblDictionary_2] SET [vcName]='" + SqlText(this._vcName) + "',[vcCode]='" + SqlText(this._vcCode) + "',[dcidDomain]='" + this._dcidDomain.ToString() + "',[dlastDate]= GETDATE() WHERE dcid=" + this._dcid.ToString();
            }
            // The result of Write is whatever IDU.Doing returns for this SQL.
            return obji.Doing(sql);
        }
        /// <summary>
        /// Returns the first table of the result, or null when selected returns no DataSet.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable dt = null;
            string sql = "Select * from [tblDictionary_2]";
            DataSet ds = objs.selected(sql);
            if (ds != null) { dt = ds.Tables[0]; }
            return dt;
        }
        public void Fill(int dcid)
        {
            // -1 is the marker for an unsaved object, so no query is sent and the object keeps its
            // current values.
            if (dcid == -1) { return; }
            DataTable dt = null;
            string sql = " Select * from [tblDictionary_2] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(sql);
            if (ds != null) { dt = ds.Tables[0]; }
            // Only the first row is copied, and the fields are left unchanged when no row matches.
            if (dt != null)
                if (dt.Rows.Count != 0)
                { 
                    this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                    vcName = dt.Rows[0]["vcName"].ToString();
                    vcCode = dt.Rows[0]["vcCode"].ToString();
                    dcidParent = int.Parse(dt.Rows[0]["dcidParent"].ToString());
                    dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
                    bEnable = Convert.ToBoolean(dt.Rows[0]["bEnable"].ToString());
                    vcField_1 = dt.Rows[0]["vcField_1"].ToString();
                    vcField_2 = dt.Rows[0]["vcField_2"].ToString();
                    dcRank = int.Parse(dt.Rows[0]["dcRank"].ToString());
                    dcidSys = int.Parse(dt.Rows[0]["dcidSys"].ToString());
                    // A NULL column gives an empty string when converted with ToString, so a
                    // missing date keeps the value the object already holds and is not parsed.
                    dlastDate = dt.Rows[0]["dlastDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dlastDate"].ToString()) : this._dlastDate;
                }
        }
        /// <summary>
        /// Deletes by the id that is passed in, not by this object's own dcid, and the object's
        /// fields stay as they are.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string sql = " Delete From [tblDictionary_2] where dcid=" + dcidDel.ToString();
            return obji.Doing(sql);
        }

        #endregion
    }


}
