// Stand-in for DevComponents.DotNetBar RibbonPanel (outside library, not served): a plain Panel, shown while its
// RibbonTabItem is checked; its style settings are kept.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }
}
