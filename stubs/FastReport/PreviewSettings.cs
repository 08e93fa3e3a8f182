// Stand-in for FastReport.PreviewSettings (report engine, outside library, not served).
namespace FastReport
{
    public class PreviewSettings
    {
        public PreviewButtons Buttons { get; set; }
    }
}
