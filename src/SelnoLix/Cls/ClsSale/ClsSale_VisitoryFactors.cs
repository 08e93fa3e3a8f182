/*
 * Reads the visitor commission rows of one sale invoice for display, through a single
 * parameterized ClsParamSql.Select query.
 */
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>Visitors' commissions on sale invoices (tblSale_VisitoryFactors).</summary>
        public class ClsSale_VisitoryFactors
        {
            /// <summary>The commissions of one invoice, as the sale screen's visitor grid shows them.</summary>
            public static DataTable GetVisitoryOfOrde(int dcidSaleHeader)
            {
                // The LEFT JOINs keep rows whose visitor or user is missing; ISNULL turns a
                // missing name into an empty string. dcRow numbers the rows by their dcid.
                return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY v.dcid) AS dcRow, ISNULL(tc.vcFirstName + ' ' + tc.vcLastName, '') AS vcName,
       v.dcPriceFactor, v.dcPercentVisitory, v.dcidKala, v.dcPriceVisitory, v.dcRealPriceVisitory,
       dbo.fn_MiladiToShamsi(v.dDate, 0) AS vcDate, v.vcExplain, ISNULL(tu.vcLName, '') AS flNameUser, v.dcidVisitor
FROM tblSale_VisitoryFactors v
LEFT JOIN tblClient tc ON tc.dcid = v.dcidVisitor
LEFT JOIN tblUsers tu ON tu.dcid = v.dcidUser
WHERE v.dcidSaleHeader = @dcidSaleHeader", "", ClsParamSql.P("dcidSaleHeader", dcidSaleHeader));
            }
        }
    }
}
