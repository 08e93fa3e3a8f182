// Stand-in for DevComponents.DotNetBar SuperTabControl (outside library, not served): a System.Windows.Forms.TabControl
// whose pages are SuperTabControlPanels; Tabs holds the SuperTabItems and sets the page order, SelectedTabIndex selects a
// page, SelectedTabChanged follows the selection. The control box and look settings are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        public SuperTabControl()
        {
            Tabs.Changed += (s, e) => OrderPages();
        }

        private int? _selectedTabIndex;

        public SubItemsCollection Tabs { get; } = new SubItemsCollection();
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eSuperTabStyle TabStyle { get; set; }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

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

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }

        /// <summary>Puts the pages attached to the items of Tabs in the order of Tabs.</summary>
        private void OrderPages()
        {
            int position = 0;
            foreach (BaseItem item in Tabs)
            {
                TabPage page = (item as SuperTabItem)?.AttachedControl;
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
