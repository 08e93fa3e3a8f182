/*
 * Hosts one right-to-left RichTextBox that fills the control. Text and Rtf pass straight through
 * to it, and focus given to the control moves on to the box so typing lands there.
 */
using System;
using System.Windows.Forms;

namespace CydeZo.AllUserControl
{
    /// <summary>The box a message is typed in (rich text).</summary>
    public class uac_Texbox_Messanger : UserControl
    {
        private readonly RichTextBox txt = new RichTextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };

        public uac_Texbox_Messanger()
        {
            Controls.Add(txt);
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
