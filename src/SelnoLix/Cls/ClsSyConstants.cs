using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>
    /// The sale and stock system's constants: the enums whose values are tbSyConstants ids, the
    /// station and user settings the screens read, and the tbSyConstants rows themselves.
    /// The settings keep the values shown here until a settings screen sets them; those with no
    /// screen in the program keep them. Enum numbers the code shows are kept (the seeded
    /// tbSyConstants rows, the numbers other parts give the same rows, the SMS gateway 0/1 of
    /// tblConfigs.dcF2); the others number rows that no file of the program holds and only have
    /// to differ from each other and from the rows other parts number.
    /// </summary>
    public class ClsSyConstants
    {
        #region enums
        /// <summary>
        /// A document's stage (dcDomainFlag): 9 draft, 10 permanent, 11 priced, 12 financial.
        /// The older names reach the same stages.
        /// </summary>
        public enum enuSave
        {
            سند_ثبت_موقت = 9,
            موقت = 9,
            سند_ثبت_دائم = 10,
            ثبت_دائم = 10,
            دائم = 10,
            تجمیع = 10,
            سند_ثبت_ریالی = 11,
            ثبت_ریالی = 11,
            ریالی = 11,
            سند_مالی = 12,
            مالی = 12,
            ثابت = 12,
            /// <summary>Opens a document as it is stored, whatever its stage.</summary>
            isComplete = 13
        }

        /// <summary>
        /// Stock document types (tblIn_OutHeader.dcDomainType): the tbSyConstants rows under 13
        /// that the database setup seeds (14-21) and SelvaTec's stock templates number (71 receipt
        /// from production; 40/41, the stock count's adjustments, have no name here).
        /// </summary>
        public enum enuIN_Out
        {
            انواع_عملیات_نقل_انتقال = 13,
            رسید_انبار = 14,
            /// <summary>Production's raw-material issue, which it names "حواله به تولید".</summary>
            حواله = 16,
            نقل_انتقال = 15,
            رسید_تولید = 71,
            /// <summary>Production reopens its waste receipt, stored as رسید_تولید, under this name.</summary>
            حواله_تولید = 71,
            حواله_به_تولید = 16,
            برگشت_از_تولید = 17,
            برگشت_از_رسید = 20,
            حواله_به_فروشگاه = 18,
            برگشت_از_فروشگاه = 19,
            نقل_انتقال_فروشگاهی = 21
        }

        /// <summary>
        /// Sale invoice kinds (tblSaleHeader.dcidDomain): the database scripts count 36 as sales
        /// and 37 as returns; the sale screen treats 37 and 70 as returns and names wholesale 69.
        /// </summary>
        public enum enuSaleOrBackSale
        {
            فروش = 36,
            برگشت_از_فروش = 37,
            فروش_عمده = 69,
            برگشت_از_فروش_عمده = 70,
            فروش_عمده_تحویل_نشده = 71,
            پیش_فاکتور_فروش = 72,
            مشتری_ضایعاتی_فروش = 73
        }

        /// <summary>
        /// Parent rows of tbSyConstants and tblConfigs keys. The numbers the code shows: the
        /// seeded rows (-1 stores, -2 shops, 3 groups, 5 sub-categories, 6 units), the sale
        /// payment kinds' parent (43, as SelvaTec numbers it) and the treasury's bank and city lists
        /// (405, 409), which the cheque and branch screens reload after editing these kinds.
        /// The rows no file numbers (from 1109 on) stay clear of the numbers SelvaTec and the other parts
        /// give their tbSyConstants rows and tblConfigs keys (up to 961; e.g. 109 treasury, 120 theme).
        /// </summary>
        public enum enuConstant
        {
            انبار = -1,
            فروشگاه = -2,
            گروه = 3,
            زیردسته = 5,
            شهر = 409,
            بانک = 405,
            بانک_shobe = 405,
            City_List = 409,
            Bank_List = 405,
            شرح_عملیاتها = 1109,
            انواع_عملیات_پرداخت_سیستم_فروش = 43,
            dcidDriverSetting = 1111,
            dcidVehicleType,
            dcidPassengerType,
            تنظیمات_محدودیت_استفاده_از_تسهیلات,
            کانفیگ_تاریخ_شروع_سناریو_باشگاه_مشتریان,
            کانفیگ_حداکثر_میزان_مصرف_تسهیلات_مشتری,
            کانفیگ_سرور_ارسال_کننده_پیام,
            کانفیگ_فعال_بودن_سرویس_ساز_جهت_ارسال_پیام,
            کانفیگ_کاربر_پیش_فرض_پیامک,
            کانفیگ_نمایش_مبلغ_بر_حسب_خصوصیات_فاکتور_فروش,
            کانفیگ_بررسی_درخواست_های_فروشگاه_آنلاین_مبنی_بر_موجود_شدن_کالا,
            کانفیگ_بروز_کردن_موجودی_انبار_فروشگاه_آنلاین,
            کانفیگ_ذخیره_سازی_انبار_صندوق_سایر_سیستمها,
            کانفیگ_ذخیره_سازی_نحوه_تسویه_کاربر_سایر_سیستمها,
            کانفیگ_ذخیره_سازی_نحوه_ذخیره_سازی_کالاها_سایر_سیستمها,
            کانفیگ_پردازش_خودکار_فروشگاه_آنلاین_API_2,
            کانفیگ_کد_انبار_برای_سیستم_رانندگان_سیلوز,
            واحد = 6,
            HavaleHesab = 1129,
            HavaleHesabExplain
        }

        public enum enuServer_Client
        {
            سرور = 1,
            Server = 1,
            کلاینت = 2
        }

        /// <summary>
        /// A sale payment's kind (tblSaleMony.dcidDomain): cash 49 (the sale screen loads its row
        /// into the cash box) and card 44, the tbSyConstants rows SelvaTec's templates name.
        /// </summary>
        public enum enuPayMonyKind
        {
            نقدی = 49,
            کارت_خوان = 44,
            چک = 3,
            اعتباری,
            بن,
            حواله
        }

        public enum enuKindOfPays
        {
            نقدی = 1,
            کارت_خوان,
            اعتباری
        }

        public enum enuKindOFSaleFactor
        {
            پنل_فروش_عادی = 1,
            پنل_فروش_خدماتی,
            پنل_فروش_فروشگاهی = پنل_فروش_عادی
        }

        public enum enu_PosSystem_Reply
        {
            سوال_بعد_از_تاییده_کارت_خوان = 1,
            ثبت_خودکار_سفارش_بعد_از_تاییده_کارت_خوان
        }

        public enum enuTaxType
        {
            ارزش_افزوده = 1
        }

        /// <summary>The SMS gateway of tblConfigs.dcF2 (the SMS panel's row): 0 the first line, 1 the ParsGreen panel.</summary>
        public enum enuSMS
        {
            ملت_شاتوت = 0,
            پنل = 1
        }

        /// <summary>The station's scale: the index in the station settings' scale list (0 صدر, 1 رادین).</summary>
        public enum enuScale
        {
            صدر = 0,
            Radin = 1
        }

        public enum enu_kindOfGroupPerson
        {
            همه = 0,
            مشتریان_جزیی = 1
        }

        public enum enuFrmSearchKala
        {
            موجودی = 1,
            chk_result_dcidKala
        }

        public enum enuKartable
        {
            سرفصل_فروش = 1
        }

        public enum enuRecordeKartable
        {
            در_انتظار_ارسال = 1
        }
        #endregion

        #region user, station and connection
        public static int dcidUser = 0;
        public static string vcNameUser = "";
        /// <summary>The suffix of the connection settings of the main database ("" = this machine's).</summary>
        public static string vcServerName_Database = "";
        /// <summary>The connection settings' suffix of the Radin scales' database.</summary>
        public static string vcRadinConnection = "vcRadinConnection";
        public static enuServer_Client Server_Client = enuServer_Client.سرور;
        public static bool bDirectConnectionServer = false;
        public static bool bCloseDatabase = false;
        public static bool bIs_SelnoLix = true;
        public static int dcidStation = 0;
        public static int dcidGeneralStation = 0;
        public static int dcidCash = 0;
        public static int dcidAnbarForosh = 0;
        public static int dcUnic_SYS_Config = 0;
        public static string vcPhoneOFFentenorCompany = "";
        /// <summary>
        /// Counts bought with the licence (hardware key). No licence is read here, so they stay
        /// at the smallest limit and the checks on them stay in force.
        /// </summary>
        public static int dcCountLimitationStock = 1;
        public static int dcCountLimitationSaleKalaPriceHeader = 1;
        public static int dcCountLimitationOfSMS = 0;
        #endregion

        #region SMS and customer club
        public static int SMSUser = 0;
        public static bool bIsServerSMS = false;
        /// <summary>1..100: the share of a customer's remaining credit that one invoice may use.</summary>
        public static int PercentageValueOfRemainGift = 100;
        public static bool bSyncCRM_Online = false;
        public static bool bActiveSerive_SyncCRM = false;
        public static bool bSendFactorToCRMbyUser = false;
        public static bool bSendPriceToCRM_WithOutDisCount = false;
        public static bool bAutoFillExplainFieldForCRM = false;
        public static bool bCRM_ActiveDiscountRow = false;
        public static bool bCRM_JustKalaWithDiscount = false;
        public static bool bFillTashilat = false;
        public static bool buseTashilatOnlie = false;
        public static bool bDonotPrintAfterUseTashilat = false;
        public static bool bPrintTashilatRadifiFactor = false;
        public static bool bActive_PrintTashilatAfterSaveFactor = false;
        public static bool bActive_PrintTashilatAfterSaveFactor_2 = false;
        public static bool bActive_PrintTashilatAfterSaveFactor_2_DisignMode = false;
        public static bool bActive_timeLottry = false;
        public static bool bPlayMusic_TimeLottry_InServer = false;

        /// <summary>The row the SMS panel settings screen (SMS) writes: SMS.SendVariables.domain in tblConfigs.</summary>
        private static DataRow SmsPanelRow()
        {
            try
            {
                DataTable dt = ClsParamSql.Select("SELECT dcF2, vcT1, vcT2 FROM tblConfigs WHERE dcidDomain = @dcidDomain", "",
                    new SqlParameter("dcidDomain", SqlDbType.Int) { Value = SMS.SendVariables.domain });
                return dt != null && dt.Rows.Count == 1 ? dt.Rows[0] : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The gateway chosen on the SMS panel settings screen (enuSMS).</summary>
        public static int DomainPanel
        {
            get
            {
                DataRow r = SmsPanelRow();
                return r == null || r["dcF2"] == DBNull.Value ? (int)enuSMS.ملت_شاتوت : Convert.ToInt32(r["dcF2"]);
            }
        }

        /// <summary>The ParsGreen key saved on the SMS panel settings screen.</summary>
        public static string vcKeyPanleSMS_ParsGreen
        {
            get
            {
                DataRow r = SmsPanelRow();
                return r == null || DomainPanel != (int)enuSMS.پنل ? "" : r["vcT1"].ToString();
            }
        }

        /// <summary>The ParsGreen sender number saved on the SMS panel settings screen.</summary>
        public static string vcNumberPanelSMS_ParsGreen
        {
            get
            {
                DataRow r = SmsPanelRow();
                return r == null || DomainPanel != (int)enuSMS.پنل ? "" : r["vcT2"].ToString();
            }
        }
        #endregion

        #region sale
        public static enuKindOFSaleFactor Default_enuKindOFSaleFactor = enuKindOFSaleFactor.پنل_فروش_عادی;
        public static enuKindOfPays Default_enuKindOfPays = enuKindOfPays.نقدی;
        public static enu_PosSystem_Reply Default_enu_PosSystemReply = enu_PosSystem_Reply.سوال_بعد_از_تاییده_کارت_خوان;
        public static bool Default_bActivePosBankSystem = false;
        public static int Default_dcidPersonGroup = 0;
        public static int CardDefault_dcidSelected = 0;
        public static int visitoryDefault_dcidSelected = 0;
        public static string visitoryDefault_vcCode = "";
        public static string visitoryDefault_vcName = "";
        public static int dcidActiveHeaderPrice = 0;
        public static int dcidDefaultSelectedPriceHeader_Station = 0;
        public static double dcTaxPercent = 0;
        public static double dcTaxPercent_SaleAll = 0;
        public static decimal dcTaxpercent_Buy = 0;
        public static long dcStarterKalaCode = 0;
        public static long dcEnderKalaCode = long.MaxValue;
        public static int dcNumberBarcodeTender = 0;
        public static decimal PercentDiscountForPrintBonSilozeInShatootIsland = 0;
        public static bool bAccessDenid_PriceInSaleFactor = false;
        public static bool bAccessToProfile_inSale = false;
        public static bool bActiveBarCodeTarazooPosition = false;
        public static bool bActiveBarcodePackagesInsales = false;
        public static bool bActiveContractInSale = false;
        public static bool bActiveGroupVisitory = false;
        public static bool bActivePercentDiscountForPrintBonSilozeInShatootIsland = false;
        public static bool bActiveSaveDriverInSale = false;
        public static bool bActiveShatootIsland = false;
        public static bool bAddGoodsINSeprateRowINSale = false;
        public static bool bAllow_Save_BackSale_BeforSale = false;
        public static bool bAutoSaveToAccInSale = false;
        public static bool bAutoSaveToAccInSaleNotDeliverd = false;
        public static bool bAutoSaveToAccInTotalSale = false;
        public static bool bChangeFactorDiscount = true;
        public static bool bCheckAlarm_NotSaving = false;
        public static bool bCheckAlramKala = false;
        public static bool bCheckMojoodiEtminan = false;
        public static bool bDefaultPintByTaxRow = false;
        public static bool bDefaultPosition_Cursor_InvisitoryLocation = false;
        public static bool bFix_Visitor = false;
        public static bool bForceChoosenSalePriceLIstAfterAnySave = false;
        public static bool bISBarcod_Code_Much = false;
        public static bool bIsUseCode_2 = false;
        public static bool bIs_ActiveDiscountCode = false;
        public static bool bIs_DeactiveSaleForDriver = false;
        public static bool bLoadCashInSale = false;
        public static bool bLoadManySalePrice = false;
        public static bool bLoadPrice_Sale_69 = false;
        public static bool bLoadSaleKalaPriceHeader_byCustomerGroup = false;
        public static bool bLoad_SaleKala_WithBuyPrice = false;
        public static bool bLoad_SaleKala_WithPrice = false;
        public static bool bNeedBirthDayCustomer = false;
        public static bool bNeedCustomerInSale = false;
        public static bool bNeedMaxCreadit_insale = false;
        public static bool bNeedPhoneCustomer = false;
        public static bool bNeedTafsilCodeForSale = false;
        public static bool bPreSaletoSale = false;
        public static bool bPreSaletoSaleOmde = false;
        public static bool bPreSaletoSaleOmdeTahvilNashode = false;
        public static bool bPreview_Print = false;
        public static bool bPreview_Print_2 = false;
        public static bool bPrintAutoVistory_InSale = false;
        public static bool bPrivate_Setting_SalePosition = false;
        public static bool bPrivate_Setting_loadLocalGood = false;
        public static bool bReadOnlyDisCountSale = false;
        public static bool bReadOnlyPriceSale = false;
        public static bool bRemoveOnenumberFromLastExternalBarcode = false;
        public static bool bSaleFactorSort = false;
        public static bool bSaleFromSelectionList = false;
        public static bool bSave_BackSale_bySalefactor = false;
        public static bool bSearchInAnyCodeAndBarcodes = false;
        public static bool bSearchOldBarcodeInsale = false;
        public static bool bShowBarcodeSaleTarazoo = false;
        public static bool bShowOnlySaleFactor_ForMe = false;
        public static bool bShowPropertyVcCodeIn = false;
        public static bool bShowSimpleFormInSale = false;
        public static bool bShow_FirstExternalCode = false;
        public static bool bSyncFactoromdeh = false;
        public static bool bTaxSelectivity_InSale = false;
        public static bool bTransferAllItemToSale = false;
        public static bool bUseBarcodeTender = false;
        public static bool bUseBarcodeTender_withUserGroup = false;
        public static bool bVisitory_necessary = false;
        public static bool bWIthTaxByDefaultInSale = false;
        public static bool bWithoutSale = false;
        public static bool blimitationMandehesab = false;
        public static bool blimitation_ChangeFactorNumber_Sale = false;
        public static bool bLimitationPropertiesReport = false;
        #endregion

        #region stock, scale, online shop, kartabl
        /// <summary>The costing kind the goods turnover opens with (the station settings' list).</summary>
        public static SelnoLix.Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm DefaultCalcInStock = SelnoLix.Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm.میانگین_موزون_خرید;
        public static enuIN_Out DefaultOpenOFStock = enuIN_Out.رسید_انبار;
        /// <summary>Stock document types priced on this station, as "id,id".</summary>
        public static string ActiveDomainRialyInStocks = "";
        public static bool bAutoSaveToAccInStocks = false;
        public static bool bStock_oneStep = false;
        public static bool bActive_AutoProgress_SaveHavaleh = false;
        public static enuScale SelectedScale = enuScale.صدر;
        public static bool bAutoSaveKartable = false;
        public static bool bEnableKartabl_Letter = false;
        public static bool bAPI_AutoAnalyzer = false;
        public static bool bOnlineShop_AutoAnalyzer = false;
        public static bool bShow_AlarmOnlineShopinMySystem = false;
        public static int dcidStation_onlineShop_Analayzer = 0;
        public static int dcidStock_onlineShop_Analayzer = 0;
        public static string sourcearenaToken = "";
        #endregion

        #region station settings (the station settings screen)
        public static bool bLoad_LastPriceWithDiscountInStock = false;
        public static bool b_ChangeRialyStateInStock = false;
        public static bool bShowThidNameInKala = false;
        public static bool bFocousOnCustomerAfterLoadTarazoo = false;
        public static bool bprintUserMicrotic = false;
        public static bool bActiveOfflineTarazoo = false;
        public static string vcCountNumber_TarazooOffline = "";
        public static string vcWeightNumber_TarazooOffline = "";
        public static bool bSendToTarazoo_Tooman = false;
        public static bool bLoadFileNumberFOrVisitory_inSale = false;
        public static bool bIs_RepeatCodeInSaleByDiffrencePrice = false;
        public static bool bHideUnUsedGoods = false;
        public static bool bSaleByFormula = false;
        public static decimal dcSaleBasicPriceFormula = 0;
        public static string vcSaleFormulaRtf = "";
        public static bool bActiveUpdateGoldPrice = false;
        public static int TimeUpdateGoldPrice = 0;
        public static int dcDayNumber_ForLoadManySalePrice = 0;
        /// <summary>How the sale screen finds a customer: 1 by mobile, 0 by code.</summary>
        public static int dcDomainTypeSearchCustomerByMobileOrCode = 0;
        public static bool bCreateAlarmAftersendHavale = false;
        public static bool bSendMessageAfterSaveFactorByAPI = false;
        public static bool bSendMessageAfterSaveFactorByonlineShop = false;
        public static bool bActiveBarcodePackages = false;
        #endregion

        /// <summary>
        /// A weighed item's price: quantity in grams times the price of a kilogram.
        /// </summary>
        public static decimal CalcFormulaForSale(decimal dcNum, decimal dcPrice)
        {
            return Math.Round(dcNum * dcPrice / 1000, 0);
        }

        /// <summary>
        /// A report's "from" date with no date in it starts at the first day of the current
        /// Persian year; a date the user picked stays.
        /// </summary>
        public static void cheackDateFrom(ZARA.Controls.DatePicker txt_dDateFrom)
        {
            try
            {
                DateTime picked = txt_dDateFrom.SelectedDateTime;
                return;
            }
            catch (FormatException) { }
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            txt_dDateFrom.SelectedDateTime = pc.ToDateTime(pc.GetYear(DateTime.Now), 1, 1, 0, 0, 0, 0);
        }

        /// <summary>tbSyConstants rows, with an optional "where …" condition.</summary>
        public DataTable Select_All(string vcCondition = "", string vcServerName = "")
        {
            return new select().selected_DataTable("SELECT dcid, vcName, dcidParent, bEnable FROM tbSyConstants " + vcCondition + " ORDER BY dcid", vcServerName);
        }

        /// <summary>The enabled children of one tbSyConstants row.</summary>
        public DataTable Select_All_Child(int dcidParent, string vcServerName = "")
        {
            return ClsParamSql.Select("SELECT dcid, vcName FROM tbSyConstants WHERE dcidParent = @dcidParent AND ISNULL(bEnable, 1) = 1 ORDER BY dcid", vcServerName,
                new SqlParameter("dcidParent", SqlDbType.Int) { Value = dcidParent });
        }

        /// <summary>Lists the enabled children of one tbSyConstants row in a combo: vcName shown, dcid the value.</summary>
        public static void FillCombo(System.Windows.Forms.ComboBox cbo, int dcidParent, string vcServerName = "")
        {
            cbo.DisplayMember = "vcName";
            cbo.ValueMember = "dcid";
            cbo.DataSource = new ClsSyConstants().Select_All_Child(dcidParent, vcServerName);
        }
    }
}
