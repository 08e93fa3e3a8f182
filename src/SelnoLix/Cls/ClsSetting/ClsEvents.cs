/*
 * Maps each enuForms member to a click handler that builds the matching screen and shows it as a
 * child of the main MDI window. FillEvents returns the handler without creating any form. Open
 * wraps a factory so that the form is constructed only when the handler runs, and a fresh instance
 * is built on every run. Only the permissions entry reads the main window's current state, its
 * active child, before opening. SetFormSize is static and stands apart from the mapping.
 */
using System;
using System.Windows.Forms;
using static SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker;

namespace SelnoLix.Cls.ClsSetting
{
    /// <summary>
    /// Joins each catalogue member (ClsForm_MenuMaker.enuForms) to the screen it opens under the
    /// main window.
    /// </summary>
    public class ClsEvents
    {
        /// <summary>
        /// Every opened screen is parented to this window; OpenPermissions also reads its active
        /// child and casts it to MelteZo.Main.
        /// </summary>
        private Form frmMDIParent;

        /// <summary>
        /// Only the main window is kept; each handler later assigns it as MdiParent, so it must not
        /// be null.
        /// </summary>
        public ClsEvents(object sender, Form frmMDIParent, object e)
        {
            this.frmMDIParent = frmMDIParent;
        }

        /// <summary>
        /// The handler that opens the member's screen as an MDI child of the main window, or null
        /// when the screen is in no file of the program. One case line a screen.
        /// </summary>
        public EventHandler FillEvents(object sender, enuForms enu)
        {
            // Every case returns at once, so there is no fall-through; a null result means there
            // is nothing to attach.
            switch (enu)
            {
                // A method group rather than Open, because it must look at the active child when
                // clicked, not when the mapping is built.
                case enuForms.تعیین_سطوح_دسترسی: return OpenPermissions;
                case enuForms.لیست_گروههای_کاربری: return Open(() => new MelteZo.GUI.frmRoleGrid());
                // SMS.SendVariables.domain is read inside the lambda, so its value at click time
                // is the one passed.
                case enuForms.باشگاه_تنظیمات_پنل_پیامک: return Open(() => new SMS.frmPanelSms(SMS.SendVariables.domain));
                case enuForms.طراحی_داشبورد_هوش_تجاری: return Open(() => new Drarivo.Bpms.BI.FrmMainDesign_New());
                case enuForms.نمایش_داشبورد_هوش_تجاری: return Open(() => new Drarivo.Bpms.BI.FrmPresentBIWin8());
                // These two members open the same grid with no arguments.
                case enuForms.کارتابل_اداری: return Open(() => new RalroLor.GUI.frmKartabl_LetterGrid());
                case enuForms.کارتابل: return Open(() => new RalroLor.GUI.frmKartabl_LetterGrid());
                case enuForms.باشگاه_لیست_تماسها: return Open(() => new Phonebook.GUI.frmCommunicationGrid());
                case enuForms.گزارش_تماس_ها: return Open(() => new Phonebook.GUI.FrmCommunicationReports());
                case enuForms.رانندگان_تنظیمات: return Open(() => new CydaDor.frmDirverSetting());
                // Each of frm_Trs_Fund, frm_Trs_ChequeSet and frm_Trs_Project is given 0.
                case enuForms.خزانه_داری_تعریف_صندوق_ها: return Open(() => new ElvoZa.Frm.frm_Trs_Fund(0));
                case enuForms.خزانه_داری_تعریف_حساب_ها: return Open(() => new ElvoZa.Frm.frm_trs_BankAccountsList());
                case enuForms.خزانه_داری_تعریف_دسته_چک: return Open(() => new ElvoZa.Frm.frm_Trs_ChequeSet(0));
                case enuForms.خزانه_داری_تعریف_بابت: return Open(() => new ElvoZa.Frm.frm_Trs_BabatList());
                case enuForms.خزانه_داری_تعریف_پروژه: return Open(() => new ElvoZa.Frm.frm_Trs_Project(0));
                // Three members share Frm_Trs_NewPayment and differ only in OprationType. The
                // object initializer sets it after the constructor has run, so the constructor
                // cannot see it.
                case enuForms.خزانه_داری_عملیات_پرداخت: return Open(() => new ElvoZa.Frm.Frm_Trs_NewPayment { OprationType = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_پرداخت });
                case enuForms.خزانه_داری_عملیات_دریافت: return Open(() => new ElvoZa.Frm.Frm_Trs_NewPayment { OprationType = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_دریافت });
                case enuForms.خزانه_داری_عملیات_نقل_و_انتقال: return Open(() => new ElvoZa.Frm.Frm_Trs_NewPayment { OprationType = ElvoZa.Cls.clsSyConstants.OprationTypes.عملیات_نقل_و_انتقال });
                case enuForms.خزانه_داری_گزارش_چکهای_صادره: return Open(() => new ElvoZa.Frm.frm_Trs_Report2());
                // FrmSettingTashilat gets 0 here and 1, 2 and 3 in the next three cases.
                case enuForms.تعریف_پلکان_باشگاه_مشتریان: return Open(() => new CydeZo.FrmSettingTashilat(0));
                case enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_1_باشگاه_مشتریان: return Open(() => new CydeZo.FrmSettingTashilat(1));
                case enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_2_باشگاه_مشتریان: return Open(() => new CydeZo.FrmSettingTashilat(2));
                case enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_3_باشگاه_مشتریان: return Open(() => new CydeZo.FrmSettingTashilat(3));
                case enuForms.باشگاه_مشتریان_سناریو_تسهیلات_ردیفی_کالا: return Open(() => new CydeZo.Form.Gift.FrmKalaSettingHeaderlst());
                case enuForms.باشگاه_تنظیمات_سرور_پیامک: return Open(() => new CydeZo.Form.Setting.frmSMSSetting());
                case enuForms.باشگاه_مشتریان_ارسال_پیام_انبوه: return Open(() => new DorriLor.Frm.FrmSendSms());
                case enuForms.باشگاه_لیست_پیامهای_دریافتی: return Open(() => new DorriLor.Frm.FrmInbox());
                case enuForms.باشگاه_مشتریان_ساخت_پیام: return Open(() => new CydeZo.FrmMessages());
                // FrmRecivers is given null.
                case enuForms.باشگاه_جستجوی_پیشرفته: return Open(() => new CydeZo.Form.FrmRecivers(null));
                // Both arguments are strings: "-1" and empty.
                case enuForms.باشگاه_نظرسنجی_آفلاین: return Open(() => new Polls.Forms.frm_AddEditGroups("-1", ""));
                case enuForms.حقوق_دستمزد_لیست_دوره_ها: return Open(() => new IxviRa.frm.frmPeriodLst());
                case enuForms.حقوق_دستمزد_ثبت_کارکرد: return Open(() => new IxviRa.frm.frmPersonelFonction(0));
                // The same FrmBenefits, given 0 and a different EnuConstants member in each of
                // these two cases.
                case enuForms.حقوق_دستمزد_مزایای_دائم: return Open(() => new IxviRa.FrmBenefits(0, IxviRa.cls.ClsConstants.EnuConstants.مزایای_دائم));
                case enuForms.حقوق_دستمزد_مزایای_موقت: return Open(() => new IxviRa.FrmBenefits(0, IxviRa.cls.ClsConstants.EnuConstants.مزایای_موقت));
                case enuForms.حقوق_دستمزد_کسور: return Open(() => new IxviRa.frm.FrmInstallmentDeductionLst());
                // Four members share FrmPayRolRpt and differ only in the EnuPrints value.
                case enuForms.حقوق_دستمزد_گزارش_فیش_حقوقی: return Open(() => new IxviRa.frmReports.FrmPayRolRpt(IxviRa.cls.ClsConstants.EnuPrints.فیش_حقوقی));
                case enuForms.حقوق_دستمزد_گزارش_لیستهای_حقوقی: return Open(() => new IxviRa.frmReports.FrmPayRolRpt(IxviRa.cls.ClsConstants.EnuPrints.لیست_حقوقی));
                case enuForms.حقوق_دستمزد_گزارش_مزایا: return Open(() => new IxviRa.frmReports.FrmPayRolRpt(IxviRa.cls.ClsConstants.EnuPrints.گزارش_مزایا));
                case enuForms.حقوق_دستمزد_گزارش_کسور: return Open(() => new IxviRa.frmReports.FrmPayRolRpt(IxviRa.cls.ClsConstants.EnuPrints.گزارش_کسور));
                // Guid.Empty is passed to both FrmFormula and FrmProduction.
                case enuForms.تولید_فرمول_جدید: return Open(() => new EvlaTra.Forms.FrmFormula(Guid.Empty));
                case enuForms.تولید_عملیات_تولید_جدید: return Open(() => new EvlaTra.Forms.FrmProduction(Guid.Empty));
                // These two members open the same frm_ReportCostOfGoods.
                case enuForms.گزارش_بهای_تمام_شده_مهام: return Open(() => new EvlaTra.Forms.frm_ReportCostOfGoods());
                case enuForms.تولید_گزارش_تولیدات: return Open(() => new EvlaTra.Forms.frm_ReportCostOfGoods());
                case enuForms.تولید_گزارش_مانده_خط_تولید: return Open(() => new EvlaTra.Forms.frm_Report_RemainInProduction());
                // One FrmStock class serves both lists, chosen by the enuConstant argument.
                case enuForms.لیست_فروشگاه: return Open(() => new SelnoLix.Frm.Stock.FrmStock(SelnoLix.Cls.ClsSyConstants.enuConstant.فروشگاه));
                case enuForms.لیست_انبارها: return Open(() => new SelnoLix.Frm.Stock.FrmStock(SelnoLix.Cls.ClsSyConstants.enuConstant.انبار));
                case enuForms.لیست_اشخاص: return Open(() => new SelnoLix.Frm.FrmClientList(false));
                case enuForms.لیست_تامین_کننده: return Open(() => new SelnoLix.Frm.FrmLstProvider(false, "", true));
                // vcServerName_Database is read when the handler runs, not when FillEvents is
                // called.
                case enuForms.تعریف_گروه_کالا: return Open(() => new SelnoLix.Frm.FrmlstDic(SelnoLix.Cls.ClsSyConstants.enuConstant.گروه, 0, SelnoLix.Cls.ClsSyConstants.vcServerName_Database));
                case enuForms.تعریف_واحد_کالا: return Open(() => new SelnoLix.Frm.FrmlstDic(SelnoLix.Cls.ClsSyConstants.enuConstant.واحد, 0, SelnoLix.Cls.ClsSyConstants.vcServerName_Database));
                // FrmUpdate_DynamicAVG is given null.
                case enuForms.انبار_بروزکردن_میانگین_متحرک: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmUpdate_DynamicAVG(null));
                // From here to 474 the cases come in pairs. FrmIn_Out_Header gets -1, an enuIN_Out
                // kind and enuSave.موقت, and FrmIn_OutLst gets the same kind with false, 0 and 0.
                case enuForms.رسید_انبار: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_انبار, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_رسید_انبار: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_انبار, false, 0, 0));
                case enuForms.برگشت_از_رسید: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_رسید, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_برگشت_از_رسیدها: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_رسید, false, 0, 0));
                case enuForms.نقل_و_انتقال_جدید: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_نقل_و_انتقال: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال, false, 0, 0));
                case enuForms.حواله_به_فروشگاه: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_فروشگاه, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_حواله_به_فروشگاه: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_فروشگاه, false, 0, 0));
                case enuForms.برگشت_از_فروشگاه: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_فروشگاه, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_برگشت_از_فروشگاه: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_فروشگاه, false, 0, 0));
                case enuForms.نقل_انتقال_فروشگاهی: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_نقل_و_انتقال_فروشگاهی: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی, false, 0, 0));
                case enuForms.حواله_به_تولید: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_تولید, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_حواله_به_تولید: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_تولید, false, 0, 0));
                case enuForms.برگشت_از_تولید: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_تولید, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_برگشت_از_تولید: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_تولید, false, 0, 0));
                // This pair passes enuIN_Out.رسید_تولید, whose name differs from the enuForms
                // members.
                case enuForms.رسید_از_تولید: return Open(() => new SelnoLix.Frm.FrmIn_Out_Header(-1, SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_تولید, SelnoLix.Cls.ClsSyConstants.enuSave.موقت));
                case enuForms.لیست_رسیداز_تولیدها: return Open(() => new SelnoLix.Frm.FrmIn_OutLst(SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_تولید, false, 0, 0));
                // One FrmReverseSave class: no argument here, and 1 in the next case.
                case enuForms.ثبت_معکوس: return Open(() => new SelnoLix.Frm.FrmReverseSave());
                case enuForms.ریالی_کردن_گروهی: return Open(() => new SelnoLix.Frm.FrmReverseSave(1));
                case enuForms.ردیف_کردن_فرم_ها: return Open(() => new SelnoLix.Frm.Kala.FrmOrderNumberOfForms());
                case enuForms.افزودن_لیست_کدهای__خارجی: return Open(() => new SelnoLix.Frm.FrmBase_KalaBarcode());
                case enuForms.لیست_کدهای_خارجی: return Open(() => new SelnoLix.Frm.Kala.FrmlstOladKalaToNew());
                case enuForms.تنظیمات: return Open(() => new SelnoLix.Frm.FrmSettingDBServer());
                // One FrmCloseFactor class: false here and true in the next case.
                case enuForms.بستن_فاکتورها: return Open(() => new SelnoLix.Frm.Setting.FrmCloseFactor(false));
                case enuForms.باز_کردن_فاکتورهای_فروش: return Open(() => new SelnoLix.Frm.Setting.FrmCloseFactor(true));
                case enuForms.تعریف_پوز_بانکی: return Open(() => new SelnoLix.Frm.FrmCard(false, 0));
                case enuForms.انبار_عملیات_انبارگردانی: return Open(() => new SelnoLix.Frm.Stock.FrmOPerationStock());
                case enuForms.فعال_غیرفعال_کردن_کالاها: return Open(() => new SelnoLix.Frm.Kala.FrmEnableDisableKala());
                case enuForms.دپارتمان_کالا: return Open(() => new SelnoLix.Frm.Kala.frmDepartmentLst());
                case enuForms.گزارش_کدهای_تخفیف_دار: return Open(() => new SelnoLix.Frm.CRM.Report.FrmReportDiscountCode());
                case enuForms.گزارشات_انبار_پیشرفت_فروش_فاکتور_خرید: return Open(() => new SelnoLix.Frm.Stock.Report.FrmProgressBuyFactors());
                // Frm_Acc_CodingTree gets a different Enu_Taraz_Level in each of these two cases.
                case enuForms.حسابداری_گروه_بندی_حسابهای_کل_و__معین: return Open(() => new SelvaTec.Frm.Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین));
                case enuForms.حسابداری_گروه_بندی_حسابهای_تفصیل: return Open(() => new SelvaTec.Frm.Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل));
                case enuForms.حسابداری_لیست_مجموعه_ها: return Open(() => new SelvaTec.Frm.frm_Acc_CollectionLst(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع, false));
                // Three members share frm_Acc_NoteBook_All with null and an Enu_Acc_FillterType
                // cast to int.
                case enuForms.حسابداری_دفترـکلـمعین: return Open(() => new SelvaTec.Frm.frm_Acc_NoteBook_All(null, (int)SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.دفترـکلـمعین));
                case enuForms.حسابداری_دفترـتفصیل: return Open(() => new SelvaTec.Frm.frm_Acc_NoteBook_All(null, (int)SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.دفترـتفصیل));
                case enuForms.حسابداری_دفترـروزنامه: return Open(() => new SelvaTec.Frm.frm_Acc_NoteBook_All(null, (int)SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.دفترـروزنامه));
                case enuForms.حسابداری_شابلون: return Open(() => new SelvaTec.Frm.frm_Acc_Main_Shablon());
                // DateTime.Today is read when the handler runs, so the date is the day of the
                // click.
                case enuForms.بستن_سال_مالی: return Open(() => new SelvaTec.Frm.Frm_Acc_CheckDataBeforCloseYear(SelvaTec.Frm.Frm_Acc_CheckDataBeforCloseYear.enuErrType.چک_لیست_موارد_مهم_قبل_از_بستن_سال_مالی, DateTime.Today));
                case enuForms.حسابداری_تنظیمات: return Open(() => new SelvaTec.Frm.frm_Acc_Configs());
                case enuForms.حسابداری_ورودی_اکسل_کدینگ_کل_و_معین: return Open(() => new SelvaTec.Frm.frm_Acc_CodingExcelInput());
                case enuForms.حسابداری_جابجایی_حسابها: return Open(() => new SelvaTec.Frm.frm_Acc_ReplaceCode());
                case enuForms.حسابداری_تعیین_دسترسی_به_کدینگ_حسابداری: return Open(() => new SelvaTec.Frm.frm_Acc_SetUserAccessToCoding());
                case enuForms.حسابداری_لیست_حواله_ها: return Open(() => new SelvaTec.Frm.frm_Acc_HavaleHesabLst());
                case enuForms.حسابداری_حواله_جدید: return Open(() => new SelvaTec.Frm.frm_Acc_HavaleHesab());
                // frm_Acc_DocNew is given -1.
                case enuForms.حسابداری_سند_جدید: return Open(() => new SelvaTec.Frm.frm_Acc_DocNew(-1));
                // The same frm_Acc_DocList; only its second flag differs in the next case.
                case enuForms.حسابداری_لیست_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_DocList(false, false));
                case enuForms.حسابداری_لیست_اسناد_حذف_شده: return Open(() => new SelvaTec.Frm.frm_Acc_DocList(false, true));
                // From here to 538 each member opens frm_Acc_Fillters with one
                // Enu_Acc_FillterType. Some type names differ from the enuForms names, as in 515,
                // 520, 521, 535 and 537.
                case enuForms.حسابداری_ترازـکل: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین));
                case enuForms.حسابداری_ترازـتفصیل: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ترازـتفصیل));
                case enuForms.حسابداری_عملکردـحسابـتفصیل: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل));
                case enuForms.حسابداری_بستنـحسابها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.بستنـحسابها));
                case enuForms.حسابداری_سندـاختتامیه: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.سندـاختتامیه));
                case enuForms.حسابداری_سندـافتتاحیه: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.سندـافتتاحیه));
                case enuForms.حسابداری_انتقال_اسناد_سررسیددار: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.انتقال_اسناد_سررسیددار));
                case enuForms.حسابداری_لیست_اسناد_سررسیددار: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.لیست_اسناد_سررسیددار));
                case enuForms.حسابداری_ادغام_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ادغام_اسناد));
                case enuForms.حسابداری_جستجوی_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.جستجوی_اقلام_سند));
                case enuForms.حسابداری_مرتب_سازی_شماره_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.مرتب_سازی_شماره_اسناد));
                case enuForms.حسابداری_امضا_گروهی_اسناد_تایید_کننده: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تایید_کننده));
                case enuForms.حسابداری_امضا_گروهی_اسناد_کنترل_کننده: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.امضا_کنترل_کننده));
                case enuForms.حسابداری_امضا_گروهی_اسناد_تصویب_کننده: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.امضا_تصویب_کننده));
                case enuForms.حسابداری_ثبت_دائم_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ثبت_نهایی));
                case enuForms.حسابداری_برگشت_ثبت_دائم_اسناد: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ثبت_معکوس));
                case enuForms.حسابداری_گردش_حساب_فروشگاه_ها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشگاه_ها));
                case enuForms.حسابداری_گردش_حساب_انبار_ها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_انبار_ها));
                case enuForms.حسابداری_گردش_حساب_صندوق_های_فروش: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش));
                case enuForms.حسابداری_گردش_حساب_بانک_های_فروش: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش));
                case enuForms.حسابداری_گردش_حساب_صندوق_ها_خزانه: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه));
                case enuForms.حسابداری_گردش_حساب_بانک_ها_خزانه: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه));
                case enuForms.حسابداری_گردش_حساب_اشخاص: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_اشخاص));
                case enuForms.حسابداری_گردش_حساب_تامین_کنندگان: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان));
                case enuForms.حسابداری_گردش_حساب_فروشندگان: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشندگان));
                case enuForms.حسابداری_گردش_حساب_مراکز_هزینه: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه));
                case enuForms.حسابداری_گردش_حساب_شناسنامه_ها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها));
                case enuForms.حسابداری_گردش_حساب_سازمان_ها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_سازمان_ها));
                case enuForms.حسابداری_گردش_حساب_کالا_ها: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_کالا_ها));
                case enuForms.حسابداری_انتقال_اسناد_از_سال_مالی_گذشته: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.انتقال_اسناد_از_سال_مالی_قبل));
                case enuForms.حسابداری_مرتب_سازی_عطف: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.مرتب_سازی_عطف_اسناد));
                case enuForms.حسابداری_گردش_حساب_بافیلتر_نوع_حساب: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص));
                case enuForms.حسابداری_گزارشات_قانونی: return Open(() => new SelvaTec.Frm.frm_Acc_Fillters(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گزارشات_قانونی));
                // Four members share FrmSaveSaleNew with -1 and differ only in enuSaleOrBackSale.
                case enuForms.فاکتور_فروش_جدید: return Open(() => new SelnoLix.Frm.FrmSale.FrmSaveSaleNew(-1, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش));
                case enuForms.برگشت_از_فروش: return Open(() => new SelnoLix.Frm.FrmSale.FrmSaveSaleNew(-1, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش));
                case enuForms.فروش_عمده: return Open(() => new SelnoLix.Frm.FrmSale.FrmSaveSaleNew(-1, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده));
                case enuForms.برگشت_از_فروش_عمده: return Open(() => new SelnoLix.Frm.FrmSale.FrmSaveSaleNew(-1, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده));
                case enuForms.قیمت_گذاری_کالاها: return Open(() => new SelnoLix.Frm.FrmSale.FrmSaleKalaPriceHeader());
                case enuForms.باشگاه_مشتریان_کدهای_تخفیف_دار: return Open(() => new SelnoLix.Frm.FrmSale.FrmDiscountCodeHeaderlst());
                // Three members share FrmSendSalesToACC and differ only in enuTypeForm.
                case enuForms.حسابداری_ارسال_فروش_به_مالی: return Open(() => new SelnoLix.Frm.FrmSale.FrmSendSalesToACC(SelnoLix.Frm.FrmSale.FrmSendSalesToACC.enuTypeForm.ارسال_فروش_به_مالی));
                case enuForms.حسابداری_ارسال_بهای_تمام_شده_فروش_به_مالی: return Open(() => new SelnoLix.Frm.FrmSale.FrmSendSalesToACC(SelnoLix.Frm.FrmSale.FrmSendSalesToACC.enuTypeForm.ارسال_بهای_تمام_شده_به_مالی));
                case enuForms.حسابداری_ارسال_اسناد_انبار_به_مالی: return Open(() => new SelnoLix.Frm.FrmSale.FrmSendSalesToACC(SelnoLix.Frm.FrmSale.FrmSendSalesToACC.enuTypeForm.ارسال_انبار_به_مالی));
                // From here to 557, ten members share FrmReportSaleByBuyPrice and differ only in
                // frmkindReport.
                case enuForms.گزارش_فروش_به_قیمت_خرید: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.فروش_یه_قیمت_خرید));
                case enuForms.گزارش_سود_زیان_فروشگاه_براساس_تعداد_فروش: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.سودوزیان_فروشگاه));
                case enuForms.گزارش_سود_زیان_فروشگاه_براساس_موجودی: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.سودوزیان_موجودی_کالا));
                case enuForms.گزارش_مقایسه_ای_فروش: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.مقایسه_ای_فروش));
                case enuForms.گزارش_فروش_فوق_العاده_اتحادیه: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.فروش_فوق_العاده_اتحادیه));
                case enuForms.گزارش_نحوه_تسویه_فاکتورها: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.نحوه_تسویه_فاکتورها));
                case enuForms.گزارش_نحوه_تسویه_فاکتورها_به_فی_خرید: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.نحوه_تسویه_فاکتورها_به_فی_خرید));
                case enuForms.گزارش_نحوه_تسویه_فاکتورها_به_صورت_کلی: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.گزارش_نحوه_تسویه__فاکتورها_به_صورت_کلی));
                case enuForms.گزارش_دوره_ای_انبار: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.گزارش_دوره_ای_انبار));
                case enuForms.لیست_کالا_ها_همراه_با_خصوصیت_و_موجودی: return Open(() => new SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice(SelnoLix.Frm.FrmSale.SaleReport.FrmReportSaleByBuyPrice.frmkindReport.گزارش_موجودی_کالا_همراه_با_خصوصیت));
                // Any member without a case gets null.
                default: return null;
            }
        }

        /// <summary>
        /// Opens the control permissions (73) for the main window's active screen, its menu entry
        /// and the signed-in role; with no screen open there is nothing to edit and nothing opens.
        /// </summary>
        private void OpenPermissions(object sender, EventArgs e)
        {
            // Read at click time, so the permissions belong to whichever child window is active at
            // that moment.
            Form active = frmMDIParent.ActiveMdiChild;
            // With no child open, the method returns and no window is shown.
            if (active == null)
                return;
            // These statics are set before the form is created, so they already hold their values
            // while ManagePermissions is constructed.
            RenraTo.ClsSyConstants.TempForm_UserAccessParentForm = active;
            // The cast throws InvalidCastException if the main window is not a MelteZo.Main.
            RenraTo.ClsSyConstants.TempForm_UserAccessParentFormProperty = ((MelteZo.Main)frmMDIParent).menu.EntryOf(active);
            // Copies the signed-in role into the temporary role field.
            MelteZo.ClsSetUserAccess._DcidRoleTemp = MelteZo.ClsSetUserAccess._dcidRole;
            // Builds the usual Open handler and runs it at once with the same sender and e.
            Open(() => new MelteZo.ManagePermissions())(sender, e);
        }

        /// <summary>
        /// Returns a closure over create; no form exists until the handler is invoked.
        /// </summary>
        private EventHandler Open(Func<Form> create)
        {
            return (s, e) =>
            {
                // A new form on every click, so repeated clicks open separate copies.
                Form frm = create();
                // MdiParent is set before Show, so the form opens inside the main window and not
                // as a top-level window.
                frm.MdiParent = frmMDIParent;
                frm.Show();
            };
        }

        /// <summary>
        /// Fits an MDI child to the main window's MDI area.
        /// </summary>
        public static void SetFormSize(Form frm, Form frmMain)
        {
            // With either form null, nothing changes.
            if (frm == null || frmMain == null)
                return;
            // Only the main window's direct controls are searched.
            foreach (Control ctr in frmMain.Controls)
            {
                if (ctr is MdiClient)
                {
                    // Example: an MDI area with a client size of 1200 by 700 puts the child at the
                    // top-left with a size of 1200 by 700.
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.Size = ctr.ClientSize;
                    // Stops at the first MdiClient; if none is found, the form keeps its position
                    // and size.
                    return;
                }
            }
        }
    }
}
