// Stands in for the caption text of a QlikView sheet object; Default is the host's text value object
// (read late bound through its v member).
namespace QlikView
{
    public interface ICaptionName
    {
        object Default { get; }
    }
}
