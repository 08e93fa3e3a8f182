// Stand-in for DevComponents.DotNetBar.Controls ComboBoxEx (outside library, not served): a plain ComboBox.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
    }
}
