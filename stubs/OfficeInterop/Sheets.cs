// Stands in for Microsoft.Office.Interop.Excel.Sheets, a workbook's sheets; Add makes the new sheet
// the active one.
namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public object Add(object before, object after, object count, object type)
        {
            workbook.ActiveSheet = new Worksheet();
            return workbook.ActiveSheet;
        }
    }
}
