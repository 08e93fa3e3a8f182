/*
 * Keeps a history of goods prices per price list: a price is never overwritten in place by
 * SetPrice or TransferPriceList; instead the current row is marked bDel and a new row dated today
 * is inserted. The current price of a goods in a list is the row not marked bDel with the latest
 * dActiveDate, then the highest dcid, as SelectForSetPrice picks it. Fill and Write load and save
 * one row through the public fields. The static methods work on whole lists, and Select_All and
 * Delete append the caller's own condition text to their SQL.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>
        /// One goods' price in a price list (tblSaleKalaPriceBody), from its active date on; a
        /// replaced price is kept with bDel set.
        /// </summary>
        public class ClsSaleKalaPriceBody
        {
            /// <summary>
            /// -1 means the row is not stored yet, so Write inserts it; Fill also resets it to -1
            /// when the id is not found.
            /// </summary>
            public long dcid = -1;
            public int dcidHeader;
            public int dcidKala;
            public decimal dcPrice;
            public decimal dcPercentDiscount;
            public decimal dcDiscount;
            public bool bDel;
            public DateTime dDate;
            /// <summary>
            /// Null means no active date is set; on update, Write keeps the stored date when this
            /// is null.
            /// </summary>
            public DateTime? dActiveDate;

            /// <summary>Prices of the caller's "where …" with the goods' name.</summary>
            public DataTable Select_All(string vcCondition = "", string vcServerName = "")
            {
                // The condition is appended after the derived table t, so it can filter on the
                // computed columns, e.g. "WHERE FinalPrice > 0 AND bDel = 0". FinalPrice subtracts
                // only dcDiscount, with a null discount taken as 0: a price of 1000 with a
                // discount of 150 gives 850. dcPercentDiscount is not used in it.
                return new select().selected_DataTable(@"SELECT * FROM (SELECT b.dcid, b.dcidHeader, b.dcidKala, tkh.vcName, b.dcPrice, b.dcPercentDiscount, b.dcDiscount,
       b.dcPrice - ISNULL(b.dcDiscount, 0) AS FinalPrice, ISNULL(b.bDel, 0) AS bDel, b.dDate, b.dActiveDate
FROM tblSaleKalaPriceBody b INNER JOIN tblKalaHeader tkh ON tkh.dcid = b.dcidKala) t " + vcCondition, vcServerName);
            }

            public void Fill(long dcid)
            {
                DataTable dt = ClsParamSql.Select("SELECT dcid, dcidHeader, dcidKala, dcPrice, dcPercentDiscount, dcDiscount, bDel, dDate, dActiveDate FROM tblSaleKalaPriceBody WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                // With no matching row, r is null and every field below falls back to its default,
                // so the object looks like a new, unsaved price.
                DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
                this.dcid = r == null ? -1 : Convert.ToInt64(r["dcid"]);
                dcidHeader = r == null ? 0 : Convert.ToInt32(r["dcidHeader"]);
                dcidKala = r == null ? 0 : Convert.ToInt32(r["dcidKala"]);
                dcPrice = r == null || r["dcPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPrice"]);
                dcPercentDiscount = r == null || r["dcPercentDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcPercentDiscount"]);
                dcDiscount = r == null || r["dcDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(r["dcDiscount"]);
                bDel = r != null && r["bDel"] != DBNull.Value && Convert.ToBoolean(r["bDel"]);
                // A missing or null dDate becomes the current time, so a later Write stores a
                // creation time rather than null.
                dDate = r == null || r["dDate"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["dDate"]);
                dActiveDate = r == null || r["dActiveDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["dActiveDate"]);
            }

            /// <summary>Inserts (dcid -1) or updates the price.</summary>
            public bool Write(string vcServerName)
            {
                var p = new[] { ClsParamSql.P("dcid", dcid), ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("dcidKala", dcidKala), ClsParamSql.P("dcPrice", dcPrice),
                    ClsParamSql.P("dcPercentDiscount", dcPercentDiscount), ClsParamSql.P("dcDiscount", dcDiscount), ClsParamSql.P("bDel", bDel), ClsParamSql.P("dDate", dDate),
                    ClsParamSql.P("dActiveDate", dActiveDate) };
                // The dcid parameter is passed to the INSERT too but is not used there. The row's
                // id comes from the table.
                ClsParamSql.Execute(dcid == -1
                    ? "INSERT INTO tblSaleKalaPriceBody (dcidHeader, dcidKala, dcPrice, dcPercentDiscount, dcDiscount, bDel, dDate, dActiveDate) VALUES (@dcidHeader, @dcidKala, @dcPrice, @dcPercentDiscount, @dcDiscount, @bDel, @dDate, @dActiveDate)"
                    : "UPDATE tblSaleKalaPriceBody SET dcidHeader = @dcidHeader, dcidKala = @dcidKala, dcPrice = @dcPrice, dcPercentDiscount = @dcPercentDiscount, dcDiscount = @dcDiscount, bDel = @bDel, dDate = @dDate, dActiveDate = ISNULL(@dActiveDate, dActiveDate) WHERE dcid = @dcid",
                    vcServerName, p);
                return true;
            }

            /// <summary>Marks the prices of the caller's "where …" replaced (bDel).</summary>
            public bool Delete(string vcCondition)
            {
                new IDU().Doing("UPDATE tblSaleKalaPriceBody SET bDel = 1 " + vcCondition);
                return true;
            }

            /// <summary>Removes a list's prices.</summary>
            public bool DeleteAllWithHeader(int dcidHeader, bool bSoft)
            {
                // Rows are removed outright whatever bSoft is, and the query always runs on the
                // default server.
                ClsParamSql.Execute("DELETE FROM tblSaleKalaPriceBody WHERE dcidHeader = @dcidHeader", "",
                    ClsParamSql.P("dcidHeader", dcidHeader));
                return true;
            }

            /// <summary>The goods of a group (all with 0 or less) with their current price in the list (dcidKala, vcName, dcPrice, dcPercentDiscount, dcDiscount).</summary>
            public static DataTable SelectForSetPrice(int dcidHeader, int dcidGroup, string vcServerName)
            {
                // OUTER APPLY keeps goods with no live price in the list; their price columns come
                // back null. Goods with a null bEnable count as enabled, and a dcidGroup of 0 or
                // less skips the group filter.
                return ClsParamSql.Select(@"SELECT tkh.dcid AS dcidKala, tkh.vcName, pb.dcPrice, pb.dcPercentDiscount, pb.dcDiscount
FROM tblKalaHeader tkh
OUTER APPLY (SELECT TOP 1 b.dcPrice, b.dcPercentDiscount, b.dcDiscount FROM tblSaleKalaPriceBody b
             WHERE b.dcidHeader = @dcidHeader AND b.dcidKala = tkh.dcid AND ISNULL(b.bDel, 0) = 0 ORDER BY b.dActiveDate DESC, b.dcid DESC) pb
WHERE (@dcidGroup <= 0 OR tkh.dcidGroup = @dcidGroup) AND ISNULL(tkh.bEnable, 1) = 1
ORDER BY tkh.vcName", vcServerName, ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("dcidGroup", dcidGroup));
            }

            /// <summary>Sets one goods' price in the list from today: the current price is kept as replaced (bDel) and the new one stored.</summary>
            public static bool SetPrice(int dcidHeader, int dcidKala, decimal dcPrice, decimal dcPercentDiscount, decimal dcDiscount, string vcServerName)
            {
                // Both statements run in one batch. Every live row of this goods in this list is
                // marked replaced first, so exactly one live row remains afterwards, dated today.
                // dDate gets the full time and dActiveDate only the date, e.g. 14:30 on a given
                // day gives that day at midnight.
                ClsParamSql.Execute(@"UPDATE tblSaleKalaPriceBody SET bDel = 1 WHERE dcidHeader = @dcidHeader AND dcidKala = @dcidKala AND ISNULL(bDel, 0) = 0;
INSERT INTO tblSaleKalaPriceBody (dcidHeader, dcidKala, dcPrice, dcPercentDiscount, dcDiscount, bDel, dDate, dActiveDate)
VALUES (@dcidHeader, @dcidKala, @dcPrice, @dcPercentDiscount, @dcDiscount, 0, GETDATE(), CAST(GETDATE() AS DATE))", vcServerName,
                    ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("dcidKala", dcidKala), ClsParamSql.P("dcPrice", dcPrice),
                    ClsParamSql.P("dcPercentDiscount", dcPercentDiscount), ClsParamSql.P("dcDiscount", dcDiscount));
                return true;
            }

            /// <summary>
            /// Copies the current prices of one list into another; the destination's prices of those
            /// goods are kept as replaced. Returns how many prices were copied.
            /// </summary>
            public static int TransferPriceList(int dcidSource, int dcidDestination)
            {
                // Only destination prices of goods that also have a live price in the source are
                // retired. Destination goods missing from the source keep their live price. The
                // source rows are then copied with today as their active date.
                object n = ClsParamSql.Scalar(@"UPDATE d SET bDel = 1 FROM tblSaleKalaPriceBody d
WHERE d.dcidHeader = @dcidDestination AND ISNULL(d.bDel, 0) = 0 AND EXISTS (SELECT 1 FROM tblSaleKalaPriceBody s WHERE s.dcidHeader = @dcidSource AND s.dcidKala = d.dcidKala AND ISNULL(s.bDel, 0) = 0);
INSERT INTO tblSaleKalaPriceBody (dcidHeader, dcidKala, dcPrice, dcPercentDiscount, dcDiscount, bDel, dDate, dActiveDate)
SELECT @dcidDestination, s.dcidKala, s.dcPrice, s.dcPercentDiscount, s.dcDiscount, 0, GETDATE(), CAST(GETDATE() AS DATE)
FROM tblSaleKalaPriceBody s WHERE s.dcidHeader = @dcidSource AND ISNULL(s.bDel, 0) = 0;
SELECT @@ROWCOUNT", "", ClsParamSql.P("dcidSource", dcidSource), ClsParamSql.P("dcidDestination", dcidDestination));
                // @@ROWCOUNT reflects the INSERT, the last statement, so the count is the number
                // of copied prices, not the number retired.
                return n == null || n == DBNull.Value ? 0 : Convert.ToInt32(n);
            }

            /// <summary>
            /// Whether the list already holds a price of these goods ("id,id"; all goods when empty)
            /// active after dActiveDate.
            /// </summary>
            public bool Check_ActiveDate(DateTime dActiveDate, int dcidHeader, string vcIdKala, string vcServerName, bool bIncludeSameDay)
            {
                // The comparison is strictly after dActiveDate, and only rows not marked bDel
                // count. An empty or null id list checks every goods in the list. "3,7" checks
                // goods 3 and 7.
                object n = ClsParamSql.Scalar(@"SELECT COUNT(*) FROM tblSaleKalaPriceBody WHERE dcidHeader = @dcidHeader AND ISNULL(bDel, 0) = 0
  AND dActiveDate > @dActiveDate
  AND (@vcIdKala = '' OR dcidKala IN (SELECT CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcIdKala, ',') t))", vcServerName,
                    ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("dActiveDate", dActiveDate), ClsParamSql.P("vcIdKala", vcIdKala ?? ""));
                // Any count above zero means a later price already exists. A null result counts as
                // none.
                return n != null && n != DBNull.Value && Convert.ToInt32(n) > 0;
            }
        }
    }
}
