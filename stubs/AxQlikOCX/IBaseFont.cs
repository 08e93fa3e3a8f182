// Stands in for QlikView.IBaseFont, a font of a sheet object.
namespace QlikView
{
    public interface IBaseFont
    {
        bool Bold { get; }

        string FontName { get; }

        int PointSize1000 { get; }

        bool Underline { get; }

        bool Italic { get; }
    }
}
