// Stand-in for DevComponents.DotNetBar SuperTabItem (outside library, not served): the tab of a SuperTabControl, as the
// TabItem stand-in is; its Text is the caption of the attached SuperTabControlPanel.
namespace DevComponents.DotNetBar
{
    public class SuperTabItem : TabItem
    {
        public bool CloseButtonVisible { get; set; }
    }
}
