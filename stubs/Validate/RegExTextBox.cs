// Stand-in for Validate.Validation_Controls RegExTextBox (outside library, not served): a TextBox that is valid when its
// whole Text matches ValidationExpression (an empty expression accepts anything); while invalid its text shows in
// ErrorColor. ErrorMessage is the message a form reports for it.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Validate.Validation_Controls
{
    public class RegExTextBox : TextBox
    {
        private Color _normalColor;
        private bool _showingError;

        public string ValidationExpression { get; set; } = "";
        public string ErrorMessage { get; set; } = "";
        public Color ErrorColor { get; set; } = Color.Red;

        public bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(ValidationExpression))
                    return true;
                Match match = Regex.Match(Text, ValidationExpression);
                return match.Success && match.Index == 0 && match.Length == Text.Length;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            bool valid = IsValid;
            if (!valid && !_showingError)
            {
                _normalColor = ForeColor;
                _showingError = true;
                ForeColor = ErrorColor;
            }
            else if (valid && _showingError)
            {
                _showingError = false;
                ForeColor = _normalColor;
            }
        }
    }
}
