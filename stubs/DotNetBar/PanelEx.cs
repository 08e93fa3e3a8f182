// Stand-in for DevComponents.DotNetBar PanelEx (outside library, not served): a plain Panel; its style settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }
}
