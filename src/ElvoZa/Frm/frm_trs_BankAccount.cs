/*
 * Loads or creates one bank account. On Shown it binds the account-type, branch and currency
 * combos. Then, if a positive EditID returns exactly one row, it copies that record into the
 * controls. Save requires a name, a branch, a currency and a numeric detail code, and passes an
 * unset type and an empty opening date as null. It then calls update or insert and closes with OK.
 * The branch button opens the branch dialog and rebinds the branch list afterward.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElvoZa.Cls;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// One bank account (tbl_Trs_BankAccounts), new for dcid 0: name, type, branch (the branches
    /// open from beside it), currency, account and sheba numbers, detail account and opening date.
    /// Saving closes it with OK.
    /// </summary>
    public class frm_trs_BankAccount : ZARAForm
    {
        /// <summary>tbSyConstants parent of the account types, tblDictionary_2 domain of the currencies.</summary>
        const int AccountTypes = 407, Currencies = 406;

        /// <summary>
        /// Zero or less means a new account, for both loading and saving.
        /// </summary>
        private int EditID;
        private TextBox txtName;
        private ComboBox cboAccountType;
        private ComboBox cboBranch;
        private ComboBox cboTypeArz;
        private TextBox txtAccountNumber;
        private TextBox txtShaba;
        private TextBox txtTafsil;
        private ZARA.Controls.DatePicker txtDateOpening;
        private Button btnBranch;
        private Button btnSave;

        public frm_trs_BankAccount(int dcid)
        {
            InitializeComponent();
            EditID = dcid;
        }

        /// <summary>
        /// All three lists come as tables with vcName and dcid columns, so one helper binds them
        /// the same way.
        /// </summary>
        private static void Bind(ComboBox cbo, DataTable dt)
        {
            cbo.DataSource = dt;
            cbo.DisplayMember = "vcName";
            cbo.ValueMember = "dcid";
        }

        private async void frm_trs_BankAccount_Shown(object sender, EventArgs e)
        {
            // The combos are bound before the record is read so the SelectedValue assignments
            // below can match their items.
            Bind(cboAccountType, await clsSyConstants.GetNodeChilds(AccountTypes));
            Bind(cboBranch, await clsBranches.GetBranches());
            Bind(cboTypeArz, await clsDictionary.GetItems(Currencies));
            DataTable dt = EditID > 0 ? await clsBankAccounts.GetBankAccounts(EditID) : null;
            if (dt == null || dt.Rows.Count != 1)
                return;
            txtName.Text = dt.Rows[0]["vcName"].ToString();
            // A null type becomes 0, the same value that save treats as no type.
            cboAccountType.SelectedValue = dt.Rows[0]["dcidDomainAccountType"] == DBNull.Value ? (object)0 : dt.Rows[0]["dcidDomainAccountType"];
            cboBranch.SelectedValue = dt.Rows[0]["dcidBranch"];
            cboTypeArz.SelectedValue = dt.Rows[0]["dcidDicTypeArz"];
            txtAccountNumber.Text = dt.Rows[0]["vcAccountNumber"].ToString();
            txtShaba.Text = dt.Rows[0]["vcCodeShaba"].ToString();
            txtTafsil.Text = dt.Rows[0]["dcCodeTafsil"].ToString();
            // A null opening date leaves the picker as it was.
            if (dt.Rows[0]["dDateOpening"] != DBNull.Value)
                txtDateOpening.SelectedDateTime = (DateTime)dt.Rows[0]["dDateOpening"];
        }

        /// <summary>
        /// The bank branches, as the cheque dialog's branch button opens them.
        /// </summary>
        private async void btnBranch_Click(object sender, EventArgs e)
        {
            new frm_Trs_Branch().ShowDialog();
            // Rebinding after the dialog closes picks up any branches added or changed there.
            Bind(cboBranch, await clsBranches.GetBranches());
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            int dcidBranch = cboBranch.SelectedValue is int ? (int)cboBranch.SelectedValue : 0;
            int dcidTypeArz = cboTypeArz.SelectedValue is int ? (int)cboTypeArz.SelectedValue : 0;
            // Only a positive int counts as a chosen type, and anything else becomes null. This
            // makes the type optional, unlike the branch and currency.
            int? dcidAccountType = cboAccountType.SelectedValue is int && (int)cboAccountType.SelectedValue > 0 ? (int?)cboAccountType.SelectedValue : null;
            long dcTafsil;
            // For example, a blank name, no branch or a detail code of "12a" each stop the save
            // before any call is made.
            if (txtName.Text.Trim() == "" || dcidBranch <= 0 || dcidTypeArz <= 0 || !long.TryParse(txtTafsil.Text, out dcTafsil))
            {
                ZARA.Message.ShowMessage("نام، شعبه، نوع ارز و کد تفصیلی حساب را وارد نمایید");
                return;
            }
            // An empty picker is allowed because IsAcceptNullOnLeave is set, and it is sent as
            // null.
            DateTime? dDateOpening = txtDateOpening.IsNull ? (DateTime?)null : txtDateOpening.SelectedDateTime;
            if (EditID > 0)
                await clsBankAccounts.UpdateBankAccounts(EditID, dcidAccountType, txtName.Text.Trim(), dcTafsil, dcidBranch, txtShaba.Text, txtAccountNumber.Text, dcidTypeArz, dDateOpening);
            else
                await clsBankAccounts.InsertBankAccounts(dcidAccountType, txtName.Text.Trim(), dcTafsil, dcidBranch, txtShaba.Text, txtAccountNumber.Text, dcidTypeArz, dDateOpening);
            // The dialog returns OK only after the awaited save returns.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtName = new TextBox { Name = "txtName", Width = 200 };
            cboAccountType = new ComboBox { Name = "cboAccountType", Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            cboBranch = new ComboBox { Name = "cboBranch", Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            cboTypeArz = new ComboBox { Name = "cboTypeArz", Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            txtAccountNumber = new TextBox { Name = "txtAccountNumber", Width = 200 };
            txtShaba = new TextBox { Name = "txtShaba", Width = 200 };
            txtTafsil = new TextBox { Name = "txtTafsil", Width = 200 };
            txtDateOpening = new ZARA.Controls.DatePicker { Name = "txtDateOpening", Width = 200, IsAcceptNullOnLeave = true };
            btnBranch = new Button { Name = "btnBranch", Text = "...", Width = 30 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, RightToLeft = RightToLeft.Yes };
            string[] captions = { "نام حساب:", "نوع حساب:", "شعبه:", "نوع ارز:", "شماره حساب:", "شماره شبا:", "کد تفصیلی:", "تاریخ افتتاح:" };
            FlowLayoutPanel branch = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(0) };
            branch.Controls.AddRange(new Control[] { cboBranch, btnBranch });
            Control[] fields = { txtName, cboAccountType, branch, cboTypeArz, txtAccountNumber, txtShaba, txtTafsil, txtDateOpening };
            for (int i = 0; i < fields.Length; i++)
            {
                pnl.Controls.Add(new Label { Text = captions[i], AutoSize = true }, 0, i);
                pnl.Controls.Add(fields[i], 1, i);
            }
            pnl.Controls.Add(btnSave, 1, fields.Length);
            lbFormText.Text = "حساب بانکی";
            ClientSize = new Size(400, 330);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            btnBranch.Click += btnBranch_Click;
            btnSave.Click += btnSave_Click;
            Shown += frm_trs_BankAccount_Shown;
        }
    }
}
