// Stand-in for FastReport.ReportSettings (report engine, outside library, not served).
namespace FastReport
{
    public class ReportSettings
    {
        public Language DefaultLanguage { get; set; }
        public bool ShowPerformance { get; set; }
        public bool ShowProgress { get; set; } = true;
    }
}
