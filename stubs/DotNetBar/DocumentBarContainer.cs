// Stand-in for DevComponents.DotNetBar DocumentBarContainer (outside library, not served): a bar with its size in a dock
// site's document layout; nothing reads it, so the arguments are not kept.
namespace DevComponents.DotNetBar
{
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int layoutWidth, int layoutHeight)
        {
        }
    }
}
