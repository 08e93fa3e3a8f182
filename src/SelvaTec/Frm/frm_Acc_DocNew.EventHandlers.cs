/*
 * Handles the user events of the accounting voucher form: closing with unsaved rows, moving
 * between vouchers by code or reference number, saving, deleting, balancing a row, a three-step
 * signature chain, printing in several layouts, Excel import and export, and grid layout. The
 * handlers share form state: dtBody holds the body rows behind the grid, objHeader holds the
 * header, _dcid is the current voucher id (set to -1 before starting a new one), and bInEditMode
 * marks editing. When _bisFromOtherSys is set, the code-driven lookups and next/previous
 * navigation do nothing. A lookup runs a query, then calls load() for a match or New(true)
 * otherwise. TimerLockDoc relocks the voucher while editing, and closing stops the timer and
 * unlocks the voucher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio;
using BraroRio.Controls;
using SelnoLix.Cls;
using Create_Properties;
using EntityFramework;
using SelvaTec.Classes;
using ZARA;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_DocNew : Form
    {
        #region Event Handler

        /// <summary>
        /// Asks about unsaved data only when bokForClose is false, the form is in edit mode and
        /// dtBody has more than one row. With zero or one body row, or outside edit mode, the form
        /// closes without asking and without unlocking here.
        /// </summary>
        private void frm_Acc_DocNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // All three conditions must hold, so a form opened only for viewing closes
                // straight away.
                if (!bokForClose && bInEditMode && dtBody.Rows.Count>1)
                {
                    // The three answers map to save-then-close, close-without-saving and
                    // stay-open.
                    DialogResult x = Message.ShowMessage("سند دارای اطلاعات ثبت نشده است  آیا مایلید قبل از خروج اطلاعات ثبت شود?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (x == DialogResult.Yes)
                    {
                        // The lock timer is stopped before unlocking so a later tick cannot lock
                        // the voucher again. If Save() fails, the form stays open and locked.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        TimerLockDoc.Stop();
                        LockOrUnLock(false);
                    }
                    else if (x == DialogResult.No)
                    {
                        // The No answer discards the edits but still releases the lock, in the
                        // same stop-then-unlock order as the Yes branch.
                        TimerLockDoc.Stop();
                        LockOrUnLock(false);
                    }
                    else
                    {
                        // Cancel keeps the form open and skips the find/replace cleanup below,
                        // since the form is still in use.
                        e.Cancel = true;
                        return;
                    }
                }

            }
            catch
            {
                // Any exception in the prompt or the save path falls back to closing the form.
                Close();
            }
            // Reached on every path that does not cancel the close, so the shared find/replace
            // window does not outlive the grid it was opened for.
            BraroRio.SelvivikGrid.FrmFindAndReplaceText.Hide();
        }

        /// <summary>
        /// Shows or hides the three attachment columns together, so they always match the checkbox
        /// state.
        /// </summary>
        private void bCheckAttachColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (bCheckAttachColumn.Checked)
            {
                Grid.Columns["AttachTypeText"].Visible = true;
                Grid.Columns["vcCodeAttach"].Visible = true;
                Grid.Columns["dDateAttachPersian"].Visible = true;
            }
            else
            {
                Grid.Columns["AttachTypeText"].Visible = false; 
                Grid.Columns["vcCodeAttach"].Visible = false;
                Grid.Columns["dDateAttachPersian"].Visible = false;
            }
        }

        /// <summary>
        /// Loads the voucher whose dcCode equals the typed value. Rows with bDel = 1 are excluded,
        /// and a NULL bDel counts as 0. When there is no match, a new voucher is started and the
        /// box is reset to the last code that loaded.
        /// </summary>
        private void txtdcCode_ValueChanged_1(object sender, EventArgs e)
        {
            if (!_bisFromOtherSys)
            {
                // The value is formatted with the invariant culture, so the number is written the
                // same way in the SQL text whatever the user's locale is.
                string sql = @"SELECT TOP(1) 
                    dcid 
FROM   tbl_Acc_DocumentHeader     adh 
WHERE  ISNULL(bDel,0) <> 1 AND adh.dcCode = " + txtdcCode.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                select selFill = new select();
                DataTable dtFill = selFill.selected_DataTable(sql);
                if (dtFill.Rows.Count > 0)
                {
                    // The first column of the single row is dcid, read through its string form.
                    _dcid = int.Parse(dtFill.Rows[0][0].ToString());
                    load();
                    // dcCodeValue remembers the last code that loaded, so a failed lookup can put
                    // it back.
                    dcCodeValue = txtdcCode.Value;
                }
                else
                {
                    // -1 marks the voucher as not yet stored before New(true) runs.
                    _dcid = -1;
                    if (New(true))
                    {
                        // The handler is detached while the old code is restored. Without this,
                        // assigning Value would raise ValueChanged again and run the lookup a
                        // second time. Example: after 120 has loaded, typing 999 with no match and
                        // a true result from New(true) shows 120 again.
                        txtdcCode.ValueChanged -= txtdcCode_ValueChanged_1;
                        txtdcCode.Value = dcCodeValue;
                        txtdcCode.ValueChanged += txtdcCode_ValueChanged_1;
                    }
                }
            }
        }

        /// <summary>
        /// Finds a voucher by reference number. Unlike the dcCode lookup, deleted rows are
        /// included, so three cases can be told apart: a live match loads it, a deleted match warns
        /// the user, and no match starts a new voucher that keeps the typed reference.
        /// </summary>
        private void txtdcCodeReference_ValueChanged(object sender, EventArgs e)
        {
            if (!_bisFromOtherSys)
            {
                string sql = @"SELECT TOP(1) dcid ,  ISNULL( adh.bDel,0) as bDel  
FROM   tbl_Acc_DocumentHeader     adh 
WHERE  adh.dcCodeReference = " + txtdcCodeReference.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                select selFill = new select();
                DataTable dtFill = selFill.selected_DataTable(sql);
                // bDel is wrapped in ISNULL, so a NULL deletion flag falls into the live case.
                if (dtFill.Rows.Count > 0 && !(bool)dtFill.Rows[0]["bDel"])
                {
                    _dcid = int.Parse(dtFill.Rows[0][0].ToString());
                    load();
                    dcCodeRefrenceValue = txtdcCodeReference.Value;
                    // After load(), the found id and typed reference are also written into
                    // objHeader, so the header matches the box.
                    objHeader.dcid = int.Parse(dtFill.Rows[0][0].ToString());
                    objHeader.dcCodeReference = (long)txtdcCodeReference.Value;

                }
                else if (dtFill.Rows.Count > 0 && (bool)dtFill.Rows[0]["bDel"])
                {
                    // The message tells the user the reference belongs to a deleted voucher that
                    // must be restored from the deleted-voucher list first.
                    Message.ShowMessage("عطف انتخاب شده قبلا حذف شده است برای استفاده از این عطف ابتدا باید از لیست اسناد حذف شده مالی , سند را بازیابی نمایید",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _dcid = -1;
                    if (!New(true))
                    {
                        // In this branch the previous reference (dcCodeRefrenceValue) is put back
                        // only when New(true) returns false, with the handler detached to avoid
                        // another lookup.
                        txtdcCodeReference.ValueChanged -= txtdcCodeReference_ValueChanged;
                        txtdcCodeReference.Value = dcCodeRefrenceValue;
                        txtdcCodeReference.ValueChanged += txtdcCodeReference_ValueChanged;
                    }
                }
                    
                else
                {
                    // The typed reference is captured before New(true) runs and written back
                    // afterwards with the handler detached. As a result, the new voucher shows the
                    // number the user entered and no lookup is triggered.
                    var dcTypedReference = txtdcCodeReference.Value;
                    _dcid = -1;
                    if (New(true))
                    {
                        txtdcCodeReference.ValueChanged -= txtdcCodeReference_ValueChanged;
                        txtdcCodeReference.Value = dcTypedReference;
                        txtdcCodeReference.ValueChanged += txtdcCodeReference_ValueChanged;
                    }
                }

            }
        }

        /// <summary>
        /// Escape closes the form, which runs the closing prompt. Enter outside the grid is turned
        /// into Tab so it moves focus to the next field, while inside the grid Enter keeps the
        /// grid's own behaviour.
        /// </summary>
        private void frm_Acc_DocNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return && !Grid.Focused)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Search runs on every keystroke, with no delay.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The confirmation and the switch out of edit mode happen only when Save() reports
        /// success. A failed save leaves the form editable.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                Message.ShowMessage("سند با موفقیت ثبت گردید", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ChangeEnable(false);
            }
        }

        /// <summary>
        /// A null sender means the call came from code, such as the print menu item that passes
        /// null. In that case the menu opens at the button's location converted to screen
        /// coordinates instead of at the mouse cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (sender != null)
                Context_Print.Show(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
            else
            {
                Context_Print.Show(this.PointToScreen(btnPrint.Location));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ChangeEnable(true);
        }

        /// <summary>
        /// Balances the voucher by putting the current total difference on the selected row. The
        /// row must have a dcCodeCertain value, otherwise a message is shown and nothing changes.
        /// </summary>
        private void btnMovazene_Click(object sender, EventArgs e)
        {
            if (Grid.CurrentRow != null)
            {
                if (Grid.CurrentRow.Cells["dcCodeCertain"].Value == null || Grid.CurrentRow.Cells["dcCodeCertain"].Value.ToString().Trim() == "")
                {
                    Message.ShowMessage("هیچ معینی انتخاب نشده است. برای موازنه، معین سطر مورد نظر را انتخاب نمایید");
                    return;
                }

                // The grid row index is used directly into dtBody.Rows, which relies on the grid
                // showing dtBody rows in the same order.
                int index = Grid.CurrentRow.Index;

                // Commit() runs first so pending cell edits are in dtBody before the row's amounts
                // are cleared.
                Commit();
                dtBody.Rows[index]["dcBesTankar"] = 0;
                dtBody.Rows[index]["dcBedehKar"] = 0;
                // Both amounts on the row are zeroed and totals recomputed, so txtTaraz shows the
                // difference of the other rows only. Example: txtTaraz "1,200" becomes 1200 after
                // the commas are removed. With txtTarazText "بد" that amount goes into
                // dcBesTankar; with "بس" it goes into dcBedehKar.
                long val = 0;
                calculateSumBedAndBes();
                // If the text does not parse, val stays 0 and the row is left with both amounts at
                // zero.
                long.TryParse(txtTaraz.Text.Replace(",", ""), out val);
                if (txtTarazText.Text == "بد")
                {

                    dtBody.Rows[index]["dcBesTankar"] = val;
                }
                else if (txtTarazText.Text == "بس")
                {
                    dtBody.Rows[index]["dcBedehKar"] = val;
                }
                // Totals are recomputed again so the footer reflects the amount just placed.
                calculateSumBedAndBes();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the body rows with those of another voucher picked from the list. The header is
        /// not changed. When dtBody already has rows, the user must confirm the overwrite first.
        /// </summary>
        private void btnCopyDoc_Click(object sender, EventArgs e)
        {
            if (dtBody.Rows.Count > 0 && Message.ShowMessage("فرم دارای اطلاعات می باشد در صورت ادامه اطلاعات سند انتخاب شده جایگزین می گردد \n ادامه می دهید؟",
                "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            try
            {
                frm_Acc_DocList frm = new frm_Acc_DocList(true, false);
                frm.ShowDialog();

                // The list dialog signals a selection with DialogResult.Yes, not OK.
                if (frm.DialogResult == DialogResult.Yes)
                {
                    cls_Acc_DocumentHeader dh = new cls_Acc_DocumentHeader();
                    // Table index 1 of the filled DataSet is the body. Copy() detaches it from
                    // that DataSet before it becomes dtBody, and FillGrid rebinds the grid to it.
                    dtBody = dh.Fill(frm.dcid, false).Tables[1].Copy();
                    FillGrid();
                }
            }
            catch
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New();
        }

        /// <summary>
        /// Opens the account turnover view for the selected cell's code. The row's dcCodeCertain is
        /// always passed. Only on a dcCodeTafzil_1/2/3 column is that column's code also passed, in
        /// dcTafzil_1, with the last flag false. On any other column nothing opens.
        /// </summary>
        private void btnGardesh_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid.CurrentCell != null)
                {
                    cls_Acc_Coding cd = new cls_Acc_Coding();
                    long dcCertain = 0;
                    long dcTafzil_1 = 0;
                    // An empty or non-long cell makes the cast throw, and the code then stays 0.
                    try
                    {
                        dcCertain = (long)Grid.CurrentRow.Cells["dcCodeCertain"].Value;
                    }
                    catch
                    {
                    }
                    if (Grid.CurrentCell.OwningColumn.Name == "dcCodeCertain")
                    {
                        cd.ShowGardesh(this, dcCertain, dcTafzil_1, true);
                    }
                    else if (Grid.CurrentCell.OwningColumn.Name == "dcCodeTafzil_1")
                    {
                        try
                        {
                            dcTafzil_1 = (long)Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value;
                        }
                        catch
                        {
                        }
                        cd.ShowGardesh(this, dcCertain, dcTafzil_1, false);
                    }
                    else if (Grid.CurrentCell.OwningColumn.Name == "dcCodeTafzil_2")
                    {
                        try
                        {
                            dcTafzil_1 = (long)Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value;
                        }
                        catch
                        {
                        }
                        cd.ShowGardesh(this, dcCertain, dcTafzil_1, false);
                    }
                    else if (Grid.CurrentCell.OwningColumn.Name == "dcCodeTafzil_3")
                    {
                        try
                        {
                            dcTafzil_1 = (long)Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value;
                        }
                        catch
                        {
                        }
                        cd.ShowGardesh(this, dcCertain, dcTafzil_1, false);
                    }
                }
                else
                {
                    Message.ShowMessage("هیچ موردی انتخاب نشده است");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the source document that produced the selected row in another subsystem. If either
        /// cell cannot be read as int, the message explains the option only applies to such
        /// documents and both ids stay 0, so nothing opens.
        /// </summary>
        private void btnShowOthersysDoc_Click(object sender, EventArgs e)
        {
            int dcidDomainAttach = 0;
            int dcidAttachment = 0;
            try
            {
                dcidDomainAttach = (int)Grid.CurrentRow.Cells["dcidDomainAttach"].Value;
                dcidAttachment = (int)Grid.CurrentRow.Cells["dcidAttachment"].Value;
            }
            catch
            {
                Message.ShowMessage("این گزینه فقط برای اسناد صادر شده توسط سیستم های انبار ، خزانه داری و اسناد اعتباری فروش در دسترس است");
            }
            if (dcidDomainAttach != 0 && dcidAttachment != 0)
            {
                // For Doc_Account, the sign of dcidAttachment picks the viewer: positive ids open
                // show_Frm_Trs, and zero is excluded above. Domains other than the three listed
                // open nothing.
                if (dcidDomainAttach == (int)cls_Conset.enuType.Doc_Account)
                {
                    if (dcidAttachment > 0)
                    {
                        cls_Acc_DocumentBody.show_Frm_Trs(this, dcidAttachment);
                    }
                    else
                    {
                        cls_Acc_DocumentBody.show_Frm_Trs_HavaleHesab(this, dcidAttachment);
                    }
                }
                else if (dcidDomainAttach == (int)cls_Conset.enuType.Doc_Store)
                {
                    cls_Acc_DocumentBody.Show_Frm_InOut(this, dcidAttachment);
                }
                else if (dcidDomainAttach == (int)cls_Conset.enuType.Doc_SortOrder)
                {
                    cls_Acc_DocumentBody.Show_Frm_Sale(this, dcidAttachment);
                }
            }
        }

        /// <summary>
        /// First step of the signature chain. The flag passed to the signature form is true only
        /// when the user may sign, the confirm step is not already 1, and, if this step is already
        /// 1, the current user is the one who set it.
        /// </summary>
        private void btndcidControl_Click(object sender, EventArgs e)
        {
            frm_Acc_Signature frm = new frm_Acc_Signature(objHeader.dcControlOpinionDomain, objHeader.vcControlOpinionExplane
                , (bCanSign && objHeader.dcConfirmOpinionDomain != 1
                    && (objHeader.dcControlOpinionDomain == 1 ? objHeader.dcidUserControl == ClsSyConstants.dcidUser : true)));
            frm.ShowDialog();

            if (frm.bOk)
            {
                // Choosing Remove clears the opinion, user and date, and resets the label to its
                // dotted placeholder. Any other choice records the current user and time.
                if (frm.dcOpinion != (int)EnuComboIndex.Remove)
                {
                    objHeader.dcControlOpinionDomain = frm.dcOpinion;
                    objHeader.vcControlOpinionExplane = frm.vcOpinionExplane;
                    objHeader.dcidUserControl = ClsSyConstants.dcidUser;
                    objHeader.dDateUserControl = DateTime.Now;
                    txtdcidUserControl.Text = ClsSyConstants.vcNameUser;
                    txtdcidUserControl.Tag = ClsSyConstants.dcidUser;
                }
                else
                {
                    objHeader.dDateUserControl = null;
                    objHeader.dcidUserControl = 0;
                    objHeader.vcControlOpinionExplane = "";
                    objHeader.dcControlOpinionDomain = 0;
                    txtdcidUserControl.Text = ".............................";
                    txtdcidUserControl.Tag = null;

                    ChangeEnable(bInEditMode);
                }
                // The signature is written to the database only for a stored voucher (dcid > 0).
                // The range start and end are both set to this reference, so only this voucher is
                // affected. For an unsaved voucher the values live only in objHeader until it is
                // saved.
                if (this.objHeader.dcid > 0)
                {
                    Cls_Acc_Fillter o = new Cls_Acc_Fillter();
                    o.dcCodeRefrenceStart = o.dcCodeRefrenceEnd = this.objHeader.dcCodeReference;
                    // GetHashCode() on the enum member yields its underlying integer, which
                    // ExecuteSignature takes as the filter type.
                    o.ExecuteSignature(frm_Acc_Fillters.Enu_Acc_FillterType.امضا_کنترل_کننده.GetHashCode(), this.objHeader.dcControlOpinionDomain, this.objHeader.vcControlOpinionExplane);
                    ChangeEnable(false);
                }
                changeColor(this.btndcidControl, frm.dcOpinion);
            }
        }

        /// <summary>
        /// Keeps the dotted placeholder in the label whenever its text is emptied. Setting Text
        /// raises TextChanged again, but the text is no longer empty, so it stops there.
        /// </summary>
        private void txtdcidUserControl_TextChanged(object sender, EventArgs e)
        {
            if ((sender as Label).Text == "")
                (sender as Label).Text = ".............................";
        }

        /// <summary>
        /// Second step. It can only be enabled after the control step has opinion 1 and while the
        /// approve step is not 1, so a signed approval blocks changes to the confirmation.
        /// </summary>
        private void btndcidConfirm_Click(object sender, EventArgs e)
        {
            frm_Acc_Signature frm = new frm_Acc_Signature(objHeader.dcConfirmOpinionDomain, objHeader.vcConfirmOpinionExplane
                , (bCanSign && objHeader.dcControlOpinionDomain == 1 && objHeader.dcApproveOpinionDomain != 1 &&
                    (objHeader.dcConfirmOpinionDomain == 1 ? objHeader.dcidUserConfirm == ClsSyConstants.dcidUser : true)));
            frm.ShowDialog();

            if (frm.bOk)
            {
                if (frm.dcOpinion != (int)EnuComboIndex.Remove)
                {

                    objHeader.dcConfirmOpinionDomain = frm.dcOpinion;
                    objHeader.vcConfirmOpinionExplane = frm.vcOpinionExplane;
                    objHeader.dcidUserConfirm = ClsSyConstants.dcidUser;
                    objHeader.dDateUserConfirm = DateTime.Now;
                    txtdcidUserConfirm.Text = ClsSyConstants.vcNameUser;
                    txtdcidUserConfirm.Tag = ClsSyConstants.dcidUser;
                }
                else
                {
                    objHeader.dDateUserConfirm = null;
                    objHeader.dcidUserConfirm = 0;
                    objHeader.vcConfirmOpinionExplane = "";
                    objHeader.dcConfirmOpinionDomain = 0;
                    txtdcidUserConfirm.Text = ".............................";
                    txtdcidUserConfirm.Tag = null;
                }

                if (this.objHeader.dcid > 0)
                {
                    Cls_Acc_Fillter o = new Cls_Acc_Fillter();
                    o.dcCodeRefrenceStart = o.dcCodeRefrenceEnd = this.objHeader.dcCodeReference;
                    o.ExecuteSignature(frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تایید_کننده.GetHashCode(), this.objHeader.dcConfirmOpinionDomain, this.objHeader.vcConfirmOpinionExplane);
                    ChangeEnable(false);
                }
                changeColor(this.btndcidConfirm, frm.dcOpinion);
            }
        }

        /// <summary>
        /// Third step, enabled only once the confirm step has opinion 1. Together with the checks
        /// above, this orders the steps control, then confirm, then approve.
        /// </summary>
        private void btndcidAprove_Click(object sender, EventArgs e)
        {
            frm_Acc_Signature frm = new frm_Acc_Signature(objHeader.dcApproveOpinionDomain, objHeader.vcApproveOpinionExplane,
                (bCanSign && objHeader.dcConfirmOpinionDomain == 1 && 
                (objHeader.dcApproveOpinionDomain == 1 ? objHeader.dcidUserApprove == ClsSyConstants.dcidUser : true)));
            frm.ShowDialog();

            if (frm.bOk)
            {
                if (frm.dcOpinion != (int)EnuComboIndex.Remove)
                {
                    objHeader.dcApproveOpinionDomain = frm.dcOpinion;
                    objHeader.vcApproveOpinionExplane = frm.vcOpinionExplane;
                    objHeader.dDateUserApprove = DateTime.Now;
                    objHeader.dcidUserApprove = ClsSyConstants.dcidUser;
                    txtdcidUserApprove.Text = ClsSyConstants.vcNameUser;
                    txtdcidUserApprove.Tag = ClsSyConstants.dcidUser;
                }
                else
                {
                    objHeader.dDateUserApprove = null;
                    objHeader.dcidUserApprove = 0;
                    objHeader.vcApproveOpinionExplane = "";
                    objHeader.dcApproveOpinionDomain = 0;
                    txtdcidUserApprove.Text = ".............................";
                    txtdcidUserApprove.Tag = null;

                }

                if (this.objHeader.dcid > 0)
                {
                    Cls_Acc_Fillter o = new Cls_Acc_Fillter();
                    o.dcCodeRefrenceStart = o.dcCodeRefrenceEnd = this.objHeader.dcCodeReference;
                    o.ExecuteSignature(frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تصویب_کننده.GetHashCode(), this.objHeader.dcApproveOpinionDomain, this.objHeader.vcApproveOpinionExplane);
                    ChangeEnable(false);
                }
                changeColor(this.btndcidAprove, frm.dcOpinion);
            }
        }

        /// <summary>
        /// Moves to the next reference number. Assigning Value fires
        /// txtdcCodeReference_ValueChanged, which does the actual loading. Any exception from
        /// parsing or assigning is swallowed, and the current voucher stays.
        /// </summary>
        private void سندبعدیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_bisFromOtherSys)
                {
                    txtdcCodeReference.Value = int.Parse(txtdcCodeReference.Value.ToString()) + 1;
                }
            }
            catch
            {
            }
        }

        private void سندقبلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_bisFromOtherSys)
                {
                    txtdcCodeReference.Value = int.Parse(txtdcCodeReference.Value.ToString()) - 1;
                }
            }
            catch
            {
            }
        }

        private void حذفسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Clears only the in-memory body rows after confirmation. Nothing is removed from the
        /// database until the voucher is saved.
        /// </summary>
        private void حذفمحتوایسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Message.ShowMessage("آیا از حذف محتوای سند اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                dtBody.Rows.Clear();
            }
        }

        /// <summary>
        /// The print menu items differ only in the print layout and, for some, the account level
        /// passed to objHeader.Print.
        /// </summary>
        private void روکش1براساسکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.هر_معین_تفصیل_در_یک_سطر, frm_Acc_Fillters.Enu_Acc_CodeType.کل);
        }

        private void روکش1براساسمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.هر_معین_تفصیل_در_یک_سطر, frm_Acc_Fillters.Enu_Acc_CodeType.معین);
        }

        private void روکش1براساستفصیلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.هر_معین_تفصیل_در_یک_سطر, frm_Acc_Fillters.Enu_Acc_CodeType.تفصیل);
        }

        private void Item_format_1_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر);
        }

        private void Item_format_2_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.هر_معین_تفصیل_در_یک_سطر);
        }

        private void روکش3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر_پورتریت);
        }

        /// <summary>
        /// Makes ExplaneText take up the grid width left over by the other visible columns, the row
        /// header and, when any scrollbar is visible, 20 more pixels. Example: a 1000 px grid with
        /// 700 px of other columns, a 40 px row header and a visible scrollbar leaves 1000 - 700 -
        /// 40 - 20 = 240 px.
        /// </summary>
        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            int width = 0;

            try
            {
                foreach (DataGridViewColumn item in Grid.Columns)
                {
                    if (item.Visible && item.Name != "ExplaneText")
                    {
                        width += item.Width;
                    }
                }
                int scrollWidth = 0;
                foreach (Control item in Grid.Controls)
                {
                    if (item is ScrollBar && item.Visible == true)
                        scrollWidth = 20;
                }

                if (Grid.Columns["ExplaneText"] != null)
                {
                    Grid.Columns["ExplaneText"].Width = Grid.Width - width - Grid.RowHeadersWidth - scrollWidth;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebinding can change which columns are visible, so the fill width is recalculated.
        /// </summary>
        private void Grid_DataSourceChanged(object sender, EventArgs e)
        {
            Grid_SizeChanged(null, null);
        }

        /// <summary>
        /// The export title includes the voucher's reference number.
        /// </summary>
        private void BtnExcell_Out_Click(object sender, EventArgs e)
        {
            cls_Acc_DocumentHeader.Export_Excel(Grid, "خروجی از سند حسابداری به عطف " + txtdcCodeReference.Value.ToString());
        }

        /// <summary>
        /// Appends the rows read from Excel to the existing body, copying values column by column
        /// by name. Every column of the imported table must exist in dtBody. If one does not, the
        /// exception stops the loop: rows already added stay, and the rest are skipped silently.
        /// </summary>
        private void btnExcell_In_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Acc_InputDocFromExcell frm = new frm_Acc_InputDocFromExcell();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    foreach (DataRow item in frm.dtOutPut.Rows)
                    {
                        DataRow dr = dtBody.NewRow();
                        foreach (DataColumn col in item.Table.Columns)
                        {
                            dr[col.ColumnName] = item[col.ColumnName];
                        }
                        dtBody.Rows.Add(dr);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Menu items reuse the button handlers with null arguments, so both paths behave the same.
        /// </summary>
        private void مشاهدهسندمرجعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnShowOthersysDoc_Click(null, null);
        }

        private void گردشحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnGardesh_Click(null, null);
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows where the selected code is used and lets the user pick a related code. On the
        /// certain column, each nonzero selected tafzil code is written to its column and
        /// validated. On a tafzil or ExplaneTafzil_1 column, the view always opens for
        /// dcCodeTafzil_1 and the pick goes into dcCodeCertain. The footer is refreshed after a
        /// pick.
        /// </summary>
        private void موارداستفادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid.CurrentCell != null)
                {
                    cls_Acc_Coding cd = new cls_Acc_Coding();
                    long dcCertain = 0;
                    long dcTafzil_1 = 0;

                    if (Grid.CurrentCell.OwningColumn.Name == "dcCodeCertain")
                    {
                        // Here the casts are not guarded separately, so an empty code cell throws
                        // and the outer catch ends the handler before any dialog opens.
                        dcCertain = (long)Grid.CurrentRow.Cells["dcCodeCertain"].Value;
                        frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(cls_Acc_Coding.EnuDomainTypeHesab.Certain, dcCertain);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            if (frm.SelectedCode_1 != 0)
                            {
                                Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value = frm.SelectedCode_1;
                                checkValidatingCoding_2("dcCodeTafzil_1", Grid.CurrentRow.Index);
                            }
                            if (frm.SelectedCode_2 != 0)
                            {
                                Grid.CurrentRow.Cells["dcCodeTafzil_2"].Value = frm.SelectedCode_2;
                                checkValidatingCoding_2("dcCodeTafzil_2", Grid.CurrentRow.Index);
                            }
                            if (frm.SelectedCode_3 != 0)
                            {
                                Grid.CurrentRow.Cells["dcCodeTafzil_3"].Value = frm.SelectedCode_3;
                                checkValidatingCoding_2("dcCodeTafzil_3", Grid.CurrentRow.Index);
                            }
                            setFoterText(Grid.CurrentRow.Index);
                        }
                    }
                    else if (Grid.CurrentCell.OwningColumn.Name.Contains("dcCodeTafzil_") || Grid.CurrentCell.OwningColumn.Name.Contains("ExplaneTafzil_1"))
                    {
                        dcTafzil_1 = (long)Grid.CurrentRow.Cells["dcCodeTafzil_1"].Value;
                        frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(cls_Acc_Coding.EnuDomainTypeHesab.Tafzil, dcTafzil_1);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK && frm.SelectedCode_1 != 0)
                        {
                            Grid.CurrentRow.Cells["dcCodeCertain"].Value = frm.SelectedCode_1;
                            checkValidatingCoding_2("dcCodeCertain", Grid.CurrentRow.Index);
                            setFoterText(Grid.CurrentRow.Index);
                        }
                    }
                }
                else
                {
                    Message.ShowMessage("هیچ موردی انتخاب نشده است");
                }
            }
            catch
            {
            }
        }

        private void txtdcCodeReference_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void txtdcCodeReference_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Find-and-replace is offered only in edit mode. Each replacement is checked by
        /// validateForReplaceText.
        /// </summary>
        private void جستجووجابجاییمتنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bInEditMode)
            {
                BraroRio.SelvivikGrid.FrmFindAndReplaceText.Show(Grid, validateForReplaceText);
            }
        }

        /// <summary>
        /// Callback for find-and-replace. A replacement in one of the six listed code or amount
        /// columns is rejected when checkValidatingCoding_2 fails for that cell, and every other
        /// column is accepted. The validation runs on the cell's row, so it can also update that
        /// row as checkValidatingCoding_2 does elsewhere.
        /// </summary>
        public bool validateForReplaceText(DataGridViewCell cell)
        {
            if ((cell.OwningColumn.Name == "dcCodeCertain" ||
              cell.OwningColumn.Name == "dcCodeTafzil_1" ||
              cell.OwningColumn.Name == "dcCodeTafzil_2" ||
              cell.OwningColumn.Name == "dcCodeTafzil_3" ||
              cell.OwningColumn.Name == "dcBedehkar" ||
              cell.OwningColumn.Name == "dcBestanKar") &&
              !checkValidatingCoding_2(cell.OwningColumn.Name, cell.RowIndex))
            {
                return false;
            }
            return true;
        }

        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        private void روکشبراساسکلبهصورتسرجمعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.سطری_در_سطح_کل_بصورت_سرجمع, frm_Acc_Fillters.Enu_Acc_CodeType.کل);
        }

        private void روکشبراساسمعینسرجمعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHeader.Print(cls_Acc_DocumentHeader.EnuPrintType.سطری_در_سطح_معین_بصورت_سرجمع, frm_Acc_Fillters.Enu_Acc_CodeType.معین);
        }

        /// <summary>
        /// Applies user access rights unless Tag already carries the checked marker. The grid
        /// layout runs here because the final sizes are known only once the form is shown.
        /// </summary>
        private void frm_Acc_DocNew_Shown(object sender, EventArgs e)
        {
            if (this.Tag != "AccessChecked")
                MelteZo.ClsSetUserAccess.setUserAcess(this, (int)SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker.enuForms.DocAcc);

            Grid_SizeChanged(null, null);
        }

        /// <summary>
        /// The other three panels take the opposite of Pnl_1's visibility before Pnl_1 itself
        /// flips, so all four end up equal. Example: with Pnl_1 visible, pnl_2, pnl_4 and pnl_5
        /// become hidden and then Pnl_1 is hidden too. The next click shows all four again.
        /// </summary>
        private void نمیشفقطجدولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnl_2.Visible = !Pnl_1.Visible;
            pnl_4.Visible = !Pnl_1.Visible;
            pnl_5.Visible = !Pnl_1.Visible;
            Pnl_1.Visible = !Pnl_1.Visible;
        }

        private void جدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();
        }

        /// <summary>
        /// Renews the voucher lock on every tick while editing. Outside edit mode the tick does
        /// nothing, and closing the form stops the timer before unlocking.
        /// </summary>
        private void TimerLockDoc_Tick(object sender, EventArgs e)
        {
            if (bInEditMode)
            {
                LockOrUnLock(true);
            }

        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, then lets the base
        /// form release its own resources.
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
