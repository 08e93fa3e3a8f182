// Stand-in for PresentationControls CheckBoxProperties (outside library, not served): the look given to every check box of
// a CheckBoxComboBox.
using System.Drawing;
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxProperties
    {
        public bool AutoSize { get; set; }
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public RightToLeft RightToLeft { get; set; } = RightToLeft.Inherit;
    }
}
