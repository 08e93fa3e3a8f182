// Stands in for Microsoft.Office.Interop.Excel.Workbook. Excel can't run here: SaveAs writes no file.
namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        public Workbook()
        {
            Sheets = new Sheets(this);
            Sheets.Add(null, null, null, null);
        }

        public object ActiveSheet { get; internal set; }

        public Sheets Sheets { get; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        /// <summary>
        /// Close does nothing in this stub, unlike Excel, where it closes the workbook.
        /// </summary>
        public void Close(object saveChanges = null, object fileName = null, object routeWorkbook = null)
        {
        }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local)
        {
        }
    }
}
