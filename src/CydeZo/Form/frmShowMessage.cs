/*
 * Shows a sender label above a read-only, scrollable message body, with a close button below. The
 * dcidClient argument is not read anywhere in this constructor.
 */
using System.Windows.Forms;
using ZARA;

namespace CydeZo.Form
{
    /// <summary>One received message: its sender and its text (read only).</summary>
    public class frmShowMessage : ZARAForm
    {
        internal Label lblSender;
        internal TextBox txtBody;
        internal Button btnClose;

        public frmShowMessage(string vcSender, string vcBody, int dcidClient)
        {
            lblSender = new Label { Dock = DockStyle.Top, Height = 28, Text = vcSender, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            txtBody = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = vcBody };
            btnClose = new Button { Dock = DockStyle.Bottom, Text = "خروج" };
            btnClose.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(420, 260);
            RightToLeft = RightToLeft.Yes;
            Text = "مشاهده پیام";
            // The Fill box is added first, so docking lays it out last. It then takes only the
            // space left between the top label and the bottom button.
            Controls.Add(txtBody);
            Controls.Add(lblSender);
            Controls.Add(btnClose);
        }
    }
}
