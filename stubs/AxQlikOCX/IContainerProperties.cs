// Stands in for QlikView.IContainerProperties, the properties of a container sheet object.
using System.Collections.Generic;

namespace QlikView
{
    public interface IContainerProperties
    {
        IList<IContainerItemDef> ContainedObjects { get; }
    }
}
