namespace DorriLor.Frm
{
    partial class FrmSendSms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendSms));
            this.lsPhones = new System.Windows.Forms.ListBox();
            this.lbl_emailCounter = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTimeSend = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskDateSend = new ZARA.Controls.DatePicker();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_Hamrah = new System.Windows.Forms.LinkLabel();
            this.btnRefresh = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnDeleteAll = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.bt_Remove = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblIranCell = new System.Windows.Forms.LinkLabel();
            this.btnAddGroup = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblRightel = new System.Windows.Forms.LinkLabel();
            this.btnSelectClient = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.bt_Add = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lbl_otherNumber = new System.Windows.Forms.LinkLabel();
            this.txtPhone = new ZARA.Controls.TextBoxMoney();
            this.chkHamraheAval = new System.Windows.Forms.CheckBox();
            this.lblFaild = new System.Windows.Forms.LinkLabel();
            this.chkOtherNumber = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkRightel = new System.Windows.Forms.CheckBox();
            this.chkIrancell = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblNumberSent = new ZARA.Controls.LabelMoney();
            this.btnAddNotSent = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnAddSent = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.lsNotSend = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lsSent = new System.Windows.Forms.ListBox();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSendSms = new BraroRio.Controls.ButtonA(this.components);
            this.btnSendToAll = new BraroRio.Controls.ButtonA(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnactiveSend = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usuallNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.Creator_txt_Message = new CydeZo.AllUserControl.uac_Texbox_Messanger();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Remove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Add)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnactiveSend)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.ribbonClientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(734, 30);
            this.lbFormText.Text = "ارسال پیام";
            // 
            // lsPhones
            // 
            this.lsPhones.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lsPhones.BackColor = System.Drawing.Color.White;
            this.lsPhones.ForeColor = System.Drawing.Color.DimGray;
            this.lsPhones.FormattingEnabled = true;
            this.lsPhones.Location = new System.Drawing.Point(12, 126);
            this.lsPhones.Name = "lsPhones";
            this.lsPhones.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsPhones.Size = new System.Drawing.Size(214, 186);
            this.lsPhones.TabIndex = 286;
            this.lsPhones.SelectedIndexChanged += new System.EventHandler(this.lsPhones_SelectedIndexChanged);
            // 
            // lbl_emailCounter
            // 
            this.lbl_emailCounter.AutoSize = true;
            this.lbl_emailCounter.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_emailCounter.Location = new System.Drawing.Point(55, 323);
            this.lbl_emailCounter.Name = "lbl_emailCounter";
            this.lbl_emailCounter.Size = new System.Drawing.Size(14, 13);
            this.lbl_emailCounter.TabIndex = 294;
            this.lbl_emailCounter.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(117, 323);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 296;
            this.label1.Text = "تعداد گیرنده :";
            // 
            // mskTimeSend
            // 
            this.mskTimeSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTimeSend.BackColor = System.Drawing.Color.White;
            this.mskTimeSend.ForeColor = System.Drawing.Color.DimGray;
            this.mskTimeSend.Location = new System.Drawing.Point(143, 12);
            this.mskTimeSend.Mask = "00:00";
            this.mskTimeSend.Name = "mskTimeSend";
            this.mskTimeSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskTimeSend.Size = new System.Drawing.Size(81, 21);
            this.mskTimeSend.TabIndex = 3;
            this.mskTimeSend.Text = "1000";
            this.mskTimeSend.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskTimeSend.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.mskTimeSend_MaskInputRejected);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(317, 13);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 299;
            this.label5.Text = "ارسال در تاریخ:";
            // 
            // mskDateSend
            // 
            this.mskDateSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDateSend.IsAcceptNullOnLeave = false;
            this.mskDateSend.IsNull = false;
            this.mskDateSend.Location = new System.Drawing.Point(230, 13);
            this.mskDateSend.Name = "mskDateSend";
            this.mskDateSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDateSend.Size = new System.Drawing.Size(81, 20);
            this.mskDateSend.TabIndex = 2;
            this.mskDateSend.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.Creator_txt_Message);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(20, 1);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(390, 167);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 304;
            this.groupPanel1.Text = "متن پیام ";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lbl_Hamrah);
            this.groupPanel2.Controls.Add(this.btnRefresh);
            this.groupPanel2.Controls.Add(this.btnDeleteAll);
            this.groupPanel2.Controls.Add(this.bt_Remove);
            this.groupPanel2.Controls.Add(this.lblIranCell);
            this.groupPanel2.Controls.Add(this.label1);
            this.groupPanel2.Controls.Add(this.btnAddGroup);
            this.groupPanel2.Controls.Add(this.lblRightel);
            this.groupPanel2.Controls.Add(this.lsPhones);
            this.groupPanel2.Controls.Add(this.btnSelectClient);
            this.groupPanel2.Controls.Add(this.bt_Add);
            this.groupPanel2.Controls.Add(this.lbl_otherNumber);
            this.groupPanel2.Controls.Add(this.txtPhone);
            this.groupPanel2.Controls.Add(this.chkHamraheAval);
            this.groupPanel2.Controls.Add(this.lbl_emailCounter);
            this.groupPanel2.Controls.Add(this.lblFaild);
            this.groupPanel2.Controls.Add(this.chkOtherNumber);
            this.groupPanel2.Controls.Add(this.label3);
            this.groupPanel2.Controls.Add(this.chkRightel);
            this.groupPanel2.Controls.Add(this.chkIrancell);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(428, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(280, 364);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 305;
            this.groupPanel2.Text = "گیرندگان";
            // 
            // lbl_Hamrah
            // 
            this.lbl_Hamrah.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lbl_Hamrah.AutoSize = true;
            this.lbl_Hamrah.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Hamrah.LinkColor = System.Drawing.Color.DimGray;
            this.lbl_Hamrah.Location = new System.Drawing.Point(151, 8);
            this.lbl_Hamrah.Name = "lbl_Hamrah";
            this.lbl_Hamrah.Size = new System.Drawing.Size(14, 13);
            this.lbl_Hamrah.TabIndex = 316;
            this.lbl_Hamrah.TabStop = true;
            this.lbl_Hamrah.Text = "0";
            this.lbl_Hamrah.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.lbl_Hamrah.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Hamrah_LinkClicked);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.ForeColor = System.Drawing.Color.DimGray;
            this.btnRefresh.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(4));
            this.btnRefresh.Location = new System.Drawing.Point(12, 57);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 36);
            this.btnRefresh.TabIndex = 309;
            this.btnRefresh.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRefresh, "بروز رسانی فیلتر شماره ها");
            this.btnRefresh.Click += new System.EventHandler(this.buttton_SmallA1_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.BackgroundImage")));
            this.btnDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAll.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeleteAll.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(7));
            this.btnDeleteAll.Location = new System.Drawing.Point(232, 272);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(36, 36);
            this.btnDeleteAll.TabIndex = 309;
            this.btnDeleteAll.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDeleteAll, "پاک کردن لیست");
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // bt_Remove
            // 
            this.bt_Remove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_Remove.BackgroundImage")));
            this.bt_Remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Remove.ForeColor = System.Drawing.Color.DimGray;
            this.bt_Remove.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(2));
            this.bt_Remove.Location = new System.Drawing.Point(232, 228);
            this.bt_Remove.Name = "bt_Remove";
            this.bt_Remove.Size = new System.Drawing.Size(36, 36);
            this.bt_Remove.TabIndex = 309;
            this.bt_Remove.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_Remove, "حذف شماره انتخاب شده");
            this.bt_Remove.Click += new System.EventHandler(this.bt_Remove_Click);
            // 
            // lblIranCell
            // 
            this.lblIranCell.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lblIranCell.AutoSize = true;
            this.lblIranCell.ForeColor = System.Drawing.Color.DimGray;
            this.lblIranCell.LinkColor = System.Drawing.Color.DimGray;
            this.lblIranCell.Location = new System.Drawing.Point(151, 34);
            this.lblIranCell.Name = "lblIranCell";
            this.lblIranCell.Size = new System.Drawing.Size(14, 13);
            this.lblIranCell.TabIndex = 316;
            this.lblIranCell.TabStop = true;
            this.lblIranCell.Text = "0";
            this.lblIranCell.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.lblIranCell.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblIranCell_LinkClicked);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddGroup.BackgroundImage")));
            this.btnAddGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddGroup.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddGroup.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(9));
            this.btnAddGroup.Location = new System.Drawing.Point(232, 185);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(36, 36);
            this.btnAddGroup.TabIndex = 308;
            this.btnAddGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddGroup, "بارگذاری لیست شماره ها از فایل متنی");
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // lblRightel
            // 
            this.lblRightel.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lblRightel.AutoSize = true;
            this.lblRightel.ForeColor = System.Drawing.Color.DimGray;
            this.lblRightel.LinkColor = System.Drawing.Color.DimGray;
            this.lblRightel.Location = new System.Drawing.Point(151, 63);
            this.lblRightel.Name = "lblRightel";
            this.lblRightel.Size = new System.Drawing.Size(14, 13);
            this.lblRightel.TabIndex = 316;
            this.lblRightel.TabStop = true;
            this.lblRightel.Text = "0";
            this.lblRightel.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.lblRightel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRightel_LinkClicked);
            // 
            // btnSelectClient
            // 
            this.btnSelectClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectClient.BackgroundImage")));
            this.btnSelectClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectClient.ForeColor = System.Drawing.Color.DimGray;
            this.btnSelectClient.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(3));
            this.btnSelectClient.Location = new System.Drawing.Point(232, 142);
            this.btnSelectClient.Name = "btnSelectClient";
            this.btnSelectClient.Size = new System.Drawing.Size(36, 36);
            this.btnSelectClient.TabIndex = 307;
            this.btnSelectClient.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSelectClient, "انتخاب از لیست مشتریان");
            this.btnSelectClient.Click += new System.EventHandler(this.btnSelectClient_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_Add.BackgroundImage")));
            this.bt_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_Add.ForeColor = System.Drawing.Color.DimGray;
            this.bt_Add.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(1));
            this.bt_Add.Location = new System.Drawing.Point(232, 99);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(36, 36);
            this.bt_Add.TabIndex = 307;
            this.bt_Add.TabStop = false;
            this.toolTip1.SetToolTip(this.bt_Add, "اضافه کردن شماره به لیست");
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // lbl_otherNumber
            // 
            this.lbl_otherNumber.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lbl_otherNumber.AutoSize = true;
            this.lbl_otherNumber.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_otherNumber.LinkColor = System.Drawing.Color.DimGray;
            this.lbl_otherNumber.Location = new System.Drawing.Point(19, 8);
            this.lbl_otherNumber.Name = "lbl_otherNumber";
            this.lbl_otherNumber.Size = new System.Drawing.Size(14, 13);
            this.lbl_otherNumber.TabIndex = 315;
            this.lbl_otherNumber.TabStop = true;
            this.lbl_otherNumber.Text = "0";
            this.lbl_otherNumber.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.lbl_otherNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_otherNumber_LinkClicked);
            // 
            // txtPhone
            // 
            this.txtPhone.AllowFirstZero = true;
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.Comma = false;
            this.txtPhone.ForeColor = System.Drawing.Color.DimGray;
            this.txtPhone.Location = new System.Drawing.Point(12, 99);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Sign = ((ZARA.CLS_Constance.Currency)(0));
            this.txtPhone.Size = new System.Drawing.Size(214, 21);
            this.txtPhone.TabIndex = 0;
            this.txtPhone.Text = "0";
            this.txtPhone.Value = "0";
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // chkHamraheAval
            // 
            this.chkHamraheAval.AutoSize = true;
            this.chkHamraheAval.Checked = true;
            this.chkHamraheAval.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHamraheAval.ForeColor = System.Drawing.Color.DimGray;
            this.chkHamraheAval.Location = new System.Drawing.Point(186, 8);
            this.chkHamraheAval.Name = "chkHamraheAval";
            this.chkHamraheAval.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkHamraheAval.Size = new System.Drawing.Size(79, 17);
            this.chkHamraheAval.TabIndex = 310;
            this.chkHamraheAval.Text = "همراه اول";
            this.chkHamraheAval.UseVisualStyleBackColor = true;
            // 
            // lblFaild
            // 
            this.lblFaild.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lblFaild.AutoSize = true;
            this.lblFaild.ForeColor = System.Drawing.Color.DimGray;
            this.lblFaild.LinkColor = System.Drawing.Color.DimGray;
            this.lblFaild.Location = new System.Drawing.Point(19, 34);
            this.lblFaild.Name = "lblFaild";
            this.lblFaild.Size = new System.Drawing.Size(14, 13);
            this.lblFaild.TabIndex = 315;
            this.lblFaild.TabStop = true;
            this.lblFaild.Text = "0";
            this.lblFaild.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.lblFaild.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFaild_LinkClicked);
            // 
            // chkOtherNumber
            // 
            this.chkOtherNumber.AutoSize = true;
            this.chkOtherNumber.Checked = true;
            this.chkOtherNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOtherNumber.ForeColor = System.Drawing.Color.DimGray;
            this.chkOtherNumber.Location = new System.Drawing.Point(70, 8);
            this.chkOtherNumber.Name = "chkOtherNumber";
            this.chkOtherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOtherNumber.Size = new System.Drawing.Size(52, 17);
            this.chkOtherNumber.TabIndex = 313;
            this.chkOtherNumber.Text = "سایر";
            this.chkOtherNumber.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(70, 34);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 296;
            this.label3.Text = "نادرست ";
            // 
            // chkRightel
            // 
            this.chkRightel.AutoSize = true;
            this.chkRightel.Checked = true;
            this.chkRightel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRightel.ForeColor = System.Drawing.Color.DimGray;
            this.chkRightel.Location = new System.Drawing.Point(213, 63);
            this.chkRightel.Name = "chkRightel";
            this.chkRightel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRightel.Size = new System.Drawing.Size(52, 17);
            this.chkRightel.TabIndex = 311;
            this.chkRightel.Text = "رایتل";
            this.chkRightel.UseVisualStyleBackColor = true;
            // 
            // chkIrancell
            // 
            this.chkIrancell.AutoSize = true;
            this.chkIrancell.Checked = true;
            this.chkIrancell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIrancell.ForeColor = System.Drawing.Color.DimGray;
            this.chkIrancell.Location = new System.Drawing.Point(195, 34);
            this.chkIrancell.Name = "chkIrancell";
            this.chkIrancell.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIrancell.Size = new System.Drawing.Size(70, 17);
            this.chkIrancell.TabIndex = 310;
            this.chkIrancell.Text = "ایرانسل\r\n";
            this.chkIrancell.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.ForeColor = System.Drawing.Color.DimGray;
            this.progressBar1.Location = new System.Drawing.Point(20, 328);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(392, 23);
            this.progressBar1.TabIndex = 307;
            this.progressBar1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblNumberSent);
            this.panelEx1.Controls.Add(this.btnAddNotSent);
            this.panelEx1.Controls.Add(this.btnAddSent);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.lsNotSend);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.lsSent);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(20, 175);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(390, 135);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 310;
            this.panelEx1.Visible = false;
            // 
            // lblNumberSent
            // 
            this.lblNumberSent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumberSent.Comma = true;
            this.lblNumberSent.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblNumberSent.ForeColor = System.Drawing.Color.DimGray;
            this.lblNumberSent.Location = new System.Drawing.Point(178, 98);
            this.lblNumberSent.Name = "lblNumberSent";
            this.lblNumberSent.Sign = ((ZARA.CLS_Constance.Currency)(0));
            this.lblNumberSent.Size = new System.Drawing.Size(59, 32);
            this.lblNumberSent.TabIndex = 313;
            this.lblNumberSent.Text = "0";
            this.lblNumberSent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumberSent.Value = "0";
            // 
            // btnAddNotSent
            // 
            this.btnAddNotSent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddNotSent.BackgroundImage")));
            this.btnAddNotSent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddNotSent.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddNotSent.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(18));
            this.btnAddNotSent.Location = new System.Drawing.Point(3, 19);
            this.btnAddNotSent.Name = "btnAddNotSent";
            this.btnAddNotSent.Size = new System.Drawing.Size(36, 36);
            this.btnAddNotSent.TabIndex = 312;
            this.btnAddNotSent.TabStop = false;
            this.btnAddNotSent.Click += new System.EventHandler(this.btnAddNotSent_Click);
            // 
            // btnAddSent
            // 
            this.btnAddSent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSent.BackgroundImage")));
            this.btnAddSent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSent.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddSent.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(18));
            this.btnAddSent.Location = new System.Drawing.Point(192, 19);
            this.btnAddSent.Name = "btnAddSent";
            this.btnAddSent.Size = new System.Drawing.Size(36, 36);
            this.btnAddSent.TabIndex = 312;
            this.btnAddSent.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddSent, "بروز رسانی فیلتر شماره ها");
            this.btnAddSent.Click += new System.EventHandler(this.btnAddSent_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(84, 3);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 311;
            this.label6.Text = "ارسال نشده ها";
            // 
            // lsNotSend
            // 
            this.lsNotSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lsNotSend.BackColor = System.Drawing.Color.White;
            this.lsNotSend.ForeColor = System.Drawing.Color.DimGray;
            this.lsNotSend.FormattingEnabled = true;
            this.lsNotSend.Location = new System.Drawing.Point(42, 19);
            this.lsNotSend.Name = "lsNotSend";
            this.lsNotSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsNotSend.Size = new System.Drawing.Size(143, 69);
            this.lsNotSend.TabIndex = 310;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(263, 3);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 309;
            this.label4.Text = "ارسال شده ها";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(244, 108);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 296;
            this.label2.Text = "تعداد ارسال شده تا کنون :";
            // 
            // lsSent
            // 
            this.lsSent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsSent.BackColor = System.Drawing.Color.White;
            this.lsSent.ForeColor = System.Drawing.Color.DimGray;
            this.lsSent.FormattingEnabled = true;
            this.lsSent.Location = new System.Drawing.Point(230, 19);
            this.lsSent.Name = "lsSent";
            this.lsSent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsSent.Size = new System.Drawing.Size(153, 69);
            this.lsSent.TabIndex = 308;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(4));
            this.btnExit.Location = new System.Drawing.Point(6, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Size = new System.Drawing.Size(78, 36);
            this.btnExit.TabIndex = 301;
            this.btnExit.Text = "خروج";
            this.btnExit.Tooltip = " ";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSms.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSendSms.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendSms.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSendSms.HoverImage")));
            this.btnSendSms.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSms.Image")));
            this.btnSendSms.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(6));
            this.btnSendSms.Location = new System.Drawing.Point(420, 7);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSendSms.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltUpArrow);
            this.btnSendSms.Size = new System.Drawing.Size(141, 36);
            this.btnSendSms.TabIndex = 302;
            this.btnSendSms.Tag = "8";
            this.btnSendSms.Text = "ارسال زماندار پنل";
            this.btnSendSms.Tooltip = " ";
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // btnSendToAll
            // 
            this.btnSendToAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendToAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendToAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSendToAll.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendToAll.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSendToAll.HoverImage")));
            this.btnSendToAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSendToAll.Image")));
            this.btnSendToAll.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(0));
            this.btnSendToAll.Location = new System.Drawing.Point(567, 7);
            this.btnSendToAll.Name = "btnSendToAll";
            this.btnSendToAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSendToAll.Size = new System.Drawing.Size(125, 36);
            this.btnSendToAll.TabIndex = 303;
            this.btnSendToAll.Tag = "2";
            this.btnSendToAll.Text = "ارسال انبوه پنل";
            this.btnSendToAll.Tooltip = " ";
            this.btnSendToAll.Click += new System.EventHandler(this.btnSendToAll_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 400;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnactiveSend
            // 
            this.btnactiveSend.BackColor = System.Drawing.Color.Transparent;
            this.btnactiveSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnactiveSend.BackgroundImage")));
            this.btnactiveSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnactiveSend.ForeColor = System.Drawing.Color.DimGray;
            this.btnactiveSend.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(4));
            this.btnactiveSend.Location = new System.Drawing.Point(696, 4);
            this.btnactiveSend.Name = "btnactiveSend";
            this.btnactiveSend.Size = new System.Drawing.Size(28, 27);
            this.btnactiveSend.TabIndex = 310;
            this.btnactiveSend.TabStop = false;
            this.toolTip1.SetToolTip(this.btnactiveSend, "فعال شدن ارسال مجدد");
            this.btnactiveSend.Visible = false;
            this.btnactiveSend.Click += new System.EventHandler(this.btnactiveSend_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usuallNumber,
            this.serviceNumber});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
            // 
            // usuallNumber
            // 
            this.usuallNumber.Name = "usuallNumber";
            this.usuallNumber.Size = new System.Drawing.Size(180, 22);
            this.usuallNumber.Text = "ارسال از خط معمولی";
            this.usuallNumber.Click += new System.EventHandler(this.ارسالازخطمعمولیToolStripMenuItem_Click);
            // 
            // serviceNumber
            // 
            this.serviceNumber.Name = "serviceNumber";
            this.serviceNumber.Size = new System.Drawing.Size(180, 22);
            this.serviceNumber.Text = "ارسال از خط خدماتی";
            this.serviceNumber.Click += new System.EventHandler(this.ارسالازخطخدماتیToolStripMenuItem_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.White;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.progressBar1);
            this.groupPanel3.Controls.Add(this.panelEx1);
            this.groupPanel3.Controls.Add(this.ribbonClientPanel1);
            this.groupPanel3.Controls.Add(this.groupPanel2);
            this.groupPanel3.Controls.Add(this.groupPanel1);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel3.Location = new System.Drawing.Point(0, 30);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(734, 423);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 306;
            this.groupPanel3.Click += new System.EventHandler(this.groupPanel3_Click);
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.btnactiveSend);
            this.ribbonClientPanel1.Controls.Add(this.mskTimeSend);
            this.ribbonClientPanel1.Controls.Add(this.mskDateSend);
            this.ribbonClientPanel1.Controls.Add(this.label5);
            this.ribbonClientPanel1.Controls.Add(this.btnExit);
            this.ribbonClientPanel1.Controls.Add(this.btnSendSms);
            this.ribbonClientPanel1.Controls.Add(this.btnSendToAll);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 371);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(728, 46);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 307;
            // 
            // Creator_txt_Message
            // 
            this.Creator_txt_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Creator_txt_Message.BackColor = System.Drawing.Color.Transparent;
            this.Creator_txt_Message.Location = new System.Drawing.Point(20, 8);
            this.Creator_txt_Message.Name = "Creator_txt_Message";
            this.Creator_txt_Message.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1256\\deff0\\deflang1065{\\fonttbl{\\f0\\fnil\\fcharset178 Tahoma;}}\r\n\\viewkind4\\uc1\\pard\\rtlpar\\qr\\f0\\rtlch\\fs17\\par\r\n}\r\n";
            this.Creator_txt_Message.Size = new System.Drawing.Size(339, 123);
            this.Creator_txt_Message.TabIndex = 2;
            // 
            // FrmSendSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 453);
            this.Controls.Add(this.groupPanel3);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeDblClick = false;
            this.Name = "FrmSendSms";
            this.ShowSettingAndAboutButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Controls.SetChildIndex(this.groupPanel3, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Remove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Add)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnactiveSend)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lsPhones;
        private System.Windows.Forms.Label lbl_emailCounter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskTimeSend;
        private System.Windows.Forms.Label label5;
        private ZARA.Controls.DatePicker mskDateSend;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnSendToAll;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private BraroRio.Controls.Buttton_SmallA bt_Remove;
        private BraroRio.Controls.Buttton_SmallA btnAddGroup;
        private BraroRio.Controls.Buttton_SmallA bt_Add;
        private System.Windows.Forms.CheckBox chkRightel;
        private System.Windows.Forms.CheckBox chkIrancell;
        private System.Windows.Forms.CheckBox chkHamraheAval;
        private BraroRio.Controls.Buttton_SmallA btnRefresh;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkOtherNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lblFaild;
        private System.Windows.Forms.LinkLabel lbl_Hamrah;
        private System.Windows.Forms.LinkLabel lblIranCell;
        private System.Windows.Forms.LinkLabel lblRightel;
        private System.Windows.Forms.LinkLabel lbl_otherNumber;
        private BraroRio.Controls.Buttton_SmallA btnDeleteAll;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox lsNotSend;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lsSent;
        private BraroRio.Controls.Buttton_SmallA btnAddNotSent;
        private BraroRio.Controls.Buttton_SmallA btnAddSent;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private ZARA.Controls.LabelMoney lblNumberSent;
        private BraroRio.Controls.Buttton_SmallA btnSelectClient;
        private CydeZo.AllUserControl.uac_Texbox_Messanger Creator_txt_Message;
        private ZARA.Controls.TextBoxMoney txtPhone;
        private BraroRio.Controls.ButtonA btnSendSms;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem usuallNumber;
        private System.Windows.Forms.ToolStripMenuItem serviceNumber;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private BraroRio.Controls.Buttton_SmallA btnactiveSend;
    }
}
