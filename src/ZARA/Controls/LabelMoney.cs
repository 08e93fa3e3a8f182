using System.Windows.Forms;
using ZARA.CLS_Constance;

namespace ZARA.Controls
{
    /// <summary>
    /// Label that shows a number with thousands separators when Comma is on; Value is the number
    /// without separators.
    /// </summary>
    public class LabelMoney : Label
    {
        public LabelMoney()
        {
            Comma = true;
        }

        public bool Comma { get; set; }

        public Currency Sign { get; set; }

        public string Value
        {
            get { return base.Text.Replace(",", ""); }
            set { Text = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = TextBoxMoney.Format(value, Comma, false); }
        }
    }
}
