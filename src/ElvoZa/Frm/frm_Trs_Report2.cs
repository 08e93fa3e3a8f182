/*
 * Shows a filtered report of cheques and lets the user void or restore one. Loading the form fills
 * three filters: accounts, the cheque sets of the chosen account, and a fixed list of statuses. A
 * search turns the ticked sets and statuses into one-column int tables and passes them, with the
 * account id, to clsCheques.GetChequesForReport2; the result is bound to the grid and its columns
 * are laid out. Printing sends the grid's current view and a filter summary to ClsPrint. Voiding
 * and restoring check the selected row's status text, then DoOpration saves a payment body and a
 * new payment header, changes the cheque and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;
using Message = ZARA.Message;
using BraroRio.SelvivikGrid;
using ElvoZa.Cls;
using SelnoLix;

namespace ElvoZa.Frm
{
    public partial class frm_Trs_Report2 : ZARAForm
    {
        /// <summary>
        /// Preset cheque set id, set only by the two-argument constructor; null means the form
        /// opened without a preset and the Shown handler skips the preset path.
        /// </summary>
        private int? _dcidCheckSet;
        /// <summary>
        /// Preset account id, stored together with _dcidCheckSet; it is only read when
        /// _dcidCheckSet is not null.
        /// </summary>
        private int? _dcidBankAccont;
        public frm_Trs_Report2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the report already filtered to one account and one cheque set. The ids are only
        /// stored here; they are applied in frm_Trs_Report2_Shown, once the combos can be filled.
        /// </summary>
        public frm_Trs_Report2(int dcidBankAccont, int dcidCheckSet)
        {
            InitializeComponent();
            _dcidCheckSet = dcidCheckSet;
            _dcidBankAccont = dcidBankAccont;
        }

        /// <summary>
        /// Runs once the form is shown. Any exception from loading the combos is caught, so the
        /// status list below is filled whether or not that loading succeeds.
        /// </summary>
        private async void frm_Trs_Report2_Shown(object sender, EventArgs e)
        {

            try
            {
                // ValueMember and DisplayMember are set after the DataSource. The SelectedValue
                // reads later in the form depend on ValueMember being "dcid".
                cboBank.DataSource = await clsBankAccounts.GetAllBankAccountsAndFundsCombo();
                cboBank.ValueMember = "dcid";
                cboBank.DisplayMember = "vcName";

                // Preset path: select the preset account, load that account's cheque sets into the
                // checkbox combo, tick the preset set and run the search at once, so the report
                // opens already filled.
                if (_dcidCheckSet != null)
                {
                    cboBank.SelectedValue = _dcidBankAccont;
                    var chequeSets = await clsChequeSets.GetAllChequeSetsForCombo((int)cboBank.SelectedValue, false, 0, false);
                    clsComboCheckBox.FillCheckBoxComboBox(cboChequeSets, chequeSets, "vcName", false);

                    if (_dcidCheckSet != null)
                    {
                        // Ticks the item whose dcid matches the preset set. RefreshDgrMaster then
                        // reads that ticked value back through GetSelectedValue.
                        clsComboCheckBox.SetValues(cboChequeSets, "dcid", _dcidCheckSet.ToString());
                        await RefreshDgrMaster();
                    }
                }

                // The handlers are attached only after the initial fill. The DataSource and
                // SelectedValue changes above therefore do not trigger RefreshcboChequeSets, which
                // would reload the set list and drop the preset tick.
                cboBank.SelectedValueChanged += CboBank_SelectedValueChanged;
                cboChequeSets.SelectedValueChanged += CboChequeSets_SelectedValueChanged;
            }
            catch (Exception ex)
            {

            }

            // Status list for the filter. dcid holds each enum member's underlying int value
            // (GetHashCode on an int-based enum returns that value), which RefreshDgrMaster sends
            // to the query. Name is the label that GetSearchText prints. The void and restore
            // handlers compare the grid's Status text with these same labels.
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("dcid", typeof(int));
            dtStatus.Columns.Add("Name", typeof(string));
            dtStatus.Rows.Add(clsPaymentHeaders.Status.استفاده.GetHashCode(), "استفاده");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.استرداد.GetHashCode(), "استرداد");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.ابطال.GetHashCode(), "ابطال");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.بازیابی.GetHashCode(), "بازیابی");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.وصول_پاس.GetHashCode(), "پاس");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.برگشت.GetHashCode(), "برگشت");
            dtStatus.Rows.Add(clsPaymentHeaders.Status.استفاده_نشده.GetHashCode(), "استفاده نشده");
            clsComboCheckBox.FillCheckBoxComboBox(cboVaziat, dtStatus, "Name", false);

        }

        /// <summary>
        /// Changing the account only reloads the cheque-set list. The grid keeps its old rows until
        /// Search is pressed.
        /// </summary>
        private async void CboBank_SelectedValueChanged(object sender, EventArgs e)
        {
            await RefreshcboChequeSets();
        }

        private async void CboChequeSets_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the cheque-set combo for the selected account. When SelectedValue is null or not
        /// an int, for example during binding, account 0 is passed instead.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshcboChequeSets()
        {
            if (cboBank.SelectedValue != null && cboBank.SelectedValue is int dcidBankAccount)
            {
                var chequeSets = await clsChequeSets.GetAllChequeSetsForCombo(dcidBankAccount, false, 0, false);
                clsComboCheckBox.FillCheckBoxComboBox(cboChequeSets, chequeSets, "vcName", false);
            }
            else
            {
                var chequeSets = await clsChequeSets.GetAllChequeSetsForCombo(0, false, 0, false);
                clsComboCheckBox.FillCheckBoxComboBox(cboChequeSets, chequeSets, "vcName", false);
            }
        }

        /// <summary>
        /// Builds the report. The account filter defaults to 0 when nothing usable is selected.
        /// Each checkbox combo returns its ticked ids as one comma-joined string. That string is
        /// split into rows of a one-column "Val" table: ticked sets 12 and 15 give "12,15" and two
        /// rows, while nothing ticked gives an empty string and zero rows, because of
        /// RemoveEmptyEntries.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshDgrMaster()
        {
            int dcidBank = 0;
            if (cboBank.SelectedValue != null && cboBank.SelectedValue is int)
                dcidBank = (int)cboBank.SelectedValue;

            // Cek ha
            DataTable dt = new DataTable();
            dt.Columns.Add("Val", typeof(int));
            var arr = clsComboCheckBox.GetSelectedValue(cboChequeSets, "dcid").Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arr.Length; i++)
            {
                dt.Rows.Add(int.Parse(arr[i]));
            }

            // Vaziat
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Val", typeof(int));
            // Same conversion for statuses. The values are the dcid numbers placed in dtStatus
            // when the form was shown.
            var arr2 = clsComboCheckBox.GetSelectedValue(cboVaziat, "dcid").Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arr2.Length; i++)
            {
                dt2.Rows.Add(int.Parse(arr2[i]));
            }


            // The data source is replaced first, because the column set-up below works on the
            // columns of the new result. The fourth InitColumn argument is false for id-like
            // columns, and for Tafsil_2 and Tafsil_3 it follows
            // cls_Acc_Configs.bConfig_ShowTafsill_2_3.
            dgrMaster.DataSource = await clsCheques.GetChequesForReport2(dcidBank, dt, dt2);

            ClsGridFunction.InitColumn(dgrMaster, "RowNumber", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcid", 40, "کد", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcAmount", 80, "مبلغ", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcChequeNumber", 80, "شماره چک", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dDateDueDate", 80, "سررسید", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "vcAccountNumber", 100, "شماره حساب", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "UniqueID", 40, "کد یکتا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "vcAccountName", 200, "حساب", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcSeri", 50, "سری", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "vcExplain", 100, "توضیحات", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "Status", 100, "وضعیت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dDate", 80, "صدور", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "Certain", 120, "معین", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "Tafsil_1", 120, "تفصیل 1", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "Tafsil_2", 100, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "Tafsil_3", 100, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            // dcidHeader, dcidDomainType and dcidSet get width 0. dcidSet and dcidDomainType are
            // still read from the selected row by btnHistory_Click, so the query result must keep
            // them.
            ClsGridFunction.InitColumn(dgrMaster, "dcidHeader", 0, "کد اولین سند خزانه برای این چک", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcidDomainType", 0, "نوع سند", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);
            ClsGridFunction.InitColumn(dgrMaster, "dcidSet", 0, "نوع سند", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numerice);

            // These lookups by name assume that every listed column comes back from
            // GetChequesForReport2. The AllCells columns size to their content.
            dgrMaster.Gv.Columns["dcChequeNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["dDateDueDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["vcAccountNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["dcChequeNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["dcChequeNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["UniqueID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["vcAccountName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgrMaster.Gv.Columns["Certain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["Certain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgrMaster.Gv.Columns["Tafsil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["Tafsil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgrMaster.Gv.Columns["Tafsil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["Tafsil_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgrMaster.Gv.Columns["Tafsil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgrMaster.Gv.Columns["Tafsil_3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Explanation takes whatever width is left after the auto-sized columns, but never
            // less than 100 pixels.
            dgrMaster.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgrMaster.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgrMaster.Gv.Columns["vcExplain"].MinimumWidth = 100;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print button opens its context menu at the mouse pointer instead of printing;
            // the three menu items below do the printing.
            btnPrint.ContextMenuStrip.Show(Cursor.Position);
        }

        /// <summary>
        /// Each print item returns early before any search, when the grid has no source.
        /// DefaultView.ToTable() copies the rows in their current view order and filter. The report
        /// is picked by the enum value of its ClsPrintEnum.Prints member. GetSearchText supplies
        /// the caption describing the filters.
        /// </summary>
        private void tsNoGroup_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource == null)
                return;
            ClsPrint.Print_WithNumber(ClsPrint.bDesigner, ((DataTable)dgrMaster.DataSource).DefaultView.ToTable(), ClsPrintEnum.Prints.گزارش_چکهای_صادره_بدون_گروه_بندی.GetHashCode(), GetSearchText(), false);
        }

        private void tsCurrentGrouping_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource == null)
                return;
            ClsPrint.Print_WithNumber(ClsPrint.bDesigner, ((DataTable)dgrMaster.DataSource).DefaultView.ToTable(), ClsPrintEnum.Prints.گزارش_چکهای_صادره_گروه_بندی_براساس_سری_.GetHashCode(), GetSearchText(), false);
        }

        private void tsCurrentAndStatusGrouping_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource == null)
                return;
            ClsPrint.Print_WithNumber(ClsPrint.bDesigner, ((DataTable)dgrMaster.DataSource).DefaultView.ToTable(), ClsPrintEnum.Prints.گزارش_چکهای_صادره_گروه_بندی_براساس_وضعیت_.GetHashCode(), GetSearchText(), false);
        }


        /// <summary>
        /// Builds the filter caption from up to three parts, joined by a Persian comma and a space.
        /// The account part is added only when its id is a non-zero int. Ticked set names come back
        /// comma-joined, such as "S1,S2", and are rewritten as "S1، S2". Statuses are read through
        /// the Name column of dtStatus, so they appear as labels, not numbers.
        /// </summary>
        private string GetSearchText()
        {
            string strSearchText = "";
            if (cboBank.SelectedValue != null && cboBank.SelectedValue is int && (int)cboBank.SelectedValue != 0)
            {
                strSearchText = "حساب: " + cboBank.Text;
            }

            string strChequeSet = clsComboCheckBox.GetSelectedValue(cboChequeSets, "vcName");
            if (strChequeSet.Length > 0)
            {
                if (strSearchText.Length > 0)
                    strSearchText += "، ";
                strSearchText += "دسته چک ها: " + strChequeSet.Replace(",", "، ");
            }

            string strVaziat = clsComboCheckBox.GetSelectedValue(cboVaziat, "Name");
            if (strVaziat.Length > 0)
            {
                if (strSearchText.Length > 0)
                    strSearchText += "، ";
                strSearchText += "وضعیت ها: " + strVaziat.Replace(",", "، ");
            }

            return strSearchText;
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await RefreshDgrMaster();
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Voiding needs exactly one selected row whose Status text is the unused or restored
        /// label. The cheque id is parsed from the row's dcid cell text and passed to DoOpration
        /// with Status.ابطال.
        /// </summary>
        private async void BtnDeleteCheque_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count == 1)
            {
                if (dgrMaster.SelectedRows[0].Cells["Status"].Value.ToString() == "استفاده نشده" ||
                    dgrMaster.SelectedRows[0].Cells["Status"].Value.ToString() == "بازیابی")
                {
                    int dcidCheque = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                    await DoOpration(clsPaymentHeaders.Status.ابطال, dcidCheque);
                }
                else
                {
                    Message.ShowMessage("تنها امکان ابطال چک‌های استفاده نشده و بازیابی میسر می‌باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Message.ShowMessage("لطفاً یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ticked set ids come back comma-joined, so TryParse succeeds only when exactly one
        /// set is ticked. With "12" the new-cheque form gets 12; with "12,15" or nothing ticked it
        /// gets 0. The form opens modeless, and this report is not refreshed afterwards.
        /// </summary>
        private void BtnAddCheque_Click(object sender, EventArgs e)
        {
            int.TryParse(clsComboCheckBox.GetSelectedValue(cboChequeSets, "dcid"), out int dcidChequeSet);
            Frm_Trs_AddSingleCheque frm = new Frm_Trs_AddSingleCheque(dcidChequeSet);
            frm.Show();
        }

        /// <summary>
        /// Records one status change for one cheque. The dialog receives an empty table that has
        /// only the column layout. Nothing is written unless the dialog returns OK; its Desc, Title
        /// and Project then fill the new records.
        /// </summary>
        private async System.Threading.Tasks.Task DoOpration(clsPaymentHeaders.Status status, int dcidCheque)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("dcChequeNumber", typeof(int));
            dt.Columns.Add("Certain", typeof(long));
            dt.Columns.Add("Tafsill1", typeof(long));
            dt.Columns.Add("Tafsill2", typeof(long));
            dt.Columns.Add("Tafsill3", typeof(long));

            frm_Trs_ChequeOprationProgressComplete frm = new frm_Trs_ChequeOprationProgressComplete(status, dt, clsSyConstants.OprationTypes.عملیات_پرداخت, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var vcExplain = frm.Desc;
                string title = frm.Title;
                var project = frm.Project;
                var kind = clsSyConstants.OprationTypes.عملیات_پرداخت.GetHashCode();
                using (MatEntities db = new MatEntities())
                {
                    // One body row with a nested new header. A single SaveChanges call inserts
                    // both rows through the navigation property.
                    tbl_Trs_PaymentBody row = new tbl_Trs_PaymentBody()
                    {
                        bDel = false,
                        bIsManyToOne = null,
                        dcAmount = 0,
                        dcCodeCertainBed = null,
                        dcCodeCertainBes = null,
                        dcCodeTafsill_Bed_1 = null,
                        dcCodeTafsill_Bed_2 = null,
                        dcCodeTafsill_Bed_3 = null,
                        dcCodeTafsill_Bes_1 = null,
                        dcCodeTafsill_Bes_2 = null,
                        dcCodeTafsill_Bes_3 = null,
                        dcGroupID = null,
                        dcidBabat = null,
                        dcidCheque = dcidCheque,
                        dcidFromBedBank = null,
                        dcidFromBedFund = null,
                        dcidFromBesBank = null,
                        dcidFromBesFund = null,
                        dcidHavale_Naghdi = null,
                        dcStatus = status.GetHashCode(),
                        IsChequeOpration = true,
                        Kind = 3,
                        RowNumber = 1,
                        vcExplain = vcExplain,

                        // Sanad khazane ijad mikonim
                        tbl_Trs_PaymentHeaders = new tbl_Trs_PaymentHeaders()
                        {
                            bDel = false,
                            dcCode = (db.tbl_Trs_PaymentHeaders.Where(q => q.dcidDomainType == (int)clsSyConstants.OprationTypes.عملیات_پرداخت).Select(q => q.dcCode).DefaultIfEmpty(0).Max()) + 1,
                            dcidAccDocHeader = null,
                            dcidDomainType = kind,
                            dcidLastUserModify = null,
                            dcidProject = project,
                            dcidUser = ClsSyConstants.dcidUser,
                            dDate = DateTime.Now,
                            dDateLast = null,
                            FromSystemDomain = 1,
                            vcTitle = title
                        }
                    };

                    // The header's dcCode was already computed when the object was built: the
                    // highest existing code among headers of the payment-operation domain type,
                    // plus one. Existing codes up to 57 give 58, and 1 if there are none, because
                    // DefaultIfEmpty(0) covers an empty set.
                    db.tbl_Trs_PaymentBody.Add(row);

                    db.SaveChanges();

                    // After the operation is saved, the cheque itself is changed in a second
                    // SaveChanges: its amount becomes 0, its due date and last-change date are
                    // both set to now, and it takes the dialog's explanation.
                    var cheque = db.tbl_Trs_Cheques.FirstOrDefault(q => q.dcid == dcidCheque);
                    cheque.dcAmount = 0;
                    cheque.dDateLast = cheque.dDateDueDate = DateTime.Now;
                    cheque.vcExplain = vcExplain;
                    db.SaveChanges();

                }
                // Reloaded after the context is disposed, so the grid shows the cheque's new
                // status with the current filters.
                await RefreshDgrMaster();

            }
        }

        /// <summary>
        /// Restoring is only allowed from the voided status label and records Status.بازیابی. A
        /// restored cheque shows the label that BtnDeleteCheque_Click accepts, so the same cheque
        /// can be voided again.
        /// </summary>
        private async void btnBazyabi_Click(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count == 1)
            {
                if (dgrMaster.SelectedRows[0].Cells["Status"].Value.ToString() == "ابطال")
                {
                    int dcidCheque = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                    await DoOpration(clsPaymentHeaders.Status.بازیابی, dcidCheque);
                }
                else
                {
                    Message.ShowMessage("تنها امکان بازیابی چک‌های ابطال شده میسر می‌باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Message.ShowMessage("لطفاً یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the history of the selected cheque. The cheque number, cheque set and domain type
        /// come from the selected row; dcidSet is cast directly, so the cell must hold a boxed int.
        /// With no row selected, SelectedRows[0] throws and the catch ends the handler without a
        /// message.
        /// </summary>
        private async void btnHistory_Click(object sender, EventArgs e)
        {
            try
            {
                int dcChequeNumber = int.Parse(dgrMaster.Gv.SelectedRows[0].Cells["dcChequeNumber"].Value.ToString());
                int dcidChequeSet = (int)dgrMaster.Gv.SelectedRows[0].Cells["dcidSet"].Value;
                int DomainType = int.Parse(dgrMaster.SelectedRows[0].Cells["dcidDomainType"].Value.ToString());

                DataTable dtStatus = new DataTable();
                dtStatus.Columns.Add("Val", typeof(int));
                
                var dt = await clsProjects.GetAllProjectsForCombo();
                // The status table passed to GetAllChequesForOprations has a single row holding 0.
                dtStatus.Rows.Add(0);
                // Uses the first row returned by GetAllProjectsForCombo as the project. An empty
                // project list throws here and is absorbed by the catch.
                int dcidProject = (int)dt.Rows[0]["dcid"];

                // The cheque-number range is from and to the same number, so only that cheque
                // number is requested. Both date ranges run from 20 years before now to 20 years
                // after.
                frm_Trs_ChequeHistory frm = new frm_Trs_ChequeHistory(await clsCheques.GetAllChequesForOprations(0, 0, 0, dcChequeNumber, dcChequeNumber, DateTime.Now.AddYears(-20), DateTime.Now.AddYears(20), DateTime.Now.AddYears(-20), DateTime.Now.AddYears(20), 0, 0, 0, 0, dcidChequeSet, dcidProject, 0, dtStatus, DomainType, false));
                frm.oprationType = clsSyConstants.OprationTypes.عملیات_پرداخت;
                frm.Show();
            }
            catch
            {
            }
        }
    }
}
