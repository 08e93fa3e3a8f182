// Stand-in for FastReport.Data.DataSourceBase (report engine, outside library, not served): a data
// source of a report, that can be enabled for the report.
namespace FastReport.Data
{
    public class DataSourceBase
    {
        public bool Enabled { get; set; }
    }
}
