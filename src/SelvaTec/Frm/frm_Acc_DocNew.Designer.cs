namespace SelvaTec.Frm
{
    partial class frm_Acc_DocNew
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pnl_1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbdcCode = new System.Windows.Forms.Label();
            this.txtdcCode = new System.Windows.Forms.NumericUpDown();
            this.lbdcCodeReference = new System.Windows.Forms.Label();
            this.txtdcCodeReference = new System.Windows.Forms.NumericUpDown();
            this.lbdDate = new System.Windows.Forms.Label();
            this.mskdDate = new ZARA.Controls.DatePicker();
            this.lbdcidDomainType = new System.Windows.Forms.Label();
            this.cbodcidDomainType = new System.Windows.Forms.ComboBox();
            this.lbRefrence = new System.Windows.Forms.Label();
            this.cboRefrence = new System.Windows.Forms.ComboBox();
            this.lbdcidBranch = new System.Windows.Forms.Label();
            this.cbodcidBranch = new System.Windows.Forms.ComboBox();
            this.lbdcidObjectReference = new System.Windows.Forms.Label();
            this.txtdcidObjectReference = new System.Windows.Forms.TextBox();
            this.lbvcSubject = new System.Windows.Forms.Label();
            this.txtvcSubject = new System.Windows.Forms.TextBox();
            this.lbdcCountAttach = new System.Windows.Forms.Label();
            this.txtdcCountAttach = new System.Windows.Forms.TextBox();
            this.lbdcExplainAttach = new System.Windows.Forms.Label();
            this.txtdcExplainAttach = new System.Windows.Forms.TextBox();
            this.btn_Add_Attachment = new System.Windows.Forms.Button();
            this.lbdcidUser = new System.Windows.Forms.Label();
            this.txtdcidUser = new System.Windows.Forms.Label();
            this.lbSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.bCheckAttachColumn = new System.Windows.Forms.CheckBox();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهسندمرجعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حدفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تکرارسطرقبلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تکرارسلولقبلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گردشحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موارداستفادهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجووجابجاییمتنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Opration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.جدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اصلاحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمحتوایسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موازنهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودازاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندبعدیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندقبلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجیاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهسندمرجع2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.گردشحساب2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمیشفقطجدولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_Print = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.روکش1براساسکلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.روکش1براساسمعینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.روکش1براساستفصیلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.روکشبراساسمعینسرجمعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Item_format_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Item_format_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.روکش3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbtxtGeneral = new System.Windows.Forms.Label();
            this.txtGeneral = new System.Windows.Forms.Label();
            this.lbtxtCertain = new System.Windows.Forms.Label();
            this.txtCertain = new System.Windows.Forms.Label();
            this.lbtxtTafzil_1 = new System.Windows.Forms.Label();
            this.txtTafzill_1 = new System.Windows.Forms.Label();
            this.lbtxtTafzil_2 = new System.Windows.Forms.Label();
            this.txtTafzil_2 = new System.Windows.Forms.Label();
            this.lbtxtTafzil_3 = new System.Windows.Forms.Label();
            this.txtTafzill_3 = new System.Windows.Forms.Label();
            this.lbtxtAttachType = new System.Windows.Forms.Label();
            this.lbAttachType = new System.Windows.Forms.Label();
            this.lbtxtAttachNumber = new System.Windows.Forms.Label();
            this.lbAttachNumber = new System.Windows.Forms.Label();
            this.lbtxtAttachDate = new System.Windows.Forms.Label();
            this.lbAttachDate = new System.Windows.Forms.Label();
            this.pnl_4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbdcBedehkar = new System.Windows.Forms.Label();
            this.txtdcBedehkar = new System.Windows.Forms.Label();
            this.lbdcBestankar = new System.Windows.Forms.Label();
            this.txtdcBestankar = new System.Windows.Forms.Label();
            this.lbTaraz = new System.Windows.Forms.Label();
            this.txtTaraz = new System.Windows.Forms.Label();
            this.txtTarazText = new System.Windows.Forms.Label();
            this.pnl_5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btndcidControl = new System.Windows.Forms.Button();
            this.txtdcidUserControl = new System.Windows.Forms.Label();
            this.btndcidConfirm = new System.Windows.Forms.Button();
            this.txtdcidUserConfirm = new System.Windows.Forms.Label();
            this.btndcidAprove = new System.Windows.Forms.Button();
            this.txtdcidUserApprove = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave_New = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnMovazene = new System.Windows.Forms.Button();
            this.btnCopyDoc = new System.Windows.Forms.Button();
            this.btnExcell_In = new System.Windows.Forms.Button();
            this.btnExcell_Out = new System.Windows.Forms.Button();
            this.btnGardesh = new System.Windows.Forms.Button();
            this.btnShowOthersysDoc = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.TimerLockDoc = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCodeReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.Pnl_1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip_Opration.SuspendLayout();
            this.Context_Print.SuspendLayout();
            this.pnl_2.SuspendLayout();
            this.pnl_4.SuspendLayout();
            this.pnl_5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_1
            // 
            this.Pnl_1.AutoSize = true;
            this.Pnl_1.Controls.Add(this.lbdcCode);
            this.Pnl_1.Controls.Add(this.txtdcCode);
            this.Pnl_1.Controls.Add(this.lbdcCodeReference);
            this.Pnl_1.Controls.Add(this.txtdcCodeReference);
            this.Pnl_1.Controls.Add(this.lbdDate);
            this.Pnl_1.Controls.Add(this.mskdDate);
            this.Pnl_1.Controls.Add(this.lbdcidDomainType);
            this.Pnl_1.Controls.Add(this.cbodcidDomainType);
            this.Pnl_1.Controls.Add(this.lbRefrence);
            this.Pnl_1.Controls.Add(this.cboRefrence);
            this.Pnl_1.Controls.Add(this.lbdcidBranch);
            this.Pnl_1.Controls.Add(this.cbodcidBranch);
            this.Pnl_1.Controls.Add(this.lbdcidObjectReference);
            this.Pnl_1.Controls.Add(this.txtdcidObjectReference);
            this.Pnl_1.Controls.Add(this.lbvcSubject);
            this.Pnl_1.Controls.Add(this.txtvcSubject);
            this.Pnl_1.Controls.Add(this.lbdcCountAttach);
            this.Pnl_1.Controls.Add(this.txtdcCountAttach);
            this.Pnl_1.Controls.Add(this.lbdcExplainAttach);
            this.Pnl_1.Controls.Add(this.txtdcExplainAttach);
            this.Pnl_1.Controls.Add(this.btn_Add_Attachment);
            this.Pnl_1.Controls.Add(this.lbdcidUser);
            this.Pnl_1.Controls.Add(this.txtdcidUser);
            this.Pnl_1.Controls.Add(this.lbSearch);
            this.Pnl_1.Controls.Add(this.txtSearch);
            this.Pnl_1.Controls.Add(this.bCheckAttachColumn);
            this.Pnl_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_1.Name = "Pnl_1";
            this.Pnl_1.TabIndex = 0;
            // 
            // header labels
            // 
            this.lbdcCode.AutoSize = true;
            this.lbdcCode.Name = "lbdcCode";
            this.lbdcCode.Text = "شماره سند";
            this.lbdcCodeReference.AutoSize = true;
            this.lbdcCodeReference.Name = "lbdcCodeReference";
            this.lbdcCodeReference.Text = "عطف";
            this.lbdDate.AutoSize = true;
            this.lbdDate.Name = "lbdDate";
            this.lbdDate.Text = "تاریخ";
            this.lbdcidDomainType.AutoSize = true;
            this.lbdcidDomainType.Name = "lbdcidDomainType";
            this.lbdcidDomainType.Text = "نوع سند";
            this.lbRefrence.AutoSize = true;
            this.lbRefrence.Name = "lbRefrence";
            this.lbRefrence.Text = "سیستم مرجع";
            this.lbdcidBranch.AutoSize = true;
            this.lbdcidBranch.Name = "lbdcidBranch";
            this.lbdcidBranch.Text = "شعبه";
            this.lbdcidObjectReference.AutoSize = true;
            this.lbdcidObjectReference.Name = "lbdcidObjectReference";
            this.lbdcidObjectReference.Text = "شماره مرجع";
            this.lbvcSubject.AutoSize = true;
            this.lbvcSubject.Name = "lbvcSubject";
            this.lbvcSubject.Text = "شرح سند";
            this.lbdcCountAttach.AutoSize = true;
            this.lbdcCountAttach.Name = "lbdcCountAttach";
            this.lbdcCountAttach.Text = "تعداد پیوست";
            this.lbdcExplainAttach.AutoSize = true;
            this.lbdcExplainAttach.Name = "lbdcExplainAttach";
            this.lbdcExplainAttach.Text = "شرح پیوست";
            this.lbdcidUser.AutoSize = true;
            this.lbdcidUser.Name = "lbdcidUser";
            this.lbdcidUser.Text = "کاربر";
            this.lbSearch.AutoSize = true;
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Text = "جستجو";
            // 
            // txtdcCode
            // 
            this.txtdcCode.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtdcCode.Name = "txtdcCode";
            this.txtdcCode.Size = new System.Drawing.Size(90, 21);
            this.txtdcCode.TabIndex = 1;
            this.txtdcCode.ValueChanged += new System.EventHandler(this.txtdcCode_ValueChanged_1);
            // 
            // txtdcCodeReference
            // 
            this.txtdcCodeReference.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtdcCodeReference.Name = "txtdcCodeReference";
            this.txtdcCodeReference.Size = new System.Drawing.Size(90, 21);
            this.txtdcCodeReference.TabIndex = 2;
            this.txtdcCodeReference.ThousandsSeparator = true;
            this.txtdcCodeReference.ValueChanged += new System.EventHandler(this.txtdcCodeReference_ValueChanged);
            this.txtdcCodeReference.Validating += new System.ComponentModel.CancelEventHandler(this.txtdcCodeReference_Validating);
            this.txtdcCodeReference.Validated += new System.EventHandler(this.txtdcCodeReference_Validated);
            // 
            // mskdDate
            // 
            this.mskdDate.IsAcceptNullOnLeave = false;
            this.mskdDate.IsNull = false;
            this.mskdDate.Name = "mskdDate";
            this.mskdDate.Size = new System.Drawing.Size(90, 21);
            this.mskdDate.TabIndex = 3;
            // 
            // cbodcidDomainType
            // 
            this.cbodcidDomainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDomainType.Name = "cbodcidDomainType";
            this.cbodcidDomainType.Size = new System.Drawing.Size(110, 21);
            this.cbodcidDomainType.TabIndex = 4;
            // 
            // cboRefrence
            // 
            this.cboRefrence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefrence.Name = "cboRefrence";
            this.cboRefrence.Size = new System.Drawing.Size(110, 21);
            this.cboRefrence.TabIndex = 5;
            // 
            // cbodcidBranch
            // 
            this.cbodcidBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidBranch.Name = "cbodcidBranch";
            this.cbodcidBranch.Size = new System.Drawing.Size(110, 21);
            this.cbodcidBranch.TabIndex = 6;
            // 
            // header boxes
            // 
            this.txtdcidObjectReference.Name = "txtdcidObjectReference";
            this.txtdcidObjectReference.ReadOnly = true;
            this.txtdcidObjectReference.Size = new System.Drawing.Size(70, 21);
            this.txtdcidObjectReference.TabIndex = 7;
            this.txtvcSubject.Name = "txtvcSubject";
            this.txtvcSubject.Size = new System.Drawing.Size(300, 21);
            this.txtvcSubject.TabIndex = 8;
            this.txtdcCountAttach.Name = "txtdcCountAttach";
            this.txtdcCountAttach.Size = new System.Drawing.Size(40, 21);
            this.txtdcCountAttach.TabIndex = 9;
            this.txtdcExplainAttach.Name = "txtdcExplainAttach";
            this.txtdcExplainAttach.Size = new System.Drawing.Size(200, 21);
            this.txtdcExplainAttach.TabIndex = 10;
            this.btn_Add_Attachment.AutoSize = true;
            this.btn_Add_Attachment.Name = "btn_Add_Attachment";
            this.btn_Add_Attachment.TabIndex = 11;
            this.btn_Add_Attachment.Text = "پیوست";
            this.btn_Add_Attachment.Click += new System.EventHandler(this.btn_Add_Value_Click);
            this.txtdcidUser.AutoSize = true;
            this.txtdcidUser.Name = "txtdcidUser";
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 21);
            this.txtSearch.TabIndex = 12;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.bCheckAttachColumn.AutoSize = true;
            this.bCheckAttachColumn.Name = "bCheckAttachColumn";
            this.bCheckAttachColumn.TabIndex = 13;
            this.bCheckAttachColumn.Text = "نمایش پیوست ها";
            this.bCheckAttachColumn.CheckedChanged += new System.EventHandler(this.bCheckAttachColumn_CheckedChanged);
            // 
            // Grid
            // 
            this.Grid.AllowDrop = true;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.ContextMenuStrip = this.contextMenuStrip1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Name = "Grid";
            this.Grid.TabIndex = 14;
            this.Grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellContentClick);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEndEdit);
            this.Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEnter);
            this.Grid.DataSourceChanged += new System.EventHandler(this.Grid_DataSourceChanged);
            this.Grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Grid_EditingControlShowing);
            this.Grid.SizeChanged += new System.EventHandler(this.Grid_SizeChanged);
            this.Grid.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDown);
            this.Grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseMove);
            // 
            // contextMenuStrip1 (ChangeEnable addresses its items by index)
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مشاهدهسندمرجعToolStripMenuItem,
            this.حدفToolStripMenuItem,
            this.تکرارسطرقبلToolStripMenuItem,
            this.تکرارسلولقبلToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.insertAfterToolStripMenuItem,
            this.paseToolStripMenuItem,
            this.گردشحسابToolStripMenuItem,
            this.موارداستفادهToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.جستجووجابجاییمتنToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.مشاهدهسندمرجعToolStripMenuItem.Name = "مشاهدهسندمرجعToolStripMenuItem";
            this.مشاهدهسندمرجعToolStripMenuItem.Text = "مشاهده سند مرجع";
            this.مشاهدهسندمرجعToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهسندمرجعToolStripMenuItem_Click);
            this.حدفToolStripMenuItem.Name = "حدفToolStripMenuItem";
            this.حدفToolStripMenuItem.Text = "حذف سطر";
            this.حدفToolStripMenuItem.Click += new System.EventHandler(this.حدفToolStripMenuItem_Click);
            this.تکرارسطرقبلToolStripMenuItem.Name = "تکرارسطرقبلToolStripMenuItem";
            this.تکرارسطرقبلToolStripMenuItem.Text = "تکرار سطر قبل";
            this.تکرارسطرقبلToolStripMenuItem.Click += new System.EventHandler(this.تکرارسطرقبلToolStripMenuItem_Click);
            this.تکرارسلولقبلToolStripMenuItem.Name = "تکرارسلولقبلToolStripMenuItem";
            this.تکرارسلولقبلToolStripMenuItem.Text = "تکرار سلول قبل";
            this.تکرارسلولقبلToolStripMenuItem.Click += new System.EventHandler(this.تکرارسلولقبلToolStripMenuItem_Click);
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "درج سطر";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            this.insertAfterToolStripMenuItem.Name = "insertAfterToolStripMenuItem";
            this.insertAfterToolStripMenuItem.Text = "درج سطر بعد";
            this.insertAfterToolStripMenuItem.Click += new System.EventHandler(this.insertAfterToolStripMenuItem_Click);
            this.paseToolStripMenuItem.Name = "paseToolStripMenuItem";
            this.paseToolStripMenuItem.Text = "چسباندن";
            this.paseToolStripMenuItem.Click += new System.EventHandler(this.paseToolStripMenuItem_Click);
            this.گردشحسابToolStripMenuItem.Name = "گردشحسابToolStripMenuItem";
            this.گردشحسابToolStripMenuItem.Text = "گردش حساب";
            this.گردشحسابToolStripMenuItem.Click += new System.EventHandler(this.گردشحسابToolStripMenuItem_Click);
            this.موارداستفادهToolStripMenuItem.Name = "موارداستفادهToolStripMenuItem";
            this.موارداستفادهToolStripMenuItem.Text = "موارد استفاده";
            this.موارداستفادهToolStripMenuItem.Click += new System.EventHandler(this.موارداستفادهToolStripMenuItem_Click);
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "کپی";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            this.جستجووجابجاییمتنToolStripMenuItem.Name = "جستجووجابجاییمتنToolStripMenuItem";
            this.جستجووجابجاییمتنToolStripMenuItem.Text = "جستجو و جابجایی متن";
            this.جستجووجابجاییمتنToolStripMenuItem.Click += new System.EventHandler(this.جستجووجابجاییمتنToolStripMenuItem_Click);
            // 
            // contextMenuStrip_Opration (ChangeEnable addresses its items by index)
            // 
            this.contextMenuStrip_Opration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جدیدToolStripMenuItem,
            this.ذخیرهToolStripMenuItem,
            this.اصلاحToolStripMenuItem,
            this.حذفمحتوایسندToolStripMenuItem,
            this.حذفسندToolStripMenuItem,
            this.موازنهToolStripMenuItem,
            this.ورودازاکسلToolStripMenuItem,
            this.سندبعدیToolStripMenuItem,
            this.سندقبلیToolStripMenuItem,
            this.چاپToolStripMenuItem,
            this.خروجیاکسلToolStripMenuItem,
            this.مشاهدهسندمرجع2ToolStripMenuItem,
            this.toolStripSeparator1,
            this.گردشحساب2ToolStripMenuItem,
            this.نمیشفقطجدولToolStripMenuItem});
            this.contextMenuStrip_Opration.Name = "contextMenuStrip_Opration";
            this.جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            this.جدیدToolStripMenuItem.Text = "سند جدید";
            this.جدیدToolStripMenuItem.Click += new System.EventHandler(this.جدیدToolStripMenuItem_Click);
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.Text = "ثبت سند";
            this.ذخیرهToolStripMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            this.اصلاحToolStripMenuItem.Name = "اصلاحToolStripMenuItem";
            this.اصلاحToolStripMenuItem.Text = "اصلاح سند";
            this.اصلاحToolStripMenuItem.Click += new System.EventHandler(this.btnEdit_Click);
            this.حذفمحتوایسندToolStripMenuItem.Name = "حذفمحتوایسندToolStripMenuItem";
            this.حذفمحتوایسندToolStripMenuItem.Text = "حذف محتوای سند";
            this.حذفمحتوایسندToolStripMenuItem.Click += new System.EventHandler(this.حذفمحتوایسندToolStripMenuItem_Click);
            this.حذفسندToolStripMenuItem.Name = "حذفسندToolStripMenuItem";
            this.حذفسندToolStripMenuItem.Text = "حذف سند";
            this.حذفسندToolStripMenuItem.Click += new System.EventHandler(this.حذفسندToolStripMenuItem_Click);
            this.موازنهToolStripMenuItem.Name = "موازنهToolStripMenuItem";
            this.موازنهToolStripMenuItem.Text = "موازنه";
            this.موازنهToolStripMenuItem.Click += new System.EventHandler(this.btnMovazene_Click);
            this.ورودازاکسلToolStripMenuItem.Name = "ورودازاکسلToolStripMenuItem";
            this.ورودازاکسلToolStripMenuItem.Text = "ورود از اکسل";
            this.ورودازاکسلToolStripMenuItem.Click += new System.EventHandler(this.btnExcell_In_Click);
            this.سندبعدیToolStripMenuItem.Name = "سندبعدیToolStripMenuItem";
            this.سندبعدیToolStripMenuItem.Text = "سند بعدی";
            this.سندبعدیToolStripMenuItem.Click += new System.EventHandler(this.سندبعدیToolStripMenuItem_Click);
            this.سندقبلیToolStripMenuItem.Name = "سندقبلیToolStripMenuItem";
            this.سندقبلیToolStripMenuItem.Text = "سند قبلی";
            this.سندقبلیToolStripMenuItem.Click += new System.EventHandler(this.سندقبلیToolStripMenuItem_Click);
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
            this.خروجیاکسلToolStripMenuItem.Name = "خروجیاکسلToolStripMenuItem";
            this.خروجیاکسلToolStripMenuItem.Text = "خروجی اکسل";
            this.خروجیاکسلToolStripMenuItem.Click += new System.EventHandler(this.BtnExcell_Out_Click);
            this.مشاهدهسندمرجع2ToolStripMenuItem.Name = "مشاهدهسندمرجع2ToolStripMenuItem";
            this.مشاهدهسندمرجع2ToolStripMenuItem.Text = "مشاهده سند مرجع";
            this.مشاهدهسندمرجع2ToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهسندمرجعToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.گردشحساب2ToolStripMenuItem.Name = "گردشحساب2ToolStripMenuItem";
            this.گردشحساب2ToolStripMenuItem.Text = "گردش حساب";
            this.گردشحساب2ToolStripMenuItem.Click += new System.EventHandler(this.گردشحسابToolStripMenuItem_Click);
            this.نمیشفقطجدولToolStripMenuItem.Name = "نمیشفقطجدولToolStripMenuItem";
            this.نمیشفقطجدولToolStripMenuItem.Text = "نمایش فقط جدول";
            this.نمیشفقطجدولToolStripMenuItem.Click += new System.EventHandler(this.نمیشفقطجدولToolStripMenuItem_Click);
            // 
            // Context_Print
            // 
            this.Context_Print.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.روکش1براساسکلToolStripMenuItem,
            this.روکش1براساسمعینToolStripMenuItem,
            this.روکش1براساستفصیلToolStripMenuItem,
            this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem,
            this.روکشبراساسمعینسرجمعToolStripMenuItem,
            this.Item_format_1,
            this.Item_format_2,
            this.روکش3ToolStripMenuItem});
            this.Context_Print.Name = "Context_Print";
            this.روکش1براساسکلToolStripMenuItem.Name = "روکش1براساسکلToolStripMenuItem";
            this.روکش1براساسکلToolStripMenuItem.Text = "روکش 1 براساس کل";
            this.روکش1براساسکلToolStripMenuItem.Click += new System.EventHandler(this.روکش1براساسکلToolStripMenuItem_Click);
            this.روکش1براساسمعینToolStripMenuItem.Name = "روکش1براساسمعینToolStripMenuItem";
            this.روکش1براساسمعینToolStripMenuItem.Text = "روکش 1 براساس معین";
            this.روکش1براساسمعینToolStripMenuItem.Click += new System.EventHandler(this.روکش1براساسمعینToolStripMenuItem_Click);
            this.روکش1براساستفصیلToolStripMenuItem.Name = "روکش1براساستفصیلToolStripMenuItem";
            this.روکش1براساستفصیلToolStripMenuItem.Text = "روکش 1 براساس تفصیل";
            this.روکش1براساستفصیلToolStripMenuItem.Click += new System.EventHandler(this.روکش1براساستفصیلToolStripMenuItem_Click);
            this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem.Name = "روکشبراساسکلبهصورتسرجمعToolStripMenuItem";
            this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem.Text = "روکش براساس کل به صورت سرجمع";
            this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem.Click += new System.EventHandler(this.روکشبراساسکلبهصورتسرجمعToolStripMenuItem_Click);
            this.روکشبراساسمعینسرجمعToolStripMenuItem.Name = "روکشبراساسمعینسرجمعToolStripMenuItem";
            this.روکشبراساسمعینسرجمعToolStripMenuItem.Text = "روکش براساس معین سرجمع";
            this.روکشبراساسمعینسرجمعToolStripMenuItem.Click += new System.EventHandler(this.روکشبراساسمعینسرجمعToolStripMenuItem_Click);
            this.Item_format_1.Name = "Item_format_1";
            this.Item_format_1.Text = "روکش 2";
            this.Item_format_1.Click += new System.EventHandler(this.Item_format_1_Click);
            this.Item_format_2.Name = "Item_format_2";
            this.Item_format_2.Text = "سند";
            this.Item_format_2.Click += new System.EventHandler(this.Item_format_2_Click);
            this.روکش3ToolStripMenuItem.Name = "روکش3ToolStripMenuItem";
            this.روکش3ToolStripMenuItem.Text = "روکش 3";
            this.روکش3ToolStripMenuItem.Click += new System.EventHandler(this.روکش3ToolStripMenuItem_Click);
            // 
            // pnl_2 (descriptions of the current row)
            // 
            this.pnl_2.AutoSize = true;
            this.pnl_2.Controls.Add(this.lbtxtGeneral);
            this.pnl_2.Controls.Add(this.txtGeneral);
            this.pnl_2.Controls.Add(this.lbtxtCertain);
            this.pnl_2.Controls.Add(this.txtCertain);
            this.pnl_2.Controls.Add(this.lbtxtTafzil_1);
            this.pnl_2.Controls.Add(this.txtTafzill_1);
            this.pnl_2.Controls.Add(this.lbtxtTafzil_2);
            this.pnl_2.Controls.Add(this.txtTafzil_2);
            this.pnl_2.Controls.Add(this.lbtxtTafzil_3);
            this.pnl_2.Controls.Add(this.txtTafzill_3);
            this.pnl_2.Controls.Add(this.lbtxtAttachType);
            this.pnl_2.Controls.Add(this.lbAttachType);
            this.pnl_2.Controls.Add(this.lbtxtAttachNumber);
            this.pnl_2.Controls.Add(this.lbAttachNumber);
            this.pnl_2.Controls.Add(this.lbtxtAttachDate);
            this.pnl_2.Controls.Add(this.lbAttachDate);
            this.pnl_2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_2.Name = "pnl_2";
            this.lbtxtGeneral.AutoSize = true;
            this.lbtxtGeneral.Name = "lbtxtGeneral";
            this.lbtxtGeneral.Text = "کل :";
            this.txtGeneral.AutoSize = true;
            this.txtGeneral.Name = "txtGeneral";
            this.txtGeneral.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtCertain.AutoSize = true;
            this.lbtxtCertain.Name = "lbtxtCertain";
            this.lbtxtCertain.Text = "معین :";
            this.txtCertain.AutoSize = true;
            this.txtCertain.Name = "txtCertain";
            this.txtCertain.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtTafzil_1.AutoSize = true;
            this.lbtxtTafzil_1.Name = "lbtxtTafzil_1";
            this.lbtxtTafzil_1.Text = "تفصیل :";
            this.txtTafzill_1.AutoSize = true;
            this.txtTafzill_1.Name = "txtTafzill_1";
            this.txtTafzill_1.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtTafzil_2.AutoSize = true;
            this.lbtxtTafzil_2.Name = "lbtxtTafzil_2";
            this.lbtxtTafzil_2.Text = "تفصیل 2 :";
            this.txtTafzil_2.AutoSize = true;
            this.txtTafzil_2.Name = "txtTafzil_2";
            this.txtTafzil_2.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtTafzil_3.AutoSize = true;
            this.lbtxtTafzil_3.Name = "lbtxtTafzil_3";
            this.lbtxtTafzil_3.Text = "تفصیل 3 :";
            this.txtTafzill_3.AutoSize = true;
            this.txtTafzill_3.Name = "txtTafzill_3";
            this.txtTafzill_3.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtAttachType.AutoSize = true;
            this.lbtxtAttachType.Name = "lbtxtAttachType";
            this.lbtxtAttachType.Text = "نوع پیوست :";
            this.lbAttachType.AutoSize = true;
            this.lbAttachType.Name = "lbAttachType";
            this.lbAttachType.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtAttachNumber.AutoSize = true;
            this.lbtxtAttachNumber.Name = "lbtxtAttachNumber";
            this.lbtxtAttachNumber.Text = "شماره پیوست :";
            this.lbAttachNumber.AutoSize = true;
            this.lbAttachNumber.Name = "lbAttachNumber";
            this.lbAttachNumber.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            this.lbtxtAttachDate.AutoSize = true;
            this.lbtxtAttachDate.Name = "lbtxtAttachDate";
            this.lbtxtAttachDate.Text = "تاریخ پیوست :";
            this.lbAttachDate.AutoSize = true;
            this.lbAttachDate.Name = "lbAttachDate";
            this.lbAttachDate.TextChanged += new System.EventHandler(this.Lable_TextChanged);
            // 
            // pnl_4 (totals)
            // 
            this.pnl_4.AutoSize = true;
            this.pnl_4.Controls.Add(this.lbdcBedehkar);
            this.pnl_4.Controls.Add(this.txtdcBedehkar);
            this.pnl_4.Controls.Add(this.lbdcBestankar);
            this.pnl_4.Controls.Add(this.txtdcBestankar);
            this.pnl_4.Controls.Add(this.lbTaraz);
            this.pnl_4.Controls.Add(this.txtTaraz);
            this.pnl_4.Controls.Add(this.txtTarazText);
            this.pnl_4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_4.Name = "pnl_4";
            this.lbdcBedehkar.AutoSize = true;
            this.lbdcBedehkar.Name = "lbdcBedehkar";
            this.lbdcBedehkar.Text = "جمع بدهکار :";
            this.txtdcBedehkar.AutoSize = true;
            this.txtdcBedehkar.Name = "txtdcBedehkar";
            this.lbdcBestankar.AutoSize = true;
            this.lbdcBestankar.Name = "lbdcBestankar";
            this.lbdcBestankar.Text = "جمع بستانکار :";
            this.txtdcBestankar.AutoSize = true;
            this.txtdcBestankar.Name = "txtdcBestankar";
            this.lbTaraz.AutoSize = true;
            this.lbTaraz.Name = "lbTaraz";
            this.lbTaraz.Text = "اختلاف :";
            this.txtTaraz.AutoSize = true;
            this.txtTaraz.Name = "txtTaraz";
            this.txtTarazText.AutoSize = true;
            this.txtTarazText.Name = "txtTarazText";
            // 
            // pnl_5 (signatures)
            // 
            this.pnl_5.AutoSize = true;
            this.pnl_5.Controls.Add(this.btndcidControl);
            this.pnl_5.Controls.Add(this.txtdcidUserControl);
            this.pnl_5.Controls.Add(this.btndcidConfirm);
            this.pnl_5.Controls.Add(this.txtdcidUserConfirm);
            this.pnl_5.Controls.Add(this.btndcidAprove);
            this.pnl_5.Controls.Add(this.txtdcidUserApprove);
            this.pnl_5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_5.Name = "pnl_5";
            this.btndcidControl.AutoSize = true;
            this.btndcidControl.Name = "btndcidControl";
            this.btndcidControl.Text = "کنترل کننده";
            this.btndcidControl.Click += new System.EventHandler(this.btndcidControl_Click);
            this.txtdcidUserControl.AutoSize = true;
            this.txtdcidUserControl.Name = "txtdcidUserControl";
            this.txtdcidUserControl.TextChanged += new System.EventHandler(this.txtdcidUserControl_TextChanged);
            this.btndcidConfirm.AutoSize = true;
            this.btndcidConfirm.Name = "btndcidConfirm";
            this.btndcidConfirm.Text = "تایید کننده";
            this.btndcidConfirm.Click += new System.EventHandler(this.btndcidConfirm_Click);
            this.txtdcidUserConfirm.AutoSize = true;
            this.txtdcidUserConfirm.Name = "txtdcidUserConfirm";
            this.txtdcidUserConfirm.TextChanged += new System.EventHandler(this.txtdcidUserControl_TextChanged);
            this.btndcidAprove.AutoSize = true;
            this.btndcidAprove.Name = "btndcidAprove";
            this.btndcidAprove.Text = "تصویب کننده";
            this.btndcidAprove.Click += new System.EventHandler(this.btndcidAprove_Click);
            this.txtdcidUserApprove.AutoSize = true;
            this.txtdcidUserApprove.Name = "txtdcidUserApprove";
            this.txtdcidUserApprove.TextChanged += new System.EventHandler(this.txtdcidUserControl_TextChanged);
            // 
            // flowLayoutPanel1 (buttons)
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave_New);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnMovazene);
            this.flowLayoutPanel1.Controls.Add(this.btnCopyDoc);
            this.flowLayoutPanel1.Controls.Add(this.btnExcell_In);
            this.flowLayoutPanel1.Controls.Add(this.btnExcell_Out);
            this.flowLayoutPanel1.Controls.Add(this.btnGardesh);
            this.flowLayoutPanel1.Controls.Add(this.btnShowOthersysDoc);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.btnNew.AutoSize = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave_New.AutoSize = true;
            this.btnSave_New.Name = "btnSave_New";
            this.btnSave_New.Text = "ثبت";
            this.btnSave_New.Click += new System.EventHandler(this.btnSave_Click);
            this.btnEdit.AutoSize = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "اصلاح";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.AutoSize = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrint.AutoSize = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnMovazene.AutoSize = true;
            this.btnMovazene.Name = "btnMovazene";
            this.btnMovazene.Text = "موازنه";
            this.btnMovazene.Click += new System.EventHandler(this.btnMovazene_Click);
            this.btnCopyDoc.AutoSize = true;
            this.btnCopyDoc.Name = "btnCopyDoc";
            this.btnCopyDoc.Text = "کپی سند";
            this.btnCopyDoc.Click += new System.EventHandler(this.btnCopyDoc_Click);
            this.btnExcell_In.AutoSize = true;
            this.btnExcell_In.Name = "btnExcell_In";
            this.btnExcell_In.Text = "ورود از اکسل";
            this.btnExcell_In.Click += new System.EventHandler(this.btnExcell_In_Click);
            this.btnExcell_Out.AutoSize = true;
            this.btnExcell_Out.Name = "btnExcell_Out";
            this.btnExcell_Out.Text = "خروجی اکسل";
            this.btnExcell_Out.Click += new System.EventHandler(this.BtnExcell_Out_Click);
            this.btnGardesh.AutoSize = true;
            this.btnGardesh.Name = "btnGardesh";
            this.btnGardesh.Text = "گردش حساب";
            this.btnGardesh.Click += new System.EventHandler(this.btnGardesh_Click);
            this.btnShowOthersysDoc.AutoSize = true;
            this.btnShowOthersysDoc.Name = "btnShowOthersysDoc";
            this.btnShowOthersysDoc.Text = "سند مرجع";
            this.btnShowOthersysDoc.Click += new System.EventHandler(this.btnShowOthersysDoc_Click);
            this.btnExit.AutoSize = true;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // TimerLockDoc
            // 
            this.TimerLockDoc.Interval = 60000;
            this.TimerLockDoc.Tick += new System.EventHandler(this.TimerLockDoc_Tick);
            // 
            // frm_Acc_DocNew
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.ContextMenuStrip = this.contextMenuStrip_Opration;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.pnl_2);
            this.Controls.Add(this.pnl_4);
            this.Controls.Add(this.pnl_5);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.Pnl_1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frm_Acc_DocNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "سند حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Acc_DocNew_FormClosing);
            this.Load += new System.EventHandler(this.frm_Acc_DocNew_Load);
            this.Shown += new System.EventHandler(this.frm_Acc_DocNew_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Acc_DocNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdcCodeReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.Pnl_1.ResumeLayout(false);
            this.Pnl_1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip_Opration.ResumeLayout(false);
            this.Context_Print.ResumeLayout(false);
            this.pnl_2.ResumeLayout(false);
            this.pnl_2.PerformLayout();
            this.pnl_4.ResumeLayout(false);
            this.pnl_4.PerformLayout();
            this.pnl_5.ResumeLayout(false);
            this.pnl_5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel Pnl_1;
        private System.Windows.Forms.Label lbdcCode;
        private System.Windows.Forms.NumericUpDown txtdcCode;
        private System.Windows.Forms.Label lbdcCodeReference;
        private System.Windows.Forms.NumericUpDown txtdcCodeReference;
        private System.Windows.Forms.Label lbdDate;
        private ZARA.Controls.DatePicker mskdDate;
        private System.Windows.Forms.Label lbdcidDomainType;
        private System.Windows.Forms.ComboBox cbodcidDomainType;
        private System.Windows.Forms.Label lbRefrence;
        private System.Windows.Forms.ComboBox cboRefrence;
        private System.Windows.Forms.Label lbdcidBranch;
        private System.Windows.Forms.ComboBox cbodcidBranch;
        private System.Windows.Forms.Label lbdcidObjectReference;
        private System.Windows.Forms.TextBox txtdcidObjectReference;
        private System.Windows.Forms.Label lbvcSubject;
        private System.Windows.Forms.TextBox txtvcSubject;
        private System.Windows.Forms.Label lbdcCountAttach;
        private System.Windows.Forms.TextBox txtdcCountAttach;
        private System.Windows.Forms.Label lbdcExplainAttach;
        private System.Windows.Forms.TextBox txtdcExplainAttach;
        private System.Windows.Forms.Button btn_Add_Attachment;
        private System.Windows.Forms.Label lbdcidUser;
        private System.Windows.Forms.Label txtdcidUser;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.CheckBox bCheckAttachColumn;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسندمرجعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حدفToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تکرارسطرقبلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تکرارسلولقبلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertAfterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گردشحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem موارداستفادهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جستجووجابجاییمتنToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Opration;
        private System.Windows.Forms.ToolStripMenuItem جدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اصلاحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفمحتوایسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem موازنهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودازاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندبعدیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندقبلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجیاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسندمرجع2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem گردشحساب2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمیشفقطجدولToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip Context_Print;
        private System.Windows.Forms.ToolStripMenuItem روکش1براساسکلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem روکش1براساسمعینToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem روکش1براساستفصیلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem روکشبراساسکلبهصورتسرجمعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem روکشبراساسمعینسرجمعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Item_format_1;
        private System.Windows.Forms.ToolStripMenuItem Item_format_2;
        private System.Windows.Forms.ToolStripMenuItem روکش3ToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel pnl_2;
        private System.Windows.Forms.Label lbtxtGeneral;
        private System.Windows.Forms.Label txtGeneral;
        private System.Windows.Forms.Label lbtxtCertain;
        private System.Windows.Forms.Label txtCertain;
        private System.Windows.Forms.Label lbtxtTafzil_1;
        private System.Windows.Forms.Label txtTafzill_1;
        private System.Windows.Forms.Label lbtxtTafzil_2;
        private System.Windows.Forms.Label txtTafzil_2;
        private System.Windows.Forms.Label lbtxtTafzil_3;
        private System.Windows.Forms.Label txtTafzill_3;
        private System.Windows.Forms.Label lbtxtAttachType;
        private System.Windows.Forms.Label lbAttachType;
        private System.Windows.Forms.Label lbtxtAttachNumber;
        private System.Windows.Forms.Label lbAttachNumber;
        private System.Windows.Forms.Label lbtxtAttachDate;
        private System.Windows.Forms.Label lbAttachDate;
        private System.Windows.Forms.FlowLayoutPanel pnl_4;
        private System.Windows.Forms.Label lbdcBedehkar;
        private System.Windows.Forms.Label txtdcBedehkar;
        private System.Windows.Forms.Label lbdcBestankar;
        private System.Windows.Forms.Label txtdcBestankar;
        private System.Windows.Forms.Label lbTaraz;
        private System.Windows.Forms.Label txtTaraz;
        private System.Windows.Forms.Label txtTarazText;
        private System.Windows.Forms.FlowLayoutPanel pnl_5;
        private System.Windows.Forms.Button btndcidControl;
        private System.Windows.Forms.Label txtdcidUserControl;
        private System.Windows.Forms.Button btndcidConfirm;
        private System.Windows.Forms.Label txtdcidUserConfirm;
        private System.Windows.Forms.Button btndcidAprove;
        private System.Windows.Forms.Label txtdcidUserApprove;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave_New;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnMovazene;
        private System.Windows.Forms.Button btnCopyDoc;
        private System.Windows.Forms.Button btnExcell_In;
        private System.Windows.Forms.Button btnExcell_Out;
        private System.Windows.Forms.Button btnGardesh;
        private System.Windows.Forms.Button btnShowOthersysDoc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Timer TimerLockDoc;
    }
}
