using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>The rows of a sale invoice (tblSaleBody).</summary>
        public class ClsSaleBody
        {
            /// <summary>One invoice's rows with the goods' name, limits and tax, and the row's visitor.</summary>
            public DataTable Select_All(int dcidHeader)
            {
                return ClsParamSql.Select(@"SELECT tsb.dcid, tsb.dcidKala, tkh.vcName, tkh.dcMin, ISNULL(tkh.dcOrderPoint, 0) AS dcOrderPoint, ISNULL(tkh.bHaveTax, 0) AS bHaveTax, ISNULL(tkh.dcType, 0) AS dcType,
       tsb.dcNum, tsb.dcPrice, tsb.dcPercentDiscount, tsb.dcDiscount, ISNULL(tsb.dcidVisitor, -1) AS dcidVisitor,
       ISNULL(tc.vcFirstName + ' ' + tc.vcLastName, '') AS vcNameVisitor,
       (SELECT TOP 1 bc.vcBarcode FROM tblBase_KalaBarCode bc WHERE bc.dcidKala = tsb.dcidKala) AS Barcode
FROM tblSaleBody tsb
INNER JOIN tblKalaHeader tkh ON tkh.dcid = tsb.dcidKala
LEFT JOIN tblClient tc ON tc.dcid = tsb.dcidVisitor
WHERE tsb.dcidHeader = @dcidHeader
ORDER BY tsb.dcid", "", ClsParamSql.P("dcidHeader", dcidHeader));
            }
        }
    }
}
