// Stand-in for DevComponents.DotNetBar RibbonControl (outside library, not served): a Panel with a strip across the top
// showing its Items; clicking a RibbonTabItem checks it and shows its RibbonPanel. Caption and look settings are kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonControl : Panel
    {
        private readonly FlowLayoutPanel _strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };

        public RibbonControl()
        {
            Controls.Add(_strip);
            new ItemHost(_strip, Items);
            Items.Changed += OnItemsChanged;
        }

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        /// <summary>
        /// The quick access items are only kept in this stub and never shown, unlike DotNetBar,
        /// whose ribbon draws them in its quick access toolbar.
        /// </summary>
        public SubItemsCollection QuickToolbarItems { get; } = new SubItemsCollection();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Font CaptionFont { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public int TabGroupHeight { get; set; }
        public string TitleText { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private void OnItemsChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add && e.Element is RibbonTabItem tab)
                tab.Click += (s, a) =>
                {
                    foreach (BaseItem item in Items)
                        if (item is RibbonTabItem other)
                            other.Checked = other == tab;
                };
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _strip)
                _strip.SendToBack();
        }
    }
}
