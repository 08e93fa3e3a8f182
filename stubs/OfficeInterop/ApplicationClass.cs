// Stands in for Microsoft.Office.Interop.Excel.ApplicationClass, the creatable class of Excel's
// automation root (see Application).
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
    }
}
