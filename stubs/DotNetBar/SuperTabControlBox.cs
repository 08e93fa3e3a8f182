// Stand-in for the control box of a DevComponents.DotNetBar SuperTabControl (outside library, not served): an item
// holding the close and menu boxes, which the designer code names and re-adds; nothing of it is shown.
namespace DevComponents.DotNetBar
{
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }
}
