// Stand-in for DevComponents.DotNetBar eCollapseDirection (outside library, not served): the direction an ExpandablePanel
// collapses. The code only casts numbers to it, so it names no member.
namespace DevComponents.DotNetBar
{
    public enum eCollapseDirection
    {
    }
}
