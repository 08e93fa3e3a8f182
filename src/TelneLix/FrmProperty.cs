using System;
using System.Drawing;
using System.Windows.Forms;
using TelneLix.frm;

namespace TelneLix
{
    /// <summary>
    /// The extra-info editor of one object (opened by 012's coding tree and note book): hosts
    /// UCProperty for the property link dcidObjectToProperty (tbl_ObjectToProperty.dcid) and the
    /// object dcidObject; OK saves the values and closes.
    /// </summary>
    public class FrmProperty : ZARA.ZARAForm
    {
        UCProperty ucProperty;
        Button btnOk;
        Button btnClose;
        Panel pnlButtons;

        /// <summary>
        /// The ids are set after InitializeComponent and before Load, where ucProperty.initObjects
        /// runs.
        /// </summary>
        public FrmProperty(int dcidObject, int dcidObjectToProperty)
        {
            InitializeComponent();
            ucProperty.dcidObject = dcidObject;
            ucProperty.dcidObjectToProperty = dcidObjectToProperty;
        }

        private void InitializeComponent()
        {
            this.ucProperty = new UCProperty();
            this.pnlButtons = new Panel();
            this.btnOk = new Button();
            this.btnClose = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.ucProperty.Dock = DockStyle.Fill;
            this.ucProperty.Name = "ucProperty";
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "ثبت";
            this.btnOk.Location = new Point(96, 8);
            this.btnOk.Size = new Size(80, 30);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "انصراف";
            this.btnClose.Location = new Point(8, 8);
            this.btnClose.Size = new Size(80, 30);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 46;
            this.pnlButtons.Name = "pnlButtons";
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.ucProperty);
            this.Controls.Add(this.pnlButtons);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ucProperty, 0);
            this.Name = "FrmProperty";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmProperty_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmProperty_Load(object sender, EventArgs e)
        {
            // The header takes the Text that the opener sets after construction.
            lbFormText.Text = Text;
            ucProperty.initObjects();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Values are saved before the form closes; btnClose closes without saving.
            ucProperty.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
