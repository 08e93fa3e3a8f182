// Stands in for Microsoft.Office.Interop.Excel.Workbooks. Excel can't run here: Add gives an empty
// workbook that keeps nothing, and Open reads no file (the workbook it gives has one empty sheet).
namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }

        public Workbook Open(string fileName, object updateLinks = null, object readOnly = null, object format = null, object password = null, object writeResPassword = null, object ignoreReadOnlyRecommended = null, object origin = null, object delimiter = null, object editable = null, object notify = null, object converter = null, object addToMru = null, object local = null, object corruptLoad = null)
        {
            return new Workbook();
        }
    }
}
