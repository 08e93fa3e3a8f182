using System;
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>A stored card (tblCart: name, code, colour in vcImage).</summary>
        public class ClsCart
        {
            public int dcid = -1;
            public string vcCode = "";
            public string vcName = "";
            public string vcImage = "";

            public void Fill(int dcid)
            {
                ResetProperties();
                DataTable dt = ClsParamSql.Select("SELECT dcid, vcCode, vcName, vcImage FROM tblCart WHERE dcid = @dcid", "", ClsParamSql.P("dcid", dcid));
                if (dt == null || dt.Rows.Count == 0)
                    return;
                this.dcid = Convert.ToInt32(dt.Rows[0]["dcid"]);
                vcCode = dt.Rows[0]["vcCode"].ToString();
                vcName = dt.Rows[0]["vcName"].ToString();
                vcImage = dt.Rows[0]["vcImage"].ToString();
            }

            public void ResetProperties()
            {
                dcid = -1;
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
