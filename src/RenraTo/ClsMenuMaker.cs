/*
 * Reads and writes rows of tblMenuMaker, whose entries are linked by dcid and dcidParent and
 * sorted into kinds by dcidDomain. It builds SQL text and hands it to an IDU instance for writes
 * and a select instance for reads. A caller either sets the properties or calls Fill with an id to
 * load them, then calls Write, which inserts when dcid is -1 and updates otherwise. Delete removes
 * an entry along with its tblControlToRole rows. The GetDataTableForTreeView overloads return
 * entries outside dcidDomain 4 for building a tree, optionally with per-role enabled and visible
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Create_Properties;
using System.Windows.Forms;
using RenraTo;

namespace RenraTo
{
    public class ClsMenuMaker
    {
        /// <summary>
        /// obji runs every insert, update and delete here; objs serves the instance reads, while
        /// the static overload creates its own select because it cannot reach this field.
        /// </summary>
        IDU obji = new IDU();
        select objs = new select();
        int _dcid;
        public int dcid
        {
            set { _dcid = value; }
            get { return _dcid; }
        }
        string _vcName;
        public string vcName
        {
            set { _vcName = value; }
            get
            {
                // The getter doubles single quotes, so O'Neil reads back as O''Neil after Fill.
                // Write uses the raw field through Escape instead of this getter, so quotes are
                // doubled only once in the SQL.
                return _vcName.Replace("'", "''");
            }
        }
        string _vcText;
        public string vcText
        {
            set { _vcText = value; }
            get { return _vcText.Replace("'", "''"); }
        }
        int _dcidDomain;
        public int dcidDomain
        {
            set { _dcidDomain = value; }
            get { return _dcidDomain; }
        }
        /// <summary>
        /// A null value here becomes SQL NULL in both the insert and the update statements.
        /// </summary>
        int? _dcidParent;
        public int? dcidParent
        {
            set { _dcidParent = value; }
            get { return _dcidParent; }
        }

        DateTime? _dCreateDate;
        public DateTime? dCreateDate
        {
            set { _dCreateDate = value; }
            get { return _dCreateDate; }
        }
        DateTime? _dLastDate;
        public DateTime? dLastDate
        {
            set { _dLastDate = value; }
            get { return _dLastDate; }
        }
        int _dcidUser;
        public int dcidUser
        {
            set { _dcidUser = value; }
            get { return _dcidUser; }
        }
        bool _bActive;
        public bool bActive
        {
            set { _bActive = value; }
            get { return _bActive; }
        }
        string _vcField_1;
        public string vcField_1
        {
            set { _vcField_1 = value; }
            get { return _vcField_1.Replace("'", "''"); }
        }
        string _vcField_2;
        public string vcField_2
        {
            set { _vcField_2 = value; }
            get { return _vcField_2.Replace("'", "''"); }
        }
        int _dcField_1;
        public int dcField_1
        {
            set { _dcField_1 = value; }
            get { return _dcField_1; }
        }
        int _dcField_2;
        public int dcField_2
        {
            set { _dcField_2 = value; }
            get { return _dcField_2; }
        }
        int _dcSortId;
        public int dcSortId
        {
            set { _dcSortId = value; }
            get { return _dcSortId; }
        }
        bool _bField_1;
        public bool bField_1
        {
            set { _bField_1 = value; }
            get { return _bField_1; }
        }
        bool _bField_2;
        public bool bField_2
        {
            set { _bField_2 = value; }
            get { return _bField_2; }
        }

        /// <summary>
        /// Unlike the property getters, Escape passes null through. String concatenation turns that
        /// null into empty text, so a null name is written as ''.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A dcid of -1 selects the insert path, whose return value is whatever Doing_WithScop
        /// yields. Any other dcid selects the update path, which returns dcid unchanged.
        /// </summary>
        public int Write()
        {
            string vcQ = string.Empty;
            if (dcid == -1)
            {
                // Dates use the "s" format (yyyy-MM-ddTHH:mm:ss), which does not depend on
                // culture, and a null date is written as DateTime.MinValue. Booleans print as
                // 'True' or 'False', which SQL Server converts to bit. Every number is quoted
                // except dcidParent and dcSortId.
                vcQ = "Insert Into[tblMenuMaker] ([vcName],[vcText],[dcidDomain],[dcidParent],[dDate],[dLastDateTime],[dcidUser],[bActive],[vcField_1],[vcField_2],[dcField_1],[dcField_2],[bField_1],[bField_2],dcSortId) " +
                    "Values('" + Escape(_vcName) + "','" + Escape(_vcText) + "'," + "'" + _dcidDomain.ToString() + "'," +
                    (dcidParent.HasValue == false ? "NULL" : dcidParent.ToString()) + ",'" + _dCreateDate.GetValueOrDefault().ToString("s") + "','" + _dLastDate.GetValueOrDefault().ToString("s") + "'," +
                    "'" + _dcidUser.ToString() + "','" + _bActive.ToString() + "','" + Escape(_vcField_1) + "','" + Escape(_vcField_2) + "'," +
                    "'" + _dcField_1.ToString() + "','" + _dcField_2.ToString() + "','" + _bField_1.ToString() + "','" + _bField_2.ToString() + "'," + _dcSortId.ToString() + ")";
                return obji.Doing_WithScop(vcQ);
            }
            else
            {
                // The update never sets dDate, so the creation date stored at insert stays. The
                // row is matched on _dcid alone.
                vcQ = "UPDATE [tblMenuMaker] SET [vcName]='" + Escape(_vcName) + "',[vcText]='" + Escape(_vcText) + "',[dcidDomain]=" +
                    "'" + _dcidDomain.ToString() + "',[dcidParent]=" + (dcidParent.HasValue == false ? "NULL" : dcidParent.ToString()) + ",[dLastDateTime]=" +
                    "'" + _dLastDate.GetValueOrDefault().ToString("s") + "',[dcidUser]='" + _dcidUser.ToString() + "',[bActive]=" +
                    "'" + _bActive.ToString() + "',[vcField_1]='" + Escape(_vcField_1) + "',[vcField_2]='" + Escape(_vcField_2) + "',[dcField_1]='" + _dcField_1.ToString() + "'," +
                    "[dcField_2]='" + _dcField_2.ToString() + "',[bField_1]='" + _bField_1.ToString() + "',[bField_2]='" + _bField_2.ToString() + "',dcSortId=" + _dcSortId.ToString() + " WHERE dcid=" + _dcid.ToString();

                obji.Doing(vcQ);
                return dcid;
            }
        }

        /// <summary>
        /// The parameter shadows the dcid property, so this.dcid below is assigned from the row. A
        /// -1 id, a null DataSet or an empty result leaves every property as it was.
        /// </summary>
        public void Fill(int dcid)
        {
            if (dcid == -1) return;
            DataTable dt = null;
                string strQ = " Select * from tblMenuMaker where dcid=" + dcid.ToString();
                DataSet ds = objs.selected(strQ);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            if (dt == null || dt.Rows.Count == 0) return;
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                this.vcName = dt.Rows[0]["vcName"].ToString();
                this.vcText = dt.Rows[0]["vcText"].ToString();
                this.dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
                // When the column is DBNull, dcidParent keeps its previous value rather than being
                // reset to null.
                if (dt.Rows[0]["dcidParent"] != System.DBNull.Value)
                    this.dcidParent = int.Parse(dt.Rows[0]["dcidParent"].ToString());
                // An empty column keeps the current field value. Otherwise Convert.ToDateTime
                // parses the text with the current culture.
                this.dCreateDate = (dt.Rows[0]["dDate"].ToString() != "") ? Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : _dCreateDate;
                this.dLastDate = (dt.Rows[0]["dLastDateTime"].ToString() != "") ? Convert.ToDateTime(dt.Rows[0]["dLastDateTime"].ToString()) : _dLastDate;
                this.dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
                // Convert.ToBoolean accepts the "True"/"False" text that a bit column prints as.
                this.bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                this.vcField_1 = dt.Rows[0]["vcField_1"].ToString();
                this.vcField_2 = dt.Rows[0]["vcField_2"].ToString();
                this.dcField_1 = int.Parse(dt.Rows[0]["dcField_1"].ToString());
                this.dcField_2 = int.Parse(dt.Rows[0]["dcField_2"].ToString());
                this.bField_1 = Convert.ToBoolean(dt.Rows[0]["bField_1"].ToString());
                this.bField_2 = Convert.ToBoolean(dt.Rows[0]["bField_2"].ToString());
                // A missing dcSortId column or a value that does not parse is swallowed here,
                // leaving dcSortId at its previous value.
                try
                {
                    this.dcSortId = int.Parse(dt.Rows[0]["dcSortId"].ToString());
                }
                catch  {
                }
            }
        }

        /// <summary>
        /// جلوگیری از حذف دو بار یک فرم
        /// برای فرم از فیلد دکمه استفاده شده و نمونه فرم ذخیره می شود و برای بقیه
        /// موجود می باشد dcidForm از فیلد
        /// </summary>
        public bool Delete(int dcidDel)
        {
            // dcidDel is the only value spliced into the script. If no row has that dcid,
            // @dcidDomain stays NULL, the IF fails, and the ELSE branch runs deletes that match
            // nothing. The result is whatever Doing returns for the batch.
            string strQ = @"DECLARE @dcidControl INT = " + dcidDel.ToString() + @"
 
DECLARE @dcFeild_1 INT 
DECLARE @dcidDomain INT 
	 
SELECT @dcidDomain = tmm.dcidDomain, 
       @dcFeild_1 = tmm.dcField_1 
FROM   tblMenuMaker tmm 
WHERE  tmm.dcid = @dcidControl 
 
IF @dcidDomain = 3 -- فرم است 
BEGIN 
	 
    DECLARE @Count INT = 0 
    SELECT @Count = COUNT(*) 
    FROM   tblMenuMaker tmm 
    WHERE  tmm.dcidDomain = 3 
           AND tmm.dcField_1 = @dcFeild_1 
     
    IF @Count = 1 
    BEGIN 
        -- فقط يک نمونه مانده است 
        -- تمام ريليشن هاي کنترل هاي فرم و خود فرم حذف مي شود 
        DELETE tblControlToRole 
        WHERE  dcidControl  IN (SELECT dcid 
                                FROM   tblMenuMaker tmm 
                                WHERE  tmm.dcField_1 = @dcFeild_1) 
    -- تمام کنترل هاي فرم حذف مي شود 
    DELETE tblMenuMaker 
    WHERE  dcField_1 = @dcFeild_1 
           AND dcidDomain = 4 
    -- خود فرم حذف مي شود 
    DELETE tblMenuMaker 
    WHERE  dcField_1 = @dcFeild_1 
           AND dcidDomain = 3 
    END 
    ELSE 
    BEGIN 
        DELETE  
        FROM   tblControlToRole 
        WHERE  dcidControl = @dcidControl 
        DELETE  
        FROM   tblMenuMaker 
        WHERE  dcid = @dcidControl 
    END 
END 
ELSE 
BEGIN 
	 
    DELETE  
    FROM   tblControlToRole 
    WHERE  dcidControl = @dcidControl 
     
    DELETE  
    FROM   tblMenuMaker 
    WHERE  dcid = @dcidControl 
     
END 
";
            // Deleting the last form (dcidDomain 3) with a given dcField_1 removes every row sharing
            // it in domains 3 and 4, with their role links. If other instances remain, only this
            // one is removed. Any other entry is removed by dcid together with its tblControlToRole rows.
            // Role links go first, before the rows they point to.
            return obji.Doing(strQ);
        }
        /// <summary>
        /// Returns the tree columns for every entry outside dcidDomain 4, with no ORDER BY, so row
        /// order is up to the server.
        /// </summary>
        public DataTable GetDataTableForTreeView()
        {
            string strQ = @"SELECT t.dcid, 
       t.vcName, 
       t.vcText, 
       t.dcidDomain, 
       t.dcidParent, 
       t.dcField_1, 
       t.dcField_2 
FROM   tblMenuMaker t 
WHERE  t.dcidDomain <> 4 ";
            return objs.selected_DataTable(strQ, "");
        }

        /// <summary>
        /// The role filter sits in the join condition rather than in WHERE, so every entry still
        /// appears. When an entry has no row for this role, ISNULL reports it as enabled and
        /// visible (1). For example, with no tblControlToRole rows at all, every entry comes back
        /// with bEnable 1 and bVisible 1.
        /// </summary>
        public static DataTable GetDataTableForTreeView(int dcidRole)
        {
            select objs = new select();
            string StrQ = @"  SELECT tmm.dcid,    
                      tmm.vcName,    
                      tmm.vcText,    
                      tmm.dcidDomain,    
                      tmm.dcidParent,    
                      tmm.dcField_1,    
                      tmm.dcField_2,    
                      ISNULL(tctr.bActive, 1) as bEnable,    
                      ISNULL(tctr.bvisible, 1) as bVisible  
               FROM   tblMenuMaker tmm    
                      LEFT JOIN tblControlToRole tctr    
                           ON  tmm.dcid = tctr.dcidControl  AND tctr.dcidRole= "
+ dcidRole.ToString() + @"  
               WHERE tmm.dcidDomain <> 4  order by dcSortId";
            return objs.selected_DataTable(StrQ, "");
        }


        /// <summary>
        /// Returns every column for entries in dcidDomain 1 or 2 only, ordered by dcSortId.
        /// </summary>
        public DataTable GetALlMenu()
        {
            string strQ = @"SELECT * FROM tblMenuMaker tmm 
WHERE tmm.dcidDomain in( 1 ,2) 
ORDER BY tmm.dcSortId 
";
            return objs.selected_DataTable(strQ, "");
        }

    }
}
