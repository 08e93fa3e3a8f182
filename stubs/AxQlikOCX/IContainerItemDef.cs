// Stands in for QlikView.IContainerItemDef, one object held by a container.
namespace QlikView
{
    public interface IContainerItemDef
    {
        IObjectDef Def { get; }
    }
}
