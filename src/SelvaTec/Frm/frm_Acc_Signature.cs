using System;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    /// <summary>
    /// One signature of a voucher (control, confirm or approve): the opinion, 1 approved or 2 needs
    /// editing (as the group signature of frm_Acc_Fillters sends them), or EnuComboIndex.Remove to
    /// take the signature off, with its explanation. bOk is true when the user confirmed; with
    /// bCanEdit false the dialog only shows the signature.
    /// </summary>
    public class frm_Acc_Signature : ZARAForm
    {
        /// <summary>
        /// bOk stays false unless OK passes its check, so a caller can tell a confirmed signature
        /// from a cancelled or view-only one.
        /// </summary>
        public bool bOk;
        public int dcOpinion;
        public string vcOpinionExplane;

        private RadioButton rdoOk;
        private RadioButton rdoEditNeed;
        private RadioButton rdoRemove;
        private TextBox txtExplane;

        public frm_Acc_Signature(int dcOpinion, string vcOpinionExplane, bool bCanEdit)
        {
            InitializeComponent();
            this.dcOpinion = dcOpinion;
            this.vcOpinionExplane = vcOpinionExplane ?? "";
            // An opinion other than 1 or 2 leaves every option unchecked, and rdoRemove is never
            // pre-checked, so OK then asks for a choice.
            rdoOk.Checked = dcOpinion == 1;
            rdoEditNeed.Checked = dcOpinion == 2;
            txtExplane.Text = this.vcOpinionExplane;
            // With bCanEdit false, OK is disabled, so bOk stays false and dcOpinion and
            // vcOpinionExplane keep the values passed in.
            rdoOk.Enabled = rdoEditNeed.Enabled = rdoRemove.Enabled = btnOk.Enabled = bCanEdit;
            txtExplane.ReadOnly = !bCanEdit;
        }

        private Button btnOk;

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "امضا سند";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(340, 210);

            rdoOk = new RadioButton { Name = "rdoOk", Text = "تایید", Location = new Point(220, 40), AutoSize = true };
            rdoEditNeed = new RadioButton { Name = "rdoEditNeed", Text = "نیاز به اصلاح", Location = new Point(110, 40), AutoSize = true };
            rdoRemove = new RadioButton { Name = "rdoRemove", Text = "حذف امضا", Location = new Point(10, 40), AutoSize = true };
            txtExplane = new TextBox { Name = "txtExplane", Multiline = true, Location = new Point(10, 70), Size = new Size(320, 90) };
            btnOk = new Button { Name = "btnOk", Text = "تایید", Location = new Point(250, 170), Width = 80 };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(160, 170), Width = 80, DialogResult = DialogResult.Cancel };
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { rdoOk, rdoEditNeed, rdoRemove, txtExplane, btnOk, btnCancel });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rdoOk.Checked)
                dcOpinion = 1;
            else if (rdoEditNeed.Checked)
                dcOpinion = 2;
            else if (rdoRemove.Checked)
                dcOpinion = (int)EnuComboIndex.Remove;
            else
            {
                // The dialog stays open with bOk false until an option is chosen.
                Message.ShowMessage("نظر خود را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            vcOpinionExplane = txtExplane.Text;
            bOk = true;
            // Setting DialogResult closes a modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
