/*
 * Code-behind for an accounting voucher editor form, covering saving, deleting, searching, locking
 * and grid setup. The voucher rows live in the DataTable dtBody, and the header lives in
 * objHeader. Save first commits any pending grid edit. It then drops empty or incomplete rows and
 * writes the header and the remaining rows. After that it replaces dtBody with the saved rows and
 * calls FillGrid to rebind them. ChangeEnable decides from the header state and the configuration
 * whether the form is editable, then switches buttons, menus and grid columns to match.
 * LockOrUnLock holds a per-user edit lock on a saved voucher in the database.
 */
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using Create_Properties;
using DevComponents.DotNetBar;
using FarsiLibrary.Win.BaseClasses;
using SelvaTec.Classes;
using SelvaTec.Properties;
using MellaVan.GUI;
using TelleRel.Utility;
using MelteZo.GUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZARA;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_DocNew : Form
    {
        #region Save

        /// <summary>
        /// Returns true only after the header and body were written. It returns false when the
        /// fiscal year is closed, the date is outside the accounting year, the user cancels a
        /// warning, or an existing voucher has a type other than draft or normal.
        /// </summary>
        private bool Save()
        {
            //بستن سال مالی
            if (cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                return false;
            }
            // The selected date must fall inside the accounting year, or nothing is saved.
            if (!cls_Acc_Configs.bCheckDateBeInAccYear(mskdDate.SelectedDateTime))
                return false;

            // Pushes any cell still being edited into dtBody, so the row checks below see the
            // value the user just typed.
            Commit();
            bool bHaveAnyOrder = false;
            List<int> dcListCertain = new List<int>();
            List<int> dcListBedBes = new List<int>();
            List<int> dcListTafzil = new List<int>();

            string dcOrders = "";
            setRowNumber(0);

            // Sorts each row into categories by index. dcOrders collects the dcOrder values of
            // rows that will be excluded from saving. The three lists only count rows for the
            // warnings.
            for (int i = 0; i < dtBody.Rows.Count; i++)
            {
                // A row with no certain code, no tafzil codes and both amounts empty or "0" is
                // blank. It is marked for exclusion and skipped without counting in any warning.
                if (dtBody.Rows[i]["dcCodeCertain"] == null || dtBody.Rows[i]["dcCodeCertain"].ToString() == "")
                {
                    if (dtBody.Rows[i]["dcCodeTafzil_1"] == null || dtBody.Rows[i]["dcCodeTafzil_1"].ToString() == "")
                    {
                        if (dtBody.Rows[i]["dcCodeTafzil_2"] == null || dtBody.Rows[i]["dcCodeTafzil_2"].ToString() == "")
                        {
                            if (dtBody.Rows[i]["dcCodeTafzil_3"] == null || dtBody.Rows[i]["dcCodeTafzil_3"].ToString() == "")
                            {
                                if (dtBody.Rows[i]["dcBesTankar"] == null || dtBody.Rows[i]["dcBesTankar"].ToString() == "" || dtBody.Rows[i]["dcBesTankar"].ToString() == "0")
                                {
                                    if (dtBody.Rows[i]["dcBedehKar"] == null || dtBody.Rows[i]["dcBedehKar"].ToString() == "" || dtBody.Rows[i]["dcBedehKar"].ToString() == "0")
                                    {
                                        dcOrders += dtBody.Rows[i]["dcOrder"]?.ToString() + ",";

                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }

                // A row without a certain code is excluded and counted. A row can be appended to
                // dcOrders twice, which is harmless inside the NOT IN list.
                if (dtBody.Rows[i]["dcCodeCertain"] == null || dtBody.Rows[i]["dcCodeCertain"].ToString() == "")
                {
                    dcOrders += dtBody.Rows[i]["dcOrder"]?.ToString() + ",";
                    dcListCertain.Add(i);
                }

                // A row whose debit and credit are both empty or "0" is excluded and counted as
                // having no amount.
                if (dtBody.Rows[i]["dcBesTankar"] == null || dtBody.Rows[i]["dcBesTankar"].ToString() == "" || dtBody.Rows[i]["dcBesTankar"].ToString() == "0")
                {

                    if (dtBody.Rows[i]["dcBedehKar"] == null || dtBody.Rows[i]["dcBedehKar"].ToString() == "" || dtBody.Rows[i]["dcBedehKar"].ToString() == "0")
                    {
                        dcOrders += dtBody.Rows[i]["dcOrder"]?.ToString() + ",";
                        dcListBedBes.Add(i);
                    }
                }

                // A row with no tafzil code at all is only counted for a warning. It is still
                // saved.
                if (dtBody.Rows[i]["dcCodeTafzil_1"] == null || dtBody.Rows[i]["dcCodeTafzil_1"].ToString() == "")
                {
                    if (dtBody.Rows[i]["dcCodeTafzil_2"] == null || dtBody.Rows[i]["dcCodeTafzil_2"].ToString() == "")
                    {
                        if (dtBody.Rows[i]["dcCodeTafzil_3"] == null || dtBody.Rows[i]["dcCodeTafzil_3"].ToString() == "")
                        {
                            dcListTafzil.Add(i);
                        }
                    }
                }
            }

            #region Warning

            //پیغام عدم وجود مبلغ و معین در ردیف سند
            string strWarning = "";
            // Builds a single warning from the two exclusion counts. For example, 2 rows without
            // certain and 1 without amount produce one combined message, and Cancel aborts the
            // save.
            if (dcListCertain.Count > 0)
                strWarning = dcListCertain.Count.ToString() + " سطر بدون معین ";

            if (dcListBedBes.Count > 0)
            {
                if (strWarning != "")
                    strWarning = strWarning + " و ";

                strWarning = strWarning + dcListBedBes.Count.ToString() + " سطر بدون مبلغ ";
            }
            if (strWarning != "")
            {
                strWarning = "در سند " + strWarning + "وجود دارد که ثبت نخواهند شد. ادامه می دهید ؟";
                if (Message.ShowMessage(strWarning, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                    return false;
            }

            //پیغام عدم وجود تفصیل در سند هزینه
            if (dcListTafzil.Count > 0)
            {
                // This second prompt only warns. Confirming keeps the rows without tafzil in the
                // voucher.
                strWarning = "در سند " + dcListTafzil.Count.ToString() + " سطر بدون تفصیل وجود دارد. ادامه می دهید ؟";
                if (Message.ShowMessage(strWarning, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                    return false;
            }
            #endregion

            // Clears any earlier search filter so that only the exclusion filter below decides
            // which rows are saved.
            dtBody.DefaultView.RowFilter = "";
            if (dcOrders != "")
            {
                bHaveAnyOrder = true;
                // Drops the trailing comma. For example, "3,5," becomes "3,5", giving the filter
                // dcOrder not in (3,5).
                dcOrders = dcOrders.Remove(dcOrders.Length - 1, 1);
                dtBody.DefaultView.RowFilter = "dcOrder not in (" + dcOrders + ")";
            }
            // Copies the filtered view into a new table. Excluded rows are left out of the copy,
            // and dtBody itself still holds them until it is replaced after writing.
            DataTable dtClon = dtBody.DefaultView.ToTable().Copy();

            if (dtClon.Rows.Count == 0)
            {
                if (Message.ShowMessage("هیچ سطری برای سند تعیین نشده آیا از ثبت سند بدون سطر اطمینان دارید؟ ", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK)
                    return false;
            }

            long dcTotalBed = 0;
            long dcTotalBes = 0;

            // An empty table makes Compute return DBNull, so the cast throws and the total stays
            // 0. An empty voucher therefore counts as balanced.
            try { dcTotalBed = (long)dtClon.Compute("sum (dcBedehKar)", ""); } catch { }
            try { dcTotalBes = (long)dtClon.Compute("sum (dcBestanKar)", ""); } catch { }

            bool bNewDoc = false;
            // Editing an existing voucher is allowed only for draft or normal types. This check
            // runs before the draft forcing below, so an unbalanced voucher of another type is
            // refused and not turned into a draft.
            if (_dcid != -1)
            {
                if (objHeader.dcidDomainType != cls_Acc_Coding.EnuDocumentType.پیشنویس.GetHashCode())
                {
                    if (objHeader.dcidDomainType != cls_Acc_Coding.EnuDocumentType.عادی.GetHashCode())
                    {
                        Message.ShowMessage("فقط اسناد پیشنویس و عادی امکان اصلاح دارند");
                        return false;
                    }

                }
                objHeader.dcid = _dcid;
                objHeader.dcidUserLastModify = ClsSyConstants.dcidUser;
            }
            else
            {
                bNewDoc = true;
                // A new voucher with no dcF2 value yet gets the temporary-registration constant.
                if (objHeader.dcF2 == 0)
                    objHeader.dcF2 = (int)Cls_Acc_SyConstants.enuConstant.حسابداری_ثبت_موقت;
            }
            // When the debit total differs from the credit total, the user must confirm, and the
            // voucher is turned into a draft.
            if (dcTotalBed != dcTotalBes)
            {
                if (Message.ShowMessage("سند تراز نیست آیا از ثبت سند اطمینان دارید؟\n لازم به ذکر است در این حالت سند به صورت پیشنویس ذخیره خواهد شد", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                    return false;

                objHeader.dcidDomainType = cls_Acc_Coding.EnuDocumentType.پیشنویس.GetHashCode();
                // The combo box is set as well as the header because the next statement reads the
                // domain type back from the combo box. Without this, the user's earlier choice
                // would overwrite the draft type.
                cbodcidDomainType.SelectedValue = cls_Acc_Coding.EnuDocumentType.پیشنویس.GetHashCode();
            }
            objHeader.dcidDomainType = int.Parse(cbodcidDomainType.SelectedValue.ToString());
            objHeader.dcidDomainSystemReference = (int)cboRefrence.SelectedValue;
            objHeader.dcidUser = ClsSyConstants.dcidUser;

            // txtdcCode must hold a number, because this parse is not guarded. The optional fields
            // below keep their previous header values when their text does not parse.
            objHeader.dcCode = long.Parse(txtdcCode.Value.ToString());
            try { objHeader.dcCodeReference = long.Parse(txtdcCodeReference.Text.Replace(",", "")); } catch { }
            try { objHeader.dcidBranch = int.Parse(cbodcidBranch.SelectedValue.ToString()); } catch { }

            try { objHeader.dcidObjectReference = int.Parse(txtdcidObjectReference.Text); } catch { }
            objHeader.vcSubject = txtvcSubject.Text;
            try { objHeader.dcCountAttach = int.Parse(txtdcCountAttach.Text); } catch { }
            objHeader.dcExplainAttach = txtdcExplainAttach.Text;
            try { objHeader.dcBedehkar = long.Parse(txtdcBedehkar.Text.Replace(",", "")); } catch { }
            try { objHeader.dcBestankar = long.Parse(txtdcBestankar.Text.Replace(",", "")); } catch { }
            try { objHeader.dDate = mskdDate.SelectedDateTime; } catch { }

            // Writes the header and returns its id. The body rows, the attachments and later
            // reloads all depend on this id, so it must run first.
            int dcid = objHeader.Write_withScope();

            _dcid = dcid;
            // The attachment dialog may have been opened before the voucher had an id, so
            // attachments are saved here against the new id.
            if (frmAttachment != null)
                frmAttachment.Save(dcid);
            bNeedRefreshGridLstDoc = true;

            objBody.dcidHeader = _dcid;

            // bNewDoc tells the body writer whether the voucher was created in this call.
            objBody.WriteAllDocBody(dtClon, bNewDoc);
            // Replaces the grid's table with the saved rows so that excluded rows disappear.
            // FillGrid then rebinds the new table and reattaches the row event handlers to it.
            dtBody = dtClon;
            FillGrid();

            objHeader.dcid = _dcid;
            // Reloads the header from storage so the code and reference fields show the values
            // that were actually stored.
            objHeader.Fill(_dcid, false);
            txtdcCodeReference.Value = objHeader.dcCodeReference;
            txtdcCode.Value = objHeader.dcCode;
            // Row numbers are recalculated only when rows were removed, which closes the gaps left
            // by the excluded rows.
            if (bHaveAnyOrder)
                setRowNumber(0);

            //یک بار که سند فاکتوری ثبت یا ویرایش شد قسمت منبع مرجع ظاهر نشود
            cboRefrence.Enabled = false;

            bNeedRefreshGridLstDoc = true;
            return true;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Works only for a saved voucher of draft or normal type, after the user confirms, and
        /// does nothing while the fiscal year is closed.
        /// </summary>
        public void Delete()
        {
            if (cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                return;
            }
            if (_dcid != -1)
            {
                if (objHeader.dcidDomainType == cls_Acc_Coding.EnuDocumentType.پیشنویس.GetHashCode() || objHeader.dcidDomainType == cls_Acc_Coding.EnuDocumentType.عادی.GetHashCode())
                {
                    if (Message.ShowMessage("آیا از حذف سند اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // After Delete, the header is also written back with bDel set, so the
                        // record is flagged as deleted through the normal write path.
                        objHeader.Delete(_dcid);
                        objHeader.bDel = true;
                        objHeader.dcid = _dcid;
                        objHeader.Write_withScope();
                        _dcid = 0;
                        bNeedRefreshGridLstDoc = true;
                        New(false);


                    }
                }
                else
                    Message.ShowMessage("فقط اسناد پیشنویس و اسناد عادی امکان حذف دارند");
            }
        }
        #endregion
        #region ChangeEnable
        /// <summary>
        /// bEnable is the requested edit mode, which the rules below can only turn off.
        /// bEditDocument decides whether the Edit and Delete buttons appear in view mode. bCanSign
        /// records whether the voucher may be signed.
        /// </summary>
        private void ChangeEnable(bool bEnable)
        {
            bCanSign = true;
            bool bEditDocument = true;

            if (cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                bEnable = false;
            }

            Cls_Acc_SyConstants.enuConstant enDocumnetReference = Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری;
            // The rules below apply only to a voucher that already has an id. A new voucher keeps
            // the requested mode.
            if (objHeader.dcid > 0)
            {
                enDocumnetReference = (Cls_Acc_SyConstants.enuConstant)objHeader.dcidDomainSystemReference;

                //فاکتور دائم نمی تواند ویرایش شود
                if (objHeader.dcF2 == (int)Cls_Acc_SyConstants.enuConstant.حسابداری_ثبت_دائم)
                {
                    // A permanently registered voucher can be neither edited nor signed.
                    bEnable = bEditDocument = bCanSign = false;
                }
                // فاکت تا وقتی تایید شده نمی توان ویرایش کرد
                if (objHeader.dcApproveOpinionDomain == 1 || objHeader.dcConfirmOpinionDomain == 1 || objHeader.dcControlOpinionDomain == 1)
                {
                    // An opinion value of 1 on approve, confirm or control locks editing. This is
                    // the same value that changeColor shows in green.
                    bEditDocument = bEnable = false;
                }


                // سند فروش یا انبار (در صورت غیر فعال بودن در تنظیمات) و سند خزانه یا حقوق، در صورت داشتن سطر قابل ویرایش نمی باشد
                if (((enDocumnetReference == Cls_Acc_SyConstants.enuConstant.حسابداری_فروش && (!cls_Acc_Configs.bConfigOpenAccDocFor_Sale))
                        || (enDocumnetReference == Cls_Acc_SyConstants.enuConstant.حسابداری_انبار && (!cls_Acc_Configs.bConfigOpenAccDocFor_Stock))
                       || ((enDocumnetReference == Cls_Acc_SyConstants.enuConstant.حسابداری_خزانه) || ((enDocumnetReference == Cls_Acc_SyConstants.enuConstant.حسابداری_حقوق_و_دستمزد)))) && dtBody.Rows.Count > 0)
                {
                    // For example, a sale voucher that already has rows, with
                    // bConfigOpenAccDocFor_Sale off, becomes view-only and shows no Edit or Delete
                    // buttons. Treasury and payroll vouchers with rows are always locked this way.
                    bEnable = bEditDocument = false;
                }

            }

            if (bEnable)
            {

                // Entering edit mode takes the database edit lock. If another user holds it,
                // LockOrUnLock resets the form with New(true).
                LockOrUnLock(true);
            }
            // Save-type buttons appear only in edit mode. Print appears only in view mode.
            btnMovazene.Visible = btnSave_New.Visible = btnExcell_In.Visible = btnCopyDoc.Visible = bEnable;
            btnDelete.Visible = btnEdit.Visible = (!bEnable && bEditDocument);
            btnPrint.Visible = btnExcell_Out.Visible = چاپToolStripMenuItem.Enabled = !bEnable;

            // Menu items are addressed by position, so reordering contextMenuStrip_Opration or
            // contextMenuStrip1 changes which actions these lines enable.
            contextMenuStrip_Opration.Items[0].Enabled = contextMenuStrip_Opration.Items[7].Enabled = contextMenuStrip_Opration.Items[8].Enabled =
                contextMenuStrip_Opration.Items[14].Enabled = true;
            contextMenuStrip_Opration.Items[1].Enabled = contextMenuStrip_Opration.Items[3].Enabled =
            contextMenuStrip_Opration.Items[5].Enabled = contextMenuStrip_Opration.Items[6].Enabled = bEnable;
            contextMenuStrip_Opration.Items[12].Enabled = contextMenuStrip_Opration.Items[13].Enabled = !bEnable;
            contextMenuStrip_Opration.Items[2].Enabled = contextMenuStrip_Opration.Items[4].Enabled = contextMenuStrip_Opration.Items[9].Enabled =
            contextMenuStrip_Opration.Items[10].Enabled = contextMenuStrip_Opration.Items[11].Enabled = !bEnable;



            cbodcidDomainType.Enabled = cboRefrence.Enabled = cbodcidBranch.Enabled =
            txtdcCountAttach.Enabled = btn_Add_Attachment.Enabled = mskdDate.Enabled = txtdcExplainAttach.Enabled = btn_Add_Attachment.Enabled = bEnable;

            // In view mode the whole grid and the subject are read-only. In edit mode the
            // display-only columns below stay locked.
            bInEditMode = bEnable;
            Grid.ReadOnly = txtvcSubject.ReadOnly = !bEnable;
            try
            {
                // The columns may not exist yet if the grid is unbound. A missing column throws,
                // and the catch skips the rest of this block.
                if (Grid.Columns.Count > 0)
                {
                    DataGridViewColumn dgvAttachType = Grid.Columns["AttachTypeText"];
                    DataGridViewColumn dgvCode = Grid.Columns["vcCodeAttach"];
                    DataGridViewColumn dgvDate = Grid.Columns["dDateAttachPersian"];
                    DataGridViewColumn dgvExplane = Grid.Columns["vcExplaneAttach"];
                    DataGridViewColumn dgvExplaneTafzil = Grid.Columns["ExplaneTafzil_1"];

                    Grid.Columns["dcOrder"].ReadOnly = dgvExplaneTafzil.ReadOnly = dgvDate.ReadOnly = dgvExplane.ReadOnly = dgvCode.ReadOnly = dgvAttachType.ReadOnly = true;

                }
            }
            catch { }

            contextMenuStrip1.Items[1].Enabled = bEnable;
            contextMenuStrip1.Items[2].Enabled = bEnable;
            contextMenuStrip1.Items[3].Enabled = bEnable;
            contextMenuStrip1.Items[4].Enabled = bEnable;
            contextMenuStrip1.Items[5].Enabled = bEnable;
            contextMenuStrip1.Items[6].Enabled = bEnable;
            contextMenuStrip1.Items[10].Enabled = bEnable;
            contextMenuStrip1.Items[7].Enabled = contextMenuStrip1.Items[8].Enabled = true;

            // A form opened to show deleted vouchers hides the button panel and disables both
            // menus, whatever bEnable is.
            if (_bShowDeletedDoc)
            {
                flowLayoutPanel1.Visible = contextMenuStrip1.Enabled = contextMenuStrip_Opration.Enabled = false;
            }

        }
        #endregion
        #region Search
        /// <summary>
        /// Filters dtBody's default view from txtSearch. Terms separated by '+' must all match
        /// (AND). Within one term, any of the searched visible columns may match (OR).
        /// </summary>
        private void Search()
        {
            // Empty search text clears the filter, which also removes the exclusion filter that
            // Save may have left.
            if (txtSearch.Text == "")
            {
                dtBody.DefaultView.RowFilter = "";
                return;
            }
            if (dtBody != null)
            {
                string val = string.Empty;
                // Normalizes Arabic and Persian letter forms so that either spelling matches.
                // Quotes are first doubled and then the doubled pairs are removed, so quote
                // characters end up stripped from the search text.
                string[] strTemp = txtSearch.Text.Replace("ی", "ي").Replace("گ", "گ").Replace("'", "''")
                                                        .Replace("ك", "ک")
                                                        .Replace("ك", "ک").Replace("/", "").Replace("''", "").Split('+');
                if (strTemp.Length != 0)
                {
                    // For example, "rent+500" gives (ExplaneText like '%rent%') and
                    // (Convert(dcCodeCertain,'System.String') like '%500%' or … or ExplaneText
                    // like '%500%').
                    for (int i = 0; i < strTemp.Length; i++)
                    {
                        string totalWhereClause = "";

                        for (int j = 0; j < Grid.Columns.Count; j++)
                        {
                            if (Grid.Columns[j].Visible)
                            {
                                if (Grid.Columns[j].Name == "dcCodeCertain" || Grid.Columns[j].Name == "dcCodeTafzil_1" || Grid.Columns[j].Name == "dcCodeTafzil_2" || Grid.Columns[j].Name == "dcCodeTafzil_3" ||
                                    Grid.Columns[j].Name == "dcBedehKar"
                                    || Grid.Columns[j].Name == "dcBesTankar")
                                {
                                    double iResult = 0;
                                    // Code and amount columns are searched only when the term is
                                    // numeric. They are converted to text so that a partial number
                                    // matches inside a longer value.
                                    if (Double.TryParse(strTemp[i], out iResult))
                                    {
                                        totalWhereClause += " or  Convert(" + Grid.Columns[j].Name + ", 'System.String') like '%" + (strTemp[i]) + "%'";
                                    }

                                }
                                if (Grid.Columns[j].Name == "ExplaneText")
                                {
                                    totalWhereClause += " or " + Grid.Columns[j].Name + " like '%" + (strTemp[i]) + "%' ";
                                }
                            }
                        }

                        // Removes the leading " or" left by the first appended condition.
                        if (totalWhereClause != "" && totalWhereClause.Trim().ToLower().StartsWith("or"))
                            totalWhereClause = totalWhereClause.Remove(0, 3);

                        val = val + " and (" + totalWhereClause + ")";
                    }
                }

                // Every term adds a leading " and", so the first four characters are cut off
                // before the filter is applied.
                if (val != "")
                {
                    if (val.TrimStart().ToLower().StartsWith("or"))
                        val = val.Remove(0, 3);
                    else if (val.TrimStart().ToLower().StartsWith("and"))
                        val = val.Remove(0, 4);
                }


                dtBody.DefaultView.RowFilter = val;
            }
        }
        #endregion

        #region changeColor
        /// <summary>
        /// Colours an opinion button by its value: 2 gives red, 1 gives green, and 0 or -1 gives
        /// light grey. Any other value leaves the colours unchanged.
        /// </summary>
        private void changeColor(Button bt, int dcopinion)
        {
            if (dcopinion == 2)
            {
                bt.BackColor = Color.Red;
                bt.ForeColor = Color.White;
            }
            else
            {
                if (dcopinion == 1)
                {
                    bt.ForeColor = Color.White;
                    bt.BackColor = Color.Green;
                }
                else
                {

                    if (dcopinion == -1 || dcopinion == 0)
                    {
                        bt.ForeColor = Color.Black;
                        bt.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                    }

                }
            }
        }


        #endregion
        #region FillGrid
        /// <summary>
        /// Binds dtBody to the grid through a new BindingSource, then sets column visibility,
        /// headers, widths and formats. Call it again whenever dtBody is replaced.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Removing the handlers first keeps them from being attached twice to the same
                // table. Removing a handler that is not attached does nothing.
                dtBody.TableNewRow -= new DataTableNewRowEventHandler(dt_TableNewRow);
                dtBody.RowDeleted -= new DataRowChangeEventHandler(dt_RowDeleted);
                dtBody.RowDeleting -= new DataRowChangeEventHandler(dt_RowDeleting);
                dtBody.RowChanged -= new DataRowChangeEventHandler(dtBody_RowChanged);
            }
            catch { }
            try
            {
                // Attaching the handlers again is needed after Save replaces dtBody, because the
                // new table has no handlers.
                dtBody.TableNewRow += new DataTableNewRowEventHandler(dt_TableNewRow);
                dtBody.RowDeleted += new DataRowChangeEventHandler(dt_RowDeleted);
                dtBody.RowDeleting += new DataRowChangeEventHandler(dt_RowDeleting);
                dtBody.RowChanged += new DataRowChangeEventHandler(dtBody_RowChanged);
            }
            catch { }
            Grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtBodyBindingSource = new BindingSource();
            dtBodyBindingSource.DataSource = dtBody;
            // The grid may be refilled from another thread, so the binding is marshalled to the UI
            // thread when needed.
            if (Grid.InvokeRequired)
            {
                Grid.Invoke(new MethodInvoker(
                                                        delegate ()
                                                        {
                                                            Grid.DataSource = dtBodyBindingSource;
                                                        }));
            }
            else
            {

                Grid.DataSource = dtBodyBindingSource;
            }
            try
            {
                Grid.ColumnWidthChanged += new DataGridViewColumnEventHandler(Grid_ColumnWidthChanged);
                DataGridViewColumn dgvdcCodeCertain = Grid.Columns["ExplaneCertain"];
                DataGridViewColumn dgvdcCodeTafzil_1 = Grid.Columns["ExplaneTafzil_1"];
                DataGridViewColumn dgvdcCodeTafzil_2 = Grid.Columns["dcidDicAttach"];
                DataGridViewColumn dgvdcCodeTafzil_3 = Grid.Columns["dDateAttach"];
                DataGridViewColumn dgvdcBesTankar = Grid.Columns["dcidAttachment"];
                DataGridViewColumn dgvdcBedehKar = Grid.Columns["dcidDomainNature"];
                DataGridViewColumn dgvSign = Grid.Columns["bHaveFollow"];
                DataGridViewColumn dgvHaveDueDate = Grid.Columns["bHaveDueDate"];
                DataGridViewColumn ExplaneGeneral = Grid.Columns["ExplaneGeneral"];

                // The columns hidden here are the ones named in quotes. The local variable names
                // do not match those columns.
                Grid.Columns["dcCodeGeneral"].Visible = Grid.Columns["dcidDomainAttach"].Visible
                    = Grid.Columns["dcCodeGroup"].Visible = ExplaneGeneral.Visible = dgvHaveDueDate.Visible = dgvSign.Visible
                    = dgvdcBedehKar.Visible = dgvdcBesTankar.Visible = dgvdcCodeTafzil_3.Visible = dgvdcCodeTafzil_2.Visible
                    = dgvdcCodeTafzil_1.Visible = dgvdcCodeCertain.Visible = false; ;

                DataGridViewColumn dgvNazmnAaAttachType = Grid.Columns["AttachTypeText"];
                DataGridViewColumn dgvNazmnAaCode = Grid.Columns["vcCodeAttach"];
                DataGridViewColumn dgvNazmnAaTarikh = Grid.Columns["dDateAttachPersian"];
                dgvNazmnAaAttachType.Visible = dgvNazmnAaCode.Visible = dgvNazmnAaTarikh.Visible =
                Grid.Columns["vcExplaneAttach"].Visible = bCheckAttachColumn.Checked;
                DataGridViewColumn dgvTafzilDateTavafogh = Grid.Columns["ExplaneTafzil_2"];
                DataGridViewColumn dgvdTafzil_2 = Grid.Columns["ExplaneTafzil_3"];
                Grid.Columns["ExplaneCertain"].Visible = false;
                dgvTafzilDateTavafogh.Visible = dgvdTafzil_2.Visible = false;
                // The single tafzil description column is shown when only one tafzil level is in
                // use. Tafzil 2 and 3 code columns appear only when the configuration enables
                // them.
                Grid.Columns["ExplaneTafzil_1"].Visible = !cls_Acc_Configs.bConfig_ShowTafsill_2_3;
                DataGridViewColumn dgvdcCodeTafzil_3_Old = Grid.Columns["dcCodeTafzil_2"];
                Grid.Columns["dcCodeTafzil_3"].Visible = cls_Acc_Configs.bConfig_ShowTafsill_2_3;
                dgvdcCodeTafzil_3_Old.Visible = cls_Acc_Configs.bConfig_ShowTafsill_2_3;

                Grid.Columns["dcOrder"].HeaderText = "ردیف";
                Grid.Columns["dcCodeCertain"].HeaderText = "معین";
                Grid.Columns["dcCodeTafzil_1"].HeaderText = cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? "تفصیل 1" : "تفصیل";
                Grid.Columns["dcCodeTafzil_2"].HeaderText = "تفصیل 2";
                Grid.Columns["dcCodeTafzil_3"].HeaderText = "تفصیل 3";
                Grid.Columns["ExplaneTafzil_1"].HeaderText = "شرح تفصیل";
                Grid.Columns["ExplaneText"].HeaderText = "شرح";
                Grid.Columns["dcBedehKar"].HeaderText = "بدهکار";
                Grid.Columns["dcBesTankar"].HeaderText = "بستانکار";
                Grid.Columns["AttachTypeText"].HeaderText = "نوع پیوست";
                Grid.Columns["vcCodeAttach"].HeaderText = "شماره پیوست";
                Grid.Columns["dDateAttachPersian"].HeaderText = "تاریخ پیوست";
                Grid.Columns["vcExplaneAttach"].HeaderText = "شرح پیوست";

                Grid.Columns["dcBedehKar"].Width = 120;
                Grid.Columns["dcBesTankar"].Width = 120;

                Grid.Columns["dcCodeCertain"].Width = 85;
                Grid.Columns["dcCodeTafzil_1"].Width = 85;
                Grid.Columns["dcCodeTafzil_2"].Width = 70;
                Grid.Columns["dcCodeTafzil_3"].Width = 60;
                Grid.Columns["dcOrder"].Width = 40;
                Grid.Columns["ExplaneText"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Columns["ExplaneTafzil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid.Columns["dcCodeCertain"].AutoSizeMode = Grid.Columns["dcCodeTafzil_1"].AutoSizeMode
                    = Grid.Columns["dcCodeTafzil_2"].AutoSizeMode = Grid.Columns["dcCodeTafzil_3"].AutoSizeMode = Grid.Columns["ExplaneTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                DataGridViewColumn dgvAttachType = Grid.Columns["AttachTypeText"];
                DataGridViewColumn dgvCode = Grid.Columns["vcCodeAttach"];
                DataGridViewColumn dgvDate = Grid.Columns["dDateAttachPersian"];
                DataGridViewColumn dgvExplane = Grid.Columns["vcExplaneAttach"];
                DataGridViewColumn dgvExplaneTafzil = Grid.Columns["ExplaneTafzil_1"];

                // These columns show values derived from other data, so they stay read-only even
                // in edit mode.
                Grid.Columns["dcOrder"].ReadOnly = dgvExplaneTafzil.ReadOnly = dgvDate.ReadOnly = dgvExplane.ReadOnly = dgvCode.ReadOnly = dgvAttachType.ReadOnly = true;
                Grid.Columns["dcBedehKar"].DefaultCellStyle.Format = Grid.Columns["dcBesTankar"].DefaultCellStyle.Format = "N0";

                calculateSumBedAndBes();
                // Reads the width ExplaneText has reached and then fixes it, so the column stops
                // auto-sizing but keeps its current size.
                int iWidth = Grid.Columns["ExplaneText"].Width;
                Grid.Columns["ExplaneText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                Grid.Columns["ExplaneText"].Width = iWidth;
            }
            catch { }
            // Recomputes the layout once the columns are set up. The width-change handler below
            // does the same on every column resize.
            Grid_SizeChanged(null, null);
        }
        #endregion

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Grid_SizeChanged(null, null);
        }

        #region LockOrUnLock
        /// <summary>
        /// Returns true when the voucher is new, when the procedure returns no rows, or when its
        /// first cell is "1". Otherwise it informs the user, resets the form with New(true) and
        /// returns false.
        /// </summary>
        private bool LockOrUnLock(bool bLock)
        {
            if (_dcid > 0)
            {
                // The arguments are the lock flag (1 to lock, 0 to release), the current user id
                // and the voucher id. All three are integers.
                DataTable dt = new select()
                .selected_DataTable("EXECUTE Proc_Acc_Lock_Factor " + (bLock ? "1" : "0") + "," + ClsSyConstants.dcidUser.ToString() + "," + _dcid.ToString(), "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() != "1")
                    {
                        Message.ShowMessage(" این فاکتور در سیستم دیگری در حالت اصلاح است و شما اجازه اصلاح ندارید");
                        New(true);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Ends the current cell edit and the binding's row edit so that typed values reach dtBody.
        /// Any failure, such as having no current row, is ignored.
        /// </summary>
        private void Commit()
        {
            try
            {
                Grid.CurrentRow.DataGridView.EndEdit();
                Grid.EndEdit();
                ((CurrencyManager)Grid.BindingContext[Grid.DataSource, Grid.DataMember]).EndCurrentEdit();
            }
            catch { }
        }

        /// <summary>
        /// An emptied label shows a row of dots in place of blank text.
        /// </summary>
        private void Lable_TextChanged(object sender, EventArgs e)
        {
            if ((sender as Label).Text == "")
                (sender as Label).Text = "....................................";
        }

        /// <summary>
        /// An existing voucher is loaded and opened in the mode given by _bEdit. A new voucher
        /// starts in edit mode.
        /// </summary>
        private void frm_Acc_DocNew_Load(object sender, EventArgs e)
        {
            ClsEvents.SetFormSize(this, MdiParent);
            init();

            if (_dcid != -1)
            {
                load();
                ChangeEnable(_bEdit);
            }
            else
            {
                New(true);
                ChangeEnable(true);
            }

            // _bEdit only applies to the first load, so it is cleared afterwards.
            _bEdit = false;
        }


        //...........................................Attachment......................................

        private void btn_Add_Value_Click(object sender, EventArgs e)
        {
            // The attachment dialog is created once, with the voucher id known at that moment, and
            // reused on later clicks.
            if (frmAttachment == null)

                frmAttachment = new frmAttachment(_dcid, (int)clsConstant.EnuFormDomain.assFactorAcd, false);

            frmAttachment.ShowDialog();

            // The attachment count field shows the number of files listed in the dialog.
            txtdcCountAttach.Text = frmAttachment.fentenorAtachment_UserControl1.dtFiles.DefaultView.ToTable().Rows.Count.ToString();

        }


    }
}
