// Stand-in for DevComponents.DotNetBar eBorderType (outside library, not served): panel and label border kind; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eBorderType
    {
        SingleLine,
        Raised
    }
}
