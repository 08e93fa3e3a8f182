// Stand-in for DevComponents.DotNetBar eButtonTextAlignment (outside library, not served): text alignment of a ButtonX; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eButtonTextAlignment
    {
        Left,
        Right
    }
}
