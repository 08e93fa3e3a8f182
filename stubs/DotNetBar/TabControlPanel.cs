// Stand-in for DevComponents.DotNetBar TabControlPanel (outside library, not served): a TabPage of the DotNetBar
// TabControl, captioned by its TabItem; its style settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControlPanel : TabPage
    {
        private TabItem _tabItem;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem
        {
            get => _tabItem;
            set
            {
                _tabItem = value;
                if (value == null)
                    return;
                Text = value.Text;
                if (value.AttachedControl == null)
                    value.AttachedControl = this;
            }
        }
    }
}
