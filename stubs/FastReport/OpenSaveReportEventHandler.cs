// Stand-in for FastReport.Design.OpenSaveReportEventHandler (report engine, outside library, not served).
namespace FastReport.Design
{
    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);
}
