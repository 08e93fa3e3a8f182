// Stand-in for FastReport.Data.DataSourceBase (report engine, outside library, not served): a data
// source of a report, by name, that can be enabled for the report.
namespace FastReport.Data
{
    public class DataSourceBase
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }
}
