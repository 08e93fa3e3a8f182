// Stand-in for FastReport.Export.ExportBase (report engine, outside library, not served): an export format.
namespace FastReport.Export
{
    public class ExportBase
    {
    }
}
