/*
 * Holds one row of tbl_Acc_Shablon, a template that ties a domain type and an optional object to a
 * certain code, a detail code and up to three pairs of auto domain type and detail code. Write
 * inserts or updates that row with SQL text. Write_Group sends the same codes, plus a table of
 * objects taken from dtObject, to the stored procedure tbl_Acc_Insert_Shablon_Group. Fill loads a
 * row by id, Select_All reads through a stored procedure, Delete removes by id, and the static
 * getdcCodeTafsillFromShablon looks up the codes of the template for a domain type and object.
 * Write stores zero codes and objects of 0 or less as NULL, and the lookup reads a NULL object
 * back as 0.
 */
using System;
using System.Data;
using Create_Properties;
using System.Data.SqlClient;
using System.Globalization;

namespace SelvaTec.Classes
{
    /// <summary>
    /// A new instance has dcid 0, which Write treats as a new row.
    /// </summary>
    public class cls_acc_Shablon
    {
        /// <summary>
        /// Runs the INSERT, UPDATE and DELETE text built by Write and Delete, and returns its bool
        /// result.
        /// </summary>
        IDU obji = new IDU();
        /// <summary>
        /// Runs the SELECT text of Select_All and Fill.
        /// </summary>
        select objs = new select();

        #region Properties

        private int _dcid;
        public int dcid
        {
            get
            {
                return _dcid;
            }
            set
            {
                _dcid = value;
            }
        }

        private int _dcidDomainTypeShablon;
        public int dcidDomainTypeShablon
        {
            get
            {
                return _dcidDomainTypeShablon;
            }
            set
            {
                _dcidDomainTypeShablon = value;
            }
        }

        private int _dcidDomainType;
        public int dcidDomainType
        {
            get
            {
                return _dcidDomainType;
            }
            set
            {
                _dcidDomainType = value;
            }
        }

        private int _dcidObject;
        public int dcidObject
        {
            get
            {
                return _dcidObject;
            }
            set
            {
                _dcidObject = value;
            }
        }

        /// <summary>
        /// Read only by Write_Group, which needs the columns dcidDomainTypeShablon, dcidDomainType
        /// and dcidObject, so set this before calling that method.
        /// </summary>
        DataTable _dtObject;
        public DataTable dtObject
        {
            get
            {
                return _dtObject;
            }
            set
            {
                _dtObject = value;
            }
        }
        
        /// <summary>
        /// Codes are long so that they fit the BigInt parameters Write_Group sends.
        /// </summary>
        private long _dcCodeCertain;
        public long dcCodeCertain
        {
            get
            {
                return _dcCodeCertain;
            }
            set
            {
                _dcCodeCertain = value;
            }
        }

        private long _dcCodeTafzill;
        public long dcCodeTafzill
        {
            get
            {
                return _dcCodeTafzill;
            }
            set
            {
                _dcCodeTafzill = value;
            }
        }

        private int _dcidDomainTypeAuto_1;
        public int dcidDomainTypeAuto_1
        {
            get
            {
                return _dcidDomainTypeAuto_1;
            }
            set
            {
                _dcidDomainTypeAuto_1 = value;
            }
        }

        private long _dcCodeTafzill_1;
        public long dcCodeTafzill_1
        {
            get
            {
                return _dcCodeTafzill_1;
            }
            set
            {
                _dcCodeTafzill_1 = value;
            }
        }

        private int _dcidDomainTypeAuto_2;
        public int dcidDomainTypeAuto_2
        {
            get
            {
                return _dcidDomainTypeAuto_2;
            }
            set
            {
                _dcidDomainTypeAuto_2 = value;
            }
        }

        private long _dcCodeTafzill_2;
        public long dcCodeTafzill_2
        {
            get
            {
                return _dcCodeTafzill_2;
            }
            set
            {
                _dcCodeTafzill_2 = value;
            }
        }

        private int _dcidDomainTypeAuto_3;
        public int dcidDomainTypeAuto_3
        {
            get
            {
                return _dcidDomainTypeAuto_3;
            }
            set
            {
                _dcidDomainTypeAuto_3 = value;
            }
        }

        private long _dcCodeTafzill_3;
        public long dcCodeTafzill_3
        {
            get
            {
                return _dcCodeTafzill_3;
            }
            set
            {
                _dcCodeTafzill_3 = value;
            }
        }

        private DateTime? _dLastDate;
        public DateTime? dLastDate
        {
            get
            {
                return _dLastDate;
            }
            set
            {
                _dLastDate = value;
            }
        }

        private int _dcidLastUser;
        public int dcidLastUser
        {
            get
            {
                return _dcidLastUser;
            }
            set
            {
                _dcidLastUser = value;
            }
        }

        private DateTime? _dD1;
        public DateTime? dD1
        {
            get
            {
                return _dD1;
            }
            set
            {
                _dD1 = value;
            }
        }

        private int _dcD1;
        public int dcD1
        {
            get
            {
                return _dcD1;
            }
            set
            {
                _dcD1 = value;
            }
        }

        private string _vcExplane;
        public string vcExplane
        {
            get
            {
                // Doubles quotes for embedding in SQL text. Write and Write_Group read _vcExplane
                // instead: Write does its own doubling, which would double these quotes again, and
                // Write_Group passes a parameter that needs no doubling.
                return _vcExplane.Replace("'", "''");
            }
            set
            {
                _vcExplane = value;
            }
        }

        private bool _bAutoTafzill_2;
        public bool bAutoTafzill_2
        {
            get
            {
                return _bAutoTafzill_2;
            }
            set
            {
                _bAutoTafzill_2 = value;
            }
        }
        #endregion

        #region Method

        public bool Write()
        {
            string strsql = string.Empty;
            // Sentinels become the SQL literal NULL: a dcidObject of 0 or less, and any code equal
            // to 0. Negative codes are kept; for example, dcCodeCertain 0 gives NULL and 1101
            // gives 1101.
            string dcidObjectString = _dcidObject > 0 ? _dcidObject.ToString() : "NULL";
            string dcCodeCertainString = _dcCodeCertain != 0 ? _dcCodeCertain.ToString() : "NULL";
            string dcCodeTafzillString = _dcCodeTafzill != 0 ? _dcCodeTafzill.ToString() : "NULL";
            string dcCodeTafzill_1String = _dcCodeTafzill_1 != 0 ? _dcCodeTafzill_1.ToString() : "NULL";
            string dcCodeTafzill_2String = _dcCodeTafzill_2 != 0 ? _dcCodeTafzill_2.ToString() : "NULL";
            string dcCodeTafzill_3String = _dcCodeTafzill_3 != 0 ? _dcCodeTafzill_3.ToString() : "NULL";
            // A null explanation is stored as an empty string, never as NULL.
            string vcExplaneString = (_vcExplane ?? "").Replace("'", "''");
            // Any dcid of 0 or less inserts, so a fresh object with its default 0 inserts without
            // first being set to -1.
            if (dcid <= 0)
            {
                // dLastDate is inserted as invariant ISO 8601 text, and a null value
                // gives GetDate(). The UPDATE ignores the property and uses GetDate()
                // instead.
                strsql = "Insert Into" +
                     "[tbl_Acc_Shablon] ([dcidDomainTypeShablon],[dcidDomainType],[dcidObject],[dcCodeCertain],[dcCodeTafzill],[dcidDomainTypeAuto_1],[dcCodeTafzill_1],[dcidDomainTypeAuto_2],[dcCodeTafzill_2],[dcidDomainTypeAuto_3],[dcCodeTafzill_3],[dLastDate],[dcidLastUser],[vcExplane]) Values('" +
                     _dcidDomainTypeShablon.ToString() + "','" +
                     _dcidDomainType.ToString() + "'," +
                     dcidObjectString + "," +
                     dcCodeCertainString + "," +
                     dcCodeTafzillString + ",'" +
                     _dcidDomainTypeAuto_1.ToString() + "'," +
                     dcCodeTafzill_1String + ",'" +
                     _dcidDomainTypeAuto_2.ToString() + "'," +
                     dcCodeTafzill_2String + ",'" +
                     _dcidDomainTypeAuto_3.ToString() + "'," +
                     dcCodeTafzill_3String + "," +
                     (_dLastDate.HasValue ? "'" + _dLastDate.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'" : "GetDate()") + ",'" +
                     _dcidLastUser.ToString() + "','" +
                     vcExplaneString + "')";
            }
            else
            {
                // Rewrites every column of the row with this dcid. Here dcidLastUser comes from
                // the property, not from ClsSyConstants.
                strsql = "UPDATE [tbl_Acc_Shablon] SET" +
                        " [dcidDomainTypeShablon]='" + _dcidDomainTypeShablon.ToString() +
                        "',[dcidDomainType]='" + _dcidDomainType.ToString() +
                        "',[dcidObject]=" + dcidObjectString +
                        ",[dcCodeCertain]=" + dcCodeCertainString +
                        ",[dcCodeTafzill]=" + dcCodeTafzillString +
                        ",[dcidDomainTypeAuto_1]='" + _dcidDomainTypeAuto_1.ToString() +
                        "',[dcCodeTafzill_1]=" + dcCodeTafzill_1String +
                        ",[dcidDomainTypeAuto_2]=" + _dcidDomainTypeAuto_2.ToString() +
                        ",[dcCodeTafzill_2]=" + dcCodeTafzill_2String +
                        ",[dcidDomainTypeAuto_3]='" + _dcidDomainTypeAuto_3.ToString() +
                        "',[dcCodeTafzill_3]=" + dcCodeTafzill_3String +
                        ",[dLastDate]= GetDate() " +
                        ",[dcidLastUser]='" + _dcidLastUser.ToString() +
                        "',[vcExplane]='" + vcExplaneString +
                        "' WHERE dcid=" + _dcid.ToString();
            }
            return obji.Doing(strsql);
        }

        /// <summary>
        /// Unlike Write, this sends zero codes to the procedure as 0, not NULL. The user comes from
        /// ClsSyConstants.dcidUser rather than from dcidLastUser. No dcid, dcidDomainTypeShablon or
        /// dcidObject property is sent; the per-object values travel in the table parameter.
        /// </summary>
        public void Write_Group()
        {
            // The connection from connectin is opened just before the call and closed after it.
            connectin con_object = new connectin();
            // The command text is the procedure name; CommandType is set further down, before
            // execution.
            SqlCommand cmd_Insert = new SqlCommand("tbl_Acc_Insert_Shablon_Group", con_object.returned());
            cmd_Insert.Parameters.Add("@dcCodeCertain", SqlDbType.BigInt).Value = dcCodeCertain;
            cmd_Insert.Parameters.Add("@dcCodeTafzill", SqlDbType.BigInt).Value = dcCodeTafzill;
            cmd_Insert.Parameters.Add("@dcidDomainTypeAuto_1", SqlDbType.Int).Value = dcidDomainTypeAuto_1;
            cmd_Insert.Parameters.Add("@dcCodeTafzill_1", SqlDbType.BigInt).Value = dcCodeTafzill_1;
            cmd_Insert.Parameters.Add("@dcidDomainTypeAuto_2", SqlDbType.Int).Value = dcidDomainTypeAuto_2;
            cmd_Insert.Parameters.Add("@dcCodeTafzill_2", SqlDbType.BigInt).Value = dcCodeTafzill_2;
            cmd_Insert.Parameters.Add("@dcidDomainTypeAuto_3", SqlDbType.Int).Value = dcidDomainTypeAuto_3;
            cmd_Insert.Parameters.Add("@dcCodeTafzill_3", SqlDbType.BigInt).Value = dcCodeTafzill_3;
            // Because this is a parameter, quotes in the explanation need no doubling, and a null
            // field is sent as an empty string.
            cmd_Insert.Parameters.Add("@vcExplain", SqlDbType.NVarChar).Value = _vcExplane ?? "";
            cmd_Insert.Parameters.Add("@dcidUser", SqlDbType.Int).Value = SelnoLix.Cls.ClsSyConstants.dcidUser;
            cmd_Insert.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = dcidDomainType;

            // Copies only the three named columns, in that order, and keeps duplicate rows. The
            // renames below rely on that order, giving dcF_1, dcF_2 and dcF_3.
            DataView view = new DataView(dtObject);
            DataTable selected = view.ToTable("Selected", false, new string[] { "dcidDomainTypeShablon", "dcidDomainType", "dcidObject" });
            selected.Columns[0].ColumnName = "dcF_1";
            selected.Columns[1].ColumnName = "dcF_2";
            selected.Columns[2].ColumnName = "dcF_3";

            // A structured parameter sends the DataTable as a table-valued parameter of the server
            // type named in TypeName.
            SqlParameter prm = cmd_Insert.Parameters.Add("@tblObjectShablon", SqlDbType.Structured);
            prm.Value = selected;
            prm.TypeName = "dbo.type_IntTreeColumn";

            // Makes the command text a procedure name rather than a SQL statement.
            cmd_Insert.CommandType = System.Data.CommandType.StoredProcedure;
            con_object.open();
            // The affected-row count is discarded, so Write_Group reports nothing to its caller.
            cmd_Insert.ExecuteNonQuery();
            con_object.close();
        }

        /// <summary>
        /// GetHashCode of an int-backed enum is its numeric value, so a member valued 5 and one
        /// valued 12 produce EXECUTE Proc_Acc_GetShablon 5,12.
        /// </summary>
        public DataTable Select_All(Cls_Acc_SyConstants.enuConstant enuDomainTypeSysOrNot, Cls_Acc_SyConstants.enuConstant enuDomainType)
        {
            return objs.selected_DataTable("EXECUTE Proc_Acc_GetShablon "
                + enuDomainTypeSysOrNot.GetHashCode().ToString() + ","
                + enuDomainType.GetHashCode().ToString(), "");
        }

        /// <summary>
        /// As in the other class, the parameter dcid hides the property, so the first assignment
        /// below names the property through this. Each field is parsed on its own, so a NULL or
        /// malformed column leaves only that property unchanged.
        /// </summary>
        public void Fill(int dcid)
        {
            // -1 means unsaved, so nothing is read.
            if (dcid == -1) { return; }

            DataTable dt = null;

            string sqlstring = " Select * from [tbl_Acc_Shablon] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(sqlstring);

            if (ds != null) { dt = ds.Tables[0]; }

            if (dt != null && dt.Rows.Count != 0)
            {
                try { this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString()); } catch { }
                try { dcidDomainTypeShablon = int.Parse(dt.Rows[0]["dcidDomainTypeShablon"].ToString()); } catch { }
                try { dcidDomainType = int.Parse(dt.Rows[0]["dcidDomainType"].ToString()); } catch { }
                try { dcidObject = int.Parse(dt.Rows[0]["dcidObject"].ToString()); } catch { }
                try { dcCodeCertain = long.Parse(dt.Rows[0]["dcCodeCertain"].ToString()); } catch { }
                try { dcCodeTafzill = long.Parse(dt.Rows[0]["dcCodeTafzill"].ToString()); } catch { }
                try { dcidDomainTypeAuto_1 = int.Parse(dt.Rows[0]["dcidDomainTypeAuto_1"].ToString()); } catch { }
                try { dcCodeTafzill_1 = long.Parse(dt.Rows[0]["dcCodeTafzill_1"].ToString()); } catch { }
                try { dcidDomainTypeAuto_2 = int.Parse(dt.Rows[0]["dcidDomainTypeAuto_2"].ToString()); } catch { }
                try { dcCodeTafzill_2 = long.Parse(dt.Rows[0]["dcCodeTafzill_2"].ToString()); } catch { }
                try { dcidDomainTypeAuto_3 = int.Parse(dt.Rows[0]["dcidDomainTypeAuto_3"].ToString()); } catch { }
                try { dcCodeTafzill_3 = long.Parse(dt.Rows[0]["dcCodeTafzill_3"].ToString()); } catch { }
                // An empty string, which is how NULL prints, keeps the previous date; otherwise
                // the text is parsed with the current culture.
                try { dLastDate = dt.Rows[0]["dLastDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dLastDate"].ToString()) : _dLastDate; } catch { }
                try { dcidLastUser = int.Parse(dt.Rows[0]["dcidLastUser"].ToString()); } catch { }
                // This line is outside any try. A NULL column prints as an empty string, so the
                // explanation becomes empty rather than failing.
                vcExplane = dt.Rows[0]["vcExplane"].ToString();
            }
        }

        public bool Delete(int dcidDel)
        {
            // Deletes by the argument, not by the dcid property.
            string strsql = "Delete From [tbl_Acc_Shablon] where dcid=" + dcidDel.ToString() + "";
            return obji.Doing(strsql);
        }
        #endregion

        /// <summary>
        /// Takes the first template whose domain type matches and whose object, with NULL read as
        /// 0, equals dcid. Write stores an object of 0 or less as NULL, so dcid 0 finds templates
        /// saved without an object. The enum is turned into its number with GetHashCode, as in
        /// Select_All.
        /// </summary>
        public static void getdcCodeTafsillFromShablon(Cls_Acc_SyConstants.enuConstant enuConstant, int dcid,
                                                              out long dcCodeCertain, out long dcCodeTafsill, out int dcidSHablon)
        {
            #region Sql
            string sql = @"  select dcid,dcCodeTafzill, dcCodeCertain from tbl_Acc_Shablon 
where dcidDomainType = " + enuConstant.GetHashCode().ToString() +
     " and isnull(dcidObject,0)= " + dcid.ToString();
            #endregion

            #region sel

            select sel = new select();
            DataTable dtAccShablon = sel.selected_DataTable(sql, "");

            // Out parameters must be set on every path, and these zeros are also the result when
            // no template matches or the query returns null.
            dcCodeCertain = 0;
            dcCodeTafsill = 0;
            dcidSHablon = 0;
            if (dtAccShablon != null && dtAccShablon.Rows.Count > 0)
            {
                // TryParse leaves 0 on failure, so a NULL column, which prints as an empty string,
                // yields 0.
                int.TryParse(dtAccShablon.Rows[0]["dcid"].ToString(), out dcidSHablon);
                Int64.TryParse(dtAccShablon.Rows[0]["dcCodeCertain"].ToString(), out dcCodeCertain);
                Int64.TryParse(dtAccShablon.Rows[0]["dcCodeTafzill"].ToString(), out dcCodeTafsill);
            }
        }
        #endregion
    }
}
