// Stands in for Microsoft.Office.Interop.Excel.Range. Excel can't run here: values and formats set
// on it are not kept.
namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        /// <summary>One cell: always empty.</summary>
        public dynamic this[object rowIndex, object columnIndex]
        {
            get { return new Range(); }
            set { }
        }

        public Range Rows
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return this; }
        }

        /// <summary>The number of cells kept: none.</summary>
        public int Count
        {
            get { return 0; }
        }

        public Font Font { get; } = new Font();

        public Interior Interior { get; } = new Interior();

        public object Style { get; set; }

        public object Merge(object across)
        {
            return null;
        }

        public object AutoFit()
        {
            return null;
        }

        public object BorderAround(XlLineStyle lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color)
        {
            return null;
        }
    }
}
