// Stand-in for DevComponents.DotNetBar eColorSchemePart (outside library, not served): named part of the colour scheme a style colour is taken from; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        BarText,
        ItemText,
        MenuItemText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }
}
