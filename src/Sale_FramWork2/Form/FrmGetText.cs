/*
 * Builds a small dialog in code with a text box prefilled from the constructor argument and two
 * buttons. OK copies the text into vcResult and closes with DialogResult.OK, while exit closes
 * with Cancel and leaves vcResult as it was.
 */
using System;
using System.Windows.Forms;
using ZARA;

namespace Sale_FramWork2.Form
{
    /// <summary>Asks for one line of text; OK leaves it in vcResult.</summary>
    public class FrmGetText : ZARAForm
    {
        /// <summary>
        /// Stays empty unless OK is pressed, so callers should check DialogResult before reading
        /// it.
        /// </summary>
        public string vcResult = "";
        private TextBox txtText;
        private Button btnOk;
        private Button btnClose;

        public FrmGetText(string vcText)
        {
            txtText = new TextBox { Name = "txtText", Dock = DockStyle.Top, Text = vcText ?? "" };
            btnOk = new Button { Name = "btnOk", Text = "تایید" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            btnOk.Click += btnOk_Click;
            btnClose.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(txtText);
            Controls.Add(bottom);
            txtText.BringToFront();
            // Enter in the text box runs btnOk_Click, the same as a click.
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(360, 100);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmGetText";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            vcResult = txtText.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
