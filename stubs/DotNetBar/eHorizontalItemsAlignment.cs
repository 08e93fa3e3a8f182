// Stand-in for DevComponents.DotNetBar eHorizontalItemsAlignment (outside library, not served): horizontal alignment of items in a container; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eHorizontalItemsAlignment
    {
        Center,
        Right
    }
}
