// Stand-in for DevComponents.DotNetBar eStyleTextAlignment (outside library, not served): text alignment of a styled element; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eStyleTextAlignment
    {
        Near,
        Center,
        Far
    }
}
