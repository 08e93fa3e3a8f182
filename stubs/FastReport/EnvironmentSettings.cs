// Stand-in for FastReport.EnvironmentSettings (report engine, outside library, not served): report and
// designer settings, and the event raised when the designer saves a report.
using FastReport.Design;

namespace FastReport
{
    public class EnvironmentSettings
    {
        public ReportSettings ReportSettings { get; set; } = new ReportSettings();
        public DesignerSettings DesignerSettings { get; set; } = new DesignerSettings();
        public event OpenSaveReportEventHandler CustomSaveReport;
    }
}
