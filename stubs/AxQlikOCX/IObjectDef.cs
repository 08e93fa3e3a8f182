// Stands in for the definition of a sheet object held by a container (its id).
namespace QlikView
{
    public interface IObjectDef
    {
        string ObjectId { get; }
    }
}
