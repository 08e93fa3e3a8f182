// Stands in for Microsoft.Office.Interop.Excel.XlSaveAsAccessMode (access mode of a saved workbook).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange,
    }
}
