// Stand-in for DevComponents.DotNetBar DocumentDockContainer (outside library, not served): the document layout of a dock
// site; kept only.
namespace DevComponents.DotNetBar
{
    public class DocumentDockContainer
    {
        public DocumentDockContainer() { }

        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = documents;
            Orientation = orientation;
        }

        public DocumentBaseContainer[] Documents { get; }
        public eOrientation Orientation { get; }
    }
}
