// Stands in for Microsoft.Office.Interop.Excel.Application, Excel's automation root. Excel can't run
// here: the stand-in starts nothing, and its workbooks hold, save and show nothing.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>The active sheet's cells; values put here are not kept.</summary>
        public Range Cells { get; } = new Range();

        public bool Visible { get; set; }

        public void Quit()
        {
        }
    }
}
