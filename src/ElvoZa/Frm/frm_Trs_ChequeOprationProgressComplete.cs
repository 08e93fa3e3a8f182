/*
 * Collects the details needed to finish an operation on a batch of cheques, and lets the caller
 * read them through public properties once the user confirms. The constructor stores the target
 * status, the cheque table and whether the cheques are received or paid. The Shown handler then
 * loads the project and type lists, binds and configures the grid, and shows or collapses panels
 * for that status, then totals the checked cheques. Changing the document date reloads the
 * reference list, and picking a reference fills its date and subject. Choosing a bank or fund, a
 * babat or a code fills the account code boxes and their explanations. btnOk_Click checks the
 * inputs that the status requires and sets DialogResult to OK, after which the caller reads the
 * title, description, dates, codes, Fund, Bank, Project and Babat.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using System.Threading.Tasks;
using SelvaTec;

namespace ElvoZa.Frm
{
    public partial class frm_Trs_ChequeOprationProgressComplete : ZARA.ZARAForm
    {
        #region Init
        /// <summary>
        /// Target status of the operation. It decides the title suffix, which panels
        /// ShowHideControls sizes, which inputs btnOk_Click demands and which babat domain
        /// ChooseBabat passes on.
        /// </summary>
        ElvoZa.Cls.clsPaymentHeaders.Status status;
        /// <summary>
        /// Whether the cheques are received or paid. It picks the wording of the title and the grid
        /// captions, and for وصول_پاس it decides whether a collection place is asked for at all.
        /// </summary>
        ElvoZa.Cls.clsSyConstants.OprationTypes oprationType;
        /// <summary>
        /// True only while ChooseBabat writes the four code boxes, so that txtCode_TextChanged
        /// keeps the babat just chosen instead of clearing it to 0.
        /// </summary>
        private bool IsSystemChange;
        #endregion
        #region Proprety
        /// <summary>
        /// تاریخ عطف
        /// </summary>
        public DateTime AtfDate
        {
            // Reads the reference date picker as Persian date text. If the text does not parse,
            // for example when the box was blanked because a header had no date, the current date
            // and time is returned instead of an error.
            get
            {
                DateTime? tmpdt;
                if (Cls.TrsDateTime.TryParseFromPersian(txtAtfDate.Text, out tmpdt)) return tmpdt.Value;
                return DateTime.Now;
            }
        }
        /// <summary>
        /// تاریخ سند
        /// </summary>
        public DateTime dDate
        {
            // Same fallback as AtfDate: document date text that does not parse yields
            // DateTime.Now.
            get
            {
                DateTime? tmpdt;
                if (Cls.TrsDateTime.TryParseFromPersian(txtDate.Text, out tmpdt)) return tmpdt.Value;
                return DateTime.Now;
            }
        }
        /// <summary>
        /// توضیح سند
        /// </summary>
        public string Desc
        {
            get
            {
                return txtDesc.Text;
            }
        }
        /// <summary>
        /// موضوع سند
        /// </summary>
        public string Title
        {
            get
            {
                return txtTitle.Text;
            }
        }
        /// <summary>
        /// شماره عطف سند
        /// </summary>
        public int Atf
        {
            get
            {
                return int.Parse(txtAccDocHeader.Text);
            }
        }
        /// <summary>
        /// پروژه
        /// </summary>
        public int Project
        {
            // btnOk_Click refuses to close while no project is selected, so after an OK result
            // SelectedValue holds the dcid of the project bound by RefreshCboProject.
            get
            {
                return (int)cboProject.SelectedValue;
            }
        }
        /// <summary>
        /// کد معین بستانکار چک
        /// </summary>
        public long Certain
        {
            // Empty or non-numeric text gives 0 instead of an exception; this includes text with a
            // comma, which the key filters let through. Tafsil1, Tafsil2 and Tafsil3 follow the
            // same rule for their boxes.
            get
            {
                long tmpLong;
                if (long.TryParse(txtCodeCertainBed.Text, out tmpLong)) return tmpLong;
                else return 0;
            }
        }

        /// <summary>
        /// کد تفصیل 1 بستانکار چک
        /// </summary>
        public long Tafsil1
        {
            get
            {
                long tmpLong;
                if (long.TryParse(txtCodeTafsill_Bed_1.Text, out tmpLong)) return tmpLong;
                else return 0;
            }
        }
        /// <summary>
        /// کد تفصیل 2 بستانکار چک
        /// </summary>
        public long Tafsil2
        {
            get
            {
                long tmpLong;
                if (long.TryParse(txtCodeTafsill_Bed_2.Text, out tmpLong)) return tmpLong;
                else return 0;
            }
        }
        /// <summary>
        /// کد تفصیل 3 بستانکار چک
        /// </summary>
        public long Tafsil3
        {
            get
            {
                long tmpLong;
                if (long.TryParse(txtCodeTafsill_Bed_3.Text, out tmpLong)) return tmpLong;
                else return 0;
            }
        }
        /// <summary>
        /// بابت
        /// </summary>
        public int Babat { get; set; }
        /// <summary>
        /// صندوق
        /// </summary>
        public int Fund
        {
            // Counts only when both combos hold an int. cboType value 2 means fund, so type 2 with
            // cboFrom value 7 returns 7 here while Bank returns 0.
            get
            {
                if ((cboType.SelectedValue is int) && (cboFrom.SelectedValue is int))
                {
                    int type = (int)cboType.SelectedValue;
                    int From = (int)cboFrom.SelectedValue;
                    return type == 2 ? From : 0;
                }
                return 0;
            }
        }
        /// <summary>
        /// بانک
        /// </summary>
        public int Bank
        {
            // Mirror of Fund for cboType value 1: type 1 with cboFrom value 7 gives Bank 7 and
            // Fund 0. A selection that is not an int gives 0 in both.
            get
            {
                if ((cboType.SelectedValue is int) && (cboFrom.SelectedValue is int))
                {
                    int type = (int)cboType.SelectedValue;
                    int From = (int)cboFrom.SelectedValue;
                    return type == 1 ? From : 0;
                }
                return 0;
            }
        }
        /// <summary>
        /// لیست چک های عملیات
        /// </summary>
        public DataTable Cheques { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// تکمیل عملیات روی چک
        /// </summary>
        /// <param name="Status">نوع عملیات</param>
        /// <param name="dtCheques">لیست چک ها</param>
        public frm_Trs_ChequeOprationProgressComplete(ElvoZa.Cls.clsPaymentHeaders.Status Status, DataTable dtCheques, ElvoZa.Cls.clsSyConstants.OprationTypes OprationType, bool ShowGridsAndHistory = true)
        {
            // The controls must exist before the grid and history button can be hidden on the next
            // line.
            InitializeComponent();
            // When the caller passes false, the history button and the grid are hidden. The grid
            // is still bound and configured later by the Shown handler.
            if (!ShowGridsAndHistory) btnHistory.Visible = dgrMaster.Visible = false;
            status = Status;
            // The table is only stored here. RefreshDgrMaster binds it to the grid once the form
            // is shown.
            this.Cheques = dtCheques;
            this.oprationType = OprationType;
        }
        #endregion
        #region Events
        /// <summary>
        /// Checks the inputs each status needs and closes the dialog with OK. Any failed check
        /// shows a message and returns, which leaves the dialog open and its result unset.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A project is required for every status. RefreshCboProject selects the first entry
            // when the list has one, so an empty list leaves the index at -1 and stops here.
            if (cboProject.SelectedIndex < 0)
            {
                ZARA.Message.ShowMessage("لطفاً پروژه را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            switch (status)
            {
                case ElvoZa.Cls.clsPaymentHeaders.Status.وصول_پاس:
                    if (oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                    {
                        // For received cheques being collected, the first grid row decides for the
                        // whole batch. Cheques whose status code equals that of واگذاری need no
                        // collection place, and any other status requires a choice in cboFrom.
                        // ShowHideControls makes the same test to decide whether pnlFrom is shown.
                        if ((int)dgrMaster.Rows[0].Cells["dcStatus"].Value != ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری.GetHashCode())
                        {
                            if (cboFrom.SelectedIndex < 0)
                            {
                                ZARA.Message.ShowMessage(" محل وصول چک را وارد نمایید");
                                return;
                            }
                        }
                    }
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری:
                    // Assignment always needs the target bank account; ShowHideControls fixes
                    // cboType to bank for this status.
                    if (cboFrom.SelectedIndex < 0)
                    {
                        ZARA.Message.ShowMessage("بانک محل واگذاری چک را وارد نمایید");
                        return;
                    }
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.خرج:
                    // Spending needs the receiver's certain code and first detail code. The config
                    // flag for detail levels 2 and 3 only changes the wording of the message;
                    // codes 2 and 3 are never required.
                    if (txtCodeCertainBed.Text == "")
                    {
                        ZARA.Message.ShowMessage("معین دریافت کننده چک را وارد نمایید");
                        return;
                    }
                    if (txtCodeTafsill_Bed_1.Text == "")
                    {
                        if (SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                        {
                            ZARA.Message.ShowMessage("تفصیل 1 دریافت کننده چک را وارد نمایید");
                            return;
                        }
                        ZARA.Message.ShowMessage("دریافت کننده چک را وارد نمایید");
                        return;
                    }
                    break;
            }
            long lAtfDoc = 0;
            // The reference is optional: an empty combo passes and lAtfDoc stays 0. Any typed text
            // must be a valid number before the dialog returns OK.
            if (txtAccDocHeader.Text != "" && !long.TryParse(txtAccDocHeader.Text, out lAtfDoc))
            {
                ZARA.Message.ShowMessage("شماره عطف نامعتبر می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On a modal dialog this closes the form, after which the caller reads the public
            // properties.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Opens the accounting document for the typed reference number. The lookup must return
        /// exactly one header row. Zero or several rows, or text that is not a number, all show the
        /// same invalid-reference message.
        /// </summary>
        private async void BtnShowAccHeader_Click(object sender, EventArgs e)
        {
            long lAtfDoc;
            if (long.TryParse(txtAccDocHeader.Text, out lAtfDoc))
            {
                DataTable dtAcc = await ElvoZa.Cls.clsAccDocumentHeader.GetAccHeader(lAtfDoc);
                if (dtAcc != null && dtAcc.Rows.Count == 1)
                {
                    // The header's dcid, not the reference number, identifies the document to the
                    // viewer form, which is shown modally.
                    new SelvaTec.Frm.frm_Acc_DocNew((int)dtAcc.Rows[0]["dcid"], 0, true).ShowDialog();
                }
                else
                {
                    ZARA.Message.ShowMessage("شماره عطف نامعتبر می باشد");
                }
            }
            else
            {
                ZARA.Message.ShowMessage("شماره عطف نامعتبر می باشد");
            }
        }
        async Task RefreshCboAtf()
        {
        }
        /// <summary>
        /// Builds the fixed type list in memory: ID 1 is bank and ID 2 is fund. These are the same
        /// values that Fund, Bank, RefreshCboFrom and cboFrom_SelectedIndexChanged test.
        /// </summary>
        void RefreshCboType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Rows.Add(1, "بانک");
            dt.Rows.Add(2, "صندوق");
            // Until ValueMember is set on the lines below, SelectedValue is the row object rather
            // than an int. The "is int" tests in RefreshCboFrom, Fund and Bank skip such a value.
            cboType.DataSource = dt;
            cboType.ValueMember = "ID";
            cboType.DisplayMember = "Name";
        }
        /// <summary>
        /// Reloads cboFrom for the chosen type: bank accounts for 1 and funds for 2. Both are bound
        /// with dcid as the value and vcName as the text, so cboFrom.SelectedValue is the id that
        /// Fund or Bank returns.
        /// </summary>
        async Task RefreshCboFrom()
        {
            // Does nothing while cboType's value is not an int, which leaves cboFrom as it was.
            if (cboType.SelectedValue is int)
            {
                int type = (int)cboType.SelectedValue;
                switch (type)
                {
                    case 1:
                        cboFrom.DataSource = await ElvoZa.Cls.clsBankAccounts.GetAllBankAccountsCombo(0, 0, 0, false);
                        break;
                    case 2:
                        cboFrom.DataSource = await ElvoZa.Cls.clsFunds.GetAllFundsForCombo();
                        break;
                }
                cboFrom.ValueMember = "dcid";
                cboFrom.DisplayMember = "vcName";
            }
        }
        /// <summary>
        /// Loads the projects with dcid as the value and tries to select the first one.
        /// </summary>
        async Task RefreshCboProject()
        {
            cboProject.DataSource = await ElvoZa.Cls.clsProjects.GetAllProjectsForCombo();
            cboProject.DisplayMember = "vcName";
            cboProject.ValueMember = "dcid";
            // Setting index 0 on an empty list throws. The empty catch leaves the combo
            // unselected, so btnOk_Click will then ask for a project.
            try
            {
                cboProject.SelectedIndex = 0;
            }
            catch { }
        }
        /// <summary>
        /// Runs the setup in order once the form is visible: the row painting hook, the project and
        /// type lists, grid binding, then ShowHideControls. ShowHideControls reads the bound grid
        /// rows, so it must come after RefreshDgrMaster.
        /// </summary>
        async void frm_Trs_ChequeOprationProgressComplete_Shown(object sender, EventArgs e)
        {
            dgrMaster.Gv.RowPrePaint += Gv_RowPrePaint;
            await RefreshCboAtf();
            await RefreshCboProject();
            RefreshCboType();
            RefreshDgrMaster();
            ShowHideControls();
            // Receipt cheques are called دریافتنی and cheques of any other operation پرداختنی;
            // that word ends each default subject below.
            string chequeType = oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت ? "دریافتنی" : "پرداختنی";
            // Each status appends its name to the header text. Every status except نزد_صندوق also
            // fills a default subject, such as "خرج چک پرداختنی", which the user can still edit.
            // For وصول_پاس the word depends on direction: وصول for receipts and پاس for payments.
            switch (status)
            {
                case ElvoZa.Cls.clsPaymentHeaders.Status.نزد_صندوق:
                    lbFormText.Text += " (نزد صندوق)";
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت:
                    lbFormText.Text += " (برگشت)";
                    txtTitle.Text = "برگشت چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.وصول_پاس:
                    lbFormText.Text += (oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت ? " (وصول)" : " (پاس)");
                    txtTitle.Text = (oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت ? "وصول" : "پاس") + " چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.استرداد:
                    lbFormText.Text += " (استرداد)";
                    txtTitle.Text = "استرداد چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.استفاده:
                    lbFormText.Text += " (استفاده)";
                    txtTitle.Text = "استفاده چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری:
                    lbFormText.Text += " (واگذاری)";
                    txtTitle.Text = "واگذاری چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.خرج:
                    lbFormText.Text += " (خرج)";
                    txtTitle.Text = "خرج چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.ابطال:
                    lbFormText.Text += " (ابطال)";
                    txtTitle.Text = "ابطال چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی:
                    lbFormText.Text += " (بازیابی)";
                    txtTitle.Text = "بازیابی چک " + chequeType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت_از_خرج:
                    lbFormText.Text += " (برگشت از خرج)";
                    txtTitle.Text = "برگشت از خرج چک " + chequeType;
                    break;
            }
            // Any exception while totalling is swallowed, so the labels keep whatever was last
            // written to them, for example an empty sum.
            try
            {
                // Only rows whose Selected cell is not DBNull and is true are counted and
                // totalled, so unchecked cheques in the table take no part in the sums.
                var checks = dgrMaster.Gv.Rows.Cast<DataGridViewRow>().Where(q => ((q.Cells["Selected"].Value != System.DBNull.Value) && ((bool)q.Cells["Selected"].Value) == true)).ToList();
                LblCheckCount.Text = checks.Count().ToString();
                lblSumCheque.Text = "";
                lblRas.Text = "";
                ToolTip.SetToolTip(lblSumCheque, null);
                ToolTip.SetToolTip(lblRas, null);
                // Amounttotal is the plain sum of amounts. AmounttotalDeyaDatePayment sums each
                // amount times its days from today to the due date, which weights each cheque by
                // its size.
                long Amounttotal = 0;
                long AmounttotalDeyaDatePayment = 0;
                for (int i = 0; i < checks.Count; i++)
                {
                    // Rows with a null amount or due date are skipped here. They are still counted
                    // in LblCheckCount but add nothing to either sum.
                    if (checks[i].Cells["dcAmount"].Value != null && checks[i].Cells["dDateDueDate"].Value != null)
                    {
                        long Amount = (long)(checks[i].Cells["dcAmount"].Value);
                        DateTime dDateDueDate = (DateTime)(checks[i].Cells["dDateDueDate"].Value);
                        // Days is the number of whole days from today's date to the due date. A
                        // past due date gives a negative product, which pulls the average earlier.
                        long diffDateDueDateNow = dDateDueDate.Subtract(DateTime.Now.Date).Days * Amount;
                        Amounttotal = Amounttotal + Amount;
                        AmounttotalDeyaDatePayment = AmounttotalDeyaDatePayment + diffDateDueDateNow;
                    }
                }
                // Shown with thousands separators, so 4000000 appears as 4,000,000. The tooltip
                // text comes from ZARA.Persian.ToWords, and any failure there leaves no tooltip.
                lblSumCheque.Text = Amounttotal.ToString("#,##0");
                try
                {
                    ToolTip.SetToolTip(this.lblSumCheque, ZARA.Persian.ToWords.ToString(Amounttotal));
                }
                catch (Exception) { }
                // This is the weighted average due date. Cheques of 1,000,000 due in 10 days and
                // 3,000,000 due in 30 days give 100,000,000 / 4,000,000 = 25, so the label shows
                // today plus 25 days. The long division truncates toward zero, and the label is
                // left empty when the total is 0, which avoids dividing by zero.
                if (Amounttotal != 0)
                    lblRas.Text = clsFunctions.ToPerisanDate(DateTime.Now.AddDays(AmounttotalDeyaDatePayment / Amounttotal));
                try
                {
                    ToolTip.SetToolTip(this.lblRas, clsFunctions.DateToString(this.lblRas.Text));
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        private async void btnProject_Click(object sender, EventArgs e)
        {
            frm_Trs_Project frmProject = new frm_Trs_Project(0);
            frmProject.lbFormText.Text = "پروژه";
            if (frmProject.ShowDialog() == DialogResult.OK)
            {
                await RefreshCboProject();
            }
        }
        /// <summary>
        /// Shows the date and subject of the chosen reference. If the text is not a positive
        /// number, or the lookup does not return exactly one row, the reference date copies the
        /// document date and the subject is blanked. Every branch resets RedColor and starts
        /// tmrAtfDate, so the date box flashes after each change.
        /// </summary>
        private async void txtAccDocHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            long lAtfDoc = 0;
            // When parsing fails, lAtfDoc stays 0, which takes the fallback branch at the end.
            long.TryParse(txtAccDocHeader.Text, out lAtfDoc);
            if (lAtfDoc > 0)
            {
                DataTable dtAcc = await ElvoZa.Cls.clsAccDocumentHeader.GetAccHeader(lAtfDoc);
                if (dtAcc != null && dtAcc.Rows.Count == 1)
                {
                    // A null header date empties the reference date box, after which AtfDate
                    // returns DateTime.Now.
                    if (dtAcc.Rows[0]["dDate"] != System.DBNull.Value)
                    {
                        txtAtfDate.Text = clsFunctions.ToPerisanDate((DateTime)dtAcc.Rows[0]["dDate"]);
                    }
                    else
                    {
                        txtAtfDate.Text = "";
                    }
                    RedColor = 0;
                    tmrAtfDate.Enabled = true;
                    if (dtAcc.Rows[0]["vcSubject"] != System.DBNull.Value)
                    {
                        lblAccExplain.Text = dtAcc.Rows[0]["vcSubject"].ToString();
                    }
                    else
                    {
                        lblAccExplain.Text = "";
                    }
                }
                else
                {
                    // One header was looked up but not exactly one row came back; the document
                    // date text is used as the reference date.
                    txtAtfDate.Text = txtDate.Text;
                    RedColor = 0;
                    tmrAtfDate.Enabled = true;
                    lblAccExplain.Text = "";
                }
            }
            else
            {
                txtAtfDate.Text = txtDate.Text;
                RedColor = 0;
                tmrAtfDate.Enabled = true;
                lblAccExplain.Text = "";
            }
        }
        /// <summary>
        /// Shared by all four code boxes. It looks up the typed code and shows its explanation in
        /// the read-only box paired with it.
        /// </summary>
        private async void txtCode_TextChanged(object sender, EventArgs e)
        {
            // A user edit cancels the chosen babat. This line runs before the first await, so the
            // IsSystemChange flag that ChooseBabat sets is still true when that method's own
            // writes arrive here.
            if (!IsSystemChange) Babat = 0;
            // The sender's Name picks the pair of boxes. A name outside the four cases keeps the
            // certain pair assigned above.
            string STxt = (sender as TextBox).Name;
            TextBox txt = txtCodeCertainBed;
            TextBox txtExplain = txtExplainCertainBed;
            bool IsTaf = false;
            switch (STxt)
            {
                case "txtCodeCertainBed":
                    txt = txtCodeCertainBed;
                    IsTaf = false;
                    txtExplain = txtExplainCertainBed;
                    break;
                case "txtCodeTafsill_Bed_1":
                    txt = txtCodeTafsill_Bed_1;
                    IsTaf = true;
                    txtExplain = txtExplainTafsill_Bed_1;
                    break;
                case "txtCodeTafsill_Bed_2":
                    txt = txtCodeTafsill_Bed_2;
                    IsTaf = true;
                    txtExplain = txtExplainTafsill_Bed_2;
                    break;
                case "txtCodeTafsill_Bed_3":
                    txt = txtCodeTafsill_Bed_3;
                    IsTaf = true;
                    txtExplain = txtExplainTafsill_Bed_3;
                    break;
            }
            long tmpLong = 0;

            if (long.TryParse(txt.Text, out tmpLong))
            {
                // The level argument is 84 for the certain box and 99 for the detail boxes. A null
                // result clears the explanation; otherwise the first row's vcExplain is shown.
                DataTable dt = await ElvoZa.Cls.clsCoding.GetCoding(tmpLong, IsTaf ? 99 : 84);
                if (dt != null)
                {
                    txtExplain.Text = dt.Rows[0]["vcExplain"].ToString();
                }
                else
                {
                    txtExplain.Text = "";
                }
            }
            else
            {
                // Empty or non-numeric text clears the explanation without a lookup.
                txtExplain.Text = "";
            }
        }
        /// <summary>
        /// Opens the coding tree for the box that belongs to the clicked control. It uses the
        /// certain level for btnCodeCertainBed and detail level 1 for the three detail buttons, and
        /// starts from the box's current text. The '+' key handlers call this directly with a
        /// search button as the sender.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            string STxt = ((Control)sender).Name;
            TextBox txt = txtCodeCertainBed;
            bool IsTaf = false;
            switch (STxt)
            {
                case "btnCodeCertainBed":
                    txt = txtCodeCertainBed;
                    IsTaf = false;
                    break;
                case "btnCodeTafsill_Bed_1":
                    txt = txtCodeTafsill_Bed_1;
                    IsTaf = true;
                    break;
                case "btnCodeTafsill_Bed_2":
                    txt = txtCodeTafsill_Bed_2;
                    IsTaf = true;
                    break;
                case "btnCodeTafsill_Bed_3":
                    txt = txtCodeTafsill_Bed_3;
                    IsTaf = true;
                    break;
            }
            SelvaTec.Frm.Frm_Acc_CodingTree frm_Coding_CodingTree = new SelvaTec.Frm.Frm_Acc_CodingTree(IsTaf ? SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.Tafsil_1 : SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.Moein_Certain, true, 1, txt.Text, "");
            frm_Coding_CodingTree.ShowDialog();
            long TmpCodeCertain = frm_Coding_CodingTree.SelectedCode;

            // SelectedCode 0 means nothing was picked, and the box is kept. Otherwise, writing the
            // text raises txtCode_TextChanged, which refreshes the explanation and clears Babat
            // because the change counts as a user edit.
            if (TmpCodeCertain != 0)
            {
                txt.Text = TmpCodeCertain.ToString();
            }
        }
        /// <summary>
        /// Labels cboFrom by position, with index 0 being the bank row built by RefreshCboType,
        /// then reloads cboFrom for the new type. ShowHideControls also calls this with null
        /// arguments, and neither argument is read.
        /// </summary>
        private async void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbFrom.Text = cboType.SelectedIndex == 0 ? "بانک : " : "صندوق : ";
            await RefreshCboFrom();
        }
        /// <summary>
        /// Binds Cheques to the grid. For every status except ابطال and بازیابی, it then sets the
        /// caption and width of each expected column; for those two statuses ShowHideControls
        /// collapses the grid row.
        /// </summary>
        void RefreshDgrMaster()
        {
            dgrMaster.DataSource = Cheques;

            if (status != ElvoZa.Cls.clsPaymentHeaders.Status.ابطال && status != ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی)
            {
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidBody", 80, "کد جدول بادی", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "RowNumber", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidCheque", 40, "کد جدول چک", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcStatus", 40, "کد وضعیت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Status", 80, "وضعیت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcAmount", 120, "مبلغ", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcdDateDueDate", 80, "سررسید", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dDateDueDate", 40, "تاریخ سررسید", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidDicBranch", 40, "کد شعبه", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcCurrentAccount", 40, "جاری", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcChequeNumber", 80, "شماره چک", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcdDate", 80, "تاریخ سند", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dDate", 40, "تاریخ سند", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Certain", 80, "معین", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "CerExplain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Tafsill1", 80, "تفصیل 1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1Explain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Tafsill2", 80, "تفصیل 2", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2Explain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Tafsill3", 80, "تفصیل 3", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidChequeSet", 40, "کد دسته چک", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidProject", 40, "کد پروژه", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Selected", 40, "انتخاب", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidHead", 40, "کد پروژه", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "UniqueID", 60, "کد یکتا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "CertainBes", 40, "معین بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "CerExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "TafsillBes1", 40, "تفصیل 1 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "TafsillBes2", 40, "تفصیل 2 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "TafsillBes3", 40, "تفصیل 3 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcBankAccount", 40, "بانک - شعبه", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcExplain", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcProject", 40, "پروژه", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);

                dgrMaster.Gv.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgrMaster.Gv.Columns["dcAmount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgrMaster.Gv.Columns["vcdDateDueDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                // The four code columns are typed as long, so their cells hold numeric codes
                // rather than text.
                dgrMaster.Gv.Columns["Certain"].ValueType =
                dgrMaster.Gv.Columns["Tafsill1"].ValueType =
                dgrMaster.Gv.Columns["Tafsill2"].ValueType =
                dgrMaster.Gv.Columns["Tafsill3"].ValueType = typeof(long);
                // Receipts caption the first-party name column as payer (پرداخت کننده) and
                // payments as receiver (دریافت کننده). The detail 2 and 3 columns pass
                // bConfig_ShowTafsill_2_3 in the same argument position where the hidden helper
                // columns pass false.
                if (oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1ExplainFirst", 160, "پرداخت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2ExplainFirst", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3ExplainFirst", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1Explain", 160, "محل فعلی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2Explain", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3Explain", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Fund", 40, "صندوق", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Bank", 40, "بانک", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);

                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    // These lines override the AllCells modes set just above. The payer and
                    // current-place columns fill the remaining width but never shrink below 100
                    // pixels.
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].MinimumWidth = 100;
                    dgrMaster.Gv.Columns["Taf1Explain"].MinimumWidth = 100;
                }
                else
                {
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1ExplainFirst", 160, "دریافت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2ExplainFirst", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3ExplainFirst", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf1Explain", 160, "محل فعلی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf2Explain", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Taf3Explain", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Fund", 40, "صندوق", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "Bank", 40, "بانک", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.NormalString, false);
                    // For payments only the receiver column fills the width, with a 150 pixel
                    // minimum, while the current-place columns size to their content.
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].MinimumWidth = 150;
                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }

        }
        /// <summary>
        /// Before each row paints, selected rows get a bold 9-point font in the grid's default
        /// family and other rows a regular one. Text in selected rows stays black.
        /// </summary>
        private void Gv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int rowstatus = (int)(dgrMaster.Rows[e.RowIndex].Cells["dcStatus"].Value);
            if (dgrMaster.Rows[e.RowIndex].Selected)
            {
                dgrMaster.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font(dgrMaster.Gv.DefaultCellStyle.Font.FontFamily, 9, System.Drawing.FontStyle.Bold);
            }
            else
            {
                dgrMaster.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font(dgrMaster.Gv.DefaultCellStyle.Font.FontFamily, 9, System.Drawing.FontStyle.Regular);
            }
            dgrMaster.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        }
        /// <summary>
        /// Sizes the rows of tableLayoutPanel1 for the status: row 1 holds PnlFromCertain, row 2
        /// pnlFrom, row 4 PnlSums and row 5 the grid. The designer starts rows 1, 2 and 4 at 0
        /// pixels, so a panel only appears when its row is given a height here.
        /// </summary>
        private void ShowHideControls()
        {
            switch (status)
            {
                case ElvoZa.Cls.clsPaymentHeaders.Status.نزد_صندوق:
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت:
                case ElvoZa.Cls.clsPaymentHeaders.Status.استرداد:
                case ElvoZa.Cls.clsPaymentHeaders.Status.استفاده:
                case ElvoZa.Cls.clsPaymentHeaders.Status.ابطال:
                case ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی:
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت_از_خرج:
                    this.tableLayoutPanel1.RowStyles[1].Height = 0; //PnlFromCertain
                    this.tableLayoutPanel1.RowStyles[2].Height = 0; //pnlFrom
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.وصول_پاس:
                    if (oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                    {
                        // Same first-row test as in btnOk_Click. Received cheques not yet assigned
                        // need a collection place, so pnlFrom gets 45 pixels; assigned ones keep
                        // it collapsed.
                        if ((int)dgrMaster.Rows[0].Cells["dcStatus"].Value != ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری.GetHashCode())
                        {
                            this.tableLayoutPanel1.RowStyles[2].Height = 45; //pnlFrom
                            pnlFrom.Visible = true;
                            PnlFromCertain.Visible = true;
                        }
                        else
                        {
                            PnlFromCertain.Visible = false;
                            this.tableLayoutPanel1.RowStyles[2].Height = 0; //pnlFrom
                        }
                        this.tableLayoutPanel1.RowStyles[1].Height = 0; //PnlFromCertain
                    }
                    else
                    {
                        this.tableLayoutPanel1.RowStyles[1].Height = 0; //PnlFromCertain
                        this.tableLayoutPanel1.RowStyles[2].Height = 0; //pnlFrom
                    }
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری:
                    this.tableLayoutPanel1.RowStyles[1].Height = 0; //PnlFromCertain
                    this.tableLayoutPanel1.RowStyles[2].Height = 45; //pnlFrom
                    // Assignment always goes to a bank. The type selector is hidden, its value is
                    // forced to 1, and the handler is called directly, so cboFrom loads bank
                    // accounts even if the index did not change.
                    label4.Visible = cboType.Visible = false;
                    cboType.SelectedValue = 1;
                    lbFrom.Text = "بانک";
                    cboType_SelectedIndexChanged(null, null);
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.خرج:
                    // Spending shows the 75-pixel code panel and the babat button instead of the
                    // source selector.
                    this.tableLayoutPanel1.RowStyles[1].Height = 75; //PnlFromCertain
                    this.tableLayoutPanel1.RowStyles[2].Height = 0; //pnlFrom
                    pnlFrom.Visible = false;
                    PnlFromCertain.Visible = true;
                    btnBabat.Visible = true;
                    // The title box moves right and narrows by 76 pixels to clear btnBabat, which
                    // sits at x 9 with a width of 70.
                    txtTitle.Left += 76;
                    txtTitle.Width -= 76;
                    // When detail levels 2 and 3 are turned off, their half of tableLayoutPanel2
                    // is hidden and set to 0 percent. The certain and detail 1 panel then takes
                    // the full width.
                    if (!SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                    {
                        PnlTaf_1_2.Visible = false;
                        tableLayoutPanel2.ColumnStyles[0].Width = 0;
                    }
                    break;
            }

            if (status != ElvoZa.Cls.clsPaymentHeaders.Status.ابطال && status != ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی)
            {
                // With more than one cheque the sums strip gets 40 pixels. With one row or none,
                // the strip is collapsed and hidden and the grid's search panel is turned off.
                if (dgrMaster.Gv.Rows.Count > 1)
                {
                    this.tableLayoutPanel1.RowStyles[4].Height = 40; //PnlSums
                    this.tableLayoutPanel1.RowStyles[5].Height = 200; //dgrMaster 
                    this.tableLayoutPanel1.RowStyles[5].SizeType = SizeType.Percent;
                }
                else
                {
                    this.tableLayoutPanel1.RowStyles[4].Height = 0; //PnlSums
                    this.tableLayoutPanel1.RowStyles[5].Height = 90; //dgrMaster 
                    this.dgrMaster.bShowSearchPanel = false;
                    PnlSums.Visible = false;
                }
            }
            else
            {
                // The cancel and restore statuses collapse both the sums row and the grid row.
                this.tableLayoutPanel1.RowStyles[4].Height = 0;
                this.tableLayoutPanel1.RowStyles[5].Height = 0;
                this.dgrMaster.bShowSearchPanel = false;
                PnlSums.Visible = false;
            }

            // The form grows by 100 pixels for batches of more than one cheque.
            if (dgrMaster.Rows.Count > 1)
            {
                Height += 100;
            }
            if (status == ElvoZa.Cls.clsPaymentHeaders.Status.ابطال || status == ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی)
            {
                btnAccPanelShow.Visible = false;
            }
        }
        /// <summary>
        /// Runs for every status except spending. When a bank or fund is chosen, it fills the
        /// certain, detail 1 and detail 2 boxes from that source's template; a DBNull field leaves
        /// its box unchanged, and detail 3 is never touched. The writes raise txtCode_TextChanged,
        /// which loads the explanations and clears Babat.
        /// </summary>
        private async void cboFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (status != ElvoZa.Cls.clsPaymentHeaders.Status.خرج)

                if ((cboType.SelectedValue is int) && (cboFrom.SelectedValue is int))
                {
                    int type = (int)cboType.SelectedValue;
                    int From = (int)cboFrom.SelectedValue;
                    DataTable dt = new DataTable();
                    if (type == 1) dt = await ElvoZa.Cls.clsShablon.GetCertain(ElvoZa.Cls.clsShablon.ShablonConst.بانک, From);
                    else if (type == 2) dt = await ElvoZa.Cls.clsShablon.GetCertain(ElvoZa.Cls.clsShablon.ShablonConst.صندوق, From);
                    // Only a lookup of exactly one row is used. No rows or several rows leave the
                    // boxes as they were.
                    if (dt != null && dt.Rows.Count == 1)
                    {
                        if (dt.Rows[0]["dcCodeCertain"] != DBNull.Value) txtCodeCertainBed.Text = ((long)dt.Rows[0]["dcCodeCertain"]).ToString();
                        if (dt.Rows[0]["dcCodeTafzill_1"] != DBNull.Value) txtCodeTafsill_Bed_1.Text = ((long)dt.Rows[0]["dcCodeTafzill_1"]).ToString();
                        if (dt.Rows[0]["dcCodeTafzill_2"] != DBNull.Value) txtCodeTafsill_Bed_2.Text = ((long)dt.Rows[0]["dcCodeTafzill_2"]).ToString();
                    }
                }
        }

        private async void btnBabat_Click(object sender, EventArgs e)
        {
            await ChooseBabat();
        }

        /// <summary>
        /// Opens the babat list filtered to a receipt or payment domain chosen from the status. It
        /// then copies the chosen babat's four account codes into the code boxes.
        /// </summary>
        private async Task ChooseBabat()
        {
            frm_Trs_BabatList frm = new frm_Trs_BabatList { ShowChooseButton = true };
            switch (this.status)
            {
                case ElvoZa.Cls.clsPaymentHeaders.Status.نزد_صندوق:
                    frm.Domain = oprationType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.وصول_پاس:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.استرداد:
                    // The domain is the opposite operation: payment for a receipt, receipt for
                    // any other operation.
                    frm.Domain = oprationType == ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت ? ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_پرداخت : ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.استفاده:
                    frm.Domain = oprationType;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.واگذاری:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_پرداخت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.خرج:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_پرداخت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.ابطال:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.بازیابی:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                case ElvoZa.Cls.clsPaymentHeaders.Status.برگشت_از_خرج:
                    frm.Domain = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت;
                    break;
                default:
                    frm.Domain = this.oprationType;
                    break;
            }
            // Babat changes only if the dialog returns OK and the babat lookup finds exactly one
            // row; otherwise Babat and the boxes are left as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int dcidBabat = frm.SelectedDcid;
                DataTable dt = await ElvoZa.Cls.clsBabats.GetBabat(dcidBabat);
                if (dt != null && dt.Rows.Count == 1)
                {
                    this.Babat = dcidBabat;
                    // The flag is raised around the four writes so that txtCode_TextChanged, fired
                    // by each write, does not reset Babat to 0. It is cleared afterwards so later
                    // user edits cancel the babat again.
                    IsSystemChange = true;
                    // A null or blank code empties its box, so codes from an earlier choice do not
                    // remain next to the new babat.
                    if (dt.Rows[0]["dcCodeCertain"] != DBNull.Value && dt.Rows[0]["dcCodeCertain"].ToString() != "")
                        txtCodeCertainBed.Text = dt.Rows[0]["dcCodeCertain"].ToString();
                    else
                        txtCodeCertainBed.Text = "";
                    if (dt.Rows[0]["dcCodeTafsill_1"] != DBNull.Value && dt.Rows[0]["dcCodeTafsill_1"].ToString() != "")
                        txtCodeTafsill_Bed_1.Text = dt.Rows[0]["dcCodeTafsill_1"].ToString();
                    else
                        txtCodeTafsill_Bed_1.Text = "";
                    if (dt.Rows[0]["dcCodeTafsill_2"] != DBNull.Value && dt.Rows[0]["dcCodeTafsill_2"].ToString() != "")
                        txtCodeTafsill_Bed_2.Text = dt.Rows[0]["dcCodeTafsill_2"].ToString();
                    else
                        txtCodeTafsill_Bed_2.Text = "";
                    if (dt.Rows[0]["dcCodeTafsill_3"] != DBNull.Value && dt.Rows[0]["dcCodeTafsill_3"].ToString() != "")
                        txtCodeTafsill_Bed_3.Text = dt.Rows[0]["dcCodeTafsill_3"].ToString();
                    else
                        txtCodeTafsill_Bed_3.Text = "";
                    IsSystemChange = false;
                }
            }
        }

        /// <summary>
        /// A menu path to the same babat dialog, carrying F6 as its shortcut.
        /// </summary>
        private async void tsBabat_Click(object sender, EventArgs e)
        {
            await ChooseBabat();
        }
        /// <summary>
        /// The F5 menu item. PerformClick routes it through btnOk_Click, so the same checks apply
        /// before the dialog closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }
        #endregion

        /// <summary>
        /// Copies cheques into a new table with the grid's column names and types, then opens the
        /// history form for them without blocking this dialog. The operation direction is passed to
        /// that form.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            DataTable dtHistory = new DataTable();
            // The count guard adds each grid column only once, so table column j matches grid
            // column j.
            for (int j = 0; j < dgrMaster.Gv.Columns.Count; j++)
            { if (dtHistory.Columns.Count < dgrMaster.Gv.Columns.Count) dtHistory.Columns.Add(dgrMaster.Gv.Columns[j].Name, dgrMaster.Gv.Columns[j].ValueType); }
            // The first pass takes rows whose Selected cell is true. RowNumber is set from the
            // table's row count after the add, so checking grid rows 1 and 4 gives RowNumber 1 and
            // 2.
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                if (dgrMaster.Rows[i].Cells["Selected"].Value != null && ((bool)dgrMaster.Rows[i].Cells["Selected"].Value == true) == true)
                {
                    DataRow drHistory = dtHistory.Rows.Add();
                    for (int j = 0; j < dgrMaster.Gv.Columns.Count; j++)
                    {
                        if (dgrMaster.Gv.Columns[j].Name == "RowNumber")
                            drHistory[dgrMaster.Gv.Columns[j].Index] = dtHistory.Rows.Count;
                        else drHistory[dgrMaster.Gv.Columns[j].Index] = dgrMaster.Gv.Rows[i].Cells[j].Value;
                    }
                }
            }
            // When no row is checked, the rows highlighted in the grid are used instead and are
            // marked Selected in the copy.
            if (dtHistory.Rows.Count == 0 && dgrMaster.SelectedRows != null)
            {
                for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
                {
                    DataRow drHistory = dtHistory.Rows.Add();
                    for (int j = 0; j < dgrMaster.Gv.Columns.Count; j++)
                    {
                        if (dgrMaster.Gv.Columns[j].Name == "RowNumber")
                            drHistory[dgrMaster.Gv.Columns[j].Index] = dtHistory.Rows.Count;
                        else if (dgrMaster.Gv.Columns[j].Name == "Selected")
                            drHistory[dgrMaster.Gv.Columns[j].Index] = true;
                        else drHistory[dgrMaster.Gv.Columns[j].Index] = dgrMaster.SelectedRows[i].Cells[j].Value;
                    }
                }
            }
            new frm_Trs_ChequeHistory(dtHistory) { oprationType = oprationType }.Show();
        }
        /// <summary>
        /// Green and blue level for the flash of txtAtfDate; it is reset to 0 whenever a reference
        /// is picked.
        /// </summary>
        int RedColor;
        /// <summary>
        /// Each tick raises green and blue by 2, fading the box from pure red (255,0,0) toward
        /// white. After the tick at 254 the value reaches 256, so the box turns white and the timer
        /// stops, giving 128 shaded ticks at the designer's 1 millisecond interval.
        /// </summary>
        private void tmrAtfDate_Tick(object sender, EventArgs e)
        {
            if (RedColor < 255)
            {
                txtAtfDate.BackColor = System.Drawing.Color.FromArgb(255, RedColor, RedColor);
                RedColor = RedColor + 2;
            }
            else
            {
                txtAtfDate.BackColor = System.Drawing.Color.White;
                RedColor = 0;
                tmrAtfDate.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user search financial document references. The chosen id is written as
        /// SelectedValue, which matches the dcid value member bound in
        /// txtDate_SelectedDateTimeChanged. When the selection changes, this runs
        /// txtAccDocHeader_SelectedIndexChanged.
        /// </summary>
        private void btnAtf_Click(object sender, EventArgs e)
        {
            SelvaTec.Frm.frm_Acc_SearchCodeRefrence frm_Acc_SearchCodeRefrence = new SelvaTec.Frm.frm_Acc_SearchCodeRefrence(SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant.ثبت_سند_مالي, false, null);
            if (frm_Acc_SearchCodeRefrence.ShowDialog() == DialogResult.OK)
            {
                txtAccDocHeader.SelectedValue = frm_Acc_SearchCodeRefrence.dcSelectedCodeRefrence;
            }
        }

        /// <summary>
        /// Pressing '+' opens the coding tree for this box and swallows the key. Letters and digits
        /// open the fast code search, which is handed all four code boxes, the event args and the
        /// certain code type. Comma, minus and control keys such as backspace pass through, and any
        /// other key is dropped.
        /// </summary>
        private void txtCodeCertainBed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnCode_Click(btnCodeCertainBed, null);
                e.Handled = true;
                return;
            }

            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                SelvaTec.Frm.frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender as Control, txtCodeCertainBed, txtCodeTafsill_Bed_1, txtCodeTafsill_Bed_2, txtCodeTafsill_Bed_3, e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معين);
            }
            else if (e.KeyChar != ',' && e.KeyChar != '-' && Char.IsControl(e.KeyChar) == false && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rules as txtCodeCertainBed_KeyPress, using the detail 1 button and the detail 1
        /// code type.
        /// </summary>
        private void txtCodeTafsill_Bed_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnCode_Click(btnCodeTafsill_Bed_1, null);
                e.Handled = true;
                return;
            }

            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                SelvaTec.Frm.frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender as Control, txtCodeCertainBed, txtCodeTafsill_Bed_1, txtCodeTafsill_Bed_2, txtCodeTafsill_Bed_3, e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_يك);
            }
            else if (e.KeyChar != ',' && e.KeyChar != '-' && Char.IsControl(e.KeyChar) == false && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rules, using the detail 2 button and the detail 2 code type.
        /// </summary>
        private void txtCodeTafsill_Bed_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnCode_Click(btnCodeTafsill_Bed_2, null);
                e.Handled = true;
                return;
            }

            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                SelvaTec.Frm.frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender as Control, txtCodeCertainBed, txtCodeTafsill_Bed_1, txtCodeTafsill_Bed_2, txtCodeTafsill_Bed_3, e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_دو);
            }
            else if (e.KeyChar != ',' && e.KeyChar != '-' && Char.IsControl(e.KeyChar) == false && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rules, using the detail 3 button and the detail 3 code type.
        /// </summary>
        private void txtCodeTafsill_Bed_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnCode_Click(btnCodeTafsill_Bed_3, null);
                e.Handled = true;
                return;
            }

            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
            {
                SelvaTec.Frm.frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender as Control, txtCodeCertainBed, txtCodeTafsill_Bed_1, txtCodeTafsill_Bed_2, txtCodeTafsill_Bed_3, e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_سه);
            }
            else if (e.KeyChar != ',' && e.KeyChar != '-' && Char.IsControl(e.KeyChar) == false && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills the reference combo for the date the picker starts with, before the Shown handler
        /// runs the rest of the setup.
        /// </summary>
        private void frm_Trs_ChequeOprationProgressComplete_Load(object sender, EventArgs e)
        {
            txtDate_SelectedDateTimeChanged(null, null);

        }

        /// <summary>
        /// Toggles the 60-pixel financial document panel at the bottom of the form. The form height
        /// changes first, which stretches or shrinks the top- and bottom-anchored tableLayoutPanel1
        /// by 60 pixels. The next line undoes that change, so the table keeps its height and the
        /// space goes to pnlAcc.
        /// </summary>
        private void btnAccPanelShow_Click(object sender, EventArgs e)
        {
            pnlAcc.Visible = !pnlAcc.Visible;
            this.Height = Height + (pnlAcc.Visible ? 60 : -60);
            tableLayoutPanel1.Height += pnlAcc.Visible ? -60 : 60;
        }

        #region Frm Events

        /// <summary>
        /// Reloads the reference numbers for financial documents on the chosen date, using that
        /// same day as both ends of the range. It is called from the Load handler with null
        /// arguments as well as on each date change.
        /// </summary>
        private void txtDate_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            DataTable CodeReferenceTable = SelvaTec.Classes.cls_Acc_OtherSysMethods.GetCodeRefrenceTable(SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant.ثبت_سند_مالي, txtDate.SelectedDateTime.Date, txtDate.SelectedDateTime.Date, null);

            txtAccDocHeader.DataSource = CodeReferenceTable;

            // The combo shows dcCodeReference but uses dcid as its value. SelectedValue is
            // therefore an id, while Text, which Atf and the header lookups parse, is the
            // reference number.
            txtAccDocHeader.DisplayMember = "dcCodeReference";


            txtAccDocHeader.ValueMember = "dcid";

            // When the config asks for the last reference, index 1 is chosen if there is more than
            // one row. With exactly one row, index 0 is selected and SelectedValue -1 clears the choice.
            if (SelvaTec.Classes.cls_Acc_Configs.BConfigSelectLastCodeReferenceForTrs)
            {
                if (CodeReferenceTable.Rows.Count > 1)
                {
                    txtAccDocHeader.SelectedIndex = 1;
                }
                else if (CodeReferenceTable.Rows.Count == 1)
                {
                    txtAccDocHeader.SelectedIndex = 0;
                    txtAccDocHeader.SelectedValue = -1;
                }
            }
        }
        #endregion
    }
}
