// Stand-in for DevComponents.DotNetBar eStyleBorderType (outside library, not served): border line of a styled element side; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eStyleBorderType
    {
        Solid
    }
}
