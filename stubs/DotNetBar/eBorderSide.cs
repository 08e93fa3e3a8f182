// Stand-in for DevComponents.DotNetBar eBorderSide (outside library, not served): which sides of a panel get a border; combined as flags.
namespace DevComponents.DotNetBar
{
    [System.Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 8
    }
}
