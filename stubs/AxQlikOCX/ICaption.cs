// Stands in for the caption of a QlikView sheet object.
namespace QlikView
{
    public interface ICaption
    {
        ICaptionName Name { get; }
    }
}
