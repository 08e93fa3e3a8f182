// Stand-in for DevComponents.DotNetBar eTabStripAlignment (outside library, not served): side a bar shows its tabs on; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eTabStripAlignment
    {
        Bottom
    }
}
