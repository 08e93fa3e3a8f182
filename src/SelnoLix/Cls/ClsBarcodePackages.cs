using System.Data;

namespace SelnoLix.Cls
{
    /// <summary>Package barcodes (tblBarcodePackages): one barcode stands for several goods with their counts.</summary>
    public class ClsBarcodePackages
    {
        /// <summary>The goods of a package (dcid, vcName, dcNum) with their price in the given price list.</summary>
        public DataTable GetGoodsByBarcodes(int dcBarcode, int dcidPriceHeader, string vcServerName)
        {
            return ClsParamSql.Select(@"SELECT tkh.dcid, tkh.vcName, bp.dcNum, ISNULL(pb.dcPrice, 0) AS dcPrice
FROM tblBarcodePackages bp
INNER JOIN tblKalaHeader tkh ON tkh.dcid = bp.dcidKala
LEFT JOIN tblSaleKalaPriceBody pb ON pb.dcidKala = bp.dcidKala AND pb.dcidHeader = @dcidPriceHeader
WHERE bp.dcBarcode = @dcBarcode", vcServerName, ClsParamSql.P("dcBarcode", dcBarcode), ClsParamSql.P("dcidPriceHeader", dcidPriceHeader));
        }
    }
}
