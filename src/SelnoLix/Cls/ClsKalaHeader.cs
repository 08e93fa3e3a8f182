/*
 * Reads and updates goods records. Fill and GetKalaName read one goods row by id, GetdcidKala
 * finds an id by its second code, and DisableEnable switches a list of goods on or off for sale.
 * The remaining methods pass goods ids to SQL Server as table-valued parameters: for a price
 * breakdown by property, for the moving-average procedure and for the pending-request and property
 * queries. Ids builds the id table they share. An empty id table means every request in
 * GetRequestOfDynamicAVG but no goods at all in Get_PropertiesKala.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>Goods (tblKalaHeader) and their properties (tblKalaBody: set/subset rows).</summary>
    public class ClsKalaHeader
    {
        /// <summary>
        /// -1 means no goods are loaded; Fill sets it back to -1 when the id has no row.
        /// </summary>
        public int dcid = -1;
        public string vcName = "";
        public int dcType;
        public bool bHaveTax;
        public bool bChangeablePriceInSale;

        public void Fill(long dcidKala)
        {
            // ISNULL in the SQL means dcType and both flags never reach Convert as DBNull. A NULL
            // vcName turns into "" through ToString.
            DataTable dt = ClsParamSql.Select("SELECT dcid, vcName, ISNULL(dcType, 0) AS dcType, ISNULL(bHaveTax, 0) AS bHaveTax, ISNULL(bChangeablePriceInSale, 0) AS bChangeablePriceInSale FROM tblKalaHeader WHERE dcid = @dcid", "",
                ClsParamSql.P("dcid", dcidKala));
            // r is null when nothing matched. Every field then gets its default, so the values of
            // a goods loaded earlier don't linger.
            DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
            dcid = r == null ? -1 : Convert.ToInt32(r["dcid"]);
            vcName = r == null ? "" : r["vcName"].ToString();
            dcType = r == null ? 0 : Convert.ToInt32(r["dcType"]);
            // The r != null test comes first, so Convert never runs on a missing row.
            bHaveTax = r != null && Convert.ToBoolean(r["bHaveTax"]);
            bChangeablePriceInSale = r != null && Convert.ToBoolean(r["bChangeablePriceInSale"]);
        }

        /// <summary>
        /// Uses no instance state. ExecuteScalar gives null when no row matches and DBNull when
        /// vcName is NULL; both come back as "".
        /// </summary>
        public string GetKalaName(int dcidKala)
        {
            object n = ClsParamSql.Scalar("SELECT vcName FROM tblKalaHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcidKala));
            return n == null || n == DBNull.Value ? "" : n.ToString();
        }

        /// <summary>The goods' id of a second code (vcCode_2); 0 when no goods carry it.</summary>
        public static long GetdcidKala(string vcCode)
        {
            // A null code is searched as "", and surrounding spaces are trimmed, so " A1 " finds
            // A1. When several goods share the code, TOP 1 returns one of them.
            object n = ClsParamSql.Scalar("SELECT TOP 1 dcid FROM tblKalaHeader WHERE vcCode_2 = @vcCode", "", ClsParamSql.P("vcCode", (vcCode ?? "").Trim()));
            return n == null || n == DBNull.Value ? 0 : Convert.ToInt64(n);
        }

        /// <summary>Turns goods ("id,id") on or off for sale.</summary>
        public static bool DisableEnable(string vcIds, bool bEnable)
        {
            // A null or blank list returns false without touching the database. Otherwise the
            // result is true however many rows change.
            if ((vcIds ?? "").Trim() == "")
                return false;
            // The function splits the list on commas, and each piece is cast to INT, so "12,15"
            // updates goods 12 and 15. A piece that isn't a number makes the cast fail, and
            // Execute throws.
            ClsParamSql.Execute("UPDATE tblKalaHeader SET bEnable = @bEnable WHERE dcid IN (SELECT CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcIds, ',') t)", "",
                ClsParamSql.P("bEnable", bEnable), ClsParamSql.P("vcIds", vcIds));
            return true;
        }

        /// <summary>
        /// The invoice's goods (dcidGood, dcPrice) added up by the value of each of their
        /// properties: vcNameSet (property), vcNameSubSet (value), dcPrice (total).
        /// </summary>
        public static DataTable GetPriceByProperties(DataTable dtGoods)
        {
            // The columns are in the order of dbo.type_KalaPrice, because a structured parameter's
            // columns are matched by position.
            DataTable t = new DataTable();
            t.Columns.Add("dcidKala", typeof(int));
            t.Columns.Add("dcPrice", typeof(decimal));
            // A null table sends an empty parameter, and the query then returns no rows.
            if (dtGoods != null)
                foreach (DataRow r in dtGoods.Rows)
                    t.Rows.Add(Convert.ToInt32(r["dcidGood"]), Convert.ToDecimal(r["dcPrice"]));
            // Each goods row joins every property row of its goods, so its price counts once per
            // property. For example, goods 7 at 100 with colour=red and size=L gives (colour, red,
            // 100) and (size, L, 100). Goods with no tblKalaBody rows drop out through the inner
            // join, and a goods listed twice adds its price twice.
            return ClsParamSql.Select(@"SELECT s.vcName AS vcNameSet, ss.vcName AS vcNameSubSet, SUM(g.dcPrice) AS dcPrice
FROM @tblGoods g
INNER JOIN tblKalaBody tkb ON tkb.dcidKalaHeader = g.dcidKala
INNER JOIN tblDictionary s ON s.dcid = tkb.dcidSet
INNER JOIN tblDictionary ss ON ss.dcid = tkb.dcidSubSet
GROUP BY s.vcName, ss.vcName
ORDER BY s.vcName, ss.vcName", "", new SqlParameter("@tblGoods", SqlDbType.Structured) { TypeName = "dbo.type_KalaPrice", Value = t });
        }

        /// <summary>Brings the moving average buy price of the goods given (all when empty) up to date (procedure Proc_Stock_Update_DynamicAVG).</summary>
        public static bool Update_DynamicAVG(DataTable tblKalaIds)
        {
            // Only SqlException is caught: its message is shown and false is returned. Any other
            // exception reaches the caller.
            try
            {
                // CommandTimeout 0 lets the procedure run with no time limit.
                using (connectin cn = new connectin())
                using (SqlCommand cmd = new SqlCommand("Proc_Stock_Update_DynamicAVG", cn.returned()) { CommandType = CommandType.StoredProcedure, CommandTimeout = 0 })
                {
                    cmd.Parameters.Add(Ids(tblKalaIds));
                    cn.open();
                    cmd.ExecuteNonQuery();
                    cn.close();
                }
                return true;
            }
            catch (SqlException ex)
            {
                ZARA.Message.ShowMessage(ex.Message);
                return false;
            }
        }

        private static SqlParameter Ids(DataTable tblIds)
        {
            DataTable t = new DataTable();
            t.Columns.Add("dcid", typeof(int));
            if (tblIds != null)
                foreach (DataRow r in tblIds.Rows)
                    t.Rows.Add(Convert.ToInt32(r["dcid"]));
            return new SqlParameter("@tblKala", SqlDbType.Structured) { TypeName = "dbo.type_JustDcidTable", Value = t };
        }

        /// <summary>Goods (of the given ids, all when empty) whose dynamic average price waits to be brought up to date.</summary>
        public static DataTable GetRequestOfDynamicAVG(DataTable tblKalaIds)
        {
            // NOT EXISTS is true for an empty id table, so no ids returns every pending request.
            return ClsParamSql.Select(@"SELECT r.dcidKala FROM tblRequestDynamicAVG r
WHERE NOT EXISTS (SELECT 1 FROM @tblKala) OR r.dcidKala IN (SELECT dcid FROM @tblKala)", "", Ids(tblKalaIds));
        }

        /// <summary>The value of one property (set) of the goods given, per goods: dcid, dcidSubSet, vcNameSubSet.</summary>
        public static DataTable Get_PropertiesKala(int dcidSet, DataTable tblIds, int dcidGroup)
        {
            // A dcidGroup of 0 or less turns off the group filter. The IN over @tblKala means an
            // empty id table returns no rows.
            return ClsParamSql.Select(@"SELECT tkb.dcidKalaHeader AS dcid, tkb.dcidSubSet, d.vcName AS vcNameSubSet
FROM tblKalaBody tkb
INNER JOIN tblKalaHeader tkh ON tkh.dcid = tkb.dcidKalaHeader
INNER JOIN tblDictionary d ON d.dcid = tkb.dcidSubSet
WHERE tkb.dcidSet = @dcidSet AND (@dcidGroup <= 0 OR tkh.dcidGroup = @dcidGroup)
  AND tkb.dcidKalaHeader IN (SELECT dcid FROM @tblKala)", "", ClsParamSql.P("dcidSet", dcidSet), ClsParamSql.P("dcidGroup", dcidGroup), Ids(tblIds));
        }
    }
}
