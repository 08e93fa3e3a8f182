// Stand-in for DevComponents.DotNetBar.Controls DataGridViewX (outside library, not served): a plain DataGridView.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
