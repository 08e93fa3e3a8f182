using System;
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>Goods as the sale screen adds them: by code, with their unit and the unit's secondary (assistant) unit.</summary>
        public class ClsMasterSale
        {
            public int dcid = -1;
            public int dcidUnit;
            public Unit2 clsUnit2;

            /// <summary>A unit's secondary unit (dcidMainUnit2, from the units' dictionary rows).</summary>
            public class Unit2
            {
                public int dcidMainUnit2;
            }

            /// <summary>Reads the goods of a code (its id).</summary>
            public void Fill_ForGrid(string vcCode, bool bByCode2, bool bActiveOnly)
            {
                long n;
                DataTable dt = ClsParamSql.Select("SELECT TOP 1 dcid, ISNULL(dcunit, 0) AS dcunit FROM tblKalaHeader WHERE dcid = @dcid", "",
                    ClsParamSql.P("dcid", long.TryParse(vcCode, out n) ? n : -1));
                DataRow r = dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
                dcid = r == null ? -1 : Convert.ToInt32(r["dcid"]);
                dcidUnit = r == null ? 0 : Convert.ToInt32(r["dcunit"]);
            }

            /// <summary>The unit's secondary unit; none (null) when it has none.</summary>
            public void Fill_Unit2(int dcidUnit)
            {
                object n = ClsParamSql.Scalar("SELECT dcidParent FROM tblDictionary WHERE dcid = @dcid AND dcidDomain = @dcidDomain", "",
                    ClsParamSql.P("dcid", dcidUnit), ClsParamSql.P("dcidDomain", (int)ClsSyConstants.enuConstant.واحد));
                clsUnit2 = n == null || n == DBNull.Value || Convert.ToInt32(n) <= 0 ? null : new Unit2 { dcidMainUnit2 = Convert.ToInt32(n) };
            }
        }
    }
}
