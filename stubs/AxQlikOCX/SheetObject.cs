// Stands in for QlikView.SheetObject, an object (chart, table, list box …) on a QlikView sheet.
// The Document stand-in has no sheets, so nothing implements this.
namespace QlikView
{
    public interface SheetObject
    {
        short GetObjectType();

        string GetObjectId();

        ICaption GetCaption();

        IFrame GetFrameDef();

        string GetTableAsText(bool withHeaders);

        void Close();
    }
}
