// Stand-in for DevComponents.DotNetBar eSuperTabStyle (outside library, not served): tab style of a SuperTabControl; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eSuperTabStyle
    {
        Office2010BackstageBlue
    }
}
