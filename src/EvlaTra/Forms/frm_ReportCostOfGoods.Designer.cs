namespace EvlaTra.Forms
{
    partial class frm_ReportCostOfGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ReportCostOfGoods));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnUsage = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA2 = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.txt_dDateTO = new ZARA.Controls.DatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_dDateFrom = new ZARA.Controls.DatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbpCosts = new System.Windows.Forms.TabPage();
            this.Grid_Cost = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.tbpProduction = new System.Windows.Forms.TabPage();
            this.Grid_Product = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.tbRawMaterial = new System.Windows.Forms.TabPage();
            this.Grid_Raw = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            this.Grid_StkProduct = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttton_SmallA1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA4 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA5 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA6 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA7 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA8 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA9 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA10 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.RdoIsCombination = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panelEx1.SuspendLayout();
            this.tbpCosts.SuspendLayout();
            this.tbpProduction.SuspendLayout();
            this.tbRawMaterial.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA10)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "گزارش بهای تمام شده تولید";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnUsage);
            this.panelEx1.Controls.Add(this.buttonA2);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 411);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(784, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 14;
            // 
            // btnUsage
            // 
            this.btnUsage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUsage.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUsage.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnUsage.HoverImage")));
            this.btnUsage.Image = ((System.Drawing.Image)(resources.GetObject("btnUsage.Image")));
            this.btnUsage.Kind = BraroRio.Controls.ButtonA.TypeButton.Detail;
            this.btnUsage.Location = new System.Drawing.Point(524, 7);
            this.btnUsage.Name = "btnUsage";
            this.btnUsage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUsage.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnUsage.Size = new System.Drawing.Size(159, 34);
            this.btnUsage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUsage.TabIndex = 17;
            this.btnUsage.Text = "جزئیات تولید";
            this.btnUsage.Visible = false;
            this.btnUsage.Click += new System.EventHandler(this.BtnUsage_Click);
            // 
            // buttonA2
            // 
            this.buttonA2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonA2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonA2.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA2.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA2.HoverImage")));
            this.buttonA2.Image = ((System.Drawing.Image)(resources.GetObject("buttonA2.Image")));
            this.buttonA2.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.buttonA2.Location = new System.Drawing.Point(689, 7);
            this.buttonA2.Name = "buttonA2";
            this.buttonA2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA2.Size = new System.Drawing.Size(83, 36);
            this.buttonA2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA2.TabIndex = 0;
            this.buttonA2.Text = "چاپ";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(15, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(83, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // txt_dDateTO
            // 
            this.txt_dDateTO.IsAcceptNullOnLeave = false;
            this.txt_dDateTO.IsNull = false;
            this.txt_dDateTO.Location = new System.Drawing.Point(6, 22);
            this.txt_dDateTO.Name = "txt_dDateTO";
            this.txt_dDateTO.Size = new System.Drawing.Size(92, 27);
            this.txt_dDateTO.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(98, 23);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(17, 23);
            this.label2.TabIndex = 63;
            this.label2.Tag = "XC";
            this.label2.Text = "تا";
            // 
            // txt_dDateFrom
            // 
            this.txt_dDateFrom.IsAcceptNullOnLeave = false;
            this.txt_dDateFrom.IsNull = false;
            this.txt_dDateFrom.Location = new System.Drawing.Point(121, 21);
            this.txt_dDateFrom.Name = "txt_dDateFrom";
            this.txt_dDateFrom.Size = new System.Drawing.Size(92, 27);
            this.txt_dDateFrom.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(213, 22);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(17, 23);
            this.label1.TabIndex = 62;
            this.label1.Tag = "XC";
            this.label1.Text = "از";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 39);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(197, 23);
            this.label3.TabIndex = 63;
            this.label3.Tag = "XC";
            this.label3.Text = "شناسنامه های دارای تولید در بازه تاریخ";
            // 
            // tbpCosts
            // 
            this.tbpCosts.BackColor = System.Drawing.Color.Transparent;
            this.tbpCosts.Controls.Add(this.Grid_Cost);
            this.tbpCosts.Location = new System.Drawing.Point(4, 34);
            this.tbpCosts.Name = "tbpCosts";
            this.tbpCosts.Size = new System.Drawing.Size(770, 215);
            this.tbpCosts.TabIndex = 2;
            this.tbpCosts.Text = "هزینه ها";
            // 
            // Grid_Cost
            // 
            this.Grid_Cost.AllowUserToAddRows = false;
            this.Grid_Cost.AllowUserToDeleteRows = false;
            this.Grid_Cost.AlternatingRowStyle = null;
            this.Grid_Cost.BackColor = System.Drawing.Color.White;
            this.Grid_Cost.BBigData = false;
            this.Grid_Cost.bEnableComboSearch = true;
            this.Grid_Cost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid_Cost.bShowExcellButton = false;
            this.Grid_Cost.bShowPrintButton = false;
            this.Grid_Cost.bShowSearchPanel = false;
            this.Grid_Cost.bShowSumPanel = false;
            this.Grid_Cost.CellDoubleClickWithEnter = false;
            this.Grid_Cost.ColumnHeadersRowStyle = null;
            this.Grid_Cost.CurrentCell = null;
            this.Grid_Cost.DataMember = null;
            this.Grid_Cost.dcCode = 0;
            this.Grid_Cost.dcidReport = -1;
            this.Grid_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Cost.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Cost.Location = new System.Drawing.Point(0, 0);
            this.Grid_Cost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid_Cost.MultiSelect = true;
            this.Grid_Cost.Name = "Grid_Cost";
            this.Grid_Cost.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Cost.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Cost.SearchAfterCellDoubleClick = false;
            this.Grid_Cost.Size = new System.Drawing.Size(770, 215);
            this.Grid_Cost.TabIndex = 18;
            this.Grid_Cost.vcIndexColumnGrid = "dcid";
            this.Grid_Cost.vcSearchFilterGrid = "";
            this.Grid_Cost.vcSearchText = "";
            // 
            // tbpProduction
            // 
            this.tbpProduction.Controls.Add(this.Grid_Product);
            this.tbpProduction.Location = new System.Drawing.Point(4, 34);
            this.tbpProduction.Name = "tbpProduction";
            this.tbpProduction.Size = new System.Drawing.Size(770, 215);
            this.tbpProduction.TabIndex = 3;
            this.tbpProduction.Text = "محصولات";
            this.tbpProduction.UseVisualStyleBackColor = true;
            // 
            // Grid_Product
            // 
            this.Grid_Product.AllowUserToAddRows = false;
            this.Grid_Product.AllowUserToDeleteRows = false;
            this.Grid_Product.AlternatingRowStyle = null;
            this.Grid_Product.BackColor = System.Drawing.Color.White;
            this.Grid_Product.BBigData = false;
            this.Grid_Product.bEnableComboSearch = true;
            this.Grid_Product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid_Product.bShowExcellButton = false;
            this.Grid_Product.bShowPrintButton = false;
            this.Grid_Product.bShowSearchPanel = false;
            this.Grid_Product.bShowSumPanel = false;
            this.Grid_Product.CellDoubleClickWithEnter = false;
            this.Grid_Product.ColumnHeadersRowStyle = null;
            this.Grid_Product.CurrentCell = null;
            this.Grid_Product.DataMember = null;
            this.Grid_Product.dcCode = 0;
            this.Grid_Product.dcidReport = -1;
            this.Grid_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Product.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Product.Location = new System.Drawing.Point(0, 0);
            this.Grid_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid_Product.MultiSelect = true;
            this.Grid_Product.Name = "Grid_Product";
            this.Grid_Product.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Product.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid_Product.SearchAfterCellDoubleClick = false;
            this.Grid_Product.Size = new System.Drawing.Size(770, 215);
            this.Grid_Product.TabIndex = 18;
            this.Grid_Product.vcIndexColumnGrid = "dcid";
            this.Grid_Product.vcSearchFilterGrid = "";
            this.Grid_Product.vcSearchText = "";
            // 
            // tbRawMaterial
            // 
            this.tbRawMaterial.Controls.Add(this.Grid_Raw);
            this.tbRawMaterial.Location = new System.Drawing.Point(4, 34);
            this.tbRawMaterial.Name = "tbRawMaterial";
            this.tbRawMaterial.Size = new System.Drawing.Size(770, 215);
            this.tbRawMaterial.TabIndex = 0;
            this.tbRawMaterial.Text = "مواد اولیه";
            this.tbRawMaterial.UseVisualStyleBackColor = true;
            // 
            // Grid_Raw
            // 
            this.Grid_Raw.AllowUserToAddRows = false;
            this.Grid_Raw.AllowUserToDeleteRows = false;
            this.Grid_Raw.AlternatingRowStyle = null;
            this.Grid_Raw.BackColor = System.Drawing.Color.White;
            this.Grid_Raw.BBigData = false;
            this.Grid_Raw.bEnableComboSearch = true;
            this.Grid_Raw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid_Raw.bShowExcellButton = false;
            this.Grid_Raw.bShowPrintButton = false;
            this.Grid_Raw.bShowSearchPanel = false;
            this.Grid_Raw.bShowSumPanel = false;
            this.Grid_Raw.CellDoubleClickWithEnter = false;
            this.Grid_Raw.ColumnHeadersRowStyle = null;
            this.Grid_Raw.CurrentCell = null;
            this.Grid_Raw.DataMember = null;
            this.Grid_Raw.dcCode = 0;
            this.Grid_Raw.dcidReport = -1;
            this.Grid_Raw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Raw.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Raw.Location = new System.Drawing.Point(0, 0);
            this.Grid_Raw.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_Raw.MultiSelect = true;
            this.Grid_Raw.Name = "Grid_Raw";
            this.Grid_Raw.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Raw.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_Raw.SearchAfterCellDoubleClick = false;
            this.Grid_Raw.Size = new System.Drawing.Size(770, 215);
            this.Grid_Raw.TabIndex = 18;
            this.Grid_Raw.vcIndexColumnGrid = "dcid";
            this.Grid_Raw.vcSearchFilterGrid = "";
            this.Grid_Raw.vcSearchText = "";
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.tbpProduction);
            this.TabControl.Controls.Add(this.tbRawMaterial);
            this.TabControl.Controls.Add(this.tbpCosts);
            this.TabControl.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabControl.ItemSize = new System.Drawing.Size(66, 30);
            this.TabControl.Location = new System.Drawing.Point(3, 159);
            this.TabControl.Name = "TabControl";
            this.TabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabControl.RightToLeftLayout = true;
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(778, 253);
            this.TabControl.TabIndex = 15;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_dDateTO);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_dDateFrom);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(548, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(233, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاریخ";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnSearch.Location = new System.Drawing.Point(554, 99);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnSearch.Size = new System.Drawing.Size(83, 34);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // Grid_StkProduct
            // 
            this.Grid_StkProduct.AllowUserToAddRows = false;
            this.Grid_StkProduct.AllowUserToDeleteRows = false;
            this.Grid_StkProduct.AlternatingRowStyle = null;
            this.Grid_StkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_StkProduct.BackColor = System.Drawing.Color.White;
            this.Grid_StkProduct.BBigData = false;
            this.Grid_StkProduct.bEnableComboSearch = true;
            this.Grid_StkProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid_StkProduct.bShowExcellButton = false;
            this.Grid_StkProduct.bShowPrintButton = true;
            this.Grid_StkProduct.bShowSearchPanel = true;
            this.Grid_StkProduct.bShowSumPanel = false;
            this.Grid_StkProduct.CellDoubleClickWithEnter = false;
            this.Grid_StkProduct.ColumnHeadersRowStyle = null;
            this.Grid_StkProduct.ContextMenuStrip = this.contextMenuStrip1;
            this.Grid_StkProduct.CurrentCell = null;
            this.Grid_StkProduct.DataMember = null;
            this.Grid_StkProduct.dcCode = 0;
            this.Grid_StkProduct.dcidReport = -1;
            this.Grid_StkProduct.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_StkProduct.Location = new System.Drawing.Point(5, 33);
            this.Grid_StkProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid_StkProduct.MultiSelect = true;
            this.Grid_StkProduct.Name = "Grid_StkProduct";
            this.Grid_StkProduct.ReadOnly = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_StkProduct.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid_StkProduct.SearchAfterCellDoubleClick = false;
            this.Grid_StkProduct.Size = new System.Drawing.Size(537, 156);
            this.Grid_StkProduct.TabIndex = 19;
            this.Grid_StkProduct.vcIndexColumnGrid = "dcid";
            this.Grid_StkProduct.vcSearchFilterGrid = "";
            this.Grid_StkProduct.vcSearchText = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.تیکزدنمواردانتخابیToolStripMenuItem,
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(226, 92);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // تیکزدنمواردانتخابیToolStripMenuItem
            // 
            this.تیکزدنمواردانتخابیToolStripMenuItem.Name = "تیکزدنمواردانتخابیToolStripMenuItem";
            this.تیکزدنمواردانتخابیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.تیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.تیکزدنمواردانتخابیToolStripMenuItem.Text = "تیک زدن موارد انتخابی";
            this.تیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.تیکزدنمواردانتخابیToolStripMenuItem_Click);
            // 
            // عدمتیکزدنمواردانتخابیToolStripMenuItem
            // 
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem.Name = "عدمتیکزدنمواردانتخابیToolStripMenuItem";
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem.Text = "حذف تیک موارد انتخابی";
            this.عدمتیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.حذفتیکمواردانتخابیToolStripMenuItem_Click);
            // 
            // buttton_SmallA1
            // 
            this.buttton_SmallA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA1.BackgroundImage")));
            this.buttton_SmallA1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Edit;
            this.buttton_SmallA1.Location = new System.Drawing.Point(30, 0);
            this.buttton_SmallA1.Name = "buttton_SmallA1";
            this.buttton_SmallA1.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA1.TabIndex = 45;
            this.buttton_SmallA1.TabStop = false;
            this.buttton_SmallA1.Visible = false;
            // 
            // buttton_SmallA2
            // 
            this.buttton_SmallA2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA2.BackgroundImage")));
            this.buttton_SmallA2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.buttton_SmallA2.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA2.Name = "buttton_SmallA2";
            this.buttton_SmallA2.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA2.TabIndex = 45;
            this.buttton_SmallA2.TabStop = false;
            this.buttton_SmallA2.Visible = false;
            // 
            // buttton_SmallA3
            // 
            this.buttton_SmallA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA3.BackgroundImage")));
            this.buttton_SmallA3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Refresh;
            this.buttton_SmallA3.Location = new System.Drawing.Point(278, 0);
            this.buttton_SmallA3.Name = "buttton_SmallA3";
            this.buttton_SmallA3.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA3.TabIndex = 42;
            this.buttton_SmallA3.TabStop = false;
            // 
            // buttton_SmallA4
            // 
            this.buttton_SmallA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA4.BackgroundImage")));
            this.buttton_SmallA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA4.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.buttton_SmallA4.Location = new System.Drawing.Point(248, 1);
            this.buttton_SmallA4.Name = "buttton_SmallA4";
            this.buttton_SmallA4.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA4.TabIndex = 42;
            this.buttton_SmallA4.TabStop = false;
            this.buttton_SmallA4.Visible = false;
            // 
            // buttton_SmallA5
            // 
            this.buttton_SmallA5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA5.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA5.BackgroundImage")));
            this.buttton_SmallA5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA5.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Save;
            this.buttton_SmallA5.Location = new System.Drawing.Point(308, 0);
            this.buttton_SmallA5.Name = "buttton_SmallA5";
            this.buttton_SmallA5.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA5.TabIndex = 41;
            this.buttton_SmallA5.TabStop = false;
            // 
            // buttton_SmallA6
            // 
            this.buttton_SmallA6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA6.BackgroundImage")));
            this.buttton_SmallA6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA6.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Edit;
            this.buttton_SmallA6.Location = new System.Drawing.Point(30, 0);
            this.buttton_SmallA6.Name = "buttton_SmallA6";
            this.buttton_SmallA6.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA6.TabIndex = 45;
            this.buttton_SmallA6.TabStop = false;
            this.buttton_SmallA6.Visible = false;
            // 
            // buttton_SmallA7
            // 
            this.buttton_SmallA7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA7.BackgroundImage")));
            this.buttton_SmallA7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA7.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.buttton_SmallA7.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA7.Name = "buttton_SmallA7";
            this.buttton_SmallA7.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA7.TabIndex = 45;
            this.buttton_SmallA7.TabStop = false;
            this.buttton_SmallA7.Visible = false;
            // 
            // buttton_SmallA8
            // 
            this.buttton_SmallA8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA8.BackgroundImage")));
            this.buttton_SmallA8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA8.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Refresh;
            this.buttton_SmallA8.Location = new System.Drawing.Point(278, 0);
            this.buttton_SmallA8.Name = "buttton_SmallA8";
            this.buttton_SmallA8.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA8.TabIndex = 42;
            this.buttton_SmallA8.TabStop = false;
            // 
            // buttton_SmallA9
            // 
            this.buttton_SmallA9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA9.BackgroundImage")));
            this.buttton_SmallA9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA9.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.buttton_SmallA9.Location = new System.Drawing.Point(248, 1);
            this.buttton_SmallA9.Name = "buttton_SmallA9";
            this.buttton_SmallA9.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA9.TabIndex = 42;
            this.buttton_SmallA9.TabStop = false;
            // 
            // buttton_SmallA10
            // 
            this.buttton_SmallA10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA10.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA10.BackgroundImage")));
            this.buttton_SmallA10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA10.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Save;
            this.buttton_SmallA10.Location = new System.Drawing.Point(308, 0);
            this.buttton_SmallA10.Name = "buttton_SmallA10";
            this.buttton_SmallA10.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA10.TabIndex = 41;
            this.buttton_SmallA10.TabStop = false;
            // 
            // RdoIsCombination
            // 
            this.RdoIsCombination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RdoIsCombination.AutoSize = true;
            this.RdoIsCombination.Checked = true;
            this.RdoIsCombination.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RdoIsCombination.Location = new System.Drawing.Point(702, 99);
            this.RdoIsCombination.Name = "RdoIsCombination";
            this.RdoIsCombination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RdoIsCombination.Size = new System.Drawing.Size(59, 27);
            this.RdoIsCombination.TabIndex = 64;
            this.RdoIsCombination.TabStop = true;
            this.RdoIsCombination.Text = "ترکیب";
            this.RdoIsCombination.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton1.Location = new System.Drawing.Point(707, 132);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(54, 27);
            this.radioButton1.TabIndex = 64;
            this.radioButton1.Text = "تجزیه";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // frm_ReportCostOfGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.RdoIsCombination);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Grid_StkProduct);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.panelEx1);
            this.Name = "frm_ReportCostOfGoods";
            this.Text = "";
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.Controls.SetChildIndex(this.Grid_StkProduct, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.RdoIsCombination, 0);
            this.Controls.SetChildIndex(this.radioButton1, 0);
            this.panelEx1.ResumeLayout(false);
            this.tbpCosts.ResumeLayout(false);
            this.tbpProduction.ResumeLayout(false);
            this.tbRawMaterial.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BraroRio.Controls.ButtonA buttonA2;
        private BraroRio.Controls.ButtonA btnExit;
        private ZARA.Controls.DatePicker txt_dDateTO;
        private System.Windows.Forms.Label label2;
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private System.Windows.Forms.Label label1;
        private BraroRio.Controls.ButtonA btnSearch;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_Product;
        private BraroRio.Controls.ButtonA btnUsage;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_StkProduct;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbpCosts;
        private System.Windows.Forms.TabPage tbpProduction;
        private System.Windows.Forms.TabPage tbRawMaterial;
        private System.Windows.Forms.TabControl TabControl;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_Raw;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA1;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA2;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA3;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA4;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA5;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_Cost;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA6;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA7;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA8;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA9;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکزدنمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمتیکزدنمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.RadioButton RdoIsCombination;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
