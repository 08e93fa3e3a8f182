// Stands in for Microsoft.Office.Interop.Excel.Worksheet; its ranges keep nothing.
namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        public bool DisplayRightToLeft { get; set; }

        public bool DisplayPageBreaks { get; set; }

        public Range Columns { get; } = new Range();

        public Range Cells { get; } = new Range();

        /// <summary>The used cells: none, as nothing is kept.</summary>
        public Range UsedRange { get; } = new Range();

        public Range get_Range(object cell1, object cell2)
        {
            return new Range();
        }
    }
}
