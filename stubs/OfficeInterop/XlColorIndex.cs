// Stands in for Microsoft.Office.Interop.Excel.XlColorIndex (colour choices).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlColorIndex
    {
        xlColorIndexAutomatic,
    }
}
