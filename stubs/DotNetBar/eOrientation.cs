// Stand-in for DevComponents.DotNetBar eOrientation (outside library, not served): layout orientation; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eOrientation
    {
        Horizontal,
        Vertical
    }
}
