// Stand-in for DevComponents.DotNetBar eTabLayoutType (outside library, not served): tab layout of a TabControl; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eTabLayoutType
    {
        FixedWithNavigationBox
    }
}
