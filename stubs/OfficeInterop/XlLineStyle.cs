// Stands in for Microsoft.Office.Interop.Excel.XlLineStyle (border line styles).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle
    {
        xlDouble,
    }
}
