/*
 * Handles the payment form's grid actions: deleting a payment row, loading a source row back into
 * the entry controls, copying one grid cell into its matching input, stepping the payment code and
 * keeping the cheque amount numeric. A delete runs in a fixed order. It gathers the clicked row,
 * or its whole group within the same header. It refuses if a later live row on the same cheque
 * lies outside the group, or if the rows came from sales. Only after a Yes answer does it call the
 * delete procedure and drop the grid row. The double-click and copy handlers read cells by column
 * name, so those column names and cell types must match the code.
 */
using SelnoLix.Cls;
using Create_Properties;
using FarsiLibrary;
using FarsiLibrary.Controls;
using FarsiLibrary.Win.Controls;
using Popup;
using ElvoZa.Cls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static ElvoZa.Cls.clsSyConstants;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARA.ZARAForm
    {
        /// <summary>
        /// Deletes the one selected row of whichever grid the menu was opened on. For the
        /// all-payments grid it runs the database checks and the stored procedure first. For any
        /// other grid it only removes the row from the grid.
        /// </summary>
        private void CmsDelete_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened from, and the cast expects it to be
            // a DataGridView.
            DataGridView g = (DataGridView)Cms.SourceControl;
            g.Focus();
            // Exactly one selected cell is required, because the row to act on is always taken
            // from SelectedCells[0].
            if (g.SelectedCells.Count != 1)
            {
                ZARA.Message.ShowMessage("لطفاً یک ردیف را انتخاب نمایید");
                return;
            }
            if (g != null)
            {
                if (g == GrdAllPayment.Gv)
                {
                    using (MatEntities db = new MatEntities())
                    {
                        int ID = 0;

                        // The dcid cell must hold a boxed int, since the unboxing cast needs that
                        // exact type.
                        ID = (int)g.SelectedCells[0].OwningRow.Cells["dcid"].Value;

                        var fpb = db.tbl_Trs_PaymentBody.Where(w => w.dcid == ID).FirstOrDefault();

                        List<tbl_Trs_PaymentBody> l = new List<tbl_Trs_PaymentBody>
                        {
                        };

                        // Loads the rows to be checked. An ungrouped row gives just itself. A
                        // grouped row gives every row of the same header with the same group id.
                        // Example: row 12 in group 7, where that header holds rows 12, 13 and 15
                        // of group 7, gives a list of 12, 13 and 15. This query does not filter on
                        // bDel.
                        l = db.tbl_Trs_PaymentBody.Include(q => q.tbl_Trs_Havale_Naghdi).Include(q => q.tbl_Trs_Cheques)
                            .Where(
                                 q => q.dcidPaymentHeader == fpb.dcidPaymentHeader &&
                                      ((fpb.dcGroupID == null && q.dcid == fpb.dcid) || (fpb.dcGroupID != null && q.dcGroupID == fpb.dcGroupID))
                                )
                         .ToList();

                        // Counts listed rows that have another row on the same cheque with an
                        // equal or greater dcid. That row must have bDel other than 1, a status
                        // other than 1 or 5, and must not share the listed row's non-null group.
                        // Because of the >=, an ungrouped row can match itself when its own status
                        // is neither 1 nor 5. Rows with no cheque never match, because the cheque
                        // equality fails on null. The ids travel as one comma-separated parameter
                        // that fn_ConvertVarcharTOTable splits.
                        var res = db.Database.SqlQuery<int>(@"SELECT  COUNT(*) AS CN
FROM    [dbo].[tbl_Trs_PaymentBody] AS [pb]
WHERE   EXISTS (SELECT  1 FROM  [dbo].[fn_ConvertVarcharTOTable](@IDs) AS [f] WHERE  [f].[Value] = [pb].[dcid])
        AND EXISTS (   SELECT   1
                       FROM [dbo].[tbl_Trs_PaymentBody] AS [pb2]
                       WHERE [pb2].[dcidCheque] = [pb].[dcidCheque]
                             AND [pb2].[bDel] <> 1
                             AND [pb2].[dcid] >= [pb].[dcid]
                             AND NOT EXISTS (SELECT 1 FROM  (SELECT 1 AS [dcStatus] UNION ALL SELECT    5 AS [dcStatus]) T1 WHERE  [T1].[dcStatus] = [pb2].[dcStatus])
                             AND (   [pb2].[dcGroupID] IS NULL
                                     OR [pb].[dcGroupID] IS NULL
                                     OR [pb].[dcGroupID] <> [pb2].[dcGroupID]))",
                            new SqlParameter("@IDs", string.Join(",", l.Select(q => q.dcid).ToList())))
                        .FirstOrDefault();

                        // Any match stops here with a message, and nothing is deleted.
                        if (res > 0)
                        {
                            ZARA.Message.ShowMessage(@"امکان اصلاح این رکورد وجود ندارد. در این رکورد چک دارای عملیات وجود دارد.");
                            return;
                        }

                        // Checks whether the rows came from sales. That means a live row with
                        // status 1, a factor number and a cheque, inside a live header, and it is
                        // a selected row itself, as GrdAllPayment_Edit checks. The id list is
                        // joined into the SQL text here and is not passed as a parameter.
                        string StrQry = @"SELECT TOP 1 
       1 
FROM dbo.tbl_Trs_PaymentBody AS tpb 
WHERE EXISTS 
( 
    SELECT 1 
    FROM [dbo].[fn_ConvertVarcharTOTable](" + string.Join(",", l.Select(q => q.dcid).ToList()) + @")  AS [f] 
    WHERE [f].[Value] = tpb.[dcid] 
) 
      AND EXISTS 
( 
    SELECT TOP 1 
           1 
    FROM dbo.tbl_Trs_PaymentBody AS tpb2 
        INNER JOIN dbo.tbl_Trs_PaymentHeaders AS tph 
            ON tph.dcid = tpb2.dcidPaymentHeader 
               AND tph.bDel = 0 
               AND tpb2.bDel = 0 
               AND tpb2.dcStatus = 1 
               AND tpb2.dcFactorNumber IS NOT NULL 
               AND tpb2.dcid = tpb.dcid AND tpb2.dcidCheque IS NOT NULL 
) 
";

                        // The sales check counts as found when the first table of the returned
                        // DataSet has at least one row.
                        DataSet ds1 = new select().selected(StrQry);
                        if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            ZARA.Message.ShowMessage(@"امکان حذف این رکورد وجود ندارد.این رکورد از سیستم فروش صادر گردیده است.جهت اصلاح باید از سیستم فروش اقدام نمایید.");
                            // Only this refusal re-enables the print button from the grid's row
                            // count and resets EditingRowID. The other refusals return without
                            // touching either.
                            BtnPrintBody.Enabled = GrdAllPayment.Gv.Rows.Count > 0;
                            EditingRowID = 0;
                            return;
                        }

                        var ftb = db.tbl_Trs_PaymentBody.Where(q => q.dcid == ID).FirstOrDefault();

                        string IDs = ID.ToString();

                        // For a grouped row, IDs becomes every row of that group whose bDel is
                        // null or false. This query does not filter by header. Example: group 7
                        // with rows 12, 13 and 15, where 15 has bDel true, gives "12,13". An
                        // ungrouped row keeps just its own id, such as "12".
                        if (ftb.dcGroupID != null)
                        {
                            IDs = string.Join(",", db.tbl_Trs_PaymentBody.Where(q => q.dcGroupID == ftb.dcGroupID && (q.bDel == null || q.bDel == false)).Select(q => q.dcid).ToList());
                        }

                        // Uses a strict > on dcid across all rows that share the cheque, without
                        // filtering by status. Rows of the same group are not counted.
                        var res2 = db.Database.SqlQuery<int>(@"SELECT COUNT(*)FROM [dbo].[tbl_Trs_PaymentBody] AS [pb] INNER JOIN [dbo].[tbl_Trs_PaymentBody] AS [pb2] ON [pb2].[dcidCheque]=[pb].[dcidCheque] AND [pb2].[dcid]>[pb].[dcid] AND [pb2].[bDel]<>1 AND ([pb2].[dcGroupID] IS NULL OR [pb].[dcGroupID] IS NULL OR [pb].[dcGroupID]<>[pb2].[dcGroupID]) WHERE EXISTS (SELECT 1 FROM [dbo].[fn_ConvertVarcharTOTable](@IDs) AS [f] WHERE [f].[Value]=[pb].[dcid])",
                            new SqlParameter("@IDs", IDs)).FirstOrDefault();

                        // A single later row on any of these cheques blocks the delete.
                        if (res2 > 0)
                        {
                            ZARA.Message.ShowMessage("امکان حذف این رکورد بدلیل وجود چک دارای عملیات، وجود ندارد");
                            return;
                        }

                        // The confirmation comes only after every check has passed, so the user is
                        // asked only about a delete that can go ahead. Answering No leaves both
                        // the database and the grid unchanged.
                        if (ZARA.Message.ShowMessage("ردیف انتخاب شده حذف می شود، ادامه می دهید؟", "", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }

                        // The procedure receives the comma-separated ids, the clicked row's
                        // header, the current user, and the operation type as its GetHashCode
                        // value.
                        db.Proc_Trs_DeletePaymentBodies(IDs, ftb.dcidPaymentHeader, ClsSyConstants.dcidUser, OprationType.GetHashCode());

                    }
                }

                // Only the clicked row leaves the grid, even when the procedure was given a whole
                // group. Other rows of that group stay in the grid. For grids other than the
                // all-payments grid this is the whole action.
                g.Rows.Remove(g.SelectedCells[0].OwningRow);
            }
        }

        /// <summary>
        /// Fills the entry controls from the double-clicked source row, using the cash controls or
        /// the cheque controls by ChequeCashCode. Cells are unboxed directly, so each one must hold
        /// its exact type: byte for the code, int for ids, Int64 for ChequeNumber and string for
        /// text. Nothing happens unless exactly one cell is selected.
        /// </summary>
        private async void GrdSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GrdSource.Gv.SelectedCells != null && GrdSource.Gv.SelectedCells.Count == 1)
            {
                // Stores the edited source row's id in form state before any control is filled.
                SourceEditingRowID = (Int32)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["dcidBodySource"].Value;

                // Code 1 takes the cash path, which sets type, source, amount, due date, bill,
                // account and description. Any other code takes the cheque path.
                if ((byte)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["ChequeCashCode"].Value == 1)
                {

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Typedcid"].Value != null)
                    {
                        // RefreshDpType runs before the type id is selected in DpType.
                        RefreshDpType();
                        DpType.SelectedValue = (int)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Typedcid"].Value;

                        // The cash source is set only inside the type branch, so a row with a
                        // source but no type leaves DpSourceCash as it was.
                        if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Sourcedcid"].Value != null)
                        {
                            DpSourceCash.SelectedValue = (int)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Sourcedcid"].Value;
                        }
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["SourceAmount"].Value != null)
                    {
                        TxtAmount.Value = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["SourceAmount"].Value;
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Date"].Value != null)
                    {
                        TxtDueDateCheque.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Date"].Value;
                    }
                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["BillNumber"].Value != null)
                    {
                        TxtBillNumber.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["BillNumber"].Value;
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["AccountNumber"].Value != null)
                    {
                        TxtAccountNumber.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["AccountNumber"].Value;
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Description"].Value != null)
                    {
                        TxtDCDesc.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Description"].Value;
                    }
                }
                else
                {
                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["SourceAmount"].Value != null)
                    {
                        TxtSourceAmountCheque.Value = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["SourceAmount"].Value;
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Date"].Value != null)
                    {
                        TxtDueDateCheque.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Date"].Value;
                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value != null)
                    {
                        // The handler is detached while the cheque set is selected from code, so
                        // DpChequeSet_SelectedIndexChanged does not run for this change. It is
                        // attached again right after, and the number list is reloaded below
                        // instead.
                        DpChequeSet.SelectedIndexChanged -= new EventHandler(DpChequeSet_SelectedIndexChanged);
                        DpChequeSet.SelectedValue = (int)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value;
                        DpChequeSet.SelectedIndexChanged += new EventHandler(DpChequeSet_SelectedIndexChanged);

                        // The reload is awaited so the cheque-number list is filled before the
                        // row's Chequedcid is selected in it. The ChequeNumber cell is read as
                        // Int64 and passed with false.
                        await RefreshDpChequeNumber((Int64)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["ChequeNumber"].Value, false);
                        DpChequeNumber.SelectedValue = (int)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Chequedcid"].Value;

                    }

                    if (GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Description"].Value != null)
                    {
                        TxtDCDesc.Text = (string)GrdSource.Gv.SelectedCells[0].OwningRow.Cells["Description"].Value;
                    }
                }
            }
        }

        /// <summary>
        /// The menu item runs the New button handler directly, with a null sender and null args.
        /// </summary>
        private void MsNew_Click(object sender, EventArgs e)
        {
            BtnNew_Click(null, null);
        }

        /// <summary>
        /// Clicks Save only when the button is both enabled and visible, so the shortcut cannot
        /// save in a state where the button itself can't be used.
        /// </summary>
        private void MsSave_Click(object sender, EventArgs e)
        {
            if (BtnSave.Enabled && BtnSave.Visible)
            {
                BtnSave.PerformClick();
            }
        }

        /// <summary>
        /// Copies the value of the one selected cell in whichever of the three grids has focus into
        /// the control matched by the cell's column name. If none of them has focus, nothing
        /// happens.
        /// </summary>
        private async void MsCopyField_Click(object sender, EventArgs e)
        {
            DataGridView g;

            if (GrdSource.Gv.Focused)
            {
                g = GrdSource.Gv;
            }
            else if (GrdDebtorCreditor.Gv.Focused)
            {
                g = GrdDebtorCreditor.Gv;
            }
            else if (GrdAllPayment.Gv.Focused)
            {
                g = GrdAllPayment.Gv;
                // Payment rows with code 4 or more are not copied, and nothing is copied unless
                // exactly one cell is selected.
                if (g.SelectedCells.Count != 1 || (byte)g.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value >= 4)
                {
                    return;
                }

                // switchButton2 is set on for code 1. The Source and GrdMasterSourceSource cases
                // below then copy the cash type and source only when it is on.
                switchButton2.Value = (byte)g.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 1 ||
                    (byte)g.SelectedCells[0].OwningRow.Cells["GrdAllChequeCashCode"].Value == 4;
            }
            else
            {
                return;
            }

            // This applies the single-cell rule to the source and debtor-creditor grids, which
            // were not checked above.
            if (g.SelectedCells.Count == 1)
            {
                string fildName = g.Columns[g.SelectedCells[0].ColumnIndex].Name;

                // The column name alone picks the target control. A column name not listed here
                // copies nothing. Most text cases turn a null cell into an empty string.
                switch (fildName)
                {
                    case "GrdMasterSourceType":
                        DpType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterSourceTypeCode"].Value;
                        break;
                    case "GrdMasterSourceSource":
                        // The type is set before the cash source, in the same order the
                        // double-click handler uses.
                        if (switchButton2.Value)
                        {
                            DpType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterSourceTypeCode"].Value;
                            DpSourceCash.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterSourceSourceCode"].Value;
                        }
                        break;
                    // Here the cell value is copied into both TxtSourceAmountCheque and TxtDCDesc.
                    // Because ToString is called with no null check, the cell must hold a value.
                    case "GrdMasterAmount":
                        TxtSourceAmountCheque.Text = TxtDCDesc.Text = g.SelectedCells[0].Value.ToString();
                        break;
                    case "GrdMasterDate":
                        TxtDueDateCheque.Text = TxtDueDateCheque.Text = TxtDueDateCheque.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterChequeSet":
                        if (g.SelectedCells[0].OwningRow.Cells["GrdMasterChequeSetCode"].Value != null)
                        {
                            DpChequeSet.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterChequeSetCode"].Value != null ? g.SelectedCells[0].OwningRow.Cells["GrdMasterChequeSetCode"].Value : 0;
                        }
                        break;
                    case "GrdMasterChequeNumber":
                        // The cheque number is copied only while the operation type is the receive
                        // operation.
                        if (OprationType == OprationTypes.عملیات_دریافت)
                        {
                            TxtChequeNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        }
                        break;
                    case "GrdMasterBankBranch":
                        DpBankBranch.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterCurrentNumber":
                        TxtCurrentNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterBillNumber":
                        TxtBillNumber.Text = TxtBillNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterAccountNumber":
                        TxtAccountNumber.Text = TxtAccountNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterDesc":
                        TxtDCDesc.Text = TxtDCDesc.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;

                    // A null code cell selects 0 in the debtor-creditor type list.
                    case "GrdMasterDCType":
                        DpDebtorCreditorType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value != null ? g.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value : 0;
                        break;
                    case "GrdMasterDCSource":
                        // The type is set before the source, and either one falls back to 0 when
                        // its code cell is null.
                        DpDebtorCreditorType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterDCTypeCode"].Value ?? 0;
                        DpSourceDeptorCreditor.SelectedValue = g.SelectedCells[0].OwningRow.Cells["GrdMasterDCSourceCode"].Value ?? 0;
                        break;
                    case "GrdMasterBabat":
                        DpBabat.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterDCTaf1":
                        // An empty cell copies as an empty string.
                        TxtTaf1.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterDCTaf2":
                        TxtTaf2.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterDCTaf3":
                        TxtTaf3.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdMasterDCCertain":
                        TxtCertain.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;

                    case "Type":
                        // The grid's type column is copied through its hidden Typedcid cell, not
                        // through the shown text.
                        DpType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["Typedcid"].Value;
                        break;
                    case "Source":
                        if (switchButton2.Value)
                        {
                            DpType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["Typedcid"].Value;
                            DpSourceCash.SelectedValue = g.SelectedCells[0].OwningRow.Cells["Sourcedcid"].Value;
                        }
                        break;
                    case "SourceAmount":
                        TxtSourceAmountCheque.Text = TxtDCDesc.Text = g.SelectedCells[0].Value.ToString();
                        break;
                    case "Date":
                        TxtDueDateCheque.Text = TxtDueDateCheque.Text = TxtDueDateCheque.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "ChequeSet":
                        if (g.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value != null)
                        {
                            DpChequeSet.SelectedValue = g.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value != null ? g.SelectedCells[0].OwningRow.Cells["ChequeSetdcid"].Value : 0;
                        }
                        break;
                    case "BillNumber":
                        TxtBillNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "AccountNumber":
                        TxtAccountNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Description":
                        TxtDCDesc.Text = TxtDCDesc.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "DCType":
                        DpDebtorCreditorType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["DCTypedcid"].Value != null ? g.SelectedCells[0].OwningRow.Cells["DCTypedcid"].Value : 0;
                        break;
                    case "DCSource":
                        DpDebtorCreditorType.SelectedValue = g.SelectedCells[0].OwningRow.Cells["DCTypedcid"].Value ?? 0;
                        // Unlike the GrdMasterDCSource case, a null DCSourcedcid is assigned as it
                        // is, with no 0 fallback.
                        DpSourceDeptorCreditor.SelectedValue = g.SelectedCells[0].OwningRow.Cells["DCSourcedcid"].Value;
                        break;
                    case "Babat":
                        DpBabat.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Tafsil1":
                        TxtTaf1.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Amount":
                        // Amount goes to TxtAmount, the cash amount box, while SourceAmount above
                        // goes to the cheque amount box.
                        TxtAmount.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCDate":
                        TxtDueDateCheque.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCBankBranch":
                        DpBankBranch.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCChequeNumber":
                        TxtChequeNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCAccountNumber":
                        TxtAccountNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCCurrent":
                        TxtCurrentNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "GrdDCBillNumber":
                        TxtBillNumber.Text =
                        TxtBillNumber.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Certain":
                        TxtCertain.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Tafsil2":
                        TxtTaf2.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                    case "Tafsil3":
                        TxtTaf3.Text = g.SelectedCells[0].Value != null ? g.SelectedCells[0].Value.ToString() : "";
                        break;
                }
            }
        }

        /// <summary>
        /// Steps the payment code down by one, only while dcidAccDocHeader is 0 and only from a
        /// value above 0. Example: a code of 5 becomes 4, and a code of 0 stays 0.
        /// </summary>
        private void MsPaymentPrev_Click(object sender, EventArgs e)
        {
            if (TxtCode.Value > 0 && dcidAccDocHeader == 0)
            {
                TxtCode.Value--;
            }
        }

        /// <summary>
        /// Steps the payment code up with no upper bound, under the same dcidAccDocHeader
        /// condition.
        /// </summary>
        private void MsPaymentNext_Click(object sender, EventArgs e)
        {
            if (dcidAccDocHeader == 0)
            {
                TxtCode.Value++;
            }
        }

        /// <summary>
        /// Text that does not parse as an Int64 is replaced by "0", and then the summary is
        /// recomputed. Example: "12a", an empty box and a number beyond the Int64 range all become
        /// "0". The cast expects this handler to be attached only to a TextBoxMoney.
        /// </summary>
        private void TxtSourceAmountCheque_TextChanged(object sender, EventArgs e)
        {
            if (!Int64.TryParse(((ZARA.Controls.TextBoxMoney)sender).Value, out Int64 res))
            {
                ((ZARA.Controls.TextBoxMoney)sender).Value = "0";
            }

            setTafsillSummery();
        }
    }
}
