/*
 * Binds the payment form's drop-downs from async loaders, reacts to the entry controls, keeps
 * debtor/creditor lines in a grid, and on save turns either those grid rows or the single set of
 * entry fields into a body table for clsPaymentHeaders.NewPayment. Several refresh methods unhook
 * their SelectedIndexChanged handler while rebinding, so a new DataSource does not trigger the
 * handler's work during setup. OprationType, shared across the partial class, decides which fields
 * a line carries and whether the source goes on the Bed or the Bes side. After a successful save,
 * EditingID takes the new id and the form is configured and loaded again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using BraroRio.Controls;
using ElvoZa.Cls;
using SelvaTec.Classes;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// The lists' refresh, the entry handlers the designer wires, the debtor/creditor rows and
    /// the save.
    /// </summary>
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        #region Lists

        /// <summary>
        /// Bank (1) or fund (2), the source kinds of clsSyConstants.Types.
        /// </summary>
        private static BindingList<ClsTypes> TypesList()
        {
            // There is one item per enum member, in declaration order. Value is the ValueMember,
            // so SelectedValue comes back as a boxed int, which the `is int` checks below rely on.
            BindingList<ClsTypes> list = new BindingList<ClsTypes>();
            foreach (clsSyConstants.Types t in Enum.GetValues(typeof(clsSyConstants.Types)))
                list.Add(new ClsTypes { Value = (int)t, ValueB = (byte)t, Title = t.ToString() });
            return list;
        }

        private void RefreshDpType()
        {
            // With the handler unhooked, rebinding does not reload the sources; the handler is
            // then called once directly, so DpSourceCash matches the type that ends up selected.
            DpType.SelectedIndexChanged -= DpType_SelectedIndexChanged;
            DpType.DisplayMember = "Title";
            DpType.ValueMember = "Value";
            DpType.DataSource = TypesList();
            DpType.SelectedIndexChanged += DpType_SelectedIndexChanged;
            DpType_SelectedIndexChanged(DpType, EventArgs.Empty);
        }

        /// <summary>
        /// The transfer's destination kinds; with bRefreshSources the destination list follows.
        /// </summary>
        private void RefreshDpDebtorCreditorType(bool bRefreshSources)
        {
            DpDebtorCreditorType.SelectedIndexChanged -= DpDebtorCreditorType_SelectedIndexChanged;
            DpDebtorCreditorType.DisplayMember = "Title";
            DpDebtorCreditorType.ValueMember = "Value";
            DpDebtorCreditorType.DataSource = TypesList();
            DpDebtorCreditorType.SelectedIndexChanged += DpDebtorCreditorType_SelectedIndexChanged;
            // With false only the types are rebound, and DpSourceDeptorCreditor keeps its current
            // list.
            if (bRefreshSources)
                DpDebtorCreditorType_SelectedIndexChanged(DpDebtorCreditorType, EventArgs.Empty);
        }

        /// <summary>
        /// Bank accounts for type 1, funds for type 2.
        /// </summary>
        private static async Task<DataTable> SourcesOfType(object Type)
        {
            // Only the boxed bank member gives bank accounts; the fund member, null or any other
            // value gives the funds list.
            if (Type is int && (int)Type == (int)clsSyConstants.Types.بانک)
                return await clsBankAccounts.GetAllBankAccountsCombo(0, 0, 0);
            return await clsFunds.GetAllFundsForCombo();
        }

        private async void DpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DpSourceCash.DataSource = await SourcesOfType(DpType.SelectedValue);
            DpSourceCash.DisplayMember = "vcName";
            DpSourceCash.ValueMember = "dcid";
        }

        /// <summary>
        /// This shares SourcesOfType with DpType, so a transfer's destination offers the same two
        /// kinds as its source.
        /// </summary>
        private async void DpDebtorCreditorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DpSourceDeptorCreditor.DataSource = await SourcesOfType(DpDebtorCreditorType.SelectedValue);
            DpSourceDeptorCreditor.DisplayMember = "vcName";
            DpSourceDeptorCreditor.ValueMember = "dcid";
        }

        private async Task RefreshDpBabat()
        {
            DpBabat.SelectedIndexChanged -= DpBabat_SelectedIndexChanged;
            // The babat list depends on OprationType. Its handler is unhooked because binding
            // would otherwise fill the account code boxes from whichever item binds first.
            DpBabat.DataSource = await clsBabats.GetAllBabatsForCombo(2, OprationType);
            DpBabat.DisplayMember = "vcName";
            DpBabat.ValueMember = "dcid";
            DpBabat.SelectedIndexChanged += DpBabat_SelectedIndexChanged;
        }

        /// <summary>
        /// The accounting documents of the header's day, as frm_Trs_ChequeOprationProgressComplete
        /// lists them.
        /// </summary>
        private async Task RefreshDpAccDocHeader()
        {
            // Both bounds are the header date's day, so only documents of that single day are
            // listed.
            DataTable CodeReferenceTable = cls_Acc_OtherSysMethods.GetCodeRefrenceTable(Cls_Acc_SyConstants.enuConstant.ثبت_سند_مالي, TxtHeaderDate.SelectedDateTime.Date, TxtHeaderDate.SelectedDateTime.Date, null);
            DpAccDocHeader.DataSource = CodeReferenceTable;
            DpAccDocHeader.DisplayMember = "dcCodeReference";
            DpAccDocHeader.ValueMember = "dcid";
            // With the config flag on and at least two rows, index 1 is selected instead of the
            // default first item; with one row or none the default stays.
            if (cls_Acc_Configs.BConfigSelectLastCodeReferenceForTrs && CodeReferenceTable != null && CodeReferenceTable.Rows.Count > 1)
                DpAccDocHeader.SelectedIndex = 1;
        }

        private async Task RefreshDpProject()
        {
            DpProject.DataSource = await clsProjects.GetAllProjectsForCombo();
            DpProject.DisplayMember = "vcName";
            DpProject.ValueMember = "dcid";
        }

        /// <summary>
        /// The cheque books; dcidChequeSet stays in the list even when the book is used up.
        /// </summary>
        private async Task RefreshDpChequeSet(int dcidChequeSet)
        {
            // The number list is not reloaded here, because the change handler is unhooked while
            // the books rebind.
            DpChequeSet.SelectedIndexChanged -= DpChequeSet_SelectedIndexChanged;
            DpChequeSet.DataSource = await clsChequeSets.GetAllChequeSetsForCombo(0, true, dcidChequeSet);
            DpChequeSet.DisplayMember = "vcName";
            DpChequeSet.ValueMember = "dcid";
            DpChequeSet.SelectedIndexChanged += DpChequeSet_SelectedIndexChanged;
        }

        /// <summary>
        /// The free leaves of the chosen book; dcChequeNumber stays in the list.
        /// </summary>
        private async Task RefreshDpChequeNumber(long dcChequeNumber = 0, bool PleaseChoose = false)
        {
            // A missing selection, or a value that is not an int, sends 0 as the book id.
            int dcidChequeSet = DpChequeSet.SelectedValue is int ? (int)DpChequeSet.SelectedValue : 0;
            DpChequeNumber.DataSource = await clsCheques.GetAllChequeNumbers(dcidChequeSet, dcChequeNumber, PleaseChoose);
            DpChequeNumber.DisplayMember = "dcChequeNumber";
            DpChequeNumber.ValueMember = "dcid";
        }

        private async void DpChequeSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new book reloads its leaves with the defaults (0, false), so a previously chosen
            // leaf is not kept.
            await RefreshDpChequeNumber();
        }

        private async Task RefreshDpBankBranch()
        {
            DpBankBranch.DataSource = await clsBranches.GetBranches();
            DpBankBranch.DisplayMember = "vcName";
            DpBankBranch.ValueMember = "dcid";
        }

        /// <summary>
        /// The funds a received cheque is kept in.
        /// </summary>
        private async Task RefreshDpSourceCheque()
        {
            DpSourceCheque.DataSource = await clsFunds.GetAllFundsForCombo();
            DpSourceCheque.DisplayMember = "vcName";
            DpSourceCheque.ValueMember = "dcid";
        }

        #endregion

        #region Entry handlers

        /// <summary>
        /// A chosen babat fills the account codes it holds, as frm_Trs_ChequeOprationProgressComplete does.
        /// </summary>
        private async void DpBabat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When ValueMember is not yet set, SelectedValue is the row object rather than an int;
            // null, non-int values and ids of 0 or below leave the codes as they are.
            if (!(DpBabat.SelectedValue is int) || (int)DpBabat.SelectedValue <= 0)
                return;
            DataTable dt = await clsBabats.GetBabat((int)DpBabat.SelectedValue);
            // Only an exact single match fills the codes; a DBNull code becomes "" through
            // ToString.
            if (dt != null && dt.Rows.Count == 1)
            {
                TxtCertain.Text = dt.Rows[0]["dcCodeCertain"].ToString();
                TxtTaf1.Text = dt.Rows[0]["dcCodeTafsill_1"].ToString();
                TxtTaf2.Text = dt.Rows[0]["dcCodeTafsill_2"].ToString();
                TxtTaf3.Text = dt.Rows[0]["dcCodeTafsill_3"].ToString();
            }
        }

        /// <summary>
        /// '+' opens the babat list to choose one.
        /// </summary>
        private async void DpBabat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '+')
                return;
            // Marking the key handled keeps '+' out of the combo's text.
            e.Handled = true;
            frm_Trs_BabatList frm = new frm_Trs_BabatList { ShowChooseButton = true, Domain = OprationType };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list is rebuilt first so that a babat added in the dialog is present.
                // Selecting it then raises the re-hooked change handler, which fills the codes.
                await RefreshDpBabat();
                DpBabat.SelectedValue = frm.SelectedDcid;
            }
        }

        /// <summary>
        /// The chosen accounting document's date and subject; without one the header date stands.
        /// </summary>
        private async void DpAccDocHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            long lAtfDoc;
            // The combo's text, not its value, is parsed as the reference number. Text that is not
            // a number, or a number of 0 or below, skips the lookup and uses the else branch.
            DataTable dtAcc = long.TryParse(DpAccDocHeader.Text, out lAtfDoc) && lAtfDoc > 0 ? await clsAccDocumentHeader.GetAccHeader(lAtfDoc) : null;
            if (dtAcc != null && dtAcc.Rows.Count == 1)
            {
                txtAtfDate.Text = dtAcc.Rows[0]["dDate"] != DBNull.Value ? ((DateTime)dtAcc.Rows[0]["dDate"]).ToPerisanDate() : "";
                lblAccExplain.Text = dtAcc.Rows[0]["vcSubject"].ToString();
            }
            else
            {
                txtAtfDate.Text = TxtHeaderDate.Text;
                lblAccExplain.Text = "";
            }
            // Restarting from 0 makes the date flash red again each time the document changes.
            RedColor = 0;
            TmrAtfDate.Enabled = true;
        }

        /// <summary>
        /// '+' searches the accounting documents, as the cheque operation screen does.
        /// </summary>
        private void DpAccDocHeader_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '+')
                return;
            e.Handled = true;
            SelvaTec.Frm.frm_Acc_SearchCodeRefrence frm = new SelvaTec.Frm.frm_Acc_SearchCodeRefrence(Cls_Acc_SyConstants.enuConstant.ثبت_سند_مالي, false, null);
            // Setting SelectedValue changes the selection, which raises the change handler above
            // and refreshes the date and subject.
            if (frm.ShowDialog() == DialogResult.OK)
                DpAccDocHeader.SelectedValue = frm.dcSelectedCodeRefrence;
        }

        private async void BtnShowAccHeader_Click(object sender, EventArgs e)
        {
            long lAtfDoc;
            // Here any parsed number, including 0 or a negative one, reaches GetAccHeader;
            // anything but one row shows the invalid-reference message.
            DataTable dtAcc = long.TryParse(DpAccDocHeader.Text, out lAtfDoc) ? await clsAccDocumentHeader.GetAccHeader(lAtfDoc) : null;
            if (dtAcc != null && dtAcc.Rows.Count == 1)
                new SelvaTec.Frm.frm_Acc_DocNew((int)dtAcc.Rows[0]["dcid"], 0, true).ShowDialog();
            else
                ZARA.Message.ShowMessage("شماره عطف نامعتبر می باشد");
        }

        /// <summary>
        /// Fades the reference date from red to white, then stops.
        /// </summary>
        private void TmrAtfDate_Tick(object sender, EventArgs e)
        {
            // Green and blue rise by 2 while red stays at 255: 0, 2, … 254 takes 128 ticks. Then
            // 256 reaches the else branch, which sets white, resets the counter and stops the
            // timer.
            if (RedColor < 255)
            {
                txtAtfDate.BackColor = System.Drawing.Color.FromArgb(255, RedColor, RedColor);
                RedColor = RedColor + 2;
            }
            else
            {
                txtAtfDate.BackColor = System.Drawing.Color.White;
                RedColor = 0;
                TmrAtfDate.Enabled = false;
            }
        }

        /// <summary>
        /// Letters and digits open the account quick search; other keys but control keys, ',' and
        /// '-' are dropped.
        /// </summary>
        private void CodeKeyPress(object sender, KeyPressEventArgs e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType enuCodeType)
        {
            // char.IsNumber also accepts non-Latin digits. ',', '-' and control keys such as
            // Backspace type normally, and every other key is swallowed.
            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar))
                SelvaTec.Frm.frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(sender as Control, TxtCertain, TxtTaf1, TxtTaf2, TxtTaf3, e, enuCodeType);
            else if (e.KeyChar != ',' && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void TxtCertain_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeKeyPress(sender, e, SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معين);
        }

        private void TxtTaf1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // One handler serves all three tafsil boxes. The sender picks the code level, and any
            // sender other than TxtTaf2 or TxtTaf3 counts as level one.
            CodeKeyPress(sender, e, sender == TxtTaf3 ? SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_سه
                : sender == TxtTaf2 ? SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_دو
                : SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصيل_يك);
        }

        /// <summary>
        /// Leaving a code box shows its description box again over a filled code (TxtTaf2_Enter hid it).
        /// </summary>
        private void TxtCertain_Leave(object sender, EventArgs e)
        {
            TxtCertainText.Visible = TxtCertain.Text != "";
            // The Bed/Bes labels are recalculated after any code change.
            UpdateBedBesLblsByTextBoxes();
        }

        private void TxtTaf1_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // The sender is mapped to its own description box, and anything that is not TxtTaf2 or
            // TxtTaf3 maps to TxtTaf1Text.
            TextBox tx = tb == TxtTaf3 ? TxtTaf3Text : tb == TxtTaf2 ? TxtTaf2Text : TxtTaf1Text;
            tx.Visible = tb.Text != "";
            UpdateBedBesLblsByTextBoxes();
        }

        #endregion

        #region Debtor/creditor rows

        private void BtnAddDebtor_Click(object sender, EventArgs e)
        {
            // AddDCRow contains no await, so it runs to completion before the click returns; the
            // task is discarded.
            _ = AddDCRow(false);
        }

        private static long? CodeOf(TextBox txt)
        {
            long l;
            // Empty or non-numeric text becomes null rather than 0, so the cell and the body
            // column stay empty.
            return long.TryParse(txt.Text, out l) ? l : (long?)null;
        }

        /// <summary>
        /// Puts the entry fields into the debtor/creditor grid: the row of DCEditingRowID when the
        /// grid holds it, else a new row (a saved row's id while a document loads, bFromLoad; a
        /// negative one for a row not saved yet). After a row the user adds the fields are cleared.
        /// </summary>
        private async Task AddDCRow(bool bFromLoad)
        {
            long dcAmount;
            // An amount that does not parse is stored as 0.
            long.TryParse(TxtAmount.Value, out dcAmount);
            DataGridViewRow row = null;
            // DCEditingRowID 0 means no row is being edited; otherwise the loop keeps the last row
            // carrying that id.
            if (DCEditingRowID != 0)
                foreach (DataGridViewRow r in GrdDebtorCreditor.Gv.Rows)
                    if (r.Cells["dcidBodyDC"].Value is int && (int)r.Cells["dcidBodyDC"].Value == DCEditingRowID)
                        row = r;
            if (row == null)
            {
                row = GrdDebtorCreditor.Gv.Rows[GrdDebtorCreditor.Gv.Rows.Add()];
                // A loaded row keeps its saved id. A new row first decrements DCInsertedIDs, so
                // starting from 0 the rows get -1, -2, …, which stay apart from positive saved
                // ids.
                row.Cells["dcidBodyDC"].Value = DCEditingRowID != 0 ? DCEditingRowID : --DCInsertedIDs;
            }
            bool bCash = switchButton2.Value;
            // A switch value of true means cash (code 1), otherwise cheque (code 3); the same 1/3
            // becomes Kind in the body.
            row.Cells["GrdDCChequeOrCashCode"].Value = bCash ? 1 : 3;
            row.Cells["GrdDCChequeOrCash"].Value = bCash ? "نقد" : "چک";
            row.Cells["Amount"].Value = dcAmount;
            row.Cells["DCDescription"].Value = TxtDCDesc.Text;
            // A babat is recorded only for a positive int; the name cell follows the id cell, so
            // both are null together.
            row.Cells["Babatdcid"].Value = DpBabat.SelectedValue is int && (int)DpBabat.SelectedValue > 0 ? DpBabat.SelectedValue : null;
            row.Cells["Babat"].Value = row.Cells["Babatdcid"].Value != null ? DpBabat.Text : null;
            row.Cells["Certain"].Value = CodeOf(TxtCertain);
            row.Cells["Tafsil1"].Value = CodeOf(TxtTaf1);
            row.Cells["Tafsil2"].Value = CodeOf(TxtTaf2);
            row.Cells["Tafsil3"].Value = CodeOf(TxtTaf3);
            // Only a transfer stores a destination and only a receipt stores per-line cheque or
            // bill fields. A payment's cheque is read from DpChequeNumber at save time.
            if (OprationType == clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
            {
                row.Cells["DCTypedcid"].Value = DpDebtorCreditorType.SelectedValue;
                row.Cells["DCType"].Value = DpDebtorCreditorType.Text;
                row.Cells["DCSourcedcid"].Value = DpSourceDeptorCreditor.SelectedValue;
                row.Cells["DCSource"].Value = DpSourceDeptorCreditor.Text;
            }
            else if (OprationType == clsSyConstants.OprationTypes.عملیات_دریافت)
            {
                // Each received line carries its own cheque or its own bill.
                row.Cells["GrdDCDate"].Value = TxtDueDateCheque.Text;
                if (bCash)
                {
                    row.Cells["GrdDCBillNumber"].Value = TxtBillNumber.Text;
                    row.Cells["GrdDCAccountNumber"].Value = TxtAccountNumber.Text;
                }
                else
                {
                    row.Cells["GrdDCChequeNumber"].Value = TxtChequeNumber.Text;
                    row.Cells["GrdDCBankBranchCode"].Value = DpBankBranch.SelectedValue;
                    row.Cells["GrdDCBankBranch"].Value = DpBankBranch.Text;
                    row.Cells["GrdDCCurrent"].Value = TxtCurrentNumber.Text;
                }
            }
            // While a document loads, the fields must stay as they are; after a row the user adds,
            // the cancel button's handler clears them.
            if (!bFromLoad)
                BtnDCCancel.PerformClick();
        }

        #endregion

        #region Save

        private Task Edit(int RowIndex)
        {
            // The edit handler runs synchronously, and a finished task is returned so that callers
            // can await it.
            GrdAllPayment_Edit(this, EventArgs.Empty, RowIndex);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The rows Proc_Trs_NewPayment takes (table type TVP_PaymentBody): one a payment line, with
        /// the tbl_Trs_PaymentBody, cheque and cash-bill fields of the line. dcid 0 is a new line.
        /// </summary>
        private static DataTable NewBody()
        {
            // Only dcid, Kind, dcAmount and vcExplain are always set by AddBodyRow; every other
            // column stays DBNull unless the line's kind fills it.
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("Kind", typeof(byte));
            dt.Columns.Add("dcidCheque", typeof(int));
            dt.Columns.Add("dcChequeNumber", typeof(long));
            dt.Columns.Add("dDateDueDate", typeof(DateTime));
            dt.Columns.Add("dcidDicBranch", typeof(int));
            dt.Columns.Add("dcCurrentAccount", typeof(long));
            dt.Columns.Add("dcBillNumber", typeof(string));
            dt.Columns.Add("dcAccountNumber", typeof(string));
            dt.Columns.Add("dDate", typeof(DateTime));
            dt.Columns.Add("dcidBabat", typeof(int));
            dt.Columns.Add("dcidFromBedBank", typeof(int));
            dt.Columns.Add("dcidFromBesBank", typeof(int));
            dt.Columns.Add("dcidFromBedFund", typeof(int));
            dt.Columns.Add("dcidFromBesFund", typeof(int));
            dt.Columns.Add("dcCodeCertainBed", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bed_1", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bed_2", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bed_3", typeof(long));
            dt.Columns.Add("dcCodeCertainBes", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bes_1", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bes_2", typeof(long));
            dt.Columns.Add("dcCodeTafsill_Bes_3", typeof(long));
            dt.Columns.Add("dcAmount", typeof(long));
            dt.Columns.Add("vcExplain", typeof(string));
            return dt;
        }

        /// <summary>
        /// Null and ints of 0 or below become DBNull, so "none" selections travel as NULL: -1 and 0
        /// give DBNull, 5 stays 5; non-int values pass unchanged.
        /// </summary>
        private static object ValueOf(object o) => o == null || (o is int && (int)o <= 0) ? DBNull.Value : o;

        private static object DateOf(string vcPersianDate)
        {
            // A date that fails to convert becomes DBNull instead of stopping the save.
            try { return Create_Properties.ClsDateTime.ChangPersianToDateTime(vcPersianDate); }
            catch (Exception) { return DBNull.Value; }
        }

        /// <summary>
        /// One line: the source (the entry fields) and one debtor/creditor (a grid row in multi
        /// mode, else the entry fields). A payment pays from its Bes side to the Bed codes, a
        /// receipt receives on its Bed side from the Bes codes, a transfer moves from Bes to Bed.
        /// </summary>
        private void AddBodyRow(DataTable body, int dcid, long dcAmount, string vcExplain, object dcidBabat,
            long? Certain, long? Taf1, long? Taf2, long? Taf3, object DCType, object DCSource,
            string vcDate, string vcChequeNumber, object dcidDicBranch, string vcCurrent, string vcBill, string vcAccount)
        {
            bool bCash = switchButton2.Value;
            bool bReceipt = OprationType == clsSyConstants.OprationTypes.عملیات_دریافت;
            DataRow r = body.NewRow();
            // Negative ids of unsaved grid rows become 0, the new-line marker: -2 gives 0, 37
            // stays 37.
            r["dcid"] = dcid > 0 ? dcid : 0;
            r["Kind"] = (byte)(bCash ? 1 : 3);
            r["dcAmount"] = dcAmount;
            r["vcExplain"] = vcExplain ?? "";
            r["dcidBabat"] = ValueOf(dcidBabat);
            bool bBank = DpType.SelectedValue is int && (int)DpType.SelectedValue == (int)clsSyConstants.Types.بانک;
            // The source side is Bed for a receipt and Bes otherwise.
            string side = bReceipt ? "Bed" : "Bes";
            if (bCash)
            {
                // The column name is built, so a payment from a bank writes dcidFromBesBank and a
                // receipt into a fund writes dcidFromBedFund.
                r["dcidFrom" + side + (bBank ? "Bank" : "Fund")] = ValueOf(DpSourceCash.SelectedValue);
                r["dcBillNumber"] = vcBill ?? "";
                r["dcAccountNumber"] = vcAccount ?? "";
                r["dDate"] = DateOf(vcDate);
            }
            else if (bReceipt)
            {
                // A received cheque's source is the DpSourceCheque fund on the Bed side, whatever
                // DpType shows.
                r["dcidFromBedFund"] = ValueOf(DpSourceCheque.SelectedValue);
                long l;
                r["dcChequeNumber"] = long.TryParse(vcChequeNumber, out l) ? (object)l : DBNull.Value;
                r["dcCurrentAccount"] = long.TryParse(vcCurrent, out l) ? (object)l : DBNull.Value;
                r["dcidDicBranch"] = ValueOf(dcidDicBranch);
                r["dDateDueDate"] = DateOf(vcDate);
            }
            else
            {
                // A paid cheque is a leaf of the chosen book, referenced by its dcid.
                r["dcidCheque"] = ValueOf(DpChequeNumber.SelectedValue);
                r["dDateDueDate"] = DateOf(vcDate);
            }
            // A transfer writes its destination on the Bed side, as bank or fund by DCType, and no
            // account codes; other operations write the codes on the side opposite the source.
            if (OprationType == clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
            {
                bool bToBank = DCType is int && (int)DCType == (int)clsSyConstants.Types.بانک;
                r[bToBank ? "dcidFromBedBank" : "dcidFromBedFund"] = ValueOf(DCSource);
            }
            else
            {
                string dc = bReceipt ? "Bes" : "Bed";
                // The cast to object turns a null long? into null, so ?? yields DBNull.
                r["dcCodeCertain" + dc] = (object)Certain ?? DBNull.Value;
                r["dcCodeTafsill_" + dc + "_1"] = (object)Taf1 ?? DBNull.Value;
                r["dcCodeTafsill_" + dc + "_2"] = (object)Taf2 ?? DBNull.Value;
                r["dcCodeTafsill_" + dc + "_3"] = (object)Taf3 ?? DBNull.Value;
            }
            body.Rows.Add(r);
        }

        /// <summary>
        /// Saves the document through Proc_Trs_NewPayment: the grid's rows in multi mode, else the
        /// entry fields.
        /// </summary>
        private async void BtnSave_Click(object sender, EventArgs e)
        {
            long dcTotal;
            // An unparsable total gives 0; the total is used only in single mode.
            long.TryParse(TxtSourceAmountCheque.Value, out dcTotal);
            DataTable body = NewBody();
            // pnlMulti's visibility picks the mode: one body row per grid row, or one row from the
            // entry fields.
            if (pnlMulti.Visible)
            {
                // The casts expect the cell types AddDCRow writes. For the date, bill and account,
                // an empty or non-string cell falls back to the entry field's text.
                foreach (DataGridViewRow row in GrdDebtorCreditor.Gv.Rows)
                    AddBodyRow(body, (int)row.Cells["dcidBodyDC"].Value, Convert.ToInt64(row.Cells["Amount"].Value), (string)row.Cells["DCDescription"].Value, row.Cells["Babatdcid"].Value,
                        (long?)row.Cells["Certain"].Value, (long?)row.Cells["Tafsil1"].Value, (long?)row.Cells["Tafsil2"].Value, (long?)row.Cells["Tafsil3"].Value,
                        row.Cells["DCTypedcid"].Value, row.Cells["DCSourcedcid"].Value,
                        row.Cells["GrdDCDate"].Value as string ?? TxtDueDateCheque.Text, row.Cells["GrdDCChequeNumber"].Value as string, row.Cells["GrdDCBankBranchCode"].Value,
                        row.Cells["GrdDCCurrent"].Value as string, row.Cells["GrdDCBillNumber"].Value as string ?? TxtBillNumber.Text, row.Cells["GrdDCAccountNumber"].Value as string ?? TxtAccountNumber.Text);
            }
            else
            {
                // Single mode uses SourceEditingRowID as the line id and the source total as the
                // amount.
                AddBodyRow(body, SourceEditingRowID, dcTotal, TxtDCDesc.Text, DpBabat.SelectedValue,
                    CodeOf(TxtCertain), CodeOf(TxtTaf1), CodeOf(TxtTaf2), CodeOf(TxtTaf3),
                    DpDebtorCreditorType.SelectedValue, DpSourceDeptorCreditor.SelectedValue,
                    TxtDueDateCheque.Text, TxtChequeNumber.Text, DpBankBranch.SelectedValue, TxtCurrentNumber.Text, TxtBillNumber.Text, TxtAccountNumber.Text);
            }

            // A positive dcidAccDocHeader wins over the combo; otherwise the combo's int value is
            // used, else 0.
            int dcidAcc = dcidAccDocHeader > 0 ? dcidAccDocHeader : DpAccDocHeader.SelectedValue is int ? (int)DpAccDocHeader.SelectedValue : 0;
            int dcidProject = DpProject.SelectedValue is int ? (int)DpProject.SelectedValue : 0;
            long dcDiscount, dcWage;
            long.TryParse(txtDcPriceDiscount.Value, out dcDiscount);
            long.TryParse(txtDcPriceWage.Value, out dcWage);
            Exception ex;
            // Receipts get the نزد_صندوق status and every other operation gets استفاده. A returned
            // ID of 0 or below counts as failure, and ex may carry the reason.
            int ID = clsPaymentHeaders.NewPayment(EditingID, OprationType.GetHashCode(), TxtTitle.Text, dcidAcc, dcidProject, body, false,
                OprationType == clsSyConstants.OprationTypes.عملیات_دریافت ? clsPaymentHeaders.Status.نزد_صندوق : clsPaymentHeaders.Status.استفاده,
                out ex, TxtHeaderDate.SelectedDateTime, txtAtfDate.SelectedDateTime, false, dcDiscount, dcWage);
            if (ID <= 0)
            {
                ZARA.Message.ShowMessage("ثبت انجام نشد" + (ex != null ? "\n" + ex.Message : ""), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The saved document is shown again, with the next line to enter.
            EditingID = ID;
            // RowsRemoved is unhooked while ConfigForm and LoadData rebuild the grids, so clearing
            // their rows does not run GrdAllPayment_RowsRemoved; it is hooked again afterwards.
            GrdAllPayment.Gv.RowsRemoved -= GrdAllPayment_RowsRemoved;
            await ConfigForm();
            await LoadData();
            GrdAllPayment.Gv.RowsRemoved += GrdAllPayment_RowsRemoved;
        }

        #endregion
    }
}
