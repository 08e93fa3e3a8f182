// Stand-in for DevComponents.DotNetBar eItemAlignment (outside library, not served): alignment of an item in its container; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eItemAlignment
    {
        Far
    }
}
