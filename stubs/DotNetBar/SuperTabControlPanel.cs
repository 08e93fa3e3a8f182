// Stand-in for DevComponents.DotNetBar SuperTabControlPanel (outside library, not served): a page of the SuperTabControl,
// captioned by its SuperTabItem, as the TabControlPanel stand-in is.
namespace DevComponents.DotNetBar
{
    public class SuperTabControlPanel : TabControlPanel
    {
    }
}
