using System;
using System.Data;

namespace SelnoLix.Cls
{
    /// <summary>
    /// Rows of stock documents (tblIn_OutBody) and the stock of goods they give: receipts into a
    /// stock less issues from it (documents from the permanent stage on), less what the stock's
    /// sale invoices sold (returns add back).
    /// </summary>
    public class ClsIn_OutBody
    {
        private const string vcRemaind = @"(SELECT ISNULL(SUM(CASE WHEN h.dcidReciver = @dcidStock THEN b.dcNum ELSE 0 END), 0) - ISNULL(SUM(CASE WHEN h.dcidSender = @dcidStock THEN b.dcNum ELSE 0 END), 0)
   FROM tblIn_OutBody b INNER JOIN tblIn_OutHeader h ON h.dcid = b.dcidHeader
   WHERE b.dcidkala = tkh.dcid AND ISNULL(h.bDel, 0) = 0 AND h.dcDomainFlag >= @dcFlag)
 - (SELECT ISNULL(SUM(CASE WHEN sh.dcidDomain IN (@dcBack, @dcBackOmde) THEN -sb.dcNum ELSE sb.dcNum END), 0)
   FROM tblSaleBody sb INNER JOIN tblSaleHeader sh ON sh.dcid = sb.dcidHeader
   WHERE sb.dcidKala = tkh.dcid AND sh.dcidSys = @dcidStock)";

        private static System.Data.SqlClient.SqlParameter[] StockParams(long dcidKala, int dcidStock)
        {
            return new[] { ClsParamSql.P("dcidKala", dcidKala), ClsParamSql.P("dcidStock", dcidStock), ClsParamSql.P("dcFlag", (int)ClsSyConstants.enuSave.ثبت_دائم),
                ClsParamSql.P("dcBack", (int)ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش), ClsParamSql.P("dcBackOmde", (int)ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده) };
        }

        /// <summary>The goods' stock in one stock and its name; null (and "") when there are no such goods.</summary>
        public static float? Count_Kala_ForSaLe(long dcidKala, int dcidStock, out string vcName)
        {
            DataTable dt = ClsParamSql.Select("SELECT tkh.vcName, " + vcRemaind + " AS dcRemaind FROM tblKalaHeader tkh WHERE tkh.dcid = @dcidKala", "", StockParams(dcidKala, dcidStock));
            if (dt == null || dt.Rows.Count == 0)
            {
                vcName = "";
                return null;
            }
            vcName = dt.Rows[0]["vcName"].ToString();
            return dt.Rows[0]["dcRemaind"] == DBNull.Value ? 0f : Convert.ToSingle(dt.Rows[0]["dcRemaind"]);
        }

        /// <summary>
        /// The goods' sale price in a price list on a date (dcidKala, vcName, dcPrice,
        /// dcPercentDiscount, dcDiscount, FinalPrice), its stock in one stock (null when there are
        /// no such goods) and its sale flags.
        /// </summary>
        public static DataTable Count_Kala_ForSaLe_WithPrice(long dcidKala, int dcidStock, int dcidPriceHeader, DateTime dDate, out float? dcRemaind,
            out bool bChangeablePriceInSale, out int dcType, out bool bOrderPoint, out decimal dcOrderPoint, out bool bHaveTax)
        {
            var p = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>(StockParams(dcidKala, dcidStock));
            p.Add(ClsParamSql.P("dcidPriceHeader", dcidPriceHeader));
            p.Add(ClsParamSql.P("dDate", dDate.Date));
            DataTable dt = ClsParamSql.Select(@"SELECT tkh.dcid AS dcidKala, tkh.vcName, ISNULL(pb.dcPrice, 0) AS dcPrice, ISNULL(pb.dcPercentDiscount, 0) AS dcPercentDiscount,
       ISNULL(pb.dcDiscount, 0) AS dcDiscount, ISNULL(pb.dcPrice, 0) - ISNULL(pb.dcDiscount, 0) AS FinalPrice,
       " + vcRemaind + @" AS dcRemaind, ISNULL(tkh.bChangeablePriceInSale, 0) AS bChangeablePriceInSale, ISNULL(tkh.dcType, 0) AS dcType,
       ISNULL(tkh.dcOrderPoint, 0) AS dcOrderPoint, ISNULL(tkh.bHaveTax, 0) AS bHaveTax
FROM tblKalaHeader tkh
OUTER APPLY (SELECT TOP 1 b.dcPrice, b.dcPercentDiscount, b.dcDiscount FROM tblSaleKalaPriceBody b
             WHERE b.dcidHeader = @dcidPriceHeader AND b.dcidKala = tkh.dcid AND ISNULL(b.bDel, 0) = 0 AND ISNULL(b.dActiveDate, @dDate) <= @dDate
             ORDER BY b.dActiveDate DESC, b.dcid DESC) pb
WHERE tkh.dcid = @dcidKala", "", p.ToArray());
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            dcRemaind = r == null ? (float?)null : r["dcRemaind"] == DBNull.Value ? 0f : Convert.ToSingle(r["dcRemaind"]);
            bChangeablePriceInSale = r != null && Convert.ToBoolean(r["bChangeablePriceInSale"]);
            dcType = r == null ? 0 : Convert.ToInt32(r["dcType"]);
            dcOrderPoint = r == null ? 0 : Convert.ToDecimal(r["dcOrderPoint"]);
            bOrderPoint = r != null && dcRemaind.HasValue && dcOrderPoint > 0 && (decimal)dcRemaind.Value <= dcOrderPoint;
            bHaveTax = r != null && Convert.ToBoolean(r["bHaveTax"]);
            if (dt != null)
                foreach (string c in new[] { "dcRemaind", "bChangeablePriceInSale", "dcType", "dcOrderPoint", "bHaveTax" })
                    dt.Columns.Remove(c);
            return dt;
        }

        /// <summary>
        /// How many of the goods may still be returned: what invoices of the sale kind sold up to
        /// the date, less what was returned.
        /// </summary>
        public static decimal Count_Kala_ForBackSale(long dcidKala, DateTime dDate, ClsSyConstants.enuSaleOrBackSale enuSale)
        {
            bool bOmde = enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده;
            object n = ClsParamSql.Scalar(@"SELECT ISNULL(SUM(CASE WHEN sh.dcidDomain = @dcSale THEN sb.dcNum ELSE -sb.dcNum END), 0)
FROM tblSaleBody sb INNER JOIN tblSaleHeader sh ON sh.dcid = sb.dcidHeader
WHERE sb.dcidKala = @dcidKala AND sh.dcidDomain IN (@dcSale, @dcBack) AND CAST(sh.dDateFactor AS DATETIME) + CAST(ISNULL(sh.vcTimeFactor, '00:00') AS DATETIME) <= @dDate", "",
                ClsParamSql.P("dcidKala", dcidKala), ClsParamSql.P("dDate", dDate),
                ClsParamSql.P("dcSale", (int)(bOmde ? ClsSyConstants.enuSaleOrBackSale.فروش_عمده : ClsSyConstants.enuSaleOrBackSale.فروش)),
                ClsParamSql.P("dcBack", (int)(bOmde ? ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده : ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش)));
            return n == null || n == DBNull.Value ? 0 : Convert.ToDecimal(n);
        }

        /// <summary>
        /// A goods' turnover up to a date in the stocks given ("id,id"; all when empty): each stock
        /// document and sale row with its quantity in or out and the running stock, priced the way
        /// enuKind says (procedure Proc_Stock_GardeshKala).
        /// </summary>
        public static DataTable GetGardeshKala(int dcidKala, string vcStockIds, DateTime dTo, int dcKindCalc)
        {
            return ClsParamSql.Proc("Proc_Stock_GardeshKala", ClsParamSql.P("@dcidKala", dcidKala), ClsParamSql.P("@vcIdStocks", vcStockIds ?? ""),
                ClsParamSql.P("@dTo", dTo), ClsParamSql.P("@dcKindCalc", dcKindCalc));
        }

        /// <summary>The goods (dcidKala) of stock documents given as "id,id".</summary>
        public DataTable SelectAll_justdcidKala(string vcidHeader)
        {
            return ClsParamSql.Select("SELECT b.dcidkala AS dcidKala FROM tblIn_OutBody b WHERE b.dcidHeader IN (SELECT CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcidHeader, ',') t)", "",
                ClsParamSql.P("vcidHeader", vcidHeader ?? ""));
        }
    }
}
