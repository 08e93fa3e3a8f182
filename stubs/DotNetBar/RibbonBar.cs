// Stand-in for DevComponents.DotNetBar RibbonBar (outside library, not served): a FlowLayoutPanel with a control for each
// of its Items, laid out down or across by LayoutOrientation; sub-items open as drop-down menus. Style settings are kept.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonBar : FlowLayoutPanel
    {
        private eOrientation _layoutOrientation;

        public RibbonBar()
        {
            AutoScroll = true;
            new ItemHost(this, Items);
        }

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public ImageList Images { get; set; }
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public bool TitleVisible { get; set; } = true;
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        /// <summary>The form the bar sits on.</summary>
        public Form ParentForm => FindForm();

        public eOrientation LayoutOrientation
        {
            get => _layoutOrientation;
            set
            {
                _layoutOrientation = value;
                FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                WrapContents = value != eOrientation.Vertical;
            }
        }
    }
}
