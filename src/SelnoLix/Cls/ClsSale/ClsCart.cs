/*
 * Reads cards from tblCart: Fill loads one card's code, name and image text into the fields, and
 * SelectAllComBo lists them for a combo.
 */
using System;
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>A stored card (tblCart: name, code, colour in vcImage).</summary>
        public class ClsCart
        {
            public string vcCode = "";
            public string vcName = "";
            public string vcImage = "";

            public void Fill(int dcid)
            {
                // Clearing first means an id with no row leaves the fields empty rather than
                // holding the previous card.
                ResetProperties();
                DataTable dt = ClsParamSql.Select("SELECT vcCode, vcName, vcImage FROM tblCart WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                if (dt == null || dt.Rows.Count == 0)
                    return;
                vcCode = dt.Rows[0]["vcCode"].ToString();
                vcName = dt.Rows[0]["vcName"].ToString();
                vcImage = dt.Rows[0]["vcImage"].ToString();
            }

            public void ResetProperties()
            {
                vcCode = vcName = vcImage = "";
            }

            /// <summary>The cards for a combo (dcid, vcName).</summary>
            public DataTable SelectAllComBo()
            {
                return ClsParamSql.Select("SELECT dcid, vcName FROM tblCart ORDER BY dcid", "");
            }
        }
    }
}
