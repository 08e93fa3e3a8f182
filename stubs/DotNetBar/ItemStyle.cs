// Stand-in for the DevComponents.DotNetBar panel style behind PanelEx.Style, TabControlPanel.Style and the like (outside
// library, not served): plain settable properties; nothing is drawn from them.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
    }
}
