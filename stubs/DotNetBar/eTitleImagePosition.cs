// Stand-in for DevComponents.DotNetBar eTitleImagePosition (outside library, not served): title image position of a GroupPanel; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eTitleImagePosition
    {
        Center
    }
}
