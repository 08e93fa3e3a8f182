/*
 * Edits one account's fields in a small dialog and saves them through cls_Acc_Coding. On load
 * FillForm either reads the account named by dcid and locks its code, or seeds the code with
 * DefultCode, limits its length to dcLen and picks a default nature and account type.
 * OwnDomainType decides the type of the written account. That type decides which boxes are enabled
 * and, on save, how the group, general and certain parts and the full code are built from the
 * parent. btnSave_Click checks the explanation and code, fills ObjClsCoding, calls Write and sets
 * DialogResult.Yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    /// <summary>
    /// Adds or edits one account of the chart (tbl_Acc_Coding through cls_Acc_Coding) and closes
    /// with DialogResult.Yes once it is saved; ObjClsCoding then holds it.
    /// For a new account the coding tree sets dcidParent, dcLen and DefultCode, and dcidDomainType
    /// as its newItem sets it: in the main coding the parent's type (-1 the root, Group, General),
    /// so the new account is one level below it; in the tafsil coding the new account's own type.
    /// In the main coding the code typed is the account's number within its parent and the full
    /// code is the parent's code followed by it; a tafsil code stands alone. For an edit the tree
    /// sets dcid.
    /// </summary>
    public class Frm_Acc_CodingNewItem : ZARAForm
    {
        /// <summary>
        /// -1 means a new account; any other value makes the dialog edit that account.
        /// </summary>
        public int dcid = -1;
        public cls_Acc_Coding.EnuDomainTypeHesab dcidDomainType;
        /// <summary>
        /// Row the new account goes under; btnSave_Click reads it for the group, general and code
        /// parts of a General or Certain account.
        /// </summary>
        public int dcidParent = -1;
        /// <summary>
        /// Digits allowed in the typed code; 0 or less keeps the box's default maximum length.
        /// </summary>
        public int dcLen;
        public long DefultCode;
        public cls_Acc_Coding ObjClsCoding = new cls_Acc_Coding();

        /// <summary>
        /// Tells the tafsil coding from the main one; in the tafsil coding OwnDomainType takes
        /// dcidDomainType as the account's own type.
        /// </summary>
        private readonly cls_Acc_Taraz_Az.Enu_Taraz_Level _Level;
        private TextBox txtCode;
        private TextBox txtExplain;
        private ComboBox cboNature;
        private ComboBox cboAccontType;
        private CheckBox chkActive;
        private CheckBox chkHaveFollow;
        private CheckBox chkHaveDueDate;

        public Frm_Acc_CodingNewItem(cls_Acc_Taraz_Az.Enu_Taraz_Level Level)
        {
            _Level = Level;
            InitializeComponent();
            Load += (s, e) => FillForm();
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "حساب";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, 290);

            txtCode = new TextBox { Name = "txtCode", Location = new Point(130, 40), Width = 140 };
            txtCode.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
            txtExplain = new TextBox { Name = "txtExplain", Location = new Point(10, 70), Width = 260 };
            cboNature = new ComboBox { Name = "cboNature", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 100), Width = 260 };
            cboNature.DataSource = Enum.GetValues(typeof(cls_Acc_Coding.EnuDomainNatureHesab));
            cboAccontType = new ComboBox { Name = "cboAccontType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 130), Width = 260 };
            cboAccontType.DataSource = Enum.GetValues(typeof(cls_Acc_Coding.EnuDomainAccontTypeHesab));
            chkActive = new CheckBox { Name = "chkActive", Text = "فعال", Location = new Point(190, 165), AutoSize = true, Checked = true };
            chkHaveFollow = new CheckBox { Name = "chkHaveFollow", Text = "پیگیری", Location = new Point(100, 165), AutoSize = true };
            chkHaveDueDate = new CheckBox { Name = "chkHaveDueDate", Text = "سررسید", Location = new Point(10, 165), AutoSize = true };
            Button btnSave = new Button { Name = "btnSave", Text = "ثبت", Location = new Point(290, 250), Width = 80 };
            btnSave.Click += btnSave_Click;
            Button btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(200, 250), Width = 80, DialogResult = DialogResult.Cancel };
            CancelButton = btnCancel;

            Controls.AddRange(new Control[] {
                new Label { Text = "کد", Location = new Point(280, 44), AutoSize = true }, txtCode,
                new Label { Text = "شرح", Location = new Point(280, 74), AutoSize = true }, txtExplain,
                new Label { Text = "ماهیت", Location = new Point(280, 104), AutoSize = true }, cboNature,
                new Label { Text = "نوع حساب", Location = new Point(280, 134), AutoSize = true }, cboAccontType,
                chkActive, chkHaveFollow, chkHaveDueDate, btnSave, btnCancel });
        }

        /// <summary>The type of the account this dialog writes.</summary>
        private int OwnDomainType()
        {
            // An edited account keeps the type read from its row, which is there only after
            // FillForm has called Fill.
            if (dcid != -1)
                return ObjClsCoding.dcidDomainType;
            if (_Level == cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                return (int)dcidDomainType;
            // The main coding passes the parent's type, so -1 (root) yields Group, Group yields
            // General, and General or any other value yields Certain.
            switch ((int)dcidDomainType)
            {
                case -1: return (int)cls_Acc_Coding.EnuDomainTypeHesab.Group;
                case (int)cls_Acc_Coding.EnuDomainTypeHesab.Group: return (int)cls_Acc_Coding.EnuDomainTypeHesab.General;
                default: return (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
            }
        }

        private void FillForm()
        {
            if (dcid != -1)
            {
                ObjClsCoding.Fill(dcid);
                txtCode.Text = ObjClsCoding.dcCode.ToString();
                txtCode.ReadOnly = true;
                // Turns each doubled quote in the stored text back into a single one for display.
                txtExplain.Text = ObjClsCoding.vcExplain.Replace("''", "'");
                // A stored value outside the enum leaves the combo's selection as it is.
                if (Enum.IsDefined(typeof(cls_Acc_Coding.EnuDomainNatureHesab), ObjClsCoding.dcidDomainNature))
                    cboNature.SelectedItem = (cls_Acc_Coding.EnuDomainNatureHesab)ObjClsCoding.dcidDomainNature;
                if (Enum.IsDefined(typeof(cls_Acc_Coding.EnuDomainAccontTypeHesab), ObjClsCoding.dcidDomainAccontType))
                    cboAccontType.SelectedItem = (cls_Acc_Coding.EnuDomainAccontTypeHesab)ObjClsCoding.dcidDomainAccontType;
                chkActive.Checked = ObjClsCoding.bActive;
                chkHaveFollow.Checked = ObjClsCoding.bHaveFollow;
                chkHaveDueDate.Checked = ObjClsCoding.bHaveDueDate;
            }
            else
            {
                txtCode.Text = DefultCode.ToString();
                if (dcLen > 0)
                    txtCode.MaxLength = dcLen;
                cboNature.SelectedItem = cls_Acc_Coding.EnuDomainNatureHesab.بدون_کنترل;
                cboAccontType.SelectedItem = cls_Acc_Coding.EnuDomainAccontTypeHesab.موقت;
            }
            int own = OwnDomainType();
            // Nature and account type apply only to General and Certain accounts, and follow-up
            // and due date only to Certain. The disabled check boxes keep their values, and
            // btnSave_Click still writes them.
            bool bMain = own == (int)cls_Acc_Coding.EnuDomainTypeHesab.General || own == (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
            cboNature.Enabled = cboAccontType.Enabled = bMain;
            chkHaveFollow.Enabled = chkHaveDueDate.Enabled = own == (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long code;
            if (txtExplain.Text.Trim() == "")
            {
                Message.ShowMessage("شرح حساب را وارد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Typing allows only digits, so this mostly catches an empty box.
            if (!long.TryParse(txtCode.Text, out code) || code <= 0)
            {
                Message.ShowMessage("کد حساب را وارد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int own = OwnDomainType();
            if (dcid == -1)
            {
                // The parent's group, general and code parts feed the General and Certain cases.
                cls_Acc_Coding parent = new cls_Acc_Coding();
                parent.Fill(dcidParent);
                ObjClsCoding.dcid = -1;
                ObjClsCoding.dcLen = dcLen;
                ObjClsCoding.dcidDomainType = own;
                switch (own)
                {
                    case (int)cls_Acc_Coding.EnuDomainTypeHesab.Group:
                        // A Group's typed number is both its code and its group part.
                        ObjClsCoding.dcidGroup = (int)code;
                        ObjClsCoding.dcCode = code;
                        break;
                    case (int)cls_Acc_Coding.EnuDomainTypeHesab.General:
                        ObjClsCoding.dcidGroup = parent.dcidGroup;
                        ObjClsCoding.dcidGeneral = (int)code;
                        // The full code joins the parent's digits and the typed number as text:
                        // parent 12 and typed 34 give 1234.
                        ObjClsCoding.dcCode = long.Parse(parent.dcCode.ToString() + code.ToString());
                        break;
                    case (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain:
                        ObjClsCoding.dcidGroup = parent.dcidGroup;
                        ObjClsCoding.dcidGeneral = parent.dcidGeneral;
                        ObjClsCoding.dcidCertain = code;
                        ObjClsCoding.dcCode = long.Parse(parent.dcCode.ToString() + code.ToString());
                        break;
                    default:
                        // A tafsil group or tafsil account hangs under its group's row; -1 (the
                        // root) is written as NULL.
                        ObjClsCoding.dcidGroup = dcidParent;
                        ObjClsCoding.dcCode = code;
                        break;
                }
            }
            // The explanation is written for edits too; the code and tree parts are set only for a
            // new account, so an edit keeps the values Fill read.
            ObjClsCoding.vcExplain = txtExplain.Text.Trim();
            // Matches the combos that FillForm enabled, so other types keep the nature and account
            // type they already hold.
            if (own == (int)cls_Acc_Coding.EnuDomainTypeHesab.General || own == (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain)
            {
                ObjClsCoding.dcidDomainNature = (int)(cls_Acc_Coding.EnuDomainNatureHesab)cboNature.SelectedItem;
                ObjClsCoding.dcidDomainAccontType = (int)(cls_Acc_Coding.EnuDomainAccontTypeHesab)cboAccontType.SelectedItem;
            }
            ObjClsCoding.bActive = chkActive.Checked;
            ObjClsCoding.bHaveFollow = chkHaveFollow.Checked;
            ObjClsCoding.bHaveDueDate = chkHaveDueDate.Checked;

            ObjClsCoding.Write();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.Yes;
        }
    }
}
