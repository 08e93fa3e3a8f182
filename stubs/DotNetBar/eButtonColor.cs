// Stand-in for DevComponents.DotNetBar eButtonColor (outside library, not served): button colour table; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        BlueOrb,
        BlueWithBackground,
        Flat,
        Magenta,
        MagentaWithBackground,
        Office2007WithBackground,
        OfficeMobile2014,
        Orange,
        OrangeWithBackground
    }
}
