// Stand-in for FastReport.Language (report engine, outside library, not served): script language of a report.
namespace FastReport
{
    public enum Language
    {
        CSharp
    }
}
