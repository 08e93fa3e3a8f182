/*
 * Carries out the action chosen by _filterType when Save runs. SetRanges runs first. Most report
 * cases call FillPublicFillter to copy the form's inputs into the shared objFillter, then query
 * through it or through a raw SQL command. If a query returns nothing they show a message and
 * stop; otherwise they open a result form as an MDI child of this form's parent and pass
 * objFillter on. The other cases hand off to helpers, or, after an OK confirmation, copy documents
 * from the previous year's database.
 */
using System;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;
using Create_Properties.Class;
using System.Data;
using ZARA.Controls;
using SelnoLix.Cls;
using FarsiLibrary.Win.Controls;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARAForm
    {
        /// <summary>
        /// Each report case that finds no rows shows a message and returns at once, so the result
        /// form is only created when data exists.
        /// </summary>
        private void Save()
        {
            SetRanges();
            string strComand = "";
            // objselect runs the raw SQL strings built by the Create_sqlComand_ helpers and
            // returns their result as a DataTable.
            Create_Properties.select objselect = new Create_Properties.select();
            System.Data.DataTable dt;
            Enu_Acc_FillterType tmpEnum;
            switch (_filterType)
            {
                case Enu_Acc_FillterType.ترازـکل_معین:
                    FillPublicFillter();
                    // When the builder returns the marker string FalseForReporting, this branch
                    // runs no query, opens no form and shows nothing here.
                    strComand = Create_sqlComand_Certain();
                    if (strComand != "FalseForReporting")
                    {
                        dt = objselect.selected_DataTable(strComand);
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            Message.ShowMessage("هیچ حسابی یافت نشد");
                            return;
                        }
                        // The level comes from txtCertain_To plus txtCertainCollection with spaces
                        // removed. If either box holds text, the حساب level is used. If both are
                        // empty or hold only spaces, as in "" plus "  ", the result is empty and
                        // the کل level is used.
                        frm_Acc_Taraz_Az frmTaraz = new frm_Acc_Taraz_Az(_filterType, dt, objFillter, (((txtCertain_To.Text + txtCertainCollection.Text).Trim().Replace(" ","") != "")) ? cls_Acc_Taraz_Az.Enu_Taraz_Level.حساب : cls_Acc_Taraz_Az.Enu_Taraz_Level.کل);
                        frmTaraz.MdiParent = this.MdiParent;
                        frmTaraz.Show();
                    }
                    break;
                case Enu_Acc_FillterType.ترازـتفصیل:
                    FillPublicFillter();
                    // The combo indexes start at zero, so the first item becomes number 1. The
                    // same numbers are set again on the result form's objClsTaraz below.
                    objFillter.dcTaraz_Tafsill_FirstNumber = cboTafzillFirst.SelectedIndex + 1;
                    objFillter.dcTaraz_Tafsill_Second_Number = cboTafzillSecond.SelectedIndex + 1;

                    if (strComand != "FalseForReporting")
                    {
                        dt = objFillter.Execute_Proc_Acc_Get_Taraz_Tafsill();
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            Message.ShowMessage("هیچ حسابی یافت نشد");
                            return;
                        }
                        // This report always opens at the کل level, whatever was typed in the
                        // certain-code boxes.
                        frm_Acc_Taraz_Az frmTaraz = new frm_Acc_Taraz_Az(_filterType, dt, objFillter, cls_Acc_Taraz_Az.Enu_Taraz_Level.کل);
                        // The chkShowLastGardesh choice is passed to the result form after
                        // construction, so it must be set before Show.
                        frmTaraz.bShowLastGardesh = chkShowLastGardesh.Checked;
                        frmTaraz.objClsTaraz.dcTafzillFirstNumber = cboTafzillFirst.SelectedIndex + 1;
                        frmTaraz.objClsTaraz.dcTafzillSecundNumber = cboTafzillSecond.SelectedIndex + 1;
                        
                        frmTaraz.MdiParent = this.MdiParent;
                        frmTaraz.Show();
                    }
                    break;
                case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    FillPublicFillter();
                    // Only the first table of the returned DataSet is checked and shown, at the
                    // سرجمع level.
                    DataSet dsReport = objFillter.Execute_Taraz_AmalkardTafsill();
                    if (dsReport == null || dsReport.Tables[0].Rows.Count == 0)
                    {
                        Message.ShowMessage("هیچ سندی یافت نشد");
                        return;
                    }
                    frm_Acc_Taraz_Az frm_amalkard = new frm_Acc_Taraz_Az(_filterType, dsReport.Tables[0], objFillter, cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع);
                    frm_amalkard.bShowLastGardesh = chkShowLastGardesh.Checked;
                    frm_amalkard.MdiParent = this.MdiParent;
                    frm_amalkard.Show();
                    break;
                case Enu_Acc_FillterType.ادغام_اسناد:
                    MergDoc();
                    break;
                case Enu_Acc_FillterType.بستنـحسابها:
                // These three types share one helper, so _filterType is the only thing that
                // separates them.
                case Enu_Acc_FillterType.سندـاختتامیه:
                case Enu_Acc_FillterType.سندـافتتاحیه:
                    Closing_Ending_OpeningDoct();
                    break;
                case Enu_Acc_FillterType.انتقال_اسناد_سررسیددار:
                    // Nothing happens unless the user answers OK. Both target boxes must then hold
                    // text, and focus moves to the first empty one before returning.
                    if (Message.ShowMessage("آیا از انتقال اسناد سررسیددار اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (txtCertainTargetCode.Text == "")
                        {
                            Message.ShowMessage("لطفا حساب مقصد را انتخاب نمایید");
                            txtCertainTargetCode.Focus();
                            return;
                        }
                        if (txtTafsilTargetCode.Text == "")
                        {
                            Message.ShowMessage("لطفا تفصیل مقصد را انتخاب نمایید");
                            txtTafsilTargetCode.Focus();
                            return;
                        }
                        // The current database name is read from the registry and decrypted. The
                        // number after its underscore is used to name the previous year's
                        // database.
                        string old_year = CryptorEngine.Decrypt(ClsDbConfig.GetRegisterySoftWare(ClsConstants.DataBaseName), true, "ENCRYPTION_KEY_PLACEHOLDER");
                        int index = 0;
                        if (old_year.Contains("_"))
                        {
                            // Example: a name of X_5 gives index 4 and base X, so X_4 must exist
                            // or the transfer stops with an error.
                            index = int.Parse(old_year.Split('_')[1]) - 1;
                            old_year = old_year.Split('_')[0];
                            if (!ClsDbConfig.CheckExistDB(old_year + "_" + index))
                            {
                                Message.ShowMessage("بانک اطلاعاتی قبلی پیدا نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // With no underscore in the name, index stays 0 and the command targets
                        // base plus _0, and no existence check is made for it.
                        strComand = Create_sqlComand_Transport_DeuDateDoc(old_year + "_" + index);
                        dt = objselect.selected_DataTable(strComand);
                        // When the table has rows, the first cell is shown as the reference
                        // number the documents were moved to.
                        if (dt != null && dt.Rows.Count > 0)
                            Message.ShowMessage("اسناد سررسید دار با موفقیت به عطف " + dt.Rows[0][0].ToString() + " انتقال یافت");
                    }
                    break;
                case Enu_Acc_FillterType.انتقال_اسناد_از_سال_مالی_قبل:
                    if (Message.ShowMessage("آیا از انتقال اسناد از سال مالی گذشته اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Any failure in the transfer, including a bad database name or a query
                        // error, is caught and its message shown to the user.
                        try
                        {
                            // The previous database is derived the same way as in the due-date
                            // transfer: a current name of X_3 leads to X_2.
                            string last_year = CryptorEngine.Decrypt(ClsDbConfig.GetRegisterySoftWare(ClsConstants.DataBaseName), true, "ENCRYPTION_KEY_PLACEHOLDER");
                            int last_index = 0;
                            if (last_year.Contains("_"))
                            {
                                last_index = int.Parse(last_year.Split('_')[1]) - 1;
                                last_year = last_year.Split('_')[0];
                                if (!ClsDbConfig.CheckExistDB(last_year + "_" + last_index))
                                {
                                    Message.ShowMessage("بانک اطلاعاتی قبلی پیدا نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            // The whole derivation sits inside the try, so a suffix that int.Parse
                            // rejects ends up in the catch below.
                            strComand = Create_sqlComand_Transport_Doc(last_year + "_" + last_index);
                            dt = objselect.selected_DataTable(strComand);
                            // The command's closing select 1 comes back only when the copy was
                            // committed; a rolled-back copy returns no row and shows the error.
                            if (dt != null && dt.Rows.Count > 0)
                                Message.ShowMessage("اسناد با موفقیت انتقال یافت");
                            else
                                Message.ShowMessage("مشکلی در انتقال اسناد وجود دارد از وجود نداشتن عطف های سال گذشته در سال جاری اطمینان حاصل کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            // Only the exception's message text is shown, and Save then returns
                            // normally.
                            Message.ShowMessage(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                // All three signature types go to one helper, which receives no other argument
                // here.
                case Enu_Acc_FillterType.امضا_کنترل_کننده:
                case Enu_Acc_FillterType.امضا_تایید_کننده:
                case Enu_Acc_FillterType.امضا_تصویب_کننده:
                    SignatureDoc();
                    break;
                case Enu_Acc_FillterType.مرتب_سازی_شماره_اسناد:
                    SortdcCodeDoc();
                    break;
                case Enu_Acc_FillterType.مرتب_سازی_عطف_اسناد:
                    SortdcCodeRefrenceDoc();
                    break;
                case Enu_Acc_FillterType.ثبت_نهایی:
                    SabtNahae();
                    break;
                case Enu_Acc_FillterType.ثبت_معکوس:
                    SabtNahaee_Makoos();
                    break;
                case Enu_Acc_FillterType.لیست_اسناد_سررسیددار:
                    FillPublicFillter();
                    // The radio buttons map to the status code as follows: all gives 3, passed
                    // gives 1, and anything else gives 2.
                    int intdueDateStatus = 0;
                    if (rdoAllDeuDate.Checked)
                        intdueDateStatus = 3;
                    else if (rdoPassDeuDate.Checked)
                        intdueDateStatus = 1;
                    else
                        intdueDateStatus = 2;

                    // The second argument is true only when rdoMabnayeMohasebeCode is checked.
                    dt = objFillter.ExecuteGetDueDateDoclist(intdueDateStatus, rdoMabnayeMohasebeCode.Checked);

                    if (dt == null || dt.Rows.Count == 0)
                    {
                        Message.ShowMessage("هیچ سندی یافت نشد");
                        return;
                    }

                    frm_Acc_LstDocRow frmDocList = new frm_Acc_LstDocRow(Enu_Acc_FillterType.لیست_اسناد_سررسیددار, dt, objFillter);

                    // The title depends on rdoDueDateNotPass alone, so choosing all or passed both
                    // give the second title.
                    if (rdoDueDateNotPass.Checked)
                        frmDocList.Text = "لیست اسناد پاس نشده";
                    else
                        frmDocList.Text = "لیست اسناد پاس شده";

                    frmDocList.MdiParent = this.MdiParent;
                    frmDocList.Show();

                    break;
                case Enu_Acc_FillterType.جستجوی_اقلام_سند:
                    FillPublicFillter();
                    // _bDeletedDoc is passed to the search, and the result form is given null
                    // instead of objFillter.
                    dt = objFillter.Execute_Proc_Acc_SearchInDocBody(_bDeletedDoc);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        Message.ShowMessage("هیچ سندی یافت نشد");
                        return;
                    }
                    frm_Acc_LstDocRow frmDocSearch = new frm_Acc_LstDocRow(Enu_Acc_FillterType.جستجوی_اقلام_سند, dt, null);
                    frmDocSearch.Text = "جستجو اسناد";
                    frmDocSearch.MdiParent = this.MdiParent;
                    frmDocSearch.Show();
                    break;
                case Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص:
                case Enu_Acc_FillterType.گردش_حساب_اشخاص:
                case Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
                case Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
                case Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
                case Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
                case Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
                case Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
                case Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
                case Enu_Acc_FillterType.گردش_حساب_فروشگاه_ها:
                case Enu_Acc_FillterType.گردش_حساب_انبار_ها:
                case Enu_Acc_FillterType.گردش_حساب_فروشندگان:
                case Enu_Acc_FillterType.گردش_حساب_کالا_ها:
                case Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
                    FillPublicFillter();
                    // For the specific account types, tmpEnum keeps the chosen type. Only the
                    // combined type is remapped from the combo.
                    tmpEnum = _filterType;
                    // Combo indexes 0 to 5 map to specific types. Any other index, including -1
                    // when nothing is selected, leaves tmpEnum as the combined type.
                    if (_filterType == Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص)
                        switch (cboAccontType.SelectedIndex)
                        {
                            case 0:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_اشخاص;
                                break;
                            case 1:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان;
                                break;
                            case 2:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه;
                                break;
                            case 3:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه;
                                break;
                            case 4:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_هزینه_ها;
                                break;
                            case 5:
                                tmpEnum = Enu_Acc_FillterType.گردش_حساب_درآمدها;
                                break;

                        }
                    // For the bank and cash types, the single certain code and both ends of the
                    // range are all set to one code from the template. If that lookup fails, the
                    // exception is ignored and the range left by FillPublicFillter stays in place.
                    if (tmpEnum == Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه)
                        try
                        {
                            objFillter.dcCodeCertain = objFillter.dcCodeCertainStart = objFillter.dcCodeCertainEnd = ClsAcc.GetCodeCertainFromShablon(ClsAcc.enuObjectTypeForRemaindAcc.گردش_تک_بانک_کسان, 0);
                        }
                        catch { }
                    else if (tmpEnum == Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه)
                        try
                        {
                            objFillter.dcCodeCertain = objFillter.dcCodeCertainStart = objFillter.dcCodeCertainEnd = ClsAcc.GetCodeCertainFromShablon(ClsAcc.enuObjectTypeForRemaindAcc.گردش_تک_صندوق_کسان, 0);
                        }
                        catch { }

                    // The query runs with the resolved type in objFillter.FillterType, while the
                    // result form below still receives the original _filterType.
                    objFillter.FillterType = tmpEnum;
                    DataSet ds;

                    // This uses the same query method as the detail performance report, which is
                    // told apart by the FillterType set just above.
                    ds = objFillter.Execute_Taraz_AmalkardTafsill();
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        Message.ShowMessage("هیچ سندی یافت نشد");
                        return;
                    }
                    // The detail rows are shown at the سرجمع level, and the form receives the
                    // objFillter whose FillterType was replaced above.
                    frm_Acc_Taraz_Az frm_amalkardOrdering = new frm_Acc_Taraz_Az(_filterType, ds.Tables[0], objFillter, cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع);
                    frm_amalkardOrdering.bShowLastGardesh = chkShowLastGardesh.Checked;
                    frm_amalkardOrdering.MdiParent = this.MdiParent;
                    frm_amalkardOrdering.Show();
                    break;
                case Enu_Acc_FillterType.گزارشات_قانونی:
                    // FillPublicFillter must run before GozareshGhanooni, because that method
                    // hands objFillter to the notebook class.
                    FillPublicFillter();
                    GozareshGhanooni();
                    break;
            }
        }
        /// <summary>
        /// Builds the ghanooni report from the options on the form and sends it straight to the
        /// print routine, without opening a result form.
        /// </summary>
        private void GozareshGhanooni()
        {
            Cls_Acc_NoteBook objClsAcc_NoteBook = new Cls_Acc_NoteBook();
            objClsAcc_NoteBook.objFilter = objFillter;
            // The time combo index is passed as it is. The code-type option becomes true only for
            // index 1, and the custom number is cast to int.
            System.Data.DataSet ds = objClsAcc_NoteBook.GetGhanooniReport(cboGhanooniTime.SelectedIndex, cboGhanooniCodeTyoe.SelectedIndex == 1, chkGhanooniSort.Checked, (int)txtGhanoniCustomNumber.Value);
            // Time option 3 overwrites every row's date with the entered document date. The loop
            // only runs when a DataSet came back.
            if (ds != null && cboGhanooniTime.SelectedIndex == 3)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    dr["dDate"] = txtGhanooniDocDate.Text;

            // When the report returns null, nothing is printed and no message is shown.
            // ClsPrint.bDesigner decides the first print argument.
            if (ds != null)
                ClsPrint.Print_WithNumber(ClsPrint.bDesigner, ds, (int)Cls_Acc_SyConstants.enuPrint.چاپ_دفتر_در_فرمت_4, "", false);
        }
    }
}
