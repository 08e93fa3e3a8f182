// Stands in for Microsoft.Office.Interop.Excel.Workbooks. Excel can't run here: Add gives an empty
// workbook that keeps nothing, and Open reads no file.
namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }

        public Workbook Open(string fileName, object updateLinks, object readOnly, object format, object password, object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable, object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            return new Workbook();
        }
    }
}
