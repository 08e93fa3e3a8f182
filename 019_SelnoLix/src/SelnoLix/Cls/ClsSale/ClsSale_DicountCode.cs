using System;
using System.Data;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>Discount codes (tblSale_DicountCode, one row a code, keyed by GuidCode) and their use on invoices.</summary>
        public class ClsSale_DicountCode
        {
            /// <summary>One code (its GuidCode), or every code with Guid.Empty.</summary>
            public static DataTable select(Guid gidCode)
            {
                return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY t.dcid DESC) AS dcRow, t.GuidCode, t.dcid, ISNULL(tu.vcLName, '') AS flName,
       dbo.fn_MiladiToShamsi(t.dDate, 0) AS vcDate, t.vcName, t.bEnable
FROM tblSale_DicountCode t
LEFT JOIN tblUsers tu ON tu.dcid = t.dcidUser
WHERE @GuidCode = '00000000-0000-0000-0000-000000000000' OR t.GuidCode = @GuidCode", "", ClsParamSql.P("GuidCode", gidCode));
            }

            /// <summary>Records that the code was used on the sale invoice.</summary>
            public static bool SaveIntoServer(Guid gidCode, int dcidSaleHeader)
            {
                ClsParamSql.Execute(@"INSERT INTO tblSale_DicountCodeUsed (GuidCode, dcidSaleHeader, dDate, dcidUser) VALUES (@GuidCode, @dcidSaleHeader, GETDATE(), @dcidUser)", "",
                    ClsParamSql.P("GuidCode", gidCode), ClsParamSql.P("dcidSaleHeader", dcidSaleHeader), ClsParamSql.P("dcidUser", ClsSyConstants.dcidUser));
                return true;
            }

            /// <summary>The codes used on invoices between two dates.</summary>
            public static DataTable ReportDiscountCode(DateTime dStart, DateTime dEnd)
            {
                return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY u.dDate) AS dcRow, t.bIsPublice, t.vcCode, dbo.fn_MiladiToShamsi(t.startDate, 0) AS startDate,
       dbo.fn_MiladiToShamsi(t.endDate, 0) AS endDate, t.bExpire, t.dcNumBuy, t.dcPercentDiscount, t.dcmaxDiscount, t.vcName, sh.dcidClient,
       ISNULL(tu.vcLName, '') AS flNameUser, sh.dcNumFactor, ISNULL(ts.vcName, '') AS vcsaleRoom, dbo.fn_MiladiToShamsi(u.dDate, 0) AS vcDate
FROM tblSale_DicountCodeUsed u
INNER JOIN tblSale_DicountCode t ON t.GuidCode = u.GuidCode
INNER JOIN tblSaleHeader sh ON sh.dcid = u.dcidSaleHeader
LEFT JOIN tblUsers tu ON tu.dcid = u.dcidUser
LEFT JOIN tblStock ts ON ts.dcid = sh.dcidSys
WHERE CAST(u.dDate AS DATE) BETWEEN @dStart AND @dEnd", "", ClsParamSql.P("dStart", dStart.Date), ClsParamSql.P("dEnd", dEnd.Date));
            }
        }
    }
}
