/*
 * Loads a payment entry chosen in the GrdAllPayment grid into the form's entry controls so it can
 * be edited. It reads the clicked payment-body row with Entity Framework and widens it to every
 * non-deleted row that shares its group within the same payment header. Two batched SQL checks can
 * then refuse the edit. If the edit is allowed, the form is put into edit state through the shared
 * fields EditingRowID, EditingRowIndex, EditingRowKind, DCEditingRowID and SourceEditingRowID, and
 * the controls are filled according to OprationType and the first row's Kind. A single row fills
 * the fields directly. Several rows fill the shared source fields from the first row and then pass
 * each row through AddDCRow to rebuild the debtor/creditor grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Windows.Forms;
using SelvaTec.Classes;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARA.ZARAForm
    {
        /// <summary>
        /// RowIndex must be a valid index into GrdAllPayment.Gv.Rows, because it is read twice here
        /// and kept as EditingRowIndex. The sender and e parameters are not read in this body.
        /// Because the method is async void, callers cannot await it, and the awaited refreshes
        /// below let the UI keep running between steps.
        /// </summary>
        private async void GrdAllPayment_Edit(object sender, EventArgs e, int RowIndex)
        {
            try
            {
                // Runs the cancel-edit button's click action before anything is loaded. Whatever
                // edit state that handler leaves becomes the starting point, and controls this
                // method does not overwrite keep those values.
                BtnCancelEdit.PerformClick();
                // The grid's dcid cell is the payment-body key used to find the clicked row in the
                // database.
                EditingRowID = GrdAllPayment.Gv.Rows[RowIndex].Cells["dcid"].GetValue<int>();
                // Printing stays off while a row is being edited. Both refusal paths below turn it
                // back on whenever the grid still has rows.
                BtnPrintBody.Enabled = false;
                //در چند حالت اجازه اصلاح وجود ندارد
                //1- اگر شماره سند چک دارای عملیات باشد
                #region Entry rows and edit checks
                var li_pb = new List<tbl_Trs_PaymentBody>();
                // The context is disposed at the end of this block. The two Include calls
                // eager-load the linked transfer and cheque records, so those navigation
                // properties can still be read after disposal.
                using (MatEntities entities = new MatEntities())
                {
                    // The anonymous object only holds the clicked row, fpb, so the next query can
                    // refer to its header and group.
                    var ds = new
                    {
                        fpb = entities.tbl_Trs_PaymentBody.FirstOrDefault(w =>
                              w.dcid == EditingRowID
                              )
                    };

                    // Keeps rows whose bDel is null or false and that belong to fpb's payment
                    // header. If fpb has no dcGroupID, only fpb itself matches. Otherwise every
                    // row with the same dcGroupID matches. For example, a clicked row in group 7
                    // brings back all live rows of group 7 in that header. A deleted ungrouped row
                    // gives an empty list, and then neither filling branch below runs.
                    li_pb = entities.tbl_Trs_PaymentBody.Where(q => (q.bDel == null || !q.bDel.Value) &&
                                                                    q.dcidPaymentHeader == ds.fpb.dcidPaymentHeader &&
                                                                    (ds.fpb.dcGroupID == null && q.dcid == ds.fpb.dcid ||
                                                                     ds.fpb.dcGroupID != null &&
                                                                     q.dcGroupID == ds.fpb.dcGroupID
                                                                     )
                                                        ).Include(q => q.tbl_Trs_Havale_Naghdi)
                                     .Include(q => q.tbl_Trs_Cheques).ToList();
                }

                // Sends two queries in one batch, and both are limited to the loaded ids joined
                // with commas (ids 12 and 15 give "12,15"). The first returns a row when any
                // loaded row has another non-deleted row on the same cheque with an equal or
                // higher dcid, a dcStatus other than 1 or 5, and no shared group. The second
                // returns a row when any loaded row is live with dcStatus 1 and has both a factor
                // number and a cheque id.
                string ls = "SELECT  top 1 1 AS CN\n"
                        + "FROM    [dbo].[tbl_Trs_PaymentBody] AS [pb]\n"
                        + "WHERE   EXISTS (SELECT  1 FROM  [dbo].[fn_ConvertVarcharTOTable](" + string.Join(",", li_pb.Select(q => q.dcid).ToList()) + ") AS [f] WHERE  [f].[Value] = [pb].[dcid])\n"
                        + "        AND EXISTS (   SELECT   1\n"
                        + "                       FROM [dbo].[tbl_Trs_PaymentBody] AS [pb2]\n"
                        + "                       WHERE [pb2].[dcidCheque] = [pb].[dcidCheque]\n"
                        + "                             AND [pb2].[bDel] <> 1\n"
                        + "                             AND [pb2].[dcid] >= [pb].[dcid]\n"
                        + "                             AND NOT EXISTS (SELECT 1 FROM  (SELECT 1 AS [dcStatus] UNION ALL SELECT    5 AS [dcStatus]) T1 WHERE  [T1].[dcStatus] = [pb2].[dcStatus])\n"
                        + "                             AND (   [pb2].[dcGroupID] IS NULL\n"
                        + "                                     OR [pb].[dcGroupID] IS NULL\n"
                        + "                                     OR [pb].[dcGroupID] <> [pb2].[dcGroupID])) \n"
                        + " \n  "
                        + "\nSELECT top 1 1 \n"
                        + "FROM dbo.tbl_Trs_PaymentBody AS tpb \n"
                        + "WHERE EXISTS \n"
                        + "( \n"
                        + "    SELECT 1 \n"
                        + "    FROM [dbo].[fn_ConvertVarcharTOTable](" + string.Join(",", li_pb.Select(q => q.dcid).ToList()) + ") AS [f] \n"
                        + "    WHERE [f].[Value] = tpb.[dcid] \n"
                        + ") \n"
                        + "      AND tpb.bDel = 0 \n"
                        + "      AND tpb.dcStatus = 1 \n"
                        + "      AND tpb.dcFactorNumber IS NOT NULL \n"
                        + "      AND tpb.dcidCheque IS NOT NULL \n";
                // The returned DataSet holds one table per query, in the same order: Tables[0] is
                // the cheque check and Tables[1] is the factor check.
                DataSet ds1 = new Create_Properties.select().selected(ls);
                // The cheque check wins when both match. Each refusal returns before BtnSave,
                // EditingRowIndex and BtnCancelEdit are changed, so the form stays out of edit
                // mode.
                if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                {
                    // Tells the user that editing is refused because the cheque on this record
                    // already has operations.
                    ZARA.Message.ShowMessage("امکان اصلاح این رکورد وجود ندارد. در این رکورد چک دارای عملیات وجود دارد.");
                    BtnPrintBody.Enabled = GrdAllPayment.Gv.Rows.Count > 0;
                    // Resetting EditingRowID to 0 clears the id that was set earlier, so nothing
                    // still points at a row that will not be edited.
                    EditingRowID = 0;
                    return;
                }
                else if (ds1 != null && ds1.Tables[1] != null && ds1.Tables[1].Rows.Count > 0)
                {
                    // Tells the user that this record came from the sales system and must be
                    // changed there.
                    ZARA.Message.ShowMessage("امکان اصلاح این رکورد وجود ندارد.این رکورد از سیستم فروش صادر گردیده است.جهت اصلاح باید از سیستم فروش اقدام نمایید.");
                    BtnPrintBody.Enabled = GrdAllPayment.Gv.Rows.Count > 0;
                    EditingRowID = 0;
                    return;
                }

                #endregion


                // The save button's kind, EditingRowIndex and the visible cancel button together
                // mark that a row is now being edited.
                BtnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Ok_Refrash;
                EditingRowIndex = RowIndex;
                BtnCancelEdit.Visible = true;



                // The unboxing cast succeeds only if the cell holds a boxed Byte. Any other stored
                // type throws here.
                EditingRowKind = (Byte)GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCashCode"].Value;

                // Kinds 1 and 4 turn switchButton2 on and kinds 3 and 5 turn it off. Any other
                // kind leaves it as the cancel step left it.
                if (EditingRowKind == 1 || EditingRowKind == 4)
                    switchButton2.Value = true;
                else if (EditingRowKind == 3 || EditingRowKind == 5)
                    switchButton2.Value = false;


                //جهت جلو گیری از فراخوانی رخداد انتخاب نوع عملیات
                DpBabat.SelectedIndexChanged -= DpBabat_SelectedIndexChanged;
                // Discount and fee start at "0". They only change when exactly one matching
                // detail-price row is found for a single-row edit.
                txtDcPriceDiscount.Value = txtDcPriceWage.Value = "0";
                // A single row is loaded straight into the entry fields. Several rows use the
                // multi-entry path further down.
                if (li_pb.Count == 1)
                {
                    // Loads every detail-price row attached to this payment body, and the two
                    // filters below pick the discount and the fee from it.
                    System.Data.DataTable dt_pbdp = new Create_Properties.select().selected_DataTable("SELECT tpbdp.dcid, tpbdp.dcidPeymentBody, tpbdp.dcidDomainType, tpbdp.dcPrice \n"
                                                                                                  + " FROM dbo.tbl_Trs_PeymentBodyDetailPrice AS tpbdp \n"
                                                                                                  + " WHERE tpbdp.dcidPeymentBody = " + li_pb[0].dcid, "");

                    // The discount type depends on the operation: تخفیف_پرداخت under
                    // عملیات_پرداخت, and تخفیف_دریافت otherwise. An enum's GetHashCode gives its
                    // underlying integer, so an underlying value of N gives the filter text
                    // dcidDomainType=N.
                    dt_pbdp.DefaultView.RowFilter = "dcidDomainType=" + (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت ? Cls.clsSyConstants.EnuPeymentBodyDetailPriceType.تخفیف_پرداخت.GetHashCode() : Cls.clsSyConstants.EnuPeymentBodyDetailPriceType.تخفیف_دریافت.GetHashCode()).ToString();
                    // Exactly one match is required. With zero or several matches the discount
                    // stays "0".
                    if (dt_pbdp.DefaultView.Count == 1)
                    {
                        txtDcPriceDiscount.Value = dt_pbdp.DefaultView.ToTable().Rows[0]["dcPrice"].ToString();
                    }
                    // The same view is filtered again, this time for the کارمزد type. Replacing
                    // RowFilter discards the discount filter.
                    dt_pbdp.DefaultView.RowFilter = "dcidDomainType=" + Cls.clsSyConstants.EnuPeymentBodyDetailPriceType.کارمزد.GetHashCode().ToString();
                    if (dt_pbdp.DefaultView.Count == 1)
                    {
                        txtDcPriceWage.Value = dt_pbdp.DefaultView.ToTable().Rows[0]["dcPrice"].ToString();
                    }
                    // In the single-row case the debtor/creditor id and the source id are both
                    // this row's dcid.
                    DCEditingRowID = SourceEditingRowID = li_pb[0].dcid;

                    // Under عملیات_پرداخت, the money source comes from the Bes-side bank or fund
                    // columns, and the account codes come from the Bed-side columns.
                    if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت)
                    {
                        // For Kind 1, dcAmount and the linked transfer record's dDate must be
                        // present, because .Value on a null nullable throws.
                        if (li_pb[0].Kind == 1)
                        {
                            // DpType is 1 when a bank id is set and 2 when the fund is used.
                            // DpSourceCash takes whichever id matches that choice.
                            DpType.SelectedValue = li_pb[0].dcidFromBesBank != null ? 1 : 2;
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBesBank != null ? li_pb[0].dcidFromBesBank : li_pb[0].dcidFromBesFund;
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate();
                            TxtBillNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber != null ? li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber.ToString() : "";
                            TxtAccountNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber != null ? li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber.ToString() : "";
                            TxtDCDesc.Text = li_pb[0].vcExplain;
                        }
                        else if (li_pb[0].Kind == 3)
                        {
                            // For Kind 3 the due date comes from the linked cheque, so that record
                            // and its dDateDueDate must be present.
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate();

                            // Filtering the cheque-set list to this row's set id shows whether
                            // that set is already in the list. If it is missing, it is refreshed
                            // in by id before anything is selected.
                            System.Data.DataTable dtDpChequeSet = DpChequeSet.DataSource as System.Data.DataTable;
                            dtDpChequeSet.DefaultView.RowFilter = "dcid=" + li_pb[0].tbl_Trs_Cheques.dcidChequeSet;

                            if (dtDpChequeSet.DefaultView.ToTable().Rows.Count == 0)
                                await RefreshDpChequeSet(li_pb[0].tbl_Trs_Cheques.dcidChequeSet.GetValueOrDefault());

                            // Clears the filter so the dropdown shows the whole list again before
                            // the selection is made.
                            dtDpChequeSet.DefaultView.RowFilter = "";
                            // Detaching the handler stops the programmatic selection from running
                            // DpChequeSet_SelectedIndexChanged. It is reattached right after the
                            // value is set.
                            DpChequeSet.SelectedIndexChanged -= DpChequeSet_SelectedIndexChanged;
                            DpChequeSet.SelectedValue = li_pb[0].tbl_Trs_Cheques.dcidChequeSet;
                            DpChequeSet.SelectedIndexChanged += DpChequeSet_SelectedIndexChanged;

                            // After the cheque-number list is refreshed, a row holding this
                            // entry's cheque id and number is appended to it. The selection below
                            // can then find the cheque even if the refreshed list leaves it out.
                            // The new row's first column holds the id and its second the number.
                            await RefreshDpChequeNumber(li_pb[0].tbl_Trs_Cheques.dcChequeNumber, false);
                            DataTable dt = DpChequeNumber.DataSource as DataTable;
                            DataRow dr = dt.NewRow();
                            dr[0] = li_pb[0].dcidCheque;
                            dr[1] = li_pb[0].tbl_Trs_Cheques.dcChequeNumber;
                            dt.Rows.Add(dr);
                            DpChequeNumber.SelectedValue = li_pb[0].dcidCheque;
                            TxtDCDesc.Text = li_pb[0].vcExplain;

                            dtDpChequeSet = null;
                        }

                        #region بابت
                        // Each babat and account-code field is set only when its column has a
                        // value. A null leaves whatever the control already held.
                        if (li_pb[0].dcidBabat != null)
                        {
                            DpBabat.SelectedValue = li_pb[0].dcidBabat;
                        }

                        if (li_pb[0].dcCodeCertainBed != null)
                        {
                            TxtCertain.Text = li_pb[0].dcCodeCertainBed.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bed_1 != null)
                        {
                            TxtTaf1.Text = li_pb[0].dcCodeTafsill_Bed_1.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bed_2 != null)
                        {
                            TxtTaf2.Text = li_pb[0].dcCodeTafsill_Bed_2.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bed_3 != null)
                        {
                            TxtTaf3.Text = li_pb[0].dcCodeTafsill_Bed_3.Value.ToString();
                        }
                        #endregion

                    }
                    else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                    {
                        if (li_pb[0].Kind == 1)
                        {
                            DpType.SelectedValue = li_pb[0].dcidFromBedBank != null ? 1 : 2;
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBedBank != null ? li_pb[0].dcidFromBedBank : li_pb[0].dcidFromBedFund;
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDCDesc.Text = li_pb[0].vcExplain;
                            TxtBillNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber;
                            TxtAccountNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber;
                            // In this branch a missing transfer date gives an empty box instead of
                            // throwing.
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dDate != null ? li_pb[0].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate() : "";
                        }
                        else if (li_pb[0].Kind == 3)
                        {
                            // For a received cheque, DpType is forced to 1 and the source comes
                            // from dcidFromBedFund through DpSourceCheque.
                            DpType.SelectedValue = 1;
                            DpSourceCheque.SelectedValue = li_pb[0].dcidFromBedFund;
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDCDesc.Text = li_pb[0].vcExplain;
                            TxtCurrentNumber.Text = li_pb[0].tbl_Trs_Cheques.dcCurrentAccount != null ? li_pb[0].tbl_Trs_Cheques.dcCurrentAccount.Value.ToString() : "";
                            // A null branch id becomes 0 through GetValueOrDefault.
                            DpBankBranch.SelectedValue = li_pb[0].tbl_Trs_Cheques.dcidDicBranch.GetValueOrDefault();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Cheques.dDateDueDate != null ? li_pb[0].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate() : "";
                            TxtChequeNumber.Text = li_pb[0].tbl_Trs_Cheques.dcChequeNumber.ToString();
                        }


                        #region بابت
                        if (li_pb[0].dcidBabat != null)
                        {
                            DpBabat.SelectedValue = li_pb[0].dcidBabat;
                        }

                        if (li_pb[0].dcCodeCertainBes != null)
                        {
                            TxtCertain.Text = li_pb[0].dcCodeCertainBes.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bes_1 != null)
                        {
                            TxtTaf1.Text = li_pb[0].dcCodeTafsill_Bes_1.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bes_2 != null)
                        {
                            TxtTaf2.Text = li_pb[0].dcCodeTafsill_Bes_2.Value.ToString();
                        }

                        if (li_pb[0].dcCodeTafsill_Bes_3 != null)
                        {
                            TxtTaf3.Text = li_pb[0].dcCodeTafsill_Bes_3.Value.ToString();
                        }
                        #endregion

                    }
                    else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
                    {
                        if (li_pb[0].Kind == 1)
                        {
                            DpType.SelectedValue = li_pb[0].dcidFromBesBank != null ? 1 : 2;
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBesBank != null ? li_pb[0].dcidFromBesBank : li_pb[0].dcidFromBesFund;
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate();
                            TxtBillNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber.ToString();
                            TxtAccountNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber.ToString();
                            TxtDCDesc.Text = li_pb[0].vcExplain;
                        }
                        else if (li_pb[0].Kind == 3)
                        {
                            TxtSourceAmountCheque.Value = li_pb[0].dcAmount.Value.ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate();
                            // Unlike the payment branch, this branch neither refreshes the
                            // cheque-set list nor appends the cheque to the number list before
                            // selecting it.
                            DpChequeSet.SelectedIndexChanged -= DpChequeSet_SelectedIndexChanged;
                            DpChequeSet.SelectedValue = li_pb[0].tbl_Trs_Cheques.dcidChequeSet;
                            DpChequeSet.SelectedIndexChanged += DpChequeSet_SelectedIndexChanged;
                            await RefreshDpChequeNumber(li_pb[0].tbl_Trs_Cheques.dcChequeNumber, false);
                            DpChequeNumber.SelectedValue = li_pb[0].dcidCheque;
                            TxtDCDesc.Text = li_pb[0].vcExplain;
                        }

                        // The destination type is 1 for a bank and 2 for a fund, following the
                        // same rule as the source.
                        DpDebtorCreditorType.SelectedValue = li_pb[0].dcidFromBedBank != null ? 1 : 2;
                        DpSourceDeptorCreditor.SelectedValue = li_pb[0].dcidFromBedBank != null ? li_pb[0].dcidFromBedBank : li_pb[0].dcidFromBedFund;

                    }

                }
                else if (li_pb.Count > 1)
                {
                    if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_پرداخت)
                    {
                        // Runs the multi debtor/creditor button's click action before rows are
                        // added, so the entries below go into GrdDebtorCreditor.
                        BtnDebtorCreditorMulti.PerformClick();
                        if (li_pb[0].Kind == 1)
                        {
                            DpType.SelectedValue = li_pb[0].dcidFromBesBank != null ? 1 : 2;
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBesBank != null ? li_pb[0].dcidFromBesBank : li_pb[0].dcidFromBesFund;
                            // The source amount is the total of all grouped rows, with a null
                            // amount counted as 0. For example, rows of 100 and 250 give 350.
                            TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate();
                            TxtBillNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber.ToString();
                            TxtAccountNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber.ToString();
                        }
                        else if (li_pb[0].Kind == 3)
                        {
                            TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();
                            TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate();
                            DpChequeSet.SelectedIndexChanged -= DpChequeSet_SelectedIndexChanged;
                            DpChequeSet.SelectedValue = li_pb[0].tbl_Trs_Cheques.dcidChequeSet;
                            DpChequeSet.SelectedIndexChanged += DpChequeSet_SelectedIndexChanged;
                            await RefreshDpChequeNumber(li_pb[0].tbl_Trs_Cheques.dcChequeNumber, false);
                            DpChequeNumber.SelectedValue = li_pb[0].dcidCheque;

                        }

                        // Each row is put into the entry fields and then added with
                        // AddDCRow(true). DCEditingRowID is set before each add, so every add runs
                        // while DCEditingRowID holds that row's id. TxtAmount here is each row's
                        // own amount, not the total.
                        for (int i = 0; i < li_pb.Count; i++)
                        {
                            DCEditingRowID = li_pb[i].dcid;
                            TxtAmount.Text = li_pb[i].dcAmount.Value.ToString();
                            TxtDCDesc.Text = li_pb[i].vcExplain;
                            if (li_pb[i].dcidBabat != null)
                            {
                                DpBabat.SelectedValue = li_pb[i].dcidBabat;
                            }

                            if (li_pb[i].dcCodeCertainBed != null)
                            {
                                TxtCertain.Text = li_pb[i].dcCodeCertainBed.GetValueOrDefault().ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bed_1 != null)
                            {
                                TxtTaf1.Text = li_pb[i].dcCodeTafsill_Bed_1.GetValueOrDefault().ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bed_2 != null)
                            {
                                TxtTaf2.Text = li_pb[i].dcCodeTafsill_Bed_2.GetValueOrDefault().ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bed_3 != null)
                            {
                                TxtTaf3.Text = li_pb[i].dcCodeTafsill_Bed_3.GetValueOrDefault().ToString();
                            }
                            await AddDCRow(true);

                        }
                        // After the grid has been rebuilt, its first row is selected.
                        if (li_pb.Count > 0)
                            GrdDebtorCreditor.Gv.Rows[0].Selected = true;

                    }
                    else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_دریافت)
                    {
                        // For receipts the source is taken from the first row. Transfer and cheque
                        // details are read per row inside the loop, because each grouped row may
                        // be of a different Kind.
                        BtnDebtorCreditorMulti.PerformClick();
                        if (li_pb[0].Kind == 1)
                        {
                            DpType.SelectedValue = li_pb[0].dcidFromBedBank != null ? 1 : 2;
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBedBank != null ? li_pb[0].dcidFromBedBank : li_pb[0].dcidFromBedFund;
                            TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();

                        }
                        else if (li_pb[0].Kind == 3)
                        {

                            // For a Kind 3 first row, DpSourceCash is set from dcidFromBedFund and
                            // DpType is left unchanged.
                            DpSourceCash.SelectedValue = li_pb[0].dcidFromBedFund;
                            TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();

                        }

                        for (int i = 0; i < li_pb.Count; i++)
                        {
                            TxtDCDesc.Text = li_pb[i].vcExplain;
                            if (li_pb[i].Kind == 1)
                            {
                                TxtBillNumber.Text = li_pb[i].tbl_Trs_Havale_Naghdi.dcBillNumber;
                                TxtAccountNumber.Text = li_pb[i].tbl_Trs_Havale_Naghdi.dcAccountNumber;
                                TxtDueDateCheque.Text = li_pb[i].tbl_Trs_Havale_Naghdi.dDate != null ? li_pb[i].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate() : "";
                            }
                            else if (li_pb[i].Kind == 3)
                            {
                                // Only the current-account read checks the cheque link for null.
                                // The branch and cheque-number reads below need tbl_Trs_Cheques to
                                // be loaded.
                                TxtCurrentNumber.Text = li_pb[i].tbl_Trs_Cheques != null && li_pb[i].tbl_Trs_Cheques.dcCurrentAccount != null ? li_pb[i].tbl_Trs_Cheques.dcCurrentAccount.Value.ToString() : "";
                                DpBankBranch.SelectedValue = li_pb[i].tbl_Trs_Cheques.dcidDicBranch;
                                TxtDueDateCheque.Text = li_pb[i].tbl_Trs_Cheques.dDateDueDate != null ? li_pb[i].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate() : "";
                                TxtChequeNumber.Text = li_pb[i].tbl_Trs_Cheques.dcChequeNumber.ToString();
                            }
                            // The id and amount are set after the Kind-specific fields but still
                            // before AddDCRow, which is the only order the add needs.
                            DCEditingRowID = li_pb[i].dcid;
                            TxtAmount.Text = li_pb[i].dcAmount.Value.ToString();
                            if (li_pb[i].dcidBabat != null)
                            {
                                DpBabat.SelectedValue = li_pb[i].dcidBabat;
                            }

                            if (li_pb[i].dcCodeCertainBes != null)
                            {
                                TxtCertain.Text = li_pb[i].dcCodeCertainBes.Value.ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bes_1 != null)
                            {
                                TxtTaf1.Text = li_pb[i].dcCodeTafsill_Bes_1.Value.ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bes_2 != null)
                            {
                                TxtTaf2.Text = li_pb[i].dcCodeTafsill_Bes_2.Value.ToString();
                            }

                            if (li_pb[i].dcCodeTafsill_Bes_3 != null)
                            {
                                TxtTaf3.Text = li_pb[i].dcCodeTafsill_Bes_3.Value.ToString();
                            }
                            await AddDCRow(true);

                        }
                        if (li_pb.Count > 0)
                            GrdDebtorCreditor.Gv.Rows[0].Selected = true;





                    }
                    else if (OprationType == Cls.clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال)
                    {
                        // Rows flagged bIsManyToOne are skipped entirely, so only the reset
                        // discount and fee are applied for them. Otherwise the Bes-side source is
                        // loaded once from the first row.
                        if (!(li_pb[0].bIsManyToOne != null && li_pb[0].bIsManyToOne.Value))
                        {
                            BtnDebtorCreditorMulti.PerformClick();
                            if (li_pb[0].Kind == 1)
                            {
                                DpType.SelectedValue = li_pb[0].dcidFromBesBank != null ? 1 : 2;
                                DpSourceCash.SelectedValue = li_pb[0].dcidFromBesBank != null ? li_pb[0].dcidFromBesBank : li_pb[0].dcidFromBesFund;
                                TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();
                                TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dDate.Value.ToPerisanDate();
                                TxtBillNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcBillNumber.ToString();
                                TxtAccountNumber.Text = li_pb[0].tbl_Trs_Havale_Naghdi.dcAccountNumber.ToString();
                            }
                            else if (li_pb[0].Kind == 3)
                            {
                                TxtSourceAmountCheque.Value = li_pb.Sum(q => q.dcAmount.GetValueOrDefault()).ToString();
                                TxtDueDateCheque.Text = li_pb[0].tbl_Trs_Cheques.dDateDueDate.Value.ToPerisanDate();
                                DpChequeSet.SelectedIndexChanged -= DpChequeSet_SelectedIndexChanged;
                                DpChequeSet.SelectedValue = li_pb[0].tbl_Trs_Cheques.dcidChequeSet;
                                DpChequeSet.SelectedIndexChanged += DpChequeSet_SelectedIndexChanged;
                                await RefreshDpChequeNumber(li_pb[0].tbl_Trs_Cheques.dcChequeNumber, false);
                                DpChequeNumber.SelectedValue = li_pb[0].dcidCheque;
                            }

                            // Each transfer row adds its own destination, meaning bank or fund and
                            // its id, along with its amount. The source is shared by all rows.
                            for (int i = 0; i < li_pb.Count; i++)
                            {
                                DCEditingRowID = li_pb[i].dcid;
                                TxtDCDesc.Text = li_pb[i].vcExplain;
                                DpDebtorCreditorType.SelectedValue = li_pb[i].dcidFromBedBank != null ? 1 : 2;
                                DpSourceDeptorCreditor.SelectedValue = li_pb[i].dcidFromBedBank != null ? li_pb[i].dcidFromBedBank : li_pb[i].dcidFromBedFund;
                                TxtAmount.Value = li_pb[i].dcAmount.Value.ToString();

                                await AddDCRow(true);
                            }

                            if (li_pb.Count > 0)
                                GrdDebtorCreditor.Gv.Rows[0].Selected = true;


                        }
                    }


                }


                // The babat handler is reattached only once all values are set. Both refusal
                // returns happen before it is detached.
                DpBabat.SelectedIndexChanged += DpBabat_SelectedIndexChanged;

            }
            catch
            {

                // Rethrows the exception unchanged with its stack trace. Because the method is
                // async void, the exception is raised on the UI synchronization context instead of
                // reaching a caller.
                throw;
            }
        }

    }
}
