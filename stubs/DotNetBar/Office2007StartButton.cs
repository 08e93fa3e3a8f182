// Stand-in for DevComponents.DotNetBar Office2007StartButton (outside library, not served): the application button of a
// ribbon, shown like a ButtonItem.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class Office2007StartButton : ButtonItem
    {
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Size ImageFixedSize { get; set; }
    }
}
