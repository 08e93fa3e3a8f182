// Stand-in for DevComponents.DotNetBar TabControl (outside library, not served): a System.Windows.Forms.TabControl whose
// pages are TabControlPanels; Tabs holds the TabItems and sets the page order, SelectedTabIndex selects a page.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        public TabControl()
        {
            Tabs.Changed += (s, e) => OrderPages();
        }

        private int? _selectedTabIndex;

        public SubItemsCollection Tabs { get; } = new SubItemsCollection();
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get => SelectedIndex;
            set
            {
                _selectedTabIndex = value;
                OrderPages();
                if (value < TabPages.Count)
                    SelectedIndex = value;
            }
        }

        /// <summary>Puts the pages attached to the items of Tabs in the order of Tabs.</summary>
        private void OrderPages()
        {
            int position = 0;
            foreach (BaseItem item in Tabs)
            {
                TabPage page = (item as TabItem)?.AttachedControl;
                if (page == null || !TabPages.Contains(page))
                    continue;
                if (TabPages.IndexOf(page) != position)
                {
                    TabPages.Remove(page);
                    TabPages.Insert(position, page);
                }
                position++;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            OrderPages();
            if (_selectedTabIndex.HasValue && _selectedTabIndex.Value < TabPages.Count)
                SelectedIndex = _selectedTabIndex.Value;
        }
    }
}
