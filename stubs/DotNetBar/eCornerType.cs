// Stand-in for DevComponents.DotNetBar eCornerType (outside library, not served): corner shape of a styled element; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded
    }
}
