// Stand-in for DevComponents.DotNetBar EllipticalShapeDescriptor (outside library, not served): the round shape asked of a
// ButtonX; kept only, the button stays rectangular.
namespace DevComponents.DotNetBar
{
    public class EllipticalShapeDescriptor
    {
    }
}
