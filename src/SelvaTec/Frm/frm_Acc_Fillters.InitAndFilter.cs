/*
 * Prepares a multi-purpose accounting filter dialog and turns what the user enters into a filter
 * object. InitForm resets the condition combos and links the period picker to the two date boxes.
 * It then hides every GroupBox directly inside flowLayoutPanel1 and, according to _filterType,
 * shows only the panels that type needs, fills the combo lists it uses and, for the action types,
 * relabels the save button. FillPublicFillter later builds a fresh Cls_Acc_Fillter only from
 * panels that are still visible, so the visibility set in InitForm decides which inputs reach the
 * filter. bCheckHavePishNevis counts document headers of one domain type that match a
 * caller-supplied condition tail, and asks the user whether to go on when any are found.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using Message = ZARA.Message;

using FarsiLibrary.Win;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARAForm
    {
        void InitForm()
        {
            // Index 0 of the two condition-type combos falls through to the default branch in
            // FillPublicFillter, so by default no minimum or maximum amount is applied.
            cbo_bed_Or_bes_Gardesh.SelectedIndex = 0;
            cbo_bed_Or_bes_Monde.SelectedIndex = 0;
            cbo_Condition_Type_Gardesh.SelectedIndex = 0;
            cbo_Condition_Type_Monde.SelectedIndex = 0;
            // Binds the period picker to dFromDate and dToDate, the same controls whose
            // SelectedDateTime FillPublicFillter copies into dTimeStart and dTimeEnd.
            fentenorDatePeriodPicker2._mskStartDate = dFromDate;
            fentenorDatePeriodPicker2._mskEndDate = dToDate;
            // Gives the switch below a blank layout, so each case turns on only what it needs; a
            // filter type with no case of its own leaves every GroupBox hidden.
            foreach (System.Windows.Forms.Control item in flowLayoutPanel1.Controls)
            {
                if (item is GroupBox)
                {
                    item.Visible = false;
                }
            }
            
            // Most cases use chained assignment (a.Visible = b.Visible = ... = true), which gives
            // every panel in the chain the same value.
            switch (this._filterType)
            {


            #region------------ لیست و شرطخوردن اسناد با مانده و گردش

            case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    // chkShowLastGardesh is made visible here and in one other case, but
                    // FillPublicFillter copies its Checked value for every filter type.
                    pnlGeneral.Visible =
                    pnl_Certain.Visible =
                    pnldcCodeDoc.Visible =
                    pnlDate.Visible =
                    pnlGardesh.Visible =
                    pnlMonde.Visible =
                    pnlOtherFillters.Visible =
                    chkShowLastGardesh.Visible = true;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـتفصیل:
                    pnlTarazLevel.Visible =
                    pnl_Tafzil.Visible =
                    pnl_Certain.Visible =
                    pnlDate.Visible =
                    pnldcCodeDoc.Visible =
                    pnlOtherFillters.Visible =
                    pnlMonde.Visible = true;
                    // Setting SelectedIndex 3 requires cboTafzillSecond to already hold at least
                    // four items; with fewer, WinForms throws ArgumentOutOfRangeException.
                    cboTafzillFirst.SelectedIndex = 0;
                    cboTafzillSecond.SelectedIndex = 3;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    pnl_Tafzil.Visible =
                    pnlDate.Visible =
                    pnl_Certain.Visible =
                    pnlGardesh.Visible =
                    pnlMonde.Visible =
                    pnlOtherFillters.Visible =
                    pnldcCodeDoc.Visible =
                    chkShowLastGardesh.Visible = true;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـکلـمعین:
                    pnlNoteBook_Level.Visible =
                    pnlGeneral.Visible =
                    pnl_Tafzil.Visible =
                    pnldcCodeRefrenceDoc.Visible =
                    pnldcCodeDoc.Visible =
                    pnlDate.Visible = true;
                    // This later assignment overrides the chain above, so pnl_Tafzil ends up
                    // hidden for this type and FillPublicFillter ignores the Tafzil inputs.
                    pnl_Tafzil.Visible = false;
                    // Items are appended, and the order of the Add calls fixes what each
                    // SelectedIndex refers to; the same two combos get different lists in the
                    // other notebook cases.
                    cboNoteBook_Level.Items.Add("معین");
                    cboNoteBook_Level.Items.Add("کل");
                    cboNoteBook_Level.SelectedIndex = 0;

                    cboNoteBookTafkik.Items.Add("تفصیل");
                    cboNoteBookTafkik.Items.Add("گروه تفصیل");
                    cboNoteBookTafkik.Items.Add("سرجمع");
                    cboNoteBookTafkik.SelectedIndex = 0;
                    cboNoteBookTafkik.Visible = false;
                    lbCboNoteBook_1.Visible = false;
                    // The index first set to 0 ends as 2, the third item. Because the combo and
                    // its label are hidden, the user cannot change that choice for this type.
                    cboNoteBookTafkik.SelectedIndex = 2;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـتفصیل:
                    pnlNoteBook_Level.Visible =
                    pnlGeneral.Visible =
                    pnl_Tafzil.Visible =
                    pnldcCodeRefrenceDoc.Visible =
                    pnldcCodeDoc.Visible =
                    pnlDate.Visible = true;
                    // Here index 0 of cboNoteBook_Level is a different item from index 0 in the
                    // previous case, so code that reads the index must also check _filterType.
                    cboNoteBook_Level.Items.Add("تفصیل");
                    cboNoteBook_Level.Items.Add("گروه");
                    cboNoteBook_Level.SelectedIndex = 0;

                    cboNoteBookTafkik.Items.Add("معین");
                    cboNoteBookTafkik.Items.Add("کل");
                    cboNoteBookTafkik.Items.Add("سرجمع");
                    lbCboNoteBook_1.Text = "به تفکیک";
                    cboNoteBookTafkik.Visible = true;
                    lbCboNoteBook_1.Visible = true;
                    // The breakdown combo is visible for this type and starts on its third item.
                    cboNoteBookTafkik.SelectedIndex = 2;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه:
                    pnlNoteBook_Level.Visible =
                    pnl_Tafzil.Visible =
                    pnlDate.Visible = 
                    pnldcCodeDoc.Visible = true;

                    // Only the level combo is used here; the breakdown combo is hidden and gets no
                    // items.
                    cboNoteBook_Level.Items.Add("کل");
                    cboNoteBook_Level.Items.Add("تفصیل");
                    cboNoteBook_Level.SelectedIndex = 0;
                    cboNoteBookTafkik.Visible = false;
                    lbCboNoteBook_1.Visible = false;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.ادغام_اسناد:
                    // The close is attached to Shown, so it runs after the message, once the form
                    // is first displayed. The rest of this case still runs and configures the
                    // panels.
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    // The action types switch the save button to the Check kind and change its
                    // caption, so it no longer looks like a plain save.
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnldcCodeRefrenceDoc.Visible = true;
                    pnldcCodeDoc.Visible = true;
                    pnlDate.Visible = true;
                    // The target account panel is hidden while the target type panel is shown.
                    // Inside it, the type combo and its label are hidden and only
                    // btnSelectTargetDoc is offered.
                    pnlTargetAccontCode.Visible = false;
                    pnlTargetAccontType.Visible = true;
                    lbTargetDocType.Visible = false;
                    cboTargetDocType.Visible = false;
                    btnSelectTargetDoc.Visible = true;
                    pnlDeleteDoc.Visible = true;
                    pnldcCodeRefrenceDoc.Visible = true;
                    chkTargetDoc_CloseWithGardesh.Visible = false;

                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.بستنـحسابها:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnlDate.Visible =
                    pnl_Certain.Visible =
                    pnl_Tafzil.Visible =
                    pnlTargetAccontCode.Visible =
                    pnlTargetAccontType.Visible = true;
                    // The list holds a single item, so index 0 always selects it. The combo is
                    // hidden, so the target type is fixed for this filter type.
                    cboTargetDocType.Items.Add("بستن حسابها");
                    cboTargetDocType.SelectedIndex = 0;
                    cboTargetDocType.Visible = false;
                    lbTargetDocType.Visible = false;
                    chkTargetDoc_CloseWithGardesh.Visible = false;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.سندـاختتامیه :
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnlDate.Visible =
                    pnl_Certain.Visible =
                    pnl_Tafzil.Visible =
                    pnlTargetAccontCode.Visible =
                    pnlTargetAccontType.Visible = true;
                    cboTargetDocType.Items.Add("سند اختتامیه");
                    cboTargetDocType.SelectedIndex = 0;
                    cboTargetDocType.Visible = false;
                    lbTargetDocType.Visible = false;
                    // Of the cases in this method, only this one shows
                    // chkTargetDoc_CloseWithGardesh.
                    chkTargetDoc_CloseWithGardesh.Visible = true;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.سندـافتتاحیه:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnl_Tafzil.Visible = true;
                    pnl_Certain.Visible = true;
                    this.pnlTargetAccontCode.Visible = false;
                    this.cboTargetDocType.Visible = false;
                    this.lbTargetDocType.Visible = false;
                    // The collection box of the Tafzil panel is hidden while the panel itself is
                    // shown, leaving only the From/To range for input.
                    this.txt_Collection_Tafzill.Visible = false;
                    chkTargetDoc_CloseWithGardesh.Visible = false;
                    pnlTargetAccontType.Visible = true;
                    cboTargetDocType.Visible = false;
                    lbTargetDocType.Visible = false;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.انتقال_اسناد_سررسیددار:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnldcCodeDoc.Visible = true;
                    pnl_Certain.Visible = true;
                    pnl_Tafzil.Visible = true;
                    pnlTargetAccontCode.Visible = true;
                    pnlDate.Visible = true;
                    // Only the panel caption changes; the same dFromDate and dToDate still feed
                    // dTimeStart and dTimeEnd.
                    pnlDate.Text = "تاریخ سررسید";
                    this.cboTargetDocType.Visible = false;
                    this.lbTargetDocType.Visible = false;
                    this.txt_Collection_Tafzill.Visible = false;
                    chkTargetDoc_CloseWithGardesh.Visible = false;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.انتقال_اسناد_از_سال_مالی_قبل:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    pnldcCodeDoc.Visible = true;
                    pnldcCodeRefrenceDoc.Visible = true;
                    pnlDate.Visible = true;
                    break;
            // The three signature types share one configuration; they are the only cases that show
            // PnlIsOk.
            case frm_Acc_Fillters.Enu_Acc_FillterType.امضا_کنترل_کننده:
            case frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تایید_کننده:
            case frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تصویب_کننده:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    pnlDate.Visible = true;
                    pnl_Certain.Visible = false;
                    this.PnlIsOk.Visible = true;
                    pnldcCodeDoc.Visible = true;
                    pnldcCodeRefrenceDoc.Visible = true;
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.ثبت_نهایی:
            case frm_Acc_Fillters.Enu_Acc_FillterType.ثبت_معکوس:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Check;
                    this.btnSave.Text = "تایید";
                    // lbFromDate and dFromDate are set visible explicitly, in addition to the
                    // pnlDate panel that holds them.
                    pnlDate.Visible =
                    pnldcCodeDoc.Visible =
                    pnldcCodeRefrenceDoc.Visible =
                    lbFromDate.Visible = 
                    dFromDate.Visible = true;
                    break;
            // This is a listing type, so unlike the action cases above it has no closing check and
            // leaves the save button unchanged.
            case frm_Acc_Fillters.Enu_Acc_FillterType.لیست_اسناد_سررسیددار:
                    pnlPassOrNot.Visible=
                    pnl_Certain.Visible =
                    pnl_Tafzil.Visible =
                    pnldcCodeDoc.Visible =
                    pnldcCodeRefrenceDoc.Visible =
                    pnlDate.Visible =
                    pnlMabnayeMohasebe.Visible = true;
                    pnlDate.Text = "تاریخ سررسید";
                    break;
            // This is the only case that shows pnlExplaneSearch, and that panel must be visible
            // for FillPublicFillter to fill strExplain.
            case frm_Acc_Fillters.Enu_Acc_FillterType.جستجوی_اقلام_سند:
                    pnldcCodeDoc.Visible =
                    pnlDate.Visible =
                    pnl_Certain.Visible =
                    pnl_Tafzil.Visible =
                    pnlMonde.Visible = 
                    pnlExplaneSearch.Visible = true;
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.مرتب_سازی_شماره_اسناد:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    // The two sort types change the button caption but not its Kind, unlike the
                    // other action cases.
                    pnlDate.Visible =
                    pnltxtdcCodeFirst.Visible = true;
                    this.btnSave.Text = "تایید";
                    break;
            case frm_Acc_Fillters.Enu_Acc_FillterType.مرتب_سازی_عطف_اسناد:
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
                    {
                        Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                        this.Shown += (s, ev) => this.Close();
                    }
                    pnlDate.Visible =
                    pnltxtdcCodeFirst.Visible = true;
                    this.btnSave.Text = "تایید";
                    break;
            #endregion


            #region---------------لیست و شرطخوردن حسابهای مختلف

            // All these turnover types share one body. No code panels are shown, so
            // FillPublicFillter reads only the dates and the two amount conditions for them.
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشگاه_ها:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_انبار_ها:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_اشخاص:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشندگان:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_کالا_ها:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
                pnlDate.Visible = true;
                pnlMonde.Visible = true;
                pnlGardesh.Visible = true;
                cboTafzillFirst.SelectedIndex = 0;
                cboTafzillSecond.SelectedIndex = 3;
                break;
                
            // This type adds PnlAccontType with four account kinds in a fixed order; index 0 is
            // preselected.
            case frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص:
                PnlAccontType.Visible = true;
                pnlDate.Visible = true;
                pnlMonde.Visible = true;
                pnlGardesh.Visible = true;
                cboTafzillFirst.SelectedIndex = 0;
                cboTafzillSecond.SelectedIndex = 3;
                this.cboAccontType.Items.Add("مشتریان");
                this.cboAccontType.Items.Add("تامین کنندگان");
                this.cboAccontType.Items.Add("بانک‌ها");
                this.cboAccontType.Items.Add("صندوق‌ها");
                this.cboAccontType.SelectedIndex = 0;
                break;

            #endregion


            #region------------ گزارشات قانونی
           
            // Both combos of the legal reports panel are filled here, with their first item
            // preselected.
            case frm_Acc_Fillters.Enu_Acc_FillterType.گزارشات_قانونی :
                    pnlDate.Visible =
                    pnldcCodeDoc.Visible =
                    pnldcCodeRefrenceDoc.Visible =
                    pnlGanoni.Visible = true;

                    cboGhanooniCodeTyoe.Items.Add("کل");
                    cboGhanooniCodeTyoe.Items.Add("معین");
                    cboGhanooniCodeTyoe.SelectedIndex = 0;

                    cboGhanooniTime.Items.Add("روزانه");
                    cboGhanooniTime.Items.Add("ماهانه");
                    cboGhanooniTime.Items.Add("فصلی");
                    cboGhanooniTime.Items.Add("سرجمع");
                    cboGhanooniTime.SelectedIndex = 0;
                    break;
           
            #endregion

            }
        }
        /// <summary>
        /// Returns true when there is nothing to warn about or the user presses OK, and false when
        /// the user cancels the warning.
        /// </summary>
        bool bCheckHavePishNevis(string strWhere)
        {
            // strWhere is appended directly after "<> 1" with no separator, so it must begin with
            // a space and AND, as in " AND ...". The LEFT JOIN lets that condition test body
            // columns through adb, and DISTINCT over adh.* keeps a header with several body rows
            // from being counted more than once. ISNULL treats a null bDel as not deleted.
            string strSQL = @"SELECT distinct adh.* 
FROM   tbl_Acc_DocumentHeader adh 
LEFT JOIN tbl_Acc_DocumentBody adb ON adh.dcid=adb.dcidHeader 
WHERE  adh.dcidDomainType = 113 
       AND ISNULL(adh.bDel, 0) <> 1" + strWhere;

            Create_Properties.select csT = new Create_Properties.select();
            DataTable dt = csT.selected_DataTable(strSQL, "");

            // A null table or zero rows returns true without a prompt. Otherwise the row count
            // appears in the warning: with 3 matching headers the text shows (3), OK returns true,
            // and Cancel returns false.
            if (dt != null && dt.Rows.Count > 0)
            {
                if (Message.ShowMessage("در بازه اسناد انتخاب شده (" + dt.Rows.Count.ToString() + ") عدد سند پیشنویس وجود دارد که لحاظ نخواهد شد \n آیا ادامه می دهید؟", "", MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    return true;
                }
                else { return false; }
            }
            else { return true; }
        }

        /// <summary>
        /// A new object is created on every call, so nothing from an earlier run carries over.
        /// Fields whose panel is hidden keep the new object's defaults.
        /// </summary>
        void FillPublicFillter()
        {
            
            this.objFillter = new SelvaTec.Classes.Cls_Acc_Fillter();

            // For these three types each show flag is the inverse of its checkbox, so a checked
            // box excludes those documents. Every other type gets both flags true.
            if (_filterType == Enu_Acc_FillterType.ترازـکل_معین || _filterType == Enu_Acc_FillterType.عملکردـحسابـتفصیل || _filterType == Enu_Acc_FillterType.ترازـتفصیل)
            {
                this.objFillter.bShowBastanHesabha = !chkBastanHesabha.Checked;
                this.objFillter.bShowEkhtetamie = !chkEkhtetamie.Checked;
            }
            else
            {
                this.objFillter.bShowBastanHesabha = true;
                this.objFillter.bShowEkhtetamie = true;
            }
            this.objFillter.FillterType = _filterType;

            // Rule used by each code panel: a non-blank From is parsed, and a blank To copies From
            // (From "120" with an empty To gives 120 to 120). TryParse writes 0 on failure, so
            // "12a" becomes 0. The collection text is used only when From is blank.
            if (pnldcCodeRefrenceDoc.Visible)
            {
                if (this.txt_From_CodeRefrence.Text.Trim().Replace(" ", "") != "")
                {
                    long.TryParse(this.txt_From_CodeRefrence.Text, out this.objFillter.dcCodeRefrenceStart);
                    if (this.txt_To_CodeRefrence.Text.Trim().Replace(" ", "") != "")
                    {
                        long.TryParse(this.txt_To_CodeRefrence.Text, out this.objFillter.dcCodeRefrenceEnd);
                    }
                    else
                    {
                        this.objFillter.dcCodeRefrenceEnd = this.objFillter.dcCodeRefrenceStart;
                    }
                }
                else if (this.txt_Collection_CodeRefrence.Text.Trim().Replace(" ", "") != "")
                {
                    this.objFillter.strdcCodeRefrence = this.txt_Collection_CodeRefrence.Text;
                }
            }
            // Document codes follow the same From/To/collection rule as the reference codes above.
            if (this.pnldcCodeDoc.Visible)
            {
                if (this.txt_From_dcCode.Text.Trim().Replace(" ", "") != "")
                {
                    long.TryParse(this.txt_From_dcCode.Text, out this.objFillter.dcCodeStart);
                    if (this.txt_To_dcCode.Text.Trim().Replace(" ", "") != "")
                    {
                        long.TryParse(this.txt_To_dcCode.Text, out this.objFillter.dcCodeEnd);
                    }
                    else
                    {
                        this.objFillter.dcCodeEnd = this.objFillter.dcCodeStart;
                    }
                }
                else if (this.txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
                {
                    this.objFillter.strdcCode = this.txt_Collection_dcCode.Text;
                }
            }
            // Unlike the other code panels, the collection box here is checked in a separate if,
            // not an else, so a range and a collection can both be set.
            if (this.pnlGeneral.Visible)
            {
                if (this.txtGeneral_From.Text.Trim().Replace(" ", "") != "")
                {
                    long.TryParse(this.txtGeneral_From.Text, out this.objFillter.dcCodeGeneralStart);
                    if (this.txtGeneral_To.Text.Trim() != "")
                    {
                        long.TryParse(this.txtGeneral_To.Text, out this.objFillter.dcCodeGeneralEnd);
                    }
                    else
                    {
                        this.objFillter.dcCodeGeneralEnd = this.objFillter.dcCodeGeneralStart;
                    }
                }
                if (this.txtGeneralCollection.Text.Trim().Replace(" ", "") != "")
                {
                    this.objFillter.strdcCodeGeneral = this.txtGeneralCollection.Text;
                }
            }
            // Certain codes follow the same rule as the reference codes: the collection is taken
            // only when From is blank.
            if (this.pnl_Certain.Visible)
            {
                if (this.txtCertain_From.Text.Trim().Replace(" ", "") != "")
                {
                    long.TryParse(this.txtCertain_From.Text, out this.objFillter.dcCodeCertainStart);
                    if (this.txtCertain_To.Text.Trim() != "")
                    {
                        long.TryParse(this.txtCertain_To.Text, out this.objFillter.dcCodeCertainEnd);
                    }
                    else
                    {
                        this.objFillter.dcCodeCertainEnd = this.objFillter.dcCodeCertainStart;
                    }
                }
                else if (this.txtCertainCollection.Text.Trim().Replace(" ", "") != "")
                {
                    this.objFillter.strdcCodeCertain = this.txtCertainCollection.Text;
                }
            }
            // Tafzil codes follow the same rule as well.
            if (this.pnl_Tafzil.Visible)
            {
                if (this.txt_From_Tafzill.Text.Trim().Replace(" ", "") != "")
                {
                    long.TryParse(this.txt_From_Tafzill.Text, out this.objFillter.dcCodeTafsillStart);
                    if (this.txt_To_Tafzill.Text.Trim() != "")
                    {
                        long.TryParse(this.txt_To_Tafzill.Text, out this.objFillter.dcCodeTafsillEnd);
                    }
                    else
                    {
                        this.objFillter.dcCodeTafsillEnd = this.objFillter.dcCodeTafsillStart;
                    }
                }
                else if (this.txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
                {
                    this.objFillter.strdcCodeTafsill = this.txt_Collection_Tafzill.Text;
                }
            }
            // Dates are copied only when the date panel is visible; otherwise dTimeStart and
            // dTimeEnd keep the new object's defaults.
            if (this.pnlDate.Visible)
            {
                this.objFillter.dTimeStart= dFromDate.SelectedDateTime;
                this.objFillter.dTimeEnd = dToDate.SelectedDateTime;
            }
            // The index is read before the visibility check. A SelectedIndex of -1 (nothing
            // selected) also passes the < 3 test.
            int iBedOrBes = this.cbo_bed_Or_bes_Monde.SelectedIndex;
            if (this.pnlMonde.Visible && iBedOrBes < 3)
            {
                try
                {
                    // Condition type 1 sets only the minimum and 2 only the maximum, both from the
                    // From box; type 3 takes the minimum from From and the maximum from To. Commas
                    // are stripped first, so "1,250,000" becomes 1250000.
                    switch (cbo_Condition_Type_Monde.SelectedIndex)
                    {
                        case 1:
                            objFillter.dcMonde_MinValue = long.Parse(txt_Condition_Value_Monde_From.Text.Replace(",", ""));
                            break;
                        case 2:
                            objFillter.dcMonde_MaxValue = long.Parse(txt_Condition_Value_Monde_From.Text.Replace(",", ""));
                            break;
                        case 3:
                            objFillter.dcMonde_MinValue = long.Parse(txt_Condition_Value_Monde_From.Text.Replace(",", ""));
                            objFillter.dcMonde_MaxValue = long.Parse(txt_Condition_Value_Monde_To.Text.Replace(",", ""));
                            break;
                        default:
                            break;
                    }


                    // This assignment sits after the parses inside the try. Empty, non-numeric or
                    // overflowing text throws, is swallowed by the catch, and skips this line. A
                    // bound set before the failure stays: in case 3, a valid From with a bad To
                    // keeps MinValue.
                    this.objFillter.dcDomain_Monde_Bedbes = cbo_bed_Or_bes_Monde.SelectedIndex;
                }
                catch
                {

                }

            }
            else
            {
                // A hidden panel, or a debit/credit index of 3 or more, marks the balance
                // condition as unused with -1.
                this.objFillter.dcDomain_Monde_Bedbes = -1;
            }

            // Turnover uses the same rules as balance, except that a hidden panel leaves
            // dcDomain_Gardesh_BedBes untouched instead of setting it to -1.
            if (this.pnlGardesh.Visible)
            {
                iBedOrBes = this.cbo_bed_Or_bes_Gardesh.SelectedIndex;
                if (iBedOrBes < 3)
                {
                    try
                    {
                        switch (cbo_Condition_Type_Gardesh.SelectedIndex)
                        {
                            case 1:
                                objFillter.dcGardesh_MinValue = long.Parse(txt_Condition_Value_Gardesh_From.Text.Replace(",", ""));
                                break;
                            case 2:
                                objFillter.dcGardesh_MaxValue = long.Parse(txt_Condition_Value_Gardesh_From.Text.Replace(",", ""));
                                break;
                            case 3:
                                objFillter.dcGardesh_MinValue = long.Parse(txt_Condition_Value_Gardesh_From.Text.Replace(",", ""));
                                objFillter.dcGardesh_MaxValue = long.Parse(txt_Condition_Value_Gardesh_To.Text.Replace(",", ""));
                                break;
                            default:
                                break;
                        }
                        this.objFillter.dcDomain_Gardesh_BedBes = this.cbo_bed_Or_bes_Gardesh.SelectedIndex;
                    }
                    catch
                    {
                    }

                }
                else
                {
                    this.objFillter.dcDomain_Gardesh_BedBes = -1;
                }
            }

            // Only an exactly empty string is skipped, so whitespace-only text is copied into
            // strExplain.
            if (pnlExplaneSearch.Visible && !txtVcExplaneSearch.Text.Equals(""))
            {
                this.objFillter.strExplain = this.txtVcExplaneSearch.Text;
            }
            // This flag is copied whether or not its checkbox is visible for the current filter
            // type.
            this.objFillter.bShowLastGardesh = chkShowLastGardesh.Checked;
            
            // strFilterPersian is called last, after every field of objFillter has been set.
            strFilterPersian();
        }
    }
}
