// Stand-in for DevComponents.DotNetBar eTooltipColor (outside library, not served): colour of a super tooltip; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eTooltipColor
    {
        Default,
        System,
        Blue
    }
}
