// Stand-in for FastReport.PrintSettings (report engine, outside library, not served): the printer to
// print to and whether the print dialog shows.
namespace FastReport
{
    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }
}
