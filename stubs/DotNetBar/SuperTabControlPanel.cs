// Stand-in for DevComponents.DotNetBar SuperTabControlPanel (outside library, not served): a TabPage of the
// SuperTabControl, captioned by its SuperTabItem.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControlPanel : TabPage
    {
        private SuperTabItem _tabItem;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public SuperTabItem TabItem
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
