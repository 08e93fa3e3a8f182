/*
 * Event handlers for a payment form: printing, starting a new document, loading a document by its
 * code, editing rows of the payment grid (GrdAllPayment) and the debtor/creditor grid
 * (GrdDebtorCreditor), cancelling edits, and showing account remainders and ledgers for the
 * selected payment row. The handlers share form state: EditingID for the open document,
 * DCEditingRowID for the debtor/creditor row in edit, and dcidAccDocHeader, which blocks
 * new-document and load-by-code while it is non-zero. Every path that calls ConfigForm first
 * detaches GrdAllPayment_RowsRemoved and reattaches it afterwards. Without that, rows removed from
 * GrdAllPayment while the form reloads would start a second reload inside the first.
 */
using BraroRio.Controls;
using SelnoLix;
using SelnoLix.Cls;
using DevComponents.DotNetBar;
using ElvoZa.Cls;
using SelvaTec.Frm;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using ZARA;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        /// <summary>
        /// Fetches the report rows for the document in EditingID, then prints them with the
        /// Trs_Payment_Body layout. The empty string and false go through unchanged.
        /// </summary>
        private async void BtnPrintBody_Click(object sender, EventArgs e)
        {
            var reportData = await Cls.clsPaymentHeaders.PrintPaymentBody(EditingID);
            SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, reportData, SelnoLix.Cls.ClsPrint.Print_Name.Trs_Payment_Body, "", false);
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Takes the dcid cell of the row that owns the first selected cell, which must hold a
        /// boxed int, and opens the cheque print form for it without blocking. At least one cell
        /// must be selected.
        /// </summary>
        private void BtnPrintCheque_Click(object sender, EventArgs e)
        {
            new frm_Trs_PrintCheque() { dcidPaymentBody = (int)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["dcid"].Value }.Show();
        }
        private async void BtnNew_Click(object sender, EventArgs e)
        {

            // New-document reset only runs when dcidAccDocHeader is 0; otherwise the click does
            // nothing.
            if (dcidAccDocHeader == 0)
            {
                BtnSave.Kind = ButtonA.TypeButton.ذخیره;
                // RowsRemoved is detached so that any rows ConfigForm removes from GrdAllPayment
                // do not fire GrdAllPayment_RowsRemoved, which would run ConfigForm and LoadData
                // again.
                GrdAllPayment.Gv.RowsRemoved -= GrdAllPayment_RowsRemoved;
                // EditingID 0 is the state ConfigForm receives for a new, unsaved document.
                EditingID = 0;
                await ConfigForm();
                GrdAllPayment.Gv.RowsRemoved += GrdAllPayment_RowsRemoved;
            }
        }

        private void BtnShowHideAcc_Click(object sender, EventArgs e)
        {
            GrpAcc.Visible = BtnShowHideAcc.Checked;
            // In WinForms the child index sets z-order and the order in which docked controls are
            // laid out, so this fixes GrpAcc at position 5 each time it is shown or hidden.
            Controls.SetChildIndex(GrpAcc, 5);
        }
        private void GrdAllPayment_SelectionChanged(object sender, EventArgs e)
        {
            // Remainders are refreshed only for a single selected cell whose row has a
            // GrdAllChequeCashCode of 3 or less. The short-circuit null test runs before the
            // (Byte) unbox. The cell must hold a boxed byte, because unboxing a different type
            // throws.
            if (GrdAllPayment.Gv.SelectedCells != null &&
                GrdAllPayment.Gv.SelectedCells.Count == 1 &&
                GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value != null &&
                (Byte)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value <= 3)
            {
                if (GrdAllPayment.Gv.SelectedCells != null && GrdAllPayment.Gv.SelectedCells.Count == 1)
                {
                    FillLbBedBesRemain(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Index);
                }

            }
        }

        /// <summary>
        /// Fills two remainder labels for one GrdAllPayment row: the source side
        /// (GrdMasterSourceTypeCode, GrdMasterTaf1Source) into lbRemaindFirstPrice and the
        /// debtor/creditor side (GrdMasterDCTypeCode, GrdMasterDCTaf1) into lbRemainPrice. Each
        /// side has its own try, so a failure on one side sets only that label to the zero text.
        /// The outer catch clears the LblDown labels and both remainder labels.
        /// </summary>
        private void FillLbBedBesRemain(int dcSelectedIndex)
        {
            try
            {
                ClsAcc.enuObjectTypeForRemaindAcc mainkind = ClsAcc.enuObjectTypeForRemaindAcc.Undifned,
                    secondkind = ClsAcc.enuObjectTypeForRemaindAcc.Undifned;
                var lbFirstReInRemaind = lbRemaindFirstPrice;
                var lbRemind = lbRemainPrice;
                // Type code mapping: null and 0 give TafsilAcc, 1 gives Person, 2 gives
                // BankBranch, and any other value leaves Undifned. The (int?) unbox needs the cell
                // to be null or a boxed int; any other type throws and lands in the outer catch.
                switch ((int?)GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterSourceTypeCode"].Value)
                {
                    case null:
                    case 0://فامیل
                        mainkind = ClsAcc.enuObjectTypeForRemaindAcc.TafsilAcc;
                        break;
                    case 1://شخص
                        mainkind = ClsAcc.enuObjectTypeForRemaindAcc.Person;
                        break;
                    case 2://شعب بانک
                        mainkind = ClsAcc.enuObjectTypeForRemaindAcc.BankBranch;
                        break;
                }
                try
                {
                    string debtortraz = "";
                    // The cell is read through ToString and long.Parse, so a null or non-numeric
                    // value throws here and the label shows the zero text. The out string is the
                    // balance-side text appended after the amount.
                    long Deptorremain = ClsAcc.GetRemaindAccByCodeType(mainkind, long.Parse(GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterTaf1Source"].Value.ToString()), out debtortraz);
                    // Label text is "مانده ", the vcExplain of the coding looked up with level 99,
                    // " : ", the remainder with thousands separators, " | " and the out text. For
                    // example, 1234567 prints as 1,234,567.
                    lbFirstReInRemaind.Text = "مانده " + ccoding.GetOfflineCoding(long.Parse(GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterTaf1Source"].Value.ToString()), 99)["vcExplain"] + " : " + Deptorremain.ToString("#,##0") + " | " + debtortraz;
                }
                catch (Exception)
                {

                    lbFirstReInRemaind.Text = "مانده : 0 | تراز";
                }

                switch ((int?)GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterDCTypeCode"].Value)
                {
                    case null:
                    case 0://فامیل
                        secondkind = ClsAcc.enuObjectTypeForRemaindAcc.TafsilAcc;
                        break;
                    case 1://شخص
                        secondkind = ClsAcc.enuObjectTypeForRemaindAcc.Person;
                        break;
                    case 2://شعب بانک
                        secondkind = ClsAcc.enuObjectTypeForRemaindAcc.BankBranch;
                        break;
                }
                try
                {
                    string creditortraz = "";
                    // Same lookup as the source side, but keyed on the debtor/creditor type and
                    // GrdMasterDCTaf1.
                    long creditorremain = ClsAcc.GetRemaindAccByCodeType(secondkind, long.Parse(GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterDCTaf1"].Value.ToString()), out creditortraz);
                    lbRemind.Text = "مانده " + ccoding.GetOfflineCoding(long.Parse(GrdAllPayment.Gv.Rows[dcSelectedIndex].Cells["GrdMasterDCTaf1"].Value.ToString()), 99)["vcExplain"] + " : " + creditorremain.ToString("#,##0") + " | " + creditortraz;
                }
                catch (Exception)
                {
                    lbRemind.Text = "مانده : 0 | تراز";
                }
            }
            catch (Exception)
            {
                LblDownCer.Text = "";
                LblDownTaf1.Text = "";
                LblDownTaf2.Text = "";
                LblDownTaf3.Text = "";
                lbRemaindFirstPrice.Text = "مانده : 0 | تراز";
                lbRemainPrice.Text = "مانده : 0 | تراز";
            }

        }

        /// <summary>
        /// Opens the ledger dialog for the source side of the selected row, filtered by the certain
        /// code from GetCodeCertainFromShablon and the tafsil code. It only opens when the tafsil
        /// code is above 0. Any exception, such as no selection or a null cell, is swallowed.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (long.Parse(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterTaf1Source"].Value.ToString()) > 0)
                {
                    ClsAcc.enuObjectTypeForRemaindAcc mainkind = ClsAcc.enuObjectTypeForRemaindAcc.Undifned;
                    // Same type-code-to-kind mapping as in FillLbBedBesRemain.
                    switch ((int?)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterSourceTypeCode"].Value)
                    {
                        case null:
                        case 0://فامیل
                            mainkind = ClsAcc.enuObjectTypeForRemaindAcc.TafsilAcc;
                            break;
                        case 1://شخص
                            mainkind = ClsAcc.enuObjectTypeForRemaindAcc.Person;
                            break;
                        case 2://شعب بانک
                            mainkind = ClsAcc.enuObjectTypeForRemaindAcc.BankBranch;
                            break;
                    }
                    var Taf1 = long.Parse(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterTaf1Source"].Value.ToString());
                    var Cer = ClsAcc.GetCodeCertainFromShablon(mainkind, Taf1);

                    var frm = new frm_Acc_NoteBook_All(new SelvaTec.Classes.Cls_Acc_Fillter()
                    {
                        dcCodeCertain = Cer,
                        dcCodeTafsill = Taf1
                    });
                    // ShowDialog is modal, so the form stays blocked until the ledger window
                    // closes.
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the ledger for the debtor/creditor side. The cell is parsed and the certain
        /// code is looked up inside the try block, so a null or non-numeric GrdMasterDCTaf1 is
        /// swallowed and the click does nothing.
        /// </summary>
        private void lbRemainPrice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClsAcc.enuObjectTypeForRemaindAcc seckind = ClsAcc.enuObjectTypeForRemaindAcc.Undifned;
            switch ((int?)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value)
            {
                case null:
                case 0://فامیل
                    seckind = ClsAcc.enuObjectTypeForRemaindAcc.TafsilAcc;
                    break;
                case 1://شخص
                    seckind = ClsAcc.enuObjectTypeForRemaindAcc.Person;
                    break;
                case 2:
                    seckind = ClsAcc.enuObjectTypeForRemaindAcc.BankBranch;
                    break;
            }
            try
            {
                var Taf1 = long.Parse(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf1"].Value.ToString());
                var Cer = ClsAcc.GetCodeCertainFromShablon(seckind, Taf1);
                // The certain code is computed before this test, so GetCodeCertainFromShablon runs
                // even when the code is 0 and no dialog opens.
                if (long.Parse(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf1"].Value.ToString()) > 0)
                {
                    var frm = new frm_Acc_NoteBook_All(new SelvaTec.Classes.Cls_Acc_Fillter()
                    {
                        dcCodeCertain = Cer,
                        dcCodeTafsill = Taf1
                    });
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hands the row index of the single selected cell to Edit; nothing happens for zero or
        /// several selected cells.
        /// </summary>
        private async void GrdAllPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GrdAllPayment.Gv.SelectedCells != null && GrdAllPayment.Gv.SelectedCells.Count == 1)
            {
                await Edit(GrdAllPayment.Gv.SelectedCells[0].OwningRow.Index);
            }
        }

        private async void BtnCancelEdit_Click(object sender, EventArgs e)
        {
            // While IsFirstLoad is true the cancel does nothing, leaving the form as loaded.
            if (IsFirstLoad)
            {
                return;
            }

            // The source and row editing IDs and the row index are cleared together. DCEditingRowID
            // is left for the check further down, where the DC cancel clears it.
            SourceEditingRowID = EditingRowID = EditingRowIndex = 0;
            BtnSave.Kind = ButtonA.TypeButton.ذخیره;
            // Both entry grids are emptied, dropping any source or debtor/creditor rows of the
            // edit being abandoned.
            GrdDebtorCreditor.Gv.Rows.Clear();
            GrdSource.Gv.Rows.Clear();
            TxtBillNumber.Text = TxtDCDesc.Text = TxtSourceAmountCheque.Text = TxtAccountNumber.Text = TxtAmount.Text = TxtCertain.Text = TxtTaf1.Text = TxtTaf2.Text = TxtTaf3.Text = TxtCurrentNumber.Text = "";
            TxtCertainText.Text = TxtTaf1Text.Text = TxtTaf2Text.Text = TxtTaf3Text.Text = txtDcPriceDiscount.Value = txtDcPriceWage.Value = "";
            DpBabat.SelectedIndex = 0;
            TxtBillNumber.Text = TxtAccountNumber.Text = TxtDCDesc.Text = TxtDueDateCheque.Text = TxtDCDesc.Text = TxtChequeNumber.Text = "";
            // Chained assignment: both due-date pickers and txtAtfDate all take the header date.
            TxtDueDateCheque.SelectedDateTime = txtAtfDate.SelectedDateTime = TxtDueDateCheque.SelectedDateTime = TxtHeaderDate.SelectedDateTime;

            if (pnlMulti.Visible)
            {
                BtnDebtorCreditorMulti.PerformClick();
            }
            // BtnDCCancel's handler clears the debtor/creditor inputs, sets DCEditingRowID back to
            // 0 and restores BtnAddDebtor, so a half-finished row edit is dropped too.
            if (DCEditingRowID > 0)
            {
                BtnDCCancel.PerformClick();
            }
            BtnCancelEdit.Visible = false;
            await RefreshDpChequeNumber();
            // Printing the body is allowed only when the payment grid still has at least one row.
            BtnPrintBody.Enabled = GrdAllPayment.Gv.Rows.Count > 0;
        }

        private async void TxtCode_ValueChanged(object sender, EventArgs e)
        {
            // Loading by code is skipped while dcidAccDocHeader is set. Both remainder labels are
            // reset before the lookup.
            if (dcidAccDocHeader == 0)
            {
                lbRemaindFirstPrice.Text = "مانده : 0 | تراز";
                lbRemainPrice.Text = "مانده : 0 | تراز";
                var Code = int.Parse(TxtCode.Value.ToString());
                // For an int-backed enum, GetHashCode returns the underlying value, so this is the
                // numeric code stored in dcidDomainType.
                var Opra = OprationType.GetHashCode();
                // The context is disposed before ConfigForm and LoadData run; only the id leaves
                // the block.
                using (var dbCore = new MatEntities())
                {
                    // Matches on both the document code and the operation type. DefaultIfEmpty(0)
                    // makes the result 0 when nothing matches; for example, code 15 with no header
                    // of this type gives 0.
                    var dcid = dbCore.tbl_Trs_PaymentHeaders.Where(q => q.dcCode == Code && q.dcidDomainType == Opra)
                    .Select(q => q.dcid).DefaultIfEmpty(0).FirstOrDefault();
                    if (dcid > 0)
                    {
                        // A found header becomes the document in edit. Otherwise a not-found
                        // message is shown and EditingID 0 makes ConfigForm set up a new document.
                        EditingID = dcid;
                    }
                    else
                    {
                        ZARA.Message.ShowMessage("سند مورد نظر یافت نشد");
                        EditingID = 0;

                    }
                }

                // Detached for the reload so rows cleared and refilled by ConfigForm and LoadData
                // do not fire the handler.
                GrdAllPayment.Gv.RowsRemoved -= GrdAllPayment_RowsRemoved;
                await ConfigForm();
                await LoadData();

                GrdAllPayment.Gv.RowsRemoved += GrdAllPayment_RowsRemoved;
            }
        }

        /// <summary>
        /// Any row removal from GrdAllPayment reconfigures the form and reloads its data. The
        /// handler detaches itself first, so rows removed during that reload do not trigger it
        /// again.
        /// </summary>
        private async void GrdAllPayment_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GrdAllPayment.Gv.RowsRemoved -= GrdAllPayment_RowsRemoved;
            await ConfigForm();
            await LoadData();
            GrdAllPayment.Gv.RowsRemoved += GrdAllPayment_RowsRemoved;
        }

        /// <summary>
        /// Loads the single selected debtor/creditor row into the entry controls for editing, marks
        /// the row with DCEditingRowID, and switches BtnAddDebtor to ویرایش. Which fields are
        /// filled depends on OprationType.
        /// </summary>
        private async void GrdDebtorCreditor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GrdDebtorCreditor.Gv.SelectedCells != null && GrdDebtorCreditor.Gv.SelectedCells.Count == 1)
            {
                // DpBabat's change handler is off while SelectedValue is set from the row, so
                // filling the form does not run it; it is reattached at the end.
                DpBabat.SelectedIndexChanged -= DpBabat_SelectedIndexChanged;
                BtnAddDebtor.Kind = ButtonA.TypeButton.ویرایش;
                BtnDCCancel.Visible = true;
                // dcidBodyDC must hold a boxed int. BtnDCCancel sets this id back to 0.
                DCEditingRowID = (int)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["dcidBodyDC"].Value;
                TxtDCDesc.Text = (String)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["DCDescription"].Value;

                if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت)
                {
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Amount"].Value != null)
                    {
                        TxtAmount.Value = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Amount"].Value.ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Babatdcid"].Value != null)
                    {
                        DpBabat.SelectedValue = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Babatdcid"].Value;
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value != null)
                    {
                        // Certain and Tafsil cells are unboxed as Int64, so they must hold longs,
                        // not ints.
                        TxtCertain.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value != null)
                    {
                        TxtTaf1.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value != null)
                    {
                        TxtTaf2.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value != null)
                    {
                        TxtTaf3.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value).ToString();
                    }
                }
                else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    // GrdDCChequeOrCashCode is unboxed as int. Code 1 fills the bill and account
                    // numbers, code 3 fills the current number, bank branch and cheque number, and
                    // other codes fill neither set.
                    if ((int)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCChequeOrCashCode"].Value == 1)
                    {
                        TxtBillNumber.Text = (string)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCBillNumber"].Value;
                        TxtAccountNumber.Text = (string)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCAccountNumber"].Value;

                    }
                    else if ((int)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCChequeOrCashCode"].Value == 3)
                    {

                        // A null current-number cell becomes an empty string instead of being
                        // cast.
                        TxtCurrentNumber.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCCurrent"].Value != null ? (string)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCCurrent"].Value : "";
                        DpBankBranch.SelectedValue = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCBankBranchCode"].Value;
                        TxtChequeNumber.Text = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCChequeNumber"].Value.ToString();
                    }

                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Amount"].Value != null)
                    {
                        TxtAmount.Value = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Amount"].Value.ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCDate"].Value != null)
                    {
                        TxtDueDateCheque.Text = (String)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["GrdDCDate"].Value;
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Babatdcid"].Value != null)
                    {
                        DpBabat.SelectedValue = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Babatdcid"].Value;
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value != null)
                    {
                        TxtCertain.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Certain"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value != null)
                    {
                        TxtTaf1.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value != null)
                    {
                        TxtTaf2.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value).ToString();
                    }
                    if (GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value != null)
                    {
                        TxtTaf3.Text = ((Int64)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value).ToString();
                    }
                }

                else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
                {
                    // For transfers, only the debtor/creditor type, its source and the amount are
                    // filled; both id cells must hold boxed ints.
                    DpDebtorCreditorType.SelectedValue = (int)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["DCTypedcid"].Value;
                    DpSourceDeptorCreditor.SelectedValue = (int)GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["DCSourcedcid"].Value;

                    TxtAmount.Value = GrdDebtorCreditor.Gv.SelectedCells[0].OwningRow.Cells["Amount"].Value.ToString();
                }
                DpBabat.SelectedIndexChanged += DpBabat_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Leaves debtor/creditor row editing: the cancel button hides itself, BtnAddDebtor returns
        /// to افزودن, the entry fields are cleared and DCEditingRowID becomes 0.
        /// BtnCancelEdit_Click checks that id.
        /// </summary>
        private void BtnDCCancel_Click(object sender, EventArgs e)
        {
            BtnDCCancel.Visible = false;
            BtnAddDebtor.Kind = ButtonA.TypeButton.افزودن;
            TxtDCDesc.Text = TxtAmount.Text = TxtCertain.Text = TxtTaf1.Text = TxtTaf2.Text = TxtTaf3.Text = TxtCurrentNumber.Text = TxtBillNumber.Text = TxtAccountNumber.Text = txtDcPriceDiscount.Value = txtDcPriceWage.Value = "";
            TxtCertainText.Text = TxtTaf1Text.Text = TxtTaf2Text.Text = TxtTaf3Text.Text = "";
            TxtDueDateCheque.Text = "";
            DCEditingRowID = 0;
            DpBabat.SelectedIndex = 0;
        }
        private void TsSave_Click(object sender, EventArgs e)
        {
            // The toolbar save only forwards to BtnSave while that button is enabled and visible,
            // so it cannot save in a state where the button is unavailable.
            if (BtnSave.Enabled && BtnSave.Visible)
            {
                BtnSave.PerformClick();
            }
        }

        private void TxtCurrentNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters such as backspace reach the text box; every other
            // typed character is dropped by setting Handled.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
