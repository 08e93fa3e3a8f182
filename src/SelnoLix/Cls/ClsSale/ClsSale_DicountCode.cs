/*
 * Keeps discount codes in tblSale_DicountCode, checks a typed code at sale time and records each
 * use in tblSale_DicountCodeUsed. Fill and Write move one code between its row and the public
 * fields; Write inserts when dcid is -1. CheckCode enforces dcNumBuy by counting the rows that
 * SaveIntoServer inserts for the code's GuidCode, so a check that is never followed by
 * SaveIntoServer uses nothing up. ReportDiscountCode joins those use rows back to the code and the
 * invoice.
 */
using System;
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>Discount codes (tblSale_DicountCode, one row a code, keyed by GuidCode) and their use on invoices.</summary>
        public class ClsSale_DicountCode
        {
            /// <summary>
            /// -1 until the code is stored; it also selects the INSERT branch in Write.
            /// </summary>
            public int dcid = -1;
            /// <summary>
            /// The key that use rows and client rows point to; Write sets it only on insert, and
            /// the UPDATE never changes it.
            /// </summary>
            public Guid GuidCode = Guid.Empty;
            public string vcName = "";
            public string vcCode = "";
            public decimal dcPercentDiscount;
            public decimal dcmaxDiscount;
            /// <summary>
            /// New codes default to today for both ends, which CheckCode treats as valid for that
            /// whole day.
            /// </summary>
            public DateTime startDate = DateTime.Today;
            public DateTime endDate = DateTime.Today;
            /// <summary>How many times the code may be used (0: no limit).</summary>
            public int dcNumBuy;
            /// <summary>Any customer may use it; otherwise only the customers it was given to.</summary>
            public bool bIsPublice;
            public bool bEnable = true;

            public void Fill(int dcid)
            {
                DataTable dt = ClsParamSql.Select("SELECT * FROM tblSale_DicountCode WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                // With no row only dcid is reset to -1; the other fields keep whatever they held
                // before.
                if (dt == null || dt.Rows.Count == 0)
                {
                    this.dcid = -1;
                    return;
                }
                DataRow r = dt.Rows[0];
                this.dcid = Convert.ToInt32(r["dcid"]);
                // The cast needs the column to come back as a uniqueidentifier.
                GuidCode = r["GuidCode"] == DBNull.Value ? Guid.Empty : (Guid)r["GuidCode"];
                vcName = r["vcName"].ToString();
                vcCode = r["vcCode"].ToString();
                dcPercentDiscount = r["dcPercentDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPercentDiscount"]);
                dcmaxDiscount = r["dcmaxDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcmaxDiscount"]);
                // NULL dates read as today.
                startDate = r["startDate"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(r["startDate"]);
                endDate = r["endDate"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(r["endDate"]);
                dcNumBuy = r["dcNumBuy"] == DBNull.Value ? 0 : Convert.ToInt32(r["dcNumBuy"]);
                bIsPublice = r["bIsPublice"] != DBNull.Value && Convert.ToBoolean(r["bIsPublice"]);
                // A NULL bEnable reads as false, although a new object starts with true.
                bEnable = r["bEnable"] != DBNull.Value && Convert.ToBoolean(r["bEnable"]);
            }

            /// <summary>Inserts (dcid -1, with a new GuidCode) or updates the code.</summary>
            public bool Write()
            {
                // A new GUID is made only on the insert path, before the parameters are built from
                // it.
                if (dcid == -1)
                    GuidCode = Guid.NewGuid();
                // The insert also stores bExpire 0, the server time as dDate and the signed-in
                // user from ClsSyConstants.dcidUser.
                ClsParamSql.Execute(dcid == -1
                    ? @"INSERT INTO tblSale_DicountCode (GuidCode, vcName, vcCode, dcPercentDiscount, dcmaxDiscount, startDate, endDate, dcNumBuy, bIsPublice, bEnable, bExpire, dDate, dcidUser)
VALUES (@GuidCode, @vcName, @vcCode, @dcPercentDiscount, @dcmaxDiscount, @startDate, @endDate, @dcNumBuy, @bIsPublice, @bEnable, 0, GETDATE(), @dcidUser)"
                    : @"UPDATE tblSale_DicountCode SET vcName = @vcName, vcCode = @vcCode, dcPercentDiscount = @dcPercentDiscount, dcmaxDiscount = @dcmaxDiscount, startDate = @startDate,
  endDate = @endDate, dcNumBuy = @dcNumBuy, bIsPublice = @bIsPublice, bEnable = @bEnable WHERE dcid = @dcid", "",
                    ClsParamSql.P("dcid", dcid), ClsParamSql.P("GuidCode", GuidCode), ClsParamSql.P("vcName", vcName ?? ""), ClsParamSql.P("vcCode", vcCode ?? ""),
                    ClsParamSql.P("dcPercentDiscount", dcPercentDiscount), ClsParamSql.P("dcmaxDiscount", dcmaxDiscount), ClsParamSql.P("startDate", startDate.Date),
                    ClsParamSql.P("endDate", endDate.Date), ClsParamSql.P("dcNumBuy", dcNumBuy), ClsParamSql.P("bIsPublice", bIsPublice), ClsParamSql.P("bEnable", bEnable),
                    ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser));
                return true;
            }

            /// <summary>
            /// A code typed on an invoice: the code's GuidCode when it may be used now by the customer
            /// (enabled, in its dates, its uses not run out, public or given to the customer), with the
            /// discount it gives on dcPrice (its percent, at most its maximum when one is set);
            /// Guid.Empty (and no discount) otherwise.
            /// </summary>
            public static Guid CheckCode(string vcCode, int dcidClient, DateTime dDate, decimal dcPrice, out decimal dcDiscount)
            {
                dcDiscount = 0;
                // The code must be enabled, and dDate must be on or after startDate and before the
                // day after endDate. If dcNumBuy is 3 and three use rows exist, the code is
                // refused. Because of TOP 1 with no ORDER BY, which row matches is not fixed when
                // several share a vcCode.
                DataTable dt = ClsParamSql.Select(@"SELECT TOP 1 t.GuidCode, t.dcPercentDiscount, t.dcmaxDiscount FROM tblSale_DicountCode t
WHERE t.vcCode = @vcCode AND ISNULL(t.bEnable, 0) = 1 AND @dDate >= t.startDate AND @dDate < DATEADD(DAY, 1, t.endDate)
  AND (ISNULL(t.dcNumBuy, 0) = 0 OR (SELECT COUNT(*) FROM tblSale_DicountCodeUsed u WHERE u.GuidCode = t.GuidCode) < t.dcNumBuy)
  AND (ISNULL(t.bIsPublice, 0) = 1 OR EXISTS (SELECT 1 FROM tblSale_DicountCodeClient c WHERE c.GuidCode = t.GuidCode AND c.dcidClient = @dcidClient))", "",
                    ClsParamSql.P("vcCode", (vcCode ?? "").Trim()), ClsParamSql.P("dDate", dDate), ClsParamSql.P("dcidClient", dcidClient));
                if (dt == null || dt.Rows.Count == 0)
                    return Guid.Empty;
                DataRow r = dt.Rows[0];
                decimal dcPercent = r["dcPercentDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPercentDiscount"]);
                decimal dcMax = r["dcmaxDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcmaxDiscount"]);
                // Example: a price of 1,250,000 at 10 percent gives 125,000. Math.Round rounds
                // halves to even, so 125 at 10 percent (12.5) gives 12.
                dcDiscount = Math.Round(dcPrice * dcPercent / 100, 0);
                // A maximum of 0 means no cap. With a maximum of 100,000, the 125,000 above
                // becomes 100,000.
                if (dcMax > 0 && dcDiscount > dcMax)
                    dcDiscount = dcMax;
                return (Guid)r["GuidCode"];
            }

            /// <summary>Every code.</summary>
            public static DataTable select(Guid gidCode)
            {
                // Lists every code, numbered newest dcid first. The creation date is passed
                // through fn_MiladiToShamsi, and the creator's name is empty when no user row
                // matches.
                return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY t.dcid DESC) AS dcRow, t.GuidCode, t.dcid, ISNULL(tu.vcLName, '') AS flName,
       dbo.fn_MiladiToShamsi(t.dDate, 0) AS vcDate, t.vcName, t.bEnable
FROM tblSale_DicountCode t
LEFT JOIN tblUsers tu ON tu.dcid = t.dcidUser", "");
            }

            /// <summary>Records that the code was used on the sale invoice.</summary>
            public static bool SaveIntoServer(Guid gidCode, int dcidSaleHeader)
            {
                // Adds one use row each call, with no check that the code is still valid; these
                // rows are what CheckCode counts against dcNumBuy.
                ClsParamSql.Execute(@"INSERT INTO tblSale_DicountCodeUsed (GuidCode, dcidSaleHeader, dDate, dcidUser) VALUES (@GuidCode, @dcidSaleHeader, GETDATE(), @dcidUser)", "",
                    ClsParamSql.P("GuidCode", gidCode), ClsParamSql.P("dcidSaleHeader", dcidSaleHeader), ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser));
                return true;
            }

            /// <summary>The codes used on invoices between two dates.</summary>
            public static DataTable ReportDiscountCode(DateTime dStart, DateTime dEnd)
            {
                // Matches uses by calendar day, with both ends included. The INNER JOIN to
                // tblSaleHeader leaves out uses whose invoice row is not found, and shop and user
                // names are empty when their rows are absent.
                return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY u.dDate) AS dcRow, t.bIsPublice, t.vcCode, dbo.fn_MiladiToShamsi(t.startDate, 0) AS startDate,
       dbo.fn_MiladiToShamsi(t.endDate, 0) AS endDate, t.bExpire, t.dcNumBuy, t.dcPercentDiscount, t.dcmaxDiscount, t.vcName, sh.dcidClient,
       ISNULL(tu.vcLName, '') AS flNameUser, sh.dcNumFactor, ISNULL(ts.vcName, '') AS vcsaleRoom, dbo.fn_MiladiToShamsi(u.dDate, 0) AS vcDate
FROM tblSale_DicountCodeUsed u
INNER JOIN tblSale_DicountCode t ON t.GuidCode = u.GuidCode
INNER JOIN tblSaleHeader sh ON sh.dcid = u.dcidSaleHeader
LEFT JOIN tblUsers tu ON tu.dcid = u.dcidUser
LEFT JOIN tblStock ts ON ts.dcid = sh.dcidSys
WHERE CAST(u.dDate AS DATE) BETWEEN @dStart AND @dEnd", "", ClsParamSql.P("dStart", dStart.Date), ClsParamSql.P("dEnd", dEnd.Date));
            }
        }
    }
}
