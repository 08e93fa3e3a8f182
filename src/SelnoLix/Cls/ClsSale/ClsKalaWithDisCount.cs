using System;
using System.Data;
using System.Linq;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>Goods that carry a row discount in the active default row-discount list.</summary>
        public class ClsKalaWithDisCount
        {
            /// <summary>The total of the rows (dcidKala, dcPrice) whose goods are in the active default row-discount list.</summary>
            public static decimal GetPriceOfSale(DataTable dtRows)
            {
                if (dtRows == null || dtRows.Rows.Count == 0)
                    return 0;
                string vcIds = string.Join(",", dtRows.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["dcidKala"])).Distinct());
                DataTable dtWith = ClsParamSql.Select(@"SELECT DISTINCT gk.dcidKala FROM tblGiftKalaSettingBody gk
INNER JOIN tblGiftKalaSettingHeader gh ON gh.dcid = gk.dcidHeader
WHERE gh.bActive = 1 AND gh.bDefault = 1 AND ISNULL(gh.bDel, 0) = 0 AND gk.dcidKala IN (SELECT CAST(value AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcIds, ','))", "",
                    ClsParamSql.P("vcIds", vcIds));
                var with = dtWith.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["dcidKala"])).ToList();
                return dtRows.Rows.Cast<DataRow>().Where(r => with.Contains(Convert.ToInt32(r["dcidKala"]))).Sum(r => Convert.ToDecimal(r["dcPrice"]));
            }
        }
    }
}
