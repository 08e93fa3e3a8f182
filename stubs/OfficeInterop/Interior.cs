// Stands in for Microsoft.Office.Interop.Excel.Interior, the fill of a range.
namespace Microsoft.Office.Interop.Excel
{
    public class Interior
    {
        public object Color { get; set; }

        public object ThemeColor { get; set; }
    }
}
