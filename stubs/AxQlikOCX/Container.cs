// Stands in for QlikView.Container, a sheet object that holds other sheet objects.
namespace QlikView
{
    public interface Container : SheetObject
    {
        IContainerProperties GetProperties();
    }
}
