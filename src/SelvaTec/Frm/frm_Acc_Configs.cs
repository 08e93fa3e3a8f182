/*
 * Lays out the settings form as six tab pages in a fixed 920x698 window (minimum and maximum sizes
 * are equal and maximizing is off), with Save and Close on a panel docked to the bottom, and wires
 * control events to handlers in the form's other partial part. InitializeComponent suspends layout
 * on each container, sets every control's properties, adds children to their parents and then
 * resumes layout. The closing SetChildIndex calls leave lbFormText at the front of the z-order,
 * then panelEx1, then tabControl1. Dispose releases the component container, then the base form.
 */
#pragma warning disable 1591

namespace SelvaTec.Frm
{
    partial class frm_Acc_Configs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose call, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                // This is the same container passed to every ButtonA constructor in
                // InitializeComponent.
                components.Dispose();
            }
            // The base form must be disposed even when there are no child components.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lbFromDate;
            System.Windows.Forms.Label lbToDate;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Configs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mskAccYearDateStart = new ZARA.Controls.DatePicker();
            this.mskAccYearDateEnd = new ZARA.Controls.DatePicker();
            this.chkAvoidSaveaccOutOfYear = new System.Windows.Forms.CheckBox();
            this.chkTakhfif_368 = new System.Windows.Forms.CheckBox();
            this.chkMahiat = new System.Windows.Forms.CheckBox();
            this.chkRelation = new System.Windows.Forms.CheckBox();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.chkCloseingAllDoc = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoAutoCreateTafsilClient_Disable = new System.Windows.Forms.RadioButton();
            this.rdoAutoCreateTafsilClient_CreatClient = new System.Windows.Forms.RadioButton();
            this.rdoAutoCreateTafsilClient_OnSendSale = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.usrAccCodeSelector2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrAccCodeSelector1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.chkConfigSaveAllForClient = new System.Windows.Forms.CheckBox();
            this.chkSaveBankInCash = new System.Windows.Forms.CheckBox();
            this.chkShowTafsill_2_3 = new System.Windows.Forms.CheckBox();
            this.chkOpenAccDocFor_Sale = new System.Windows.Forms.CheckBox();
            this.chkOpenAccDocFor_Stock = new System.Windows.Forms.CheckBox();
            this.chkAutoGeneratSaleTrsDoc = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDifDateSaleAcc_Ban = new System.Windows.Forms.RadioButton();
            this.chkDifDateSaleAcc_Allarm = new System.Windows.Forms.RadioButton();
            this.chkSelectLastCodeReferenceForSale = new System.Windows.Forms.CheckBox();
            this.chkSaveSaleExplain = new System.Windows.Forms.CheckBox();
            this.chkShowMondeHesabInPrint = new System.Windows.Forms.CheckBox();
            this.chkSaghfEtebar = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkSelectLastCodeReferenceForStock = new System.Windows.Forms.CheckBox();
            this.chkSaveStockExplain = new System.Windows.Forms.CheckBox();
            this.btnAllarmKala = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkDifDatePruductionAcc_Ban = new System.Windows.Forms.RadioButton();
            this.chkDifDatePruductionAcc_Allarm = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkDifDateCostOfSaleAcc_Ban = new System.Windows.Forms.RadioButton();
            this.chkDifDateCostOfSaleAcc_Allarm = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDifDateStockAcc_Ban = new System.Windows.Forms.RadioButton();
            this.chkDifDateStockAcc_Allarm = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.buttonA3 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA2 = new BraroRio.Controls.ButtonA(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cboTrsFund = new System.Windows.Forms.ComboBox();
            this.ChkSaveBesInBed = new System.Windows.Forms.CheckBox();
            this.chkSelectLastCodeReferenceForTrs = new System.Windows.Forms.CheckBox();
            this.chkHavaleHesabTafsilType = new System.Windows.Forms.CheckBox();
            this.chkTrsSimple = new System.Windows.Forms.CheckBox();
            this.btnAllarmSettingChequePardakht = new BraroRio.Controls.ButtonA(this.components);
            this.btnAllarmChequeDaryaftani = new BraroRio.Controls.ButtonA(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.usrCertainProvider = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrIncomCertain = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrCostCertain = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrKarPardaz = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupCostCenter = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupShenasname = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupOrgan = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupSaleRoom = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupStock = new SelvaTec.Classes.usrAccCodeSelector();
            this.usrGroupProvider = new SelvaTec.Classes.usrAccCodeSelector();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.buttonA6 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA7 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA5 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA1 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA4 = new BraroRio.Controls.ButtonA(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            lbFromDate = new System.Windows.Forms.Label();
            lbToDate = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFromDate
            // 
            lbFromDate.AutoSize = true;
            lbFromDate.Location = new System.Drawing.Point(272, 31);
            lbFromDate.Name = "lbFromDate";
            lbFromDate.Size = new System.Drawing.Size(225, 28);
            lbFromDate.TabIndex = 1;
            lbFromDate.Text = "بازه تاریخی سال مالی جاری از تاریخ ";
            // 
            // lbToDate
            // 
            lbToDate.AutoSize = true;
            lbToDate.Location = new System.Drawing.Point(147, 31);
            lbToDate.Name = "lbToDate";
            lbToDate.Size = new System.Drawing.Size(20, 28);
            lbToDate.TabIndex = 2;
            lbToDate.Text = "تا";
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(902, 39);
            this.lbFormText.Text = "تنظیمات";
            // 
            // mskAccYearDateStart
            // 
            this.mskAccYearDateStart.IsAcceptNullOnLeave = true;
            this.mskAccYearDateStart.IsNull = false;
            this.mskAccYearDateStart.Location = new System.Drawing.Point(173, 30);
            this.mskAccYearDateStart.Name = "mskAccYearDateStart";
            this.mskAccYearDateStart.Size = new System.Drawing.Size(99, 31);
            this.mskAccYearDateStart.TabIndex = 2;
            // 
            // mskAccYearDateEnd
            // 
            this.mskAccYearDateEnd.IsAcceptNullOnLeave = true;
            this.mskAccYearDateEnd.IsNull = false;
            this.mskAccYearDateEnd.Location = new System.Drawing.Point(42, 30);
            this.mskAccYearDateEnd.Name = "mskAccYearDateEnd";
            this.mskAccYearDateEnd.Size = new System.Drawing.Size(99, 31);
            this.mskAccYearDateEnd.TabIndex = 3;
            // 
            // chkAvoidSaveaccOutOfYear
            // 
            this.chkAvoidSaveaccOutOfYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAvoidSaveaccOutOfYear.AutoSize = true;
            this.chkAvoidSaveaccOutOfYear.Location = new System.Drawing.Point(575, 28);
            this.chkAvoidSaveaccOutOfYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAvoidSaveaccOutOfYear.Name = "chkAvoidSaveaccOutOfYear";
            this.chkAvoidSaveaccOutOfYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAvoidSaveaccOutOfYear.Size = new System.Drawing.Size(310, 32);
            this.chkAvoidSaveaccOutOfYear.TabIndex = 0;
            this.chkAvoidSaveaccOutOfYear.Text = "جلوگیری از ثبت سند در خارج از بازه سال مالی";
            this.chkAvoidSaveaccOutOfYear.UseVisualStyleBackColor = true;
            // 
            // chkTakhfif_368
            // 
            this.chkTakhfif_368.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTakhfif_368.AutoSize = true;
            this.chkTakhfif_368.Location = new System.Drawing.Point(554, 300);
            this.chkTakhfif_368.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTakhfif_368.Name = "chkTakhfif_368";
            this.chkTakhfif_368.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTakhfif_368.Size = new System.Drawing.Size(328, 32);
            this.chkTakhfif_368.TabIndex = 3;
            this.chkTakhfif_368.Text = "ثبت تخفیف رسید انبار در ردیف جدا در حسابداری";
            this.chkTakhfif_368.UseVisualStyleBackColor = true;
            // 
            // chkMahiat
            // 
            this.chkMahiat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMahiat.AutoSize = true;
            this.chkMahiat.Location = new System.Drawing.Point(548, 113);
            this.chkMahiat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMahiat.Name = "chkMahiat";
            this.chkMahiat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMahiat.Size = new System.Drawing.Size(337, 32);
            this.chkMahiat.TabIndex = 5;
            this.chkMahiat.Text = "نمایش هشدار ماهیت حساب در ثبت سند حسابداری";
            this.chkMahiat.UseVisualStyleBackColor = true;
            // 
            // chkRelation
            // 
            this.chkRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRelation.AutoSize = true;
            this.chkRelation.Location = new System.Drawing.Point(501, 71);
            this.chkRelation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRelation.Name = "chkRelation";
            this.chkRelation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRelation.Size = new System.Drawing.Size(384, 32);
            this.chkRelation.TabIndex = 4;
            this.chkRelation.Text = "نمایش هشدار ارتباط نادرست تفصیل در ثبت سند حسابداری";
            this.chkRelation.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exite;
            this.btnClose.Location = new System.Drawing.Point(14, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(83, 44);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(807, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(83, 44);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Tooltip = "F5";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // chkCloseingAllDoc
            // 
            this.chkCloseingAllDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCloseingAllDoc.AutoSize = true;
            this.chkCloseingAllDoc.Location = new System.Drawing.Point(694, 156);
            this.chkCloseingAllDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCloseingAllDoc.Name = "chkCloseingAllDoc";
            this.chkCloseingAllDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCloseingAllDoc.Size = new System.Drawing.Size(191, 32);
            this.chkCloseingAllDoc.TabIndex = 6;
            this.chkCloseingAllDoc.Text = "دفاتر حسابداری بسته شوند";
            this.chkCloseingAllDoc.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(369, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 28);
            this.label2.TabIndex = 31;
            this.label2.Text = "گروه تفصیلی";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 28);
            this.label3.TabIndex = 32;
            this.label3.Text = "گروه اشخاص";
            // 
            // txtGroup
            // 
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.Location = new System.Drawing.Point(10, 33);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.ReadOnly = true;
            this.txtGroup.Size = new System.Drawing.Size(351, 35);
            this.txtGroup.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = false;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = false;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 277);
            this.Grid.Margin = new System.Windows.Forms.Padding(0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(473, 228);
            this.Grid.TabIndex = 6;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Grid);
            this.groupBox1.Controls.Add(this.txtGroup);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.usrAccCodeSelector2);
            this.groupBox1.Controls.Add(this.usrAccCodeSelector1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(421, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(473, 505);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "گروه تفصیل پیشفرض اشخاص";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoAutoCreateTafsilClient_Disable);
            this.groupBox6.Controls.Add(this.rdoAutoCreateTafsilClient_CreatClient);
            this.groupBox6.Controls.Add(this.rdoAutoCreateTafsilClient_OnSendSale);
            this.groupBox6.Location = new System.Drawing.Point(7, 183);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(459, 77);
            this.groupBox6.TabIndex = 38;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "نحوه ایجاد تفصیل";
            // 
            // rdoAutoCreateTafsilClient_Disable
            // 
            this.rdoAutoCreateTafsilClient_Disable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAutoCreateTafsilClient_Disable.AutoSize = true;
            this.rdoAutoCreateTafsilClient_Disable.Checked = true;
            this.rdoAutoCreateTafsilClient_Disable.Location = new System.Drawing.Point(354, 37);
            this.rdoAutoCreateTafsilClient_Disable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoAutoCreateTafsilClient_Disable.Name = "rdoAutoCreateTafsilClient_Disable";
            this.rdoAutoCreateTafsilClient_Disable.Size = new System.Drawing.Size(68, 32);
            this.rdoAutoCreateTafsilClient_Disable.TabIndex = 3;
            this.rdoAutoCreateTafsilClient_Disable.TabStop = true;
            this.rdoAutoCreateTafsilClient_Disable.Text = "دستی";
            this.rdoAutoCreateTafsilClient_Disable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoCreateTafsilClient_CreatClient
            // 
            this.rdoAutoCreateTafsilClient_CreatClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAutoCreateTafsilClient_CreatClient.AutoSize = true;
            this.rdoAutoCreateTafsilClient_CreatClient.Location = new System.Drawing.Point(-5, 37);
            this.rdoAutoCreateTafsilClient_CreatClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoAutoCreateTafsilClient_CreatClient.Name = "rdoAutoCreateTafsilClient_CreatClient";
            this.rdoAutoCreateTafsilClient_CreatClient.Size = new System.Drawing.Size(150, 32);
            this.rdoAutoCreateTafsilClient_CreatClient.TabIndex = 4;
            this.rdoAutoCreateTafsilClient_CreatClient.Text = "هنگام تعریف شخص";
            this.rdoAutoCreateTafsilClient_CreatClient.UseVisualStyleBackColor = true;
            // 
            // rdoAutoCreateTafsilClient_OnSendSale
            // 
            this.rdoAutoCreateTafsilClient_OnSendSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAutoCreateTafsilClient_OnSendSale.AutoSize = true;
            this.rdoAutoCreateTafsilClient_OnSendSale.Location = new System.Drawing.Point(150, 37);
            this.rdoAutoCreateTafsilClient_OnSendSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoAutoCreateTafsilClient_OnSendSale.Name = "rdoAutoCreateTafsilClient_OnSendSale";
            this.rdoAutoCreateTafsilClient_OnSendSale.Size = new System.Drawing.Size(189, 32);
            this.rdoAutoCreateTafsilClient_OnSendSale.TabIndex = 5;
            this.rdoAutoCreateTafsilClient_OnSendSale.Text = "هنگام ارسال فروش به مالی";
            this.rdoAutoCreateTafsilClient_OnSendSale.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(369, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 28);
            this.label13.TabIndex = 31;
            this.label13.Text = "معین پیشفرض";
            // 
            // usrAccCodeSelector2
            // 
            this.usrAccCodeSelector2.bCanShowUsedCode = false;
            this.usrAccCodeSelector2.bCheckAccess = false;
            this.usrAccCodeSelector2.dcCode = ((long)(0));
            this.usrAccCodeSelector2.dcid = 0;
            this.usrAccCodeSelector2.Enable = true;
            this.usrAccCodeSelector2.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrAccCodeSelector2.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.usrAccCodeSelector2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrAccCodeSelector2.Location = new System.Drawing.Point(7, 131);
            this.usrAccCodeSelector2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrAccCodeSelector2.Name = "usrAccCodeSelector2";
            this.usrAccCodeSelector2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrAccCodeSelector2.Size = new System.Drawing.Size(355, 44);
            this.usrAccCodeSelector2.TabIndex = 37;
            // 
            // usrAccCodeSelector1
            // 
            this.usrAccCodeSelector1.bCanShowUsedCode = false;
            this.usrAccCodeSelector1.bCheckAccess = false;
            this.usrAccCodeSelector1.dcCode = ((long)(0));
            this.usrAccCodeSelector1.dcid = 0;
            this.usrAccCodeSelector1.Enable = true;
            this.usrAccCodeSelector1.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrAccCodeSelector1.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrAccCodeSelector1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrAccCodeSelector1.Location = new System.Drawing.Point(7, 82);
            this.usrAccCodeSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrAccCodeSelector1.Name = "usrAccCodeSelector1";
            this.usrAccCodeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrAccCodeSelector1.Size = new System.Drawing.Size(355, 44);
            this.usrAccCodeSelector1.TabIndex = 36;
            // 
            // chkConfigSaveAllForClient
            // 
            this.chkConfigSaveAllForClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConfigSaveAllForClient.AutoSize = true;
            this.chkConfigSaveAllForClient.Location = new System.Drawing.Point(503, 102);
            this.chkConfigSaveAllForClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkConfigSaveAllForClient.Name = "chkConfigSaveAllForClient";
            this.chkConfigSaveAllForClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkConfigSaveAllForClient.Size = new System.Drawing.Size(379, 32);
            this.chkConfigSaveAllForClient.TabIndex = 1;
            this.chkConfigSaveAllForClient.Text = "ثبت تمام فاکتورهای فروش افراد دارای تفصیل در حسابداری";
            this.chkConfigSaveAllForClient.UseVisualStyleBackColor = true;
            // 
            // chkSaveBankInCash
            // 
            this.chkSaveBankInCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveBankInCash.AutoSize = true;
            this.chkSaveBankInCash.Location = new System.Drawing.Point(550, 144);
            this.chkSaveBankInCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSaveBankInCash.Name = "chkSaveBankInCash";
            this.chkSaveBankInCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveBankInCash.Size = new System.Drawing.Size(332, 32);
            this.chkSaveBankInCash.TabIndex = 2;
            this.chkSaveBankInCash.Text = "ثبت مبالغ کارتخوان‌های فروش در نقد در حسابداری";
            this.chkSaveBankInCash.UseVisualStyleBackColor = true;
            // 
            // chkShowTafsill_2_3
            // 
            this.chkShowTafsill_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowTafsill_2_3.AutoSize = true;
            this.chkShowTafsill_2_3.Location = new System.Drawing.Point(651, 198);
            this.chkShowTafsill_2_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowTafsill_2_3.Name = "chkShowTafsill_2_3";
            this.chkShowTafsill_2_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowTafsill_2_3.Size = new System.Drawing.Size(234, 32);
            this.chkShowTafsill_2_3.TabIndex = 7;
            this.chkShowTafsill_2_3.Text = "نمایش تفصیل 2 و 3 در حسابداری";
            this.chkShowTafsill_2_3.UseVisualStyleBackColor = true;
            // 
            // chkOpenAccDocFor_Sale
            // 
            this.chkOpenAccDocFor_Sale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenAccDocFor_Sale.AutoSize = true;
            this.chkOpenAccDocFor_Sale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkOpenAccDocFor_Sale.ForeColor = System.Drawing.Color.Black;
            this.chkOpenAccDocFor_Sale.Location = new System.Drawing.Point(569, 186);
            this.chkOpenAccDocFor_Sale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOpenAccDocFor_Sale.Name = "chkOpenAccDocFor_Sale";
            this.chkOpenAccDocFor_Sale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpenAccDocFor_Sale.Size = new System.Drawing.Size(313, 32);
            this.chkOpenAccDocFor_Sale.TabIndex = 3;
            this.chkOpenAccDocFor_Sale.Text = "اسناد حسابداری سیستم فروش قابل اصلاح باشد";
            this.chkOpenAccDocFor_Sale.UseVisualStyleBackColor = true;
            this.chkOpenAccDocFor_Sale.CheckedChanged += new System.EventHandler(this.chkOpenAccDocFor_Sale_CheckedChanged);
            // 
            // chkOpenAccDocFor_Stock
            // 
            this.chkOpenAccDocFor_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenAccDocFor_Stock.AutoSize = true;
            this.chkOpenAccDocFor_Stock.Location = new System.Drawing.Point(581, 342);
            this.chkOpenAccDocFor_Stock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOpenAccDocFor_Stock.Name = "chkOpenAccDocFor_Stock";
            this.chkOpenAccDocFor_Stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpenAccDocFor_Stock.Size = new System.Drawing.Size(301, 32);
            this.chkOpenAccDocFor_Stock.TabIndex = 4;
            this.chkOpenAccDocFor_Stock.Text = "اسناد حسابداری سیستم انبار قابل اصلاح باشد";
            this.chkOpenAccDocFor_Stock.UseVisualStyleBackColor = true;
            this.chkOpenAccDocFor_Stock.CheckedChanged += new System.EventHandler(this.chkOpenAccDocFor_Sale_CheckedChanged);
            // 
            // chkAutoGeneratSaleTrsDoc
            // 
            this.chkAutoGeneratSaleTrsDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoGeneratSaleTrsDoc.AutoSize = true;
            this.chkAutoGeneratSaleTrsDoc.Location = new System.Drawing.Point(530, 114);
            this.chkAutoGeneratSaleTrsDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAutoGeneratSaleTrsDoc.Name = "chkAutoGeneratSaleTrsDoc";
            this.chkAutoGeneratSaleTrsDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoGeneratSaleTrsDoc.Size = new System.Drawing.Size(342, 32);
            this.chkAutoGeneratSaleTrsDoc.TabIndex = 2;
            this.chkAutoGeneratSaleTrsDoc.Text = "ثبت چک‌های فروش به صورت خودکار در خزانه داری";
            this.chkAutoGeneratSaleTrsDoc.UseVisualStyleBackColor = true;
            this.chkAutoGeneratSaleTrsDoc.CheckedChanged += new System.EventHandler(this.chkAutoGeneratSaleTrsDoc_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(2, 42);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(902, 546);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkConfigSaveAllForClient);
            this.tabPage1.Controls.Add(this.chkSaveBankInCash);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.chkSelectLastCodeReferenceForSale);
            this.tabPage1.Controls.Add(this.chkSaveSaleExplain);
            this.tabPage1.Controls.Add(this.chkShowMondeHesabInPrint);
            this.tabPage1.Controls.Add(this.chkSaghfEtebar);
            this.tabPage1.Controls.Add(this.chkOpenAccDocFor_Sale);
            this.tabPage1.Location = new System.Drawing.Point(4, 37);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(894, 505);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "فروش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkDifDateSaleAcc_Ban);
            this.groupBox2.Controls.Add(this.chkDifDateSaleAcc_Allarm);
            this.groupBox2.Location = new System.Drawing.Point(414, 8);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(475, 86);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "کنترل عدم مغایرت تاریخی اسناد فروش با مالی";
            // 
            // chkDifDateSaleAcc_Ban
            // 
            this.chkDifDateSaleAcc_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateSaleAcc_Ban.AutoSize = true;
            this.chkDifDateSaleAcc_Ban.Location = new System.Drawing.Point(-7, 37);
            this.chkDifDateSaleAcc_Ban.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateSaleAcc_Ban.Name = "chkDifDateSaleAcc_Ban";
            this.chkDifDateSaleAcc_Ban.Size = new System.Drawing.Size(227, 32);
            this.chkDifDateSaleAcc_Ban.TabIndex = 1;
            this.chkDifDateSaleAcc_Ban.Text = "جلوگیری از ثبت اسناد حسابداری";
            this.chkDifDateSaleAcc_Ban.UseVisualStyleBackColor = true;
            // 
            // chkDifDateSaleAcc_Allarm
            // 
            this.chkDifDateSaleAcc_Allarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateSaleAcc_Allarm.AutoSize = true;
            this.chkDifDateSaleAcc_Allarm.Location = new System.Drawing.Point(319, 37);
            this.chkDifDateSaleAcc_Allarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateSaleAcc_Allarm.Name = "chkDifDateSaleAcc_Allarm";
            this.chkDifDateSaleAcc_Allarm.Size = new System.Drawing.Size(149, 32);
            this.chkDifDateSaleAcc_Allarm.TabIndex = 0;
            this.chkDifDateSaleAcc_Allarm.Text = "اعلام هشدار مغایرت";
            this.chkDifDateSaleAcc_Allarm.UseVisualStyleBackColor = true;
            // 
            // chkSelectLastCodeReferenceForSale
            // 
            this.chkSelectLastCodeReferenceForSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectLastCodeReferenceForSale.AutoSize = true;
            this.chkSelectLastCodeReferenceForSale.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSelectLastCodeReferenceForSale.ForeColor = System.Drawing.Color.Black;
            this.chkSelectLastCodeReferenceForSale.Location = new System.Drawing.Point(456, 351);
            this.chkSelectLastCodeReferenceForSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSelectLastCodeReferenceForSale.Name = "chkSelectLastCodeReferenceForSale";
            this.chkSelectLastCodeReferenceForSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectLastCodeReferenceForSale.Size = new System.Drawing.Size(426, 32);
            this.chkSelectLastCodeReferenceForSale.TabIndex = 6;
            this.chkSelectLastCodeReferenceForSale.Text = "انتخاب آخرین عطف در هر تاریخ به عنوان عطف پیشفرض در فروش";
            this.chkSelectLastCodeReferenceForSale.UseVisualStyleBackColor = true;
            // 
            // chkSaveSaleExplain
            // 
            this.chkSaveSaleExplain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveSaleExplain.AutoSize = true;
            this.chkSaveSaleExplain.Checked = true;
            this.chkSaveSaleExplain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveSaleExplain.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSaveSaleExplain.ForeColor = System.Drawing.Color.Black;
            this.chkSaveSaleExplain.Location = new System.Drawing.Point(562, 311);
            this.chkSaveSaleExplain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSaveSaleExplain.Name = "chkSaveSaleExplain";
            this.chkSaveSaleExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveSaleExplain.Size = new System.Drawing.Size(320, 32);
            this.chkSaveSaleExplain.TabIndex = 6;
            this.chkSaveSaleExplain.Text = "ذخیره توضیحات فاکتور فروش در سند حسابداری";
            this.chkSaveSaleExplain.UseVisualStyleBackColor = true;
            // 
            // chkShowMondeHesabInPrint
            // 
            this.chkShowMondeHesabInPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowMondeHesabInPrint.AutoSize = true;
            this.chkShowMondeHesabInPrint.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkShowMondeHesabInPrint.ForeColor = System.Drawing.Color.Black;
            this.chkShowMondeHesabInPrint.Location = new System.Drawing.Point(606, 268);
            this.chkShowMondeHesabInPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowMondeHesabInPrint.Name = "chkShowMondeHesabInPrint";
            this.chkShowMondeHesabInPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowMondeHesabInPrint.Size = new System.Drawing.Size(276, 32);
            this.chkShowMondeHesabInPrint.TabIndex = 5;
            this.chkShowMondeHesabInPrint.Text = "نمایش مانده حساب در چاپ فاکتور فروش";
            this.chkShowMondeHesabInPrint.UseVisualStyleBackColor = true;
            // 
            // chkSaghfEtebar
            // 
            this.chkSaghfEtebar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaghfEtebar.AutoSize = true;
            this.chkSaghfEtebar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSaghfEtebar.ForeColor = System.Drawing.Color.Black;
            this.chkSaghfEtebar.Location = new System.Drawing.Point(528, 226);
            this.chkSaghfEtebar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSaghfEtebar.Name = "chkSaghfEtebar";
            this.chkSaghfEtebar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaghfEtebar.Size = new System.Drawing.Size(354, 32);
            this.chkSaghfEtebar.TabIndex = 4;
            this.chkSaghfEtebar.Text = "چک های دریافتی پاس نشده از سقف اعتبار کسر گردند";
            this.chkSaghfEtebar.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkSelectLastCodeReferenceForStock);
            this.tabPage2.Controls.Add(this.chkSaveStockExplain);
            this.tabPage2.Controls.Add(this.btnAllarmKala);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.chkTakhfif_368);
            this.tabPage2.Controls.Add(this.chkOpenAccDocFor_Stock);
            this.tabPage2.Location = new System.Drawing.Point(4, 37);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(894, 505);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "انبار";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkSelectLastCodeReferenceForStock
            // 
            this.chkSelectLastCodeReferenceForStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectLastCodeReferenceForStock.AutoSize = true;
            this.chkSelectLastCodeReferenceForStock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSelectLastCodeReferenceForStock.ForeColor = System.Drawing.Color.Black;
            this.chkSelectLastCodeReferenceForStock.Location = new System.Drawing.Point(468, 422);
            this.chkSelectLastCodeReferenceForStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSelectLastCodeReferenceForStock.Name = "chkSelectLastCodeReferenceForStock";
            this.chkSelectLastCodeReferenceForStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectLastCodeReferenceForStock.Size = new System.Drawing.Size(414, 32);
            this.chkSelectLastCodeReferenceForStock.TabIndex = 7;
            this.chkSelectLastCodeReferenceForStock.Text = "انتخاب آخرین عطف در هر تاریخ به عنوان عطف پیشفرض در انبار";
            this.chkSelectLastCodeReferenceForStock.UseVisualStyleBackColor = true;
            // 
            // chkSaveStockExplain
            // 
            this.chkSaveStockExplain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveStockExplain.AutoSize = true;
            this.chkSaveStockExplain.Checked = true;
            this.chkSaveStockExplain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveStockExplain.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkSaveStockExplain.ForeColor = System.Drawing.Color.Black;
            this.chkSaveStockExplain.Location = new System.Drawing.Point(584, 382);
            this.chkSaveStockExplain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSaveStockExplain.Name = "chkSaveStockExplain";
            this.chkSaveStockExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveStockExplain.Size = new System.Drawing.Size(298, 32);
            this.chkSaveStockExplain.TabIndex = 5;
            this.chkSaveStockExplain.Text = "ذخیره توضیحات سند انبار در سند حسابداری";
            this.chkSaveStockExplain.UseVisualStyleBackColor = true;
            // 
            // btnAllarmKala
            // 
            this.btnAllarmKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllarmKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAllarmKala.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAllarmKala.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAllarmKala.Kind = BraroRio.Controls.ButtonA.TypeButton.Standard;
            this.btnAllarmKala.Location = new System.Drawing.Point(200, -69);
            this.btnAllarmKala.Name = "btnAllarmKala";
            this.btnAllarmKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAllarmKala.Size = new System.Drawing.Size(194, 44);
            this.btnAllarmKala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAllarmKala.TabIndex = 6;
            this.btnAllarmKala.Text = "هشدار موجودی اطمینان کالا";
            this.btnAllarmKala.Click += new System.EventHandler(this.btnAllarmKala_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.chkDifDatePruductionAcc_Ban);
            this.groupBox5.Controls.Add(this.chkDifDatePruductionAcc_Allarm);
            this.groupBox5.Location = new System.Drawing.Point(401, 206);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(488, 86);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "کنترل عدم مغایرت تاریخی اسناد سیستم تولید با مالی";
            // 
            // chkDifDatePruductionAcc_Ban
            // 
            this.chkDifDatePruductionAcc_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDatePruductionAcc_Ban.AutoSize = true;
            this.chkDifDatePruductionAcc_Ban.Location = new System.Drawing.Point(7, 33);
            this.chkDifDatePruductionAcc_Ban.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDatePruductionAcc_Ban.Name = "chkDifDatePruductionAcc_Ban";
            this.chkDifDatePruductionAcc_Ban.Size = new System.Drawing.Size(227, 32);
            this.chkDifDatePruductionAcc_Ban.TabIndex = 1;
            this.chkDifDatePruductionAcc_Ban.Text = "جلوگیری از ثبت اسناد حسابداری";
            this.chkDifDatePruductionAcc_Ban.UseVisualStyleBackColor = true;
            // 
            // chkDifDatePruductionAcc_Allarm
            // 
            this.chkDifDatePruductionAcc_Allarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDatePruductionAcc_Allarm.AutoSize = true;
            this.chkDifDatePruductionAcc_Allarm.Location = new System.Drawing.Point(332, 33);
            this.chkDifDatePruductionAcc_Allarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDatePruductionAcc_Allarm.Name = "chkDifDatePruductionAcc_Allarm";
            this.chkDifDatePruductionAcc_Allarm.Size = new System.Drawing.Size(149, 32);
            this.chkDifDatePruductionAcc_Allarm.TabIndex = 0;
            this.chkDifDatePruductionAcc_Allarm.Text = "اعلام هشدار مغایرت";
            this.chkDifDatePruductionAcc_Allarm.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.chkDifDateCostOfSaleAcc_Ban);
            this.groupBox4.Controls.Add(this.chkDifDateCostOfSaleAcc_Allarm);
            this.groupBox4.Location = new System.Drawing.Point(401, 107);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(488, 86);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "کنترل عدم مغایرت تاریخی اسناد بهای کالای فروش رفته با مالی";
            // 
            // chkDifDateCostOfSaleAcc_Ban
            // 
            this.chkDifDateCostOfSaleAcc_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateCostOfSaleAcc_Ban.AutoSize = true;
            this.chkDifDateCostOfSaleAcc_Ban.Location = new System.Drawing.Point(7, 39);
            this.chkDifDateCostOfSaleAcc_Ban.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateCostOfSaleAcc_Ban.Name = "chkDifDateCostOfSaleAcc_Ban";
            this.chkDifDateCostOfSaleAcc_Ban.Size = new System.Drawing.Size(227, 32);
            this.chkDifDateCostOfSaleAcc_Ban.TabIndex = 1;
            this.chkDifDateCostOfSaleAcc_Ban.Text = "جلوگیری از ثبت اسناد حسابداری";
            this.chkDifDateCostOfSaleAcc_Ban.UseVisualStyleBackColor = true;
            // 
            // chkDifDateCostOfSaleAcc_Allarm
            // 
            this.chkDifDateCostOfSaleAcc_Allarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateCostOfSaleAcc_Allarm.AutoSize = true;
            this.chkDifDateCostOfSaleAcc_Allarm.Location = new System.Drawing.Point(332, 39);
            this.chkDifDateCostOfSaleAcc_Allarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateCostOfSaleAcc_Allarm.Name = "chkDifDateCostOfSaleAcc_Allarm";
            this.chkDifDateCostOfSaleAcc_Allarm.Size = new System.Drawing.Size(149, 32);
            this.chkDifDateCostOfSaleAcc_Allarm.TabIndex = 0;
            this.chkDifDateCostOfSaleAcc_Allarm.Text = "اعلام هشدار مغایرت";
            this.chkDifDateCostOfSaleAcc_Allarm.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.chkDifDateStockAcc_Ban);
            this.groupBox3.Controls.Add(this.chkDifDateStockAcc_Allarm);
            this.groupBox3.Location = new System.Drawing.Point(401, 8);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(488, 86);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "کنترل عدم مغایرت تاریخی اسناد انبار با مالی";
            // 
            // chkDifDateStockAcc_Ban
            // 
            this.chkDifDateStockAcc_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateStockAcc_Ban.AutoSize = true;
            this.chkDifDateStockAcc_Ban.Location = new System.Drawing.Point(7, 37);
            this.chkDifDateStockAcc_Ban.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateStockAcc_Ban.Name = "chkDifDateStockAcc_Ban";
            this.chkDifDateStockAcc_Ban.Size = new System.Drawing.Size(227, 32);
            this.chkDifDateStockAcc_Ban.TabIndex = 1;
            this.chkDifDateStockAcc_Ban.Text = "جلوگیری از ثبت اسناد حسابداری";
            this.chkDifDateStockAcc_Ban.UseVisualStyleBackColor = true;
            // 
            // chkDifDateStockAcc_Allarm
            // 
            this.chkDifDateStockAcc_Allarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDifDateStockAcc_Allarm.AutoSize = true;
            this.chkDifDateStockAcc_Allarm.Location = new System.Drawing.Point(332, 37);
            this.chkDifDateStockAcc_Allarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDifDateStockAcc_Allarm.Name = "chkDifDateStockAcc_Allarm";
            this.chkDifDateStockAcc_Allarm.Size = new System.Drawing.Size(149, 32);
            this.chkDifDateStockAcc_Allarm.TabIndex = 0;
            this.chkDifDateStockAcc_Allarm.Text = "اعلام هشدار مغایرت";
            this.chkDifDateStockAcc_Allarm.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.buttonA3);
            this.tabPage5.Controls.Add(this.buttonA2);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.cboTrsFund);
            this.tabPage5.Controls.Add(this.ChkSaveBesInBed);
            this.tabPage5.Controls.Add(this.chkSelectLastCodeReferenceForTrs);
            this.tabPage5.Controls.Add(this.chkHavaleHesabTafsilType);
            this.tabPage5.Controls.Add(this.chkTrsSimple);
            this.tabPage5.Controls.Add(this.chkAutoGeneratSaleTrsDoc);
            this.tabPage5.Controls.Add(this.btnAllarmSettingChequePardakht);
            this.tabPage5.Controls.Add(this.btnAllarmChequeDaryaftani);
            this.tabPage5.Location = new System.Drawing.Point(4, 37);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Size = new System.Drawing.Size(894, 505);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خزانه داری";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // buttonA3
            // 
            this.buttonA3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA3.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA3.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA3.HoverImage")));
            this.buttonA3.Image = ((System.Drawing.Image)(resources.GetObject("buttonA3.Image")));
            this.buttonA3.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA3.Location = new System.Drawing.Point(509, 324);
            this.buttonA3.Name = "buttonA3";
            this.buttonA3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA3.Size = new System.Drawing.Size(178, 44);
            this.buttonA3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA3.TabIndex = 8;
            this.buttonA3.Text = "چک اول دوره پرداختی";
            this.buttonA3.Tooltip = "F5";
            this.buttonA3.Click += new System.EventHandler(this.buttonA3_Click);
            // 
            // buttonA2
            // 
            this.buttonA2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA2.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA2.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA2.HoverImage")));
            this.buttonA2.Image = ((System.Drawing.Image)(resources.GetObject("buttonA2.Image")));
            this.buttonA2.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA2.Location = new System.Drawing.Point(694, 324);
            this.buttonA2.Name = "buttonA2";
            this.buttonA2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA2.Size = new System.Drawing.Size(178, 44);
            this.buttonA2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA2.TabIndex = 9;
            this.buttonA2.Text = "چک اول دوره دریافتی";
            this.buttonA2.Tooltip = "F5";
            this.buttonA2.Click += new System.EventHandler(this.buttonA2_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(301, 28);
            this.label4.TabIndex = 3;
            this.label4.Text = "صندوق خزانه داری برای چک های دریافتی فروش";
            // 
            // cboTrsFund
            // 
            this.cboTrsFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTrsFund.Enabled = false;
            this.cboTrsFund.FormattingEnabled = true;
            this.cboTrsFund.Location = new System.Drawing.Point(85, 112);
            this.cboTrsFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTrsFund.Name = "cboTrsFund";
            this.cboTrsFund.Size = new System.Drawing.Size(138, 36);
            this.cboTrsFund.TabIndex = 4;
            // 
            // ChkSaveBesInBed
            // 
            this.ChkSaveBesInBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkSaveBesInBed.AutoSize = true;
            this.ChkSaveBesInBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChkSaveBesInBed.Location = new System.Drawing.Point(503, 72);
            this.ChkSaveBesInBed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkSaveBesInBed.Name = "ChkSaveBesInBed";
            this.ChkSaveBesInBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChkSaveBesInBed.Size = new System.Drawing.Size(369, 32);
            this.ChkSaveBesInBed.TabIndex = 1;
            this.ChkSaveBesInBed.Text = "ثبت تفصیل بستانکار در بدهکار برای چک دریافتی در مالی";
            this.ChkSaveBesInBed.UseVisualStyleBackColor = true;
            // 
            // chkSelectLastCodeReferenceForTrs
            // 
            this.chkSelectLastCodeReferenceForTrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectLastCodeReferenceForTrs.AutoSize = true;
            this.chkSelectLastCodeReferenceForTrs.Location = new System.Drawing.Point(416, 30);
            this.chkSelectLastCodeReferenceForTrs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSelectLastCodeReferenceForTrs.Name = "chkSelectLastCodeReferenceForTrs";
            this.chkSelectLastCodeReferenceForTrs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectLastCodeReferenceForTrs.Size = new System.Drawing.Size(456, 32);
            this.chkSelectLastCodeReferenceForTrs.TabIndex = 0;
            this.chkSelectLastCodeReferenceForTrs.Text = "انتخاب آخرین عطف در هر تاریخ به عنوان عطف پیشفرض در خزانه داری";
            this.chkSelectLastCodeReferenceForTrs.UseVisualStyleBackColor = true;
            // 
            // chkHavaleHesabTafsilType
            // 
            this.chkHavaleHesabTafsilType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHavaleHesabTafsilType.AutoSize = true;
            this.chkHavaleHesabTafsilType.Location = new System.Drawing.Point(553, 157);
            this.chkHavaleHesabTafsilType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHavaleHesabTafsilType.Name = "chkHavaleHesabTafsilType";
            this.chkHavaleHesabTafsilType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkHavaleHesabTafsilType.Size = new System.Drawing.Size(319, 32);
            this.chkHavaleHesabTafsilType.TabIndex = 2;
            this.chkHavaleHesabTafsilType.Text = "در فرم حواله حساب مرکز هزینه نمایش داده شود";
            this.chkHavaleHesabTafsilType.UseVisualStyleBackColor = true;
            this.chkHavaleHesabTafsilType.CheckedChanged += new System.EventHandler(this.chkAutoGeneratSaleTrsDoc_CheckedChanged);
            // 
            // chkTrsSimple
            // 
            this.chkTrsSimple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTrsSimple.AutoSize = true;
            this.chkTrsSimple.Location = new System.Drawing.Point(661, 199);
            this.chkTrsSimple.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTrsSimple.Name = "chkTrsSimple";
            this.chkTrsSimple.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTrsSimple.Size = new System.Drawing.Size(211, 32);
            this.chkTrsSimple.TabIndex = 2;
            this.chkTrsSimple.Text = "ثبت سند خزانه به صورت تکی";
            this.chkTrsSimple.UseVisualStyleBackColor = true;
            this.chkTrsSimple.Visible = false;
            this.chkTrsSimple.CheckedChanged += new System.EventHandler(this.chkAutoGeneratSaleTrsDoc_CheckedChanged);
            // 
            // btnAllarmSettingChequePardakht
            // 
            this.btnAllarmSettingChequePardakht.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllarmSettingChequePardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAllarmSettingChequePardakht.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAllarmSettingChequePardakht.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAllarmSettingChequePardakht.Kind = BraroRio.Controls.ButtonA.TypeButton.Standard;
            this.btnAllarmSettingChequePardakht.Location = new System.Drawing.Point(509, 275);
            this.btnAllarmSettingChequePardakht.Name = "btnAllarmSettingChequePardakht";
            this.btnAllarmSettingChequePardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAllarmSettingChequePardakht.Size = new System.Drawing.Size(178, 44);
            this.btnAllarmSettingChequePardakht.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAllarmSettingChequePardakht.TabIndex = 6;
            this.btnAllarmSettingChequePardakht.Text = "هشدار چک پرداختنی";
            this.btnAllarmSettingChequePardakht.Click += new System.EventHandler(this.btnAllarmSettingChequePardakht_Click);
            // 
            // btnAllarmChequeDaryaftani
            // 
            this.btnAllarmChequeDaryaftani.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllarmChequeDaryaftani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAllarmChequeDaryaftani.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAllarmChequeDaryaftani.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAllarmChequeDaryaftani.Kind = BraroRio.Controls.ButtonA.TypeButton.Standard;
            this.btnAllarmChequeDaryaftani.Location = new System.Drawing.Point(694, 275);
            this.btnAllarmChequeDaryaftani.Name = "btnAllarmChequeDaryaftani";
            this.btnAllarmChequeDaryaftani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAllarmChequeDaryaftani.Size = new System.Drawing.Size(178, 44);
            this.btnAllarmChequeDaryaftani.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAllarmChequeDaryaftani.TabIndex = 5;
            this.btnAllarmChequeDaryaftani.Text = "هشدار چک دریافتنی";
            this.btnAllarmChequeDaryaftani.Click += new System.EventHandler(this.btnAllarmChequeDaryaftani_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(lbFromDate);
            this.tabPage3.Controls.Add(lbToDate);
            this.tabPage3.Controls.Add(this.chkRelation);
            this.tabPage3.Controls.Add(this.mskAccYearDateStart);
            this.tabPage3.Controls.Add(this.mskAccYearDateEnd);
            this.tabPage3.Controls.Add(this.chkMahiat);
            this.tabPage3.Controls.Add(this.chkAvoidSaveaccOutOfYear);
            this.tabPage3.Controls.Add(this.chkCloseingAllDoc);
            this.tabPage3.Controls.Add(this.chkShowTafsill_2_3);
            this.tabPage3.Location = new System.Drawing.Point(4, 37);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(894, 505);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "سایر";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.usrCertainProvider);
            this.tabPage4.Controls.Add(this.usrIncomCertain);
            this.tabPage4.Controls.Add(this.usrCostCertain);
            this.tabPage4.Controls.Add(this.usrKarPardaz);
            this.tabPage4.Controls.Add(this.usrGroupCostCenter);
            this.tabPage4.Controls.Add(this.usrGroupShenasname);
            this.tabPage4.Controls.Add(this.usrGroupOrgan);
            this.tabPage4.Controls.Add(this.usrGroupSaleRoom);
            this.tabPage4.Controls.Add(this.usrGroupStock);
            this.tabPage4.Controls.Add(this.usrGroupProvider);
            this.tabPage4.Location = new System.Drawing.Point(4, 37);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(894, 505);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "گروه‌های پیشفرض";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(303, 383);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 26);
            this.label1.TabIndex = 69;
            this.label1.Text = " معین پیشفرض تامین‌‌کننده";
            this.label1.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(310, 436);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 28);
            this.label11.TabIndex = 66;
            this.label11.Text = "معین درآمد";
            this.label11.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(121, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 28);
            this.label9.TabIndex = 66;
            this.label9.Text = "معین هزینه";
            this.label9.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(314, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 28);
            this.label7.TabIndex = 68;
            this.label7.Text = "تامین‌کنندگان";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(313, 293);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 28);
            this.label14.TabIndex = 62;
            this.label14.Text = "مراکز هزینه";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(313, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 28);
            this.label12.TabIndex = 63;
            this.label12.Text = "سازمان‌ها";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(313, 345);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 28);
            this.label18.TabIndex = 66;
            this.label18.Text = "کارپردازان";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(313, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 28);
            this.label10.TabIndex = 64;
            this.label10.Text = "شناسنامه‌ها";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 28);
            this.label8.TabIndex = 65;
            this.label8.Text = "فروشگاه‌ها";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(314, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 28);
            this.label5.TabIndex = 67;
            this.label5.Text = "انبار‌ها";
            // 
            // usrCertainProvider
            // 
            this.usrCertainProvider.bCanShowUsedCode = false;
            this.usrCertainProvider.bCheckAccess = false;
            this.usrCertainProvider.dcCode = ((long)(0));
            this.usrCertainProvider.dcid = 0;
            this.usrCertainProvider.Enable = true;
            this.usrCertainProvider.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrCertainProvider.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.usrCertainProvider.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrCertainProvider.Location = new System.Drawing.Point(192, 382);
            this.usrCertainProvider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrCertainProvider.Name = "usrCertainProvider";
            this.usrCertainProvider.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrCertainProvider.Size = new System.Drawing.Size(178, 36);
            this.usrCertainProvider.TabIndex = 69;
            this.usrCertainProvider.Visible = false;
            // 
            // usrIncomCertain
            // 
            this.usrIncomCertain.bCanShowUsedCode = false;
            this.usrIncomCertain.bCheckAccess = false;
            this.usrIncomCertain.dcCode = ((long)(0));
            this.usrIncomCertain.dcid = 0;
            this.usrIncomCertain.Enable = true;
            this.usrIncomCertain.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrIncomCertain.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.usrIncomCertain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.usrIncomCertain.Location = new System.Drawing.Point(3, 436);
            this.usrIncomCertain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrIncomCertain.Name = "usrIncomCertain";
            this.usrIncomCertain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrIncomCertain.Size = new System.Drawing.Size(370, 36);
            this.usrIncomCertain.TabIndex = 9;
            this.usrIncomCertain.Visible = false;
            // 
            // usrCostCertain
            // 
            this.usrCostCertain.bCanShowUsedCode = false;
            this.usrCostCertain.bCheckAccess = false;
            this.usrCostCertain.dcCode = ((long)(0));
            this.usrCostCertain.dcid = 0;
            this.usrCostCertain.Enable = true;
            this.usrCostCertain.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrCostCertain.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.usrCostCertain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.usrCostCertain.Location = new System.Drawing.Point(8, 392);
            this.usrCostCertain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrCostCertain.Name = "usrCostCertain";
            this.usrCostCertain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrCostCertain.Size = new System.Drawing.Size(177, 36);
            this.usrCostCertain.TabIndex = 8;
            this.usrCostCertain.Visible = false;
            // 
            // usrKarPardaz
            // 
            this.usrKarPardaz.bCanShowUsedCode = false;
            this.usrKarPardaz.bCheckAccess = false;
            this.usrKarPardaz.dcCode = ((long)(0));
            this.usrKarPardaz.dcid = 0;
            this.usrKarPardaz.Enable = true;
            this.usrKarPardaz.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrKarPardaz.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrKarPardaz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrKarPardaz.Location = new System.Drawing.Point(7, 341);
            this.usrKarPardaz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrKarPardaz.Name = "usrKarPardaz";
            this.usrKarPardaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrKarPardaz.Size = new System.Drawing.Size(299, 44);
            this.usrKarPardaz.TabIndex = 7;
            // 
            // usrGroupCostCenter
            // 
            this.usrGroupCostCenter.bCanShowUsedCode = false;
            this.usrGroupCostCenter.bCheckAccess = false;
            this.usrGroupCostCenter.dcCode = ((long)(0));
            this.usrGroupCostCenter.dcid = 0;
            this.usrGroupCostCenter.Enable = true;
            this.usrGroupCostCenter.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupCostCenter.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupCostCenter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupCostCenter.Location = new System.Drawing.Point(7, 291);
            this.usrGroupCostCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupCostCenter.Name = "usrGroupCostCenter";
            this.usrGroupCostCenter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupCostCenter.Size = new System.Drawing.Size(299, 44);
            this.usrGroupCostCenter.TabIndex = 6;
            // 
            // usrGroupShenasname
            // 
            this.usrGroupShenasname.bCanShowUsedCode = false;
            this.usrGroupShenasname.bCheckAccess = false;
            this.usrGroupShenasname.dcCode = ((long)(0));
            this.usrGroupShenasname.dcid = 0;
            this.usrGroupShenasname.Enable = true;
            this.usrGroupShenasname.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupShenasname.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupShenasname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupShenasname.Location = new System.Drawing.Point(7, 190);
            this.usrGroupShenasname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupShenasname.Name = "usrGroupShenasname";
            this.usrGroupShenasname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupShenasname.Size = new System.Drawing.Size(299, 44);
            this.usrGroupShenasname.TabIndex = 4;
            // 
            // usrGroupOrgan
            // 
            this.usrGroupOrgan.bCanShowUsedCode = false;
            this.usrGroupOrgan.bCheckAccess = false;
            this.usrGroupOrgan.dcCode = ((long)(0));
            this.usrGroupOrgan.dcid = 0;
            this.usrGroupOrgan.Enable = true;
            this.usrGroupOrgan.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupOrgan.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupOrgan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupOrgan.Location = new System.Drawing.Point(7, 240);
            this.usrGroupOrgan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupOrgan.Name = "usrGroupOrgan";
            this.usrGroupOrgan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupOrgan.Size = new System.Drawing.Size(299, 44);
            this.usrGroupOrgan.TabIndex = 5;
            // 
            // usrGroupSaleRoom
            // 
            this.usrGroupSaleRoom.bCanShowUsedCode = false;
            this.usrGroupSaleRoom.bCheckAccess = false;
            this.usrGroupSaleRoom.dcCode = ((long)(0));
            this.usrGroupSaleRoom.dcid = 0;
            this.usrGroupSaleRoom.Enable = true;
            this.usrGroupSaleRoom.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupSaleRoom.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupSaleRoom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupSaleRoom.Location = new System.Drawing.Point(7, 140);
            this.usrGroupSaleRoom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupSaleRoom.Name = "usrGroupSaleRoom";
            this.usrGroupSaleRoom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupSaleRoom.Size = new System.Drawing.Size(299, 44);
            this.usrGroupSaleRoom.TabIndex = 3;
            // 
            // usrGroupStock
            // 
            this.usrGroupStock.bCanShowUsedCode = false;
            this.usrGroupStock.bCheckAccess = false;
            this.usrGroupStock.dcCode = ((long)(0));
            this.usrGroupStock.dcid = 0;
            this.usrGroupStock.Enable = true;
            this.usrGroupStock.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupStock.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupStock.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupStock.Location = new System.Drawing.Point(7, 90);
            this.usrGroupStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupStock.Name = "usrGroupStock";
            this.usrGroupStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupStock.Size = new System.Drawing.Size(299, 44);
            this.usrGroupStock.TabIndex = 2;
            // 
            // usrGroupProvider
            // 
            this.usrGroupProvider.bCanShowUsedCode = false;
            this.usrGroupProvider.bCheckAccess = false;
            this.usrGroupProvider.dcCode = ((long)(0));
            this.usrGroupProvider.dcid = 0;
            this.usrGroupProvider.Enable = true;
            this.usrGroupProvider.enTypeGeneral = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.usrGroupProvider.EnuCodeType = frm_Acc_Fast_SearchCode.EnuCodeType.گروه_تفصیل;
            this.usrGroupProvider.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.usrGroupProvider.Location = new System.Drawing.Point(7, 40);
            this.usrGroupProvider.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usrGroupProvider.Name = "usrGroupProvider";
            this.usrGroupProvider.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.usrGroupProvider.Size = new System.Drawing.Size(299, 44);
            this.usrGroupProvider.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.buttonA6);
            this.tabPage6.Controls.Add(this.buttonA7);
            this.tabPage6.Controls.Add(this.buttonA5);
            this.tabPage6.Controls.Add(this.buttonA1);
            this.tabPage6.Controls.Add(this.buttonA4);
            this.tabPage6.Location = new System.Drawing.Point(4, 37);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(894, 505);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "تست";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // buttonA6
            // 
            this.buttonA6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA6.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA6.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA6.HoverImage")));
            this.buttonA6.Image = ((System.Drawing.Image)(resources.GetObject("buttonA6.Image")));
            this.buttonA6.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA6.Location = new System.Drawing.Point(497, 66);
            this.buttonA6.Name = "buttonA6";
            this.buttonA6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA6.Size = new System.Drawing.Size(181, 44);
            this.buttonA6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA6.TabIndex = 10;
            this.buttonA6.Text = "گردش حساب";
            this.buttonA6.Tooltip = "F5";
            this.buttonA6.Click += new System.EventHandler(this.buttonA6_Click);
            // 
            // buttonA7
            // 
            this.buttonA7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA7.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA7.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA7.HoverImage")));
            this.buttonA7.Image = ((System.Drawing.Image)(resources.GetObject("buttonA7.Image")));
            this.buttonA7.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA7.Location = new System.Drawing.Point(694, 114);
            this.buttonA7.Name = "buttonA7";
            this.buttonA7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA7.Size = new System.Drawing.Size(181, 44);
            this.buttonA7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA7.TabIndex = 10;
            this.buttonA7.Text = "ورودی اکسل اشخاص";
            this.buttonA7.Tooltip = "F5";
            this.buttonA7.Click += new System.EventHandler(this.buttonA7_Click);
            // 
            // buttonA5
            // 
            this.buttonA5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA5.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA5.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA5.HoverImage")));
            this.buttonA5.Image = ((System.Drawing.Image)(resources.GetObject("buttonA5.Image")));
            this.buttonA5.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA5.Location = new System.Drawing.Point(694, 17);
            this.buttonA5.Name = "buttonA5";
            this.buttonA5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA5.Size = new System.Drawing.Size(181, 44);
            this.buttonA5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA5.TabIndex = 10;
            this.buttonA5.Text = "گزارش مانده خط تولید";
            this.buttonA5.Tooltip = "F5";
            this.buttonA5.Click += new System.EventHandler(this.buttonA5_Click);
            // 
            // buttonA1
            // 
            this.buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA1.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA1.HoverImage")));
            this.buttonA1.Image = ((System.Drawing.Image)(resources.GetObject("buttonA1.Image")));
            this.buttonA1.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA1.Location = new System.Drawing.Point(497, 17);
            this.buttonA1.Name = "buttonA1";
            this.buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA1.Size = new System.Drawing.Size(181, 44);
            this.buttonA1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA1.TabIndex = 7;
            this.buttonA1.Text = "لیست حواله حساب";
            this.buttonA1.Tooltip = "F5";
            this.buttonA1.Click += new System.EventHandler(this.buttonA1_Click_1);
            // 
            // buttonA4
            // 
            this.buttonA4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonA4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonA4.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA4.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA4.HoverImage")));
            this.buttonA4.Image = ((System.Drawing.Image)(resources.GetObject("buttonA4.Image")));
            this.buttonA4.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.buttonA4.Location = new System.Drawing.Point(694, 66);
            this.buttonA4.Name = "buttonA4";
            this.buttonA4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.buttonA4.Size = new System.Drawing.Size(181, 44);
            this.buttonA4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA4.TabIndex = 10;
            this.buttonA4.Text = "گزارش تولید";
            this.buttonA4.Tooltip = "F5";
            this.buttonA4.Click += new System.EventHandler(this.buttonA4_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 578);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(902, 73);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // frm_Acc_Configs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 651);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(920, 698);
            this.MinimumSize = new System.Drawing.Size(920, 698);
            this.Name = "frm_Acc_Configs";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_Acc_Configs_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Loaded in Init and persisted in Save under the stock-receipt discount posting key.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTakhfif_368;
        /// <summary>
        /// chkMahiat and chkRelation sit on tabPage3 with the fiscal-year controls; no
        /// CheckedChanged handler is wired to either of them here.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMahiat;
        private System.Windows.Forms.CheckBox chkRelation;
        /// <summary>
        /// Both buttons sit on panelEx1. btnSave also responds to the F5 shortcut and runs
        /// BtnSave_Click; btnClose runs BtnClose_Click.
        /// </summary>
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnSave;
        /// <summary>
        /// Persisted under the closed-ledgers key and mirrored to bConfig_CloseingAllDoc on save.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCloseingAllDoc;
        /// <summary>
        /// label3 sits beside txtGroup (y 36 vs 33) and label2 beside usrAccCodeSelector1 (y 86 vs
        /// 82). With label13 beside usrAccCodeSelector2, they caption the relation editor.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Read-only; shows the vcName of the grid row picked by double-click and is cleared after
        /// SaveClient.
        /// </summary>
        private System.Windows.Forms.TextBox txtGroup;
        /// <summary>
        /// Lists person-group to detail-group relations; double-clicking a row loads it into the
        /// editor above it.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        /// <summary>
        /// Docked right inside tabPage4 at 473 pixels wide. Grid is docked to its bottom at y 277
        /// with height 228, ending at the box's 505-pixel height, so the editor fields fill the top
        /// 277 pixels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkConfigSaveAllForClient;
        private System.Windows.Forms.CheckBox chkSaveBankInCash;
        private System.Windows.Forms.CheckBox chkShowTafsill_2_3;
        /// <summary>
        /// Turning this on asks for a password, unless Init is running; a refused dialog unchecks
        /// it again.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOpenAccDocFor_Sale;
        /// <summary>
        /// Shares the password-guarded CheckedChanged handler with chkOpenAccDocFor_Sale.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOpenAccDocFor_Stock;
        /// <summary>
        /// Drives the Enabled state of cboTrsFund and is saved under two separate config keys.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoGeneratSaleTrsDoc;
        /// <summary>
        /// When checked, the two date pickers below are stored as the fiscal-year range; when
        /// cleared, the range is stored empty.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAvoidSaveaccOutOfYear;
        /// <summary>
        /// Both pickers start with IsNull false and IsAcceptNullOnLeave true.
        /// </summary>
        private ZARA.Controls.DatePicker mskAccYearDateStart;
        private ZARA.Controls.DatePicker mskAccYearDateEnd;
        /// <summary>
        /// Page order follows the Controls.Add calls, not the page names: tabPage1, tabPage2,
        /// tabPage5, tabPage3, tabPage4, tabPage6. So tabPage5 is the third tab.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Each Ban/Allarm pair shares a group box, so at most one of the two is checked, and each
        /// is saved under its own key.
        /// </summary>
        private System.Windows.Forms.RadioButton chkDifDateSaleAcc_Ban;
        private System.Windows.Forms.RadioButton chkDifDateSaleAcc_Allarm;
        private System.Windows.Forms.RadioButton chkDifDatePruductionAcc_Ban;
        private System.Windows.Forms.RadioButton chkDifDatePruductionAcc_Allarm;
        private System.Windows.Forms.RadioButton chkDifDateCostOfSaleAcc_Ban;
        private System.Windows.Forms.RadioButton chkDifDateCostOfSaleAcc_Allarm;
        private System.Windows.Forms.RadioButton chkDifDateStockAcc_Ban;
        private System.Windows.Forms.RadioButton chkDifDateStockAcc_Allarm;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The three rdoAutoCreateTafsilClient options map to dcDomainTypeAutoSave 2, 1 and 0
        /// respectively.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoAutoCreateTafsilClient_OnSendSale;
        private System.Windows.Forms.RadioButton rdoAutoCreateTafsilClient_CreatClient;
        private System.Windows.Forms.RadioButton rdoAutoCreateTafsilClient_Disable;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The seven visible group selectors on tabPage4 all use the detail-group code type. They
        /// stack about 50 pixels apart, from usrGroupProvider at y 40 to usrKarPardaz at y 341,
        /// each beside a caption label at about the same height.
        /// </summary>
        private SelvaTec.Classes.usrAccCodeSelector usrGroupProvider;
        private SelvaTec.Classes.usrAccCodeSelector usrGroupCostCenter;
        private SelvaTec.Classes.usrAccCodeSelector usrGroupShenasname;
        private SelvaTec.Classes.usrAccCodeSelector usrGroupOrgan;
        private SelvaTec.Classes.usrAccCodeSelector usrGroupSaleRoom;
        private SelvaTec.Classes.usrAccCodeSelector usrGroupStock;
        private SelvaTec.Classes.usrAccCodeSelector usrKarPardaz;
        /// <summary>
        /// Docked to the bottom at 73 pixels high, so it starts at y 578 of the 651-pixel client
        /// height.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.CheckBox chkSaghfEtebar;
        private System.Windows.Forms.CheckBox chkSelectLastCodeReferenceForTrs;
        private BraroRio.Controls.ButtonA btnAllarmChequeDaryaftani;
        private BraroRio.Controls.ButtonA btnAllarmKala;
        private BraroRio.Controls.ButtonA btnAllarmSettingChequePardakht;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// Holds the card-reader-in-cash setting through FillDomain and Write, outside the
        /// cls_Acc_Configs key store.
        /// </summary>
        private SelnoLix.Cls.ClsSetting.ClsConfigs objConfigSaveBankInCash = new SelnoLix.Cls.ClsSetting.ClsConfigs();
        private System.Windows.Forms.CheckBox ChkSaveBesInBed;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Disabled until chkAutoGeneratSaleTrsDoc is checked; bound to dbo.tbl_Trs_Funds with dcid
        /// as the value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTrsFund;
        /// <summary>
        /// Invisible, yet still wired to chkAutoGeneratSaleTrsDoc_CheckedChanged together with
        /// chkHavaleHesabTafsilType and chkAutoGeneratSaleTrsDoc. Changing its Checked value from
        /// code therefore still runs that shared handler.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTrsSimple;
        private System.Windows.Forms.CheckBox chkShowMondeHesabInPrint;
        /// <summary>
        /// These two are the only check boxes that start checked in the designer; every other check
        /// box here starts cleared.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSaveSaleExplain;
        private System.Windows.Forms.CheckBox chkSaveStockExplain;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Hidden along with label1, label9, label11 and usrCertainProvider. They are still added
        /// to tabPage4 with the ledger code type, so code can read or set them while the user
        /// cannot see them.
        /// </summary>
        private SelvaTec.Classes.usrAccCodeSelector usrIncomCertain;
        private SelvaTec.Classes.usrAccCodeSelector usrCostCertain;
        private System.Windows.Forms.Label label1;
        private SelvaTec.Classes.usrAccCodeSelector usrCertainProvider;
        /// <summary>
        /// Written unchanged by Save; nothing in this form assigns these two fields.
        /// </summary>
        private int dcidCostCollection = -1;
        private int dcidIncomeCollection = -1;
        private System.Windows.Forms.CheckBox chkHavaleHesabTafsilType;
        /// <summary>
        /// buttonA3 and buttonA2 sit on the treasury page below the two cheque-alarm buttons (y 324
        /// vs 275), and each has its own click handler.
        /// </summary>
        private BraroRio.Controls.ButtonA buttonA3;
        private BraroRio.Controls.ButtonA buttonA2;
        /// <summary>
        /// buttonA5, buttonA4, buttonA6, buttonA1 and buttonA7 make up tabPage6. buttonA1's click
        /// handler is buttonA1_Click_1.
        /// </summary>
        private BraroRio.Controls.ButtonA buttonA5;
        private BraroRio.Controls.ButtonA buttonA4;
        private BraroRio.Controls.ButtonA buttonA6;
        private BraroRio.Controls.ButtonA buttonA1;
        /// <summary>
        /// Detail-group selector for the relation row being edited; its dcid becomes
        /// dcidGroupTafsil.
        /// </summary>
        private SelvaTec.Classes.usrAccCodeSelector usrAccCodeSelector1;
        /// <summary>
        /// Ledger selector for the relation row being edited; its dcid becomes dcidCertain.
        /// </summary>
        private SelvaTec.Classes.usrAccCodeSelector usrAccCodeSelector2;
        /// <summary>
        /// Groups the three rdoAutoCreateTafsilClient options so that only one can be checked;
        /// rdoAutoCreateTafsilClient_Disable starts checked.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TabPage tabPage6;
        private BraroRio.Controls.ButtonA buttonA7;
        /// <summary>
        /// The sale variant is on tabPage1 and the stock variant on tabPage2;
        /// chkSelectLastCodeReferenceForTrs is on tabPage5.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSelectLastCodeReferenceForSale;
        private System.Windows.Forms.CheckBox chkSelectLastCodeReferenceForStock;
    }
}

#pragma warning restore 1591
