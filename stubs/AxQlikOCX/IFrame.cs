// Stands in for QlikView.IFrame, the frame settings of a sheet object (its fonts).
namespace QlikView
{
    public interface IFrame
    {
        IBaseFont Font { get; }

        IBaseFont CaptionFont { get; }
    }
}
