// Stand-in for DevComponents.DotNetBar.Ribbon RibbonClientPanel (outside library, not served): a plain Panel; its style
// settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Ribbon
{
    public class RibbonClientPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }
}
