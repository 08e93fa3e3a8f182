namespace SelnoLix.Frm
{
    partial class FrmSettingDBServer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettingDBServer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDb = new DevComponents.DotNetBar.ButtonX();
            this.btnServer = new DevComponents.DotNetBar.ButtonX();
            this.btnConnect = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect_Station = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tbGeneral = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnRadin = new DevComponents.DotNetBar.ButtonX();
            this.btnGoodsbyProps = new DevComponents.DotNetBar.ButtonX();
            this.frmBarcodePackages = new DevComponents.DotNetBar.ButtonX();
            this.btnDriverReport = new DevComponents.DotNetBar.ButtonX();
            this.btnSmsSettingForSale = new DevComponents.DotNetBar.ButtonX();
            this.btnConnectToShatootserver = new DevComponents.DotNetBar.ButtonX();
            this.btnStockPriority = new DevComponents.DotNetBar.ButtonX();
            this.btnInstallment = new DevComponents.DotNetBar.ButtonX();
            this.btnReqKala = new DevComponents.DotNetBar.ButtonX();
            this.btnTelegramBot = new DevComponents.DotNetBar.ButtonX();
            this.btnMicroUser = new DevComponents.DotNetBar.ButtonX();
            this.btnRFT200 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrinter = new DevComponents.DotNetBar.ButtonX();
            this.btnAdvancedUserAccess = new DevComponents.DotNetBar.ButtonX();
            this.btnLock = new DevComponents.DotNetBar.ButtonX();
            this.btnSetting = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintSetting = new DevComponents.DotNetBar.ButtonX();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.PnlCRM = new DevComponents.DotNetBar.PanelEx();
            this.btnSettingshatootIsland = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.chkActiveShatootIsland = new System.Windows.Forms.CheckBox();
            this.chk_CRMControllerByUser = new System.Windows.Forms.CheckBox();
            this.chkConfigDiscountCRM = new System.Windows.Forms.CheckBox();
            this.chk_SendIntroducerOfFactor = new System.Windows.Forms.CheckBox();
            this.chk_FillAutoExplainInFactor = new System.Windows.Forms.CheckBox();
            this.chkSnedFactorToCRMbyUser = new System.Windows.Forms.CheckBox();
            this.chk_CRMActiveRowDiscountCRM = new System.Windows.Forms.CheckBox();
            this.chk_JustKalaWithDiscount = new System.Windows.Forms.CheckBox();
            this.chkDiffdb = new System.Windows.Forms.CheckBox();
            this.chk_TashilatOmdeh = new System.Windows.Forms.CheckBox();
            this.chkFillTashilat = new System.Windows.Forms.CheckBox();
            this.chk_Tashilatonline = new System.Windows.Forms.CheckBox();
            this.chk_SyncCRMOnline = new System.Windows.Forms.CheckBox();
            this.chk_Print_TashilatPelekani = new System.Windows.Forms.CheckBox();
            this.chk_Print_tashilatRadifi = new System.Windows.Forms.CheckBox();
            this.chk_bActiveCRM = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.num_dcNumCRM = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.chk_TransferSystem = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlServerRate = new DevComponents.DotNetBar.PanelEx();
            this.chk_AtuSaver = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.num_SaveServer = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_RefreshServer = new System.Windows.Forms.NumericUpDown();
            this.pnlClientRate = new DevComponents.DotNetBar.PanelEx();
            this.chk_Active_BonSync = new System.Windows.Forms.CheckBox();
            this.lbl_Sync_Bon = new System.Windows.Forms.Label();
            this.num_BonSync = new System.Windows.Forms.NumericUpDown();
            this.chk_RefreshClient = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_RefreshClient = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_SendDelayClient = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.num_ReciveDelayClient = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.tbKartable = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnBackUpRestor = new DevComponents.DotNetBar.ButtonX();
            this.tb_BackUp = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnConnectOnlineShop = new DevComponents.DotNetBar.ButtonX();
            this.btnConnectCRM = new DevComponents.DotNetBar.ButtonX();
            this.btnAttachMent = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnTimeLottry = new DevComponents.DotNetBar.ButtonX();
            this.btnConfigPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnDefineCard = new DevComponents.DotNetBar.ButtonX();
            this.btnDefineBank = new DevComponents.DotNetBar.ButtonX();
            this.btnSetTax = new DevComponents.DotNetBar.ButtonX();
            this.tb_Setting = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lblSoftwareCode = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnSelectCash = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectStock = new DevComponents.DotNetBar.ButtonX();
            this.btnSelect_GeneralStation = new DevComponents.DotNetBar.ButtonX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.lblExplain = new System.Windows.Forms.StatusStrip();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرتاریخبارکدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGetDefultData = new DevComponents.DotNetBar.ButtonX();
            this.tb_Recive = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnKalaRelation = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGeneral)).BeginInit();
            this.tbGeneral.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.PnlCRM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingshatootIsland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dcNumCRM)).BeginInit();
            this.pnlServerRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefreshServer)).BeginInit();
            this.pnlClientRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_BonSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefreshClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SendDelayClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ReciveDelayClient)).BeginInit();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(1002, 39);
            this.lbFormText.Text = "فرم تنظیمات نرم افزار";
            // 
            // btnDb
            // 
            this.btnDb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDb.Location = new System.Drawing.Point(905, 346);
            this.btnDb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDb.Name = "btnDb";
            this.btnDb.Size = new System.Drawing.Size(83, 68);
            this.btnDb.TabIndex = 36;
            this.btnDb.Text = "ساخت بانک اطلاتی جدید";
            this.btnDb.Click += new System.EventHandler(this.btnDb_Click);
            // 
            // btnServer
            // 
            this.btnServer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnServer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnServer.Location = new System.Drawing.Point(781, 51);
            this.btnServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(83, 68);
            this.btnServer.TabIndex = 37;
            this.btnServer.Text = "اتصال به بانک اطلاعاتی سرور اصلی";
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnect.Location = new System.Drawing.Point(905, 51);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(83, 68);
            this.btnConnect.TabIndex = 38;
            this.btnConnect.Text = "اتصال به بانک اطلاعاتی";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnSelect_Station
            // 
            this.btnSelect_Station.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect_Station.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect_Station.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect_Station.Location = new System.Drawing.Point(880, 184);
            this.btnSelect_Station.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelect_Station.Name = "btnSelect_Station";
            this.btnSelect_Station.Size = new System.Drawing.Size(101, 68);
            this.btnSelect_Station.TabIndex = 39;
            this.btnSelect_Station.Text = "ایستگاه کاری این مجموعه";
            this.btnSelect_Station.Click += new System.EventHandler(this.btnSelect_Station_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.tbGeneral);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 39);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1002, 653);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 40;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // tbGeneral
            // 
            this.tbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tbGeneral.CanReorderTabs = true;
            this.tbGeneral.Controls.Add(this.tabControlPanel5);
            this.tbGeneral.Controls.Add(this.tabControlPanel7);
            this.tbGeneral.Controls.Add(this.tabControlPanel6);
            this.tbGeneral.Controls.Add(this.tabControlPanel1);
            this.tbGeneral.Controls.Add(this.tabControlPanel8);
            this.tbGeneral.Controls.Add(this.tabControlPanel2);
            this.tbGeneral.Controls.Add(this.tabControlPanel3);
            this.tbGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbGeneral.ForeColor = System.Drawing.Color.DimGray;
            this.tbGeneral.Location = new System.Drawing.Point(0, 0);
            this.tbGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbGeneral.SelectedTabFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tbGeneral.SelectedTabIndex = 0;
            this.tbGeneral.Size = new System.Drawing.Size(1002, 653);
            this.tbGeneral.TabIndex = 52;
            this.tbGeneral.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tbGeneral.Tabs.Add(this.tbKartable);
            this.tbGeneral.Tabs.Add(this.tb_Recive);
            this.tbGeneral.Tabs.Add(this.tabItem2);
            this.tbGeneral.Tabs.Add(this.tb_Setting);
            this.tbGeneral.Tabs.Add(this.tabItem1);
            this.tbGeneral.Tabs.Add(this.tb_BackUp);
            this.tbGeneral.Tabs.Add(this.tabItem5);
            this.tbGeneral.Text = "tabControl1";
            this.tbGeneral.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.btnKalaRelation);
            this.tabControlPanel5.Controls.Add(this.btnRadin);
            this.tabControlPanel5.Controls.Add(this.btnGoodsbyProps);
            this.tabControlPanel5.Controls.Add(this.frmBarcodePackages);
            this.tabControlPanel5.Controls.Add(this.btnDriverReport);
            this.tabControlPanel5.Controls.Add(this.btnSmsSettingForSale);
            this.tabControlPanel5.Controls.Add(this.btnConnectToShatootserver);
            this.tabControlPanel5.Controls.Add(this.btnStockPriority);
            this.tabControlPanel5.Controls.Add(this.btnInstallment);
            this.tabControlPanel5.Controls.Add(this.btnReqKala);
            this.tabControlPanel5.Controls.Add(this.btnTelegramBot);
            this.tabControlPanel5.Controls.Add(this.btnMicroUser);
            this.tabControlPanel5.Controls.Add(this.btnRFT200);
            this.tabControlPanel5.Controls.Add(this.btnPrinter);
            this.tabControlPanel5.Controls.Add(this.btnAdvancedUserAccess);
            this.tabControlPanel5.Controls.Add(this.btnLock);
            this.tabControlPanel5.Controls.Add(this.btnSetting);
            this.tabControlPanel5.Controls.Add(this.btnPrintSetting);
            this.tabControlPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            this.tabControlPanel5.Click += new System.EventHandler(this.tabControlPanel5_Click);
            // 
            // btnRadin
            // 
            this.btnRadin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRadin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRadin.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRadin.Location = new System.Drawing.Point(442, 90);
            this.btnRadin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRadin.Name = "btnRadin";
            this.btnRadin.Size = new System.Drawing.Size(87, 68);
            this.btnRadin.TabIndex = 63;
            this.btnRadin.Text = "اتصال به ترازو رادین";
            this.btnRadin.Click += new System.EventHandler(this.btnRadin_Click);
            // 
            // btnGoodsbyProps
            // 
            this.btnGoodsbyProps.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGoodsbyProps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoodsbyProps.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGoodsbyProps.Location = new System.Drawing.Point(560, 361);
            this.btnGoodsbyProps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGoodsbyProps.Name = "btnGoodsbyProps";
            this.btnGoodsbyProps.Size = new System.Drawing.Size(87, 68);
            this.btnGoodsbyProps.TabIndex = 62;
            this.btnGoodsbyProps.Text = "گزارش کالا بر حسب خوصیت";
            this.btnGoodsbyProps.Click += new System.EventHandler(this.btnGoodsbyProps_Click);
            // 
            // frmBarcodePackages
            // 
            this.frmBarcodePackages.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.frmBarcodePackages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.frmBarcodePackages.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.frmBarcodePackages.Location = new System.Drawing.Point(560, 271);
            this.frmBarcodePackages.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmBarcodePackages.Name = "frmBarcodePackages";
            this.frmBarcodePackages.Size = new System.Drawing.Size(87, 68);
            this.frmBarcodePackages.TabIndex = 61;
            this.frmBarcodePackages.Text = "بارکد به صورت گروهی";
            this.frmBarcodePackages.Click += new System.EventHandler(this.frmBarcodePackages_Click);
            // 
            // btnDriverReport
            // 
            this.btnDriverReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDriverReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDriverReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDriverReport.Location = new System.Drawing.Point(560, 180);
            this.btnDriverReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDriverReport.Name = "btnDriverReport";
            this.btnDriverReport.Size = new System.Drawing.Size(87, 68);
            this.btnDriverReport.TabIndex = 60;
            this.btnDriverReport.Text = "گزارشات رانندگان";
            this.btnDriverReport.Click += new System.EventHandler(this.btnDriverReport_Click);
            // 
            // btnSmsSettingForSale
            // 
            this.btnSmsSettingForSale.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSmsSettingForSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmsSettingForSale.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSmsSettingForSale.Location = new System.Drawing.Point(560, 90);
            this.btnSmsSettingForSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSmsSettingForSale.Name = "btnSmsSettingForSale";
            this.btnSmsSettingForSale.Size = new System.Drawing.Size(87, 68);
            this.btnSmsSettingForSale.TabIndex = 59;
            this.btnSmsSettingForSale.Text = "تنظیمات ارسال پیامک فروش";
            this.btnSmsSettingForSale.Click += new System.EventHandler(this.btnSmsSettingForSale_Click);
            // 
            // btnConnectToShatootserver
            // 
            this.btnConnectToShatootserver.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnectToShatootserver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectToShatootserver.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnectToShatootserver.Location = new System.Drawing.Point(669, 361);
            this.btnConnectToShatootserver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnectToShatootserver.Name = "btnConnectToShatootserver";
            this.btnConnectToShatootserver.Size = new System.Drawing.Size(87, 68);
            this.btnConnectToShatootserver.TabIndex = 58;
            this.btnConnectToShatootserver.Text = "تنظیمات اتصال به سرور آنلاین";
            this.btnConnectToShatootserver.Click += new System.EventHandler(this.btnConnectToShatootserver_Click);
            // 
            // btnStockPriority
            // 
            this.btnStockPriority.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStockPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStockPriority.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStockPriority.Location = new System.Drawing.Point(786, 361);
            this.btnStockPriority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStockPriority.Name = "btnStockPriority";
            this.btnStockPriority.Size = new System.Drawing.Size(87, 68);
            this.btnStockPriority.TabIndex = 57;
            this.btnStockPriority.Text = "اولویت بندی انبارها";
            this.btnStockPriority.Click += new System.EventHandler(this.btnStockPriority_Click);
            // 
            // btnInstallment
            // 
            this.btnInstallment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInstallment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstallment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInstallment.Location = new System.Drawing.Point(899, 361);
            this.btnInstallment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInstallment.Name = "btnInstallment";
            this.btnInstallment.Size = new System.Drawing.Size(87, 68);
            this.btnInstallment.TabIndex = 56;
            this.btnInstallment.Text = "فرم ساز اقساط";
            this.btnInstallment.Click += new System.EventHandler(this.buttonX1_Click_2);
            // 
            // btnReqKala
            // 
            this.btnReqKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReqKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReqKala.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReqKala.Location = new System.Drawing.Point(669, 271);
            this.btnReqKala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReqKala.Name = "btnReqKala";
            this.btnReqKala.Size = new System.Drawing.Size(87, 68);
            this.btnReqKala.TabIndex = 55;
            this.btnReqKala.Text = "درخواست کالا";
            this.btnReqKala.Click += new System.EventHandler(this.btnReqKala_Click);
            // 
            // btnTelegramBot
            // 
            this.btnTelegramBot.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTelegramBot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTelegramBot.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTelegramBot.Location = new System.Drawing.Point(669, 90);
            this.btnTelegramBot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTelegramBot.Name = "btnTelegramBot";
            this.btnTelegramBot.Size = new System.Drawing.Size(87, 68);
            this.btnTelegramBot.TabIndex = 54;
            this.btnTelegramBot.Text = "تنظیمات ربات تلگرام";
            this.btnTelegramBot.Click += new System.EventHandler(this.btnTelegramBot_Click);
            // 
            // btnMicroUser
            // 
            this.btnMicroUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMicroUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMicroUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMicroUser.Location = new System.Drawing.Point(899, 271);
            this.btnMicroUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMicroUser.Name = "btnMicroUser";
            this.btnMicroUser.Size = new System.Drawing.Size(87, 68);
            this.btnMicroUser.TabIndex = 53;
            this.btnMicroUser.Text = "کاربران میکروتیک";
            this.btnMicroUser.Click += new System.EventHandler(this.btnMicroUser_Click);
            // 
            // btnRFT200
            // 
            this.btnRFT200.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRFT200.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRFT200.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRFT200.Location = new System.Drawing.Point(899, 180);
            this.btnRFT200.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRFT200.Name = "btnRFT200";
            this.btnRFT200.Size = new System.Drawing.Size(87, 68);
            this.btnRFT200.TabIndex = 53;
            this.btnRFT200.Text = "اتصال به دستگاه RFT";
            this.btnRFT200.Click += new System.EventHandler(this.btnRFT200_Click);
            // 
            // btnPrinter
            // 
            this.btnPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrinter.Location = new System.Drawing.Point(784, 90);
            this.btnPrinter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(87, 68);
            this.btnPrinter.TabIndex = 52;
            this.btnPrinter.Text = "تعریف پرینتر";
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // btnAdvancedUserAccess
            // 
            this.btnAdvancedUserAccess.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdvancedUserAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdvancedUserAccess.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdvancedUserAccess.Location = new System.Drawing.Point(784, 271);
            this.btnAdvancedUserAccess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdvancedUserAccess.Name = "btnAdvancedUserAccess";
            this.btnAdvancedUserAccess.Size = new System.Drawing.Size(87, 68);
            this.btnAdvancedUserAccess.TabIndex = 50;
            this.btnAdvancedUserAccess.Text = "دسترسی پیشرفته کاربران";
            this.btnAdvancedUserAccess.Click += new System.EventHandler(this.btnAdvancedUserAccess_Click);
            // 
            // btnLock
            // 
            this.btnLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLock.Location = new System.Drawing.Point(669, 180);
            this.btnLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(87, 68);
            this.btnLock.TabIndex = 50;
            this.btnLock.Text = "تنظیمات قفل نرم افزاری";
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetting.Location = new System.Drawing.Point(784, 180);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(87, 68);
            this.btnSetting.TabIndex = 50;
            this.btnSetting.Text = "تنظیمات ایستگاه";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnPrintSetting
            // 
            this.btnPrintSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintSetting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintSetting.Location = new System.Drawing.Point(899, 90);
            this.btnPrintSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintSetting.Name = "btnPrintSetting";
            this.btnPrintSetting.Size = new System.Drawing.Size(87, 68);
            this.btnPrintSetting.TabIndex = 50;
            this.btnPrintSetting.Text = "تنظیمات قالب گزارشات";
            this.btnPrintSetting.Click += new System.EventHandler(this.btnPrintSetting_Click);
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "تنظیمات ایستگاه کاری";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tabControlPanel7.Controls.Add(this.PnlCRM);
            this.tabControlPanel7.Controls.Add(this.label7);
            this.tabControlPanel7.Controls.Add(this.chk_TransferSystem);
            this.tabControlPanel7.Controls.Add(this.pnlServerRate);
            this.tabControlPanel7.Controls.Add(this.pnlClientRate);
            this.tabControlPanel7.Controls.Add(this.btnSave);
            this.tabControlPanel7.Controls.Add(this.btnNew);
            this.tabControlPanel7.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tbKartable;
            this.tabControlPanel7.Click += new System.EventHandler(this.tabControlPanel7_Click);
            // 
            // PnlCRM
            // 
            this.PnlCRM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlCRM.CanvasColor = System.Drawing.SystemColors.Control;
            this.PnlCRM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.PnlCRM.Controls.Add(this.btnSettingshatootIsland);
            this.PnlCRM.Controls.Add(this.chkActiveShatootIsland);
            this.PnlCRM.Controls.Add(this.chk_CRMControllerByUser);
            this.PnlCRM.Controls.Add(this.chkConfigDiscountCRM);
            this.PnlCRM.Controls.Add(this.chk_SendIntroducerOfFactor);
            this.PnlCRM.Controls.Add(this.chk_FillAutoExplainInFactor);
            this.PnlCRM.Controls.Add(this.chkSnedFactorToCRMbyUser);
            this.PnlCRM.Controls.Add(this.chk_CRMActiveRowDiscountCRM);
            this.PnlCRM.Controls.Add(this.chk_JustKalaWithDiscount);
            this.PnlCRM.Controls.Add(this.chkDiffdb);
            this.PnlCRM.Controls.Add(this.chk_TashilatOmdeh);
            this.PnlCRM.Controls.Add(this.chkFillTashilat);
            this.PnlCRM.Controls.Add(this.chk_Tashilatonline);
            this.PnlCRM.Controls.Add(this.chk_SyncCRMOnline);
            this.PnlCRM.Controls.Add(this.chk_Print_TashilatPelekani);
            this.PnlCRM.Controls.Add(this.chk_Print_tashilatRadifi);
            this.PnlCRM.Controls.Add(this.chk_bActiveCRM);
            this.PnlCRM.Controls.Add(this.label9);
            this.PnlCRM.Controls.Add(this.num_dcNumCRM);
            this.PnlCRM.DisabledBackColor = System.Drawing.Color.Empty;
            this.PnlCRM.Location = new System.Drawing.Point(10, 19);
            this.PnlCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PnlCRM.Name = "PnlCRM";
            this.PnlCRM.Size = new System.Drawing.Size(648, 316);
            this.PnlCRM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PnlCRM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PnlCRM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PnlCRM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PnlCRM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PnlCRM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PnlCRM.Style.GradientAngle = 90;
            this.PnlCRM.TabIndex = 59;
            // 
            // btnSettingshatootIsland
            // 
            this.btnSettingshatootIsland.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettingshatootIsland.BackgroundImage")));
            this.btnSettingshatootIsland.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettingshatootIsland.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Option;
            this.btnSettingshatootIsland.Location = new System.Drawing.Point(378, 271);
            this.btnSettingshatootIsland.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSettingshatootIsland.Name = "btnSettingshatootIsland";
            this.btnSettingshatootIsland.Size = new System.Drawing.Size(37, 36);
            this.btnSettingshatootIsland.TabIndex = 58;
            this.btnSettingshatootIsland.TabStop = false;
            this.btnSettingshatootIsland.Visible = false;
            this.btnSettingshatootIsland.Click += new System.EventHandler(this.btnSettingshatootIsland_Click);
            // 
            // chkActiveShatootIsland
            // 
            this.chkActiveShatootIsland.AutoSize = true;
            this.chkActiveShatootIsland.Location = new System.Drawing.Point(422, 276);
            this.chkActiveShatootIsland.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkActiveShatootIsland.Name = "chkActiveShatootIsland";
            this.chkActiveShatootIsland.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActiveShatootIsland.Size = new System.Drawing.Size(229, 22);
            this.chkActiveShatootIsland.TabIndex = 57;
            this.chkActiveShatootIsland.Text = "فعال کردن طرح جزیره ای شاتوت";
            this.chkActiveShatootIsland.UseVisualStyleBackColor = true;
            this.chkActiveShatootIsland.CheckedChanged += new System.EventHandler(this.chkActiveShatootIsland_CheckedChanged);
            // 
            // chk_CRMControllerByUser
            // 
            this.chk_CRMControllerByUser.AutoSize = true;
            this.chk_CRMControllerByUser.Location = new System.Drawing.Point(414, 244);
            this.chk_CRMControllerByUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_CRMControllerByUser.Name = "chk_CRMControllerByUser";
            this.chk_CRMControllerByUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_CRMControllerByUser.Size = new System.Drawing.Size(242, 22);
            this.chk_CRMControllerByUser.TabIndex = 56;
            this.chk_CRMControllerByUser.Text = "کنترل مصرف تسهیلات توسط کاربر";
            this.chk_CRMControllerByUser.UseVisualStyleBackColor = true;
            // 
            // chkConfigDiscountCRM
            // 
            this.chkConfigDiscountCRM.AutoSize = true;
            this.chkConfigDiscountCRM.Location = new System.Drawing.Point(347, 213);
            this.chkConfigDiscountCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkConfigDiscountCRM.Name = "chkConfigDiscountCRM";
            this.chkConfigDiscountCRM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkConfigDiscountCRM.Size = new System.Drawing.Size(315, 22);
            this.chkConfigDiscountCRM.TabIndex = 55;
            this.chkConfigDiscountCRM.Text = "ارسال مبلغ به CRM بدون در نظر گرفتن تخفیف";
            this.chkConfigDiscountCRM.UseVisualStyleBackColor = true;
            // 
            // chk_SendIntroducerOfFactor
            // 
            this.chk_SendIntroducerOfFactor.AutoSize = true;
            this.chk_SendIntroducerOfFactor.Location = new System.Drawing.Point(23, 211);
            this.chk_SendIntroducerOfFactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_SendIntroducerOfFactor.Name = "chk_SendIntroducerOfFactor";
            this.chk_SendIntroducerOfFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_SendIntroducerOfFactor.Size = new System.Drawing.Size(314, 22);
            this.chk_SendIntroducerOfFactor.TabIndex = 54;
            this.chk_SendIntroducerOfFactor.Text = "ارسال جهت محاسبه تسهیلات معرف فاکتورها";
            this.chk_SendIntroducerOfFactor.UseVisualStyleBackColor = true;
            // 
            // chk_FillAutoExplainInFactor
            // 
            this.chk_FillAutoExplainInFactor.AutoSize = true;
            this.chk_FillAutoExplainInFactor.Location = new System.Drawing.Point(121, 244);
            this.chk_FillAutoExplainInFactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_FillAutoExplainInFactor.Name = "chk_FillAutoExplainInFactor";
            this.chk_FillAutoExplainInFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_FillAutoExplainInFactor.Size = new System.Drawing.Size(208, 22);
            this.chk_FillAutoExplainInFactor.TabIndex = 54;
            this.chk_FillAutoExplainInFactor.Text = "پرکردن خودکار فیلد توضیحات ";
            this.chk_FillAutoExplainInFactor.UseVisualStyleBackColor = true;
            // 
            // chkSnedFactorToCRMbyUser
            // 
            this.chkSnedFactorToCRMbyUser.AutoSize = true;
            this.chkSnedFactorToCRMbyUser.Location = new System.Drawing.Point(33, 177);
            this.chkSnedFactorToCRMbyUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSnedFactorToCRMbyUser.Name = "chkSnedFactorToCRMbyUser";
            this.chkSnedFactorToCRMbyUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSnedFactorToCRMbyUser.Size = new System.Drawing.Size(306, 22);
            this.chkSnedFactorToCRMbyUser.TabIndex = 54;
            this.chkSnedFactorToCRMbyUser.Text = "تعیین ارسال فاکتو فروش به CRM توسط کاربر";
            this.chkSnedFactorToCRMbyUser.UseVisualStyleBackColor = true;
            // 
            // chk_CRMActiveRowDiscountCRM
            // 
            this.chk_CRMActiveRowDiscountCRM.AutoSize = true;
            this.chk_CRMActiveRowDiscountCRM.Location = new System.Drawing.Point(85, 144);
            this.chk_CRMActiveRowDiscountCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_CRMActiveRowDiscountCRM.Name = "chk_CRMActiveRowDiscountCRM";
            this.chk_CRMActiveRowDiscountCRM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_CRMActiveRowDiscountCRM.Size = new System.Drawing.Size(250, 22);
            this.chk_CRMActiveRowDiscountCRM.TabIndex = 54;
            this.chk_CRMActiveRowDiscountCRM.Text = "فعال بودن سناریو تخفیف ردیفی کالا";
            this.chk_CRMActiveRowDiscountCRM.UseVisualStyleBackColor = true;
            // 
            // chk_JustKalaWithDiscount
            // 
            this.chk_JustKalaWithDiscount.AutoSize = true;
            this.chk_JustKalaWithDiscount.Location = new System.Drawing.Point(113, 111);
            this.chk_JustKalaWithDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_JustKalaWithDiscount.Name = "chk_JustKalaWithDiscount";
            this.chk_JustKalaWithDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_JustKalaWithDiscount.Size = new System.Drawing.Size(219, 22);
            this.chk_JustKalaWithDiscount.TabIndex = 54;
            this.chk_JustKalaWithDiscount.Text = "ارسال مبلغ کالاهای تخفیف دار";
            this.chk_JustKalaWithDiscount.UseVisualStyleBackColor = true;
            // 
            // chkDiffdb
            // 
            this.chkDiffdb.AutoSize = true;
            this.chkDiffdb.Location = new System.Drawing.Point(39, 77);
            this.chkDiffdb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDiffdb.Name = "chkDiffdb";
            this.chkDiffdb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiffdb.Size = new System.Drawing.Size(301, 22);
            this.chkDiffdb.TabIndex = 54;
            this.chkDiffdb.Text = "بانک اطلاعاتی  سی آر ام این ایستگاه مجزا";
            this.chkDiffdb.UseVisualStyleBackColor = true;
            // 
            // chk_TashilatOmdeh
            // 
            this.chk_TashilatOmdeh.AutoSize = true;
            this.chk_TashilatOmdeh.Location = new System.Drawing.Point(18, 44);
            this.chk_TashilatOmdeh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_TashilatOmdeh.Name = "chk_TashilatOmdeh";
            this.chk_TashilatOmdeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_TashilatOmdeh.Size = new System.Drawing.Size(319, 22);
            this.chk_TashilatOmdeh.TabIndex = 54;
            this.chk_TashilatOmdeh.Text = "محاسبه تسهیلات برای فاکتورهای فروش عمده";
            this.chk_TashilatOmdeh.UseVisualStyleBackColor = true;
            // 
            // chkFillTashilat
            // 
            this.chkFillTashilat.AutoSize = true;
            this.chkFillTashilat.Location = new System.Drawing.Point(65, 10);
            this.chkFillTashilat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFillTashilat.Name = "chkFillTashilat";
            this.chkFillTashilat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFillTashilat.Size = new System.Drawing.Size(269, 22);
            this.chkFillTashilat.TabIndex = 54;
            this.chkFillTashilat.Text = "پر کردن فیلد تسهیلات به صورت خودکار\r\n";
            this.chkFillTashilat.UseVisualStyleBackColor = true;
            // 
            // chk_Tashilatonline
            // 
            this.chk_Tashilatonline.AutoSize = true;
            this.chk_Tashilatonline.Location = new System.Drawing.Point(352, 179);
            this.chk_Tashilatonline.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Tashilatonline.Name = "chk_Tashilatonline";
            this.chk_Tashilatonline.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Tashilatonline.Size = new System.Drawing.Size(302, 22);
            this.chk_Tashilatonline.TabIndex = 54;
            this.chk_Tashilatonline.Text = "استفاده از تسهیلات فاکتورها در همان فاکتور\r\n";
            this.chk_Tashilatonline.UseVisualStyleBackColor = true;
            // 
            // chk_SyncCRMOnline
            // 
            this.chk_SyncCRMOnline.AutoSize = true;
            this.chk_SyncCRMOnline.Location = new System.Drawing.Point(469, 144);
            this.chk_SyncCRMOnline.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_SyncCRMOnline.Name = "chk_SyncCRMOnline";
            this.chk_SyncCRMOnline.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_SyncCRMOnline.Size = new System.Drawing.Size(183, 22);
            this.chk_SyncCRMOnline.TabIndex = 54;
            this.chk_SyncCRMOnline.Text = "ارتباط لحظه ای با CRM ؟";
            this.chk_SyncCRMOnline.UseVisualStyleBackColor = true;
            // 
            // chk_Print_TashilatPelekani
            // 
            this.chk_Print_TashilatPelekani.AutoSize = true;
            this.chk_Print_TashilatPelekani.Location = new System.Drawing.Point(390, 109);
            this.chk_Print_TashilatPelekani.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Print_TashilatPelekani.Name = "chk_Print_TashilatPelekani";
            this.chk_Print_TashilatPelekani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Print_TashilatPelekani.Size = new System.Drawing.Size(263, 22);
            this.chk_Print_TashilatPelekani.TabIndex = 54;
            this.chk_Print_TashilatPelekani.Text = "چاپ تسهیلات پلکانی در پرینت فاکتور؟\r\n";
            this.chk_Print_TashilatPelekani.UseVisualStyleBackColor = true;
            this.chk_Print_TashilatPelekani.Visible = false;
            // 
            // chk_Print_tashilatRadifi
            // 
            this.chk_Print_tashilatRadifi.AutoSize = true;
            this.chk_Print_tashilatRadifi.Enabled = false;
            this.chk_Print_tashilatRadifi.Location = new System.Drawing.Point(367, 75);
            this.chk_Print_tashilatRadifi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Print_tashilatRadifi.Name = "chk_Print_tashilatRadifi";
            this.chk_Print_tashilatRadifi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Print_tashilatRadifi.Size = new System.Drawing.Size(287, 22);
            this.chk_Print_tashilatRadifi.TabIndex = 54;
            this.chk_Print_tashilatRadifi.Text = "چاپ تسهیلات ردیفی کالا در پرینت فاکتور؟\r\n";
            this.chk_Print_tashilatRadifi.UseVisualStyleBackColor = true;
            // 
            // chk_bActiveCRM
            // 
            this.chk_bActiveCRM.AutoSize = true;
            this.chk_bActiveCRM.Location = new System.Drawing.Point(393, 10);
            this.chk_bActiveCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_bActiveCRM.Name = "chk_bActiveCRM";
            this.chk_bActiveCRM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bActiveCRM.Size = new System.Drawing.Size(261, 22);
            this.chk_bActiveCRM.TabIndex = 53;
            this.chk_bActiveCRM.Text = "فعال بودن بروز رسانی اطلاعات CRM؟";
            this.chk_bActiveCRM.UseVisualStyleBackColor = true;
            this.chk_bActiveCRM.CheckedChanged += new System.EventHandler(this.chk_bActiveCRM_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(512, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 18);
            this.label9.TabIndex = 52;
            this.label9.Tag = "XC";
            this.label9.Text = "نرخ بروز رسانی CRM\r\n";
            // 
            // num_dcNumCRM
            // 
            this.num_dcNumCRM.Location = new System.Drawing.Point(461, 44);
            this.num_dcNumCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_dcNumCRM.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_dcNumCRM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_dcNumCRM.Name = "num_dcNumCRM";
            this.num_dcNumCRM.Size = new System.Drawing.Size(51, 26);
            this.num_dcNumCRM.TabIndex = 0;
            this.num_dcNumCRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_dcNumCRM.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(14, 387);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(645, 85);
            this.label7.TabIndex = 58;
            this.label7.Text = "(دقت نمایید در یک ایستگاه کاری فقط یک سیستم باید جهت نقل و انتقال انتخاب شده با" +
    "شد در غیر این صورت ممکن است سیستم دچار اختلال در دریافت و ارسال اطلاعات به سرو" +
    "ر شود";
            // 
            // chk_TransferSystem
            // 
            this.chk_TransferSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_TransferSystem.AutoSize = true;
            this.chk_TransferSystem.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_TransferSystem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_TransferSystem.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_TransferSystem.Location = new System.Drawing.Point(395, 347);
            this.chk_TransferSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_TransferSystem.Name = "chk_TransferSystem";
            this.chk_TransferSystem.Size = new System.Drawing.Size(282, 29);
            this.chk_TransferSystem.TabIndex = 57;
            this.chk_TransferSystem.Text = "این سیستم جهت ارتباط با سرور انتخاب شده است؟";
            this.chk_TransferSystem.CheckedChanged += new System.EventHandler(this.chk_TransferSystem_CheckedChanged);
            // 
            // pnlServerRate
            // 
            this.pnlServerRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlServerRate.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlServerRate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlServerRate.Controls.Add(this.chk_AtuSaver);
            this.pnlServerRate.Controls.Add(this.label6);
            this.pnlServerRate.Controls.Add(this.num_SaveServer);
            this.pnlServerRate.Controls.Add(this.label5);
            this.pnlServerRate.Controls.Add(this.num_RefreshServer);
            this.pnlServerRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlServerRate.Location = new System.Drawing.Point(675, 350);
            this.pnlServerRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlServerRate.Name = "pnlServerRate";
            this.pnlServerRate.Size = new System.Drawing.Size(321, 166);
            this.pnlServerRate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlServerRate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlServerRate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlServerRate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlServerRate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlServerRate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlServerRate.Style.GradientAngle = 90;
            this.pnlServerRate.TabIndex = 54;
            // 
            // chk_AtuSaver
            // 
            this.chk_AtuSaver.AutoSize = true;
            this.chk_AtuSaver.Checked = true;
            this.chk_AtuSaver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_AtuSaver.Location = new System.Drawing.Point(64, 27);
            this.chk_AtuSaver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_AtuSaver.Name = "chk_AtuSaver";
            this.chk_AtuSaver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_AtuSaver.Size = new System.Drawing.Size(267, 22);
            this.chk_AtuSaver.TabIndex = 53;
            this.chk_AtuSaver.Text = "فعال بودن ثبت خودکار اطلاعات سرور ؟";
            this.chk_AtuSaver.UseVisualStyleBackColor = true;
            this.chk_AtuSaver.CheckedChanged += new System.EventHandler(this.chk_AtuSaver_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(128, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(202, 18);
            this.label6.TabIndex = 52;
            this.label6.Tag = "XC";
            this.label6.Text = "نرخ انتظار ثبت اطلاعات در سرور";
            // 
            // num_SaveServer
            // 
            this.num_SaveServer.Location = new System.Drawing.Point(73, 120);
            this.num_SaveServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_SaveServer.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_SaveServer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_SaveServer.Name = "num_SaveServer";
            this.num_SaveServer.Size = new System.Drawing.Size(51, 26);
            this.num_SaveServer.TabIndex = 0;
            this.num_SaveServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_SaveServer.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_SaveServer.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(146, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 18);
            this.label5.TabIndex = 52;
            this.label5.Tag = "XC";
            this.label5.Text = "نرخ بروز کردن اطلاعات سرور";
            // 
            // num_RefreshServer
            // 
            this.num_RefreshServer.Location = new System.Drawing.Point(73, 75);
            this.num_RefreshServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RefreshServer.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_RefreshServer.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_RefreshServer.Name = "num_RefreshServer";
            this.num_RefreshServer.Size = new System.Drawing.Size(51, 26);
            this.num_RefreshServer.TabIndex = 0;
            this.num_RefreshServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_RefreshServer.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.num_RefreshServer.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // pnlClientRate
            // 
            this.pnlClientRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClientRate.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlClientRate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlClientRate.Controls.Add(this.chk_Active_BonSync);
            this.pnlClientRate.Controls.Add(this.lbl_Sync_Bon);
            this.pnlClientRate.Controls.Add(this.num_BonSync);
            this.pnlClientRate.Controls.Add(this.chk_RefreshClient);
            this.pnlClientRate.Controls.Add(this.label3);
            this.pnlClientRate.Controls.Add(this.num_RefreshClient);
            this.pnlClientRate.Controls.Add(this.label4);
            this.pnlClientRate.Controls.Add(this.num_SendDelayClient);
            this.pnlClientRate.Controls.Add(this.label1);
            this.pnlClientRate.Controls.Add(this.num_ReciveDelayClient);
            this.pnlClientRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlClientRate.Location = new System.Drawing.Point(675, 19);
            this.pnlClientRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlClientRate.Name = "pnlClientRate";
            this.pnlClientRate.Size = new System.Drawing.Size(321, 316);
            this.pnlClientRate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlClientRate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlClientRate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlClientRate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlClientRate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlClientRate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlClientRate.Style.GradientAngle = 90;
            this.pnlClientRate.TabIndex = 53;
            this.pnlClientRate.Click += new System.EventHandler(this.pnlClientRate_Click);
            // 
            // chk_Active_BonSync
            // 
            this.chk_Active_BonSync.AutoSize = true;
            this.chk_Active_BonSync.Location = new System.Drawing.Point(86, 189);
            this.chk_Active_BonSync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Active_BonSync.Name = "chk_Active_BonSync";
            this.chk_Active_BonSync.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Active_BonSync.Size = new System.Drawing.Size(242, 22);
            this.chk_Active_BonSync.TabIndex = 56;
            this.chk_Active_BonSync.Text = "فعال بودن بروز کردن خودکار بن ها؟";
            this.chk_Active_BonSync.UseVisualStyleBackColor = true;
            this.chk_Active_BonSync.CheckedChanged += new System.EventHandler(this.chk_Active_BonSync_CheckedChanged);
            // 
            // lbl_Sync_Bon
            // 
            this.lbl_Sync_Bon.AutoSize = true;
            this.lbl_Sync_Bon.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sync_Bon.Location = new System.Drawing.Point(82, 225);
            this.lbl_Sync_Bon.Name = "lbl_Sync_Bon";
            this.lbl_Sync_Bon.Size = new System.Drawing.Size(250, 18);
            this.lbl_Sync_Bon.TabIndex = 55;
            this.lbl_Sync_Bon.Tag = "XC";
            this.lbl_Sync_Bon.Text = "نرخ بروز رسانی بن های سیستم فروش";
            // 
            // num_BonSync
            // 
            this.num_BonSync.Location = new System.Drawing.Point(15, 219);
            this.num_BonSync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_BonSync.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_BonSync.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_BonSync.Name = "num_BonSync";
            this.num_BonSync.Size = new System.Drawing.Size(51, 26);
            this.num_BonSync.TabIndex = 54;
            this.num_BonSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_BonSync.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chk_RefreshClient
            // 
            this.chk_RefreshClient.AutoSize = true;
            this.chk_RefreshClient.Checked = true;
            this.chk_RefreshClient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_RefreshClient.Location = new System.Drawing.Point(29, 19);
            this.chk_RefreshClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_RefreshClient.Name = "chk_RefreshClient";
            this.chk_RefreshClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_RefreshClient.Size = new System.Drawing.Size(304, 22);
            this.chk_RefreshClient.TabIndex = 53;
            this.chk_RefreshClient.Text = "فعال بودن بروز کردن خودکار اطلاعات کلاینت؟";
            this.chk_RefreshClient.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(155, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 18);
            this.label3.TabIndex = 52;
            this.label3.Tag = "XC";
            this.label3.Text = "بروز کردن اطلاعات از سرور";
            // 
            // num_RefreshClient
            // 
            this.num_RefreshClient.Location = new System.Drawing.Point(15, 55);
            this.num_RefreshClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RefreshClient.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.num_RefreshClient.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.num_RefreshClient.Name = "num_RefreshClient";
            this.num_RefreshClient.Size = new System.Drawing.Size(51, 26);
            this.num_RefreshClient.TabIndex = 0;
            this.num_RefreshClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_RefreshClient.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.num_RefreshClient.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(85, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 18);
            this.label4.TabIndex = 52;
            this.label4.Tag = "XC";
            this.label4.Text = "نرخ انتظار برای ارسال اطلاعات به سرور";
            // 
            // num_SendDelayClient
            // 
            this.num_SendDelayClient.Location = new System.Drawing.Point(15, 147);
            this.num_SendDelayClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_SendDelayClient.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_SendDelayClient.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_SendDelayClient.Name = "num_SendDelayClient";
            this.num_SendDelayClient.Size = new System.Drawing.Size(51, 26);
            this.num_SendDelayClient.TabIndex = 0;
            this.num_SendDelayClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_SendDelayClient.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_SendDelayClient.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(86, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 18);
            this.label1.TabIndex = 52;
            this.label1.Tag = "XC";
            this.label1.Text = "نرخ انتظار برای دریافت اطلاعات از سرور";
            // 
            // num_ReciveDelayClient
            // 
            this.num_ReciveDelayClient.Location = new System.Drawing.Point(15, 100);
            this.num_ReciveDelayClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_ReciveDelayClient.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_ReciveDelayClient.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_ReciveDelayClient.Name = "num_ReciveDelayClient";
            this.num_ReciveDelayClient.Size = new System.Drawing.Size(51, 26);
            this.num_ReciveDelayClient.TabIndex = 0;
            this.num_ReciveDelayClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_ReciveDelayClient.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_ReciveDelayClient.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(114, 483);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(86, 46);
            this.btnSave.TabIndex = 56;
            this.btnSave.Text = "تایید";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.Extra;
            this.btnNew.Location = new System.Drawing.Point(10, 483);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Size = new System.Drawing.Size(97, 46);
            this.btnNew.TabIndex = 55;
            this.btnNew.Text = "پیش فرض";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tbKartable
            // 
            this.tbKartable.AttachedControl = this.tabControlPanel7;
            this.tbKartable.Name = "tbKartable";
            this.tbKartable.Text = "نرخ انتقال اطلاعات";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.btnBackUpRestor);
            this.tabControlPanel6.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tb_BackUp;
            this.tabControlPanel6.Click += new System.EventHandler(this.tabControlPanel6_Click);
            // 
            // btnBackUpRestor
            // 
            this.btnBackUpRestor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackUpRestor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackUpRestor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBackUpRestor.Location = new System.Drawing.Point(901, 48);
            this.btnBackUpRestor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBackUpRestor.Name = "btnBackUpRestor";
            this.btnBackUpRestor.Size = new System.Drawing.Size(93, 68);
            this.btnBackUpRestor.TabIndex = 42;
            this.btnBackUpRestor.Text = "تهیه پشتیبان و برگردان از پشتیبان";
            this.btnBackUpRestor.Click += new System.EventHandler(this.btnBackUpRestor_Click);
            // 
            // tb_BackUp
            // 
            this.tb_BackUp.AttachedControl = this.tabControlPanel6;
            this.tb_BackUp.Name = "tb_BackUp";
            this.tb_BackUp.Text = "پشتیبان گیری";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tabControlPanel1.Controls.Add(this.btnUpdate);
            this.tabControlPanel1.Controls.Add(this.btnConnectOnlineShop);
            this.tabControlPanel1.Controls.Add(this.btnConnectCRM);
            this.tabControlPanel1.Controls.Add(this.btnConnect);
            this.tabControlPanel1.Controls.Add(this.btnAttachMent);
            this.tabControlPanel1.Controls.Add(this.btnServer);
            this.tabControlPanel1.Controls.Add(this.btnDb);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Click += new System.EventHandler(this.tabControlPanel1_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(654, 51);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(83, 68);
            this.btnUpdate.TabIndex = 40;
            this.btnUpdate.Text = "بروز رسانی نرم افزار";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnConnectOnlineShop
            // 
            this.btnConnectOnlineShop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnectOnlineShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectOnlineShop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnectOnlineShop.Location = new System.Drawing.Point(781, 153);
            this.btnConnectOnlineShop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnectOnlineShop.Name = "btnConnectOnlineShop";
            this.btnConnectOnlineShop.Size = new System.Drawing.Size(83, 68);
            this.btnConnectOnlineShop.TabIndex = 39;
            this.btnConnectOnlineShop.Text = "اتصال به فروشگاه آنلاین";
            this.btnConnectOnlineShop.Click += new System.EventHandler(this.btnConnectOnlineShop_Click);
            // 
            // btnConnectCRM
            // 
            this.btnConnectCRM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnectCRM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectCRM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnectCRM.Location = new System.Drawing.Point(905, 249);
            this.btnConnectCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnectCRM.Name = "btnConnectCRM";
            this.btnConnectCRM.Size = new System.Drawing.Size(83, 68);
            this.btnConnectCRM.TabIndex = 39;
            this.btnConnectCRM.Text = "اتصال بانک اطلاعاتی CRM";
            this.btnConnectCRM.Click += new System.EventHandler(this.btnConnectCRM_Click);
            // 
            // btnAttachMent
            // 
            this.btnAttachMent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAttachMent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAttachMent.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAttachMent.Location = new System.Drawing.Point(906, 153);
            this.btnAttachMent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAttachMent.Name = "btnAttachMent";
            this.btnAttachMent.Size = new System.Drawing.Size(83, 68);
            this.btnAttachMent.TabIndex = 37;
            this.btnAttachMent.Text = "اتصال بانک اطلاعاتی ضمائم";
            this.btnAttachMent.Click += new System.EventHandler(this.btnAttachMent_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "تنظیمات بانک اطلاعاتی";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.btnTimeLottry);
            this.tabControlPanel8.Controls.Add(this.btnConfigPrint);
            this.tabControlPanel8.Controls.Add(this.btnDefineCard);
            this.tabControlPanel8.Controls.Add(this.btnDefineBank);
            this.tabControlPanel8.Controls.Add(this.btnSetTax);
            this.tabControlPanel8.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 8;
            this.tabControlPanel8.TabItem = this.tb_Setting;
            // 
            // btnTimeLottry
            // 
            this.btnTimeLottry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTimeLottry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTimeLottry.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTimeLottry.Location = new System.Drawing.Point(654, 55);
            this.btnTimeLottry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTimeLottry.Name = "btnTimeLottry";
            this.btnTimeLottry.Size = new System.Drawing.Size(90, 68);
            this.btnTimeLottry.TabIndex = 40;
            this.btnTimeLottry.Text = "قرعه کشی زمانی";
            this.btnTimeLottry.Click += new System.EventHandler(this.btnTimeLottry_Click);
            // 
            // btnConfigPrint
            // 
            this.btnConfigPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfigPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfigPrint.Location = new System.Drawing.Point(781, 148);
            this.btnConfigPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfigPrint.Name = "btnConfigPrint";
            this.btnConfigPrint.Size = new System.Drawing.Size(90, 68);
            this.btnConfigPrint.TabIndex = 39;
            this.btnConfigPrint.Text = "تنظیمات پرینت";
            this.btnConfigPrint.Click += new System.EventHandler(this.btnConfigPrint_Click);
            // 
            // btnDefineCard
            // 
            this.btnDefineCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefineCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDefineCard.Location = new System.Drawing.Point(897, 148);
            this.btnDefineCard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDefineCard.Name = "btnDefineCard";
            this.btnDefineCard.Size = new System.Drawing.Size(90, 68);
            this.btnDefineCard.TabIndex = 37;
            this.btnDefineCard.Text = "تعریف کارت";
            this.btnDefineCard.Click += new System.EventHandler(this.btnDefineCard_Click);
            // 
            // btnDefineBank
            // 
            this.btnDefineBank.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefineBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineBank.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDefineBank.Location = new System.Drawing.Point(781, 55);
            this.btnDefineBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDefineBank.Name = "btnDefineBank";
            this.btnDefineBank.Size = new System.Drawing.Size(90, 68);
            this.btnDefineBank.TabIndex = 37;
            this.btnDefineBank.Text = "تعریف بانک ";
            this.btnDefineBank.Click += new System.EventHandler(this.btnDefineBank_Click);
            // 
            // btnSetTax
            // 
            this.btnSetTax.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetTax.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetTax.Location = new System.Drawing.Point(897, 55);
            this.btnSetTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetTax.Name = "btnSetTax";
            this.btnSetTax.Size = new System.Drawing.Size(90, 68);
            this.btnSetTax.TabIndex = 37;
            this.btnSetTax.Text = "تنظیمات پایه";
            this.btnSetTax.Click += new System.EventHandler(this.btnSetTax_Click);
            // 
            // tb_Setting
            // 
            this.tb_Setting.AttachedControl = this.tabControlPanel8;
            this.tb_Setting.Name = "tb_Setting";
            this.tb_Setting.Text = "تنظیمات اولیه سرور";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lblSoftwareCode);
            this.tabControlPanel2.Controls.Add(this.lblVersion);
            this.tabControlPanel2.Controls.Add(this.btnSelectCash);
            this.tabControlPanel2.Controls.Add(this.btnSelectStock);
            this.tabControlPanel2.Controls.Add(this.btnSelect_Station);
            this.tabControlPanel2.Controls.Add(this.btnSelect_GeneralStation);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Click += new System.EventHandler(this.tabControlPanel2_Click);
            // 
            // lblSoftwareCode
            // 
            this.lblSoftwareCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftwareCode.AutoSize = true;
            this.lblSoftwareCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSoftwareCode.ForeColor = System.Drawing.Color.Black;
            this.lblSoftwareCode.LinkColor = System.Drawing.Color.Black;
            this.lblSoftwareCode.LinkVisited = true;
            this.lblSoftwareCode.Location = new System.Drawing.Point(722, 476);
            this.lblSoftwareCode.Name = "lblSoftwareCode";
            this.lblSoftwareCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSoftwareCode.Size = new System.Drawing.Size(160, 24);
            this.lblSoftwareCode.TabIndex = 44;
            this.lblSoftwareCode.TabStop = true;
            this.lblSoftwareCode.Text = "-1234569101112";
            this.lblSoftwareCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSoftwareCode_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(880, 476);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVersion.Size = new System.Drawing.Size(106, 24);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "کد سیستم";
            // 
            // btnSelectCash
            // 
            this.btnSelectCash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectCash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectCash.Location = new System.Drawing.Point(880, 357);
            this.btnSelectCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectCash.Name = "btnSelectCash";
            this.btnSelectCash.Size = new System.Drawing.Size(101, 68);
            this.btnSelectCash.TabIndex = 39;
            this.btnSelectCash.Text = "انتخاب صندوق";
            this.btnSelectCash.Click += new System.EventHandler(this.btnSelectCash_Click);
            // 
            // btnSelectStock
            // 
            this.btnSelectStock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectStock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectStock.Location = new System.Drawing.Point(880, 271);
            this.btnSelectStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectStock.Name = "btnSelectStock";
            this.btnSelectStock.Size = new System.Drawing.Size(101, 68);
            this.btnSelectStock.TabIndex = 39;
            this.btnSelectStock.Text = "انتخاب انبار فروش";
            this.btnSelectStock.Click += new System.EventHandler(this.btnSelectName_Click_1);
            // 
            // btnSelect_GeneralStation
            // 
            this.btnSelect_GeneralStation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect_GeneralStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect_GeneralStation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect_GeneralStation.Location = new System.Drawing.Point(880, 94);
            this.btnSelect_GeneralStation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelect_GeneralStation.Name = "btnSelect_GeneralStation";
            this.btnSelect_GeneralStation.Size = new System.Drawing.Size(101, 68);
            this.btnSelect_GeneralStation.TabIndex = 43;
            this.btnSelect_GeneralStation.Text = "انتخاب ایستگاه کاری اصلی مجموعه ها";
            this.btnSelect_GeneralStation.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "انتخاب نسخه ها";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tabControlPanel3.Controls.Add(this.lblExplain);
            this.tabControlPanel3.Controls.Add(this.progressBar2);
            this.tabControlPanel3.Controls.Add(this.progressBar1);
            this.tabControlPanel3.Controls.Add(this.dgrMaster);
            this.tabControlPanel3.Controls.Add(this.btnGetDefultData);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1002, 624);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tb_Recive;
            // 
            // lblExplain
            // 
            this.lblExplain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.lblExplain.Location = new System.Drawing.Point(1, 601);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.lblExplain.ShowItemToolTips = true;
            this.lblExplain.Size = new System.Drawing.Size(1000, 22);
            this.lblExplain.TabIndex = 45;
            this.lblExplain.Text = "سیستم آماده دریافت اطلاعات";
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar2.Location = new System.Drawing.Point(3, 238);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(408, 30);
            this.progressBar2.TabIndex = 0;
            this.progressBar2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(3, 200);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(408, 30);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = false;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = false;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.ContextMenuStrip = this.contextMenuStrip1;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(3, 0);
            this.dgrMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(991, 190);
            this.dgrMaster.TabIndex = 44;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem,
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem,
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem,
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem,
            this.تغییرتاریخToolStripMenuItem,
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem,
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem,
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem,
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem,
            this.تغییرتاریخبارکدToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(500, 244);
            // 
            // تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem
            // 
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem.Name = "تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem";
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem.Text = "تغییر تاریخ کلیه موارد به تاریخ اولیه";
            this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem_Click);
            // 
            // تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem
            // 
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem.Name = "تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem";
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem.Text = "تغیر تاریخ اطلاعات اطاعات پایه و ضروری به تاریخ اولیه";
            this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem.Click += new System.EventHandler(this.تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem_Click);
            // 
            // تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem
            // 
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem.Name = "تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem";
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem.Text = "تغیر تاریخ دریافت کالاها به تاریخ اولیه";
            this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem.Click += new System.EventHandler(this.تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem_Click);
            // 
            // تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem
            // 
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem.Name = "تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem";
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem.Text = "تغییر تاریخ دریافت قیمت گذاری ها به تاریخ اولیه";
            this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem_Click);
            // 
            // تغییرتاریخToolStripMenuItem
            // 
            this.تغییرتاریخToolStripMenuItem.Name = "تغییرتاریخToolStripMenuItem";
            this.تغییرتاریخToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخToolStripMenuItem.Text = "تغییر تاریخ دریافت اطلاعات ایستگاه های کاری و انبارها به تاریخ اولیه";
            this.تغییرتاریخToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخToolStripMenuItem_Click);
            // 
            // تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem
            // 
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem.Name = "تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem";
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem.Text = "تغییر تاریخ دریافت سطوح دسترسی و کاربران";
            this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem_Click);
            // 
            // تغیرتاریخدریافتکارتخوانهاToolStripMenuItem
            // 
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem.Name = "تغیرتاریخدریافتکارتخوانهاToolStripMenuItem";
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem.Text = "تغییر تاریخ دریافت کارت خوان ها";
            this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem.Click += new System.EventHandler(this.تغیرتاریخدریافتکارتخوانهاToolStripMenuItem_Click);
            // 
            // تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem
            // 
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem.Name = "تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem";
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem.Text = "تغییر تاریخ دریافت بن ها و سازمان ها";
            this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem_Click);
            // 
            // تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem
            // 
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem.Name = "تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem";
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem.Text = "تغییر تاریخ دریافت اطلاعات اشخاص و گروه ها";
            this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem_Click);
            // 
            // تغییرتاریخبارکدToolStripMenuItem
            // 
            this.تغییرتاریخبارکدToolStripMenuItem.Name = "تغییرتاریخبارکدToolStripMenuItem";
            this.تغییرتاریخبارکدToolStripMenuItem.Size = new System.Drawing.Size(499, 24);
            this.تغییرتاریخبارکدToolStripMenuItem.Text = "تغییر تاریخ بارکد به صورت پکیجی";
            this.تغییرتاریخبارکدToolStripMenuItem.Click += new System.EventHandler(this.تغییرتاریخبارکدToolStripMenuItem_Click);
            // 
            // btnGetDefultData
            // 
            this.btnGetDefultData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetDefultData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetDefultData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetDefultData.Location = new System.Drawing.Point(753, 200);
            this.btnGetDefultData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetDefultData.Name = "btnGetDefultData";
            this.btnGetDefultData.Size = new System.Drawing.Size(240, 68);
            this.btnGetDefultData.TabIndex = 41;
            this.btnGetDefultData.Text = "دریافت اطلاعات موارد انتخابی";
            this.btnGetDefultData.Click += new System.EventHandler(this.btnGetDefultData_Click);
            // 
            // tb_Recive
            // 
            this.tb_Recive.AttachedControl = this.tabControlPanel3;
            this.tb_Recive.Name = "tb_Recive";
            this.tb_Recive.Text = "دریافت اطلاعات ";
            // 
            // btnKalaRelation
            // 
            this.btnKalaRelation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKalaRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKalaRelation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKalaRelation.Location = new System.Drawing.Point(442, 180);
            this.btnKalaRelation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKalaRelation.Name = "btnKalaRelation";
            this.btnKalaRelation.Size = new System.Drawing.Size(87, 68);
            this.btnKalaRelation.TabIndex = 64;
            this.btnKalaRelation.Text = "کالاهای مرتبط";
            this.btnKalaRelation.Click += new System.EventHandler(this.btnKalaRelation_Click);
            // 
            // FrmSettingDBServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 692);
            this.Controls.Add(this.panelEx1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmSettingDBServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmSettingDBServer_Shown);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbGeneral)).EndInit();
            this.tbGeneral.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel7.ResumeLayout(false);
            this.tabControlPanel7.PerformLayout();
            this.PnlCRM.ResumeLayout(false);
            this.PnlCRM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingshatootIsland)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dcNumCRM)).EndInit();
            this.pnlServerRate.ResumeLayout(false);
            this.pnlServerRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefreshServer)).EndInit();
            this.pnlClientRate.ResumeLayout(false);
            this.pnlClientRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_BonSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefreshClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SendDelayClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ReciveDelayClient)).EndInit();
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnDb;
        private DevComponents.DotNetBar.ButtonX btnServer;
        private DevComponents.DotNetBar.ButtonX btnConnect;
        private DevComponents.DotNetBar.ButtonX btnSelect_Station;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tbGeneral;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.ButtonX btnAttachMent;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.ButtonX btnSelectStock;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.ButtonX btnGetDefultData;
        private DevComponents.DotNetBar.TabItem tb_Recive;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.ButtonX btnBackUpRestor;
        private DevComponents.DotNetBar.TabItem tb_BackUp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tbKartable;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.ButtonX btnConfigPrint;
        private DevComponents.DotNetBar.ButtonX btnDefineBank;
        private DevComponents.DotNetBar.ButtonX btnSetTax;
        private DevComponents.DotNetBar.TabItem tb_Setting;
        private DevComponents.DotNetBar.ButtonX btnSelectCash;
        private DevComponents.DotNetBar.ButtonX btnSelect_GeneralStation;
        private DevComponents.DotNetBar.ButtonX btnDefineCard;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnConnectOnlineShop;
        private DevComponents.DotNetBar.ButtonX btnConnectCRM;
        private DevComponents.DotNetBar.ButtonX btnTimeLottry;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_SaveServer;
        private System.Windows.Forms.NumericUpDown num_ReciveDelayClient;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_RefreshServer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_SendDelayClient;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.PanelEx pnlClientRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_RefreshClient;
        private DevComponents.DotNetBar.PanelEx pnlServerRate;
        private DevComponents.DotNetBar.ButtonX btnSetting;
        private DevComponents.DotNetBar.ButtonX btnPrintSetting;
        private DevComponents.DotNetBar.ButtonX btnAdvancedUserAccess;
        private DevComponents.DotNetBar.ButtonX btnLock;
        private DevComponents.DotNetBar.ButtonX btnMicroUser;
        private DevComponents.DotNetBar.ButtonX btnRFT200;
        private DevComponents.DotNetBar.ButtonX btnPrinter;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnNew;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel lblSoftwareCode;
        private System.Windows.Forms.CheckBox chk_SyncCRMOnline;
        private System.Windows.Forms.CheckBox chk_bActiveCRM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_dcNumCRM;
        private System.Windows.Forms.CheckBox chk_RefreshClient;
        private DevComponents.DotNetBar.ButtonX btnTelegramBot;
        private DevComponents.DotNetBar.ButtonX btnReqKala;
        private DevComponents.DotNetBar.ButtonX btnInstallment;
        private DevComponents.DotNetBar.ButtonX btnDriverReport;
        private DevComponents.DotNetBar.ButtonX btnSmsSettingForSale;
        private DevComponents.DotNetBar.ButtonX btnConnectToShatootserver;
        private DevComponents.DotNetBar.ButtonX btnStockPriority;
        private System.Windows.Forms.CheckBox chkDiffdb;
        private DevComponents.DotNetBar.ButtonX frmBarcodePackages;
        private System.Windows.Forms.CheckBox chk_Tashilatonline;
        private System.Windows.Forms.CheckBox chk_Print_TashilatPelekani;
        private System.Windows.Forms.CheckBox chk_Print_tashilatRadifi;
        private DevComponents.DotNetBar.ButtonX btnGoodsbyProps;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخردیفانتخابیبهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخاطلاعاتاطاعاتپایهوضروریبهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخدریافتکالاهابهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتقیمتگذاریهابهتاریخاولیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتسطوحدسترسیوکاربرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغیرتاریخدریافتکارتخوانهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتبنهاوسازمانهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخدریافتاطلاعاتاشخاصوگروههاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغییرتاریخبارکدToolStripMenuItem;
        private System.Windows.Forms.CheckBox chk_FillAutoExplainInFactor;
        private System.Windows.Forms.CheckBox chk_JustKalaWithDiscount;
        private System.Windows.Forms.CheckBox chk_CRMActiveRowDiscountCRM;
        private System.Windows.Forms.NumericUpDown num_BonSync;
        private System.Windows.Forms.Label lbl_Sync_Bon;
        private System.Windows.Forms.CheckBox chk_AtuSaver;
        private DevComponents.DotNetBar.ButtonX btnRadin;
        private DevComponents.DotNetBar.ButtonX btnKalaRelation;
        private System.Windows.Forms.CheckBox chkSnedFactorToCRMbyUser;
        private System.Windows.Forms.CheckBox chkConfigDiscountCRM;
        private System.Windows.Forms.CheckBox chk_SendIntroducerOfFactor;
        private System.Windows.Forms.CheckBox chk_CRMControllerByUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_TransferSystem;
        private System.Windows.Forms.CheckBox chkFillTashilat;
        private DevComponents.DotNetBar.PanelEx PnlCRM;
        private System.Windows.Forms.CheckBox chk_TashilatOmdeh;
        private System.Windows.Forms.StatusStrip lblExplain;
        private BraroRio.Controls.Buttton_SmallA btnSettingshatootIsland;
        private System.Windows.Forms.CheckBox chkActiveShatootIsland;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.CheckBox chk_Active_BonSync;
    }
}
