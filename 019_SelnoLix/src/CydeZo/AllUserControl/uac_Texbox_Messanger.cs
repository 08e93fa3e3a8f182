using System;
using System.Windows.Forms;

namespace CydeZo.AllUserControl
{
    /// <summary>The box a message is typed in (rich text), with the count of characters typed.</summary>
    public class uac_Texbox_Messanger : UserControl
    {
        private readonly RichTextBox txt = new RichTextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
        private readonly Label lblCount = new Label { Dock = DockStyle.Bottom, Height = 18, Text = "0" };

        public uac_Texbox_Messanger()
        {
            Controls.Add(txt);
            Controls.Add(lblCount);
            txt.TextChanged += (s, e) => { lblCount.Text = txt.TextLength.ToString(); OnTextChanged(e); };
        }

        public override string Text { get { return txt.Text; } set { txt.Text = value; } }
        public string Rtf { get { return txt.Rtf; } set { txt.Rtf = value; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            txt.Focus();
        }
    }
}
