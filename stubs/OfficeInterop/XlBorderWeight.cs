// Stands in for Microsoft.Office.Interop.Excel.XlBorderWeight (border weights).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBorderWeight
    {
        xlHairline,
        xlMedium,
    }
}
