// Stand-in for DevComponents.DotNetBar ePopupSide (outside library, not served): side a sub-menu opens on; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum ePopupSide
    {
        Left
    }
}
