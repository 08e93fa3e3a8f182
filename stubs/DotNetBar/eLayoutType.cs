// Stand-in for DevComponents.DotNetBar eLayoutType (outside library, not served): layout of a bar; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eLayoutType
    {
        DockContainer
    }
}
