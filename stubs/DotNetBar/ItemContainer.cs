// Stand-in for DevComponents.DotNetBar ItemContainer (outside library, not served): an item that groups sub-items,
// shown as a FlowLayoutPanel of their controls (vertical or horizontal); inside a menu its sub-items appear in its place.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }

        internal override Control CreateView()
        {
            var view = new FlowLayoutPanel
            {
                AutoSize = true,
                MinimumSize = MinimumSize,
                Visible = Visible,
                WrapContents = false,
                FlowDirection = LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight
            };
            var host = new ItemHost(view, SubItems);
            view.Disposed += (s, e) => host.Detach();
            return view;
        }

        internal override IEnumerable<ToolStripItem> CreateMenuItems()
        {
            foreach (BaseItem item in SubItems)
                foreach (ToolStripItem entry in item.CreateMenuItems())
                    yield return entry;
        }
    }
}
