namespace EvlaTra.Forms
{
    partial class FrmFormula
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFormula));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridRawMaterial = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttton_SmallA9 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btnDeleteRawMaterial = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA4 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA5 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA6 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA7 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA8 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.chkbEnable = new System.Windows.Forms.CheckBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAddCost = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.btnDeleteCost = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.GridCost = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttton_SmallA11 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA12 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA13 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA14 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RdoBIsDeCombination = new System.Windows.Forms.RadioButton();
            this.RdoBIsCombination = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnAddProduct = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.btnDeleteProduct = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.Grid_Product = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttton_SmallA16 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA17 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA18 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA19 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA20 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRawMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA14)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "فرمول تولید";
            // 
            // GridRawMaterial
            // 
            this.GridRawMaterial.AllowUserToAddRows = false;
            this.GridRawMaterial.AllowUserToDeleteRows = false;
            this.GridRawMaterial.AlternatingRowStyle = null;
            this.GridRawMaterial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridRawMaterial.AutoScroll = true;
            this.GridRawMaterial.BackColor = System.Drawing.Color.White;
            this.GridRawMaterial.BBigData = false;
            this.GridRawMaterial.bEnableComboSearch = true;
            this.GridRawMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridRawMaterial.bShowExcellButton = false;
            this.GridRawMaterial.bShowPrintButton = false;
            this.GridRawMaterial.bShowSearchPanel = false;
            this.GridRawMaterial.bShowSumPanel = false;
            this.GridRawMaterial.CellDoubleClickWithEnter = false;
            this.GridRawMaterial.ColumnHeadersRowStyle = null;
            this.GridRawMaterial.CurrentCell = null;
            this.GridRawMaterial.DataMember = null;
            this.GridRawMaterial.dcCode = 0;
            this.GridRawMaterial.dcidReport = -1;
            this.GridRawMaterial.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridRawMaterial.Location = new System.Drawing.Point(3, 21);
            this.GridRawMaterial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridRawMaterial.MultiSelect = true;
            this.GridRawMaterial.Name = "GridRawMaterial";
            this.GridRawMaterial.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridRawMaterial.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridRawMaterial.SearchAfterCellDoubleClick = false;
            this.GridRawMaterial.Size = new System.Drawing.Size(329, 201);
            this.GridRawMaterial.TabIndex = 0;
            this.GridRawMaterial.vcIndexColumnGrid = "dcid";
            this.GridRawMaterial.vcSearchFilterGrid = "";
            this.GridRawMaterial.vcSearchText = "";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Silver;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnDeleteRawMaterial);
            this.groupBox1.Controls.Add(this.buttton_SmallA9);
            this.groupBox1.Controls.Add(this.GridRawMaterial);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(378, 227);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مواد اولیه";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(334, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 23);
            this.label7.TabIndex = 10;
            this.label7.Text = "افزودن";
            // 
            // buttton_SmallA9
            // 
            this.buttton_SmallA9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA9.BackgroundImage")));
            this.buttton_SmallA9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA9.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.buttton_SmallA9.Location = new System.Drawing.Point(338, 23);
            this.buttton_SmallA9.Name = "buttton_SmallA9";
            this.buttton_SmallA9.Size = new System.Drawing.Size(34, 34);
            this.buttton_SmallA9.TabIndex = 46;
            this.buttton_SmallA9.TabStop = false;
            this.toolTip1.SetToolTip(this.buttton_SmallA9, "افزودن یک ماده اولیه به فرمول");
            this.buttton_SmallA9.Click += new System.EventHandler(this.BtnAddRawMaterial_Click);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(338, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 23);
            this.label8.TabIndex = 10;
            this.label8.Text = "حذف";
            // 
            // btnDeleteRawMaterial
            // 
            this.btnDeleteRawMaterial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteRawMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRawMaterial.BackgroundImage")));
            this.btnDeleteRawMaterial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRawMaterial.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.btnDeleteRawMaterial.Location = new System.Drawing.Point(338, 86);
            this.btnDeleteRawMaterial.Name = "btnDeleteRawMaterial";
            this.btnDeleteRawMaterial.Size = new System.Drawing.Size(34, 34);
            this.btnDeleteRawMaterial.TabIndex = 46;
            this.btnDeleteRawMaterial.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDeleteRawMaterial, "حذف ماده اولیه انتخاب شده از فرمول");
            this.btnDeleteRawMaterial.Click += new System.EventHandler(this.BtnDeleteRawMaterial_Click);
            // 
            // buttton_SmallA1
            // 
            this.buttton_SmallA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA1.BackgroundImage")));
            this.buttton_SmallA1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA1.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA1.Name = "buttton_SmallA1";
            this.buttton_SmallA1.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA1.TabIndex = 45;
            this.buttton_SmallA1.TabStop = false;
            this.buttton_SmallA1.Visible = false;
            // 
            // buttton_SmallA2
            // 
            this.buttton_SmallA2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA2.BackgroundImage")));
            this.buttton_SmallA2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.buttton_SmallA2.Location = new System.Drawing.Point(158, 0);
            this.buttton_SmallA2.Name = "buttton_SmallA2";
            this.buttton_SmallA2.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA2.TabIndex = 42;
            this.buttton_SmallA2.TabStop = false;
            // 
            // buttton_SmallA3
            // 
            this.buttton_SmallA3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA3.BackgroundImage")));
            this.buttton_SmallA3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Print;
            this.buttton_SmallA3.Location = new System.Drawing.Point(122, 1);
            this.buttton_SmallA3.Name = "buttton_SmallA3";
            this.buttton_SmallA3.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA3.TabIndex = 42;
            this.buttton_SmallA3.TabStop = false;
            this.buttton_SmallA3.Visible = false;
            // 
            // buttton_SmallA4
            // 
            this.buttton_SmallA4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA4.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA4.BackgroundImage")));
            this.buttton_SmallA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA4.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Excel;
            this.buttton_SmallA4.Location = new System.Drawing.Point(194, 0);
            this.buttton_SmallA4.Name = "buttton_SmallA4";
            this.buttton_SmallA4.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA4.TabIndex = 41;
            this.buttton_SmallA4.TabStop = false;
            // 
            // buttton_SmallA5
            // 
            this.buttton_SmallA5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA5.BackgroundImage")));
            this.buttton_SmallA5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA5.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA5.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA5.Name = "buttton_SmallA5";
            this.buttton_SmallA5.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA5.TabIndex = 45;
            this.buttton_SmallA5.TabStop = false;
            this.buttton_SmallA5.Visible = false;
            // 
            // buttton_SmallA6
            // 
            this.buttton_SmallA6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA6.BackgroundImage")));
            this.buttton_SmallA6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA6.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.buttton_SmallA6.Location = new System.Drawing.Point(161, 0);
            this.buttton_SmallA6.Name = "buttton_SmallA6";
            this.buttton_SmallA6.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA6.TabIndex = 42;
            this.buttton_SmallA6.TabStop = false;
            // 
            // buttton_SmallA7
            // 
            this.buttton_SmallA7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA7.BackgroundImage")));
            this.buttton_SmallA7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA7.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Print;
            this.buttton_SmallA7.Location = new System.Drawing.Point(125, 1);
            this.buttton_SmallA7.Name = "buttton_SmallA7";
            this.buttton_SmallA7.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA7.TabIndex = 42;
            this.buttton_SmallA7.TabStop = false;
            // 
            // buttton_SmallA8
            // 
            this.buttton_SmallA8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA8.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA8.BackgroundImage")));
            this.buttton_SmallA8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA8.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Excel;
            this.buttton_SmallA8.Location = new System.Drawing.Point(197, 0);
            this.buttton_SmallA8.Name = "buttton_SmallA8";
            this.buttton_SmallA8.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA8.TabIndex = 41;
            this.buttton_SmallA8.TabStop = false;
            // 
            // chkbEnable
            // 
            this.chkbEnable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkbEnable.AutoSize = true;
            this.chkbEnable.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkbEnable.Location = new System.Drawing.Point(235, 26);
            this.chkbEnable.Name = "chkbEnable";
            this.chkbEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEnable.Size = new System.Drawing.Size(50, 27);
            this.chkbEnable.TabIndex = 4;
            this.chkbEnable.Text = "فعال";
            this.chkbEnable.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtName.Location = new System.Drawing.Point(430, 24);
            this.txtName.MaxLength = 150;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(303, 30);
            this.txtName.TabIndex = 1;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCode.Location = new System.Drawing.Point(291, 24);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.Size = new System.Drawing.Size(104, 30);
            this.txtCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(401, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 23);
            this.label2.TabIndex = 10;
            this.label2.Text = "کد";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Silver;
            this.groupBox2.Controls.Add(this.btnDeleteCost);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btnAddCost);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.GridCost);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(779, 162);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "هزینه";
            // 
            // btnAddCost
            // 
            this.btnAddCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddCost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCost.BackgroundImage")));
            this.btnAddCost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCost.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.btnAddCost.Location = new System.Drawing.Point(739, 29);
            this.btnAddCost.Name = "btnAddCost";
            this.btnAddCost.Size = new System.Drawing.Size(34, 34);
            this.btnAddCost.TabIndex = 46;
            this.btnAddCost.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddCost, "افزودن یک هزینه به فرمول تولید");
            this.btnAddCost.Click += new System.EventHandler(this.BtnAddCost_Click);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(735, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 23);
            this.label11.TabIndex = 10;
            this.label11.Text = "افزودن";
            // 
            // btnDeleteCost
            // 
            this.btnDeleteCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteCost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteCost.BackgroundImage")));
            this.btnDeleteCost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteCost.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.btnDeleteCost.Location = new System.Drawing.Point(739, 97);
            this.btnDeleteCost.Name = "btnDeleteCost";
            this.btnDeleteCost.Size = new System.Drawing.Size(34, 34);
            this.btnDeleteCost.TabIndex = 46;
            this.btnDeleteCost.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDeleteCost, "حذف هزینه انتخاب شده از فرمول تولید");
            this.btnDeleteCost.Click += new System.EventHandler(this.BtnDeleteCost_Click);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(739, 134);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 23);
            this.label12.TabIndex = 10;
            this.label12.Text = "حذف";
            // 
            // GridCost
            // 
            this.GridCost.AllowUserToAddRows = false;
            this.GridCost.AllowUserToDeleteRows = false;
            this.GridCost.AlternatingRowStyle = null;
            this.GridCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridCost.BackColor = System.Drawing.Color.White;
            this.GridCost.BBigData = false;
            this.GridCost.bEnableComboSearch = true;
            this.GridCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridCost.bShowExcellButton = false;
            this.GridCost.bShowPrintButton = false;
            this.GridCost.bShowSearchPanel = false;
            this.GridCost.bShowSumPanel = false;
            this.GridCost.CellDoubleClickWithEnter = false;
            this.GridCost.ColumnHeadersRowStyle = null;
            this.GridCost.CurrentCell = null;
            this.GridCost.DataMember = null;
            this.GridCost.dcCode = 0;
            this.GridCost.dcidReport = -1;
            this.GridCost.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridCost.Location = new System.Drawing.Point(3, 15);
            this.GridCost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridCost.MultiSelect = true;
            this.GridCost.Name = "GridCost";
            this.GridCost.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridCost.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridCost.SearchAfterCellDoubleClick = false;
            this.GridCost.Size = new System.Drawing.Size(727, 145);
            this.GridCost.TabIndex = 0;
            this.GridCost.vcIndexColumnGrid = "dcid";
            this.GridCost.vcSearchFilterGrid = "";
            this.GridCost.vcSearchText = "";
            // 
            // buttton_SmallA11
            // 
            this.buttton_SmallA11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA11.BackgroundImage")));
            this.buttton_SmallA11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA11.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA11.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA11.Name = "buttton_SmallA11";
            this.buttton_SmallA11.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA11.TabIndex = 45;
            this.buttton_SmallA11.TabStop = false;
            this.buttton_SmallA11.Visible = false;
            // 
            // buttton_SmallA12
            // 
            this.buttton_SmallA12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA12.BackgroundImage")));
            this.buttton_SmallA12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA12.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.buttton_SmallA12.Location = new System.Drawing.Point(145, 0);
            this.buttton_SmallA12.Name = "buttton_SmallA12";
            this.buttton_SmallA12.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA12.TabIndex = 42;
            this.buttton_SmallA12.TabStop = false;
            // 
            // buttton_SmallA13
            // 
            this.buttton_SmallA13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA13.BackgroundImage")));
            this.buttton_SmallA13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA13.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Print;
            this.buttton_SmallA13.Location = new System.Drawing.Point(109, 1);
            this.buttton_SmallA13.Name = "buttton_SmallA13";
            this.buttton_SmallA13.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA13.TabIndex = 42;
            this.buttton_SmallA13.TabStop = false;
            // 
            // buttton_SmallA14
            // 
            this.buttton_SmallA14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA14.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA14.BackgroundImage")));
            this.buttton_SmallA14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA14.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Excel;
            this.buttton_SmallA14.Location = new System.Drawing.Point(181, 0);
            this.buttton_SmallA14.Name = "buttton_SmallA14";
            this.buttton_SmallA14.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA14.TabIndex = 41;
            this.buttton_SmallA14.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(83, 34);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(382, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(83, 34);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.btnDelete.Location = new System.Drawing.Point(293, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftDel);
            this.btnDelete.Size = new System.Drawing.Size(83, 34);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btnPrint.Location = new System.Drawing.Point(204, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Size = new System.Drawing.Size(83, 34);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(739, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 23);
            this.label6.TabIndex = 10;
            this.label6.Text = "نام";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(317, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(468, 47);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.RdoBIsDeCombination);
            this.groupBox5.Controls.Add(this.RdoBIsCombination);
            this.groupBox5.Controls.Add(this.txtName);
            this.groupBox5.Controls.Add(this.txtCode);
            this.groupBox5.Controls.Add(this.chkbEnable);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox5.Location = new System.Drawing.Point(2, 33);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(779, 66);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "مشخصات فرمول";
            // 
            // RdoBIsDeCombination
            // 
            this.RdoBIsDeCombination.AutoSize = true;
            this.RdoBIsDeCombination.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RdoBIsDeCombination.ForeColor = System.Drawing.Color.Black;
            this.RdoBIsDeCombination.Location = new System.Drawing.Point(6, 26);
            this.RdoBIsDeCombination.Name = "RdoBIsDeCombination";
            this.RdoBIsDeCombination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RdoBIsDeCombination.Size = new System.Drawing.Size(77, 27);
            this.RdoBIsDeCombination.TabIndex = 41;
            this.RdoBIsDeCombination.TabStop = true;
            this.RdoBIsDeCombination.Text = "تجزیه مواد";
            this.RdoBIsDeCombination.UseVisualStyleBackColor = true;
            this.RdoBIsDeCombination.CheckedChanged += new System.EventHandler(this.RdoBIsDeCombination_CheckedChanged);
            // 
            // RdoBIsCombination
            // 
            this.RdoBIsCombination.AutoSize = true;
            this.RdoBIsCombination.Checked = true;
            this.RdoBIsCombination.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RdoBIsCombination.ForeColor = System.Drawing.Color.Black;
            this.RdoBIsCombination.Location = new System.Drawing.Point(89, 26);
            this.RdoBIsCombination.Name = "RdoBIsCombination";
            this.RdoBIsCombination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RdoBIsCombination.Size = new System.Drawing.Size(82, 27);
            this.RdoBIsCombination.TabIndex = 41;
            this.RdoBIsCombination.TabStop = true;
            this.RdoBIsCombination.Text = "ترکیب مواد";
            this.RdoBIsCombination.UseVisualStyleBackColor = true;
            this.RdoBIsCombination.CheckedChanged += new System.EventHandler(this.RdoBIsCombination_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Silver;
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Grid_Product);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.btnAddProduct);
            this.groupBox6.Controls.Add(this.btnDeleteProduct);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox6.Size = new System.Drawing.Size(397, 227);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "محصولات";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(353, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 23);
            this.label13.TabIndex = 10;
            this.label13.Text = "افزودن";
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddProduct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddProduct.BackgroundImage")));
            this.btnAddProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddProduct.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.btnAddProduct.Location = new System.Drawing.Point(357, 23);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(34, 34);
            this.btnAddProduct.TabIndex = 46;
            this.btnAddProduct.TabStop = false;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(357, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 23);
            this.label14.TabIndex = 10;
            this.label14.Text = "حذف";
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteProduct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteProduct.BackgroundImage")));
            this.btnDeleteProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteProduct.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.btnDeleteProduct.Location = new System.Drawing.Point(357, 86);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(34, 34);
            this.btnDeleteProduct.TabIndex = 46;
            this.btnDeleteProduct.TabStop = false;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // Grid_Product
            // 
            this.Grid_Product.AllowUserToAddRows = false;
            this.Grid_Product.AllowUserToDeleteRows = false;
            this.Grid_Product.AlternatingRowStyle = null;
            this.Grid_Product.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Grid_Product.AutoScroll = true;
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
            this.Grid_Product.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Product.Location = new System.Drawing.Point(3, 20);
            this.Grid_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid_Product.MultiSelect = true;
            this.Grid_Product.Name = "Grid_Product";
            this.Grid_Product.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Product.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_Product.SearchAfterCellDoubleClick = false;
            this.Grid_Product.Size = new System.Drawing.Size(348, 202);
            this.Grid_Product.TabIndex = 0;
            this.Grid_Product.vcIndexColumnGrid = "dcid";
            this.Grid_Product.vcSearchFilterGrid = "";
            this.Grid_Product.vcSearchText = "";
            // 
            // buttton_SmallA16
            // 
            this.buttton_SmallA16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA16.BackgroundImage")));
            this.buttton_SmallA16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA16.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Edit;
            this.buttton_SmallA16.Location = new System.Drawing.Point(30, 0);
            this.buttton_SmallA16.Name = "buttton_SmallA16";
            this.buttton_SmallA16.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA16.TabIndex = 45;
            this.buttton_SmallA16.TabStop = false;
            this.buttton_SmallA16.Visible = false;
            // 
            // buttton_SmallA17
            // 
            this.buttton_SmallA17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA17.BackgroundImage")));
            this.buttton_SmallA17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA17.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA17.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA17.Name = "buttton_SmallA17";
            this.buttton_SmallA17.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA17.TabIndex = 45;
            this.buttton_SmallA17.TabStop = false;
            this.buttton_SmallA17.Visible = false;
            // 
            // buttton_SmallA18
            // 
            this.buttton_SmallA18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA18.BackgroundImage")));
            this.buttton_SmallA18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA18.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Save;
            this.buttton_SmallA18.Location = new System.Drawing.Point(165, 0);
            this.buttton_SmallA18.Name = "buttton_SmallA18";
            this.buttton_SmallA18.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA18.TabIndex = 42;
            this.buttton_SmallA18.TabStop = false;
            this.buttton_SmallA18.Visible = false;
            // 
            // buttton_SmallA19
            // 
            this.buttton_SmallA19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA19.BackgroundImage")));
            this.buttton_SmallA19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA19.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Print;
            this.buttton_SmallA19.Location = new System.Drawing.Point(135, 1);
            this.buttton_SmallA19.Name = "buttton_SmallA19";
            this.buttton_SmallA19.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA19.TabIndex = 42;
            this.buttton_SmallA19.TabStop = false;
            this.buttton_SmallA19.Visible = false;
            // 
            // buttton_SmallA20
            // 
            this.buttton_SmallA20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttton_SmallA20.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA20.BackgroundImage")));
            this.buttton_SmallA20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA20.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Excel;
            this.buttton_SmallA20.Location = new System.Drawing.Point(195, 0);
            this.buttton_SmallA20.Name = "buttton_SmallA20";
            this.buttton_SmallA20.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA20.TabIndex = 41;
            this.buttton_SmallA20.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(2, 105);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(779, 393);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 43;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer2.Size = new System.Drawing.Size(779, 227);
            this.splitContainer2.SplitterDistance = 397;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 504);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(784, 57);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 44;
            // 
            // FrmFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox5);
            this.Name = "FrmFormula";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRawMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA14)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA20)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BraroRio.SelvivikGrid.SelvivikDataGridView GridRawMaterial;
        private System.Windows.Forms.GroupBox groupBox1;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA1;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA2;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA3;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA4;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA5;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA6;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA7;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA8;
        private System.Windows.Forms.CheckBox chkbEnable;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private BraroRio.Controls.Buttton_SmallA btnDeleteCost;
        private BraroRio.Controls.Buttton_SmallA btnAddCost;
        private BraroRio.SelvivikGrid.SelvivikDataGridView GridCost;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA11;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA12;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA13;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA14;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnDelete;
        private BraroRio.Controls.ButtonA btnPrint;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BraroRio.Controls.Buttton_SmallA btnDeleteRawMaterial;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label13;
        private BraroRio.Controls.Buttton_SmallA btnAddProduct;
        private System.Windows.Forms.Label label14;
        private BraroRio.Controls.Buttton_SmallA btnDeleteProduct;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_Product;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA16;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA17;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA18;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA19;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA20;
        private System.Windows.Forms.RadioButton RdoBIsDeCombination;
        private System.Windows.Forms.RadioButton RdoBIsCombination;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
