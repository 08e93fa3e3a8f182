namespace SelvaTec.Frm
{
    partial class frm_Acc_Taraz_Az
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Taraz_Az));
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroupTaraz = new System.Windows.Forms.Panel();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnGroup = new System.Windows.Forms.Label();
            this.pnlSumAmalkard = new System.Windows.Forms.Panel();
            this.btnSum = new BraroRio.Controls.ButtonA(this.components);
            this.lbBtnSum = new System.Windows.Forms.Label();
            this.pnlGeneralTaraz = new System.Windows.Forms.Panel();
            this.btnGeneralbtn = new BraroRio.Controls.ButtonA(this.components);
            this.btnGeneral = new System.Windows.Forms.Label();
            this.pnlCertainTaraz = new System.Windows.Forms.Panel();
            this.btnCertainbtn = new BraroRio.Controls.ButtonA(this.components);
            this.btnCetain = new System.Windows.Forms.Label();
            this.pnlGeneralAmalkard = new System.Windows.Forms.Panel();
            this.btnGeneral_Amalkard = new BraroRio.Controls.ButtonA(this.components);
            this.lbBtnGeneralAmalKard = new System.Windows.Forms.Label();
            this.pblCertainAmalkard = new System.Windows.Forms.Panel();
            this.btnCertainAmaliat = new BraroRio.Controls.ButtonA(this.components);
            this.lbBtnCertainAmalkard = new System.Windows.Forms.Label();
            this.pnlTafsill = new System.Windows.Forms.Panel();
            this.btnTafsill = new BraroRio.Controls.ButtonA(this.components);
            this.lbTafsill = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl8ColumnMode = new System.Windows.Forms.Panel();
            this.btn_8ColumnMode = new BraroRio.Controls.ButtonA(this.components);
            this.lc8Col = new System.Windows.Forms.Label();
            this.pnl4ColumnMode = new System.Windows.Forms.Panel();
            this.btn_4ColumnMode = new BraroRio.Controls.ButtonA(this.components);
            this.lb4Col = new System.Windows.Forms.Label();
            this.pnl2ColumnMode = new System.Windows.Forms.Panel();
            this.btn_2ColumnMode = new BraroRio.Controls.ButtonA(this.components);
            this.lb2Col = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pblDoc = new System.Windows.Forms.Panel();
            this.btnNoteBook = new BraroRio.Controls.ButtonA(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.btnPreviousLevel = new BraroRio.Controls.ButtonA(this.components);
            this.btnNextLevel = new BraroRio.Controls.ButtonA(this.components);
            this.lbBedehKAr = new System.Windows.Forms.Label();
            this.lbBestanKar = new System.Windows.Forms.Label();
            this.lbMondeBed = new System.Windows.Forms.Label();
            this.lbMondeBes = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtMondeBes = new ZARA.Controls.TextBoxMoney();
            this.txtMondeBed = new ZARA.Controls.TextBoxMoney();
            this.txtBestankar = new ZARA.Controls.TextBoxMoney();
            this.txtBedehkar = new ZARA.Controls.TextBoxMoney();
            this.buttonA1 = new BraroRio.Controls.ButtonA(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlGroupTarazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlSumAmalkardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlGeneralTarazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCertainTarazToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlGeneralAmalkardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCertainAmalkardToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTafsillToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.سطحبعدیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سطحقبلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترگردشحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازدوستونیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تراز4ستونیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlGroupTaraz.SuspendLayout();
            this.pnlSumAmalkard.SuspendLayout();
            this.pnlGeneralTaraz.SuspendLayout();
            this.pnlCertainTaraz.SuspendLayout();
            this.pnlGeneralAmalkard.SuspendLayout();
            this.pblCertainAmalkard.SuspendLayout();
            this.pnlTafsill.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnl8ColumnMode.SuspendLayout();
            this.pnl4ColumnMode.SuspendLayout();
            this.pnl2ColumnMode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pblDoc.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(884, 30);
            this.lbFormText.Text = "تراز آزمایشی";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = true;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(3, 84);
            this.Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.Grid.Size = new System.Drawing.Size(879, 391);
            this.Grid.TabIndex = 6;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.pnlGroupTaraz);
            this.flowLayoutPanel1.Controls.Add(this.pnlSumAmalkard);
            this.flowLayoutPanel1.Controls.Add(this.pnlGeneralTaraz);
            this.flowLayoutPanel1.Controls.Add(this.pnlCertainTaraz);
            this.flowLayoutPanel1.Controls.Add(this.pnlGeneralAmalkard);
            this.flowLayoutPanel1.Controls.Add(this.pblCertainAmalkard);
            this.flowLayoutPanel1.Controls.Add(this.pnlTafsill);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(575, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(310, 48);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // pnlGroupTaraz
            // 
            this.pnlGroupTaraz.Controls.Add(this.btnSave);
            this.pnlGroupTaraz.Controls.Add(this.btnGroup);
            this.pnlGroupTaraz.Location = new System.Drawing.Point(239, 3);
            this.pnlGroupTaraz.Name = "pnlGroupTaraz";
            this.pnlGroupTaraz.Size = new System.Drawing.Size(68, 40);
            this.pnlGroupTaraz.TabIndex = 21;
            this.pnlGroupTaraz.VisibleChanged += new System.EventHandler(this.pnlGroupTaraz_VisibleChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(68, 34);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "گروه";
            this.toolTip1.SetToolTip(this.btnSave, "نمایش تراز در سطح گروه (F12)");
            this.btnSave.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGroup.Location = new System.Drawing.Point(0, 20);
            this.btnGroup.Margin = new System.Windows.Forms.Padding(1);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(68, 20);
            this.btnGroup.TabIndex = 25;
            this.btnGroup.Text = " ";
            // 
            // pnlSumAmalkard
            // 
            this.pnlSumAmalkard.Controls.Add(this.btnSum);
            this.pnlSumAmalkard.Controls.Add(this.lbBtnSum);
            this.pnlSumAmalkard.Location = new System.Drawing.Point(165, 3);
            this.pnlSumAmalkard.Name = "pnlSumAmalkard";
            this.pnlSumAmalkard.Size = new System.Drawing.Size(68, 40);
            this.pnlSumAmalkard.TabIndex = 24;
            this.pnlSumAmalkard.VisibleChanged += new System.EventHandler(this.pnlSumAmalkard_VisibleChanged);
            // 
            // btnSum
            // 
            this.btnSum.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSum.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSum.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSum.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSum.HoverImage")));
            this.btnSum.Image = ((System.Drawing.Image)(resources.GetObject("btnSum.Image")));
            this.btnSum.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnSum.Location = new System.Drawing.Point(0, 0);
            this.btnSum.Name = "btnSum";
            this.btnSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSum.Size = new System.Drawing.Size(68, 34);
            this.btnSum.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSum.TabIndex = 13;
            this.btnSum.Text = "سرجمع";
            this.toolTip1.SetToolTip(this.btnSum, "عملکرد تقصیل در سطح سرجمع (F12)");
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // lbBtnSum
            // 
            this.lbBtnSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBtnSum.Location = new System.Drawing.Point(0, 20);
            this.lbBtnSum.Margin = new System.Windows.Forms.Padding(1);
            this.lbBtnSum.Name = "lbBtnSum";
            this.lbBtnSum.Size = new System.Drawing.Size(68, 20);
            this.lbBtnSum.TabIndex = 25;
            this.lbBtnSum.Text = " ";
            // 
            // pnlGeneralTaraz
            // 
            this.pnlGeneralTaraz.Controls.Add(this.btnGeneralbtn);
            this.pnlGeneralTaraz.Controls.Add(this.btnGeneral);
            this.pnlGeneralTaraz.Location = new System.Drawing.Point(91, 3);
            this.pnlGeneralTaraz.Name = "pnlGeneralTaraz";
            this.pnlGeneralTaraz.Size = new System.Drawing.Size(68, 40);
            this.pnlGeneralTaraz.TabIndex = 22;
            this.pnlGeneralTaraz.VisibleChanged += new System.EventHandler(this.pnlGeneralTaraz_VisibleChanged);
            // 
            // btnGeneralbtn
            // 
            this.btnGeneralbtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGeneralbtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnGeneralbtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGeneralbtn.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGeneralbtn.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnGeneralbtn.HoverImage")));
            this.btnGeneralbtn.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneralbtn.Image")));
            this.btnGeneralbtn.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnGeneralbtn.Location = new System.Drawing.Point(0, 0);
            this.btnGeneralbtn.Name = "btnGeneralbtn";
            this.btnGeneralbtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnGeneralbtn.Size = new System.Drawing.Size(68, 34);
            this.btnGeneralbtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGeneralbtn.TabIndex = 14;
            this.btnGeneralbtn.Text = "کل";
            this.toolTip1.SetToolTip(this.btnGeneralbtn, "تراز در سطح کل (F11)");
            this.btnGeneralbtn.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnGeneral
            // 
            this.btnGeneral.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGeneral.Location = new System.Drawing.Point(0, 20);
            this.btnGeneral.Margin = new System.Windows.Forms.Padding(1);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(68, 20);
            this.btnGeneral.TabIndex = 25;
            this.btnGeneral.Text = " ";
            // 
            // pnlCertainTaraz
            // 
            this.pnlCertainTaraz.Controls.Add(this.btnCertainbtn);
            this.pnlCertainTaraz.Controls.Add(this.btnCetain);
            this.pnlCertainTaraz.Location = new System.Drawing.Point(17, 3);
            this.pnlCertainTaraz.Name = "pnlCertainTaraz";
            this.pnlCertainTaraz.Size = new System.Drawing.Size(68, 40);
            this.pnlCertainTaraz.TabIndex = 23;
            this.pnlCertainTaraz.VisibleChanged += new System.EventHandler(this.pnlCertainTaraz_VisibleChanged);
            // 
            // btnCertainbtn
            // 
            this.btnCertainbtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCertainbtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCertainbtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCertainbtn.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCertainbtn.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCertainbtn.HoverImage")));
            this.btnCertainbtn.Image = ((System.Drawing.Image)(resources.GetObject("btnCertainbtn.Image")));
            this.btnCertainbtn.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnCertainbtn.Location = new System.Drawing.Point(0, 0);
            this.btnCertainbtn.Name = "btnCertainbtn";
            this.btnCertainbtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCertainbtn.Size = new System.Drawing.Size(68, 34);
            this.btnCertainbtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCertainbtn.TabIndex = 15;
            this.btnCertainbtn.Text = "معین";
            this.toolTip1.SetToolTip(this.btnCertainbtn, "تراز در سطح معین (F10)");
            this.btnCertainbtn.Click += new System.EventHandler(this.btnCetain_Click);
            // 
            // btnCetain
            // 
            this.btnCetain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCetain.Location = new System.Drawing.Point(0, 20);
            this.btnCetain.Margin = new System.Windows.Forms.Padding(1);
            this.btnCetain.Name = "btnCetain";
            this.btnCetain.Size = new System.Drawing.Size(68, 20);
            this.btnCetain.TabIndex = 24;
            this.btnCetain.Text = " ";
            // 
            // pnlGeneralAmalkard
            // 
            this.pnlGeneralAmalkard.Controls.Add(this.btnGeneral_Amalkard);
            this.pnlGeneralAmalkard.Controls.Add(this.lbBtnGeneralAmalKard);
            this.pnlGeneralAmalkard.Location = new System.Drawing.Point(239, 49);
            this.pnlGeneralAmalkard.Name = "pnlGeneralAmalkard";
            this.pnlGeneralAmalkard.Size = new System.Drawing.Size(68, 40);
            this.pnlGeneralAmalkard.TabIndex = 25;
            this.pnlGeneralAmalkard.VisibleChanged += new System.EventHandler(this.pnlGeneralAmalkard_VisibleChanged);
            // 
            // btnGeneral_Amalkard
            // 
            this.btnGeneral_Amalkard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGeneral_Amalkard.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnGeneral_Amalkard.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGeneral_Amalkard.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGeneral_Amalkard.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnGeneral_Amalkard.HoverImage")));
            this.btnGeneral_Amalkard.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneral_Amalkard.Image")));
            this.btnGeneral_Amalkard.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnGeneral_Amalkard.Location = new System.Drawing.Point(0, 0);
            this.btnGeneral_Amalkard.Name = "btnGeneral_Amalkard";
            this.btnGeneral_Amalkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnGeneral_Amalkard.Size = new System.Drawing.Size(68, 34);
            this.btnGeneral_Amalkard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGeneral_Amalkard.TabIndex = 14;
            this.btnGeneral_Amalkard.Text = "کل";
            this.toolTip1.SetToolTip(this.btnGeneral_Amalkard, "عملکرد تفصیل در سطح کل (F11)");
            this.btnGeneral_Amalkard.Click += new System.EventHandler(this.btnGeneral_Amalkard_Click);
            // 
            // lbBtnGeneralAmalKard
            // 
            this.lbBtnGeneralAmalKard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBtnGeneralAmalKard.Location = new System.Drawing.Point(0, 20);
            this.lbBtnGeneralAmalKard.Margin = new System.Windows.Forms.Padding(1);
            this.lbBtnGeneralAmalKard.Name = "lbBtnGeneralAmalKard";
            this.lbBtnGeneralAmalKard.Size = new System.Drawing.Size(68, 20);
            this.lbBtnGeneralAmalKard.TabIndex = 25;
            this.lbBtnGeneralAmalKard.Text = " ";
            // 
            // pblCertainAmalkard
            // 
            this.pblCertainAmalkard.Controls.Add(this.btnCertainAmaliat);
            this.pblCertainAmalkard.Controls.Add(this.lbBtnCertainAmalkard);
            this.pblCertainAmalkard.Location = new System.Drawing.Point(165, 49);
            this.pblCertainAmalkard.Name = "pblCertainAmalkard";
            this.pblCertainAmalkard.Size = new System.Drawing.Size(68, 40);
            this.pblCertainAmalkard.TabIndex = 26;
            this.pblCertainAmalkard.VisibleChanged += new System.EventHandler(this.pblCertainAmalkard_VisibleChanged);
            // 
            // btnCertainAmaliat
            // 
            this.btnCertainAmaliat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCertainAmaliat.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCertainAmaliat.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCertainAmaliat.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCertainAmaliat.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCertainAmaliat.HoverImage")));
            this.btnCertainAmaliat.Image = ((System.Drawing.Image)(resources.GetObject("btnCertainAmaliat.Image")));
            this.btnCertainAmaliat.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnCertainAmaliat.Location = new System.Drawing.Point(0, 0);
            this.btnCertainAmaliat.Name = "btnCertainAmaliat";
            this.btnCertainAmaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCertainAmaliat.Size = new System.Drawing.Size(68, 34);
            this.btnCertainAmaliat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCertainAmaliat.TabIndex = 15;
            this.btnCertainAmaliat.Text = "معین";
            this.toolTip1.SetToolTip(this.btnCertainAmaliat, "عملکرد تفصیل در سطح معین (F10)");
            this.btnCertainAmaliat.Click += new System.EventHandler(this.btnCertainAmaliat_Click);
            // 
            // lbBtnCertainAmalkard
            // 
            this.lbBtnCertainAmalkard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbBtnCertainAmalkard.Location = new System.Drawing.Point(0, 20);
            this.lbBtnCertainAmalkard.Margin = new System.Windows.Forms.Padding(1);
            this.lbBtnCertainAmalkard.Name = "lbBtnCertainAmalkard";
            this.lbBtnCertainAmalkard.Size = new System.Drawing.Size(68, 20);
            this.lbBtnCertainAmalkard.TabIndex = 24;
            this.lbBtnCertainAmalkard.Text = " ";
            // 
            // pnlTafsill
            // 
            this.pnlTafsill.Controls.Add(this.btnTafsill);
            this.pnlTafsill.Controls.Add(this.lbTafsill);
            this.pnlTafsill.Location = new System.Drawing.Point(91, 49);
            this.pnlTafsill.Name = "pnlTafsill";
            this.pnlTafsill.Size = new System.Drawing.Size(68, 40);
            this.pnlTafsill.TabIndex = 28;
            this.pnlTafsill.VisibleChanged += new System.EventHandler(this.pnlTafsill_VisibleChanged);
            // 
            // btnTafsill
            // 
            this.btnTafsill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTafsill.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnTafsill.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTafsill.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTafsill.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnTafsill.HoverImage")));
            this.btnTafsill.Image = ((System.Drawing.Image)(resources.GetObject("btnTafsill.Image")));
            this.btnTafsill.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btnTafsill.Location = new System.Drawing.Point(0, 0);
            this.btnTafsill.Name = "btnTafsill";
            this.btnTafsill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTafsill.Size = new System.Drawing.Size(68, 34);
            this.btnTafsill.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTafsill.TabIndex = 13;
            this.btnTafsill.Text = "تفصیل";
            this.toolTip1.SetToolTip(this.btnTafsill, "تراز در سطح تفصیل (F9)");
            this.btnTafsill.Click += new System.EventHandler(this.btnTafsill_Click_1);
            // 
            // lbTafsill
            // 
            this.lbTafsill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbTafsill.Location = new System.Drawing.Point(0, 20);
            this.lbTafsill.Margin = new System.Windows.Forms.Padding(1);
            this.lbTafsill.Name = "lbTafsill";
            this.lbTafsill.Size = new System.Drawing.Size(68, 20);
            this.lbTafsill.TabIndex = 25;
            this.lbTafsill.Text = " ";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnl8ColumnMode);
            this.flowLayoutPanel2.Controls.Add(this.pnl4ColumnMode);
            this.flowLayoutPanel2.Controls.Add(this.pnl2ColumnMode);
            this.flowLayoutPanel2.Controls.Add(this.panel1);
            this.flowLayoutPanel2.Controls.Add(this.pblDoc);
            this.flowLayoutPanel2.Controls.Add(this.btnPreviousLevel);
            this.flowLayoutPanel2.Controls.Add(this.btnNextLevel);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 33);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(566, 48);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // pnl8ColumnMode
            // 
            this.pnl8ColumnMode.Controls.Add(this.btn_8ColumnMode);
            this.pnl8ColumnMode.Controls.Add(this.lc8Col);
            this.pnl8ColumnMode.Location = new System.Drawing.Point(3, 3);
            this.pnl8ColumnMode.Name = "pnl8ColumnMode";
            this.pnl8ColumnMode.Size = new System.Drawing.Size(71, 40);
            this.pnl8ColumnMode.TabIndex = 29;
            this.pnl8ColumnMode.Visible = false;
            // 
            // btn_8ColumnMode
            // 
            this.btn_8ColumnMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_8ColumnMode.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_8ColumnMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_8ColumnMode.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_8ColumnMode.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_8ColumnMode.HoverImage")));
            this.btn_8ColumnMode.Image = ((System.Drawing.Image)(resources.GetObject("btn_8ColumnMode.Image")));
            this.btn_8ColumnMode.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btn_8ColumnMode.Location = new System.Drawing.Point(0, 0);
            this.btn_8ColumnMode.Name = "btn_8ColumnMode";
            this.btn_8ColumnMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_8ColumnMode.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_8ColumnMode.Size = new System.Drawing.Size(71, 34);
            this.btn_8ColumnMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_8ColumnMode.TabIndex = 15;
            this.btn_8ColumnMode.Text = "8 ستونی";
            this.btn_8ColumnMode.Visible = false;
            this.btn_8ColumnMode.Click += new System.EventHandler(this.btn_8ColumnMode_Click);
            // 
            // lc8Col
            // 
            this.lc8Col.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lc8Col.Location = new System.Drawing.Point(0, 20);
            this.lc8Col.Margin = new System.Windows.Forms.Padding(1);
            this.lc8Col.Name = "lc8Col";
            this.lc8Col.Size = new System.Drawing.Size(71, 20);
            this.lc8Col.TabIndex = 24;
            this.lc8Col.Text = " ";
            // 
            // pnl4ColumnMode
            // 
            this.pnl4ColumnMode.Controls.Add(this.btn_4ColumnMode);
            this.pnl4ColumnMode.Controls.Add(this.lb4Col);
            this.pnl4ColumnMode.Location = new System.Drawing.Point(80, 3);
            this.pnl4ColumnMode.Name = "pnl4ColumnMode";
            this.pnl4ColumnMode.Size = new System.Drawing.Size(71, 40);
            this.pnl4ColumnMode.TabIndex = 28;
            // 
            // btn_4ColumnMode
            // 
            this.btn_4ColumnMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_4ColumnMode.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_4ColumnMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_4ColumnMode.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_4ColumnMode.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4ColumnMode.HoverImage")));
            this.btn_4ColumnMode.Image = ((System.Drawing.Image)(resources.GetObject("btn_4ColumnMode.Image")));
            this.btn_4ColumnMode.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btn_4ColumnMode.Location = new System.Drawing.Point(0, 0);
            this.btn_4ColumnMode.Name = "btn_4ColumnMode";
            this.btn_4ColumnMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_4ColumnMode.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_4ColumnMode.Size = new System.Drawing.Size(71, 34);
            this.btn_4ColumnMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_4ColumnMode.TabIndex = 14;
            this.btn_4ColumnMode.Text = "4 ستونی";
            this.toolTip1.SetToolTip(this.btn_4ColumnMode, "نمایش به صورت 4 ستونی (F3)");
            this.btn_4ColumnMode.Click += new System.EventHandler(this.btn_4ColumnMode_Click);
            // 
            // lb4Col
            // 
            this.lb4Col.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb4Col.Location = new System.Drawing.Point(0, 20);
            this.lb4Col.Margin = new System.Windows.Forms.Padding(1);
            this.lb4Col.Name = "lb4Col";
            this.lb4Col.Size = new System.Drawing.Size(71, 20);
            this.lb4Col.TabIndex = 25;
            this.lb4Col.Text = " ";
            // 
            // pnl2ColumnMode
            // 
            this.pnl2ColumnMode.Controls.Add(this.btn_2ColumnMode);
            this.pnl2ColumnMode.Controls.Add(this.lb2Col);
            this.pnl2ColumnMode.Location = new System.Drawing.Point(157, 3);
            this.pnl2ColumnMode.Name = "pnl2ColumnMode";
            this.pnl2ColumnMode.Size = new System.Drawing.Size(71, 40);
            this.pnl2ColumnMode.TabIndex = 27;
            // 
            // btn_2ColumnMode
            // 
            this.btn_2ColumnMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_2ColumnMode.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_2ColumnMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_2ColumnMode.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_2ColumnMode.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2ColumnMode.HoverImage")));
            this.btn_2ColumnMode.Image = ((System.Drawing.Image)(resources.GetObject("btn_2ColumnMode.Image")));
            this.btn_2ColumnMode.Kind = BraroRio.Controls.ButtonA.TypeButton.DevComponents_Item;
            this.btn_2ColumnMode.Location = new System.Drawing.Point(0, 0);
            this.btn_2ColumnMode.Name = "btn_2ColumnMode";
            this.btn_2ColumnMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_2ColumnMode.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_2ColumnMode.Size = new System.Drawing.Size(71, 34);
            this.btn_2ColumnMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_2ColumnMode.TabIndex = 13;
            this.btn_2ColumnMode.Text = "2 ستونی";
            this.toolTip1.SetToolTip(this.btn_2ColumnMode, "نمایش به صورت 2 ستونی (F2)");
            this.btn_2ColumnMode.Click += new System.EventHandler(this.btn_2ColumnMode_Click);
            // 
            // lb2Col
            // 
            this.lb2Col.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb2Col.Location = new System.Drawing.Point(0, 20);
            this.lb2Col.Margin = new System.Windows.Forms.Padding(1);
            this.lb2Col.Name = "lb2Col";
            this.lb2Col.Size = new System.Drawing.Size(71, 20);
            this.lb2Col.TabIndex = 25;
            this.lb2Col.Text = " ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(234, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 40);
            this.panel1.TabIndex = 30;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Size = new System.Drawing.Size(71, 34);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "چاپ";
            this.toolTip1.SetToolTip(this.btnPrint, "Ctrl+P");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 25;
            this.label1.Text = " ";
            // 
            // pblDoc
            // 
            this.pblDoc.Controls.Add(this.btnNoteBook);
            this.pblDoc.Controls.Add(this.label7);
            this.pblDoc.Location = new System.Drawing.Point(311, 3);
            this.pblDoc.Name = "pblDoc";
            this.pblDoc.Size = new System.Drawing.Size(71, 40);
            this.pblDoc.TabIndex = 28;
            // 
            // btnNoteBook
            // 
            this.btnNoteBook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNoteBook.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNoteBook.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNoteBook.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNoteBook.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNoteBook.HoverImage")));
            this.btnNoteBook.Image = ((System.Drawing.Image)(resources.GetObject("btnNoteBook.Image")));
            this.btnNoteBook.Kind = BraroRio.Controls.ButtonA.TypeButton.DeleteD;
            this.btnNoteBook.Location = new System.Drawing.Point(0, 0);
            this.btnNoteBook.Name = "btnNoteBook";
            this.btnNoteBook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNoteBook.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnNoteBook.Size = new System.Drawing.Size(71, 34);
            this.btnNoteBook.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNoteBook.TabIndex = 19;
            this.btnNoteBook.Text = "دفتر";
            this.toolTip1.SetToolTip(this.btnNoteBook, "نمایش گردش حساب (F6)");
            this.btnNoteBook.Click += new System.EventHandler(this.btnNoteBook_Click);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Location = new System.Drawing.Point(0, 20);
            this.label7.Margin = new System.Windows.Forms.Padding(1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 20);
            this.label7.TabIndex = 25;
            this.label7.Text = " ";
            // 
            // btnPreviousLevel
            // 
            this.btnPreviousLevel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreviousLevel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPreviousLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPreviousLevel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPreviousLevel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPreviousLevel.HoverImage")));
            this.btnPreviousLevel.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousLevel.Image")));
            this.btnPreviousLevel.Kind = BraroRio.Controls.ButtonA.TypeButton.NewFont_Months;
            this.btnPreviousLevel.Location = new System.Drawing.Point(388, 3);
            this.btnPreviousLevel.Name = "btnPreviousLevel";
            this.btnPreviousLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPreviousLevel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnPreviousLevel.Size = new System.Drawing.Size(80, 34);
            this.btnPreviousLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreviousLevel.TabIndex = 32;
            this.btnPreviousLevel.Text = "سطح قبلی";
            this.toolTip1.SetToolTip(this.btnPreviousLevel, "سطح قبلی (F7)");
            this.btnPreviousLevel.Click += new System.EventHandler(this.btnPreviousLevel_Click);
            // 
            // btnNextLevel
            // 
            this.btnNextLevel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextLevel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNextLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNextLevel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNextLevel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNextLevel.HoverImage")));
            this.btnNextLevel.Image = ((System.Drawing.Image)(resources.GetObject("btnNextLevel.Image")));
            this.btnNextLevel.Kind = BraroRio.Controls.ButtonA.TypeButton.NewFont_Months;
            this.btnNextLevel.Location = new System.Drawing.Point(474, 3);
            this.btnNextLevel.Name = "btnNextLevel";
            this.btnNextLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNextLevel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnNextLevel.Size = new System.Drawing.Size(80, 34);
            this.btnNextLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNextLevel.TabIndex = 31;
            this.btnNextLevel.Text = "سطح بعد";
            this.toolTip1.SetToolTip(this.btnNextLevel, "سطح بعدی (F8)");
            this.btnNextLevel.Click += new System.EventHandler(this.btnNextLevel_Click);
            // 
            // lbBedehKAr
            // 
            this.lbBedehKAr.AutoSize = true;
            this.lbBedehKAr.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbBedehKAr.Location = new System.Drawing.Point(741, 7);
            this.lbBedehKAr.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbBedehKAr.Name = "lbBedehKAr";
            this.lbBedehKAr.Size = new System.Drawing.Size(40, 20);
            this.lbBedehKAr.TabIndex = 14;
            this.lbBedehKAr.Text = "بدهکار";
            // 
            // lbBestanKar
            // 
            this.lbBestanKar.AutoSize = true;
            this.lbBestanKar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbBestanKar.Location = new System.Drawing.Point(554, 7);
            this.lbBestanKar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbBestanKar.Name = "lbBestanKar";
            this.lbBestanKar.Size = new System.Drawing.Size(47, 20);
            this.lbBestanKar.TabIndex = 14;
            this.lbBestanKar.Text = "بستانکار";
            // 
            // lbMondeBed
            // 
            this.lbMondeBed.AutoSize = true;
            this.lbMondeBed.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbMondeBed.Location = new System.Drawing.Point(349, 7);
            this.lbMondeBed.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbMondeBed.Name = "lbMondeBed";
            this.lbMondeBed.Size = new System.Drawing.Size(65, 20);
            this.lbMondeBed.TabIndex = 14;
            this.lbMondeBed.Text = "مانده بدهکار";
            // 
            // lbMondeBes
            // 
            this.lbMondeBes.AutoSize = true;
            this.lbMondeBes.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbMondeBes.Location = new System.Drawing.Point(137, 7);
            this.lbMondeBes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbMondeBes.Name = "lbMondeBes";
            this.lbMondeBes.Size = new System.Drawing.Size(72, 20);
            this.lbMondeBes.TabIndex = 14;
            this.lbMondeBes.Text = "مانده بستانکار";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.txtMondeBes);
            this.flowLayoutPanel3.Controls.Add(this.lbMondeBes);
            this.flowLayoutPanel3.Controls.Add(this.txtMondeBed);
            this.flowLayoutPanel3.Controls.Add(this.lbMondeBed);
            this.flowLayoutPanel3.Controls.Add(this.txtBestankar);
            this.flowLayoutPanel3.Controls.Add(this.lbBestanKar);
            this.flowLayoutPanel3.Controls.Add(this.txtBedehkar);
            this.flowLayoutPanel3.Controls.Add(this.lbBedehKAr);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 478);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(884, 35);
            this.flowLayoutPanel3.TabIndex = 15;
            // 
            // txtMondeBes
            // 
            this.txtMondeBes.BackColor = System.Drawing.Color.White;
            this.txtMondeBes.Comma = true;
            this.txtMondeBes.Enabled = false;
            this.txtMondeBes.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMondeBes.ForeColor = System.Drawing.Color.DimGray;
            this.txtMondeBes.Location = new System.Drawing.Point(3, 3);
            this.txtMondeBes.MaxLength = 6;
            this.txtMondeBes.Name = "txtMondeBes";
            this.txtMondeBes.Sign = ZARA.CLS_Constance.Currency.تومان;
            this.txtMondeBes.Size = new System.Drawing.Size(128, 28);
            this.txtMondeBes.TabIndex = 251;
            this.txtMondeBes.Text = "0";
            this.txtMondeBes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMondeBes.Value = "0";
            // 
            // txtMondeBed
            // 
            this.txtMondeBed.BackColor = System.Drawing.Color.White;
            this.txtMondeBed.Comma = true;
            this.txtMondeBed.Enabled = false;
            this.txtMondeBed.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMondeBed.ForeColor = System.Drawing.Color.DimGray;
            this.txtMondeBed.Location = new System.Drawing.Point(215, 3);
            this.txtMondeBed.MaxLength = 6;
            this.txtMondeBed.Name = "txtMondeBed";
            this.txtMondeBed.Sign = ZARA.CLS_Constance.Currency.تومان;
            this.txtMondeBed.Size = new System.Drawing.Size(128, 28);
            this.txtMondeBed.TabIndex = 251;
            this.txtMondeBed.Text = "0";
            this.txtMondeBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMondeBed.Value = "0";
            // 
            // txtBestankar
            // 
            this.txtBestankar.BackColor = System.Drawing.Color.White;
            this.txtBestankar.Comma = true;
            this.txtBestankar.Enabled = false;
            this.txtBestankar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBestankar.ForeColor = System.Drawing.Color.DimGray;
            this.txtBestankar.Location = new System.Drawing.Point(420, 3);
            this.txtBestankar.MaxLength = 6;
            this.txtBestankar.Name = "txtBestankar";
            this.txtBestankar.Sign = ZARA.CLS_Constance.Currency.تومان;
            this.txtBestankar.Size = new System.Drawing.Size(128, 28);
            this.txtBestankar.TabIndex = 251;
            this.txtBestankar.Text = "0";
            this.txtBestankar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBestankar.Value = "0";
            // 
            // txtBedehkar
            // 
            this.txtBedehkar.BackColor = System.Drawing.Color.White;
            this.txtBedehkar.Comma = true;
            this.txtBedehkar.Enabled = false;
            this.txtBedehkar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBedehkar.ForeColor = System.Drawing.Color.DimGray;
            this.txtBedehkar.Location = new System.Drawing.Point(607, 3);
            this.txtBedehkar.MaxLength = 6;
            this.txtBedehkar.Name = "txtBedehkar";
            this.txtBedehkar.Sign = ZARA.CLS_Constance.Currency.تومان;
            this.txtBedehkar.Size = new System.Drawing.Size(128, 28);
            this.txtBedehkar.TabIndex = 251;
            this.txtBedehkar.Text = "0";
            this.txtBedehkar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBedehkar.Value = "0";
            // 
            // buttonA1
            // 
            this.buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonA1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonA1.HoverImage = ((System.Drawing.Image)(resources.GetObject("buttonA1.HoverImage")));
            this.buttonA1.Image = ((System.Drawing.Image)(resources.GetObject("buttonA1.Image")));
            this.buttonA1.Kind = BraroRio.Controls.ButtonA.TypeButton.NewFont_Months;
            this.buttonA1.Location = new System.Drawing.Point(388, 3);
            this.buttonA1.Name = "buttonA1";
            this.buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.buttonA1.Size = new System.Drawing.Size(80, 34);
            this.buttonA1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA1.TabIndex = 31;
            this.buttonA1.Text = "سطح بعد";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlGroupTarazToolStripMenuItem,
            this.PnlSumAmalkardToolStripMenuItem,
            this.pnlGeneralTarazToolStripMenuItem,
            this.pnlCertainTarazToolStripMenuItem1,
            this.pnlGeneralAmalkardToolStripMenuItem,
            this.pnlCertainAmalkardToolStripMenuItem2,
            this.pnlTafsillToolStripMenuItem1,
            this.سطحبعدیToolStripMenuItem,
            this.سطحقبلیToolStripMenuItem,
            this.دفترگردشحسابToolStripMenuItem,
            this.چاپToolStripMenuItem,
            this.ترازدوستونیToolStripMenuItem,
            this.تراز4ستونیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 290);
            // 
            // pnlGroupTarazToolStripMenuItem
            // 
            this.pnlGroupTarazToolStripMenuItem.Name = "pnlGroupTarazToolStripMenuItem";
            this.pnlGroupTarazToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pnlGroupTarazToolStripMenuItem.Text = "سطح گروه";
            this.pnlGroupTarazToolStripMenuItem.Visible = false;
            this.pnlGroupTarazToolStripMenuItem.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // PnlSumAmalkardToolStripMenuItem
            // 
            this.PnlSumAmalkardToolStripMenuItem.Name = "PnlSumAmalkardToolStripMenuItem";
            this.PnlSumAmalkardToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.PnlSumAmalkardToolStripMenuItem.Text = "سطح سرجمع تفصیل";
            this.PnlSumAmalkardToolStripMenuItem.Visible = false;
            this.PnlSumAmalkardToolStripMenuItem.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // pnlGeneralTarazToolStripMenuItem
            // 
            this.pnlGeneralTarazToolStripMenuItem.Name = "pnlGeneralTarazToolStripMenuItem";
            this.pnlGeneralTarazToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pnlGeneralTarazToolStripMenuItem.Text = "سطح کل";
            this.pnlGeneralTarazToolStripMenuItem.Visible = false;
            this.pnlGeneralTarazToolStripMenuItem.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // pnlCertainTarazToolStripMenuItem1
            // 
            this.pnlCertainTarazToolStripMenuItem1.Name = "pnlCertainTarazToolStripMenuItem1";
            this.pnlCertainTarazToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.pnlCertainTarazToolStripMenuItem1.Text = "سطح معین";
            this.pnlCertainTarazToolStripMenuItem1.Visible = false;
            this.pnlCertainTarazToolStripMenuItem1.Click += new System.EventHandler(this.btnCetain_Click);
            // 
            // pnlGeneralAmalkardToolStripMenuItem
            // 
            this.pnlGeneralAmalkardToolStripMenuItem.Name = "pnlGeneralAmalkardToolStripMenuItem";
            this.pnlGeneralAmalkardToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pnlGeneralAmalkardToolStripMenuItem.Text = "سطح کل";
            this.pnlGeneralAmalkardToolStripMenuItem.Visible = false;
            this.pnlGeneralAmalkardToolStripMenuItem.Click += new System.EventHandler(this.btnGeneral_Amalkard_Click);
            // 
            // pnlCertainAmalkardToolStripMenuItem2
            // 
            this.pnlCertainAmalkardToolStripMenuItem2.Name = "pnlCertainAmalkardToolStripMenuItem2";
            this.pnlCertainAmalkardToolStripMenuItem2.Size = new System.Drawing.Size(186, 22);
            this.pnlCertainAmalkardToolStripMenuItem2.Text = "سطح معین";
            this.pnlCertainAmalkardToolStripMenuItem2.Visible = false;
            this.pnlCertainAmalkardToolStripMenuItem2.Click += new System.EventHandler(this.btnCertainAmaliat_Click);
            // 
            // pnlTafsillToolStripMenuItem1
            // 
            this.pnlTafsillToolStripMenuItem1.Name = "pnlTafsillToolStripMenuItem1";
            this.pnlTafsillToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.pnlTafsillToolStripMenuItem1.Text = "سطح تفصیل";
            this.pnlTafsillToolStripMenuItem1.Visible = false;
            this.pnlTafsillToolStripMenuItem1.Click += new System.EventHandler(this.btnTafsill_Click_1);
            // 
            // سطحبعدیToolStripMenuItem
            // 
            this.سطحبعدیToolStripMenuItem.Name = "سطحبعدیToolStripMenuItem";
            this.سطحبعدیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.سطحبعدیToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.سطحبعدیToolStripMenuItem.Text = "سطح بعدی";
            this.سطحبعدیToolStripMenuItem.Click += new System.EventHandler(this.btnNextLevel_Click);
            // 
            // سطحقبلیToolStripMenuItem
            // 
            this.سطحقبلیToolStripMenuItem.Name = "سطحقبلیToolStripMenuItem";
            this.سطحقبلیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.سطحقبلیToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.سطحقبلیToolStripMenuItem.Text = "سطح قبلی";
            this.سطحقبلیToolStripMenuItem.Click += new System.EventHandler(this.btnPreviousLevel_Click);
            // 
            // دفترگردشحسابToolStripMenuItem
            // 
            this.دفترگردشحسابToolStripMenuItem.Name = "دفترگردشحسابToolStripMenuItem";
            this.دفترگردشحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.دفترگردشحسابToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.دفترگردشحسابToolStripMenuItem.Text = "دفتر(گردش حساب)";
            this.دفترگردشحسابToolStripMenuItem.Click += new System.EventHandler(this.btnNoteBook_Click);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ترازدوستونیToolStripMenuItem
            // 
            this.ترازدوستونیToolStripMenuItem.Name = "ترازدوستونیToolStripMenuItem";
            this.ترازدوستونیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ترازدوستونیToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ترازدوستونیToolStripMenuItem.Text = "تراز 2 ستونی";
            this.ترازدوستونیToolStripMenuItem.Click += new System.EventHandler(this.btn_2ColumnMode_Click);
            // 
            // تراز4ستونیToolStripMenuItem
            // 
            this.تراز4ستونیToolStripMenuItem.Name = "تراز4ستونیToolStripMenuItem";
            this.تراز4ستونیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.تراز4ستونیToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.تراز4ستونیToolStripMenuItem.Text = "تراز 4 ستونی";
            this.تراز4ستونیToolStripMenuItem.Click += new System.EventHandler(this.btn_4ColumnMode_Click);
            // 
            // frm_Acc_Taraz_Az
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(884, 513);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.Grid);
            this.Name = "frm_Acc_Taraz_Az";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_Acc_Taraz_Az_Shown);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel3, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlGroupTaraz.ResumeLayout(false);
            this.pnlSumAmalkard.ResumeLayout(false);
            this.pnlGeneralTaraz.ResumeLayout(false);
            this.pnlCertainTaraz.ResumeLayout(false);
            this.pnlGeneralAmalkard.ResumeLayout(false);
            this.pblCertainAmalkard.ResumeLayout(false);
            this.pnlTafsill.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnl8ColumnMode.ResumeLayout(false);
            this.pnl4ColumnMode.ResumeLayout(false);
            this.pnl2ColumnMode.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pblDoc.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnGeneralbtn;
        private BraroRio.Controls.ButtonA btnCertainbtn;
        private BraroRio.Controls.ButtonA btnNoteBook;
        private System.Windows.Forms.Panel pnlGroupTaraz;
        private System.Windows.Forms.Panel pnlGeneralTaraz;
        private System.Windows.Forms.Panel pnlCertainTaraz;
        private System.Windows.Forms.Label btnGroup;
        private System.Windows.Forms.Label btnGeneral;
        private System.Windows.Forms.Label btnCetain;
        private System.Windows.Forms.Panel pnlSumAmalkard;
        private BraroRio.Controls.ButtonA btnSum;
        private System.Windows.Forms.Label lbBtnSum;
        private System.Windows.Forms.Panel pnlGeneralAmalkard;
        private BraroRio.Controls.ButtonA btnGeneral_Amalkard;
        private System.Windows.Forms.Label lbBtnGeneralAmalKard;
        private System.Windows.Forms.Panel pblCertainAmalkard;
        private BraroRio.Controls.ButtonA btnCertainAmaliat;
        private System.Windows.Forms.Label lbBtnCertainAmalkard;
        private System.Windows.Forms.Panel pnl2ColumnMode;
        private BraroRio.Controls.ButtonA btn_2ColumnMode;
        private System.Windows.Forms.Label lb2Col;
        private System.Windows.Forms.Panel pnl4ColumnMode;
        private BraroRio.Controls.ButtonA btn_4ColumnMode;
        private System.Windows.Forms.Label lb4Col;
        private System.Windows.Forms.Panel pnl8ColumnMode;
        private BraroRio.Controls.ButtonA btn_8ColumnMode;
        private System.Windows.Forms.Label lc8Col;
        private System.Windows.Forms.Panel pblDoc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private BraroRio.Controls.ButtonA btnPrint;
        private System.Windows.Forms.Label label1;
        private BraroRio.Controls.ButtonA btnNextLevel;
        private System.Windows.Forms.Label lbBedehKAr;
        private System.Windows.Forms.Label lbBestanKar;
        private System.Windows.Forms.Label lbMondeBed;
        private System.Windows.Forms.Label lbMondeBes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ZARA.Controls.TextBoxMoney txtMondeBes;
        private ZARA.Controls.TextBoxMoney txtMondeBed;
        private ZARA.Controls.TextBoxMoney txtBestankar;
        private ZARA.Controls.TextBoxMoney txtBedehkar;
        private BraroRio.Controls.ButtonA buttonA1;
        private BraroRio.Controls.ButtonA btnPreviousLevel;
        private System.Windows.Forms.Panel pnlTafsill;
        private BraroRio.Controls.ButtonA btnTafsill;
        private System.Windows.Forms.Label lbTafsill;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pnlGroupTarazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PnlSumAmalkardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pnlGeneralTarazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pnlCertainTarazToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pnlGeneralAmalkardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pnlCertainAmalkardToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem pnlTafsillToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem سطحبعدیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سطحقبلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دفترگردشحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ترازدوستونیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تراز4ستونیToolStripMenuItem;
    }
}
