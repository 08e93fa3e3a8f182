// Stand-in for DevComponents.DotNetBar eStyle (outside library, not served): style chosen by the StyleManager; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eStyle
    {
        Metro,
        Office2007Silver,
        Office2010Blue,
        Office2016
    }
}
