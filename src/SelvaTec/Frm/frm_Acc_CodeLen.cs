using System;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    /// <summary>
    /// Opened by the coding tree for the first account of a level that has no length yet: asks the
    /// number of digits of the level's codes, then adds the account with Frm_Acc_CodingNewItem at
    /// that length (default code 1 followed by zeros). Closes with DialogResult.Yes once the account
    /// is saved; ObjClsCoding then holds it.
    /// </summary>
    public class frm_Acc_CodeLen : ZARAForm
    {
        public cls_Acc_Coding ObjClsCoding;

        private readonly int dcidParent;
        private readonly int dcidDomainType;
        private readonly cls_Acc_Taraz_Az.Enu_Taraz_Level _Level;
        private NumericUpDown txtLen;

        public frm_Acc_CodeLen(int dcidParent, int dcidDomainType, cls_Acc_Taraz_Az.Enu_Taraz_Level Level)
        {
            this.dcidParent = dcidParent;
            this.dcidDomainType = dcidDomainType;
            _Level = Level;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "تعداد ارقام کد";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 130);

            Label lbLen = new Label { Text = "تعداد ارقام کد این سطح", Location = new Point(150, 44), AutoSize = true };
            txtLen = new NumericUpDown { Name = "txtLen", Minimum = 1, Maximum = 18, Value = 2, Location = new Point(60, 40), Width = 80 };
            Button btnOk = new Button { Name = "btnOk", Text = "تایید", Location = new Point(210, 90), Width = 80 };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(120, 90), Width = 80, DialogResult = DialogResult.Cancel };
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbLen, txtLen, btnOk, btnCancel });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int dcLen = (int)txtLen.Value;
            Frm_Acc_CodingNewItem frm = new Frm_Acc_CodingNewItem(_Level);
            frm.dcidParent = dcidParent;
            frm.dcLen = dcLen;
            frm.dcidDomainType = (cls_Acc_Coding.EnuDomainTypeHesab)dcidDomainType;
            frm.DefultCode = (long)Math.Pow(10, dcLen - 1);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                ObjClsCoding = frm.ObjClsCoding;
                DialogResult = DialogResult.Yes;
            }
        }
    }
}
