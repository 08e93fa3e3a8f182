// Stand-in for FastReport.Export.OoXML.Excel2007Export (report engine, outside library, not served): the Excel (.xlsx) export format.
namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase
    {
    }
}
