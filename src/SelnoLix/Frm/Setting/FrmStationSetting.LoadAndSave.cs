/*
 * Loads a station's option form from the current static settings and from stored config rows, and
 * writes both back on save. The constructor copies mostly ClsSyConstants and ClsSale values into
 * check boxes, numeric boxes and combos, and reads other values through one shared ClsConfigs
 * object. Combos are bound to DataTables: some come from the database (groups, units, stocks, cash
 * desks, users, stations, price lists) and some are built here from enum values. Each config row
 * is picked by FillDomain with a domain constant, and its generic fields (b1 to b3, dcF1 to dcF4,
 * vcT1 to vcT4) are read or set right after that call, so the order FillDomain, then read or
 * assign, then Write must be kept. Some parts depend on mode: online-shop message settings apply
 * only off the client, and station stock settings only when a station id is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static SelnoLix.Cls.ClsSyConstants;
using SelnoLix.Cls.ClsSetting;
using static SelnoLix.Cls.ClsSale;
using SelnoLix.Cls;
using Sale_FramWork2.Class;
using SelnoLix.Cls.Stock;
using MelteZo.Interface;
using enu_kindForm = SelnoLix.Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm;

namespace SelnoLix.Frm.Setting
{
    public partial class FrmStationSetting : ZARA.ZARAForm
    {
        /// <summary>
        /// Fills every control before the form is shown. Two local try blocks swallow errors, so a
        /// failing lookup leaves only the controls it covers at their designer values.
        /// </summary>
        public FrmStationSetting()
        {
            InitializeComponent();
            // On a client station the online-shop message group is hidden and the rial-state check
            // box is disabled. Only the server path loads the stored message row, and
            // btnSave_Click makes the same test, so a client never writes that row.
            if (Cls.ClsSyConstants.Server_Client == enuServer_Client.کلاینت)
            {
                grpMessageOnlineShop.Visible =   chk_ChangForRialyStateInStock.Enabled = false;
            }
            else
            {
                FillComboMessage();
                bChangCombo_onlineShopMessage = true;
                // Loads the config row for online-shop requests about goods coming back into
                // stock. The code treats dcid > 0 as a stored row; otherwise the controls keep
                // their designer values.
                clsconfig.FillDomain((int)enuConstant.کانفیگ_بررسی_درخواست_های_فروشگاه_آنلاین_مبنی_بر_موجود_شدن_کالا);
                if (clsconfig.dcid > 0)
                {
                    chkSendMEssageOnlineShop.Checked = clsconfig.b1;
                    // Stored text has each single quote doubled by the save, and this Replace
                    // undoes that, so a stored "it''s" shows as "it's".
                    txt_messageText.Text = clsconfig.vcT1.Replace("''", "'");
                    txt_messageText.Refresh();
                    // A zero is skipped, so an unset hour leaves the numeric control at its own
                    // value. A stored value must lie within the control's Minimum and Maximum to
                    // be accepted by Value.
                    if (clsconfig.dcF1 > 0)
                    {
                        numStartTimeOnlineShop.Value = clsconfig.dcF1;
                    }
                    if (clsconfig.dcF2 > 0)
                    {
                        numEndTimeOnlineShop.Value = clsconfig.dcF2;
                    }
                }
                bChangCombo_onlineShopMessage = true;
            }
            FillComboMessage();
            // From here each control mirrors one static setting. btnSave_Click writes the same
            // fields back in roughly the same order, so a new option needs a line in both methods.
            chk_OneStepStock.Checked = ClsSyConstants.bStock_oneStep;
            chk_LastPriceWithDiscountINStock.Checked = bLoad_LastPriceWithDiscountInStock;
            chk_ChangForRialyStateInStock.Checked = b_ChangeRialyStateInStock;
            chk_barCodeMuch.Checked = bISBarcod_Code_Much;
            chk_AutoSaveToAcc.Checked = bAutoSaveToAccInStocks;
            chk_TaxSelectivity.Checked = ClsSyConstants.bTaxSelectivity_InSale;
            chk_TaxFillByDefault.Checked = bWIthTaxByDefaultInSale;
            chkContract.Checked = bActiveContractInSale;
            chkSearchAnyCodeAndBarcode.Checked = bSearchInAnyCodeAndBarcodes;
            chkActiveThirdName.Checked = bShowThidNameInKala;
            chkRelationSalePriceAndCustomerGroup.Checked = bLoadSaleKalaPriceHeader_byCustomerGroup;
            ChkDriverInSale.Checked = bActiveSaveDriverInSale;
            chk_AutoSaveAccSaleTotal.Checked = bAutoSaveToAccInTotalSale;
            chk_AutoSaveAccSale.Checked = bAutoSaveToAccInSale;
            chk_AutoSaveAccInSaleNotDeliverd.Checked = bAutoSaveToAccInSaleNotDeliverd;
            chkPrivate.Checked = SelnoLix.Cls.ClsSyConstants.bPrivate_Setting_SalePosition;
            chk_ActiveTarazooo.Checked = bShowBarcodeSaleTarazoo;
            chk_bActiveTarazooPosition.Checked = ClsSyConstants.bActiveBarCodeTarazooPosition;
            chk_AfterLoadTarazooFocousCustomer.Checked = bFocousOnCustomerAfterLoadTarazoo;
            chk_PrintUserMicrotic.Checked = bprintUserMicrotic;
            chkPrivewPrint.Checked = bPreview_Print;
            chkPrivewPrint_2.Checked = bPreview_Print_2;
            chkTarazooisOffline.Checked = bActiveOfflineTarazoo;
            // The offline scale count and weight codes are free text and are kept as strings.
            txt_tarazoovc_1.Text = vcCountNumber_TarazooOffline;
            txt_tarazoo_vc2.Text = vcWeightNumber_TarazooOffline;
            chk_TarazoobeToman.Checked = bSendToTarazoo_Tooman;
            chk_LoadSalePrice_omdeh.Checked = bLoadPrice_Sale_69;
            chk_Selnolix.Checked = bIs_SelnoLix;
            chk_ActiceDiscountCode.Checked = bIs_ActiveDiscountCode;
            chk_vcFileNumberActiveForVisitory.Checked = bLoadFileNumberFOrVisitory_inSale;
            chkBackSale.Checked = bAllow_Save_BackSale_BeforSale;
            chk_BackSaleWithSales.Checked = bSave_BackSale_bySalefactor;
            chk_DeactiveSaleForDriver.Checked = bIs_DeactiveSaleForDriver;
            chk_repeatCodeInSale.Checked = bIs_RepeatCodeInSaleByDiffrencePrice;
            chk_bNeedBirthDayCustomer.Checked = SelnoLix.Cls.ClsSyConstants.bNeedBirthDayCustomer;
            chk_bNeedPhoneCustomer.Checked = SelnoLix.Cls.ClsSyConstants.bNeedPhoneCustomer;
            chk_bNeedClientToSaveFactor.Checked = SelnoLix.Cls.ClsSyConstants.bNeedCustomerInSale;
            Chk_CheckTafsilCLient.Checked = bNeedTafsilCodeForSale;
            chkMaxCreadit.Checked = SelnoLix.Cls.ClsSyConstants.bNeedMaxCreadit_insale;
            chkPreSaleToSale.Checked = SelnoLix.Cls.ClsSyConstants.bPreSaletoSale;
            chkPreSaleToSale_Omde.Checked = SelnoLix.Cls.ClsSyConstants.bPreSaletoSaleOmde;
            chkPreSaleToSaleOmdeTahvilNashode.Checked = SelnoLix.Cls.ClsSyConstants.bPreSaletoSaleOmdeTahvilNashode;
            chkHideUnUsedGoods.Checked = bHideUnUsedGoods;
            chkTransferAllItemToSale.Checked = bTransferAllItemToSale;
            chkSmallBusinense_ClientSelector.Checked = SelnoLix.Cls.ClsSyConstants.bShowSimpleFormInSale;
            chk_LoadAllGoodFast.Checked = SelnoLix.Cls.ClsSyConstants.bPrivate_Setting_loadLocalGood;
            chk_loadCashInSale.Checked = bLoadCashInSale;
            chkShowPropertVcCode.Checked = bShowPropertyVcCodeIn;
            chk_ActiveSaleFormula.Checked = bSaleByFormula;
            // The base price formula value is shown as text, and the save parses it back with
            // decimal.TryParse.
            txt_salePriceFormula.Value = dcSaleBasicPriceFormula.ToString();
            txt_Token.Text = SelnoLix.Cls.ClsSyConstants.sourcearenaToken;
            txt_SaleFormula.Rtf = vcSaleFormulaRtf;
            chkAutoUpdateGoldPrice.Checked = bActiveUpdateGoldPrice;
            txt_TimeUpdateGoldPrice.Value = TimeUpdateGoldPrice;
            // GetHashCode on an enum gives its underlying integer, so the combo's item index must
            // equal the enuScale value. For example, a stored scale of 2 selects the third item,
            // and the save casts SelectedIndex back to enuScale.
            CboScale.SelectedIndex = SelnoLix.Cls.ClsSyConstants.SelectedScale.GetHashCode();
            chkBarcodePackage.Checked = bActiveBarcodePackagesInsales;
            ClsGroup gClsGroup = new ClsGroup();
            // DataSource is assigned even when the query returns null. The display and value
            // members and the stored default are applied only to a real table.
            DataTable dt = gClsGroup.SelectFastGroups();
            CboDefaultPersonGroup.DataSource = dt;
            if (dt != null)
            {
                CboDefaultPersonGroup.DisplayMember = "vcName";
                CboDefaultPersonGroup.ValueMember = "dcid";
            }
            // The check box is ticked only after SelectedValue is set without an exception. The
            // empty catch lets the constructor go on if the assignment fails.
            if (SelnoLix.Cls.ClsSyConstants.Default_dcidPersonGroup > 0 && dt != null)
            {
                try
                {
                    CboDefaultPersonGroup.SelectedValue = SelnoLix.Cls.ClsSyConstants.Default_dcidPersonGroup;
                    chkDefaultPersonGroup.Checked = true;
                }
                catch { }
            }
            chkSelectablePriceByUser.Checked = SelnoLix.Cls.ClsSyConstants.bLoadManySalePrice;
            numDayOfSelectablePriceByUser.Value = dcDayNumber_ForLoadManySalePrice;
            chkSaveGoodInSeprateRow.Checked = SelnoLix.Cls.ClsSyConstants.bAddGoodsINSeprateRowINSale;
            // A stored 1 selects search by mobile and 0 selects search by code. Any other value
            // leaves both radio buttons unchecked, and the save writes 1 only when the mobile
            // button is on, and 0 otherwise.
            rbnSearchCustomer_ByMobile.Checked = dcDomainTypeSearchCustomerByMobileOrCode == 1;
            rbnSearchCustomer_ByCode.Checked = dcDomainTypeSearchCustomerByMobileOrCode == 0;
            ClsSaleKalaPriceHeader gClsSaleKalaPriceHeader = new ClsSaleKalaPriceHeader();
            DataTable dtSaleKalaPriceHeader = gClsSaleKalaPriceHeader.Select_All();
            cbo_Price.DisplayMember = "vcName";
            cbo_Price.ValueMember = "dcid";
            cbo_Price.DataSource = dtSaleKalaPriceHeader;
            // A stored id of 0 or less leaves whatever row the binding selected.
            if (SelnoLix.Cls.ClsSyConstants.dcidActiveHeaderPrice > 0)
            {
                cbo_Price.SelectedValue = SelnoLix.Cls.ClsSyConstants.dcidActiveHeaderPrice;
            }
            chkPriceFromSelectionList.Checked = SelnoLix.Cls.ClsSyConstants.bSaleFromSelectionList;
            // Station stores and online-shop stock sync are loaded only when a station id is set.
            // One try covers the whole block, so an exception partway, for example int.Parse on a
            // bad list item, leaves the later controls unbound. btnSave_Click tests
            // cbo_Stock.DataSource so it does not write these rows if the stock combo was never
            // bound.
            if (SelnoLix.Cls.ClsSyConstants.dcidStation > 0)
            {
                try
                {
                    ClsStock gClsStock = new ClsStock();
                    DataTable dt_Stock = gClsStock.Select_All();
                    cbo_Stock.DisplayMember = "vcName";
                    cbo_Stock.ValueMember = "dcid";
                    cbo_Stock.DataSource = dt_Stock;
                    ClsCash gClsCash = new ClsCash();
                    DataTable dt_Cash = gClsCash.Select_All();
                    cbo_Cash.DisplayMember = "vcName";
                    cbo_Cash.ValueMember = "dcid";
                    cbo_Cash.DataSource = dt_Cash;
                    // The web price combo gets a copy of the price-header table, so the extra row
                    // added to it does not appear in cbo_Price. The added row carries dcid 1.
                    DataTable dtClone = dtSaleKalaPriceHeader.Copy();
                    DataRow row = dtClone.NewRow();
                    row["vcName"] = "لیست جاری";
                    row["dcid"] = 1;
                    dtClone.Rows.Add(row);
                    cbo_ActivePriceWeb.DataSource = dtClone;
                    cbo_ActivePriceWeb.DisplayMember = "vcName";
                    cbo_ActivePriceWeb.ValueMember = "dcid";
                    // In this config row dcF2 is the stock, dcF3 the cash desk and dcF4 the web
                    // price list. The save writes them back through Id into the same fields.
                    clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_انبار_صندوق_سایر_سیستمها);
                    cbo_Stock.SelectedValue = clsconfig.dcF2;
                    cbo_Cash.SelectedValue = clsconfig.dcF3;
                    cbo_ActivePriceWeb.SelectedValue = clsconfig.dcF4;
                    // Lists the enabled stocks of this station whose domain is shop or warehouse.
                    // A copy of the result fills the multi-select combo, and the result also
                    // decides whether the stored list below is applied.
                    DataTable _dtDomainStation = gClsStock.Select_All("where dcidDomain IN (" + (int)enuConstant.فروشگاه + "," + (int)enuConstant.انبار + ") and bEnable=1 \n and dcidStation=" + dcidStation);
                    Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cboStocksInStation, _dtDomainStation.Copy());
                    clsconfig.FillDomain((int)enuConstant.کانفیگ_بروز_کردن_موجودی_انبار_فروشگاه_آنلاین);
                    // The stored stock list is applied only when the row exists and the station
                    // has at least one such stock. vcT1 holds comma-separated ids, so "3,7" ticks
                    // the rows whose dcid is 3 and 7. An empty vcT1 ticks nothing.
                    if (clsconfig.dcid > 0 && _dtDomainStation != null && _dtDomainStation.Rows.Count > 0)
                    {
                        if (clsconfig.dcF2 > 0)
                        {
                            numSynOnlineShop.Value = clsconfig.dcF2;
                        }
                        chkOnlineShop.Checked = clsconfig.b1;
                        if (clsconfig.vcT1 != "")
                        {
                            string[] kk = clsconfig.vcT1.Split(',');
                            for (int k = 0; k < kk.Length; k++)
                            {
                                Cls.ClsSetting.clsComboCheckBox.CheckedSpecialId(cboStocksInStation, "dcid", int.Parse(kk[k]));
                            }
                        }
                    }
                }
                catch { }
            }
            // Payment kinds are built in code. Each value is the enuPayMonyKind integer and each
            // text is the shown label, and the save reads the choice back with Id.
            DataTable dtpayment = new System.Data.DataTable();
            dtpayment.Columns.Add("dcid", typeof(int));
            dtpayment.Columns.Add("vcName");
            dtpayment.Rows.Add(enuPayMonyKind.نقدی.GetHashCode(), "نقدی");
            dtpayment.Rows.Add(enuPayMonyKind.کارت_خوان.GetHashCode(), "کارت خوان");
            cbo_KindPay.DisplayMember = "vcName";
            cbo_KindPay.ValueMember = "dcid";
            cbo_KindPay.DataSource = dtpayment;
            // This row holds settlement defaults: dcF2 is the payment kind, dcF3 the card reader
            // (set only for the card-reader kind) and dcF4 the default user.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_نحوه_تسویه_کاربر_سایر_سیستمها);
            cbo_KindPay.SelectedValue = clsconfig.dcF2;
            if (clsconfig.dcF2 == enuPayMonyKind.کارت_خوان.GetHashCode())
                cbo_Cart.SelectedValue = clsconfig.dcF3;
            // No FillDomain call runs between the settlement row and the user selection below, so
            // clsconfig.dcF4 still comes from that row. Putting a FillDomain call in between would
            // select a user from another row's field.
            ClsUser _ClsUser = new ClsUser();
            DataTable dt_user = _ClsUser.FillGrid();
            cboUserDefault.DisplayMember = "Name";
            cboUserDefault.ValueMember = "dcid";
            cboUserDefault.DataSource = dt_user;
            cboUserDefault.SelectedValue = clsconfig.dcF4;
            ClsDictionary gClsDictionary = new ClsDictionary();
            // Goods groups and units come from dictionary rows filtered by domain. A null result
            // leaves the combo unbound.
            DataTable dt_Group = gClsDictionary.Select_All("where dcidDomain=" + (int)enuConstant.گروه);
            if (dt_Group != null)
            {
                cbo_GroupsKala.DisplayMember = "vcName";
                cbo_GroupsKala.ValueMember = "dcid";
                cbo_GroupsKala.DataSource = dt_Group;
            }
            DataTable dt_Unit = gClsDictionary.Select_All("where dcidDomain=" + (int)enuConstant.واحد);
            if (dt_Unit != null)
            {
                cbo_Units.DisplayMember = "vcName";
                cbo_Units.ValueMember = "dcid";
                cbo_Units.DataSource = dt_Unit;
            }
            // In the goods-saving row dcF2 is the group, dcF3 the property and dcF4 the unit.
            // Group and property are applied only when the stored group is above 0, while the unit
            // is set from dcF4 in every case.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_نحوه_ذخیره_سازی_کالاها_سایر_سیستمها);
            if (clsconfig.dcF2 > 0)
            {
                cbo_GroupsKala.SelectedValue = clsconfig.dcF2;
                cbo_Properties.SelectedValue = clsconfig.dcF3;
            }

            cbo_Units.SelectedValue = clsconfig.dcF4;
            // Each tax check box is on exactly when its percentage is above 0. The numeric box
            // shows the percentage cut to an integer, so 9.5 shows as 9, and the save stores 0
            // whenever the box is unchecked.
            chkActiveTax.Checked = Cls.ClsSyConstants.dcTaxPercent > 0;
            txt_dcTax.Value = (int)Cls.ClsSyConstants.dcTaxPercent;

            chkTax_SaleAll.Checked = Cls.ClsSyConstants.dcTaxPercent_SaleAll > 0;
            txt_TaxSaleAll.Value = (int)Cls.ClsSyConstants.dcTaxPercent_SaleAll;

            chkTax_buy.Checked = Cls.ClsSyConstants.dcTaxpercent_Buy > 0;
            txtTax_Buy.Value = (decimal)(int)Cls.ClsSyConstants.dcTaxpercent_Buy;

            // The check box only shows whether a station default price list exists. The save sets
            // that default to the active list from cbo_Price, or to 0.
            if (SelnoLix.Cls.ClsSyConstants.dcidDefaultSelectedPriceHeader_Station > 0)
                chk_ACtiveDefaultPrice.Checked = true;
            chk_ActivePositionVisitory.Checked = SelnoLix.Cls.ClsSyConstants.bDefaultPosition_Cursor_InvisitoryLocation;
            chk_LoadPriceInSale.Checked = SelnoLix.Cls.ClsSyConstants.bLoad_SaleKala_WithPrice;
            chk_LoadBuyPriceInSale.Checked = SelnoLix.Cls.ClsSyConstants.bLoad_SaleKala_WithBuyPrice;
            chk_ShowMyFactorOnly.Checked = SelnoLix.Cls.ClsSyConstants.bShowOnlySaleFactor_ForMe;
            chk_DirectServer.Checked = SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer;
            chk_UseBarcodeSoft.Checked = SelnoLix.Cls.ClsSyConstants.bUseBarcodeTender;
            num_BarcodeTender.Value = SelnoLix.Cls.ClsSyConstants.dcNumberBarcodeTender;
            chkUserGroupBarcode.Checked = SelnoLix.Cls.ClsSyConstants.bUseBarcodeTender_withUserGroup;
            chk_ActivePosSystem.Checked = SelnoLix.Cls.ClsSyConstants.Default_bActivePosBankSystem;
            // The question button is on for every reply mode except automatic order after card
            // approval. The save maps it back to exactly these two modes.
            rbn_QuestionAfterSave.Checked = SelnoLix.Cls.ClsSyConstants.Default_enu_PosSystemReply != enu_PosSystem_Reply.ثبت_خودکار_سفارش_بعد_از_تاییده_کارت_خوان;
            chkEnableKartabl_Letter.Checked = SelnoLix.Cls.ClsSyConstants.bEnableKartabl_Letter;

            // Panel kinds and payment kinds are built from enum values, and the stored default is
            // selected through GetHashCode. The save casts the selected integer back to the enum.
            DataTable dt_KindOfpanel = new System.Data.DataTable();
            dt_KindOfpanel.Columns.Add("dcid", typeof(System.Int32));
            dt_KindOfpanel.Columns.Add("vcName", typeof(System.String));
            dt_KindOfpanel.Rows.Add(enuKindOFSaleFactor.پنل_فروش_فروشگاهی.GetHashCode(), "پنل فروشگاهی");
            dt_KindOfpanel.Rows.Add(enuKindOFSaleFactor.پنل_فروش_خدماتی.GetHashCode(), "پنل خدماتی");
            cbo_KindOfPanel.DisplayMember = "vcName";
            cbo_KindOfPanel.ValueMember = "dcid";
            cbo_KindOfPanel.DataSource = dt_KindOfpanel;
            cbo_KindOfPanel.SelectedValue = SelnoLix.Cls.ClsSyConstants.Default_enuKindOFSaleFactor.GetHashCode();

            DataTable dt_KindOfPay = new System.Data.DataTable();
            dt_KindOfPay.Columns.Add("dcid", typeof(System.Int32));
            dt_KindOfPay.Columns.Add("vcName", typeof(System.String));
            dt_KindOfPay.Rows.Add(enuKindOfPays.نقدی.GetHashCode(), "نقدی");
            dt_KindOfPay.Rows.Add(enuKindOfPays.کارت_خوان.GetHashCode(), "کارت خوان");
            dt_KindOfPay.Rows.Add(enuKindOfPays.اعتباری.GetHashCode(), "اعتباری");
            cbo_KindOfPay.DisplayMember = "vcName";
            cbo_KindOfPay.ValueMember = "dcid";
            cbo_KindOfPay.DataSource = dt_KindOfPay;
            cbo_KindOfPay.SelectedValue = SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays.GetHashCode();

            chk_AutoVisitory.Checked = bActiveGroupVisitory;
            chk_PrintVisitory.Checked = bPrintAutoVistory_InSale;

            // Offers four stock valuation methods for the default calculation. The multi-select
            // list further down uses the same four plus sale price and manual.
            DataTable dt_calc = new DataTable();
            dt_calc.Columns.Add("dcid", typeof(System.Int32));
            dt_calc.Columns.Add("vcName", typeof(System.String));
            dt_calc.Rows.Add(enu_kindForm.آخرین_خرید.GetHashCode(), "آخرین فی خرید");
            dt_calc.Rows.Add(enu_kindForm.میانگین_موزون_خرید.GetHashCode(), "میانگین موزون");
            dt_calc.Rows.Add(enu_kindForm.میانگین_متحرک.GetHashCode(), "میانگین متحرک");
            dt_calc.Rows.Add(enu_kindForm.فایفو.GetHashCode(), "FIFO");

            cboDefaultStockCalc.DataSource = dt_calc;
            cboDefaultStockCalc.DisplayMember = "vcName";
            cboDefaultStockCalc.ValueMember = "dcid";
            cboDefaultStockCalc.SelectedValue = SelnoLix.Cls.ClsSyConstants.DefaultCalcInStock.GetHashCode();

            // In the API auto-processing row, b1 to b3 feed three check boxes, and each chained
            // assignment sets the check box and its matching static flag together. vcT1 to vcT3
            // are shown as stored, while vcT4 has its doubled quotes undone as above.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_پردازش_خودکار_فروشگاه_آنلاین_API_2);
            if (clsconfig.dcid > 0)
            {

                chk_CreateAlarmAftersendHavale.Checked = bCreateAlarmAftersendHavale = clsconfig.b1;
                chk_SendMessageAfterSaveFactorByAPI.Checked = bSendMessageAfterSaveFactorByAPI = clsconfig.b2;
                chk_SendMessageAfterSaveFactorByOnlineShop.Checked = bSendMessageAfterSaveFactorByonlineShop = clsconfig.b3;

                txt_number1.Text = clsconfig.vcT1;
                txt_number2.Text = clsconfig.vcT2;
                txt_number3.Text = clsconfig.vcT3;
                txt_AnalyzerMessage.Text = clsconfig.vcT4.Replace("''", "'");
            }

            chkShowAlarmInMySystem.Checked = SelnoLix.Cls.ClsSyConstants.bShow_AlarmOnlineShopinMySystem;

            ClsStation gClsStation = new ClsStation();
            // The filter isnull(bDel,1)=1 keeps the rows where bDel is 1 or NULL.
            DataTable dtStation = gClsStation.Select_All(" WHERE  isnull(bDel,1) =1 ");
            cboStationonlineshopNalayzer.DisplayMember = "vcName";
            cboStationonlineshopNalayzer.ValueMember = "dcid";
            cboStationonlineshopNalayzer.DataSource = dtStation;
            // bFirtsLoadStation is cleared only when stations exist and the stored analyzer
            // station has been assigned.
            if (dtStation != null && dtStation.Rows.Count > 0)
            {
                cboStationonlineshopNalayzer.SelectedValue = Cls.ClsSyConstants.dcidStation_onlineShop_Analayzer;
                bFirtsLoadStation = false;
            }
            chk_onlineshop_autoAnalyzer.Checked = Cls.ClsSyConstants.bOnlineShop_AutoAnalyzer;
            chk_API_AutoAnalayzer.Checked = Cls.ClsSyConstants.bAPI_AutoAnalyzer;
            chk_ProgressAutoSendHavaleh.Checked = Cls.ClsSyConstants.bActive_AutoProgress_SaveHavaleh;
            chk_AutoSaveKartable.Checked = Cls.ClsSyConstants.bAutoSaveKartable;

            DataTable dtKindCalc = new DataTable();
            dtKindCalc.Columns.Add("dcid", typeof(System.Int32));
            dtKindCalc.Columns.Add("vcName", typeof(System.String));
            dtKindCalc.Rows.Add(enu_kindForm.آخرین_خرید.GetHashCode(), "آخرین فی خرید");
            dtKindCalc.Rows.Add(enu_kindForm.میانگین_موزون_خرید.GetHashCode(), "میانگین موزون");
            dtKindCalc.Rows.Add(enu_kindForm.میانگین_متحرک.GetHashCode(), "میانگین متحرک");
            dtKindCalc.Rows.Add(enu_kindForm.فایفو.GetHashCode(), "FIFO");
            dtKindCalc.Rows.Add(enu_kindForm.فی_فروش.GetHashCode(), "فی فروش");
            dtKindCalc.Rows.Add(enu_kindForm.تعدادی.GetHashCode(), "دستی");

            // The stored ActiveDomainRialyInStocks is a comma list of dcid values from this table,
            // so "1,4" ticks the rows whose dcid is 1 and 4. An empty string ticks nothing.
            Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cboStockRialiWays, dtKindCalc);
            if (Cls.ClsSyConstants.ActiveDomainRialyInStocks != "")
            {
                string[] vv = Cls.ClsSyConstants.ActiveDomainRialyInStocks.Split(',');
                for (int s = 0; s < vv.Length; s++)
                {
                    Cls.ClsSetting.clsComboCheckBox.CheckedSpecialId(cboStockRialiWays, "dcid", int.Parse(vv[s]));
                }
            }
            ChkForceChoosePriceList.Checked = bForceChoosenSalePriceLIstAfterAnySave;
            // The filter dcF1=0 picks the row for group 0, whose b1 is the global on/off flag.
            // Rows for single groups carry their group id in dcF1, as the save loop writes them.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_نمایش_مبلغ_بر_حسب_خصوصیات_فاکتور_فروش, "", "and dcF1=" + 0);
            if (clsconfig.dcid > 0)
            {
                chkShowPosPprop.Checked = clsconfig.b1;
            }
            chkBarcodePackages.Checked = bActiveBarcodePackages;

            // A dcF1 above 99 is treated as an assigned driver code. The control is then disabled,
            // and btnSave_Click writes the code only while the control is enabled.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_کد_انبار_برای_سیستم_رانندگان_سیلوز, "", "");
            if (clsconfig.dcid > 0 && clsconfig.dcF1 > 99)
            {
                numDriverCode.Value = clsconfig.dcF1;
                numDriverCode.Enabled = false;
            }
        }
        /// <summary>
        /// One ClsConfigs instance is shared by the constructor and the save. Each FillDomain call
        /// loads another row into it, so any read or assignment of its fields refers to the domain
        /// loaded last.
        /// </summary>
        Cls.ClsSetting.ClsConfigs clsconfig = new Cls.ClsSetting.ClsConfigs();
        /// <summary>
        /// Cleared by the constructor once the analyzer station combo has been given its stored
        /// selection.
        /// </summary>
        bool bFirtsLoadStation = true;
        /// <summary>
        /// Off while a message combo is refilled, so its change handler does not load a message
        /// into the text box.
        /// </summary>
        bool bChangCombo_onlineShopMessage = false;
        bool bChangCombo_onlineShopMessageAnalyzer = true;
        private void FrmStationSetting_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Closes without writing anything, because settings change only in btnSave_Click.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores what the constructor loads, the other way round: the station's running settings
        /// (ClsSyConstants) from their controls, and each tblConfigs setting the constructor reads
        /// under the same domain and fields.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Uses the same client test as the constructor, so the message row is written only
            // where it was loaded and shown.
            if (Cls.ClsSyConstants.Server_Client != enuServer_Client.کلاینت)
            {
                clsconfig.FillDomain((int)enuConstant.کانفیگ_بررسی_درخواست_های_فروشگاه_آنلاین_مبنی_بر_موجود_شدن_کالا);
                clsconfig.b1 = chkSendMEssageOnlineShop.Checked;
                clsconfig.vcT1 = txt_messageText.Text.Replace("'", "''");
                // The hours are cut to integers when stored.
                clsconfig.dcF1 = (int)numStartTimeOnlineShop.Value;
                clsconfig.dcF2 = (int)numEndTimeOnlineShop.Value;
                clsconfig.Write();
            }
            // The static settings take the control values at once, with no confirmation or
            // validation step.
            ClsSyConstants.bStock_oneStep = chk_OneStepStock.Checked;
            bLoad_LastPriceWithDiscountInStock = chk_LastPriceWithDiscountINStock.Checked;
            b_ChangeRialyStateInStock = chk_ChangForRialyStateInStock.Checked;
            bISBarcod_Code_Much = chk_barCodeMuch.Checked;
            bAutoSaveToAccInStocks = chk_AutoSaveToAcc.Checked;
            bTaxSelectivity_InSale = chk_TaxSelectivity.Checked;
            bWIthTaxByDefaultInSale = chk_TaxFillByDefault.Checked;
            bActiveContractInSale = chkContract.Checked;
            bSearchInAnyCodeAndBarcodes = chkSearchAnyCodeAndBarcode.Checked;
            bShowThidNameInKala = chkActiveThirdName.Checked;
            bLoadSaleKalaPriceHeader_byCustomerGroup = chkRelationSalePriceAndCustomerGroup.Checked;
            bActiveSaveDriverInSale = ChkDriverInSale.Checked;
            bAutoSaveToAccInTotalSale = chk_AutoSaveAccSaleTotal.Checked;
            bAutoSaveToAccInSale = chk_AutoSaveAccSale.Checked;
            bAutoSaveToAccInSaleNotDeliverd = chk_AutoSaveAccInSaleNotDeliverd.Checked;
            bPrivate_Setting_SalePosition = chkPrivate.Checked;
            bShowBarcodeSaleTarazoo = chk_ActiveTarazooo.Checked;
            bActiveBarCodeTarazooPosition = chk_bActiveTarazooPosition.Checked;
            bFocousOnCustomerAfterLoadTarazoo = chk_AfterLoadTarazooFocousCustomer.Checked;
            bprintUserMicrotic = chk_PrintUserMicrotic.Checked;
            bPreview_Print = chkPrivewPrint.Checked;
            bPreview_Print_2 = chkPrivewPrint_2.Checked;
            bActiveOfflineTarazoo = chkTarazooisOffline.Checked;
            vcCountNumber_TarazooOffline = txt_tarazoovc_1.Text;
            vcWeightNumber_TarazooOffline = txt_tarazoo_vc2.Text;
            bSendToTarazoo_Tooman = chk_TarazoobeToman.Checked;
            bLoadPrice_Sale_69 = chk_LoadSalePrice_omdeh.Checked;
            bIs_SelnoLix = chk_Selnolix.Checked;
            bIs_ActiveDiscountCode = chk_ActiceDiscountCode.Checked;
            bLoadFileNumberFOrVisitory_inSale = chk_vcFileNumberActiveForVisitory.Checked;
            bAllow_Save_BackSale_BeforSale = chkBackSale.Checked;
            bSave_BackSale_bySalefactor = chk_BackSaleWithSales.Checked;
            bIs_DeactiveSaleForDriver = chk_DeactiveSaleForDriver.Checked;
            bIs_RepeatCodeInSaleByDiffrencePrice = chk_repeatCodeInSale.Checked;
            bNeedBirthDayCustomer = chk_bNeedBirthDayCustomer.Checked;
            bNeedPhoneCustomer = chk_bNeedPhoneCustomer.Checked;
            bNeedCustomerInSale = chk_bNeedClientToSaveFactor.Checked;
            bNeedTafsilCodeForSale = Chk_CheckTafsilCLient.Checked;
            bNeedMaxCreadit_insale = chkMaxCreadit.Checked;
            bPreSaletoSale = chkPreSaleToSale.Checked;
            bPreSaletoSaleOmde = chkPreSaleToSale_Omde.Checked;
            bPreSaletoSaleOmdeTahvilNashode = chkPreSaleToSaleOmdeTahvilNashode.Checked;
            bHideUnUsedGoods = chkHideUnUsedGoods.Checked;
            bTransferAllItemToSale = chkTransferAllItemToSale.Checked;
            bShowSimpleFormInSale = chkSmallBusinense_ClientSelector.Checked;
            bPrivate_Setting_loadLocalGood = chk_LoadAllGoodFast.Checked;
            bLoadCashInSale = chk_loadCashInSale.Checked;
            bShowPropertyVcCodeIn = chkShowPropertVcCode.Checked;
            bSaleByFormula = chk_ActiveSaleFormula.Checked;
            // When parsing fails, TryParse sets dcSaleBasicPriceFormula to 0, so an unreadable
            // value resets it instead of keeping the old one.
            decimal.TryParse(txt_salePriceFormula.Value, out dcSaleBasicPriceFormula);
            sourcearenaToken = txt_Token.Text;
            vcSaleFormulaRtf = txt_SaleFormula.Rtf;
            bActiveUpdateGoldPrice = chkAutoUpdateGoldPrice.Checked;
            TimeUpdateGoldPrice = (int)txt_TimeUpdateGoldPrice.Value;
            // SelectedIndex is -1 when nothing is selected, and the old scale is then kept. The
            // index is cast directly, so the item order must match enuScale.
            if (CboScale.SelectedIndex >= 0)
                SelectedScale = (enuScale)CboScale.SelectedIndex;
            bActiveBarcodePackagesInsales = chkBarcodePackage.Checked;
            // 0 means no default group: the box is unchecked or nothing is selected.
            Default_dcidPersonGroup = chkDefaultPersonGroup.Checked && CboDefaultPersonGroup.SelectedValue != null ? Convert.ToInt32(CboDefaultPersonGroup.SelectedValue) : 0;
            bLoadManySalePrice = chkSelectablePriceByUser.Checked;
            dcDayNumber_ForLoadManySalePrice = (int)numDayOfSelectablePriceByUser.Value;
            bAddGoodsINSeprateRowINSale = chkSaveGoodInSeprateRow.Checked;
            dcDomainTypeSearchCustomerByMobileOrCode = rbnSearchCustomer_ByMobile.Checked ? 1 : 0;
            // With no selection the previous active list stays, and the station default on the
            // next line follows whichever list is active.
            if (cbo_Price.SelectedValue != null)
                dcidActiveHeaderPrice = Convert.ToInt32(cbo_Price.SelectedValue);
            dcidDefaultSelectedPriceHeader_Station = chk_ACtiveDefaultPrice.Checked ? dcidActiveHeaderPrice : 0;
            bSaleFromSelectionList = chkPriceFromSelectionList.Checked;
            // cbo_Stock has a DataSource only if the constructor's station block reached it.
            // Without one, both station rows are left as they are.
            if (Cls.ClsSyConstants.dcidStation > 0 && cbo_Stock.DataSource != null)
            {
                clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_انبار_صندوق_سایر_سیستمها);
                clsconfig.dcF2 = Id(cbo_Stock);
                clsconfig.dcF3 = Id(cbo_Cash);
                clsconfig.dcF4 = Id(cbo_ActivePriceWeb);
                clsconfig.Write();
                clsconfig.FillDomain((int)enuConstant.کانفیگ_بروز_کردن_موجودی_انبار_فروشگاه_آنلاین);
                clsconfig.dcF2 = (int)numSynOnlineShop.Value;
                clsconfig.b1 = chkOnlineShop.Checked;
                // GetSelectedValue gives the ticked ids that the constructor reads back by
                // splitting on commas.
                clsconfig.vcT1 = Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cboStocksInStation, "dcid");
                clsconfig.Write();
            }
            clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_نحوه_تسویه_کاربر_سایر_سیستمها);
            clsconfig.dcF2 = Id(cbo_KindPay);
            // The card reader is kept only for the card-reader payment kind and is 0 otherwise,
            // matching the condition used on load.
            clsconfig.dcF3 = clsconfig.dcF2 == enuPayMonyKind.کارت_خوان.GetHashCode() ? Id(cbo_Cart) : 0;
            clsconfig.dcF4 = Id(cboUserDefault);
            clsconfig.Write();
            clsconfig.FillDomain((int)enuConstant.کانفیگ_ذخیره_سازی_نحوه_ذخیره_سازی_کالاها_سایر_سیستمها);
            clsconfig.dcF2 = Id(cbo_GroupsKala);
            clsconfig.dcF3 = Id(cbo_Properties);
            clsconfig.dcF4 = Id(cbo_Units);
            clsconfig.Write();
            // An unchecked tax box stores 0, and on the next load that 0 leaves the box unchecked
            // again.
            dcTaxPercent = chkActiveTax.Checked ? (double)txt_dcTax.Value : 0;
            dcTaxPercent_SaleAll = chkTax_SaleAll.Checked ? (double)txt_TaxSaleAll.Value : 0;
            dcTaxpercent_Buy = chkTax_buy.Checked ? txtTax_Buy.Value : 0;
            bDefaultPosition_Cursor_InvisitoryLocation = chk_ActivePositionVisitory.Checked;
            bLoad_SaleKala_WithPrice = chk_LoadPriceInSale.Checked;
            bLoad_SaleKala_WithBuyPrice = chk_LoadBuyPriceInSale.Checked;
            bShowOnlySaleFactor_ForMe = chk_ShowMyFactorOnly.Checked;
            bDirectConnectionServer = chk_DirectServer.Checked;
            bUseBarcodeTender = chk_UseBarcodeSoft.Checked;
            dcNumberBarcodeTender = (int)num_BarcodeTender.Value;
            bUseBarcodeTender_withUserGroup = chkUserGroupBarcode.Checked;
            Default_bActivePosBankSystem = chk_ActivePosSystem.Checked;
            Default_enu_PosSystemReply = rbn_QuestionAfterSave.Checked ? enu_PosSystem_Reply.سوال_بعد_از_تاییده_کارت_خوان : enu_PosSystem_Reply.ثبت_خودکار_سفارش_بعد_از_تاییده_کارت_خوان;
            bEnableKartabl_Letter = chkEnableKartabl_Letter.Checked;
            if (cbo_KindOfPanel.SelectedValue != null)
                Default_enuKindOFSaleFactor = (enuKindOFSaleFactor)Convert.ToInt32(cbo_KindOfPanel.SelectedValue);
            if (cbo_KindOfPay.SelectedValue != null)
                Default_enuKindOfPays = (enuKindOfPays)Convert.ToInt32(cbo_KindOfPay.SelectedValue);
            bActiveGroupVisitory = chk_AutoVisitory.Checked;
            bPrintAutoVistory_InSale = chk_PrintVisitory.Checked;
            if (cboDefaultStockCalc.SelectedValue != null)
                DefaultCalcInStock = (enu_kindForm)Convert.ToInt32(cboDefaultStockCalc.SelectedValue);
            // The chained assignments update the static flags and the row fields in one step,
            // mirroring the load.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_پردازش_خودکار_فروشگاه_آنلاین_API_2);
            clsconfig.b1 = bCreateAlarmAftersendHavale = chk_CreateAlarmAftersendHavale.Checked;
            clsconfig.b2 = bSendMessageAfterSaveFactorByAPI = chk_SendMessageAfterSaveFactorByAPI.Checked;
            clsconfig.b3 = bSendMessageAfterSaveFactorByonlineShop = chk_SendMessageAfterSaveFactorByOnlineShop.Checked;
            clsconfig.vcT1 = txt_number1.Text;
            clsconfig.vcT2 = txt_number2.Text;
            clsconfig.vcT3 = txt_number3.Text;
            // Doubles each single quote, so "it's" is stored as "it''s" and restored by the
            // constructor's Replace.
            clsconfig.vcT4 = txt_AnalyzerMessage.Text.Replace("'", "''");
            clsconfig.Write();
            bShow_AlarmOnlineShopinMySystem = chkShowAlarmInMySystem.Checked;
            // A combo with no selection keeps the previous analyzer station or stock.
            if (cboStationonlineshopNalayzer.SelectedValue != null)
                dcidStation_onlineShop_Analayzer = Id(cboStationonlineshopNalayzer);
            if (cboStockOnlineShopAnalayzer.SelectedValue != null)
                dcidStock_onlineShop_Analayzer = Id(cboStockOnlineShopAnalayzer);
            bOnlineShop_AutoAnalyzer = chk_onlineshop_autoAnalyzer.Checked;
            bAPI_AutoAnalyzer = chk_API_AutoAnalayzer.Checked;
            bActive_AutoProgress_SaveHavaleh = chk_ProgressAutoSendHavaleh.Checked;
            bAutoSaveKartable = chk_AutoSaveKartable.Checked;
            // Stores the ticked valuation methods as the comma list the constructor splits.
            ActiveDomainRialyInStocks = Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cboStockRialiWays, "dcid");
            bForceChoosenSalePriceLIstAfterAnySave = ChkForceChoosePriceList.Checked;
            // The group 0 row carries only the global flag in b1.
            clsconfig.FillDomain((int)enuConstant.کانفیگ_نمایش_مبلغ_بر_حسب_خصوصیات_فاکتور_فروش, "", "and dcF1=" + 0);
            clsconfig.b1 = chkShowPosPprop.Checked;
            clsconfig.Write();
            // One row a group (dcF1) holds its property (dcF2), as chkShowPosPprop_CheckedChanged reads them.
            foreach (Control c in flpMain.Controls)
            {
                if (c is SelnoLix.AllUserControls.GroupPropSelector gps)
                {
                    // FillDomain filtered by the group id picks that group's row. dcF1 is set
                    // explicitly as well, so the written values carry the group id whether or not
                    // a row was found.
                    clsconfig.FillDomain((int)enuConstant.کانفیگ_نمایش_مبلغ_بر_حسب_خصوصیات_فاکتور_فروش, "", "and dcF1=" + gps.dcidGroup.ToString());
                    clsconfig.dcF1 = gps.dcidGroup;
                    clsconfig.dcF2 = gps.dcidProp;
                    clsconfig.Write();
                }
            }
            bActiveBarcodePackages = chkBarcodePackages.Checked;
            // The driver code is kept once it is stored (the constructor locks its control then).
            if (numDriverCode.Enabled && numDriverCode.Value > 99)
            {
                clsconfig.FillDomain((int)enuConstant.کانفیگ_کد_انبار_برای_سیستم_رانندگان_سیلوز, "", "");
                clsconfig.dcF1 = (int)numDriverCode.Value;
                clsconfig.Write();
            }
        }

        /// <summary>
        /// Turns a combo selection into an int for saving: no selection or DBNull gives 0, and
        /// anything else goes through Convert.ToInt32, so a boxed 5 gives 5. Every combo id stored
        /// in a config row passes through here, so an empty combo writes 0.
        /// </summary>
        private static int Id(ComboBox cbo)
        {
            return cbo.SelectedValue == null || cbo.SelectedValue == DBNull.Value ? 0 : Convert.ToInt32(cbo.SelectedValue);
        }
    }
}
