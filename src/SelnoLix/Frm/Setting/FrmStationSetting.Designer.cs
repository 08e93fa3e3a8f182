namespace SelnoLix.Frm.Setting
{
    partial class FrmStationSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStationSetting));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddRelationSalePriceToCustomerGroup = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.chkRelationSalePriceAndCustomerGroup = new System.Windows.Forms.CheckBox();
            this.chkSaveGoodInSeprateRow = new System.Windows.Forms.CheckBox();
            this.chk_BackSaleWithSales = new System.Windows.Forms.CheckBox();
            this.chkMaxCreadit = new System.Windows.Forms.CheckBox();
            this.chk_ShowMyFactorOnly = new System.Windows.Forms.CheckBox();
            this.chkPreSaleToSale = new System.Windows.Forms.CheckBox();
            this.chkPreSaleToSaleOmdeTahvilNashode = new System.Windows.Forms.CheckBox();
            this.chkPreSaleToSale_Omde = new System.Windows.Forms.CheckBox();
            this.chkTransferAllItemToSale = new System.Windows.Forms.CheckBox();
            this.chk_ActiceDiscountCode = new System.Windows.Forms.CheckBox();
            this.chk_repeatCodeInSale = new System.Windows.Forms.CheckBox();
            this.chk_ActivePositionVisitory = new System.Windows.Forms.CheckBox();
            this.chkBackSale = new System.Windows.Forms.CheckBox();
            this.chk_DeactiveSaleForDriver = new System.Windows.Forms.CheckBox();
            this.chk_vcFileNumberActiveForVisitory = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chk_AfterLoadTarazooFocousCustomer = new System.Windows.Forms.CheckBox();
            this.chkPrivate = new System.Windows.Forms.CheckBox();
            this.chk_bActiveTarazooPosition = new System.Windows.Forms.CheckBox();
            this.chk_ActiveTarazooo = new System.Windows.Forms.CheckBox();
            this.chkUserGroupBarcode = new System.Windows.Forms.CheckBox();
            this.chk_OneStepStock = new System.Windows.Forms.CheckBox();
            this.cbo_Price = new System.Windows.Forms.ComboBox();
            this.num_BarcodeTender = new System.Windows.Forms.NumericUpDown();
            this.chkPriceFromSelectionList = new System.Windows.Forms.CheckBox();
            this.chk_ACtiveDefaultPrice = new System.Windows.Forms.CheckBox();
            this.chk_LoadPriceInSale = new System.Windows.Forms.CheckBox();
            this.chk_UseBarcodeSoft = new System.Windows.Forms.CheckBox();
            this.chk_DirectServer = new System.Windows.Forms.CheckBox();
            this.txt_dcTax = new System.Windows.Forms.NumericUpDown();
            this.chkActiveTax = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkTax_SaleAll = new System.Windows.Forms.CheckBox();
            this.txt_TaxSaleAll = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.chkTax_buy = new System.Windows.Forms.CheckBox();
            this.txtTax_Buy = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_TaxFillByDefault = new System.Windows.Forms.CheckBox();
            this.chk_TaxSelectivity = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.chkShowPosPprop = new System.Windows.Forms.CheckBox();
            this.chk_ActivePosSystem = new System.Windows.Forms.CheckBox();
            this.pnl_AsanPardakht = new System.Windows.Forms.Panel();
            this.rbnAtuSave = new System.Windows.Forms.RadioButton();
            this.rbn_QuestionAfterSave = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbo_Units = new System.Windows.Forms.ComboBox();
            this.cbo_Properties = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCart = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_ActivePriceWeb = new System.Windows.Forms.ComboBox();
            this.cbo_Cash = new System.Windows.Forms.ComboBox();
            this.cbo_Cart = new System.Windows.Forms.ComboBox();
            this.cbo_GroupsKala = new System.Windows.Forms.ComboBox();
            this.cboUserDefault = new System.Windows.Forms.ComboBox();
            this.cbo_KindPay = new System.Windows.Forms.ComboBox();
            this.cbo_Stock = new System.Windows.Forms.ComboBox();
            this.chk_bNeedPhoneCustomer = new System.Windows.Forms.CheckBox();
            this.chk_bNeedBirthDayCustomer = new System.Windows.Forms.CheckBox();
            this.chk_bNeedClientToSaveFactor = new System.Windows.Forms.CheckBox();
            this.Chk_CheckTafsilCLient = new System.Windows.Forms.CheckBox();
            this.chk_PrintUserMicrotic = new System.Windows.Forms.CheckBox();
            this.chkPrivewPrint = new System.Windows.Forms.CheckBox();
            this.chk_PrintVisitory = new System.Windows.Forms.CheckBox();
            this.chk_AutoVisitory = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbo_KindOfPay = new System.Windows.Forms.ComboBox();
            this.cbo_KindOfPanel = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkSearchAnyCodeAndBarcode = new System.Windows.Forms.CheckBox();
            this.chkContract = new System.Windows.Forms.CheckBox();
            this.chkPrivewPrint_2 = new System.Windows.Forms.CheckBox();
            this.chk_Selnolix = new System.Windows.Forms.CheckBox();
            this.chk_LoadSalePrice_omdeh = new System.Windows.Forms.CheckBox();
            this.chk_barCodeMuch = new System.Windows.Forms.CheckBox();
            this.chk_LastPriceWithDiscountINStock = new System.Windows.Forms.CheckBox();
            this.chk_ChangForRialyStateInStock = new System.Windows.Forms.CheckBox();
            this.chk_AutoSaveToAcc = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.numDayOfSelectablePriceByUser = new System.Windows.Forms.NumericUpDown();
            this.chkSelectablePriceByUser = new System.Windows.Forms.CheckBox();
            this.ChkDriverInSale = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chk_AutoSaveAccSale = new System.Windows.Forms.CheckBox();
            this.chk_AutoSaveAccSaleTotal = new System.Windows.Forms.CheckBox();
            this.chk_AutoSaveAccInSaleNotDeliverd = new System.Windows.Forms.CheckBox();
            this.chkActiveThirdName = new System.Windows.Forms.CheckBox();
            this.chkShowPropertVcCode = new System.Windows.Forms.CheckBox();
            this.chk_loadCashInSale = new System.Windows.Forms.CheckBox();
            this.chk_LoadAllGoodFast = new System.Windows.Forms.CheckBox();
            this.chkHideUnUsedGoods = new System.Windows.Forms.CheckBox();
            this.chkEnableKartabl_Letter = new System.Windows.Forms.CheckBox();
            this.chk_LoadBuyPriceInSale = new System.Windows.Forms.CheckBox();
            this.ChkForceChoosePriceList = new System.Windows.Forms.CheckBox();
            this.grpOnlineShop = new System.Windows.Forms.GroupBox();
            this.numSynOnlineShop = new System.Windows.Forms.NumericUpDown();
            this.chkOnlineShop = new System.Windows.Forms.CheckBox();
            this.cboStocksInStation = new PresentationControls.CheckBoxComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.CboScale = new System.Windows.Forms.ComboBox();
            this.chk_ActiveTarazoooInStock = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_tarazoo_vc2 = new System.Windows.Forms.MaskedTextBox();
            this.txt_tarazoovc_1 = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chk_TarazoobeToman = new System.Windows.Forms.CheckBox();
            this.chkTarazooisOffline = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.numDriverCode = new System.Windows.Forms.NumericUpDown();
            this.chkBarcodePackages = new System.Windows.Forms.CheckBox();
            this.chk_AutoSaveKartable = new System.Windows.Forms.CheckBox();
            this.cboStockRialiWays = new PresentationControls.CheckBoxComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cboDefaultStockCalc = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.CboDefaultPersonGroup = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.chkDefaultPersonGroup = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbnSearchCustomer_ByCode = new System.Windows.Forms.RadioButton();
            this.rbnSearchCustomer_ByMobile = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.chkSmallBusinense_ClientSelector = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grpMessageOnlineShop = new System.Windows.Forms.GroupBox();
            this.txt_messageText = new System.Windows.Forms.RichTextBox();
            this.cbo_Message = new System.Windows.Forms.ComboBox();
            this.numStartTimeOnlineShop = new System.Windows.Forms.NumericUpDown();
            this.numEndTimeOnlineShop = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.chkSendMEssageOnlineShop = new System.Windows.Forms.CheckBox();
            this.btnAdd = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.chkShowAlarmInMySystem = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboStockOnlineShopAnalayzer = new System.Windows.Forms.ComboBox();
            this.cboStationonlineshopNalayzer = new System.Windows.Forms.ComboBox();
            this.txt_number3 = new ZARA.Controls.TextBoxMoney();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_number2 = new ZARA.Controls.TextBoxMoney();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_number1 = new ZARA.Controls.TextBoxMoney();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_AnalyzerMessage = new System.Windows.Forms.RichTextBox();
            this.cboMessageAPI = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.chk_SendMessageAfterSaveFactorByOnlineShop = new System.Windows.Forms.CheckBox();
            this.chk_SendMessageAfterSaveFactorByAPI = new System.Windows.Forms.CheckBox();
            this.chk_CreateAlarmAftersendHavale = new System.Windows.Forms.CheckBox();
            this.chk_API_AutoAnalayzer = new System.Windows.Forms.CheckBox();
            this.chk_onlineshop_autoAnalyzer = new System.Windows.Forms.CheckBox();
            this.chk_ProgressAutoSendHavaleh = new System.Windows.Forms.CheckBox();
            this.btnAnalyzerMessage = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chkAutoUpdateGoldPrice = new System.Windows.Forms.CheckBox();
            this.txt_TimeUpdateGoldPrice = new System.Windows.Forms.NumericUpDown();
            this.txt_Token = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_result = new ZARA.Controls.TextBoxMoney();
            this.txt_weight = new ZARA.Controls.TextBoxMoney();
            this.txt_salePriceFormula = new ZARA.Controls.TextBoxMoney();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_SaleFormula = new System.Windows.Forms.RichTextBox();
            this.chk_ActiveSaleFormula = new System.Windows.Forms.CheckBox();
            this.btnCalcFormula = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnRefreshPrice = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.chkBarcodePackage = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddRelationSalePriceToCustomerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_BarcodeTender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxSaleAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax_Buy)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnl_AsanPardakht.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDayOfSelectablePriceByUser)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.grpOnlineShop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSynOnlineShop)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDriverCode)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpMessageOnlineShop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartTimeOnlineShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndTimeOnlineShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnalyzerMessage)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeUpdateGoldPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalcFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(1003, 26);
            this.lbFormText.Text = "فرم تنظیمات ایستگاه";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnAddRelationSalePriceToCustomerGroup);
            this.groupBox1.Controls.Add(this.chkRelationSalePriceAndCustomerGroup);
            this.groupBox1.Controls.Add(this.chkSaveGoodInSeprateRow);
            this.groupBox1.Controls.Add(this.chk_BackSaleWithSales);
            this.groupBox1.Controls.Add(this.chkMaxCreadit);
            this.groupBox1.Controls.Add(this.chk_ShowMyFactorOnly);
            this.groupBox1.Controls.Add(this.chkPreSaleToSale);
            this.groupBox1.Controls.Add(this.chkPreSaleToSaleOmdeTahvilNashode);
            this.groupBox1.Controls.Add(this.chkPreSaleToSale_Omde);
            this.groupBox1.Controls.Add(this.chkTransferAllItemToSale);
            this.groupBox1.Controls.Add(this.chk_ActiceDiscountCode);
            this.groupBox1.Controls.Add(this.chk_repeatCodeInSale);
            this.groupBox1.Controls.Add(this.chk_ActivePositionVisitory);
            this.groupBox1.Controls.Add(this.chkBackSale);
            this.groupBox1.Controls.Add(this.chk_DeactiveSaleForDriver);
            this.groupBox1.Controls.Add(this.chk_vcFileNumberActiveForVisitory);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(627, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(366, 528);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فروش";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnAddRelationSalePriceToCustomerGroup
            // 
            this.btnAddRelationSalePriceToCustomerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRelationSalePriceToCustomerGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRelationSalePriceToCustomerGroup.BackgroundImage")));
            this.btnAddRelationSalePriceToCustomerGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRelationSalePriceToCustomerGroup.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddRelationSalePriceToCustomerGroup.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add_sm;
            this.btnAddRelationSalePriceToCustomerGroup.Location = new System.Drawing.Point(43, 464);
            this.btnAddRelationSalePriceToCustomerGroup.Name = "btnAddRelationSalePriceToCustomerGroup";
            this.btnAddRelationSalePriceToCustomerGroup.Size = new System.Drawing.Size(36, 36);
            this.btnAddRelationSalePriceToCustomerGroup.TabIndex = 171;
            this.btnAddRelationSalePriceToCustomerGroup.TabStop = false;
            this.btnAddRelationSalePriceToCustomerGroup.Click += new System.EventHandler(this.btnAddRelationSalePriceToCustomerGroup_Click);
            // 
            // chkRelationSalePriceAndCustomerGroup
            // 
            this.chkRelationSalePriceAndCustomerGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkRelationSalePriceAndCustomerGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkRelationSalePriceAndCustomerGroup.Location = new System.Drawing.Point(81, 464);
            this.chkRelationSalePriceAndCustomerGroup.Name = "chkRelationSalePriceAndCustomerGroup";
            this.chkRelationSalePriceAndCustomerGroup.Size = new System.Drawing.Size(274, 43);
            this.chkRelationSalePriceAndCustomerGroup.TabIndex = 79;
            this.chkRelationSalePriceAndCustomerGroup.Text = "ارتباط گروه اشخاص به لیست های قیمت گذاری";
            this.chkRelationSalePriceAndCustomerGroup.UseVisualStyleBackColor = false;
            // 
            // chkSaveGoodInSeprateRow
            // 
            this.chkSaveGoodInSeprateRow.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveGoodInSeprateRow.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSaveGoodInSeprateRow.Location = new System.Drawing.Point(1, 423);
            this.chkSaveGoodInSeprateRow.Name = "chkSaveGoodInSeprateRow";
            this.chkSaveGoodInSeprateRow.Size = new System.Drawing.Size(353, 43);
            this.chkSaveGoodInSeprateRow.TabIndex = 78;
            this.chkSaveGoodInSeprateRow.Text = "اضافه شدن کالا در ردیف جدید فاکتور در هر دفعه ثبت";
            this.chkSaveGoodInSeprateRow.UseVisualStyleBackColor = false;
            // 
            // chk_BackSaleWithSales
            // 
            this.chk_BackSaleWithSales.AutoSize = true;
            this.chk_BackSaleWithSales.BackColor = System.Drawing.Color.Transparent;
            this.chk_BackSaleWithSales.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_BackSaleWithSales.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_BackSaleWithSales.Location = new System.Drawing.Point(70, 116);
            this.chk_BackSaleWithSales.Name = "chk_BackSaleWithSales";
            this.chk_BackSaleWithSales.Size = new System.Drawing.Size(283, 27);
            this.chk_BackSaleWithSales.TabIndex = 4;
            this.chk_BackSaleWithSales.Text = "ثبت برگشت از فروش بر حسب فاکتورهای فروش رفته";
            this.chk_BackSaleWithSales.UseVisualStyleBackColor = false;
            // 
            // chkMaxCreadit
            // 
            this.chkMaxCreadit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMaxCreadit.AutoSize = true;
            this.chkMaxCreadit.BackColor = System.Drawing.Color.Transparent;
            this.chkMaxCreadit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkMaxCreadit.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkMaxCreadit.Location = new System.Drawing.Point(114, 177);
            this.chkMaxCreadit.Name = "chkMaxCreadit";
            this.chkMaxCreadit.Size = new System.Drawing.Size(239, 27);
            this.chkMaxCreadit.TabIndex = 1;
            this.chkMaxCreadit.Text = "چک کردن سقف اعتبار در فاکتورهای فروش";
            this.chkMaxCreadit.UseVisualStyleBackColor = false;
            // 
            // chk_ShowMyFactorOnly
            // 
            this.chk_ShowMyFactorOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ShowMyFactorOnly.AutoSize = true;
            this.chk_ShowMyFactorOnly.BackColor = System.Drawing.Color.Transparent;
            this.chk_ShowMyFactorOnly.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ShowMyFactorOnly.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ShowMyFactorOnly.Location = new System.Drawing.Point(41, 207);
            this.chk_ShowMyFactorOnly.Name = "chk_ShowMyFactorOnly";
            this.chk_ShowMyFactorOnly.Size = new System.Drawing.Size(311, 27);
            this.chk_ShowMyFactorOnly.TabIndex = 2;
            this.chk_ShowMyFactorOnly.Text = "عدم نمایش فاکتورهای صندوق\u200Cهای دیگر در لیست فاکتور ها";
            this.chk_ShowMyFactorOnly.UseVisualStyleBackColor = false;
            // 
            // chkPreSaleToSale
            // 
            this.chkPreSaleToSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPreSaleToSale.AutoSize = true;
            this.chkPreSaleToSale.BackColor = System.Drawing.Color.Transparent;
            this.chkPreSaleToSale.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPreSaleToSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPreSaleToSale.Location = new System.Drawing.Point(119, 335);
            this.chkPreSaleToSale.Name = "chkPreSaleToSale";
            this.chkPreSaleToSale.Size = new System.Drawing.Size(86, 27);
            this.chkPreSaleToSale.TabIndex = 5;
            this.chkPreSaleToSale.Text = "فروش جزئی";
            this.chkPreSaleToSale.UseVisualStyleBackColor = false;
            // 
            // chkPreSaleToSaleOmdeTahvilNashode
            // 
            this.chkPreSaleToSaleOmdeTahvilNashode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPreSaleToSaleOmdeTahvilNashode.AutoSize = true;
            this.chkPreSaleToSaleOmdeTahvilNashode.BackColor = System.Drawing.Color.Transparent;
            this.chkPreSaleToSaleOmdeTahvilNashode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPreSaleToSaleOmdeTahvilNashode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPreSaleToSaleOmdeTahvilNashode.Location = new System.Drawing.Point(61, 394);
            this.chkPreSaleToSaleOmdeTahvilNashode.Name = "chkPreSaleToSaleOmdeTahvilNashode";
            this.chkPreSaleToSaleOmdeTahvilNashode.Size = new System.Drawing.Size(145, 27);
            this.chkPreSaleToSaleOmdeTahvilNashode.TabIndex = 5;
            this.chkPreSaleToSaleOmdeTahvilNashode.Text = "فروش عمده تحویل نشده";
            this.chkPreSaleToSaleOmdeTahvilNashode.UseVisualStyleBackColor = false;
            // 
            // chkPreSaleToSale_Omde
            // 
            this.chkPreSaleToSale_Omde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPreSaleToSale_Omde.AutoSize = true;
            this.chkPreSaleToSale_Omde.BackColor = System.Drawing.Color.Transparent;
            this.chkPreSaleToSale_Omde.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPreSaleToSale_Omde.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPreSaleToSale_Omde.Location = new System.Drawing.Point(120, 368);
            this.chkPreSaleToSale_Omde.Name = "chkPreSaleToSale_Omde";
            this.chkPreSaleToSale_Omde.Size = new System.Drawing.Size(85, 27);
            this.chkPreSaleToSale_Omde.TabIndex = 5;
            this.chkPreSaleToSale_Omde.Text = "فروش عمده";
            this.chkPreSaleToSale_Omde.UseVisualStyleBackColor = false;
            // 
            // chkTransferAllItemToSale
            // 
            this.chkTransferAllItemToSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTransferAllItemToSale.AutoSize = true;
            this.chkTransferAllItemToSale.BackColor = System.Drawing.Color.Transparent;
            this.chkTransferAllItemToSale.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkTransferAllItemToSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkTransferAllItemToSale.Location = new System.Drawing.Point(98, 300);
            this.chkTransferAllItemToSale.Name = "chkTransferAllItemToSale";
            this.chkTransferAllItemToSale.Size = new System.Drawing.Size(254, 27);
            this.chkTransferAllItemToSale.TabIndex = 5;
            this.chkTransferAllItemToSale.Text = "انتقال کل مانده به فاکتور فروش در فروش عمده";
            this.chkTransferAllItemToSale.UseVisualStyleBackColor = false;
            // 
            // chk_ActiceDiscountCode
            // 
            this.chk_ActiceDiscountCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ActiceDiscountCode.AutoSize = true;
            this.chk_ActiceDiscountCode.BackColor = System.Drawing.Color.Transparent;
            this.chk_ActiceDiscountCode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ActiceDiscountCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActiceDiscountCode.Location = new System.Drawing.Point(154, 267);
            this.chk_ActiceDiscountCode.Name = "chk_ActiceDiscountCode";
            this.chk_ActiceDiscountCode.Size = new System.Drawing.Size(199, 27);
            this.chk_ActiceDiscountCode.TabIndex = 5;
            this.chk_ActiceDiscountCode.Text = "فعال بودن کدهای تخفیفی در فروش";
            this.chk_ActiceDiscountCode.UseVisualStyleBackColor = false;
            // 
            // chk_repeatCodeInSale
            // 
            this.chk_repeatCodeInSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_repeatCodeInSale.AutoSize = true;
            this.chk_repeatCodeInSale.BackColor = System.Drawing.Color.Transparent;
            this.chk_repeatCodeInSale.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_repeatCodeInSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_repeatCodeInSale.Location = new System.Drawing.Point(121, 237);
            this.chk_repeatCodeInSale.Name = "chk_repeatCodeInSale";
            this.chk_repeatCodeInSale.Size = new System.Drawing.Size(233, 27);
            this.chk_repeatCodeInSale.TabIndex = 5;
            this.chk_repeatCodeInSale.Text = "ثبت کدهای تکراری با فی متفاوت در فروش";
            this.chk_repeatCodeInSale.UseVisualStyleBackColor = false;
            // 
            // chk_ActivePositionVisitory
            // 
            this.chk_ActivePositionVisitory.AutoSize = true;
            this.chk_ActivePositionVisitory.BackColor = System.Drawing.Color.Transparent;
            this.chk_ActivePositionVisitory.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ActivePositionVisitory.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActivePositionVisitory.Location = new System.Drawing.Point(61, 26);
            this.chk_ActivePositionVisitory.Name = "chk_ActivePositionVisitory";
            this.chk_ActivePositionVisitory.Size = new System.Drawing.Size(292, 27);
            this.chk_ActivePositionVisitory.TabIndex = 0;
            this.chk_ActivePositionVisitory.Text = "قرار گرفتن مکان نما در قسمت ویزیتوری در فرم فروش ";
            this.chk_ActivePositionVisitory.UseVisualStyleBackColor = false;
            // 
            // chkBackSale
            // 
            this.chkBackSale.AutoSize = true;
            this.chkBackSale.BackColor = System.Drawing.Color.Transparent;
            this.chkBackSale.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkBackSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkBackSale.Location = new System.Drawing.Point(43, 86);
            this.chkBackSale.Name = "chkBackSale";
            this.chkBackSale.Size = new System.Drawing.Size(310, 27);
            this.chkBackSale.TabIndex = 3;
            this.chkBackSale.Text = "ثبت فاکتور برگشت از فروش برای کالای بدون فاکتور فروش";
            this.chkBackSale.UseVisualStyleBackColor = false;
            // 
            // chk_DeactiveSaleForDriver
            // 
            this.chk_DeactiveSaleForDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_DeactiveSaleForDriver.AutoSize = true;
            this.chk_DeactiveSaleForDriver.BackColor = System.Drawing.Color.Transparent;
            this.chk_DeactiveSaleForDriver.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_DeactiveSaleForDriver.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_DeactiveSaleForDriver.Location = new System.Drawing.Point(30, 147);
            this.chk_DeactiveSaleForDriver.Name = "chk_DeactiveSaleForDriver";
            this.chk_DeactiveSaleForDriver.Size = new System.Drawing.Size(323, 27);
            this.chk_DeactiveSaleForDriver.TabIndex = 5;
            this.chk_DeactiveSaleForDriver.Text = "عدم ثبت فاکتور رانندگان و بارگذاری رانندگان در معرف فاکتور";
            this.chk_DeactiveSaleForDriver.UseVisualStyleBackColor = false;
            // 
            // chk_vcFileNumberActiveForVisitory
            // 
            this.chk_vcFileNumberActiveForVisitory.AutoSize = true;
            this.chk_vcFileNumberActiveForVisitory.BackColor = System.Drawing.Color.Transparent;
            this.chk_vcFileNumberActiveForVisitory.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_vcFileNumberActiveForVisitory.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_vcFileNumberActiveForVisitory.Location = new System.Drawing.Point(25, 56);
            this.chk_vcFileNumberActiveForVisitory.Name = "chk_vcFileNumberActiveForVisitory";
            this.chk_vcFileNumberActiveForVisitory.Size = new System.Drawing.Size(328, 27);
            this.chk_vcFileNumberActiveForVisitory.TabIndex = 3;
            this.chk_vcFileNumberActiveForVisitory.Text = "فعال بودن شماره پرونده برای انتخاب ویزیتورها در فاکتور فروش";
            this.chk_vcFileNumberActiveForVisitory.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label19.Location = new System.Drawing.Point(206, 336);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(142, 23);
            this.label19.TabIndex = 2;
            this.label19.Text = "پیش فاکتور قابل تبدیل به  :";
            // 
            // chk_AfterLoadTarazooFocousCustomer
            // 
            this.chk_AfterLoadTarazooFocousCustomer.AutoSize = true;
            this.chk_AfterLoadTarazooFocousCustomer.BackColor = System.Drawing.Color.Transparent;
            this.chk_AfterLoadTarazooFocousCustomer.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_AfterLoadTarazooFocousCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AfterLoadTarazooFocousCustomer.Location = new System.Drawing.Point(43, 358);
            this.chk_AfterLoadTarazooFocousCustomer.Name = "chk_AfterLoadTarazooFocousCustomer";
            this.chk_AfterLoadTarazooFocousCustomer.Size = new System.Drawing.Size(300, 27);
            this.chk_AfterLoadTarazooFocousCustomer.TabIndex = 2;
            this.chk_AfterLoadTarazooFocousCustomer.Text = "قرار گرفتن مکان نما در فیلد مشتری بعد از بارگذاری ترازو";
            this.chk_AfterLoadTarazooFocousCustomer.UseVisualStyleBackColor = false;
            // 
            // chkPrivate
            // 
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.BackColor = System.Drawing.Color.Transparent;
            this.chkPrivate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPrivate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPrivate.Location = new System.Drawing.Point(32, 296);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Size = new System.Drawing.Size(343, 27);
            this.chkPrivate.TabIndex = 1;
            this.chkPrivate.Text = "خصوصی(تنظیمات سه گزینه بعدی برای این سیستم مجزا می شود)";
            this.chkPrivate.UseVisualStyleBackColor = false;
            // 
            // chk_bActiveTarazooPosition
            // 
            this.chk_bActiveTarazooPosition.AutoSize = true;
            this.chk_bActiveTarazooPosition.BackColor = System.Drawing.Color.Transparent;
            this.chk_bActiveTarazooPosition.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_bActiveTarazooPosition.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_bActiveTarazooPosition.Location = new System.Drawing.Point(155, 327);
            this.chk_bActiveTarazooPosition.Name = "chk_bActiveTarazooPosition";
            this.chk_bActiveTarazooPosition.Size = new System.Drawing.Size(187, 27);
            this.chk_bActiveTarazooPosition.TabIndex = 1;
            this.chk_bActiveTarazooPosition.Text = "قرار گرفتن مکان نما در فیلد ترازو";
            this.chk_bActiveTarazooPosition.UseVisualStyleBackColor = false;
            // 
            // chk_ActiveTarazooo
            // 
            this.chk_ActiveTarazooo.AutoSize = true;
            this.chk_ActiveTarazooo.BackColor = System.Drawing.Color.Transparent;
            this.chk_ActiveTarazooo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ActiveTarazooo.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActiveTarazooo.Location = new System.Drawing.Point(151, 389);
            this.chk_ActiveTarazooo.Name = "chk_ActiveTarazooo";
            this.chk_ActiveTarazooo.Size = new System.Drawing.Size(191, 27);
            this.chk_ActiveTarazooo.TabIndex = 3;
            this.chk_ActiveTarazooo.Text = "فعال بودن فیلد ترازو در فرم فروش";
            this.chk_ActiveTarazooo.UseVisualStyleBackColor = false;
            // 
            // chkUserGroupBarcode
            // 
            this.chkUserGroupBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUserGroupBarcode.AutoSize = true;
            this.chkUserGroupBarcode.BackColor = System.Drawing.Color.Transparent;
            this.chkUserGroupBarcode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkUserGroupBarcode.Location = new System.Drawing.Point(492, 111);
            this.chkUserGroupBarcode.Name = "chkUserGroupBarcode";
            this.chkUserGroupBarcode.Size = new System.Drawing.Size(186, 27);
            this.chkUserGroupBarcode.TabIndex = 2;
            this.chkUserGroupBarcode.Text = "چاپ بارکد بر حسب گروه کاربری";
            this.chkUserGroupBarcode.UseVisualStyleBackColor = false;
            // 
            // chk_OneStepStock
            // 
            this.chk_OneStepStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_OneStepStock.AutoSize = true;
            this.chk_OneStepStock.BackColor = System.Drawing.Color.Transparent;
            this.chk_OneStepStock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_OneStepStock.Location = new System.Drawing.Point(791, 145);
            this.chk_OneStepStock.Name = "chk_OneStepStock";
            this.chk_OneStepStock.Size = new System.Drawing.Size(171, 27);
            this.chk_OneStepStock.TabIndex = 3;
            this.chk_OneStepStock.Text = "تک مرحله ای شدن اسناد انبار";
            this.chk_OneStepStock.UseVisualStyleBackColor = false;
            // 
            // cbo_Price
            // 
            this.cbo_Price.Enabled = false;
            this.cbo_Price.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cbo_Price.FormattingEnabled = true;
            this.cbo_Price.Location = new System.Drawing.Point(27, 85);
            this.cbo_Price.Name = "cbo_Price";
            this.cbo_Price.Size = new System.Drawing.Size(143, 31);
            this.cbo_Price.TabIndex = 5;
            // 
            // num_BarcodeTender
            // 
            this.num_BarcodeTender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_BarcodeTender.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.num_BarcodeTender.Location = new System.Drawing.Point(707, 108);
            this.num_BarcodeTender.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.num_BarcodeTender.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_BarcodeTender.Name = "num_BarcodeTender";
            this.num_BarcodeTender.Size = new System.Drawing.Size(43, 30);
            this.num_BarcodeTender.TabIndex = 1;
            this.num_BarcodeTender.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_BarcodeTender.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_BarcodeTender.ValueChanged += new System.EventHandler(this.num_BarcodeTender_ValueChanged);
            // 
            // chkPriceFromSelectionList
            // 
            this.chkPriceFromSelectionList.AutoSize = true;
            this.chkPriceFromSelectionList.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPriceFromSelectionList.Location = new System.Drawing.Point(69, 122);
            this.chkPriceFromSelectionList.Name = "chkPriceFromSelectionList";
            this.chkPriceFromSelectionList.Size = new System.Drawing.Size(252, 27);
            this.chkPriceFromSelectionList.TabIndex = 6;
            this.chkPriceFromSelectionList.Text = "امکان انتخاب لیست قیمت گذاری در فرم فروش";
            this.chkPriceFromSelectionList.UseVisualStyleBackColor = true;
            this.chkPriceFromSelectionList.CheckedChanged += new System.EventHandler(this.chk_ACtiveDefaultPrice_CheckedChanged);
            // 
            // chk_ACtiveDefaultPrice
            // 
            this.chk_ACtiveDefaultPrice.AutoSize = true;
            this.chk_ACtiveDefaultPrice.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ACtiveDefaultPrice.Location = new System.Drawing.Point(173, 91);
            this.chk_ACtiveDefaultPrice.Name = "chk_ACtiveDefaultPrice";
            this.chk_ACtiveDefaultPrice.Size = new System.Drawing.Size(148, 27);
            this.chk_ACtiveDefaultPrice.TabIndex = 4;
            this.chk_ACtiveDefaultPrice.Text = " قیمت گذاری پیش فرض";
            this.chk_ACtiveDefaultPrice.UseVisualStyleBackColor = true;
            this.chk_ACtiveDefaultPrice.CheckedChanged += new System.EventHandler(this.chk_ACtiveDefaultPrice_CheckedChanged);
            // 
            // chk_LoadPriceInSale
            // 
            this.chk_LoadPriceInSale.AutoSize = true;
            this.chk_LoadPriceInSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_LoadPriceInSale.Location = new System.Drawing.Point(50, 29);
            this.chk_LoadPriceInSale.Name = "chk_LoadPriceInSale";
            this.chk_LoadPriceInSale.Size = new System.Drawing.Size(272, 27);
            this.chk_LoadPriceInSale.TabIndex = 3;
            this.chk_LoadPriceInSale.Text = "بارگذاری قیمت فروش درجستجو کالا در فرم فروش";
            this.chk_LoadPriceInSale.UseVisualStyleBackColor = true;
            // 
            // chk_UseBarcodeSoft
            // 
            this.chk_UseBarcodeSoft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_UseBarcodeSoft.AutoSize = true;
            this.chk_UseBarcodeSoft.BackColor = System.Drawing.Color.Transparent;
            this.chk_UseBarcodeSoft.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_UseBarcodeSoft.Location = new System.Drawing.Point(755, 111);
            this.chk_UseBarcodeSoft.Name = "chk_UseBarcodeSoft";
            this.chk_UseBarcodeSoft.Size = new System.Drawing.Size(207, 27);
            this.chk_UseBarcodeSoft.TabIndex = 0;
            this.chk_UseBarcodeSoft.Text = "استفاده از نرم افزار چاپ بارکد شماره ";
            this.chk_UseBarcodeSoft.UseVisualStyleBackColor = false;
            // 
            // chk_DirectServer
            // 
            this.chk_DirectServer.BackColor = System.Drawing.Color.Transparent;
            this.chk_DirectServer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_DirectServer.Location = new System.Drawing.Point(6, 115);
            this.chk_DirectServer.Name = "chk_DirectServer";
            this.chk_DirectServer.Size = new System.Drawing.Size(305, 127);
            this.chk_DirectServer.TabIndex = 4;
            this.chk_DirectServer.Text = "این سیستم مستقیما به بانک اصلی سرور متصل است(در صورتی که یک ایستگاه کاری دارید و" +
    " سرور هم همان ایستگاه می باشد در نسخه کلاینت ها این گزینه را فعال نمایید)";
            this.chk_DirectServer.UseVisualStyleBackColor = false;
            this.chk_DirectServer.CheckedChanged += new System.EventHandler(this.chk_DirectServer_CheckedChanged);
            // 
            // txt_dcTax
            // 
            this.txt_dcTax.Enabled = false;
            this.txt_dcTax.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dcTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_dcTax.Location = new System.Drawing.Point(36, 18);
            this.txt_dcTax.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txt_dcTax.Name = "txt_dcTax";
            this.txt_dcTax.Size = new System.Drawing.Size(45, 30);
            this.txt_dcTax.TabIndex = 1;
            this.txt_dcTax.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // chkActiveTax
            // 
            this.chkActiveTax.AutoSize = true;
            this.chkActiveTax.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkActiveTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkActiveTax.Location = new System.Drawing.Point(93, 21);
            this.chkActiveTax.Name = "chkActiveTax";
            this.chkActiveTax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActiveTax.Size = new System.Drawing.Size(194, 27);
            this.chkActiveTax.TabIndex = 0;
            this.chkActiveTax.Text = "مالیات بر ارزش افزوده فروش جزیی";
            this.chkActiveTax.UseVisualStyleBackColor = true;
            this.chkActiveTax.CheckedChanged += new System.EventHandler(this.chkActiveTax_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 24);
            this.label1.TabIndex = 50;
            this.label1.Text = "%";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 24);
            this.label2.TabIndex = 50;
            this.label2.Text = "%";
            this.label2.Click += new System.EventHandler(this.label1_Click);
            // 
            // chkTax_SaleAll
            // 
            this.chkTax_SaleAll.AutoSize = true;
            this.chkTax_SaleAll.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkTax_SaleAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTax_SaleAll.Location = new System.Drawing.Point(95, 54);
            this.chkTax_SaleAll.Name = "chkTax_SaleAll";
            this.chkTax_SaleAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTax_SaleAll.Size = new System.Drawing.Size(192, 27);
            this.chkTax_SaleAll.TabIndex = 2;
            this.chkTax_SaleAll.Text = "مالیات بر ارزش افزوده فروش عمده";
            this.chkTax_SaleAll.UseVisualStyleBackColor = true;
            this.chkTax_SaleAll.CheckedChanged += new System.EventHandler(this.chkTax_SaleAll_CheckedChanged);
            // 
            // txt_TaxSaleAll
            // 
            this.txt_TaxSaleAll.Enabled = false;
            this.txt_TaxSaleAll.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_TaxSaleAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_TaxSaleAll.Location = new System.Drawing.Point(36, 51);
            this.txt_TaxSaleAll.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txt_TaxSaleAll.Name = "txt_TaxSaleAll";
            this.txt_TaxSaleAll.Size = new System.Drawing.Size(45, 30);
            this.txt_TaxSaleAll.TabIndex = 3;
            this.txt_TaxSaleAll.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(11, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 24);
            this.label3.TabIndex = 50;
            this.label3.Text = "%";
            this.label3.Click += new System.EventHandler(this.label1_Click);
            // 
            // chkTax_buy
            // 
            this.chkTax_buy.AutoSize = true;
            this.chkTax_buy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkTax_buy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTax_buy.Location = new System.Drawing.Point(127, 153);
            this.chkTax_buy.Name = "chkTax_buy";
            this.chkTax_buy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTax_buy.Size = new System.Drawing.Size(160, 27);
            this.chkTax_buy.TabIndex = 6;
            this.chkTax_buy.Text = "مالیات بر ارزش افزوده خرید";
            this.chkTax_buy.UseVisualStyleBackColor = true;
            this.chkTax_buy.CheckedChanged += new System.EventHandler(this.chkTax_buy_CheckedChanged);
            // 
            // txtTax_Buy
            // 
            this.txtTax_Buy.Enabled = false;
            this.txtTax_Buy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTax_Buy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTax_Buy.Location = new System.Drawing.Point(35, 150);
            this.txtTax_Buy.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtTax_Buy.Name = "txtTax_Buy";
            this.txtTax_Buy.Size = new System.Drawing.Size(45, 30);
            this.txtTax_Buy.TabIndex = 7;
            this.txtTax_Buy.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtTax_Buy);
            this.groupBox2.Controls.Add(this.txt_dcTax);
            this.groupBox2.Controls.Add(this.chkTax_SaleAll);
            this.groupBox2.Controls.Add(this.txt_TaxSaleAll);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.chkActiveTax);
            this.groupBox2.Controls.Add(this.chk_TaxFillByDefault);
            this.groupBox2.Controls.Add(this.chk_TaxSelectivity);
            this.groupBox2.Controls.Add(this.chkTax_buy);
            this.groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(681, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(299, 191);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ارزش افزوده";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // chk_TaxFillByDefault
            // 
            this.chk_TaxFillByDefault.AutoSize = true;
            this.chk_TaxFillByDefault.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_TaxFillByDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_TaxFillByDefault.Location = new System.Drawing.Point(78, 120);
            this.chk_TaxFillByDefault.Name = "chk_TaxFillByDefault";
            this.chk_TaxFillByDefault.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_TaxFillByDefault.Size = new System.Drawing.Size(209, 27);
            this.chk_TaxFillByDefault.TabIndex = 5;
            this.chk_TaxFillByDefault.Text = "پیش فرض ارزش افزوده محاسبه شود؟";
            this.chk_TaxFillByDefault.UseVisualStyleBackColor = true;
            this.chk_TaxFillByDefault.CheckedChanged += new System.EventHandler(this.chkTax_buy_CheckedChanged);
            // 
            // chk_TaxSelectivity
            // 
            this.chk_TaxSelectivity.AutoSize = true;
            this.chk_TaxSelectivity.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_TaxSelectivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_TaxSelectivity.Location = new System.Drawing.Point(61, 87);
            this.chk_TaxSelectivity.Name = "chk_TaxSelectivity";
            this.chk_TaxSelectivity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_TaxSelectivity.Size = new System.Drawing.Size(226, 27);
            this.chk_TaxSelectivity.TabIndex = 4;
            this.chk_TaxSelectivity.Text = "انتخابی شدن ارزش افزوده در فروش جزیی";
            this.chk_TaxSelectivity.UseVisualStyleBackColor = true;
            this.chk_TaxSelectivity.CheckedChanged += new System.EventHandler(this.chkTax_buy_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.flpMain);
            this.groupBox3.Controls.Add(this.chkShowPosPprop);
            this.groupBox3.Controls.Add(this.chk_ActivePosSystem);
            this.groupBox3.Controls.Add(this.pnl_AsanPardakht);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox3.Location = new System.Drawing.Point(643, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(343, 514);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تنظیمات کارت خوان";
            // 
            // flpMain
            // 
            this.flpMain.AutoScroll = true;
            this.flpMain.Location = new System.Drawing.Point(5, 176);
            this.flpMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(332, 327);
            this.flpMain.TabIndex = 3;
            // 
            // chkShowPosPprop
            // 
            this.chkShowPosPprop.AutoSize = true;
            this.chkShowPosPprop.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkShowPosPprop.Location = new System.Drawing.Point(7, 143);
            this.chkShowPosPprop.Name = "chkShowPosPprop";
            this.chkShowPosPprop.Size = new System.Drawing.Size(301, 27);
            this.chkShowPosPprop.TabIndex = 2;
            this.chkShowPosPprop.Text = "نمایش مجموع فروش بر حسب خصوصیت انتخابی هر گروه";
            this.chkShowPosPprop.UseVisualStyleBackColor = true;
            this.chkShowPosPprop.CheckedChanged += new System.EventHandler(this.chkShowPosPprop_CheckedChanged);
            // 
            // chk_ActivePosSystem
            // 
            this.chk_ActivePosSystem.AutoSize = true;
            this.chk_ActivePosSystem.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActivePosSystem.Location = new System.Drawing.Point(32, 25);
            this.chk_ActivePosSystem.Name = "chk_ActivePosSystem";
            this.chk_ActivePosSystem.Size = new System.Drawing.Size(279, 27);
            this.chk_ActivePosSystem.TabIndex = 0;
            this.chk_ActivePosSystem.Text = "فعال بودن سیستم ارسال خودکار مبلغ به کارت خوان";
            this.chk_ActivePosSystem.UseVisualStyleBackColor = true;
            this.chk_ActivePosSystem.CheckedChanged += new System.EventHandler(this.chk_ActivePosSystem_CheckedChanged);
            // 
            // pnl_AsanPardakht
            // 
            this.pnl_AsanPardakht.Controls.Add(this.rbnAtuSave);
            this.pnl_AsanPardakht.Controls.Add(this.rbn_QuestionAfterSave);
            this.pnl_AsanPardakht.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.pnl_AsanPardakht.Location = new System.Drawing.Point(9, 56);
            this.pnl_AsanPardakht.Name = "pnl_AsanPardakht";
            this.pnl_AsanPardakht.Size = new System.Drawing.Size(321, 75);
            this.pnl_AsanPardakht.TabIndex = 1;
            // 
            // rbnAtuSave
            // 
            this.rbnAtuSave.AutoSize = true;
            this.rbnAtuSave.Checked = true;
            this.rbnAtuSave.Location = new System.Drawing.Point(78, 3);
            this.rbnAtuSave.Name = "rbnAtuSave";
            this.rbnAtuSave.Size = new System.Drawing.Size(220, 27);
            this.rbnAtuSave.TabIndex = 0;
            this.rbnAtuSave.TabStop = true;
            this.rbnAtuSave.Text = "ثبت و چاپ خودکار سفارش بعد از تاییده";
            this.rbnAtuSave.UseVisualStyleBackColor = true;
            // 
            // rbn_QuestionAfterSave
            // 
            this.rbn_QuestionAfterSave.AutoSize = true;
            this.rbn_QuestionAfterSave.Location = new System.Drawing.Point(42, 31);
            this.rbn_QuestionAfterSave.Name = "rbn_QuestionAfterSave";
            this.rbn_QuestionAfterSave.Size = new System.Drawing.Size(253, 27);
            this.rbn_QuestionAfterSave.TabIndex = 1;
            this.rbn_QuestionAfterSave.Text = "سوال پرسیدن از کاربر جهت تایید نهایی سفارش";
            this.rbn_QuestionAfterSave.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cbo_Units);
            this.groupBox4.Controls.Add(this.cbo_Properties);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.lblCart);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.cbo_ActivePriceWeb);
            this.groupBox4.Controls.Add(this.cbo_Cash);
            this.groupBox4.Controls.Add(this.cbo_Cart);
            this.groupBox4.Controls.Add(this.cbo_GroupsKala);
            this.groupBox4.Controls.Add(this.cboUserDefault);
            this.groupBox4.Controls.Add(this.cbo_KindPay);
            this.groupBox4.Controls.Add(this.cbo_Stock);
            this.groupBox4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox4.Location = new System.Drawing.Point(282, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(704, 143);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تنظیمات ورود اطلاعات از سایر سیستم ها";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label11.Location = new System.Drawing.Point(169, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 23);
            this.label11.TabIndex = 3;
            this.label11.Text = "واحد";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label10.Location = new System.Drawing.Point(410, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 23);
            this.label10.TabIndex = 3;
            this.label10.Text = "خصوصیت";
            // 
            // cbo_Units
            // 
            this.cbo_Units.FormattingEnabled = true;
            this.cbo_Units.Location = new System.Drawing.Point(5, 103);
            this.cbo_Units.Name = "cbo_Units";
            this.cbo_Units.Size = new System.Drawing.Size(158, 31);
            this.cbo_Units.TabIndex = 8;
            // 
            // cbo_Properties
            // 
            this.cbo_Properties.FormattingEnabled = true;
            this.cbo_Properties.Location = new System.Drawing.Point(246, 103);
            this.cbo_Properties.Name = "cbo_Properties";
            this.cbo_Properties.Size = new System.Drawing.Size(158, 31);
            this.cbo_Properties.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label4.Location = new System.Drawing.Point(169, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "قیمت گذاری";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label6.Location = new System.Drawing.Point(410, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "صندوق";
            // 
            // lblCart
            // 
            this.lblCart.AutoSize = true;
            this.lblCart.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCart.Location = new System.Drawing.Point(170, 70);
            this.lblCart.Name = "lblCart";
            this.lblCart.Size = new System.Drawing.Size(35, 23);
            this.lblCart.TabIndex = 1;
            this.lblCart.Text = "کارت";
            this.lblCart.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label9.Location = new System.Drawing.Point(636, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 23);
            this.label9.TabIndex = 1;
            this.label9.Text = "گروه کالا";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label8.Location = new System.Drawing.Point(636, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 23);
            this.label8.TabIndex = 1;
            this.label8.Text = "کاربر";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label7.Location = new System.Drawing.Point(410, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 23);
            this.label7.TabIndex = 1;
            this.label7.Text = "نوع تسویه";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label5.Location = new System.Drawing.Point(636, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 23);
            this.label5.TabIndex = 1;
            this.label5.Text = "انبار فروش";
            // 
            // cbo_ActivePriceWeb
            // 
            this.cbo_ActivePriceWeb.FormattingEnabled = true;
            this.cbo_ActivePriceWeb.Location = new System.Drawing.Point(5, 29);
            this.cbo_ActivePriceWeb.Name = "cbo_ActivePriceWeb";
            this.cbo_ActivePriceWeb.Size = new System.Drawing.Size(158, 31);
            this.cbo_ActivePriceWeb.TabIndex = 6;
            // 
            // cbo_Cash
            // 
            this.cbo_Cash.FormattingEnabled = true;
            this.cbo_Cash.Location = new System.Drawing.Point(246, 29);
            this.cbo_Cash.Name = "cbo_Cash";
            this.cbo_Cash.Size = new System.Drawing.Size(158, 31);
            this.cbo_Cash.TabIndex = 3;
            // 
            // cbo_Cart
            // 
            this.cbo_Cart.FormattingEnabled = true;
            this.cbo_Cart.Location = new System.Drawing.Point(5, 66);
            this.cbo_Cart.Name = "cbo_Cart";
            this.cbo_Cart.Size = new System.Drawing.Size(158, 31);
            this.cbo_Cart.TabIndex = 7;
            this.cbo_Cart.Visible = false;
            // 
            // cbo_GroupsKala
            // 
            this.cbo_GroupsKala.FormattingEnabled = true;
            this.cbo_GroupsKala.Location = new System.Drawing.Point(472, 103);
            this.cbo_GroupsKala.Name = "cbo_GroupsKala";
            this.cbo_GroupsKala.Size = new System.Drawing.Size(158, 31);
            this.cbo_GroupsKala.TabIndex = 2;
            this.cbo_GroupsKala.SelectedIndexChanged += new System.EventHandler(this.cbo_GroupsKala_SelectedIndexChanged);
            // 
            // cboUserDefault
            // 
            this.cboUserDefault.FormattingEnabled = true;
            this.cboUserDefault.Location = new System.Drawing.Point(472, 66);
            this.cboUserDefault.Name = "cboUserDefault";
            this.cboUserDefault.Size = new System.Drawing.Size(158, 31);
            this.cboUserDefault.TabIndex = 1;
            this.cboUserDefault.SelectedIndexChanged += new System.EventHandler(this.cbo_KindPay_SelectedIndexChanged);
            // 
            // cbo_KindPay
            // 
            this.cbo_KindPay.FormattingEnabled = true;
            this.cbo_KindPay.Location = new System.Drawing.Point(246, 66);
            this.cbo_KindPay.Name = "cbo_KindPay";
            this.cbo_KindPay.Size = new System.Drawing.Size(158, 31);
            this.cbo_KindPay.TabIndex = 4;
            this.cbo_KindPay.SelectedIndexChanged += new System.EventHandler(this.cbo_KindPay_SelectedIndexChanged);
            // 
            // cbo_Stock
            // 
            this.cbo_Stock.FormattingEnabled = true;
            this.cbo_Stock.Location = new System.Drawing.Point(472, 29);
            this.cbo_Stock.Name = "cbo_Stock";
            this.cbo_Stock.Size = new System.Drawing.Size(158, 31);
            this.cbo_Stock.TabIndex = 0;
            // 
            // chk_bNeedPhoneCustomer
            // 
            this.chk_bNeedPhoneCustomer.AutoSize = true;
            this.chk_bNeedPhoneCustomer.BackColor = System.Drawing.Color.Transparent;
            this.chk_bNeedPhoneCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_bNeedPhoneCustomer.Location = new System.Drawing.Point(48, 87);
            this.chk_bNeedPhoneCustomer.Name = "chk_bNeedPhoneCustomer";
            this.chk_bNeedPhoneCustomer.Size = new System.Drawing.Size(239, 27);
            this.chk_bNeedPhoneCustomer.TabIndex = 0;
            this.chk_bNeedPhoneCustomer.Text = "اجباری شدن شماره همراه در تعریف مشتری";
            this.chk_bNeedPhoneCustomer.UseVisualStyleBackColor = false;
            // 
            // chk_bNeedBirthDayCustomer
            // 
            this.chk_bNeedBirthDayCustomer.AutoSize = true;
            this.chk_bNeedBirthDayCustomer.BackColor = System.Drawing.Color.Transparent;
            this.chk_bNeedBirthDayCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_bNeedBirthDayCustomer.Location = new System.Drawing.Point(62, 21);
            this.chk_bNeedBirthDayCustomer.Name = "chk_bNeedBirthDayCustomer";
            this.chk_bNeedBirthDayCustomer.Size = new System.Drawing.Size(225, 27);
            this.chk_bNeedBirthDayCustomer.TabIndex = 1;
            this.chk_bNeedBirthDayCustomer.Text = "اجباری شدن تاریخ تولد در تعریف مشتری";
            this.chk_bNeedBirthDayCustomer.UseVisualStyleBackColor = false;
            // 
            // chk_bNeedClientToSaveFactor
            // 
            this.chk_bNeedClientToSaveFactor.AutoSize = true;
            this.chk_bNeedClientToSaveFactor.BackColor = System.Drawing.Color.Transparent;
            this.chk_bNeedClientToSaveFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_bNeedClientToSaveFactor.Location = new System.Drawing.Point(51, 55);
            this.chk_bNeedClientToSaveFactor.Name = "chk_bNeedClientToSaveFactor";
            this.chk_bNeedClientToSaveFactor.Size = new System.Drawing.Size(236, 27);
            this.chk_bNeedClientToSaveFactor.TabIndex = 2;
            this.chk_bNeedClientToSaveFactor.Text = "اجباری شدن انتخاب مشتری در ثبت فاکتور";
            this.chk_bNeedClientToSaveFactor.UseVisualStyleBackColor = false;
            // 
            // Chk_CheckTafsilCLient
            // 
            this.Chk_CheckTafsilCLient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_CheckTafsilCLient.AutoSize = true;
            this.Chk_CheckTafsilCLient.BackColor = System.Drawing.Color.Transparent;
            this.Chk_CheckTafsilCLient.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Chk_CheckTafsilCLient.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Chk_CheckTafsilCLient.Location = new System.Drawing.Point(41, 26);
            this.Chk_CheckTafsilCLient.Name = "Chk_CheckTafsilCLient";
            this.Chk_CheckTafsilCLient.Size = new System.Drawing.Size(310, 27);
            this.Chk_CheckTafsilCLient.TabIndex = 1;
            this.Chk_CheckTafsilCLient.Text = "اعتباری شدن فاکتور فروش فقط برای افراد دارای کد تفصیل";
            this.Chk_CheckTafsilCLient.UseVisualStyleBackColor = false;
            // 
            // chk_PrintUserMicrotic
            // 
            this.chk_PrintUserMicrotic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_PrintUserMicrotic.AutoSize = true;
            this.chk_PrintUserMicrotic.BackColor = System.Drawing.Color.Transparent;
            this.chk_PrintUserMicrotic.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_PrintUserMicrotic.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_PrintUserMicrotic.Location = new System.Drawing.Point(89, 57);
            this.chk_PrintUserMicrotic.Name = "chk_PrintUserMicrotic";
            this.chk_PrintUserMicrotic.Size = new System.Drawing.Size(261, 27);
            this.chk_PrintUserMicrotic.TabIndex = 3;
            this.chk_PrintUserMicrotic.Text = "چاپ خودکار کاربران میکروتیک در انتهای فاکتور";
            this.chk_PrintUserMicrotic.UseVisualStyleBackColor = false;
            // 
            // chkPrivewPrint
            // 
            this.chkPrivewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrivewPrint.AutoSize = true;
            this.chkPrivewPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPrivewPrint.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPrivewPrint.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPrivewPrint.Location = new System.Drawing.Point(149, 88);
            this.chkPrivewPrint.Name = "chkPrivewPrint";
            this.chkPrivewPrint.Size = new System.Drawing.Size(203, 27);
            this.chkPrivewPrint.TabIndex = 4;
            this.chkPrivewPrint.Text = "پیش نمایش پرینت فاکتورهای فروش";
            this.chkPrivewPrint.UseVisualStyleBackColor = false;
            // 
            // chk_PrintVisitory
            // 
            this.chk_PrintVisitory.BackColor = System.Drawing.Color.Transparent;
            this.chk_PrintVisitory.Location = new System.Drawing.Point(58, 402);
            this.chk_PrintVisitory.Name = "chk_PrintVisitory";
            this.chk_PrintVisitory.Size = new System.Drawing.Size(294, 31);
            this.chk_PrintVisitory.TabIndex = 3;
            this.chk_PrintVisitory.Text = "چاپ ویزیتوری خودکار بعد از ثبت فاکتور";
            this.chk_PrintVisitory.UseVisualStyleBackColor = false;
            // 
            // chk_AutoVisitory
            // 
            this.chk_AutoVisitory.BackColor = System.Drawing.Color.Transparent;
            this.chk_AutoVisitory.Location = new System.Drawing.Point(9, 321);
            this.chk_AutoVisitory.Name = "chk_AutoVisitory";
            this.chk_AutoVisitory.Size = new System.Drawing.Size(343, 81);
            this.chk_AutoVisitory.TabIndex = 3;
            this.chk_AutoVisitory.Text = "ویزیتوری خودکار در پنل فروش فعال باشد؟\r\n(با فعال بودن این گزینه در پنل فروش خدمات" +
    "ی آیتم های بارگذاری شده بر حسب نام ویزیتورها می باشد)";
            this.chk_AutoVisitory.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label18.Location = new System.Drawing.Point(257, 286);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 23);
            this.label18.TabIndex = 2;
            this.label18.Text = "تسویه پیش فرض";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label17.Location = new System.Drawing.Point(261, 250);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 23);
            this.label17.TabIndex = 2;
            this.label17.Text = "نوع پنل فروش";
            // 
            // cbo_KindOfPay
            // 
            this.cbo_KindOfPay.FormattingEnabled = true;
            this.cbo_KindOfPay.Location = new System.Drawing.Point(94, 283);
            this.cbo_KindOfPay.Name = "cbo_KindOfPay";
            this.cbo_KindOfPay.Size = new System.Drawing.Size(161, 31);
            this.cbo_KindOfPay.TabIndex = 1;
            // 
            // cbo_KindOfPanel
            // 
            this.cbo_KindOfPanel.FormattingEnabled = true;
            this.cbo_KindOfPanel.Location = new System.Drawing.Point(94, 247);
            this.cbo_KindOfPanel.Name = "cbo_KindOfPanel";
            this.cbo_KindOfPanel.Size = new System.Drawing.Size(161, 31);
            this.cbo_KindOfPanel.TabIndex = 1;
            this.cbo_KindOfPanel.SelectedIndexChanged += new System.EventHandler(this.cbo_KindOfPanel_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.chkSearchAnyCodeAndBarcode);
            this.groupBox8.Controls.Add(this.chkContract);
            this.groupBox8.Controls.Add(this.chk_PrintVisitory);
            this.groupBox8.Controls.Add(this.chkPrivewPrint_2);
            this.groupBox8.Controls.Add(this.Chk_CheckTafsilCLient);
            this.groupBox8.Controls.Add(this.chk_AutoVisitory);
            this.groupBox8.Controls.Add(this.cbo_KindOfPanel);
            this.groupBox8.Controls.Add(this.chk_PrintUserMicrotic);
            this.groupBox8.Controls.Add(this.chkPrivewPrint);
            this.groupBox8.Controls.Add(this.cbo_KindOfPay);
            this.groupBox8.Controls.Add(this.chk_Selnolix);
            this.groupBox8.Controls.Add(this.chk_LoadSalePrice_omdeh);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox8.Location = new System.Drawing.Point(263, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(359, 522);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "سایر";
            // 
            // chkSearchAnyCodeAndBarcode
            // 
            this.chkSearchAnyCodeAndBarcode.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchAnyCodeAndBarcode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSearchAnyCodeAndBarcode.Location = new System.Drawing.Point(9, 440);
            this.chkSearchAnyCodeAndBarcode.Name = "chkSearchAnyCodeAndBarcode";
            this.chkSearchAnyCodeAndBarcode.Size = new System.Drawing.Size(342, 50);
            this.chkSearchAnyCodeAndBarcode.TabIndex = 77;
            this.chkSearchAnyCodeAndBarcode.Text = "جستجو بارکد در کدهای اصلی و باکدهای خارجی بدون اولویت کد اصلی در پنل فروش";
            this.chkSearchAnyCodeAndBarcode.UseVisualStyleBackColor = false;
            // 
            // chkContract
            // 
            this.chkContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkContract.AutoSize = true;
            this.chkContract.BackColor = System.Drawing.Color.Transparent;
            this.chkContract.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkContract.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkContract.Location = new System.Drawing.Point(89, 210);
            this.chkContract.Name = "chkContract";
            this.chkContract.Size = new System.Drawing.Size(261, 27);
            this.chkContract.TabIndex = 7;
            this.chkContract.Text = "فعال بودن سیستم قراردادها در پنل فروش عمده؟";
            this.chkContract.UseVisualStyleBackColor = false;
            // 
            // chkPrivewPrint_2
            // 
            this.chkPrivewPrint_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrivewPrint_2.AutoSize = true;
            this.chkPrivewPrint_2.BackColor = System.Drawing.Color.Transparent;
            this.chkPrivewPrint_2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkPrivewPrint_2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkPrivewPrint_2.Location = new System.Drawing.Point(82, 119);
            this.chkPrivewPrint_2.Name = "chkPrivewPrint_2";
            this.chkPrivewPrint_2.Size = new System.Drawing.Size(274, 27);
            this.chkPrivewPrint_2.TabIndex = 6;
            this.chkPrivewPrint_2.Text = "پیش نمایش پرینت فاکتورهای فروش برای پرینت دو";
            this.chkPrivewPrint_2.UseVisualStyleBackColor = false;
            // 
            // chk_Selnolix
            // 
            this.chk_Selnolix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_Selnolix.AutoSize = true;
            this.chk_Selnolix.BackColor = System.Drawing.Color.Transparent;
            this.chk_Selnolix.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_Selnolix.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_Selnolix.Location = new System.Drawing.Point(105, 181);
            this.chk_Selnolix.Name = "chk_Selnolix";
            this.chk_Selnolix.Size = new System.Drawing.Size(246, 27);
            this.chk_Selnolix.TabIndex = 5;
            this.chk_Selnolix.Text = "فعال بودن تنظیمات بنکداری در فروش و انبار؟";
            this.chk_Selnolix.UseVisualStyleBackColor = false;
            // 
            // chk_LoadSalePrice_omdeh
            // 
            this.chk_LoadSalePrice_omdeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_LoadSalePrice_omdeh.AutoSize = true;
            this.chk_LoadSalePrice_omdeh.BackColor = System.Drawing.Color.Transparent;
            this.chk_LoadSalePrice_omdeh.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_LoadSalePrice_omdeh.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_LoadSalePrice_omdeh.Location = new System.Drawing.Point(130, 150);
            this.chk_LoadSalePrice_omdeh.Name = "chk_LoadSalePrice_omdeh";
            this.chk_LoadSalePrice_omdeh.Size = new System.Drawing.Size(223, 27);
            this.chk_LoadSalePrice_omdeh.TabIndex = 5;
            this.chk_LoadSalePrice_omdeh.Text = "بارگذاری قیمت فروش در فروشهای عمده";
            this.chk_LoadSalePrice_omdeh.UseVisualStyleBackColor = false;
            // 
            // chk_barCodeMuch
            // 
            this.chk_barCodeMuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_barCodeMuch.AutoSize = true;
            this.chk_barCodeMuch.BackColor = System.Drawing.Color.Transparent;
            this.chk_barCodeMuch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_barCodeMuch.Location = new System.Drawing.Point(447, 244);
            this.chk_barCodeMuch.Name = "chk_barCodeMuch";
            this.chk_barCodeMuch.Size = new System.Drawing.Size(514, 96);
            this.chk_barCodeMuch.TabIndex = 5;
            this.chk_barCodeMuch.Text = resources.GetString("chk_barCodeMuch.Text");
            this.chk_barCodeMuch.UseVisualStyleBackColor = false;
            // 
            // chk_LastPriceWithDiscountINStock
            // 
            this.chk_LastPriceWithDiscountINStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_LastPriceWithDiscountINStock.AutoSize = true;
            this.chk_LastPriceWithDiscountINStock.BackColor = System.Drawing.Color.Transparent;
            this.chk_LastPriceWithDiscountINStock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_LastPriceWithDiscountINStock.Location = new System.Drawing.Point(655, 211);
            this.chk_LastPriceWithDiscountINStock.Name = "chk_LastPriceWithDiscountINStock";
            this.chk_LastPriceWithDiscountINStock.Size = new System.Drawing.Size(308, 27);
            this.chk_LastPriceWithDiscountINStock.TabIndex = 3;
            this.chk_LastPriceWithDiscountINStock.Text = "بارگذاری آخرین فی خرید در انبار بعد از کسر تخفیف ردیفی";
            this.chk_LastPriceWithDiscountINStock.UseVisualStyleBackColor = false;
            // 
            // chk_ChangForRialyStateInStock
            // 
            this.chk_ChangForRialyStateInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChangForRialyStateInStock.AutoSize = true;
            this.chk_ChangForRialyStateInStock.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChangForRialyStateInStock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ChangForRialyStateInStock.Location = new System.Drawing.Point(759, 178);
            this.chk_ChangForRialyStateInStock.Name = "chk_ChangForRialyStateInStock";
            this.chk_ChangForRialyStateInStock.Size = new System.Drawing.Size(203, 27);
            this.chk_ChangForRialyStateInStock.TabIndex = 3;
            this.chk_ChangForRialyStateInStock.Text = "امکان تغییر اسناد انبار تا مرحله ریالی";
            this.chk_ChangForRialyStateInStock.UseVisualStyleBackColor = false;
            // 
            // chk_AutoSaveToAcc
            // 
            this.chk_AutoSaveToAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AutoSaveToAcc.AutoSize = true;
            this.chk_AutoSaveToAcc.BackColor = System.Drawing.Color.Transparent;
            this.chk_AutoSaveToAcc.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AutoSaveToAcc.Location = new System.Drawing.Point(452, 145);
            this.chk_AutoSaveToAcc.Name = "chk_AutoSaveToAcc";
            this.chk_AutoSaveToAcc.Size = new System.Drawing.Size(226, 27);
            this.chk_AutoSaveToAcc.TabIndex = 3;
            this.chk_AutoSaveToAcc.Text = "ثبت خودکار مالی اسناد انبار با ریالی شدن";
            this.chk_AutoSaveToAcc.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.numDayOfSelectablePriceByUser);
            this.groupBox5.Controls.Add(this.chkSelectablePriceByUser);
            this.groupBox5.Controls.Add(this.ChkDriverInSale);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.chkActiveThirdName);
            this.groupBox5.Controls.Add(this.chkShowPropertVcCode);
            this.groupBox5.Controls.Add(this.chk_loadCashInSale);
            this.groupBox5.Controls.Add(this.chk_LoadAllGoodFast);
            this.groupBox5.Controls.Add(this.chkHideUnUsedGoods);
            this.groupBox5.Controls.Add(this.cbo_Price);
            this.groupBox5.Controls.Add(this.chkEnableKartabl_Letter);
            this.groupBox5.Controls.Add(this.chk_LoadBuyPriceInSale);
            this.groupBox5.Controls.Add(this.chk_LoadPriceInSale);
            this.groupBox5.Controls.Add(this.ChkForceChoosePriceList);
            this.groupBox5.Controls.Add(this.chkPriceFromSelectionList);
            this.groupBox5.Controls.Add(this.chk_ACtiveDefaultPrice);
            this.groupBox5.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox5.Location = new System.Drawing.Point(335, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(340, 522);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "سایر تنظیمات";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(26, 490);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(160, 23);
            this.label39.TabIndex = 16;
            this.label39.Text = "(صفر = بارگذاری همه قیمت ها)";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(233, 490);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 23);
            this.label38.TabIndex = 15;
            this.label38.Text = "تعداد روز مشخص";
            // 
            // numDayOfSelectablePriceByUser
            // 
            this.numDayOfSelectablePriceByUser.Location = new System.Drawing.Point(192, 486);
            this.numDayOfSelectablePriceByUser.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDayOfSelectablePriceByUser.Name = "numDayOfSelectablePriceByUser";
            this.numDayOfSelectablePriceByUser.Size = new System.Drawing.Size(39, 30);
            this.numDayOfSelectablePriceByUser.TabIndex = 14;
            this.numDayOfSelectablePriceByUser.ValueChanged += new System.EventHandler(this.numDayOfSelectablePriceByUser_ValueChanged);
            // 
            // chkSelectablePriceByUser
            // 
            this.chkSelectablePriceByUser.AutoSize = true;
            this.chkSelectablePriceByUser.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSelectablePriceByUser.Location = new System.Drawing.Point(60, 453);
            this.chkSelectablePriceByUser.Name = "chkSelectablePriceByUser";
            this.chkSelectablePriceByUser.Size = new System.Drawing.Size(262, 27);
            this.chkSelectablePriceByUser.TabIndex = 13;
            this.chkSelectablePriceByUser.Text = "امکان انتخاب قیمت فروش برای تعداد روز مشخص";
            this.chkSelectablePriceByUser.UseVisualStyleBackColor = true;
            this.chkSelectablePriceByUser.CheckedChanged += new System.EventHandler(this.chkSelectablePriceByUser_CheckedChanged);
            // 
            // ChkDriverInSale
            // 
            this.ChkDriverInSale.AutoSize = true;
            this.ChkDriverInSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ChkDriverInSale.Location = new System.Drawing.Point(103, 422);
            this.ChkDriverInSale.Name = "ChkDriverInSale";
            this.ChkDriverInSale.Size = new System.Drawing.Size(219, 27);
            this.ChkDriverInSale.TabIndex = 12;
            this.ChkDriverInSale.Text = "ثبت رانندگان توسط کارت در پنل فروش";
            this.ChkDriverInSale.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chk_AutoSaveAccSale);
            this.groupBox9.Controls.Add(this.chk_AutoSaveAccSaleTotal);
            this.groupBox9.Controls.Add(this.chk_AutoSaveAccInSaleNotDeliverd);
            this.groupBox9.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox9.Location = new System.Drawing.Point(3, 237);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(321, 61);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "ثبت همزمان سند مالی";
            // 
            // chk_AutoSaveAccSale
            // 
            this.chk_AutoSaveAccSale.AutoSize = true;
            this.chk_AutoSaveAccSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AutoSaveAccSale.Location = new System.Drawing.Point(232, 25);
            this.chk_AutoSaveAccSale.Name = "chk_AutoSaveAccSale";
            this.chk_AutoSaveAccSale.Size = new System.Drawing.Size(86, 27);
            this.chk_AutoSaveAccSale.TabIndex = 6;
            this.chk_AutoSaveAccSale.Text = "فروش جزئی";
            this.chk_AutoSaveAccSale.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSaveAccSaleTotal
            // 
            this.chk_AutoSaveAccSaleTotal.AutoSize = true;
            this.chk_AutoSaveAccSaleTotal.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AutoSaveAccSaleTotal.Location = new System.Drawing.Point(146, 26);
            this.chk_AutoSaveAccSaleTotal.Name = "chk_AutoSaveAccSaleTotal";
            this.chk_AutoSaveAccSaleTotal.Size = new System.Drawing.Size(85, 27);
            this.chk_AutoSaveAccSaleTotal.TabIndex = 6;
            this.chk_AutoSaveAccSaleTotal.Text = "فروش عمده";
            this.chk_AutoSaveAccSaleTotal.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSaveAccInSaleNotDeliverd
            // 
            this.chk_AutoSaveAccInSaleNotDeliverd.AutoSize = true;
            this.chk_AutoSaveAccInSaleNotDeliverd.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AutoSaveAccInSaleNotDeliverd.Location = new System.Drawing.Point(0, 25);
            this.chk_AutoSaveAccInSaleNotDeliverd.Name = "chk_AutoSaveAccInSaleNotDeliverd";
            this.chk_AutoSaveAccInSaleNotDeliverd.Size = new System.Drawing.Size(145, 27);
            this.chk_AutoSaveAccInSaleNotDeliverd.TabIndex = 6;
            this.chk_AutoSaveAccInSaleNotDeliverd.Text = "فروش عمده تحویل نشده";
            this.chk_AutoSaveAccInSaleNotDeliverd.UseVisualStyleBackColor = true;
            // 
            // chkActiveThirdName
            // 
            this.chkActiveThirdName.AutoSize = true;
            this.chkActiveThirdName.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkActiveThirdName.Location = new System.Drawing.Point(202, 390);
            this.chkActiveThirdName.Name = "chkActiveThirdName";
            this.chkActiveThirdName.Size = new System.Drawing.Size(120, 27);
            this.chkActiveThirdName.TabIndex = 10;
            this.chkActiveThirdName.Text = "نمایش نام سوم کالا";
            this.chkActiveThirdName.UseVisualStyleBackColor = true;
            // 
            // chkShowPropertVcCode
            // 
            this.chkShowPropertVcCode.AutoSize = true;
            this.chkShowPropertVcCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkShowPropertVcCode.Location = new System.Drawing.Point(129, 361);
            this.chkShowPropertVcCode.Name = "chkShowPropertVcCode";
            this.chkShowPropertVcCode.Size = new System.Drawing.Size(193, 27);
            this.chkShowPropertVcCode.TabIndex = 9;
            this.chkShowPropertVcCode.Text = "کد مشخصات کالا نمایش داده شود";
            this.chkShowPropertVcCode.UseVisualStyleBackColor = true;
            // 
            // chk_loadCashInSale
            // 
            this.chk_loadCashInSale.AutoSize = true;
            this.chk_loadCashInSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_loadCashInSale.Location = new System.Drawing.Point(148, 332);
            this.chk_loadCashInSale.Name = "chk_loadCashInSale";
            this.chk_loadCashInSale.Size = new System.Drawing.Size(173, 27);
            this.chk_loadCashInSale.TabIndex = 9;
            this.chk_loadCashInSale.Text = "امکان انتخاب صندوق در فروش";
            this.chk_loadCashInSale.UseVisualStyleBackColor = true;
            // 
            // chk_LoadAllGoodFast
            // 
            this.chk_LoadAllGoodFast.AutoSize = true;
            this.chk_LoadAllGoodFast.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_LoadAllGoodFast.Location = new System.Drawing.Point(15, 304);
            this.chk_LoadAllGoodFast.Name = "chk_LoadAllGoodFast";
            this.chk_LoadAllGoodFast.Size = new System.Drawing.Size(306, 27);
            this.chk_LoadAllGoodFast.TabIndex = 8;
            this.chk_LoadAllGoodFast.Text = "بارگذاری کالا های در فرم تعریف کالا به صورت شبکه محلی";
            this.chk_LoadAllGoodFast.UseVisualStyleBackColor = true;
            // 
            // chkHideUnUsedGoods
            // 
            this.chkHideUnUsedGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHideUnUsedGoods.AutoSize = true;
            this.chkHideUnUsedGoods.BackColor = System.Drawing.Color.Transparent;
            this.chkHideUnUsedGoods.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkHideUnUsedGoods.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkHideUnUsedGoods.Location = new System.Drawing.Point(91, 184);
            this.chkHideUnUsedGoods.Name = "chkHideUnUsedGoods";
            this.chkHideUnUsedGoods.Size = new System.Drawing.Size(230, 27);
            this.chkHideUnUsedGoods.TabIndex = 7;
            this.chkHideUnUsedGoods.Text = "عدم نمایش کالای بدون موجودی در فروش";
            this.chkHideUnUsedGoods.UseVisualStyleBackColor = false;
            // 
            // chkEnableKartabl_Letter
            // 
            this.chkEnableKartabl_Letter.AutoSize = true;
            this.chkEnableKartabl_Letter.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkEnableKartabl_Letter.Location = new System.Drawing.Point(140, 215);
            this.chkEnableKartabl_Letter.Name = "chkEnableKartabl_Letter";
            this.chkEnableKartabl_Letter.Size = new System.Drawing.Size(181, 27);
            this.chkEnableKartabl_Letter.TabIndex = 6;
            this.chkEnableKartabl_Letter.Text = "فعال بودن سیستم کارتابل اداری";
            this.chkEnableKartabl_Letter.UseVisualStyleBackColor = true;
            // 
            // chk_LoadBuyPriceInSale
            // 
            this.chk_LoadBuyPriceInSale.AutoSize = true;
            this.chk_LoadBuyPriceInSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_LoadBuyPriceInSale.Location = new System.Drawing.Point(20, 60);
            this.chk_LoadBuyPriceInSale.Name = "chk_LoadBuyPriceInSale";
            this.chk_LoadBuyPriceInSale.Size = new System.Drawing.Size(302, 27);
            this.chk_LoadBuyPriceInSale.TabIndex = 3;
            this.chk_LoadBuyPriceInSale.Text = "بارگذاری آخرین قیمت خرید درجستجو کالا در فرم فروش";
            this.chk_LoadBuyPriceInSale.UseVisualStyleBackColor = true;
            // 
            // ChkForceChoosePriceList
            // 
            this.ChkForceChoosePriceList.AutoSize = true;
            this.ChkForceChoosePriceList.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ChkForceChoosePriceList.Location = new System.Drawing.Point(29, 153);
            this.ChkForceChoosePriceList.Name = "ChkForceChoosePriceList";
            this.ChkForceChoosePriceList.Size = new System.Drawing.Size(292, 27);
            this.ChkForceChoosePriceList.TabIndex = 6;
            this.ChkForceChoosePriceList.Text = "اجباری شدن انتخاب قیمت گذاری بعد از ثبت هر فاکتور";
            this.ChkForceChoosePriceList.UseVisualStyleBackColor = true;
            this.ChkForceChoosePriceList.CheckedChanged += new System.EventHandler(this.chk_ACtiveDefaultPrice_CheckedChanged);
            // 
            // grpOnlineShop
            // 
            this.grpOnlineShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOnlineShop.BackColor = System.Drawing.Color.Transparent;
            this.grpOnlineShop.Controls.Add(this.numSynOnlineShop);
            this.grpOnlineShop.Controls.Add(this.chkOnlineShop);
            this.grpOnlineShop.Controls.Add(this.cboStocksInStation);
            this.grpOnlineShop.Controls.Add(this.label12);
            this.grpOnlineShop.Controls.Add(this.label16);
            this.grpOnlineShop.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grpOnlineShop.Location = new System.Drawing.Point(282, 161);
            this.grpOnlineShop.Name = "grpOnlineShop";
            this.grpOnlineShop.Size = new System.Drawing.Size(704, 166);
            this.grpOnlineShop.TabIndex = 1;
            this.grpOnlineShop.TabStop = false;
            this.grpOnlineShop.Text = "ارتباط با فروشکاه آنلاین شاتوت";
            // 
            // numSynOnlineShop
            // 
            this.numSynOnlineShop.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSynOnlineShop.Location = new System.Drawing.Point(417, 73);
            this.numSynOnlineShop.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numSynOnlineShop.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSynOnlineShop.Name = "numSynOnlineShop";
            this.numSynOnlineShop.Size = new System.Drawing.Size(57, 30);
            this.numSynOnlineShop.TabIndex = 74;
            this.numSynOnlineShop.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // chkOnlineShop
            // 
            this.chkOnlineShop.Location = new System.Drawing.Point(6, 21);
            this.chkOnlineShop.Name = "chkOnlineShop";
            this.chkOnlineShop.Size = new System.Drawing.Size(688, 51);
            this.chkOnlineShop.TabIndex = 73;
            this.chkOnlineShop.Text = "ارسال موجودی به فروشگاه آنلاین به صورت خودکار(در صورتی که فروشگاه آنلاین شاتوت" +
    " را خریداری کرده اید و میخواهید موجودی فروشگاه آنلاین شما با موجودی فروشگاه ی" +
    "کی شود این گزینه را انتخاب نمایید)";
            this.chkOnlineShop.UseVisualStyleBackColor = true;
            // 
            // cboStocksInStation
            // 
            this.cboStocksInStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboStocksInStation.CheckBoxProperties = checkBoxProperties1;
            this.cboStocksInStation.DisplayMemberSingleItem = "";
            this.cboStocksInStation.ForeColor = System.Drawing.Color.DimGray;
            this.cboStocksInStation.FormattingEnabled = true;
            this.cboStocksInStation.Location = new System.Drawing.Point(523, 129);
            this.cboStocksInStation.Name = "cboStocksInStation";
            this.cboStocksInStation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboStocksInStation.Size = new System.Drawing.Size(175, 31);
            this.cboStocksInStation.TabIndex = 72;
            this.cboStocksInStation.Tag = "";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label12.Location = new System.Drawing.Point(96, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(602, 30);
            this.label12.TabIndex = 1;
            this.label12.Text = "موجودی انبارهای انتخاب شده به فروشگاه آنلاین ارسال می شود.برای اتصال انبارهای مو" +
    "رد نظر را در لیست زیر انتخاب کنید";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label16.Location = new System.Drawing.Point(481, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(210, 23);
            this.label16.TabIndex = 1;
            this.label16.Text = "نرخ ارتباط با فروشگاه آنلاین بر حسب ثانیه";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.CboScale);
            this.groupBox6.Controls.Add(this.chk_ActiveTarazoooInStock);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.chk_AfterLoadTarazooFocousCustomer);
            this.groupBox6.Controls.Add(this.txt_tarazoo_vc2);
            this.groupBox6.Controls.Add(this.txt_tarazoovc_1);
            this.groupBox6.Controls.Add(this.chkPrivate);
            this.groupBox6.Controls.Add(this.chk_ActiveTarazooo);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.chk_bActiveTarazooPosition);
            this.groupBox6.Controls.Add(this.chk_TarazoobeToman);
            this.groupBox6.Controls.Add(this.chkTarazooisOffline);
            this.groupBox6.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox6.Location = new System.Drawing.Point(256, 24);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(381, 504);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تنظیمات ترازو";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(325, 29);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(50, 23);
            this.label42.TabIndex = 7;
            this.label42.Text = "نوع ترازو";
            // 
            // CboScale
            // 
            this.CboScale.FormattingEnabled = true;
            this.CboScale.Items.AddRange(new object[] {
            "صدر",
            "رادین"});
            this.CboScale.Location = new System.Drawing.Point(227, 26);
            this.CboScale.Name = "CboScale";
            this.CboScale.Size = new System.Drawing.Size(95, 31);
            this.CboScale.TabIndex = 6;
            this.CboScale.Text = "صدر";
            // 
            // chk_ActiveTarazoooInStock
            // 
            this.chk_ActiveTarazoooInStock.AutoSize = true;
            this.chk_ActiveTarazoooInStock.BackColor = System.Drawing.Color.Transparent;
            this.chk_ActiveTarazoooInStock.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ActiveTarazoooInStock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActiveTarazoooInStock.Location = new System.Drawing.Point(161, 422);
            this.chk_ActiveTarazoooInStock.Name = "chk_ActiveTarazoooInStock";
            this.chk_ActiveTarazoooInStock.Size = new System.Drawing.Size(181, 27);
            this.chk_ActiveTarazoooInStock.TabIndex = 5;
            this.chk_ActiveTarazoooInStock.Text = "فعال بودن فیلد ترازو در فرم انبار";
            this.chk_ActiveTarazoooInStock.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label15.Location = new System.Drawing.Point(158, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 23);
            this.label15.TabIndex = 3;
            this.label15.Text = "دو رقم تعدادی";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label14.Location = new System.Drawing.Point(308, 209);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 23);
            this.label14.TabIndex = 3;
            this.label14.Text = "دو رقم وزنی";
            // 
            // txt_tarazoo_vc2
            // 
            this.txt_tarazoo_vc2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tarazoo_vc2.Location = new System.Drawing.Point(128, 209);
            this.txt_tarazoo_vc2.Mask = "00";
            this.txt_tarazoo_vc2.Name = "txt_tarazoo_vc2";
            this.txt_tarazoo_vc2.Size = new System.Drawing.Size(24, 22);
            this.txt_tarazoo_vc2.TabIndex = 3;
            this.txt_tarazoo_vc2.Text = "25";
            // 
            // txt_tarazoovc_1
            // 
            this.txt_tarazoovc_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tarazoovc_1.Location = new System.Drawing.Point(274, 242);
            this.txt_tarazoovc_1.Mask = "00";
            this.txt_tarazoovc_1.Name = "txt_tarazoovc_1";
            this.txt_tarazoovc_1.Size = new System.Drawing.Size(28, 22);
            this.txt_tarazoovc_1.TabIndex = 2;
            this.txt_tarazoovc_1.Text = "27";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(48, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(327, 152);
            this.label13.TabIndex = 1;
            this.label13.Text = resources.GetString("label13.Text");
            // 
            // chk_TarazoobeToman
            // 
            this.chk_TarazoobeToman.AutoSize = true;
            this.chk_TarazoobeToman.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_TarazoobeToman.Location = new System.Drawing.Point(183, 266);
            this.chk_TarazoobeToman.Name = "chk_TarazoobeToman";
            this.chk_TarazoobeToman.Size = new System.Drawing.Size(192, 27);
            this.chk_TarazoobeToman.TabIndex = 4;
            this.chk_TarazoobeToman.Text = "ارسال مبلغ به ترازو بر حسب تومان";
            this.chk_TarazoobeToman.UseVisualStyleBackColor = true;
            // 
            // chkTarazooisOffline
            // 
            this.chkTarazooisOffline.AutoSize = true;
            this.chkTarazooisOffline.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkTarazooisOffline.Location = new System.Drawing.Point(125, 60);
            this.chkTarazooisOffline.Name = "chkTarazooisOffline";
            this.chkTarazooisOffline.Size = new System.Drawing.Size(250, 27);
            this.chkTarazooisOffline.TabIndex = 0;
            this.chkTarazooisOffline.Text = "فعال بودن کانفیگ بارکدی ترازو(ترازوی آفلاین)";
            this.chkTarazooisOffline.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 598);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1003, 52);
            this.panel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Back;
            this.btnClose.Location = new System.Drawing.Point(19, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(910, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 29);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 576);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 35);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 537);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "فروش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.numDriverCode);
            this.tabPage2.Controls.Add(this.chkBarcodePackages);
            this.tabPage2.Controls.Add(this.chk_AutoSaveKartable);
            this.tabPage2.Controls.Add(this.cboStockRialiWays);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.cboDefaultStockCalc);
            this.tabPage2.Controls.Add(this.chk_barCodeMuch);
            this.tabPage2.Controls.Add(this.num_BarcodeTender);
            this.tabPage2.Controls.Add(this.chkUserGroupBarcode);
            this.tabPage2.Controls.Add(this.chk_UseBarcodeSoft);
            this.tabPage2.Controls.Add(this.chk_LastPriceWithDiscountINStock);
            this.tabPage2.Controls.Add(this.chk_OneStepStock);
            this.tabPage2.Controls.Add(this.chk_ChangForRialyStateInStock);
            this.tabPage2.Controls.Add(this.chk_AutoSaveToAcc);
            this.tabPage2.Location = new System.Drawing.Point(4, 35);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 537);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "انبار";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(757, 419);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(205, 26);
            this.label37.TabIndex = 77;
            this.label37.Text = "کد انبار فروش برای سیستم رانندگان";
            // 
            // numDriverCode
            // 
            this.numDriverCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDriverCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.numDriverCode.Location = new System.Drawing.Point(668, 419);
            this.numDriverCode.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numDriverCode.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numDriverCode.Name = "numDriverCode";
            this.numDriverCode.Size = new System.Drawing.Size(82, 30);
            this.numDriverCode.TabIndex = 76;
            this.numDriverCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDriverCode.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkBarcodePackages
            // 
            this.chkBarcodePackages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBarcodePackages.AutoSize = true;
            this.chkBarcodePackages.BackColor = System.Drawing.Color.Transparent;
            this.chkBarcodePackages.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkBarcodePackages.Location = new System.Drawing.Point(781, 387);
            this.chkBarcodePackages.Name = "chkBarcodePackages";
            this.chkBarcodePackages.Size = new System.Drawing.Size(184, 27);
            this.chkBarcodePackages.TabIndex = 75;
            this.chkBarcodePackages.Text = "فعال بودن بارکد به صورت پکیجی";
            this.chkBarcodePackages.UseVisualStyleBackColor = false;
            // 
            // chk_AutoSaveKartable
            // 
            this.chk_AutoSaveKartable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AutoSaveKartable.AutoSize = true;
            this.chk_AutoSaveKartable.BackColor = System.Drawing.Color.Transparent;
            this.chk_AutoSaveKartable.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_AutoSaveKartable.Location = new System.Drawing.Point(645, 346);
            this.chk_AutoSaveKartable.Name = "chk_AutoSaveKartable";
            this.chk_AutoSaveKartable.Size = new System.Drawing.Size(316, 27);
            this.chk_AutoSaveKartable.TabIndex = 74;
            this.chk_AutoSaveKartable.Text = "ثبت خودکار اسناد ورودی به کارتابل بدون نیاز به تاییده کاربر";
            this.chk_AutoSaveKartable.UseVisualStyleBackColor = false;
            // 
            // cboStockRialiWays
            // 
            this.cboStockRialiWays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboStockRialiWays.CheckBoxProperties = checkBoxProperties2;
            this.cboStockRialiWays.DisplayMemberSingleItem = "";
            this.cboStockRialiWays.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboStockRialiWays.ForeColor = System.Drawing.Color.DimGray;
            this.cboStockRialiWays.FormattingEnabled = true;
            this.cboStockRialiWays.Location = new System.Drawing.Point(512, 27);
            this.cboStockRialiWays.Name = "cboStockRialiWays";
            this.cboStockRialiWays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboStockRialiWays.Size = new System.Drawing.Size(277, 32);
            this.cboStockRialiWays.TabIndex = 73;
            this.cboStockRialiWays.Tag = "";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label21.Location = new System.Drawing.Point(832, 31);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(139, 23);
            this.label21.TabIndex = 7;
            this.label21.Text = "روش های ریالی کردن فعال";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label20.Location = new System.Drawing.Point(795, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(172, 23);
            this.label20.TabIndex = 7;
            this.label20.Text = "روش محاسبه پیش فرض گزارشات";
            // 
            // cboDefaultStockCalc
            // 
            this.cboDefaultStockCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDefaultStockCalc.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboDefaultStockCalc.FormattingEnabled = true;
            this.cboDefaultStockCalc.Location = new System.Drawing.Point(512, 68);
            this.cboDefaultStockCalc.Name = "cboDefaultStockCalc";
            this.cboDefaultStockCalc.Size = new System.Drawing.Size(277, 32);
            this.cboDefaultStockCalc.TabIndex = 6;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 35);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 537);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "عمومی";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.chkBarcodePackage);
            this.groupBox10.Controls.Add(this.CboDefaultPersonGroup);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.chkDefaultPersonGroup);
            this.groupBox10.Controls.Add(this.chk_DirectServer);
            this.groupBox10.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox10.Location = new System.Drawing.Point(8, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(321, 522);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "سایر 2";
            // 
            // CboDefaultPersonGroup
            // 
            this.CboDefaultPersonGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboDefaultPersonGroup.BackColor = System.Drawing.Color.White;
            this.CboDefaultPersonGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDefaultPersonGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CboDefaultPersonGroup.ForeColor = System.Drawing.Color.Black;
            this.CboDefaultPersonGroup.FormattingEnabled = true;
            this.CboDefaultPersonGroup.Location = new System.Drawing.Point(39, 67);
            this.CboDefaultPersonGroup.Name = "CboDefaultPersonGroup";
            this.CboDefaultPersonGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CboDefaultPersonGroup.Size = new System.Drawing.Size(164, 31);
            this.CboDefaultPersonGroup.TabIndex = 176;
            this.CboDefaultPersonGroup.Tag = "XC";
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(229, 70);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(86, 23);
            this.label40.TabIndex = 177;
            this.label40.Tag = "XC";
            this.label40.Text = "گروه پیش فرض";
            // 
            // chkDefaultPersonGroup
            // 
            this.chkDefaultPersonGroup.AutoSize = true;
            this.chkDefaultPersonGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkDefaultPersonGroup.Location = new System.Drawing.Point(39, 29);
            this.chkDefaultPersonGroup.Name = "chkDefaultPersonGroup";
            this.chkDefaultPersonGroup.Size = new System.Drawing.Size(272, 27);
            this.chkDefaultPersonGroup.TabIndex = 7;
            this.chkDefaultPersonGroup.Text = "پیش فرض گروه اشخاص انتخابی شعبه متفاوت باشد";
            this.chkDefaultPersonGroup.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.rbnSearchCustomer_ByCode);
            this.groupBox7.Controls.Add(this.rbnSearchCustomer_ByMobile);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.chk_bNeedClientToSaveFactor);
            this.groupBox7.Controls.Add(this.chk_bNeedBirthDayCustomer);
            this.groupBox7.Controls.Add(this.chkSmallBusinense_ClientSelector);
            this.groupBox7.Controls.Add(this.chk_bNeedPhoneCustomer);
            this.groupBox7.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.groupBox7.Location = new System.Drawing.Point(681, 203);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(305, 220);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "اشخاص";
            // 
            // rbnSearchCustomer_ByCode
            // 
            this.rbnSearchCustomer_ByCode.AutoSize = true;
            this.rbnSearchCustomer_ByCode.Checked = true;
            this.rbnSearchCustomer_ByCode.Location = new System.Drawing.Point(62, 172);
            this.rbnSearchCustomer_ByCode.Name = "rbnSearchCustomer_ByCode";
            this.rbnSearchCustomer_ByCode.Size = new System.Drawing.Size(80, 27);
            this.rbnSearchCustomer_ByCode.TabIndex = 5;
            this.rbnSearchCustomer_ByCode.TabStop = true;
            this.rbnSearchCustomer_ByCode.Text = "کد اشتراک";
            this.rbnSearchCustomer_ByCode.UseVisualStyleBackColor = true;
            // 
            // rbnSearchCustomer_ByMobile
            // 
            this.rbnSearchCustomer_ByMobile.AutoSize = true;
            this.rbnSearchCustomer_ByMobile.Location = new System.Drawing.Point(197, 172);
            this.rbnSearchCustomer_ByMobile.Name = "rbnSearchCustomer_ByMobile";
            this.rbnSearchCustomer_ByMobile.Size = new System.Drawing.Size(90, 27);
            this.rbnSearchCustomer_ByMobile.TabIndex = 4;
            this.rbnSearchCustomer_ByMobile.Text = "شماره موبایل";
            this.rbnSearchCustomer_ByMobile.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(120, 146);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(171, 23);
            this.label41.TabIndex = 3;
            this.label41.Text = "جستجو در فیلد مشتری بر حسب ";
            // 
            // chkSmallBusinense_ClientSelector
            // 
            this.chkSmallBusinense_ClientSelector.AutoSize = true;
            this.chkSmallBusinense_ClientSelector.BackColor = System.Drawing.Color.Transparent;
            this.chkSmallBusinense_ClientSelector.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSmallBusinense_ClientSelector.Location = new System.Drawing.Point(57, 116);
            this.chkSmallBusinense_ClientSelector.Name = "chkSmallBusinense_ClientSelector";
            this.chkSmallBusinense_ClientSelector.Size = new System.Drawing.Size(230, 27);
            this.chkSmallBusinense_ClientSelector.TabIndex = 0;
            this.chkSmallBusinense_ClientSelector.Text = "فرم انتخاب مشتری به صورت ساده باز شود";
            this.chkSmallBusinense_ClientSelector.UseVisualStyleBackColor = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grpMessageOnlineShop);
            this.tabPage4.Controls.Add(this.grpOnlineShop);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Location = new System.Drawing.Point(4, 35);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(992, 537);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "ارتباط با سایر سیستم ها";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grpMessageOnlineShop
            // 
            this.grpMessageOnlineShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMessageOnlineShop.BackColor = System.Drawing.Color.Transparent;
            this.grpMessageOnlineShop.Controls.Add(this.txt_messageText);
            this.grpMessageOnlineShop.Controls.Add(this.cbo_Message);
            this.grpMessageOnlineShop.Controls.Add(this.numStartTimeOnlineShop);
            this.grpMessageOnlineShop.Controls.Add(this.numEndTimeOnlineShop);
            this.grpMessageOnlineShop.Controls.Add(this.label25);
            this.grpMessageOnlineShop.Controls.Add(this.label24);
            this.grpMessageOnlineShop.Controls.Add(this.label23);
            this.grpMessageOnlineShop.Controls.Add(this.label22);
            this.grpMessageOnlineShop.Controls.Add(this.chkSendMEssageOnlineShop);
            this.grpMessageOnlineShop.Controls.Add(this.btnAdd);
            this.grpMessageOnlineShop.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grpMessageOnlineShop.Location = new System.Drawing.Point(282, 343);
            this.grpMessageOnlineShop.Name = "grpMessageOnlineShop";
            this.grpMessageOnlineShop.Size = new System.Drawing.Size(704, 113);
            this.grpMessageOnlineShop.TabIndex = 76;
            this.grpMessageOnlineShop.TabStop = false;
            this.grpMessageOnlineShop.Text = "ارسال پیام موجود شدن کالا در فروشگاه آنلاین";
            // 
            // txt_messageText
            // 
            this.txt_messageText.Location = new System.Drawing.Point(3, 20);
            this.txt_messageText.Name = "txt_messageText";
            this.txt_messageText.Size = new System.Drawing.Size(257, 83);
            this.txt_messageText.TabIndex = 176;
            this.txt_messageText.Text = "";
            // 
            // cbo_Message
            // 
            this.cbo_Message.FormattingEnabled = true;
            this.cbo_Message.Location = new System.Drawing.Point(318, 62);
            this.cbo_Message.Name = "cbo_Message";
            this.cbo_Message.Size = new System.Drawing.Size(143, 31);
            this.cbo_Message.TabIndex = 175;
            this.cbo_Message.SelectedIndexChanged += new System.EventHandler(this.cbo_Message_SelectedIndexChanged);
            // 
            // numStartTimeOnlineShop
            // 
            this.numStartTimeOnlineShop.Location = new System.Drawing.Point(608, 58);
            this.numStartTimeOnlineShop.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numStartTimeOnlineShop.Name = "numStartTimeOnlineShop";
            this.numStartTimeOnlineShop.Size = new System.Drawing.Size(40, 30);
            this.numStartTimeOnlineShop.TabIndex = 174;
            this.numStartTimeOnlineShop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStartTimeOnlineShop.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // numEndTimeOnlineShop
            // 
            this.numEndTimeOnlineShop.Location = new System.Drawing.Point(543, 58);
            this.numEndTimeOnlineShop.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numEndTimeOnlineShop.Name = "numEndTimeOnlineShop";
            this.numEndTimeOnlineShop.Size = new System.Drawing.Size(40, 30);
            this.numEndTimeOnlineShop.TabIndex = 173;
            this.numEndTimeOnlineShop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numEndTimeOnlineShop.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label25.Location = new System.Drawing.Point(584, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 23);
            this.label25.TabIndex = 172;
            this.label25.Text = "الی";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label24.Location = new System.Drawing.Point(649, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 23);
            this.label24.TabIndex = 78;
            this.label24.Text = "از ساعت";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label23.Location = new System.Drawing.Point(458, 65);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 23);
            this.label23.TabIndex = 78;
            this.label23.Text = "متون آماده";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label22.Location = new System.Drawing.Point(257, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 23);
            this.label22.TabIndex = 75;
            this.label22.Text = "متن پیام";
            // 
            // chkSendMEssageOnlineShop
            // 
            this.chkSendMEssageOnlineShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSendMEssageOnlineShop.AutoSize = true;
            this.chkSendMEssageOnlineShop.Location = new System.Drawing.Point(472, 29);
            this.chkSendMEssageOnlineShop.Name = "chkSendMEssageOnlineShop";
            this.chkSendMEssageOnlineShop.Size = new System.Drawing.Size(222, 27);
            this.chkSendMEssageOnlineShop.TabIndex = 75;
            this.chkSendMEssageOnlineShop.Text = "ارساال پیام برای کالاهایی که موجود شد؟";
            this.chkSendMEssageOnlineShop.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.ForeColor = System.Drawing.Color.DimGray;
            this.btnAdd.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add_sm;
            this.btnAdd.Location = new System.Drawing.Point(276, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 36);
            this.btnAdd.TabIndex = 170;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Location = new System.Drawing.Point(4, 35);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(992, 537);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "سخت افزار";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chkShowAlarmInMySystem);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.cboStockOnlineShopAnalayzer);
            this.tabPage7.Controls.Add(this.cboStationonlineshopNalayzer);
            this.tabPage7.Controls.Add(this.txt_number3);
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.txt_number2);
            this.tabPage7.Controls.Add(this.label34);
            this.tabPage7.Controls.Add(this.txt_number1);
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.txt_AnalyzerMessage);
            this.tabPage7.Controls.Add(this.cboMessageAPI);
            this.tabPage7.Controls.Add(this.label31);
            this.tabPage7.Controls.Add(this.chk_SendMessageAfterSaveFactorByOnlineShop);
            this.tabPage7.Controls.Add(this.chk_SendMessageAfterSaveFactorByAPI);
            this.tabPage7.Controls.Add(this.chk_CreateAlarmAftersendHavale);
            this.tabPage7.Controls.Add(this.chk_API_AutoAnalayzer);
            this.tabPage7.Controls.Add(this.chk_onlineshop_autoAnalyzer);
            this.tabPage7.Controls.Add(this.chk_ProgressAutoSendHavaleh);
            this.tabPage7.Controls.Add(this.btnAnalyzerMessage);
            this.tabPage7.Location = new System.Drawing.Point(4, 35);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(992, 537);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "فروشگاه آنلاین/API";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // chkShowAlarmInMySystem
            // 
            this.chkShowAlarmInMySystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAlarmInMySystem.AutoSize = true;
            this.chkShowAlarmInMySystem.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAlarmInMySystem.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkShowAlarmInMySystem.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkShowAlarmInMySystem.Location = new System.Drawing.Point(300, 212);
            this.chkShowAlarmInMySystem.Name = "chkShowAlarmInMySystem";
            this.chkShowAlarmInMySystem.Size = new System.Drawing.Size(166, 27);
            this.chkShowAlarmInMySystem.TabIndex = 185;
            this.chkShowAlarmInMySystem.Text = "نمایش آلارم روی این سیستم";
            this.chkShowAlarmInMySystem.UseVisualStyleBackColor = false;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label36.Location = new System.Drawing.Point(915, 170);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(50, 23);
            this.label36.TabIndex = 184;
            this.label36.Text = "حواله به ";
            // 
            // cboStockOnlineShopAnalayzer
            // 
            this.cboStockOnlineShopAnalayzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStockOnlineShopAnalayzer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cboStockOnlineShopAnalayzer.FormattingEnabled = true;
            this.cboStockOnlineShopAnalayzer.Location = new System.Drawing.Point(574, 168);
            this.cboStockOnlineShopAnalayzer.Name = "cboStockOnlineShopAnalayzer";
            this.cboStockOnlineShopAnalayzer.Size = new System.Drawing.Size(152, 31);
            this.cboStockOnlineShopAnalayzer.TabIndex = 183;
            // 
            // cboStationonlineshopNalayzer
            // 
            this.cboStationonlineshopNalayzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStationonlineshopNalayzer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cboStationonlineshopNalayzer.FormattingEnabled = true;
            this.cboStationonlineshopNalayzer.Location = new System.Drawing.Point(757, 168);
            this.cboStationonlineshopNalayzer.Name = "cboStationonlineshopNalayzer";
            this.cboStationonlineshopNalayzer.Size = new System.Drawing.Size(152, 31);
            this.cboStationonlineshopNalayzer.TabIndex = 183;
            this.cboStationonlineshopNalayzer.SelectedIndexChanged += new System.EventHandler(this.cboStationonlineshopNalayzer_SelectedIndexChanged);
            // 
            // txt_number3
            // 
            this.txt_number3.AllowFirstZero = true;
            this.txt_number3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_number3.BackColor = System.Drawing.Color.White;
            this.txt_number3.Comma = false;
            this.txt_number3.Dot = false;
            this.txt_number3.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txt_number3.ForeColor = System.Drawing.Color.Black;
            this.txt_number3.Location = new System.Drawing.Point(460, 390);
            this.txt_number3.MaxLength = 11;
            this.txt_number3.Name = "txt_number3";
            this.txt_number3.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_number3.Size = new System.Drawing.Size(144, 30);
            this.txt_number3.TabIndex = 181;
            this.txt_number3.Text = "0";
            this.txt_number3.Value = "0";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(610, 393);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 23);
            this.label35.TabIndex = 182;
            this.label35.Tag = "XC";
            this.label35.Text = "شماره 3 :";
            // 
            // txt_number2
            // 
            this.txt_number2.AllowFirstZero = true;
            this.txt_number2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_number2.BackColor = System.Drawing.Color.White;
            this.txt_number2.Comma = false;
            this.txt_number2.Dot = false;
            this.txt_number2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txt_number2.ForeColor = System.Drawing.Color.Black;
            this.txt_number2.Location = new System.Drawing.Point(460, 354);
            this.txt_number2.MaxLength = 11;
            this.txt_number2.Name = "txt_number2";
            this.txt_number2.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_number2.Size = new System.Drawing.Size(144, 30);
            this.txt_number2.TabIndex = 181;
            this.txt_number2.Text = "0";
            this.txt_number2.Value = "0";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(610, 357);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 23);
            this.label34.TabIndex = 182;
            this.label34.Tag = "XC";
            this.label34.Text = "شماره 2 :";
            // 
            // txt_number1
            // 
            this.txt_number1.AllowFirstZero = true;
            this.txt_number1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_number1.BackColor = System.Drawing.Color.White;
            this.txt_number1.Comma = false;
            this.txt_number1.Dot = false;
            this.txt_number1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txt_number1.ForeColor = System.Drawing.Color.Black;
            this.txt_number1.Location = new System.Drawing.Point(460, 318);
            this.txt_number1.MaxLength = 11;
            this.txt_number1.Name = "txt_number1";
            this.txt_number1.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_number1.Size = new System.Drawing.Size(144, 30);
            this.txt_number1.TabIndex = 181;
            this.txt_number1.Text = "0";
            this.txt_number1.Value = "0";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(610, 321);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 23);
            this.label33.TabIndex = 182;
            this.label33.Tag = "XC";
            this.label33.Text = "شماره 1 :";
            // 
            // txt_AnalyzerMessage
            // 
            this.txt_AnalyzerMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_AnalyzerMessage.Location = new System.Drawing.Point(686, 368);
            this.txt_AnalyzerMessage.Name = "txt_AnalyzerMessage";
            this.txt_AnalyzerMessage.Size = new System.Drawing.Size(287, 83);
            this.txt_AnalyzerMessage.TabIndex = 180;
            this.txt_AnalyzerMessage.Text = "";
            // 
            // cboMessageAPI
            // 
            this.cboMessageAPI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMessageAPI.FormattingEnabled = true;
            this.cboMessageAPI.Location = new System.Drawing.Point(728, 318);
            this.cboMessageAPI.Name = "cboMessageAPI";
            this.cboMessageAPI.Size = new System.Drawing.Size(181, 34);
            this.cboMessageAPI.TabIndex = 179;
            this.cboMessageAPI.SelectedIndexChanged += new System.EventHandler(this.cboMessageAPI_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label31.Location = new System.Drawing.Point(914, 321);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 23);
            this.label31.TabIndex = 177;
            this.label31.Text = "متون آماده";
            // 
            // chk_SendMessageAfterSaveFactorByOnlineShop
            // 
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_SendMessageAfterSaveFactorByOnlineShop.AutoSize = true;
            this.chk_SendMessageAfterSaveFactorByOnlineShop.BackColor = System.Drawing.Color.Transparent;
            this.chk_SendMessageAfterSaveFactorByOnlineShop.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Location = new System.Drawing.Point(521, 287);
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Name = "chk_SendMessageAfterSaveFactorByOnlineShop";
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Size = new System.Drawing.Size(461, 27);
            this.chk_SendMessageAfterSaveFactorByOnlineShop.TabIndex = 5;
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Text = "ارسال پیام متنی به شماره های مشخص شده بعد از ثبت فاکتور فروش توسط فروشگاه آنلاین";
            this.chk_SendMessageAfterSaveFactorByOnlineShop.UseVisualStyleBackColor = false;
            this.chk_SendMessageAfterSaveFactorByOnlineShop.Visible = false;
            // 
            // chk_SendMessageAfterSaveFactorByAPI
            // 
            this.chk_SendMessageAfterSaveFactorByAPI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_SendMessageAfterSaveFactorByAPI.AutoSize = true;
            this.chk_SendMessageAfterSaveFactorByAPI.BackColor = System.Drawing.Color.Transparent;
            this.chk_SendMessageAfterSaveFactorByAPI.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_SendMessageAfterSaveFactorByAPI.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_SendMessageAfterSaveFactorByAPI.Location = new System.Drawing.Point(568, 253);
            this.chk_SendMessageAfterSaveFactorByAPI.Name = "chk_SendMessageAfterSaveFactorByAPI";
            this.chk_SendMessageAfterSaveFactorByAPI.Size = new System.Drawing.Size(414, 27);
            this.chk_SendMessageAfterSaveFactorByAPI.TabIndex = 5;
            this.chk_SendMessageAfterSaveFactorByAPI.Text = "ارسال پیام متنی به شماره های مشخص شده بعد از ثبت فاکتور فروش توسط API";
            this.chk_SendMessageAfterSaveFactorByAPI.UseVisualStyleBackColor = false;
            // 
            // chk_CreateAlarmAftersendHavale
            // 
            this.chk_CreateAlarmAftersendHavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_CreateAlarmAftersendHavale.AutoSize = true;
            this.chk_CreateAlarmAftersendHavale.BackColor = System.Drawing.Color.Transparent;
            this.chk_CreateAlarmAftersendHavale.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_CreateAlarmAftersendHavale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_CreateAlarmAftersendHavale.Location = new System.Drawing.Point(481, 200);
            this.chk_CreateAlarmAftersendHavale.Name = "chk_CreateAlarmAftersendHavale";
            this.chk_CreateAlarmAftersendHavale.Size = new System.Drawing.Size(501, 50);
            this.chk_CreateAlarmAftersendHavale.TabIndex = 4;
            this.chk_CreateAlarmAftersendHavale.Text = "ایجاد آلارم و اطلاع به کاربر بعد از صدور حواله خودکار توسط سیستم پردازش گر \r\n(در " +
    "صورت فعال بودن این گزینه با صدور حواله خودکار آلارمی جهت اطلاع کاربر نیز ساخته" +
    " می شود.)";
            this.chk_CreateAlarmAftersendHavale.UseVisualStyleBackColor = false;
            // 
            // chk_API_AutoAnalayzer
            // 
            this.chk_API_AutoAnalayzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_API_AutoAnalayzer.AutoSize = true;
            this.chk_API_AutoAnalayzer.BackColor = System.Drawing.Color.Transparent;
            this.chk_API_AutoAnalayzer.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_API_AutoAnalayzer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_API_AutoAnalayzer.Location = new System.Drawing.Point(438, 66);
            this.chk_API_AutoAnalayzer.Name = "chk_API_AutoAnalayzer";
            this.chk_API_AutoAnalayzer.Size = new System.Drawing.Size(544, 50);
            this.chk_API_AutoAnalayzer.TabIndex = 1;
            this.chk_API_AutoAnalayzer.Text = "بعد از ثبت فاکتور توسط API پردازش خودکار موجودی شعب بر اساس اولویت بندی مشخص" +
    " انبارها فعال شود\r\n(این گزینه را در صورتی که نسخه مستقیما به API متصل است فعال" +
    " نمایید.)";
            this.chk_API_AutoAnalayzer.UseVisualStyleBackColor = false;
            // 
            // chk_onlineshop_autoAnalyzer
            // 
            this.chk_onlineshop_autoAnalyzer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_onlineshop_autoAnalyzer.AutoSize = true;
            this.chk_onlineshop_autoAnalyzer.BackColor = System.Drawing.Color.Transparent;
            this.chk_onlineshop_autoAnalyzer.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_onlineshop_autoAnalyzer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_onlineshop_autoAnalyzer.Location = new System.Drawing.Point(391, 16);
            this.chk_onlineshop_autoAnalyzer.Name = "chk_onlineshop_autoAnalyzer";
            this.chk_onlineshop_autoAnalyzer.Size = new System.Drawing.Size(591, 50);
            this.chk_onlineshop_autoAnalyzer.TabIndex = 1;
            this.chk_onlineshop_autoAnalyzer.Text = "بعد از ثبت فاکتور توسط فروشگاه آنلاین پردازش خودکار موجودی شعب بر اساس اولویت " +
    "بندی مشخص انبارها فعال شود\r\n(این گزینه را در صورتی که نسخه مستقیما به فروشگاه آ" +
    "نلاین متصل است فعال نمایید.)";
            this.chk_onlineshop_autoAnalyzer.UseVisualStyleBackColor = false;
            // 
            // chk_ProgressAutoSendHavaleh
            // 
            this.chk_ProgressAutoSendHavaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ProgressAutoSendHavaleh.AutoSize = true;
            this.chk_ProgressAutoSendHavaleh.BackColor = System.Drawing.Color.Transparent;
            this.chk_ProgressAutoSendHavaleh.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ProgressAutoSendHavaleh.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ProgressAutoSendHavaleh.Location = new System.Drawing.Point(385, 117);
            this.chk_ProgressAutoSendHavaleh.Name = "chk_ProgressAutoSendHavaleh";
            this.chk_ProgressAutoSendHavaleh.Size = new System.Drawing.Size(597, 50);
            this.chk_ProgressAutoSendHavaleh.TabIndex = 1;
            this.chk_ProgressAutoSendHavaleh.Text = resources.GetString("chk_ProgressAutoSendHavaleh.Text");
            this.chk_ProgressAutoSendHavaleh.UseVisualStyleBackColor = false;
            // 
            // btnAnalyzerMessage
            // 
            this.btnAnalyzerMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnalyzerMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAnalyzerMessage.BackgroundImage")));
            this.btnAnalyzerMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnalyzerMessage.ForeColor = System.Drawing.Color.DimGray;
            this.btnAnalyzerMessage.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add_sm;
            this.btnAnalyzerMessage.Location = new System.Drawing.Point(685, 318);
            this.btnAnalyzerMessage.Name = "btnAnalyzerMessage";
            this.btnAnalyzerMessage.Size = new System.Drawing.Size(36, 36);
            this.btnAnalyzerMessage.TabIndex = 178;
            this.btnAnalyzerMessage.TabStop = false;
            this.btnAnalyzerMessage.Click += new System.EventHandler(this.btnAnalyzer_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.chkAutoUpdateGoldPrice);
            this.tabPage6.Controls.Add(this.txt_TimeUpdateGoldPrice);
            this.tabPage6.Controls.Add(this.txt_Token);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.label32);
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.txt_result);
            this.tabPage6.Controls.Add(this.txt_weight);
            this.tabPage6.Controls.Add(this.txt_salePriceFormula);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.txt_SaleFormula);
            this.tabPage6.Controls.Add(this.chk_ActiveSaleFormula);
            this.tabPage6.Controls.Add(this.btnCalcFormula);
            this.tabPage6.Controls.Add(this.btnRefreshPrice);
            this.tabPage6.Location = new System.Drawing.Point(4, 35);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(992, 537);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "فروش بر حسب فرمول";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // chkAutoUpdateGoldPrice
            // 
            this.chkAutoUpdateGoldPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoUpdateGoldPrice.AutoSize = true;
            this.chkAutoUpdateGoldPrice.Location = new System.Drawing.Point(820, 283);
            this.chkAutoUpdateGoldPrice.Name = "chkAutoUpdateGoldPrice";
            this.chkAutoUpdateGoldPrice.Size = new System.Drawing.Size(164, 30);
            this.chkAutoUpdateGoldPrice.TabIndex = 179;
            this.chkAutoUpdateGoldPrice.Text = "بروز رسانی قیمت طلا هر ";
            this.chkAutoUpdateGoldPrice.UseVisualStyleBackColor = true;
            // 
            // txt_TimeUpdateGoldPrice
            // 
            this.txt_TimeUpdateGoldPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TimeUpdateGoldPrice.Location = new System.Drawing.Point(744, 279);
            this.txt_TimeUpdateGoldPrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txt_TimeUpdateGoldPrice.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txt_TimeUpdateGoldPrice.Name = "txt_TimeUpdateGoldPrice";
            this.txt_TimeUpdateGoldPrice.Size = new System.Drawing.Size(63, 34);
            this.txt_TimeUpdateGoldPrice.TabIndex = 178;
            this.txt_TimeUpdateGoldPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_TimeUpdateGoldPrice.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // txt_Token
            // 
            this.txt_Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Token.Location = new System.Drawing.Point(596, 364);
            this.txt_Token.Name = "txt_Token";
            this.txt_Token.Size = new System.Drawing.Size(388, 34);
            this.txt_Token.TabIndex = 177;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("B Titr", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label29.Location = new System.Drawing.Point(764, 54);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.Size = new System.Drawing.Size(220, 48);
            this.label29.TabIndex = 176;
            this.label29.Text = " قیمت اولیه محصول(@FirstPrice)\r\nمثال :1000\r\n";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(717, 238);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label28.Size = new System.Drawing.Size(44, 26);
            this.label28.TabIndex = 174;
            this.label28.Text = "نتیجه:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(640, 281);
            this.label32.Name = "label32";
            this.label32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label32.Size = new System.Drawing.Size(79, 26);
            this.label32.TabIndex = 174;
            this.label32.Text = "دقیقه یک بار";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(591, 322);
            this.label30.Name = "label30";
            this.label30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label30.Size = new System.Drawing.Size(393, 26);
            this.label30.TabIndex = 174;
            this.label30.Text = "توکن وب سایت گرفتن قیمت طلا:(https://sourcearena.ir/)";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(914, 235);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(70, 26);
            this.label26.TabIndex = 174;
            this.label26.Text = "نمونه وزن:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_result
            // 
            this.txt_result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_result.BackColor = System.Drawing.Color.White;
            this.txt_result.Comma = true;
            this.txt_result.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_result.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_result.Location = new System.Drawing.Point(522, 238);
            this.txt_result.Margin = new System.Windows.Forms.Padding(0);
            this.txt_result.MaxLength = 30;
            this.txt_result.Name = "txt_result";
            this.txt_result.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_result.Size = new System.Drawing.Size(177, 30);
            this.txt_result.TabIndex = 173;
            this.txt_result.Text = "0";
            this.txt_result.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_result.Value = "0";
            // 
            // txt_weight
            // 
            this.txt_weight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_weight.BackColor = System.Drawing.Color.White;
            this.txt_weight.Comma = true;
            this.txt_weight.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_weight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_weight.Location = new System.Drawing.Point(835, 234);
            this.txt_weight.Margin = new System.Windows.Forms.Padding(0);
            this.txt_weight.MaxLength = 30;
            this.txt_weight.Name = "txt_weight";
            this.txt_weight.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_weight.Size = new System.Drawing.Size(62, 30);
            this.txt_weight.TabIndex = 173;
            this.txt_weight.Text = "1.2";
            this.txt_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_weight.Value = "1.2";
            // 
            // txt_salePriceFormula
            // 
            this.txt_salePriceFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_salePriceFormula.BackColor = System.Drawing.Color.White;
            this.txt_salePriceFormula.Comma = true;
            this.txt_salePriceFormula.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_salePriceFormula.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_salePriceFormula.Location = new System.Drawing.Point(279, 18);
            this.txt_salePriceFormula.Margin = new System.Windows.Forms.Padding(0);
            this.txt_salePriceFormula.MaxLength = 30;
            this.txt_salePriceFormula.Name = "txt_salePriceFormula";
            this.txt_salePriceFormula.Sign = ZARA.CLS_Constance.Currency.BUY;
            this.txt_salePriceFormula.Size = new System.Drawing.Size(152, 30);
            this.txt_salePriceFormula.TabIndex = 172;
            this.txt_salePriceFormula.Text = "0";
            this.txt_salePriceFormula.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_salePriceFormula.Value = "0";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(507, 22);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(187, 26);
            this.label27.TabIndex = 6;
            this.label27.Text = "قیمت پایه (@BasePrice)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_SaleFormula
            // 
            this.txt_SaleFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SaleFormula.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_SaleFormula.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txt_SaleFormula.Location = new System.Drawing.Point(279, 54);
            this.txt_SaleFormula.Name = "txt_SaleFormula";
            this.txt_SaleFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SaleFormula.Size = new System.Drawing.Size(477, 174);
            this.txt_SaleFormula.TabIndex = 5;
            this.txt_SaleFormula.Text = resources.GetString("txt_SaleFormula.Text");
            // 
            // chk_ActiveSaleFormula
            // 
            this.chk_ActiveSaleFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ActiveSaleFormula.AutoSize = true;
            this.chk_ActiveSaleFormula.BackColor = System.Drawing.Color.Transparent;
            this.chk_ActiveSaleFormula.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chk_ActiveSaleFormula.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_ActiveSaleFormula.Location = new System.Drawing.Point(799, 21);
            this.chk_ActiveSaleFormula.Name = "chk_ActiveSaleFormula";
            this.chk_ActiveSaleFormula.Size = new System.Drawing.Size(185, 27);
            this.chk_ActiveSaleFormula.TabIndex = 1;
            this.chk_ActiveSaleFormula.Text = "فعال بودن فروش بر حسب فرمول";
            this.chk_ActiveSaleFormula.UseVisualStyleBackColor = false;
            // 
            // btnCalcFormula
            // 
            this.btnCalcFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalcFormula.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalcFormula.BackgroundImage")));
            this.btnCalcFormula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcFormula.ForeColor = System.Drawing.Color.DimGray;
            this.btnCalcFormula.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.FullScreen;
            this.btnCalcFormula.Location = new System.Drawing.Point(775, 234);
            this.btnCalcFormula.Name = "btnCalcFormula";
            this.btnCalcFormula.Size = new System.Drawing.Size(30, 30);
            this.btnCalcFormula.TabIndex = 175;
            this.btnCalcFormula.TabStop = false;
            this.btnCalcFormula.Click += new System.EventHandler(this.btnCalcFormula_Click);
            // 
            // btnRefreshPrice
            // 
            this.btnRefreshPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshPrice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshPrice.BackgroundImage")));
            this.btnRefreshPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefreshPrice.ForeColor = System.Drawing.Color.DimGray;
            this.btnRefreshPrice.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Refresh;
            this.btnRefreshPrice.Location = new System.Drawing.Point(434, 20);
            this.btnRefreshPrice.Name = "btnRefreshPrice";
            this.btnRefreshPrice.Size = new System.Drawing.Size(36, 30);
            this.btnRefreshPrice.TabIndex = 171;
            this.btnRefreshPrice.TabStop = false;
            this.btnRefreshPrice.Click += new System.EventHandler(this.btnRefreshPrice_Click);
            // 
            // chkBarcodePackage
            // 
            this.chkBarcodePackage.AutoSize = true;
            this.chkBarcodePackage.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkBarcodePackage.Location = new System.Drawing.Point(95, 248);
            this.chkBarcodePackage.Name = "chkBarcodePackage";
            this.chkBarcodePackage.Size = new System.Drawing.Size(216, 27);
            this.chkBarcodePackage.TabIndex = 178;
            this.chkBarcodePackage.Text = "فعال بودن فروش به صورت بارکد پکیجی";
            this.chkBarcodePackage.UseVisualStyleBackColor = true;
            // 
            // FrmStationSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmStationSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmStationSetting_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddRelationSalePriceToCustomerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_BarcodeTender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxSaleAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax_Buy)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnl_AsanPardakht.ResumeLayout(false);
            this.pnl_AsanPardakht.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDayOfSelectablePriceByUser)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.grpOnlineShop.ResumeLayout(false);
            this.grpOnlineShop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSynOnlineShop)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDriverCode)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.grpMessageOnlineShop.ResumeLayout(false);
            this.grpMessageOnlineShop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartTimeOnlineShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndTimeOnlineShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnalyzerMessage)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeUpdateGoldPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalcFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshPrice)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private BraroRio.Controls.Buttton_SmallA btnAddRelationSalePriceToCustomerGroup;
        private System.Windows.Forms.CheckBox chkRelationSalePriceAndCustomerGroup;
        private System.Windows.Forms.CheckBox chkSaveGoodInSeprateRow;
        private System.Windows.Forms.CheckBox chk_BackSaleWithSales;
        private System.Windows.Forms.CheckBox chkMaxCreadit;
        private System.Windows.Forms.CheckBox chk_ShowMyFactorOnly;
        private System.Windows.Forms.CheckBox chkPreSaleToSale;
        private System.Windows.Forms.CheckBox chkPreSaleToSaleOmdeTahvilNashode;
        private System.Windows.Forms.CheckBox chkPreSaleToSale_Omde;
        private System.Windows.Forms.CheckBox chkTransferAllItemToSale;
        private System.Windows.Forms.CheckBox chk_ActiceDiscountCode;
        private System.Windows.Forms.CheckBox chk_repeatCodeInSale;
        private System.Windows.Forms.CheckBox chk_ActivePositionVisitory;
        private System.Windows.Forms.CheckBox chkBackSale;
        private System.Windows.Forms.CheckBox chk_DeactiveSaleForDriver;
        private System.Windows.Forms.CheckBox chk_vcFileNumberActiveForVisitory;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chk_AfterLoadTarazooFocousCustomer;
        private System.Windows.Forms.CheckBox chkPrivate;
        private System.Windows.Forms.CheckBox chk_bActiveTarazooPosition;
        private System.Windows.Forms.CheckBox chk_ActiveTarazooo;
        private System.Windows.Forms.CheckBox chkUserGroupBarcode;
        private System.Windows.Forms.CheckBox chk_OneStepStock;
        private System.Windows.Forms.ComboBox cbo_Price;
        private System.Windows.Forms.NumericUpDown num_BarcodeTender;
        private System.Windows.Forms.CheckBox chkPriceFromSelectionList;
        private System.Windows.Forms.CheckBox chk_ACtiveDefaultPrice;
        private System.Windows.Forms.CheckBox chk_LoadPriceInSale;
        private System.Windows.Forms.CheckBox chk_UseBarcodeSoft;
        private System.Windows.Forms.CheckBox chk_DirectServer;
        private System.Windows.Forms.NumericUpDown txt_dcTax;
        private System.Windows.Forms.CheckBox chkActiveTax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkTax_SaleAll;
        private System.Windows.Forms.NumericUpDown txt_TaxSaleAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkTax_buy;
        private System.Windows.Forms.NumericUpDown txtTax_Buy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_TaxFillByDefault;
        private System.Windows.Forms.CheckBox chk_TaxSelectivity;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.CheckBox chkShowPosPprop;
        private System.Windows.Forms.CheckBox chk_ActivePosSystem;
        private System.Windows.Forms.Panel pnl_AsanPardakht;
        private System.Windows.Forms.RadioButton rbnAtuSave;
        private System.Windows.Forms.RadioButton rbn_QuestionAfterSave;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbo_Units;
        private System.Windows.Forms.ComboBox cbo_Properties;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_ActivePriceWeb;
        private System.Windows.Forms.ComboBox cbo_Cash;
        private System.Windows.Forms.ComboBox cbo_Cart;
        private System.Windows.Forms.ComboBox cbo_GroupsKala;
        private System.Windows.Forms.ComboBox cboUserDefault;
        private System.Windows.Forms.ComboBox cbo_KindPay;
        private System.Windows.Forms.ComboBox cbo_Stock;
        private System.Windows.Forms.CheckBox chk_bNeedPhoneCustomer;
        private System.Windows.Forms.CheckBox chk_bNeedBirthDayCustomer;
        private System.Windows.Forms.CheckBox chk_bNeedClientToSaveFactor;
        private System.Windows.Forms.CheckBox Chk_CheckTafsilCLient;
        private System.Windows.Forms.CheckBox chk_PrintUserMicrotic;
        private System.Windows.Forms.CheckBox chkPrivewPrint;
        private System.Windows.Forms.CheckBox chk_PrintVisitory;
        private System.Windows.Forms.CheckBox chk_AutoVisitory;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbo_KindOfPay;
        private System.Windows.Forms.ComboBox cbo_KindOfPanel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox chkSearchAnyCodeAndBarcode;
        private System.Windows.Forms.CheckBox chkContract;
        private System.Windows.Forms.CheckBox chkPrivewPrint_2;
        private System.Windows.Forms.CheckBox chk_Selnolix;
        private System.Windows.Forms.CheckBox chk_LoadSalePrice_omdeh;
        private System.Windows.Forms.CheckBox chk_barCodeMuch;
        private System.Windows.Forms.CheckBox chk_LastPriceWithDiscountINStock;
        private System.Windows.Forms.CheckBox chk_ChangForRialyStateInStock;
        private System.Windows.Forms.CheckBox chk_AutoSaveToAcc;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown numDayOfSelectablePriceByUser;
        private System.Windows.Forms.CheckBox chkSelectablePriceByUser;
        private System.Windows.Forms.CheckBox ChkDriverInSale;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chk_AutoSaveAccSale;
        private System.Windows.Forms.CheckBox chk_AutoSaveAccSaleTotal;
        private System.Windows.Forms.CheckBox chk_AutoSaveAccInSaleNotDeliverd;
        private System.Windows.Forms.CheckBox chkActiveThirdName;
        private System.Windows.Forms.CheckBox chkShowPropertVcCode;
        private System.Windows.Forms.CheckBox chk_loadCashInSale;
        private System.Windows.Forms.CheckBox chk_LoadAllGoodFast;
        private System.Windows.Forms.CheckBox chkHideUnUsedGoods;
        private System.Windows.Forms.CheckBox chkEnableKartabl_Letter;
        private System.Windows.Forms.CheckBox chk_LoadBuyPriceInSale;
        private System.Windows.Forms.CheckBox ChkForceChoosePriceList;
        private System.Windows.Forms.GroupBox grpOnlineShop;
        private System.Windows.Forms.NumericUpDown numSynOnlineShop;
        private System.Windows.Forms.CheckBox chkOnlineShop;
        private PresentationControls.CheckBoxComboBox cboStocksInStation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox CboScale;
        private System.Windows.Forms.CheckBox chk_ActiveTarazoooInStock;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox txt_tarazoo_vc2;
        private System.Windows.Forms.MaskedTextBox txt_tarazoovc_1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chk_TarazoobeToman;
        private System.Windows.Forms.CheckBox chkTarazooisOffline;
        private System.Windows.Forms.Panel panel1;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnSave;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numDriverCode;
        private System.Windows.Forms.CheckBox chkBarcodePackages;
        private System.Windows.Forms.CheckBox chk_AutoSaveKartable;
        private PresentationControls.CheckBoxComboBox cboStockRialiWays;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cboDefaultStockCalc;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox CboDefaultPersonGroup;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox chkDefaultPersonGroup;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbnSearchCustomer_ByCode;
        private System.Windows.Forms.RadioButton rbnSearchCustomer_ByMobile;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox chkSmallBusinense_ClientSelector;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox grpMessageOnlineShop;
        private System.Windows.Forms.RichTextBox txt_messageText;
        private System.Windows.Forms.ComboBox cbo_Message;
        private System.Windows.Forms.NumericUpDown numStartTimeOnlineShop;
        private System.Windows.Forms.NumericUpDown numEndTimeOnlineShop;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkSendMEssageOnlineShop;
        private BraroRio.Controls.Buttton_SmallA btnAdd;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.CheckBox chkShowAlarmInMySystem;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cboStockOnlineShopAnalayzer;
        private System.Windows.Forms.ComboBox cboStationonlineshopNalayzer;
        private ZARA.Controls.TextBoxMoney txt_number3;
        private System.Windows.Forms.Label label35;
        private ZARA.Controls.TextBoxMoney txt_number2;
        private System.Windows.Forms.Label label34;
        private ZARA.Controls.TextBoxMoney txt_number1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RichTextBox txt_AnalyzerMessage;
        private System.Windows.Forms.ComboBox cboMessageAPI;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chk_SendMessageAfterSaveFactorByOnlineShop;
        private System.Windows.Forms.CheckBox chk_SendMessageAfterSaveFactorByAPI;
        private System.Windows.Forms.CheckBox chk_CreateAlarmAftersendHavale;
        private System.Windows.Forms.CheckBox chk_API_AutoAnalayzer;
        private System.Windows.Forms.CheckBox chk_onlineshop_autoAnalyzer;
        private System.Windows.Forms.CheckBox chk_ProgressAutoSendHavaleh;
        private BraroRio.Controls.Buttton_SmallA btnAnalyzerMessage;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox chkAutoUpdateGoldPrice;
        private System.Windows.Forms.NumericUpDown txt_TimeUpdateGoldPrice;
        private System.Windows.Forms.TextBox txt_Token;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        private ZARA.Controls.TextBoxMoney txt_result;
        private ZARA.Controls.TextBoxMoney txt_weight;
        private ZARA.Controls.TextBoxMoney txt_salePriceFormula;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RichTextBox txt_SaleFormula;
        private System.Windows.Forms.CheckBox chk_ActiveSaleFormula;
        private BraroRio.Controls.Buttton_SmallA btnCalcFormula;
        private BraroRio.Controls.Buttton_SmallA btnRefreshPrice;
        private System.Windows.Forms.CheckBox chkBarcodePackage;
    }
}
