// Stand-in for DevComponents.DotNetBar eDotNetBarStyle (outside library, not served): visual style of a control; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Metro,
        Office2007,
        Office2010,
        Office2013,
        StyleManagerControlled,
        VS2005
    }
}
