// Stand-in for DevComponents.DotNetBar DocumentBarContainer (outside library, not served): a bar with its size in a dock
// site's document layout; kept only.
namespace DevComponents.DotNetBar
{
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int layoutWidth, int layoutHeight)
        {
            Bar = bar;
            LayoutWidth = layoutWidth;
            LayoutHeight = layoutHeight;
        }

        public Bar Bar { get; }
        public int LayoutWidth { get; }
        public int LayoutHeight { get; }
    }
}
