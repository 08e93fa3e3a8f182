/*
 * A modal dialog that edits one cheque, either one paid from the company's own cheque sets or one
 * received from a customer, depending on OprationType. The caller sets the public properties and
 * shows the form; Shown copies those values into the controls and shows only the panel for that
 * operation. On the paying side, each combo's SelectedIndexChanged handler reloads the next combo,
 * so the chain runs bank/city, then branch, then bank account, then cheque set, then cheque
 * number. Save validates the visible fields, writes the results back into the same properties and
 * sets DialogResult to OK. The caller reads the properties only after that.
 */
using System;
using System.Windows.Forms;

using ElvoZa.Cls;
using ZARA;
using SelvaTec;

namespace ElvoZa.Frm
{
    public partial class frm_Trs_PaymentCheque : ZARAForm
    {
        #region Properties
        /// <summary>
        /// Decides which panel is shown and which fields btnSave validates. Every value other than
        /// عملیات_دریافت is handled as a payment.
        /// </summary>
        public ElvoZa.Cls.clsSyConstants.OprationTypes OprationType { get; set; }
        public int dcidChequeSet { get; set; }
        /// <summary>
        /// This is both an input and an output. It is also passed to GetAllChequeNumbers whenever
        /// the cheque list is reloaded, so it should be set before the form is shown.
        /// </summary>
        public long dcChequeNumber { get; set; }
        public DateTime dDateDueDate { get; set; }
        public int dcidDicBranch { get; set; }
        public Int64 dcCurrentAccount { get; set; }
        #endregion

        #region Constructor
        public frm_Trs_PaymentCheque()
        {
            InitializeComponent();
        }
        #endregion

        #region Functions
        private void RefreshcboBanks()
        {
            cboBank.DataSource = clsDictionary.GetItems(Cls.clsSyConstants.StaticDictionary.بانک_shobe, true);
            cboBank.DisplayMember = "vcName";
            cboBank.ValueMember = "dcid";
        }
        private void RefreshcboCities()
        {
            cboCity.DataSource = clsDictionary.GetItems(Cls.clsSyConstants.StaticDictionary.شهر_shobe, true);
            cboCity.DisplayMember = "vcName";
            cboCity.ValueMember = "dcid";
        }
        /// <summary>
        /// The branch list is filtered by the selected bank and city. Each id falls back to 0 when
        /// its combo holds no int SelectedValue, for example when its list is empty or not yet
        /// bound.
        /// </summary>
        private void RefreshcboBranch()
        {
            int cidDicBank = 0;
            int cidDicCity = 0;
            if (cboBank.SelectedValue is int)
                cidDicBank = (int)cboBank.SelectedValue;
            if (cboCity.SelectedValue is int)
                cidDicCity = (int)cboCity.SelectedValue;

            cboBranch.DataSource = Cls.clsBranches.GetBranches(cidDicBank, cidDicCity);
            cboBranch.DisplayMember = "vcName";
            cboBranch.ValueMember = "dcid";
        }
        /// <summary>
        /// This reads all three upstream selections, so bank, city and branch must already be
        /// loaded. Otherwise all three ids reach GetAllBankAccountsCombo as 0.
        /// </summary>
        private void RefreshcboBankAccount()
        {
            int cidDicBank = 0;
            int cidDicCity = 0;
            int cidBranch = 0;
            if (cboBank.SelectedValue is int)
                cidDicBank = (int)cboBank.SelectedValue;
            if (cboCity.SelectedValue is int)
                cidDicCity = (int)cboCity.SelectedValue;
            if (cboBranch.SelectedValue is int)
                cidBranch = (int)cboBranch.SelectedValue;

            cboBankAccount.DataSource = Cls.clsBankAccounts.GetAllBankAccountsCombo(cidDicBank, cidDicCity, cidBranch, true);
            cboBankAccount.DisplayMember = "vcName";
            cboBankAccount.ValueMember = "dcid";
        }
        private void RefreshcboChequeSets()
        {
            int cidBankAccount = 0;
            if (cboBankAccount.SelectedValue is int)
                cidBankAccount = (int)cboBankAccount.SelectedValue;

            cboChequeSet.DataSource = Cls.clsChequeSets.GetAllChequeSetsForCombo(cidBankAccount, true, 0, false);
            cboChequeSet.DisplayMember = "vcName";
            cboChequeSet.ValueMember = "dcid";
        }
        /// <summary>
        /// Display and value both use dcChequeNumber, so the selected value is the cheque number
        /// itself rather than a row id.
        /// </summary>
        private void RefreshcboCheque()
        {
            int cidChequeSet = 0;
            if (cboChequeSet.SelectedValue is int)
                cidChequeSet = (int)cboChequeSet.SelectedValue;

            cboCheque.DataSource = Cls.clsCheques.GetAllChequeNumbers(cidChequeSet, dcChequeNumber, true);
            cboCheque.DisplayMember = "dcChequeNumber";
            cboCheque.ValueMember = "dcChequeNumber";
        }
        /// <summary>
        /// This loads the same dictionary as cboBank but into the receive panel's branch combo,
        /// which is shown to the user.
        /// </summary>
        private void RefreshcboCustomerBranches()
        {
            cboCustomerBranches.DataSource = clsDictionary.GetItems(Cls.clsSyConstants.StaticDictionary.بانک_shobe, true);
            cboCustomerBranches.DisplayMember = "vcName";
            cboCustomerBranches.ValueMember = "dcid";
        }
        #endregion

        #region Events
        private async void frm_Trs_PaymentCheque_Shown(object sender, EventArgs e)
        {
            // The due date is shown in Persian form on both paths. FormClosing and btnSave both
            // parse it back from this text.
            txtDueDate.Text = clsFunctions.ToPerisanDate(dDateDueDate);

            if (this.OprationType != Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
            {
                // The cheque set is looked up to preselect its bank, city, branch and account.
                // Those selections are applied only when exactly one row comes back; otherwise
                // each combo keeps whatever selection its data binding gives it.
                var dtChequeSet = await clsChequeSets.GetChequeSet(this.dcidChequeSet);
                var found = dtChequeSet != null && dtChequeSet.Rows.Count == 1;

                // The order matters because each Refresh reads the selection made just above it.
                // Setting SelectedValue can also fire SelectedIndexChanged, which refreshes the
                // downstream combos once before the explicit call here reloads them again.
                this.RefreshcboBanks();
                if (found) cboBank.SelectedValue = dtChequeSet.Rows[0]["dcidDicBank"].ToString();

                this.RefreshcboCities();
                if (found) cboCity.SelectedValue = dtChequeSet.Rows[0]["dcidDicCity"].ToString();

                this.RefreshcboBranch();
                if (found) cboBranch.SelectedValue = dtChequeSet.Rows[0]["dcidBranch"].ToString();

                this.RefreshcboBankAccount();
                if (found) cboBankAccount.SelectedValue = dtChequeSet.Rows[0]["dcidBankAccount"].ToString();

                this.RefreshcboChequeSets();
                // The cheque set and cheque number are applied from the properties even when the
                // lookup found nothing.
                cboChequeSet.SelectedValue = this.dcidChequeSet.ToString();

                this.RefreshcboCheque();
                cboCheque.SelectedValue = this.dcChequeNumber.ToString();

                this.pnlPay.Visible = true;
                this.pnlReceive.Visible = false;
            }
            else
            {
                // For a received cheque, the number and current account are free text, and the
                // branch comes from the customer-branch dictionary.
                this.RefreshcboCustomerBranches();
                cboCustomerBranches.SelectedValue = this.dcidDicBranch.ToString();
                this.txtChequeNumber.Text = this.dcChequeNumber.ToString();
                this.txtCurrentAccount.Text = this.dcCurrentAccount.ToString();

                this.pnlPay.Visible = false;
                this.pnlReceive.Visible = true;
            }
        }
        /// <summary>
        /// Changing the bank or city reloads both the branches and the accounts. The account list
        /// also filters on bank and city directly, not only through the branch.
        /// </summary>
        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshcboBranch();
            this.RefreshcboBankAccount();
        }
        private void cboCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshcboBranch();
            this.RefreshcboBankAccount();
        }
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshcboBankAccount();
        }
        private void cboBankAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshcboChequeSets();
        }
        private void cboChequeSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshcboCheque();
        }
        /// <summary>
        /// Each dictionary or list button opens a modal editor and then reloads its combo so that
        /// new entries appear. The reload resets the current selection through the new data source.
        /// </summary>
        private void btnDicBank_Click(object sender, EventArgs e)
        {
            new SelnoLix.Frm.FrmlstDic_2(SelnoLix.Cls.ClsSyConstants.enuConstant.بانک, null).ShowDialog();
            this.RefreshcboBanks();
        }
        private void BtnDicCity_Click(object sender, EventArgs e)
        {
            new SelnoLix.Frm.FrmlstDic_2(SelnoLix.Cls.ClsSyConstants.enuConstant.شهر, null).ShowDialog();
            this.RefreshcboCities();
        }
        private void BtnDicBranch_Click(object sender, EventArgs e)
        {
            new frm_Trs_Branch().ShowDialog();
            this.RefreshcboBranch();
        }
        private void btnBankAccount_Click(object sender, EventArgs e)
        {
            new frm_trs_BankAccountsList().ShowDialog();
            this.RefreshcboBankAccount();
        }
        private void btnChequeSet_Click(object sender, EventArgs e)
        {
            new frm_Trs_ChequeSet(0).ShowDialog();
            this.RefreshcboChequeSets();
        }
        /// <summary>
        /// A save has already set OK, so the close goes ahead. Any other close, such as the cancel
        /// button or the window's close box, first requires a parseable due date and then a Yes
        /// confirmation; otherwise e.Cancel keeps the form open.
        /// </summary>
        private void frm_Trs_PaymentCheque_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
                return;
            DateTime? dDateDueDate;
            if (TrsDateTime.TryParseFromPersian(this.txtDueDate.Text, out dDateDueDate) == false)
            {
                e.Cancel = true;
                MessageBox.Show("تاریخ نامعتبر می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ZARA.Message.ShowMessage("تغییرات ذخیره نخواهد شد، ادامه می دهید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
                e.Cancel = true;
        }
        private void buttonA1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCustomerBranches_Click(object sender, EventArgs e)
        {
            new SelnoLix.Frm.FrmlstDic_2(SelnoLix.Cls.ClsSyConstants.enuConstant.بانک_shobe, null).ShowDialog();
            this.RefreshcboCustomerBranches();
        }
        /// <summary>
        /// The locals start at 0, so fields that belong to the other operation are written back as
        /// 0. For example, a receipt with cheque text "1234" and account "98" stores
        /// dcChequeNumber=1234, dcCurrentAccount=98 and dcidChequeSet=0.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int cidChequeSet = 0;
            long cChequeNumber = 0;

            int cidDicBranch = 0;
            long cChequeNumberO = 0;
            long cCurrentAccountO = 0;

            DateTime? dDateDueDate = DateTime.Now;

            if (this.OprationType != Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
            {
                // The cheque set must be a bound int value. The TryParse on its string form only
                // repeats that check and copies the id into cidChequeSet.
                if (!(cboChequeSet.SelectedValue is int) || int.TryParse(cboChequeSet.SelectedValue.ToString(), out cidChequeSet) == false)
                {
                    ZARA.Message.ShowMessage("لطفاً دسته چک را انتخاب نمایید");
                    return;
                }
                if (long.TryParse((string)this.cboCheque.SelectedValue, out cChequeNumber) == false)
                {
                    ZARA.Message.ShowMessage("لطفاً شماره چک را انتخاب نمایید");
                    return;
                }
            }
            else
            {
                if (!(this.cboCustomerBranches.SelectedValue is int) || int.TryParse(this.cboCustomerBranches.SelectedValue.ToString(), out cidDicBranch) == false)
                {
                    ZARA.Message.ShowMessage("لطفاً شعبه را انتخاب نمایید");
                    return;
                }
                if (long.TryParse(this.txtChequeNumber.Text, out cChequeNumberO) == false)
                {
                    ZARA.Message.ShowMessage("لطفاً شماره چک را وارد نمایید");
                    return;
                }
                if (long.TryParse(this.txtCurrentAccount.Text, out cCurrentAccountO) == false)
                {
                    ZARA.Message.ShowMessage("لطفاً حساب جاری را وارد نمایید");
                    return;
                }
            }
            // The date is checked last, after the fields for the operation. Each failed check
            // shows a message and returns before any property is changed.
            if (TrsDateTime.TryParseFromPersian(this.txtDueDate.Text, out dDateDueDate) == false)
            {
                ZARA.Message.ShowMessage("تاریخ صدور چک نامعتبر می باشد");
                return;
            }

            this.dcidChequeSet = cidChequeSet;
            // One property carries the cheque number for both operations, taken from the combo on
            // the paying side and from the text box on the receiving side.
            this.dcChequeNumber = this.OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت ? cChequeNumberO : cChequeNumber;
            this.dDateDueDate = dDateDueDate.Value;
            this.dcidDicBranch = cidDicBranch;
            this.dcCurrentAccount = cCurrentAccountO;
            // Setting OK closes the modal form, and FormClosing then skips its confirmation.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// This menu item, with its F5 shortcut, calls PerformClick on btnSave, so both paths share
        /// the same validation and write-back.
        /// </summary>
        private void tsSave_Click(object sender, EventArgs e)
        {
            this.btnSave.PerformClick();
        }
        #endregion
    }
}
