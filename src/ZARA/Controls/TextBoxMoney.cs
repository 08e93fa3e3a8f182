using System;
using System.Windows.Forms;
using ZARA.CLS_Constance;

namespace ZARA.Controls
{
    /// <summary>
    /// Text box for amounts: accepts digits (and one decimal point when Dot is on), shows the
    /// number with thousands separators when Comma is on. Value is the number without separators.
    /// </summary>
    public class TextBoxMoney : TextBox
    {
        private bool formatting;

        public TextBoxMoney()
        {
            Comma = true;
            Dot = true;
        }

        /// <summary>Show thousands separators.</summary>
        public bool Comma { get; set; }

        /// <summary>Allow a decimal point.</summary>
        public bool Dot { get; set; }

        /// <summary>Keep leading zeros (phone numbers and the like).</summary>
        public bool AllowFirstZero { get; set; }

        public Currency Sign { get; set; }

        /// <summary>The number as typed, without thousands separators ("" when empty).</summary>
        public string Value
        {
            get { return base.Text.Replace(",", ""); }
            set { Text = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Format(value, Comma, AllowFirstZero); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '.' && Dot && !base.Text.Contains(".")) return;
            e.Handled = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!formatting)
            {
                string formatted = Format(base.Text, Comma, AllowFirstZero);
                if (formatted != base.Text)
                {
                    // Keep the caret at the same distance from the end while separators move.
                    int fromEnd = base.Text.Length - SelectionStart;
                    formatting = true;
                    base.Text = formatted;
                    formatting = false;
                    SelectionStart = Math.Max(0, formatted.Length - fromEnd);
                    return; // the inner assignment raised TextChanged already
                }
            }
            base.OnTextChanged(e);
        }

        /// <summary>"1234567.5" -> "1,234,567.5" when comma is on; text that is not a number stays as it is.</summary>
        internal static string Format(string text, bool comma, bool allowFirstZero)
        {
            if (string.IsNullOrEmpty(text)) return text ?? "";
            string plain = text.Replace(",", "");
            string sign = "";
            if (plain.StartsWith("-")) { sign = "-"; plain = plain.Substring(1); }
            int dot = plain.IndexOf('.');
            string whole = dot < 0 ? plain : plain.Substring(0, dot);
            string fraction = dot < 0 ? "" : plain.Substring(dot);
            foreach (char c in whole + fraction.TrimStart('.'))
                if (!char.IsDigit(c)) return text;
            if (!allowFirstZero && whole.Length > 1) whole = whole.TrimStart('0').PadLeft(1, '0');
            if (comma)
                for (int i = whole.Length - 3; i > 0; i -= 3) whole = whole.Insert(i, ",");
            return sign + whole + fraction;
        }
    }
}
