// Stand-in for DevComponents.DotNetBar DocumentDockContainer (outside library, not served): the document layout of a dock
// site; nothing reads it, so the arguments are not kept.
namespace DevComponents.DotNetBar
{
    public class DocumentDockContainer
    {
        public DocumentDockContainer() { }

        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
        }
    }
}
