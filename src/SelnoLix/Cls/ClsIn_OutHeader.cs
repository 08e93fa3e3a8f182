/*
 * Maps one stock document header between tblIn_OutHeader and the public fields, lists headers
 * using SQL conditions written by the caller, and runs the database procedures that check and
 * price a document's rows. Fill loads a row by id and turns NULLs into 0 or null. Write inserts
 * when dcid is -1 and updates otherwise, stamping the current user and time into separate create
 * and edit columns. Every pricing call goes through Proc, which passes the header id and the
 * current user to a stored procedure and returns its first scalar.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>
    /// A stock document's header (tblIn_OutHeader): its number, type (dcDomainType, enuIN_Out),
    /// stage (dcDomainFlag, enuSave), sender and receiver stocks, dates; and the pricing of its
    /// rows (ریالی کردن) by the database's pricing procedures.
    /// </summary>
    public class ClsIn_OutHeader
    {
        /// <summary>
        /// -1 marks a header not yet stored; Write inserts for it, and Fill sets it back to -1 when
        /// no row matches.
        /// </summary>
        public int dcid = -1;
        public int dcNo;
        public int dcAtf;
        public int dcFactor;
        public int dcidSender;
        public int dcidReciver;
        public DateTime? dDate;
        public DateTime? dDateFactor;
        public int dcDomainType;
        public int dcDomainFlag;
        public double dcDiscount;
        public double dcOverPrice;
        public double dcTax;
        public DateTime? dDateRialy;
        public int dcidSanad;
        public DateTime? dDateSanad;
        public int dcidProvider;
        public bool bDel;
        public double dcPrice;
        public string vcExplain = "";

        /// <summary>
        /// Shared by both list queries and Fill, so the column names Fill reads are always present
        /// in its query.
        /// </summary>
        private const string vcColumns = "dcid, dcNo, dcAtf, dcFactor, dcidSender, dcidReciver, dDate, dDateFactor, dcDomainType, dcDomainFlag, dcDiscount, dcOverPrice, dcTax, dDateRialy, dcidSanad, dDateSanad, dcidProvider, bDel, dcPrice, vcExplain";

        /// <summary>Headers meeting the caller's "where …", by date (then number).</summary>
        public DataTable Select_All(string vcCondition = "", bool bOrderByDate = false)
        {
            // Rows always come ordered by dDateFactor, then dcNo, then dcid; vcCondition sits
            // before ORDER BY, so it can only be empty or a WHERE clause.
            return new select().selected_DataTable("SELECT " + vcColumns + " FROM tblIn_OutHeader " + vcCondition + " ORDER BY dDateFactor, dcNo, dcid");
        }

        /// <summary>Headers meeting the caller's "where …", leaving out deleted ones, in number order.</summary>
        public DataTable Select_All_2(string vcCondition = "")
        {
            // Deleted headers are filtered inside the derived table t, with a NULL bDel counted as
            // not deleted; the caller's WHERE then applies to the remaining rows.
            return new select().selected_DataTable("SELECT * FROM (SELECT " + vcColumns + " FROM tblIn_OutHeader WHERE ISNULL(bDel, 0) = 0) t " + vcCondition + " ORDER BY dcNo");
        }

        public void Fill(int dcid)
        {
            DataTable dt = ClsParamSql.Select("SELECT " + vcColumns + " FROM tblIn_OutHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
            if (dt == null || dt.Rows.Count == 0)
            {
                // Only dcid is reset on a miss; every other field keeps whatever value it held
                // before.
                this.dcid = -1;
                return;
            }
            DataRow r = dt.Rows[0];
            this.dcid = Convert.ToInt32(r["dcid"]);
            dcNo = Int(r["dcNo"]);
            dcAtf = Int(r["dcAtf"]);
            dcFactor = Int(r["dcFactor"]);
            dcidSender = Int(r["dcidSender"]);
            dcidReciver = Int(r["dcidReciver"]);
            dDate = Date(r["dDate"]);
            dDateFactor = Date(r["dDateFactor"]);
            dcDomainType = Int(r["dcDomainType"]);
            dcDomainFlag = Int(r["dcDomainFlag"]);
            dcDiscount = Dbl(r["dcDiscount"]);
            dcOverPrice = Dbl(r["dcOverPrice"]);
            dcTax = Dbl(r["dcTax"]);
            dDateRialy = Date(r["dDateRialy"]);
            dcidSanad = Int(r["dcidSanad"]);
            dDateSanad = Date(r["dDateSanad"]);
            dcidProvider = Int(r["dcidProvider"]);
            // A NULL bDel reads as false.
            bDel = r["bDel"] != DBNull.Value && Convert.ToBoolean(r["bDel"]);
            dcPrice = Dbl(r["dcPrice"]);
            vcExplain = r["vcExplain"].ToString();
        }

        /// <summary>
        /// NULL maps to 0 for numbers and to null for dates; any other value must convert, or
        /// Convert throws.
        /// </summary>
        private static int Int(object o) { return o == DBNull.Value ? 0 : Convert.ToInt32(o); }
        private static double Dbl(object o) { return o == DBNull.Value ? 0 : Convert.ToDouble(o); }
        private static DateTime? Date(object o) { return o == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(o); }

        /// <summary>Inserts (dcid -1) or updates the header; returns its dcid.</summary>
        public int Write(string vcServerName = "")
        {
            // One parameter array serves both statements, and the UPDATE writes every field, so an
            // object that was not filled first overwrites the stored values with its defaults.
            SqlParameter[] p =
            {
                ClsParamSql.P("dcid", dcid), ClsParamSql.P("dcNo", dcNo), ClsParamSql.P("dcAtf", dcAtf), ClsParamSql.P("dcFactor", dcFactor),
                ClsParamSql.P("dcidSender", dcidSender), ClsParamSql.P("dcidReciver", dcidReciver), ClsParamSql.P("dDate", dDate), ClsParamSql.P("dDateFactor", dDateFactor),
                ClsParamSql.P("dcDomainType", dcDomainType), ClsParamSql.P("dcDomainFlag", dcDomainFlag), ClsParamSql.P("dcDiscount", dcDiscount),
                ClsParamSql.P("dcOverPrice", dcOverPrice), ClsParamSql.P("dcTax", dcTax), ClsParamSql.P("dDateRialy", dDateRialy), ClsParamSql.P("dcidSanad", dcidSanad),
                ClsParamSql.P("dDateSanad", dDateSanad), ClsParamSql.P("dcidProvider", dcidProvider), ClsParamSql.P("bDel", bDel), ClsParamSql.P("dcPrice", dcPrice),
                ClsParamSql.P("vcExplain", vcExplain ?? ""), ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser)
            };
            if (dcid == -1)
            {
                // The insert stamps dcidUser_1 and dLastDate_1; the update below stamps the _2
                // pair instead, leaving the creation stamp untouched.
                object id = ClsParamSql.Scalar(@"INSERT INTO tblIn_OutHeader (dcNo, dcAtf, dcFactor, dcidSender, dcidReciver, dDate, dDateFactor, dcDomainType, dcDomainFlag, dcDiscount, dcOverPrice, dcTax,
  dDateRialy, dcidSanad, dDateSanad, dcidProvider, bDel, dcPrice, vcExplain, dcidUser_1, dLastDate_1)
VALUES (@dcNo, @dcAtf, @dcFactor, @dcidSender, @dcidReciver, @dDate, @dDateFactor, @dcDomainType, @dcDomainFlag, @dcDiscount, @dcOverPrice, @dcTax,
  @dDateRialy, @dcidSanad, @dDateSanad, @dcidProvider, @bDel, @dcPrice, @vcExplain, @dcidUser, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS INT)", vcServerName, p);
                // If no identity comes back, dcid stays -1, and a later Write inserts again.
                dcid = id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
                return dcid;
            }
            ClsParamSql.Execute(@"UPDATE tblIn_OutHeader SET dcNo = @dcNo, dcAtf = @dcAtf, dcFactor = @dcFactor, dcidSender = @dcidSender, dcidReciver = @dcidReciver, dDate = @dDate,
  dDateFactor = @dDateFactor, dcDomainType = @dcDomainType, dcDomainFlag = @dcDomainFlag, dcDiscount = @dcDiscount, dcOverPrice = @dcOverPrice, dcTax = @dcTax,
  dDateRialy = @dDateRialy, dcidSanad = @dcidSanad, dDateSanad = @dDateSanad, dcidProvider = @dcidProvider, bDel = @bDel, dcPrice = @dcPrice, vcExplain = @vcExplain,
  dcidUser_2 = @dcidUser, dLastDate_2 = GETDATE()
WHERE dcid = @dcid", vcServerName, p);
            // Returns dcid unchanged even if the UPDATE matched no row.
            return dcid;
        }

        private static object Proc(string vcProc, int dcidHeader)
        {
            using (connectin cn = new connectin())
            using (SqlCommand cmd = new SqlCommand(vcProc, cn.returned()) { CommandType = CommandType.StoredProcedure })
            {
                // Each pricing and check procedure gets exactly these two parameters: the header
                // id and the current user.
                cmd.Parameters.AddWithValue("@dcidHeader", dcidHeader);
                cmd.Parameters.AddWithValue("@dcidUser", ClsSyConstants.dcidUser);
                cn.open();
                try
                {
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    // Runs even when the procedure throws, so the connection never stays open.
                    cn.close();
                }
            }
        }

        /// <summary>Why the document can't be priced automatically; "" when it can.</summary>
        public string Check_ForAtuRialy(int dcidHeader)
        {
            object o = Proc("Proc_Stock_CheckAtuRialy", dcidHeader);
            // A NULL or missing result means nothing blocks automatic pricing, so the caller gets
            // "".
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        private static int Rialy(string vcProc, int dcidHeader)
        {
            object o = Proc(vcProc, dcidHeader);
            // The procedure's first scalar is the count of unpriced rows; for example, 3 gives 3,
            // and NULL or no result set gives 0.
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Prices the document's rows at the goods' last buy price; returns how many rows got no price.</summary>
        public int Atu_Rialy_lastPrice(int dcidHeader) { return Rialy("Proc_Stock_AtuRialy_LastPrice", dcidHeader); }

        /// <summary>Prices the rows at the weighted average buy price; returns how many rows got no price.</summary>
        public int Atu_Rialy_AvG(int dcidHeader) { return Rialy("Proc_Stock_AtuRialy_AvG", dcidHeader); }

        /// <summary>Prices the rows first in, first out; returns how many rows got no price.</summary>
        public int Atu_Rialy_FIFO(int dcidHeader) { return Rialy("Proc_Stock_AtuRialy_FIFO", dcidHeader); }

        /// <summary>Prices the rows at the moving average; returns how many rows got no price.</summary>
        public int Atu_Rialy_DynamicAvG(int dcidHeader) { return Rialy("Proc_Stock_AtuRialy_DynamicAvG", dcidHeader); }
    }
}
