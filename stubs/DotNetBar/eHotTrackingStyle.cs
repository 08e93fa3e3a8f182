// Stand-in for DevComponents.DotNetBar eHotTrackingStyle (outside library, not served): hot tracking of a start button; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eHotTrackingStyle
    {
        Image
    }
}
