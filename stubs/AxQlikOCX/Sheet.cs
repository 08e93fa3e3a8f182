// Stands in for QlikView.Sheet, one sheet (tab) of a QlikView document. The Document stand-in has no
// sheets, so nothing implements this.
namespace QlikView
{
    public interface Sheet
    {
        void CopyBitmapToClipboard(bool withCaption);

        ISheetProperties GetProperties();

        void DialogPrint();

        object GetActiveSheetObjects();

        void Remove();

        int NoOfSheetObjects();

        SheetObject SheetObjects(string index);
    }
}
