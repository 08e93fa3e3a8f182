// Stand-in for Validate.Validation_Controls NumericTextBox (outside library, not served): a TextBox that takes only digits
// and a decimal point as typed characters; the validation settings the designer code gives it are kept.
using System.Drawing;
using System.Windows.Forms;

namespace Validate.Validation_Controls
{
    public class NumericTextBox : TextBox
    {
        public string ValidationExpression { get; set; } = "";
        public string ErrorMessage { get; set; } = "";
        public Color ErrorColor { get; set; } = Color.Red;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
