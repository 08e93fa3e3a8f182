// Stand-in for FastReport.Design.DesignerSettings (report engine, outside library, not served).
using System.Drawing;

namespace FastReport.Design
{
    public class DesignerSettings
    {
        public Font DefaultFont { get; set; }
        public bool ShowInTaskbar { get; set; }
    }
}
