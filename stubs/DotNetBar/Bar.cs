// Stand-in for DevComponents.DotNetBar Bar (outside library, not served): a tool/menu bar shown as a FlowLayoutPanel with a
// control for each of its Items; docking and look settings are kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : FlowLayoutPanel, ISupportInitialize
    {
        public Bar()
        {
            WrapContents = false;
            new ItemHost(this, Items);
        }

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public bool AntiAlias { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public bool CanDockDocument { get; set; }
        public bool CloseSingleTab { get; set; }
        public bool DisplayMoreItemsOnMenu { get; set; }
        public eBorderType DockedBorderStyle { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public bool FadeEffect { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public bool MenuBar { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
