/*
 * Prepares the payment entry form for a new entry. ConfigForm sets the layout, labels and visible
 * grid columns for the current OprationType, then reloads the lookup lists. It then clears the
 * grids, text boxes, sums, dates and row counters. The field bTafsil23LayoutApplied stays set
 * between calls, so the relative layout shifts happen only on the first call. NoRefresh is true
 * from the lookup reloads through the cancel-button clicks near the end, and the method awaits
 * each async step in turn.
 */
using System;
using System.Windows.Forms;
using ElvoZa.Cls;
using SelvaTec.Classes;
using ZARA;
using System.Collections.Generic;
using BraroRio;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARA.ZARAForm
    {
        /// <summary>
        /// Starts false and is set by the first two OprationType branches once they shift the
        /// layout. No shown code resets it, so a second ConfigForm call does not move pnlObject
        /// down another 44 pixels, which would total 88.
        /// </summary>
        private bool bTafsil23LayoutApplied;

        /// <summary>
        /// Lays out the entry screen for the current OprationType, reloads lookup lists and returns
        /// the form to an empty entry. Layout changes such as pnlObject.Top += 44 and
        /// PnlSrcDC.Height += 44 are relative, so they are applied only once per form.
        /// </summary>
        private async System.Threading.Tasks.Task ConfigForm()
        {
            // In simple mode the all-payments grid, the multi button and the totals panel are
            // hidden, and BtnCancelEdit gets a different caption.
            if (cls_Acc_Configs.bConfigTrsSimple)
            {
                GrdAllPayment.Visible = false;
                this.Height = this.Height - GrdAllPayment.Height;
                BtnDebtorCreditorMulti.Visible = false;
                PnlTotals.Visible = false;
                // Replaces the height set three lines above with the bottom of PnlTafCer plus a
                // 20-pixel margin. For example, Top 300 and Height 150 give 470.
                this.Height = PnlTafCer.Top + PnlTafCer.Height + 20;
                BtnCancelEdit.Text = "حذف";
                BtnPrintBody.Enabled = true;
            }
            // Awaited first, so the layout work and every lookup refresh below run only after it
            // completes.
            await ccoding.ProduceAllCoding();
            var bConfig_ShowTafsill_2_3 = cls_Acc_Configs.bConfig_ShowTafsill_2_3;
            // When the button is checked, its click handler runs before the form is rebuilt.
            if (BtnAddDebtor.Checked)
            {
                BtnAddDebtor.PerformClick();
            }
            {
                if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    // pnlObject moves down 44 and PnlSrcDC grows by the same 44, which leaves room
                    // for PnlDp_Taf_1_2. This happens only when the config shows Tafsil 2 and 3.
                    if (bConfig_ShowTafsill_2_3 && !bTafsil23LayoutApplied)
                    {
                        pnlTop.Height = 80;
                        pnlObject.Top += 44;
                        PnlDp_Taf_1_2.Visible = true;
                        PnlSrcDC.Height += 44;
                        bTafsil23LayoutApplied = true;
                    }
                    LblTaf1.Text = Tafsil1.HeaderText = "پرداخت‌کننده:";
                    lbPaymentType.Text = "چک دریافتی "; LblSourceSource.Text = "به:";
                    GrdMasterTaf1Source.HeaderText = "منبع";
                    lbFormText.Text = "عملیات دریافت";
                    GrdMasterDCTaf1.HeaderText = GrdMasterDCTaf1Desc.HeaderText = "پرداخت‌کننده";
                    GrdMasterSourceType.HeaderText = "به";
                    // Shows or hides the grid columns and the wage box for this operation type.
                    // The next line turns on the cheque identification columns.
                    GrdMasterTaf1Source.Visible = GrdMasterTaf2Source.Visible = GrdMasterTaf3Source.Visible = GrdMasterDCType.Visible = GrdMasterDCSource.Visible = GrdMasterCertain.Visible = GrdMasterDCTaf1.Visible = lbPriceWage.Visible = txtDcPriceWage.Visible = false;
                    GrdMasterDCCertain.Visible = GrdMasterUniqueID.Visible = GrdMasterChequeNumber.Visible = GrdMasterCurrentNumber.Visible = GrdMasterBillNumber.Visible = GrdMasterBankBranch.Visible = GrdMasterAccountNumber.Visible = true;
                }
                else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت)
                {
                    if (bConfig_ShowTafsill_2_3 && !bTafsil23LayoutApplied)
                    {
                        pnlTop.Height = 80;
                        pnlObject.Top += 44;
                        PnlDp_Taf_1_2.Visible = true;
                        PnlSrcDC.Height += 44;
                        bTafsil23LayoutApplied = true;
                    }
                    // Moves TxtDueDateCheque from pnlChequeDaryaft to pnlChequePardakhty. It then
                    // takes the width and left edge of TxtBillNumber so the two line up.
                    pnlChequeDaryaft.Controls.Remove(TxtDueDateCheque);
                    pnlChequePardakhty.Controls.Add(TxtDueDateCheque);
                    TxtDueDateCheque.Width = TxtBillNumber.Width;
                    TxtDueDateCheque.Left = TxtBillNumber.Left;
                    LblTaf1.Text = Tafsil1.HeaderText = "دریافت‌کننده";
                    lbPaymentType.Text = "چک پرداختی "; LblSourceSource.Text = "از:";
                    GrdMasterTaf1Source.HeaderText = "منبع";
                    lbFormText.Text = "عملیات پرداخت";
                    GrdMasterDCTaf1.HeaderText = GrdMasterDCTaf1Desc.HeaderText = "دریافت‌کننده";
                    GrdMasterSourceType.HeaderText = "از";
                    GrdMasterTaf1Source.Visible = GrdMasterCertain.Visible = GrdMasterTaf2Source.Visible = GrdMasterTaf3Source.Visible = GrdMasterDCType.Visible = GrdMasterDCSource.Visible = GrdMasterDCTaf1.Visible = false;
                    GrdMasterChequeSet.Visible = GrdMasterUniqueID.Visible = GrdMasterChequeNumber.Visible = GrdMasterBillNumber.Visible = true;
                }
                else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
                {
                    // The transfer branch never checks bTafsil23LayoutApplied, so it makes no
                    // relative shifts. It hides the payment-type label and the account-code panel
                    // and shows the source panel.
                    lbPaymentType.Visible = pnlDp_AccCode.Visible = false;
                    pnlDpSource.Visible = true;
                    switchButton2.Enabled = false;
                    // Setting the first two row heights of pnlTop to zero collapses those rows.
                    pnlTop.RowStyles[0].Height = pnlTop.RowStyles[1].Height = 0f;
                    LblTaf1.Text = "به :"; LblSourceSource.Text = "از:"; GrdMasterTaf1Source.HeaderText = "منبع دریافت";
                    GrdMasterDCTaf1.HeaderText = "کد"; GrdMasterDCTaf1Desc.HeaderText = "منبع پرداخت"; lbFormText.Text = "عملیات نقل و انتقال";
                    GrdMasterTaf1Source.Visible = GrdMasterCertain.Visible = GrdMasterTaf2Source.Visible = GrdMasterTaf3Source.Visible = GrdMasterDCTaf1.Visible = GrdMasterDCTaf1Desc.Visible = GrdMasterDCCertain.Visible = GrdMasterDCTaf2.Visible = GrdAllChequeCashCode.Visible = GrdAllChequeCash.Visible = GrdMasterChequeSet.Visible = GrdMasterUniqueID.Visible = GrdMasterBabat.Visible = lbPriceDiscount.Visible = txtDcPriceDiscount.Visible = GrdMasterDCTaf3.Visible = false;
                    GrdMasterBillNumber.Visible = true;
                }
                PnlMultiGrids.Visible = false;
                {
                    BtnPrintBody.Enabled = BtnPrintResid.Enabled = BtnPrintCheque.Enabled = false;
                    // Only a new entry, where EditingID is 0, resets the code. The ValueChanged
                    // handler is detached while Text is set to "0", so TxtCode_ValueChanged does
                    // not run for this reset, and it is attached again afterwards.
                    if (EditingID == 0)
                    {
                        TxtCode.ValueChanged -= new System.EventHandler(TxtCode_ValueChanged);
                        TxtCode.Text = "0";
                        TxtCode.ValueChanged += new System.EventHandler(TxtCode_ValueChanged);
                        DpAccDocHeader.Enabled = true;
                    }
                    TxtCode.Focus();
                    switchButton2.Value = !OnlyCheque;
                    // Both controls are enabled only when dcidAccDocHeader is 0 or less. A value
                    // of 15 disables them. In the transfer branch this assignment overrides the
                    // earlier switchButton2.Enabled = false.
                    BtnShowHideAcc.Enabled = switchButton2.Enabled = 0 >= dcidAccDocHeader;
                }
            }
            // Stays true through the lookup reloads, the field resets and the cancel clicks, and
            // is cleared just after them.
            NoRefresh = true;
            // The type lists are loaded only on the first load. Babat, the document headers and
            // the projects are reloaded on every call.
            if (IsFirstLoad)
            {
                RefreshDpType();
                RefreshDpDebtorCreditorType(true);
            }
            await RefreshDpBabat();
            await RefreshDpAccDocHeader();

            // When the multi panel is showing, the multi button's click handler runs after the
            // lookups are refreshed.
            if (pnlMulti.Visible)
            {
                BtnDebtorCreditorMulti.PerformClick();
            }
            // Fixes the value types of these grid columns: int for the id and code columns, and
            // byte for ChequeCashCode and Kind.
            dcid.ValueType = Babatdcid.ValueType = DCSourcedcid.ValueType = Sourcedcid.ValueType = ChequeSetdcid.ValueType = Typedcid.ValueType = typeof(int);
            DCTypedcid.ValueType = GrdDCChequeOrCashCode.ValueType = typeof(int);
            ChequeCashCode.ValueType = Kind.ValueType = typeof(byte);
            // Rows are cleared only when a grid has some. An empty grid is left untouched.
            if (GrdAllPayment.Gv.Rows.Count > 0)
            {
                GrdAllPayment.Gv.Rows.Clear();
            }
            if (GrdDebtorCreditor.Gv.Rows.Count > 0)
            {
                GrdDebtorCreditor.Gv.Rows.Clear();
            }
            if (GrdSource.Gv.Rows.Count > 0)
            {
                GrdSource.Gv.Rows.Clear();
            }
            // Each field is written only when it holds text, so empty fields are not assigned
            // again.
            if (TxtDCDesc.Text != "")
            {
                TxtDCDesc.Text = "";
            }
            if (lblSumCash.Text != "")
            {
                lblSumCash.Text = "";
            }
            if (lblSumCheque.Text != "")
            {
                lblSumCheque.Text = "";
            }
            if (lblSumTotal.Text != "")
            {
                lblSumTotal.Text = "";
            }
            if (lblRas.Text != "")
            {
                lblRas.Text = "";
            }
            if (TxtSourceAmountCheque.Text != "")
            {
                TxtSourceAmountCheque.Text = "";
            }
            if (TxtAmount.Text != "")
            {
                TxtAmount.Text = "";
            }
            if (TxtCertain.Text != "")
            {
                TxtCertain.Text = "";
            }
            if (TxtTaf1.Text != "")
            {
                TxtTaf1.Text = "";
            }
            if (TxtCurrentNumber.Text != "")
            {
                TxtCurrentNumber.Text = "";
            }
            if (TxtCertainText.Text != "")
            {
                TxtCertainText.Text = "";
            }
            if (TxtTaf1Text.Text != "")
            {
                TxtTaf1Text.Text = "";
            }
            if (TxtBillNumber.Text != "")
            {
                TxtBillNumber.Text = "";
            }
            if (TxtAccountNumber.Text != "")
            {
                TxtAccountNumber.Text = "";
            }
            if (TxtDCDesc.Text != "")
            {
                TxtDCDesc.Text = "";
            }
            if (TxtChequeNumber.Text != "")
            {
                TxtChequeNumber.Text = "";
            }
            if (TxtTitle.Text != "")
            {
                TxtTitle.Text = "";
            }
            if (txtDcPriceWage.Value != "")
            {
                txtDcPriceWage.Value = "";
            }
            if (txtDcPriceDiscount.Value != "")
            {
                txtDcPriceDiscount.Value = "";
            }
            // The Tafsil 2 and 3 boxes are cleared only when the config shows them. The config is
            // read directly here instead of from the local copy taken at the start.
            if (cls_Acc_Configs.bConfig_ShowTafsill_2_3)
            {
                if (TxtTaf2.Text != "")
                {
                    TxtTaf2.Text = "";
                }
                if (TxtTaf3.Text != "")
                {
                    TxtTaf3.Text = "";
                }
                if (TxtTaf2Text.Text != "")
                {
                    TxtTaf2Text.Text = "";
                }
                if (TxtTaf3Text.Text != "")
                {
                    TxtTaf3Text.Text = "";
                }
            }
            // Selects the first Babat entry and sets the posting, header and cheque due dates to
            // the current date and time.
            DpBabat.SelectedIndex = 0; txtAtfDate.SelectedDateTime = TxtHeaderDate.SelectedDateTime =
                TxtDueDateCheque.SelectedDateTime = DateTime.Now;
            // Resets the inserted-row counters and the editing row ids to 0, so no row counts as
            // being edited.
            DCInsertedIDs = SourceInsertedIDs = DCEditingRowID = SourceEditingRowID = 0;
            // Removes the tooltips from the three sum labels, whose texts were cleared above.
            ToolTip.SetToolTip(lblSumCash, null); ToolTip.SetToolTip(lblSumCheque, null);
            ToolTip.SetToolTip(lblSumTotal, null); GrdMasterDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            await RefreshDpProject();
            // Both cancel buttons are clicked while NoRefresh is still true, so their handlers run
            // under that flag.
            BtnDCCancel.PerformClick();
            BtnCancelEdit.PerformClick();
            NoRefresh = false;
            OnlyCheque = false;
            // When the form is tied to an existing document header, meaning dcidAccDocHeader is
            // above 0, the code box, the multi button and the Tafsil code button are disabled. The
            // wage and discount inputs and their labels are hidden.
            if (0 < dcidAccDocHeader)
                btnCodeTafsill.Enabled = BtnDebtorCreditorMulti.Enabled = TxtCode.Enabled = lbPriceWage.Visible = txtDcPriceWage.Visible = lbPriceDiscount.Visible = txtDcPriceDiscount.Visible = false;
        }
    }
}
