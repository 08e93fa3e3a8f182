// Stand-in for DevComponents.DotNetBar.Controls CheckBoxX (outside library, not served): a plain CheckBox.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
