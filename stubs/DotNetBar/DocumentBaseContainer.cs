// Stand-in for DevComponents.DotNetBar DocumentBaseContainer (outside library, not served): a part of a dock site's
// document layout.
namespace DevComponents.DotNetBar
{
    public class DocumentBaseContainer
    {
    }
}
