/*
 * Reads, writes and deletes one sale price list row of tblSaleKalaPriceHeader through its public
 * fields, and keeps the customer groups linked to a list in tblRelationSalePriceToCustomerGroup.
 * Fill copies a row into the fields and Write sends the same fields back. Write inserts when dcid
 * is -1 and updates otherwise, so Fill, then edits, then Write updates the row that was read. The
 * group methods are static and take the list's dcid directly.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>A sale price list (tblSaleKalaPriceHeader): name, dates, active and default flags.</summary>
        public class ClsSaleKalaPriceHeader
        {
            /// <summary>
            /// -1 marks a list not stored yet; Write inserts then and puts the new identity here.
            /// </summary>
            public int dcid = -1;
            public string vcName = "";
            public DateTime? dFromDate;
            public DateTime? dToDate;
            public bool bDefault;
            public string vcExplain = "";
            public bool bActive;

            /// <summary>
            /// vcCondition is appended as written after the table name, so it must be a whole
            /// clause such as a WHERE; empty returns every row.
            /// </summary>
            public DataTable Select_All(string vcCondition = "", string vcServerName = "")
            {
                return new select().selected_DataTable("SELECT dcid, vcName, dFromDate, dToDate, bDefault, vcExplain, bActive FROM tblSaleKalaPriceHeader " + vcCondition, vcServerName);
            }

            public void Fill(int dcid)
            {
                DataTable dt = ClsParamSql.Select("SELECT dcid, vcName, dFromDate, dToDate, bDefault, vcExplain, bActive FROM tblSaleKalaPriceHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                // With no row, r is null and each field below falls back to its default, dcid to
                // -1, so a later Write would insert a new list.
                DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
                this.dcid = r == null ? -1 : Convert.ToInt32(r["dcid"]);
                vcName = r == null ? "" : r["vcName"].ToString();
                // A NULL date stays null instead of becoming a default date.
                dFromDate = r == null || r["dFromDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["dFromDate"]);
                dToDate = r == null || r["dToDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["dToDate"]);
                // A NULL column and a missing row both read as false.
                bDefault = r != null && r["bDefault"] != DBNull.Value && Convert.ToBoolean(r["bDefault"]);
                vcExplain = r == null ? "" : r["vcExplain"].ToString();
                bActive = r != null && r["bActive"] != DBNull.Value && Convert.ToBoolean(r["bActive"]);
            }

            /// <summary>Inserts (dcid -1) or updates the list; returns its dcid.</summary>
            public int Write(string vcServerName = "")
            {
                var p = new[] { ClsParamSql.P("dcid", dcid), ClsParamSql.P("vcName", vcName ?? ""), ClsParamSql.P("dFromDate", dFromDate), ClsParamSql.P("dToDate", dToDate),
                    ClsParamSql.P("bDefault", bDefault), ClsParamSql.P("vcExplain", vcExplain ?? ""), ClsParamSql.P("bActive", bActive) };
                if (dcid == -1)
                {
                    // SCOPE_IDENTITY gives the identity made by this INSERT in this batch; the
                    // @dcid parameter in p is not used by the insert.
                    object id = ClsParamSql.Scalar("INSERT INTO tblSaleKalaPriceHeader (vcName, dFromDate, dToDate, bDefault, vcExplain, bActive) VALUES (@vcName, @dFromDate, @dToDate, @bDefault, @vcExplain, @bActive); SELECT CAST(SCOPE_IDENTITY() AS INT)", vcServerName, p);
                    // With no identity back, dcid stays -1, so another Write would insert again.
                    dcid = id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
                    return dcid;
                }
                ClsParamSql.Execute("UPDATE tblSaleKalaPriceHeader SET vcName = @vcName, dFromDate = @dFromDate, dToDate = @dToDate, bDefault = @bDefault, vcExplain = @vcExplain, bActive = @bActive WHERE dcid = @dcid", vcServerName, p);
                return dcid;
            }

            /// <summary>The customer groups a price list is linked to (dcidGroup).</summary>
            public static DataTable GetCustomerGroups(int dcidHeader)
            {
                return ClsParamSql.Select("SELECT dcidGroup FROM tblRelationSalePriceToCustomerGroup WHERE dcidHeader = @dcidHeader", "", ClsParamSql.P("dcidHeader", dcidHeader));
            }

            /// <summary>Links the price list to exactly the customer groups given ("id,id").</summary>
            public static bool SaveCustomerGroups(int dcidHeader, string vcIdGroups)
            {
                // Both statements run in one batch: every link of the list is deleted, then one
                // row is inserted for each value the split function yields. Empty values are
                // skipped, and an empty or null vcIdGroups leaves the list with no groups.
                ClsParamSql.Execute(@"DELETE FROM tblRelationSalePriceToCustomerGroup WHERE dcidHeader = @dcidHeader;
INSERT INTO tblRelationSalePriceToCustomerGroup (dcidHeader, dcidGroup)
SELECT @dcidHeader, CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(@vcIds, ',') t WHERE t.[Value] <> ''", "",
                    ClsParamSql.P("dcidHeader", dcidHeader), ClsParamSql.P("vcIds", vcIdGroups ?? ""));
                return true;
            }

            public bool Delete(int dcid)
            {
                // Only the header row is deleted here; this statement does not touch
                // tblRelationSalePriceToCustomerGroup.
                ClsParamSql.Execute("DELETE FROM tblSaleKalaPriceHeader WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                return true;
            }
        }
    }
}
