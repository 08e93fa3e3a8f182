/*
 * Event handlers for the form's entry section. They copy a selected grid row into the entry
 * controls and keep the code boxes (TxtTaf1-3, TxtCertain) in step with their companion display
 * boxes and explanation labels. They also recompute the running balance shown for the TxtTaf1
 * account. TxtTaf1_TextChanged fetches a cheque summary and stores the not-passed total and a
 * signed remainder in the Tag of two labels; setTafsillSummery later parses those Tags and
 * combines them with the amount being entered according to OprationType. switchButton2 chooses
 * between the cash layout (Value true) and the cheque layout, and cheque drop-downs are loaded the
 * first time cheque mode is shown.
 */
using SelnoLix.Cls;
using SelnoLix.Frm;
using ElvoZa.Cls;
using DevComponents.DotNetBar;
using FarsiLibrary.Win.Controls;
using SelvaTec.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        #region Menu Items

        /// <summary>
        /// Copies the row holding the first selected cell of whichever grid has focus (GrdSource,
        /// GrdDebtorCreditor or GrdAllPayment) into the entry controls; if none of the three is
        /// focused nothing changes. Every branch reads SelectedCells[0], so the focused grid needs
        /// at least one selected cell or an ArgumentOutOfRangeException is thrown.
        /// </summary>
        private async void MsCopyRow_Click(object sender, EventArgs e)
        {
            DataGridView gv;
            if (GrdSource.Gv.Focused)
            {
                gv = GrdSource.Gv;
                // From GrdSource the type and source drop-downs are copied only while
                // switchButton2 is on, which is the cash layout, since switchButton2_ValueChanged
                // shows pnlCash exactly when Value is true.
                if (switchButton2.Value)
                {
                    DpType.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["Typedcid"].Value;
                    DpSourceCash.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["Sourcedcid"].Value;
                }
                // SourceAmount here and Description below are read without a null check, so both
                // cells must hold a value for the copy to complete.
                TxtSourceAmountCheque.Text = TxtDCDesc.Text = gv.SelectedCells[0].OwningRow.Cells["SourceAmount"].Value.ToString();
                TxtDueDateCheque.Text = TxtDueDateCheque.Text = gv.SelectedCells[0].OwningRow.Cells["Date"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Date"].Value.ToString() : "";
                // The chequebook is selected only when the row has one, so a null cell leaves the
                // current DpChequeSet selection in place.
                if (gv.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value != null)
                {
                    DpChequeSet.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value ?? 0;
                }
                TxtBillNumber.Text = gv.SelectedCells[0].OwningRow.Cells["BillNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["BillNumber"].Value.ToString() : "";
                TxtAccountNumber.Text = gv.SelectedCells[0].OwningRow.Cells["AccountNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["AccountNumber"].Value.ToString() : "";
                TxtDCDesc.Text = TxtDCDesc.Text = gv.SelectedCells[0].OwningRow.Cells["Description"].Value.ToString();
            }
            else if (GrdDebtorCreditor.Gv.Focused)
            {
                gv = GrdDebtorCreditor.Gv;
                // Null drop-down values are replaced by 0 and null text cells by an empty string,
                // so copying a partly filled row clears those controls instead of throwing.
                DpDebtorCreditorType.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["DCTypedcid"].Value ?? 0;
                DpSourceDeptorCreditor.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["DCSourcedcid"].Value ?? 0;
                DpBabat.Text = gv.SelectedCells[0].OwningRow.Cells["Babat"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Babat"].Value.ToString() : "";
                TxtTaf1.Text = gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Tafsil1"].Value.ToString() : "";
                TxtAmount.Text = gv.SelectedCells[0].OwningRow.Cells["Amount"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Amount"].Value.ToString() : "";
                TxtDueDateCheque.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCDate"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCDate"].Value.ToString() : "";
                DpBankBranch.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCBankBranch"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCBankBranch"].Value.ToString() : "";
                TxtChequeNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCChequeNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCChequeNumber"].Value.ToString() : "";
                TxtAccountNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCAccountNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCAccountNumber"].Value.ToString() : "";
                TxtCurrentNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCCurrent"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCCurrent"].Value.ToString() : "";
                TxtBillNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdDCBillNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdDCBillNumber"].Value.ToString() : "";
                TxtCertain.Text = gv.SelectedCells[0].OwningRow.Cells["Certain"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Certain"].Value.ToString() : "";
                TxtTaf2.Text = gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Tafsil2"].Value.ToString() : "";
                TxtTaf3.Text = gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["Tafsil3"].Value.ToString() : "";
            }
            else if (GrdAllPayment.Gv.Focused)
            {
                gv = GrdAllPayment.Gv;
                // The cast unboxes the cell, so GrdAllChequeCashCode must hold a byte; any other
                // boxed type throws InvalidCastException. When exactly one cell is selected and
                // the code is 4 or higher, the row is not copied at all.
                if (gv.SelectedCells.Count == 1 &&
                (byte)gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value >= 4)
                {
                    return;
                }

                // Codes 1 and 4 select the cash layout and any other code the cheque layout; for
                // example code 2 turns switchButton2 off, so the type and source drop-downs below
                // are skipped. Because of the return above, code 4 reaches this point only when
                // more than one cell is selected.
                if ((byte)gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 1 ||
                (byte)gv.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 4)
                {
                    switchButton2.Value = true;
                }
                else
                {
                    switchButton2.Value = false;
                }
                if (switchButton2.Value)
                {
                    DpType.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterSourceTypeCode"].Value;
                    DpSourceCash.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterSourceSourceCode"].Value;
                }
                TxtSourceAmountCheque.Text = TxtDCDesc.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterAmount"].Value.ToString();
                TxtDueDateCheque.Text = TxtDueDateCheque.Text = TxtDueDateCheque.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDate"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDate"].Value.ToString() : "";
                if (gv.SelectedCells[0].OwningRow.Cells["GrdMasterChequeSetCode"].Value != null)
                {
                    DpChequeSet.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterChequeSetCode"].Value ?? 0;
                }
                // The cheque number is copied only for عملیات_دریافت; for other operation types
                // TxtChequeNumber keeps its current text.
                if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    TxtChequeNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterChequeNumber"].Value != null ?
                    gv.SelectedCells[0].OwningRow.Cells["GrdMasterChequeNumber"].Value.ToString() : "";
                }
                DpBankBranch.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterBankBranch"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterBankBranch"].Value.ToString() : "";
                TxtCurrentNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterCurrentNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterCurrentNumber"].Value.ToString() : "";
                TxtBillNumber.Text = TxtBillNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterBillNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterBillNumber"].Value.ToString() : "";
                TxtAccountNumber.Text = TxtAccountNumber.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterAccountNumber"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterAccountNumber"].Value.ToString() : "";
                TxtDCDesc.Text = TxtDCDesc.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDesc"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDesc"].Value.ToString() : "";

                // A GrdAllPayment row carries both the source fields above and the counterparty
                // fields below, so one copy fills both sections of the form.
                DpDebtorCreditorType.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value ?? 0;
                DpDebtorCreditorType.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value ?? 0;
                DpSourceDeptorCreditor.SelectedValue = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCSourceCode"].Value ?? 0;
                DpBabat.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterBabat"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterBabat"].Value.ToString() : "";
                TxtTaf1.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf1"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf1"].Value.ToString() : "";
                TxtTaf2.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf2"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf2"].Value.ToString() : "";
                TxtTaf3.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf3"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCTaf3"].Value.ToString() : "";
                TxtCertain.Text = gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCCertain"].Value != null ?
                gv.SelectedCells[0].OwningRow.Cells["GrdMasterDCCertain"].Value.ToString() : "";
            }
        }


        #endregion
        #region Borrowed Methods

        /// <summary>
        /// Entering a code box hides its companion display box (TxtTaf1 pairs with TxtTaf1Text, and
        /// so on), which leaves the raw code visible for editing, then refreshes the explanation
        /// labels. A sender whose name matches none of the cases hides TxtTaf1Text.
        /// </summary>
        private void TxtTaf2_Enter(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            TextBox tx = TxtTaf1Text;
            switch (tb.Name)
            {

                case "TxtTaf1":
                    tx = TxtTaf1Text;
                    break;
                case "TxtTaf2":
                    tx = TxtTaf2Text;
                    break;
                case "TxtTaf3":
                    tx = TxtTaf3Text;
                    break;
                case "TxtCertain":
                    tx = TxtCertainText;
                    break;
                default:
                    break;
            }
            tx.Visible = false;
            UpdateBedBesLblsByTextBoxes();
        }
        /// <summary>
        /// Fills the four explanation labels from the codes in TxtCertain and TxtTaf1-3 using the
        /// vcExplain column returned by ccoding.GetOfflineCoding; TxtCertain is looked up with 84
        /// as the second argument and the Taf boxes with 99. Each label has its own try, so a
        /// non-numeric code or a failed lookup clears only that label, and an empty box clears it
        /// without a lookup.
        /// </summary>
        private void UpdateBedBesLblsByTextBoxes()
        {
            try
            {
                LblDownCer.Text = TxtCertain.Text != "" ? (string)ccoding
               .GetOfflineCoding(long.Parse(TxtCertain.Text), 84)["vcExplain"] : "";
            }
            catch (Exception)
            {
                LblDownCer.Text = "";
            }
            try
            {
                LblDownTaf1.Text = TxtTaf1.Text != "" ? (string)ccoding
               .GetOfflineCoding(long.Parse(TxtTaf1.Text), 99)["vcExplain"] : "";
            }
            catch (Exception)
            {
                LblDownTaf1.Text = "";
            }
            try
            {
                LblDownTaf2.Text = TxtTaf2.Text != "" ? (string)ccoding
               .GetOfflineCoding(long.Parse(TxtTaf2.Text), 99)["vcExplain"] : "";
            }
            catch (Exception)
            {
                LblDownTaf2.Text = "";
            }
            try
            {
                LblDownTaf3.Text = TxtTaf3.Text != "" ? (string)ccoding
               .GetOfflineCoding(long.Parse(TxtTaf3.Text), 99)["vcExplain"] : "";
            }
            catch (Exception)
            {
                LblDownTaf3.Text = "";
            }
        }

        /// <summary>
        /// Runs on every text change of a code box: it refreshes all labels, then looks up the
        /// typed code and shows its explanation as the box's tooltip and in the companion box,
        /// while the companion's tooltip shows the bare code. For example code 1203 with
        /// explanation X puts "X (1203)" into the companion box.
        /// </summary>
        private async void TxtTaf1_TextChanged(object sender, EventArgs e)
        {
            UpdateBedBesLblsByTextBoxes();
            TextBox tb = sender as TextBox;
            TextBox tx = TxtTaf1Text;
            switch (tb.Name)
            {

                case "TxtTaf1":
                    tx = TxtTaf1Text;
                    break;
                case "TxtTaf2":
                    tx = TxtTaf2Text;
                    break;
                case "TxtTaf3":
                    tx = TxtTaf3Text;
                    break;
                case "TxtCertain":
                    tx = TxtCertainText;
                    break;
                default:
                    break;
            }
            try
            {
                string tooltip = (string)ccoding.GetOfflineCoding(long.Parse(tb.Text), tb == TxtCertain ? 84 : 99)["vcExplain"];
                ToolTip.SetToolTip(tb, tooltip);
                ToolTip.SetToolTip(tx, tb.Text);
                tx.Text = tooltip + " (" + tb.Text + ")";
                // Only TxtTaf1 drives the cheque summary; the other code boxes stop after their
                // text and tooltips are set.
                if (tb.Name == "TxtTaf1")
                {
                    long.Parse(tb.Text);
                    // The first row of the summary is read as passed, notPassed, returned and
                    // remaind in columns 0-3 plus a label in column 4. The (long) casts require
                    // Int64 values, so a different type or an empty table jumps to the catch
                    // below.
                    DataTable dt = await ElvoZa.Cls.clsCheques
                    .GetTafsillChequeSummary(OprationType, long.Parse(tb.Text));
                    long passed = (long)dt.Rows[0][0];
                    long notPassed = (long)dt.Rows[0][1];
                    long returned = (long)dt.Rows[0][2];
                    long remaind = (long)dt.Rows[0][3];
                    // Each amount and its caption are shown only when positive, formatted with
                    // group separators; for example 1234567 becomes "1,234,567".
                    if (passed > 0)
                    {
                        lbPassLabel.Visible = lbPassedCheque.Visible = true;
                        lbPassedCheque.Text = passed.ToString("#,##0");
                    }
                    else
                    {
                        lbPassLabel.Visible = lbPassedCheque.Visible = false;
                    }
                    if (notPassed > 0)
                    {
                        lbNotPassedChequeLabel.Visible = lbNotPassedCheque.Visible = true;
                        lbNotPassedCheque.Text = notPassed.ToString("#,##0");
                    }
                    else
                    {
                        lbNotPassedChequeLabel.Visible = lbNotPassedCheque.Visible = false;
                    }
                    if (returned > 0)
                    {
                        lbBargashtLabel.Visible = lbBargasht.Visible = true;
                        lbBargasht.Text = returned.ToString("#,##0");
                    }
                    else
                    {
                        lbBargashtLabel.Visible = lbBargasht.Visible = false;
                    }
                    lbRemaindOfTafsil.Text = remaind.ToString("#,##0") +
                    " | " + dt.Rows[0][4].ToString();
                    // The Tags hold the raw numbers that setTafsillSummery parses later. The
                    // remainder is stored signed: positive for "بدهکار", negated for "بستانکار"
                    // and 0 for any other label, so remaind 500000 with "بستانکار" stores -500000.
                    lbNotPassedCheque.Tag = notPassed;
                    if (dt.Rows[0][4].ToString() == "بدهکار")
                    {
                        lbRemaindOfTafsil.Tag = remaind;
                    }
                    else if (dt.Rows[0][4].ToString() == "بستانکار")
                    {
                        lbRemaindOfTafsil.Tag = -1 * remaind;
                    }
                    else
                    {
                        lbRemaindOfTafsil.Tag = 0;
                    }
                    // lbPaymentType is shown whenever any of the three cheque amounts for the
                    // account is non-zero.
                    lbPaymentType.Visible =
                    passed + notPassed + returned > 0;
                    setTafsillSummery();
                }
            }
            catch (Exception)
            {
                // Any failure, whether in parsing the code, the lookup or the awaited summary call
                // (the await sits inside the try), resets the amounts and both Tags to 0, so
                // setTafsillSummery still finds parseable numbers afterwards.
                ToolTip.SetToolTip((TextBox)sender, null);
                lbPassedCheque.Text = "0";
                lbNotPassedCheque.Text = "0";
                lbBargasht.Text = "0";
                lbRemaindOfTafsil.Text = "0";
                lbNotPassedCheque.Tag = 0;
                lbRemaindOfTafsil.Tag = 0;
                lbBargashtLabel.Visible = lbBargasht.Visible = false;
                lbNotPassedCheque.Visible = lbNotPassedChequeLabel.Visible =
                lbPassedCheque.Visible = lbPassLabel.Visible = lbPaymentType.Visible = false;
            }
        }

        /// <summary>
        /// Entering the panel refreshes all explanation labels from whatever codes the boxes
        /// currently hold.
        /// </summary>
        private void PnlSrcDC_Enter(object sender, EventArgs e)
        {
            UpdateBedBesLblsByTextBoxes();
        }

        /// <summary>
        /// Forwards to BtnAddDebtor only while the multi-entry panel is visible; otherwise the menu
        /// item does nothing.
        /// </summary>
        private void MsSaveMulti_Click(object sender, EventArgs e)
        {
            if (pnlMulti.Visible)
            {
                BtnAddDebtor.PerformClick();
            }
        }

        private void لغوچندگانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pnlMulti.Visible)
            {
                BtnDCCancel.PerformClick();
            }

        }

        /// <summary>
        /// Pressing '.' in an amount box is swallowed and instead appends three zeros to Value, so
        /// "25" becomes "25000", but only while Text.Length + 4 is below MaxLength (2 + 4 &lt;
        /// MaxLength in that example). Outside multi-entry mode every key press also recomputes the
        /// balance summary.
        /// </summary>
        private void TxtSourceAmountCheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                TextBoxMoney txt = (TextBoxMoney)sender;
                if (txt.Text.Length + 4 < txt.MaxLength)
                {
                    txt.Value += "000";
                }
                e.Handled = true;
            }
            if (!pnlMulti.Visible)
            {
                setTafsillSummery();
            }
        }

        private void MsCancel_Click(object sender, EventArgs e)
        {
            if (btnCancel.Visible && btnCancel.Enabled)
            {
                BtnCancelEdit.PerformClick();
            }
        }

        /// <summary>
        /// The context-menu copy items reuse the main menu items through PerformClick, so both
        /// paths run the same handlers.
        /// </summary>
        private void CmsCopyRow_Click(object sender, EventArgs e)
        {
            MsCopyRow.PerformClick();
        }

        private void CmsCopyField_Click(object sender, EventArgs e)
        {
            MsCopyField.PerformClick();
        }

        private void MsAcc_Click(object sender, EventArgs e)
        {
            if (BtnShowAccHeader.Enabled)
            {
                BtnShowAccHeader.PerformClick();
            }
        }

        private void MsPrintBody_Click(object sender, EventArgs e)
        {


            if (BtnPrintBody.Enabled)
            {
                BtnPrintBody.PerformClick();
            }
        }

        /// <summary>
        /// Focus arriving at a display box is moved to its code box, and the display box is hidden
        /// so the code itself can be edited; the three handlers below do the same for their own
        /// pairs.
        /// </summary>
        private void TxtTaf1Text_Enter(object sender, EventArgs e)
        {
            TxtTaf1.Focus();
            TxtTaf1Text.Visible = false;
        }

        private void TxtCertainText_Enter(object sender, EventArgs e)
        {
            TxtCertain.Focus();
            TxtCertainText.Visible = false;
        }

        private void TxtTaf2Text_Enter(object sender, EventArgs e)
        {
            TxtTaf2.Focus();
            TxtTaf2Text.Visible = false;
        }

        private void TxtTaf3Text_Enter(object sender, EventArgs e)
        {
            TxtTaf3.Focus();
            TxtTaf3Text.Visible = false;
        }
        #endregion
        #region CMS
        /// <summary>
        /// Dispatches Edit from the shared context menu by the Parent name of the grid it was
        /// opened on. The menu's SourceControl must be a DataGridView or the cast throws. The grid
        /// is focused first, the double-click handlers are called with null sender and arguments,
        /// and an unmatched parent name does nothing.
        /// </summary>
        private void CmsEdit_Click(object sender, EventArgs e)
        {
            DataGridView dg = (DataGridView)Cms.SourceControl;
            dg.Focus();
            switch (dg.Parent.Name)
            {
                case "GrdAllPayment":
                    GrdAllPayment_CellDoubleClick(null, null);
                    break;
                case "GrdDebtorCreditor":
                    GrdDebtorCreditor_CellDoubleClick(null, null);
                    break;
                case "GrdSource":
                    GrdSource_CellDoubleClick(null, null);
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Opens the print form non-modally for the row of the first selected GrdAllPayment cell.
        /// The dcid cell must hold an Int32 and TxtCode.Value must parse as an int, otherwise an
        /// exception is thrown before the form appears.
        /// </summary>
        private void BtnPrintResid_Click(object sender, EventArgs e)
        {
            Frm_Trs_PrintBill frm = new Frm_Trs_PrintBill();
            frm.dcidPaymentBody = (int)GrdAllPayment.Gv.SelectedCells[0].OwningRow.Cells["dcid"].Value;
            frm.dcCode = int.Parse(TxtCode.Value.ToString());
            frm.Show();
        }
        /// <summary>
        /// Copies the header date into TxtDueDateCheque and txtAtfDate.
        /// </summary>
        private void TxtHeaderDate_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            TxtDueDateCheque.SelectedDateTime = txtAtfDate.SelectedDateTime =
            TxtDueDateCheque.SelectedDateTime =
            TxtHeaderDate.SelectedDateTime;
        }

        private void PnlTopTop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TxtDueDateCheque_SelectedDateTimeChanged(object sender, EventArgs e)
        {

        }

        private async void rdoCheque_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// binChequeMode is the inverse of the switch: Value true shows the cash panel, false the
        /// cheque panel for the current OprationType. setTafsillSummery reads switchButton2.Value,
        /// so it already sees the new mode and counts the entered amount as not passed only in
        /// cheque mode.
        /// </summary>
        private async void switchButton2_ValueChanged(object sender, EventArgs e)
        {
            bool binChequeMode = !switchButton2.Value;
            #region Fitting Panels
            pnlCash.Visible = !binChequeMode;
            setTafsillSummery();
            if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت)
            {
                // The wage field and its caption appear only for عملیات_پرداخت, and only in cash
                // mode.
                txtDcPriceWage.Visible = lbPriceWage.Visible = !binChequeMode;
            }

            // For عملیات_دریافت the type drop-down is forced to 2 and locked in cheque mode. The
            // bank-branch and source-cheque lists load only when cheque mode finds their
            // DataSource still null, so later switches reuse the loaded lists.
            if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
            {
                pnlChequeDaryaft.Visible = binChequeMode;
                DpType.SelectedValue = 2;
                DpType.Enabled = !binChequeMode;
                if (binChequeMode && DpBankBranch.DataSource == null)
                {
                    await RefreshDpBankBranch();
                }
                if (binChequeMode && DpSourceCheque.DataSource == null)
                {
                    await RefreshDpSourceCheque();
                }
            }
            else
            {
                // Other operation types force type 1, lock both the type and cash source in cheque
                // mode, and load the chequebook and cheque-number lists while DpChequeSet has no
                // DataSource yet.
                pnlChequePardakhty.Visible = binChequeMode;
                DpType.SelectedValue = 1;
                DpType.Enabled = DpSourceCash.Enabled = !binChequeMode;
                if (binChequeMode && DpChequeSet.DataSource == null)
                {
                    await RefreshDpChequeSet(0);
                    await RefreshDpChequeNumber(0, false);
                }
            }


            #endregion
        }

        /// <summary>
        /// Toggles the multi-entry panels together with their amount caption; pnlMulti's visibility
        /// also decides which amount box setTafsillSummery reads.
        /// </summary>
        private void BtnDebtorCreditorMulti_Click(object sender, EventArgs e)
        {
            if (pnlMulti.Visible)
            {
                pnlMulti.Visible = PnlMultiGrids.Visible = false;
                lbAmontSum.Text = "مبلغ:";
            }
            else
            {
                pnlMulti.Visible = PnlMultiGrids.Visible = true;
                lbAmontSum.Text = "مبلغ کل:";
            }
        }

        private void txtDcPriceWage_TextChanged(object sender, EventArgs e)
        {
            long l;
            // Any Value that is not a whole number, including an empty one, is replaced by "0".
            if (!long.TryParse(((TextBoxMoney)sender).Value, out l))
            {
                ((TextBoxMoney)sender).Value = "0";
            }
        }
        /// <summary>
        /// Recomputes the balance of the TxtTaf1 account after the amount being entered, starting
        /// from the signed remainder and not-passed total that TxtTaf1_TextChanged left in the
        /// label Tags. The Tags and the amount and discount Values are parsed without a guard, so
        /// they must all be whole numbers here, and a failure propagates to the caller.
        /// </summary>
        private void setTafsillSummery()
        {
            var curTxt = pnlMulti.Visible ? TxtAmount : TxtSourceAmountCheque;
            if (TxtTaf1.Text != "")
            {
                long remaind = 0;
                long NotPassedAmount = 0;
                long curChequeAmount = 0;
                long res = 0;
                long discount = 0;

                remaind = long.Parse(lbRemaindOfTafsil.Tag.ToString());
                curChequeAmount = long.Parse(curTxt.Value);
                discount = long.Parse(txtDcPriceDiscount.Value);
                NotPassedAmount = long.Parse(lbNotPassedCheque.Tag.ToString());

                // For عملیات_دریافت the entered amount and discount reduce the balance; for other
                // types they add to it. Example: remainder 500000, amount 200000 and discount 0
                // under عملیات_دریافت give 300000, shown as "300,000 | بدهکار"; remainder -100000
                // plus an amount of 100000 under another type gives 0, shown as "0 | تراز".
                if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    res = remaind - (curChequeAmount + discount);
                }
                else
                {
                    res = remaind + curChequeAmount + discount;
                }
                // The sign is turned back into the same labels that TxtTaf1_TextChanged used when
                // it stored the Tag: positive maps to "بدهکار", and negative, shown as its
                // magnitude, maps to "بستانکار".
                if (res > 0)
                {
                    lbRemaindOfTafsil.Text = res.ToString("#,##0") + " | بدهکار";
                }
                else if (res < 0)
                {
                    lbRemaindOfTafsil.Text = (-1 * res).ToString("#,##0") + " | بستانکار";
                }
                else
                {
                    lbRemaindOfTafsil.Text = "0 | تراز";
                }
                // In cheque mode (switch off) the amount being entered is added to the stored
                // not-passed total; in cash mode the stored total is shown unchanged.
                lbNotPassedCheque.Text = (NotPassedAmount + (!switchButton2.Value ? curChequeAmount : 0)).ToString("#,##0");
            }
            else
            {
                // With no account code the summary is cleared and both Tags reset to 0, matching
                // the failure reset in TxtTaf1_TextChanged.
                lbPassedCheque.Text = "0";
                lbNotPassedCheque.Text = "0";
                lbBargasht.Text = "0";
                lbRemaindOfTafsil.Text = "0";
                lbNotPassedCheque.Tag = 0;
                lbRemaindOfTafsil.Tag = 0;
                lbBargashtLabel.Visible = lbBargasht.Visible = false;
                lbNotPassedCheque.Visible = lbNotPassedChequeLabel.Visible =
                lbPaymentType.Visible = lbPassedCheque.Visible = lbPassLabel.Visible = false;
            }
        }

        /// <summary>
        /// Opens frm_Acc_NoteBook_All modally with a Cls_Acc_Fillter whose dcCodeTafsill is the
        /// TxtTaf1 code, but only when that code parses and is positive; parse errors and anything
        /// thrown while the form is shown are ignored.
        /// </summary>
        private void lbRemaindOfTafsil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                long dccode = long.Parse(TxtTaf1.Text);
                if (dccode > 0)
                {
                    new SelvaTec.Frm.frm_Acc_NoteBook_All(

                        new Cls_Acc_Fillter()
                        {
                            dcCodeTafsill = dccode,
                        }, null

                   )
                    .ShowDialog();
                }
            }
            catch
            {

            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TxtDCDesc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press in the description box, with its event args, goes to
            // frmFastSearchDictionary_2.ShowFrmFastSearchCode together with the شرح_عملیاتها
            // constant.
            frmFastSearchDictionary_2.ShowFrmFastSearchCode(sender as Control,
            SelnoLix.Cls.ClsSyConstants.enuConstant.شرح_عملیاتها, null, e);
        }

        private void TxtChequeNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The cheque number is checked only when it parses as a decimal, and the parsed value's
        /// text is passed on, so leading zeros are dropped: "00123" is sent as "123". EditingRowID
        /// is passed along with it.
        /// </summary>
        private void TxtChequeNumber_Leave(object sender, EventArgs e)
        {
            if (TxtChequeNumber.Text != "")
            {
                decimal d;
                if (decimal.TryParse(TxtChequeNumber.Text, out d))
                {
                    clsPaymentHeaders.CheckReciveChequeNumberExist(d.ToString(), EditingRowID);
                }
            }
        }



        #region Designer Codes

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on an explicit
        /// Dispose call (disposing true), then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
