/*
 * Holds one sale invoice header in public fields and wraps the queries on tblSaleHeader. Fill and
 * FillWithFactorNumber build their SQL with From and hand the result to Load, which resets every
 * field it reads before copying a row. Most other methods are stand-alone reads, updates and
 * procedure calls that don't touch the fields. SaveNewVersion writes the header, then replaces the
 * rows, payments and visitors' shares inside one transaction, numbering a new invoice within the
 * insert itself. It sets dcid only after the commit succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>
        /// A sale invoice's header (tblSaleHeader) and the invoice as the sale screen saves it:
        /// header, rows (tblSaleBody), payments (tblSaleMony) and visitors' shares in one
        /// transaction. dcidShift is the invoice's state (0 saved, 2 sent to the kartabl, 3 posted
        /// to accounting, -1 come from a station).
        /// </summary>
        public class ClsSaleHeader
        {
            /// <summary>
            /// -1 means no invoice is loaded; SaveNewVersion takes any dcid of 0 or less as a new
            /// invoice.
            /// </summary>
            public int dcid = -1;
            public int dcNumFactor;
            public DateTime? dDateFactor;
            public string vcTimeFactor = "";
            /// <summary>
            /// -1 means no client; Load maps a NULL client to -1 as well.
            /// </summary>
            public int dcidClient = -1;
            public int dcidUser;
            public string vcExplain = "";
            public int dcidSys;
            public string vcNameClient = "";
            public int dcidShift;
            public int dcidDomain;
            public decimal dcDiscount;
            public decimal dcOverPrice;
            public decimal dcTax;
            public decimal dcTashilat;
            /// <summary>
            /// Neither Load nor ResetAllProperties touches this field; SaveNewVersion takes the
            /// value as a parameter.
            /// </summary>
            public decimal dcRemaindTashilat;
            /// <summary>
            /// Load reads this through decimal and then narrows it to float.
            /// </summary>
            public float dcRoundFactor;
            /// <summary>
            /// null means the invoice has no visitor.
            /// </summary>
            public int? dcidVisitor;
            public int dcidCash;
            public int? dcidAcc;
            public int dcidSaleHeader_ForBackSale;
            /// <summary>
            /// Comes from the joined row of the invoice this one returns against; 0 when there is
            /// none.
            /// </summary>
            public int dcNumFacotr_ForBackSale;
            /// <summary>When the stored invoice was last changed (to refuse saving over a newer change).</summary>
            public DateTime? dLastLoadedDate;

            /// <summary>
            /// Column list shared by every From query. bk is the invoice returned against, joined
            /// for its number. Load reads these names, so a column added here has to be read there
            /// too, and a column Load reads must be listed here.
            /// </summary>
            private const string vcColumns = @"sh.dcid, sh.dcNumFactor, sh.dDateFactor, sh.vcTimeFactor, sh.dcidClient, sh.vcExplain, sh.dcidSys, sh.vcNameClient,
  sh.dcidShift, sh.dcidDomain, sh.dcDiscount, sh.dcOverPrice, sh.dcTax, sh.dcTashilat, sh.dcRoundFactor, sh.dcidVisitor, sh.dcidCash,
  sh.dcidAcc, sh.dcidSaleHeader_ForBackSale, bk.dcNumFactor AS dcNumFacotr_ForBackSale, sh.dLastDate";

            /// <summary>
            /// Puts every field Load fills back to its "nothing loaded" value. dcidUser and
            /// dcRemaindTashilat are left as they are.
            /// </summary>
            public void ResetAllProperties()
            {
                dcid = -1;
                dcNumFactor = dcidSys = dcidShift = dcidDomain = dcidCash = dcidSaleHeader_ForBackSale = dcNumFacotr_ForBackSale = 0;
                dcidClient = -1;
                dDateFactor = null;
                dLastLoadedDate = null;
                vcTimeFactor = vcExplain = vcNameClient = "";
                dcDiscount = dcOverPrice = dcTax = dcTashilat = 0;
                dcRoundFactor = 0;
                dcidVisitor = dcidAcc = null;
            }

            private void Load(DataTable dt)
            {
                // Resetting first means an empty result leaves the defaults, with dcid -1.
                ResetAllProperties();
                if (dt == null || dt.Rows.Count == 0)
                    return;
                DataRow r = dt.Rows[0];
                // i and d turn DBNull into 0, so a NULL dcDiscount loads as 0.
                Func<string, int> i = c => r[c] == DBNull.Value ? 0 : Convert.ToInt32(r[c]);
                Func<string, decimal> d = c => r[c] == DBNull.Value ? 0 : Convert.ToDecimal(r[c]);
                dcid = i("dcid");
                dcNumFactor = i("dcNumFactor");
                dDateFactor = r["dDateFactor"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["dDateFactor"]);
                vcTimeFactor = r["vcTimeFactor"].ToString();
                // A NULL client becomes -1, the same as the reset value, not the 0 that i would
                // give.
                dcidClient = r["dcidClient"] == DBNull.Value ? -1 : i("dcidClient");
                vcExplain = r["vcExplain"].ToString();
                dcidSys = i("dcidSys");
                vcNameClient = r["vcNameClient"].ToString();
                dcidShift = i("dcidShift");
                dcidDomain = i("dcidDomain");
                dcDiscount = d("dcDiscount");
                dcOverPrice = d("dcOverPrice");
                dcTax = d("dcTax");
                dcTashilat = d("dcTashilat");
                dcRoundFactor = (float)d("dcRoundFactor");
                dcidVisitor = r["dcidVisitor"] == DBNull.Value ? (int?)null : i("dcidVisitor");
                dcidCash = i("dcidCash");
                dcidAcc = r["dcidAcc"] == DBNull.Value ? (int?)null : i("dcidAcc");
                // Without a returned-against invoice, the LEFT JOIN gives NULL here, and both
                // fields load as 0.
                dcidSaleHeader_ForBackSale = i("dcidSaleHeader_ForBackSale");
                dcNumFacotr_ForBackSale = i("dcNumFacotr_ForBackSale");
                // Kept so a later save can compare it with GetLastDateFactor.
                dLastLoadedDate = r["dLastDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["dLastDate"]);
            }

            /// <summary>
            /// The caller's text is appended after the join as it stands.
            /// </summary>
            private static string From(string vcWhere)
            {
                return "SELECT " + vcColumns + " FROM tblSaleHeader sh LEFT JOIN tblSaleHeader bk ON bk.dcid = sh.dcidSaleHeader_ForBackSale " + vcWhere;
            }

            public void Fill(int dcid)
            {
                // An id with no row leaves the object reset, with dcid -1.
                Load(ClsParamSql.Select(From("WHERE sh.dcid = @dcid"), "", ClsParamSql.P("dcid", dcid)));
            }

            /// <summary>Reads the invoice of a number and kind (of one stock, dcidSys > 0).</summary>
            public void FillWithFactorNumber(int dcNumFactor, ClsSyConstants.enuSaleOrBackSale enuSale, bool bIsFromFilterGridSelectNext, int dcidSys)
            {
                // A dcidSys of 0 or less matches every stock. If several invoices match, Load
                // keeps the first row returned.
                Load(ClsParamSql.Select(From("WHERE sh.dcidDomain = @dcidDomain AND (@dcidSys <= 0 OR sh.dcidSys = @dcidSys) AND sh.dcNumFactor = @dcNumFactor"), "",
                    ClsParamSql.P("dcidDomain", (int)enuSale), ClsParamSql.P("dcidSys", dcidSys), ClsParamSql.P("dcNumFactor", dcNumFactor)));
            }

            /// <summary>Invoices of the caller's "where …".</summary>
            public DataTable Select_All(string vcCondition, string vcServerName)
            {
                // vcCondition is appended directly, so it must be empty or start with WHERE.
                return new select().selected_DataTable("SELECT * FROM tblSaleHeader " + vcCondition, vcServerName);
            }

            /// <summary>Invoices of the caller's "where …" (times and kind) that hold goods dcidKala (any with 0), for choosing one to return from.</summary>
            public DataTable Select_AllWithKalaCodeNew(string vcCondition, int dcidKala, string vcServerName)
            {
                // The inner query computes the columns and the goods filter; the caller's
                // condition and the sort apply outside on alias t. That lets the condition use
                // computed names such as dDateFactorP. A dcidKala of 0 or less keeps every
                // invoice.
                return ClsParamSql.Select(@"SELECT * FROM (SELECT sh.dcid, sh.dcidAcc, sh.dcidClient, sh.dcidUser, sh.dcidLastUser, dbo.fn_MiladiToShamsi(sh.dLastDate, 0) AS dLastDateP, sh.vcLastTime,
       sh.dcidSys, sh.dcPay, sh.dDateFactor, sh.dcidDomain, sh.dcidShift, sh.dcNumFactor, dbo.fn_MiladiToShamsi(sh.dDateFactor, 0) AS dDateFactorP, sh.vcTimeFactor,
       sh.dcTotalPrice, sh.vcNameClient, CASE WHEN ISNULL(sh.dcPay, 0) = 1 THEN N'پرداخت شده' ELSE N'' END AS vcPay, ts.dcidStation, sh.vcExplain, ts.vcName AS vcNameSale,
       tc.vcName AS vcNameCash, tu.vcLName AS vcNameUser, '' AS vcStatues, sh.dcidAcc AS dcCodeReference, sh.dcTashilat
FROM tblSaleHeader sh
LEFT JOIN tblStock ts ON ts.dcid = sh.dcidSys
LEFT JOIN tblCash tc ON tc.dcid = sh.dcidCash
LEFT JOIN tblUsers tu ON tu.dcid = sh.dcidUser
WHERE @dcidKala <= 0 OR EXISTS (SELECT 1 FROM tblSaleBody sb WHERE sb.dcidHeader = sh.dcid AND sb.dcidKala = @dcidKala)) t " + vcCondition + " ORDER BY dcNumFactor", vcServerName,
                    ClsParamSql.P("dcidKala", dcidKala));
            }

            /// <summary>The next free invoice number of a kind (of this station's stock; startFrom 0 for all).</summary>
            public int GetNextdcidFactor(int dcStart, ClsSyConstants.enuSaleOrBackSale enuSale)
            {
                // Only numbers at or above dcStart count. With dcStart 1000 and existing 1001 and
                // 1002 the result is 1003; with none it is 1001. MAX always returns a row, so the
                // fallback on 712 covers a missing value only.
                object n = ClsParamSql.Scalar("SELECT ISNULL(MAX(dcNumFactor), @dcStart) + 1 FROM tblSaleHeader WHERE dcidDomain = @dcidDomain AND dcNumFactor >= @dcStart", "",
                    ClsParamSql.P("dcidDomain", (int)enuSale), ClsParamSql.P("dcStart", dcStart));
                return n == null || n == DBNull.Value ? dcStart + 1 : Convert.ToInt32(n);
            }

            /// <summary>The number of the next invoice of a kind after dcNumFactor (0 when none).</summary>
            public int GetNextFactor_Number(ClsSyConstants.enuSaleOrBackSale enuSale, int dcNumFactor)
            {
                // For numbers 5, 8 and 9 and dcNumFactor 8, this gives 9 and GetLastFactor_Number
                // gives 5.
                return Number("SELECT MIN(dcNumFactor) FROM tblSaleHeader WHERE dcidDomain = @dcidDomain AND dcNumFactor > @dcNumFactor", enuSale, dcNumFactor);
            }

            /// <summary>The number of the invoice of a kind before dcNumFactor (0 when none).</summary>
            public int GetLastFactor_Number(ClsSyConstants.enuSaleOrBackSale enuSale, int dcNumFactor)
            {
                return Number("SELECT MAX(dcNumFactor) FROM tblSaleHeader WHERE dcidDomain = @dcidDomain AND dcNumFactor < @dcNumFactor", enuSale, dcNumFactor);
            }

            private static int Number(string vcSql, ClsSyConstants.enuSaleOrBackSale enuSale, int dcNumFactor)
            {
                object n = ClsParamSql.Scalar(vcSql, "", ClsParamSql.P("dcidDomain", (int)enuSale), ClsParamSql.P("dcNumFactor", dcNumFactor));
                // MIN or MAX over no rows yields NULL, which is returned as 0.
                return n == null || n == DBNull.Value ? 0 : Convert.ToInt32(n);
            }

            /// <summary>When the stored invoice was last changed.</summary>
            public static DateTime? GetLastDateFactor(int dcid)
            {
                // Both a missing invoice and a NULL date return null.
                object n = ClsParamSql.Scalar("SELECT dLastDate FROM tblSaleHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                return n == null || n == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(n);
            }

            /// <summary>Sets the invoice's state (dcidShift).</summary>
            public bool UpdateStateFactor(int dcid, int dcidShift)
            {
                // Returns true whether or not a row matched.
                ClsParamSql.Execute("UPDATE tblSaleHeader SET dcidShift = @dcidShift WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid), ClsParamSql.P("dcidShift", dcidShift));
                return true;
            }

            /// <summary>Sets the state of the invoices of the caller's "where …" (e.g. 2: put in the kartabl).</summary>
            public bool Update_dcidShift_TO_SendInKartable(string vcWhere, int dcidShift)
            {
                // vcWhere goes straight after SET, so it must be empty, which updates every
                // invoice, or a full WHERE clause.
                ClsParamSql.Execute("UPDATE tblSaleHeader SET dcidShift = @dcidShift " + vcWhere, "", ClsParamSql.P("dcidShift", dcidShift));
                return true;
            }

            /// <summary>
            /// Closes (1) or reopens (0) the invoices of the caller's "where …": their state
            /// (dcidShift); returns how many were changed.
            /// </summary>
            public int closeFactor(string vcWhere, int dcidShift)
            {
                // Returns the number of invoices changed.
                return ClsParamSql.Execute("UPDATE tblSaleHeader SET dcidShift = @dcidShift " + vcWhere, "", ClsParamSql.P("dcidShift", dcidShift));
            }

            /// <summary>The date of the last closed invoice of the kinds given ("36,37"); today when none is closed.</summary>
            public static DateTime GetLastClosedFactor(string vcidDomain)
            {
                // A state of 1 or more counts as closed and NULL counts as 0, so station invoices
                // (-1) and saved ones (0) are left out. The kinds are split on commas and cast to
                // INT.
                object d = ClsParamSql.Scalar(@"SELECT MAX(dDateFactor) FROM tblSaleHeader WHERE ISNULL(dcidShift, 0) >= 1
  AND dcidDomain IN (SELECT CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcidDomain, ',') t)", "", ClsParamSql.P("vcidDomain", vcidDomain ?? ""));
                // With no closed invoice, today's date is returned with its time cleared.
                return d == null || d == DBNull.Value ? DateTime.Now.Date : Convert.ToDateTime(d);
            }

            /// <summary>Numbers each kind's invoices 1..n again in date order; true when it ran.</summary>
            public bool RefreshSaleFactor()
            {
                // Renumbers within each dcidDomain by date, then time text, then dcid. For
                // example, one kind dated d1 09:00, d1 10:00 and d2 gets 1, 2, 3. A SQL error
                // throws; otherwise the result is true.
                ClsParamSql.Execute(@"WITH n AS (SELECT dcNumFactor, ROW_NUMBER() OVER (PARTITION BY dcidDomain ORDER BY dDateFactor, vcTimeFactor, dcid) AS dcNew FROM tblSaleHeader)
UPDATE n SET dcNumFactor = dcNew", "");
                return true;
            }

            /// <summary>
            /// The invoices of the caller's "where …" not yet sent to the server, with their rows
            /// and payments, for the kartabl; bExist tells whether such invoices exist at all.
            /// </summary>
            public DataSet Select_All_ForKartable(string vcWhere, out bool bExist)
            {
                select s = new select();
                // bExist counts every matching invoice, including those already sent.
                DataTable all = s.selected_DataTable("SELECT dcid FROM tblSaleHeader " + vcWhere);
                bExist = all != null && all.Rows.Count > 0;
                // The state filter is joined with AND when the caller's text contains "where" in
                // any case, otherwise with WHERE. A state below 2, with NULL read as 0, keeps the
                // invoices not yet sent.
                string vcIds = "SELECT dcid FROM tblSaleHeader " + vcWhere + (vcWhere.ToLower().Contains("where") ? " AND " : " WHERE ") + "ISNULL(dcidShift, 0) < 2";
                // The three SELECTs run as one batch, and their result sets come back in this
                // order.
                DataSet ds = s.selected("SELECT * FROM tblSaleHeader WHERE dcid IN (" + vcIds + ");\nSELECT * FROM tblSaleBody WHERE dcidHeader IN (" + vcIds + ");\nSELECT * FROM tblSaleMony WHERE dcidHeader IN (" + vcIds + ")");
                // The tables are named only when all three result sets came back.
                if (ds != null && ds.Tables.Count == 3)
                {
                    ds.Tables[0].TableName = "tblSaleHeader";
                    ds.Tables[1].TableName = "tblSaleBody";
                    ds.Tables[2].TableName = "tblSaleMony";
                }
                return ds;
            }

            /// <summary>Whether the invoice was sent to the customer club by the user.</summary>
            public bool CheckSentbyUserToCRM(int dcid)
            {
                // A NULL flag or a missing invoice returns false.
                object n = ClsParamSql.Scalar("SELECT ISNULL(bSendToCRM, 0) FROM tblSaleHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                return n != null && n != DBNull.Value && Convert.ToBoolean(n);
            }

            /// <summary>Counts one more print of the invoice (tblSaleFactorLogPrint).</summary>
            public bool AddCountOFPrint(int dcidHeader)
            {
                // One row per print, with the current user and the server time;
                // GetCountSaleFactorLogPrint counts these rows.
                ClsParamSql.Execute("INSERT INTO tblSaleFactorLogPrint (dcidHeader, dDate, dcidUser) VALUES (@dcidHeader, GETDATE(), @dcidUser)", "",
                    ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser));
                return true;
            }

            public int GetCountSaleFactorLogPrint(int dcidHeader)
            {
                object n = ClsParamSql.Scalar("SELECT COUNT(*) FROM tblSaleFactorLogPrint WHERE dcidHeader = @dcidHeader", "", ClsParamSql.P("dcidHeader", dcidHeader));
                return n == null || n == DBNull.Value ? 0 : Convert.ToInt32(n);
            }

            /// <summary>The wholesale price contracts (GuidKey, vcName).</summary>
            public static DataTable LoadSimpleCOntracts()
            {
                // Contracts marked deleted are left out; a NULL bDel counts as not deleted.
                return ClsParamSql.Select("SELECT GuidKey, vcName FROM tblSaleContract WHERE ISNULL(bDel, 0) = 0 ORDER BY vcName", "");
            }

            /// <summary>The contract an invoice was sold under (Guid.Empty when none).</summary>
            public static Guid ContractofSale(int dcidSale)
            {
                object n = ClsParamSql.Scalar("SELECT TOP 1 GuidContract FROM tblSaleContractOfSale WHERE dcidSaleHeader = @dcidSale", "", ClsParamSql.P("dcidSale", dcidSale));
                return n == null || n == DBNull.Value ? Guid.Empty : (Guid)n;
            }

            public static bool SaveContractInSale(int dcidSale, Guid gidContract)
            {
                // Deleting first makes a second save replace the invoice's contract instead of
                // adding a row. The insert runs only when the guard in the SQL passes.
                ClsParamSql.Execute(@"DELETE FROM tblSaleContractOfSale WHERE dcidSaleHeader = @dcidSale;
IF @GuidContract <> '00000000-0000-0000-0000-000000000000' INSERT INTO tblSaleContractOfSale (dcidSaleHeader, GuidContract) VALUES (@dcidSale, @GuidContract)", "",
                    ClsParamSql.P("dcidSale", dcidSale), ClsParamSql.P("GuidContract", gidContract));
                return true;
            }

            /// <summary>The driver of an invoice (by id, or the code typed when the driver is not known yet).</summary>
            public static bool SaveAutoDriver(int dcidDriver, int dcidSale, string vcDriverCode)
            {
                // Delete then insert keeps a single driver row per invoice from this method. Both
                // the id and the code are stored as given.
                ClsParamSql.Execute(@"DELETE FROM tblSaleDriver WHERE dcidSaleHeader = @dcidSale;
INSERT INTO tblSaleDriver (dcidSaleHeader, dcidDriver, vcDriverCode, dDate) VALUES (@dcidSale, @dcidDriver, @vcDriverCode, GETDATE())", "",
                    ClsParamSql.P("dcidSale", dcidSale), ClsParamSql.P("dcidDriver", dcidDriver), ClsParamSql.P("vcDriverCode", vcDriverCode ?? ""));
                return true;
            }

            /// <summary>Whether the invoice wins the time lottery (procedure Proc_Sale_TimeLottry).</summary>
            public bool TimeLottry(int dcidSale)
            {
                // Opens its own connection. The first value of the result is read as a bool, and
                // no row or NULL gives false.
                using (connectin cn = new connectin())
                using (SqlCommand cmd = new SqlCommand("Proc_Sale_TimeLottry", cn.returned()) { CommandType = CommandType.StoredProcedure })
                {
                    cmd.Parameters.AddWithValue("@dcidSale", dcidSale);
                    cn.open();
                    try
                    {
                        object n = cmd.ExecuteScalar();
                        return n != null && n != DBNull.Value && Convert.ToBoolean(n);
                    }
                    finally
                    {
                        cn.close();
                    }
                }
            }

            /// <summary>
            /// The goods of a spreadsheet (code, count) with their price in the price list on the
            /// date and their stock in the stock (procedure Proc_Sale_InputExcell).
            /// </summary>
            public static DataTable SaleInputExcell(DataTable dtExcel, int dcidPriceHeader, DateTime dDateFactor, int dcidStock)
            {
                // The table's columns follow dbo.type_OperationStock: code, then count.
                DataTable t = new DataTable();
                t.Columns.Add("vcCode", typeof(string));
                t.Columns.Add("dcNum", typeof(decimal));
                foreach (DataRow r in dtExcel.Rows)
                {
                    decimal n;
                    // Rows with a blank or NULL first cell are skipped.
                    if (r[0] == DBNull.Value || r[0].ToString().Trim() == "")
                        continue;
                    // The second column is the count; a missing column or a value that doesn't
                    // parse gives 1. ("A12", "3") sends 3 and ("A12", "x") sends 1. Parsing uses
                    // the current culture.
                    t.Rows.Add(r[0].ToString().Trim(), dtExcel.Columns.Count > 1 && decimal.TryParse(r[1].ToString(), out n) ? n : 1);
                }
                return ClsParamSql.Proc("Proc_Sale_InputExcell", new SqlParameter("@tblKala", SqlDbType.Structured) { TypeName = "dbo.type_OperationStock", Value = t },
                    new SqlParameter("@dcidPriceHeader", dcidPriceHeader), new SqlParameter("@dDate", dDateFactor), new SqlParameter("@dcidStock", dcidStock));
            }

            /// <summary>Settlement report: sales of a period by kind of payment.</summary>
            public static DataTable Get_ReportSale_KindPay(DateTime dDateFrom, DateTime dDateTo, string vcIdKala, string vcIdSale, int dcKindCalc)
            {
                // Null id lists are sent as "".
                return ClsParamSql.Proc("Proc_ReportSale_KindPay", new SqlParameter("@dDateFrom", dDateFrom), new SqlParameter("@dDateTo", dDateTo),
                    new SqlParameter("@vcIdKala", vcIdKala ?? ""), new SqlParameter("@vcIdSale", vcIdSale ?? ""), new SqlParameter("@dcKindCalc", dcKindCalc));
            }

            /// <summary>Settlement report valued at buy price, against a sale price list.</summary>
            public static DataTable Proc_ReportSalebyBuyPrice_KindPay(DateTime dDateFrom, DateTime dDateTo, string vcIdKala, string vcIdSale, int dcKindCalc, int dcidPriceHeader)
            {
                return ClsParamSql.Proc("Proc_ReportSalebyBuyPrice_KindPay", new SqlParameter("@dDateFrom", dDateFrom), new SqlParameter("@dDateTo", dDateTo),
                    new SqlParameter("@vcIdKala", vcIdKala ?? ""), new SqlParameter("@vcIdSale", vcIdSale ?? ""), new SqlParameter("@dcKindCalc", dcKindCalc),
                    new SqlParameter("@dcidPriceHeader", dcidPriceHeader));
            }

            /// <summary>
            /// Saves the invoice: its header (a new one with dcid -1, numbered next in its kind),
            /// then replaces its rows (dtBody: dcidKala, dcNum, dcPrice, dcPercentDiscount,
            /// dcDiscount, dcFNum, dcidVisitor), payments (dtPay: dcidobject, dcPrice, dcidDomain,
            /// vcCode, vcExplain, vcNvarchar_00) and visitors' shares (dtVisitor), all or nothing.
            /// Returns the invoice's dcid, -1 when it was not saved.
            /// </summary>
            public int SaveNewVersion(int dcidClient, DateTime dDateFactor, string vcTimeFactor, int dcidDomain, decimal dcDiscount, decimal dcTax, decimal dcOverPrice,
                float dcRoundFactor, decimal dcTashilat, decimal dcRemaindTashilat, DataTable dtBody, DataTable dtPay, int dcid, int dcidSys, int dcidCash,
                int? dcidVisitor, string vcExplain, string vcNameClient, int dcidShift, bool bSendToCRM, DataTable dtVisitor, int dcidSaleHeader_ForBackSale)
            {
                // The total is the sum of dcNum × dcPrice before any discount: 2×50 + 1×30 gives
                // 130. The other amounts are stored as passed.
                decimal dcTotal = 0;
                if (dtBody != null)
                    foreach (DataRow r in dtBody.Rows)
                        dcTotal += Convert.ToDecimal(r["dcNum"]) * Convert.ToDecimal(r["dcPrice"]);
                using (connectin cn = new connectin())
                {
                    // BeginTransaction needs an open connection.
                    cn.open();
                    SqlTransaction tr = cn.returned().BeginTransaction();
                    try
                    {
                        // Every command has to carry tr, because SqlClient refuses a command
                        // without its transaction while the connection has one pending.
                        Func<string, SqlCommand> cmd = sql => new SqlCommand(sql, cn.returned(), tr);
                        // On insert, the number is the kind's MAX + 1, computed in the same
                        // INSERT…SELECT. For example, a kind whose highest is 41 gets 42, and its
                        // first invoice gets 1 because MAX over no rows is NULL. UPDLOCK and
                        // HOLDLOCK hold the kind's rows, so two saves of one kind run one after
                        // the other instead of taking the same number. On update, the number and
                        // creating user stay as they are, and a dcRemaindTashilat of 0 keeps the
                        // stored value.
                        SqlCommand h = cmd(dcid <= 0
                            ? @"INSERT INTO tblSaleHeader (dcNumFactor, dDateFactor, vcTimeFactor, dcidClient, dcidUser, dcidLastUser, dLastDate, vcLastTime, vcExplain, dcidSys, dcPay, vcNameClient,
  dcidShift, dcidDomain, dcTotalPrice, dcDiscount, dcOverPrice, dcTax, dcTashilat, dcRemaindTashilat, dcRoundFactor, dcidVisitor, dcidCash, bSendToCRM, dcidSaleHeader_ForBackSale)
SELECT ISNULL(MAX(dcNumFactor), 0) + 1, @dDateFactor, @vcTimeFactor, @dcidClient, @dcidUser, @dcidUser, GETDATE(), CONVERT(VARCHAR(8), GETDATE(), 108), @vcExplain, @dcidSys, 0, @vcNameClient,
  @dcidShift, @dcidDomain, @dcTotalPrice, @dcDiscount, @dcOverPrice, @dcTax, @dcTashilat, @dcRemaindTashilat, @dcRoundFactor, @dcidVisitor, @dcidCash, @bSendToCRM, @dcidBack
FROM tblSaleHeader WITH (UPDLOCK, HOLDLOCK) WHERE dcidDomain = @dcidDomain;
SELECT CAST(SCOPE_IDENTITY() AS INT)"
                            : @"UPDATE tblSaleHeader SET dDateFactor = @dDateFactor, vcTimeFactor = @vcTimeFactor, dcidClient = @dcidClient, dcidLastUser = @dcidUser, dLastDate = GETDATE(),
  vcLastTime = CONVERT(VARCHAR(8), GETDATE(), 108), vcExplain = @vcExplain, dcidSys = @dcidSys, vcNameClient = @vcNameClient, dcidShift = @dcidShift, dcidDomain = @dcidDomain,
  dcTotalPrice = @dcTotalPrice, dcDiscount = @dcDiscount, dcOverPrice = @dcOverPrice, dcTax = @dcTax, dcTashilat = @dcTashilat, dcRemaindTashilat = CASE WHEN @dcRemaindTashilat <> 0 THEN @dcRemaindTashilat ELSE dcRemaindTashilat END,
  dcRoundFactor = @dcRoundFactor, dcidVisitor = @dcidVisitor, dcidCash = @dcidCash, bSendToCRM = @bSendToCRM, dcidSaleHeader_ForBackSale = @dcidBack
WHERE dcid = @dcid;
SELECT @dcid");
                        h.Parameters.AddWithValue("@dcid", dcid);
                        h.Parameters.AddWithValue("@dDateFactor", dDateFactor);
                        h.Parameters.AddWithValue("@vcTimeFactor", vcTimeFactor ?? "");
                        h.Parameters.AddWithValue("@dcidClient", dcidClient);
                        // On insert this is both the creating and the last user; on update it is
                        // only the last user.
                        h.Parameters.AddWithValue("@dcidUser", ClsSyConstants.dcidUser);
                        h.Parameters.AddWithValue("@vcExplain", vcExplain ?? "");
                        h.Parameters.AddWithValue("@dcidSys", dcidSys);
                        h.Parameters.AddWithValue("@vcNameClient", vcNameClient ?? "");
                        h.Parameters.AddWithValue("@dcidShift", dcidShift);
                        h.Parameters.AddWithValue("@dcidDomain", dcidDomain);
                        h.Parameters.AddWithValue("@dcTotalPrice", dcTotal);
                        h.Parameters.AddWithValue("@dcDiscount", dcDiscount);
                        h.Parameters.AddWithValue("@dcOverPrice", dcOverPrice);
                        h.Parameters.AddWithValue("@dcTax", dcTax);
                        h.Parameters.AddWithValue("@dcTashilat", dcTashilat);
                        h.Parameters.AddWithValue("@dcRemaindTashilat", dcRemaindTashilat);
                        h.Parameters.AddWithValue("@dcRoundFactor", dcRoundFactor);
                        // A null visitor is sent as DBNull.
                        h.Parameters.AddWithValue("@dcidVisitor", (object)dcidVisitor ?? DBNull.Value);
                        h.Parameters.AddWithValue("@dcidCash", dcidCash);
                        h.Parameters.AddWithValue("@bSendToCRM", bSendToCRM);
                        h.Parameters.AddWithValue("@dcidBack", dcidSaleHeader_ForBackSale);
                        object id = h.ExecuteScalar();
                        int dcidHeader = id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
                        // Without an id nothing further is written; the transaction is rolled back
                        // and -1 returned.
                        if (dcidHeader <= 0)
                        {
                            tr.Rollback();
                            return -1;
                        }
                        // The old rows of all three child tables are deleted, so a save replaces
                        // them instead of adding to them. tblSale_VisitoryFactors keys on
                        // dcidSaleHeader, the others on dcidHeader.
                        foreach (string vcTable in new[] { "tblSaleBody", "tblSaleMony", "tblSale_VisitoryFactors" })
                        {
                            SqlCommand del = cmd("DELETE FROM " + vcTable + (vcTable == "tblSale_VisitoryFactors" ? " WHERE dcidSaleHeader = @dcidHeader" : " WHERE dcidHeader = @dcidHeader"));
                            del.Parameters.AddWithValue("@dcidHeader", dcidHeader);
                            del.ExecuteNonQuery();
                        }
                        // Every row needs dcidKala, dcNum, dcPrice, dcPercentDiscount and
                        // dcDiscount. A missing column throws a non-SQL exception, which isn't
                        // caught here, and the transaction is not committed.
                        if (dtBody != null)
                            foreach (DataRow r in dtBody.Rows)
                            {
                                SqlCommand b = cmd(@"INSERT INTO tblSaleBody (dcidKala, dcNum, dcPrice, dcPercentDiscount, dcDiscount, dcidHeader, dcFNum, dDate, vcTime, dcidUser, dcidSys, dcidVisitor)
VALUES (@dcidKala, @dcNum, @dcPrice, @dcPercentDiscount, @dcDiscount, @dcidHeader, @dcFNum, @dDate, @vcTime, @dcidUser, @dcidSys, @dcidVisitor)");
                                b.Parameters.AddWithValue("@dcidKala", r["dcidKala"]);
                                b.Parameters.AddWithValue("@dcNum", r["dcNum"]);
                                b.Parameters.AddWithValue("@dcPrice", r["dcPrice"]);
                                b.Parameters.AddWithValue("@dcPercentDiscount", r["dcPercentDiscount"]);
                                b.Parameters.AddWithValue("@dcDiscount", r["dcDiscount"]);
                                b.Parameters.AddWithValue("@dcidHeader", dcidHeader);
                                // dcFNum and dcidVisitor are optional columns and are stored as
                                // NULL when the table lacks them.
                                b.Parameters.AddWithValue("@dcFNum", dtBody.Columns.Contains("dcFNum") ? r["dcFNum"] : DBNull.Value);
                                b.Parameters.AddWithValue("@dDate", dDateFactor);
                                b.Parameters.AddWithValue("@vcTime", vcTimeFactor ?? "");
                                b.Parameters.AddWithValue("@dcidUser", ClsSyConstants.dcidUser);
                                b.Parameters.AddWithValue("@dcidSys", dcidSys);
                                b.Parameters.AddWithValue("@dcidVisitor", dtBody.Columns.Contains("dcidVisitor") ? r["dcidVisitor"] : DBNull.Value);
                                b.ExecuteNonQuery();
                            }
                        if (dtPay != null)
                            foreach (DataRow r in dtPay.Rows)
                            {
                                SqlCommand m = cmd("INSERT INTO tblSaleMony (dcidHeader, dcidobject, dcPrice, dcidDomain, vcCode, vcExplain, vcNvarchar_00) VALUES (@dcidHeader, @dcidobject, @dcPrice, @dcidDomain, @vcCode, @vcExplain, @vcNvarchar_00)");
                                m.Parameters.AddWithValue("@dcidHeader", dcidHeader);
                                // All six columns are required, and their values are sent as they
                                // are, DBNull included.
                                foreach (string c in new[] { "dcidobject", "dcPrice", "dcidDomain", "vcCode", "vcExplain", "vcNvarchar_00" })
                                    m.Parameters.AddWithValue("@" + c, r[c]);
                                m.ExecuteNonQuery();
                            }
                        if (dtVisitor != null)
                            foreach (DataRow r in dtVisitor.Rows)
                            {
                                // Rows whose bDel holds true are skipped; a DBNull bDel doesn't
                                // match the bool pattern, so that row is saved.
                                if (dtVisitor.Columns.Contains("bDel") && r["bDel"] is bool bDel && bDel)
                                    continue;
                                SqlCommand v = cmd(@"INSERT INTO tblSale_VisitoryFactors (GuidKey, dcidVisitor, dcidSaleHeader, dcidSaleBody, dcPercentVisitory, dcPriceVisitory, vcExplain, dDate, dcidUser)
VALUES (@GuidKey, @dcidVisitor, @dcidSaleHeader, @dcidSaleBody, @dcPercentVisitory, @dcPriceVisitory, @vcExplain, @dDate, @dcidUser)");
                                foreach (string c in new[] { "GuidKey", "dcidVisitor", "dcidSaleBody", "dcPercentVisitory", "dcPriceVisitory", "vcExplain", "dDate", "dcidUser" })
                                    v.Parameters.AddWithValue("@" + c, r[c]);
                                // The header id comes from this save, not from the row, so the
                                // shares of a new invoice point at it.
                                v.Parameters.AddWithValue("@dcidSaleHeader", dcidHeader);
                                v.ExecuteNonQuery();
                            }
                        tr.Commit();
                        // The field is set only after a successful commit, so a failed save leaves
                        // it unchanged.
                        this.dcid = dcidHeader;
                        return dcidHeader;
                    }
                    catch (SqlException ex)
                    {
                        // Any SQL error undoes the header and every child row, shows the message
                        // in an error box, and returns -1.
                        tr.Rollback();
                        ZARA.Message.ShowMessage(ex.Message, "خطای ثبت فاکتور", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return -1;
                    }
                }
            }
        }
    }
}
