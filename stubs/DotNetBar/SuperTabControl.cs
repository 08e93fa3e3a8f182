// Stand-in for DevComponents.DotNetBar SuperTabControl (outside library, not served): the DotNetBar TabControl stand-in
// (Tabs sets the page order, SelectedTabIndex selects a page) whose pages are SuperTabControlPanels; SelectedTabChanged
// follows the selection. The control box and look settings are kept.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : TabControl
    {
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public Font TabFont { get; set; }
        public eSuperTabStyle TabStyle { get; set; }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }
    }
}
