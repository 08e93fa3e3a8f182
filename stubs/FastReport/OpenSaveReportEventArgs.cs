// Stand-in for FastReport.Design.OpenSaveReportEventArgs (report engine, outside library, not served): the report being saved.
using System;

namespace FastReport.Design
{
    public class OpenSaveReportEventArgs : EventArgs
    {
        public Report Report { get; set; }
    }
}
