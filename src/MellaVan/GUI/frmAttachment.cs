using System.Drawing;
using System.Windows.Forms;

namespace MellaVan.GUI
{
    /// <summary>
    /// A dialog that hosts the attachment panel for one record (dcidObject in domain dcidDomain), for
    /// screens that keep their attachments in a window of their own (012's accounting document).
    /// The host saves the links with Save once the record has its id.
    /// </summary>
    public class frmAttachment : ZARA.ZARAForm
    {
        public FentenorAtachment_UserControl fentenorAtachment_UserControl1;

        /// <param name="bReadOnly">true hides the panel's buttons, so the files can be viewed only.</param>
        public frmAttachment(int dcidObject, int dcidDomain, bool bReadOnly)
        {
            fentenorAtachment_UserControl1 = new FentenorAtachment_UserControl();
            fentenorAtachment_UserControl1.Name = "fentenorAtachment_UserControl1";
            fentenorAtachment_UserControl1.Dock = DockStyle.Fill;
            fentenorAtachment_UserControl1.pnlDown.Visible = !bReadOnly;
            Controls.Add(fentenorAtachment_UserControl1);
            fentenorAtachment_UserControl1.BringToFront();
            ClientSize = new Size(400, 250);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            fentenorAtachment_UserControl1.init(dcidObject, dcidDomain);
        }

        /// <summary>Writes the panel's new and removed links for the record dcidObject.</summary>
        public void Save(int dcidObject)
        {
            fentenorAtachment_UserControl1.SaveAttachment(dcidObject);
        }
    }
}
