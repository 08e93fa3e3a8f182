// Stands in for the properties of a QlikView sheet (its name and id).
namespace QlikView
{
    public interface ISheetProperties
    {
        string Name { get; }

        string SheetId { get; }
    }
}
