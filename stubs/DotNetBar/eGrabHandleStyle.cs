// Stand-in for DevComponents.DotNetBar eGrabHandleStyle (outside library, not served): grab handle of a bar; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eGrabHandleStyle
    {
        Caption
    }
}
