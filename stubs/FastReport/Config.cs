// Stand-in for FastReport.Utils.Config (report engine, outside library, not served): the engine's global settings.
namespace FastReport.Utils
{
    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
        public static PreviewSettings PreviewSettings { get; } = new PreviewSettings();
    }
}
