namespace ElvoZa.Frm
{
    partial class frm_Trs_Report2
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
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Trs_Report2));
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboChequeSets = new PresentationControls.CheckBoxComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboVaziat = new PresentationControls.CheckBoxComboBox();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.btnPrintMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsNoGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCurrentGrouping = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCurrentAndStatusGrouping = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.BtnDeleteCheque = new BraroRio.Controls.ButtonA(this.components);
            this.BtnAddCheque = new BraroRio.Controls.ButtonA(this.components);
            this.btnBazyabi = new BraroRio.Controls.ButtonA(this.components);
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHistory = new BraroRio.Controls.ButtonA(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.btnPrintMS.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "گزارش وضعیت چک های صادره";
            // 
            // cboBank
            // 
            this.cboBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBank.DropDownWidth = 160;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(6, 21);
            this.cboBank.Name = "cboBank";
            this.cboBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBank.Size = new System.Drawing.Size(187, 31);
            this.cboBank.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cboBank);
            this.groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(573, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(199, 67);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "حساب";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cboChequeSets);
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(368, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(199, 67);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "دسته چک";
            // 
            // cboChequeSets
            // 
            this.cboChequeSets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.AutoSize = true;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboChequeSets.CheckBoxProperties = checkBoxProperties1;
            this.cboChequeSets.DisplayMemberSingleItem = "";
            this.cboChequeSets.FormattingEnabled = true;
            this.cboChequeSets.Location = new System.Drawing.Point(6, 21);
            this.cboChequeSets.Name = "cboChequeSets";
            this.cboChequeSets.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboChequeSets.Size = new System.Drawing.Size(187, 31);
            this.cboChequeSets.Sorted = true;
            this.cboChequeSets.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cboVaziat);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new System.Drawing.Point(163, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(199, 67);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "وضعیت";
            // 
            // cboVaziat
            // 
            this.cboVaziat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties2.AutoSize = true;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboVaziat.CheckBoxProperties = checkBoxProperties2;
            this.cboVaziat.DisplayMemberSingleItem = "";
            this.cboVaziat.FormattingEnabled = true;
            this.cboVaziat.Location = new System.Drawing.Point(6, 21);
            this.cboVaziat.Name = "cboVaziat";
            this.cboVaziat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboVaziat.Size = new System.Drawing.Size(187, 31);
            this.cboVaziat.Sorted = true;
            this.cboVaziat.TabIndex = 0;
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
            this.dgrMaster.bEnableComboSearch = true;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = true;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(0, 106);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(784, 298);
            this.dgrMaster.TabIndex = 5;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnSearch.Location = new System.Drawing.Point(5, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Size = new System.Drawing.Size(91, 36);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.ContextMenuStrip = this.btnPrintMS;
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btnPrint.Location = new System.Drawing.Point(87, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(83, 36);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintMS
            // 
            this.btnPrintMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNoGroup,
            this.tsCurrentGrouping,
            this.tsCurrentAndStatusGrouping});
            this.btnPrintMS.Name = "btnPrintMS";
            this.btnPrintMS.Size = new System.Drawing.Size(239, 70);
            // 
            // tsNoGroup
            // 
            this.tsNoGroup.Name = "tsNoGroup";
            this.tsNoGroup.Size = new System.Drawing.Size(238, 22);
            this.tsNoGroup.Text = "بدون گروه بندی";
            this.tsNoGroup.Click += new System.EventHandler(this.tsNoGroup_Click);
            // 
            // tsCurrentGrouping
            // 
            this.tsCurrentGrouping.Name = "tsCurrentGrouping";
            this.tsCurrentGrouping.Size = new System.Drawing.Size(238, 22);
            this.tsCurrentGrouping.Text = "گروه بندی براساس سری دسته چک";
            this.tsCurrentGrouping.Click += new System.EventHandler(this.tsCurrentGrouping_Click);
            // 
            // tsCurrentAndStatusGrouping
            // 
            this.tsCurrentAndStatusGrouping.Name = "tsCurrentAndStatusGrouping";
            this.tsCurrentAndStatusGrouping.Size = new System.Drawing.Size(238, 22);
            this.tsCurrentAndStatusGrouping.Text = "گروه بندی براساس وضعیت";
            this.tsCurrentAndStatusGrouping.Click += new System.EventHandler(this.tsCurrentAndStatusGrouping_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(9, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(72, 36);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BtnDeleteCheque
            // 
            this.BtnDeleteCheque.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDeleteCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDeleteCheque.ContextMenuStrip = this.btnPrintMS;
            this.BtnDeleteCheque.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnDeleteCheque.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnDeleteCheque.HoverImage")));
            this.BtnDeleteCheque.Image = ((System.Drawing.Image)(resources.GetObject("BtnDeleteCheque.Image")));
            this.BtnDeleteCheque.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.BtnDeleteCheque.Location = new System.Drawing.Point(597, 3);
            this.BtnDeleteCheque.Name = "BtnDeleteCheque";
            this.BtnDeleteCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnDeleteCheque.Size = new System.Drawing.Size(83, 36);
            this.BtnDeleteCheque.TabIndex = 1;
            this.BtnDeleteCheque.Text = "ابطال";
            this.BtnDeleteCheque.Click += new System.EventHandler(this.BtnDeleteCheque_Click);
            // 
            // BtnAddCheque
            // 
            this.BtnAddCheque.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAddCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddCheque.ContextMenuStrip = this.btnPrintMS;
            this.BtnAddCheque.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnAddCheque.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnAddCheque.HoverImage")));
            this.BtnAddCheque.Image = ((System.Drawing.Image)(resources.GetObject("BtnAddCheque.Image")));
            this.BtnAddCheque.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.BtnAddCheque.Location = new System.Drawing.Point(686, 3);
            this.BtnAddCheque.Name = "BtnAddCheque";
            this.BtnAddCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnAddCheque.Size = new System.Drawing.Size(83, 36);
            this.BtnAddCheque.TabIndex = 0;
            this.BtnAddCheque.Text = "جدید";
            this.BtnAddCheque.Click += new System.EventHandler(this.BtnAddCheque_Click);
            // 
            // btnBazyabi
            // 
            this.btnBazyabi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBazyabi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBazyabi.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBazyabi.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnBazyabi.HoverImage")));
            this.btnBazyabi.Image = ((System.Drawing.Image)(resources.GetObject("btnBazyabi.Image")));
            this.btnBazyabi.Kind = BraroRio.Controls.ButtonA.TypeButton.Restore;
            this.btnBazyabi.Location = new System.Drawing.Point(508, 3);
            this.btnBazyabi.Name = "btnBazyabi";
            this.btnBazyabi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBazyabi.Size = new System.Drawing.Size(83, 36);
            this.btnBazyabi.TabIndex = 2;
            this.btnBazyabi.Text = "بازیابی";
            this.btnBazyabi.Click += new System.EventHandler(this.btnBazyabi_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnHistory);
            this.groupPanel2.Controls.Add(this.BtnAddCheque);
            this.groupPanel2.Controls.Add(this.btnPrint);
            this.groupPanel2.Controls.Add(this.btnBazyabi);
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.Controls.Add(this.BtnDeleteCheque);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 410);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(784, 51);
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
            this.groupPanel2.TabIndex = 6;
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHistory.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnHistory.Location = new System.Drawing.Point(419, 3);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnHistory.Size = new System.Drawing.Size(83, 36);
            this.btnHistory.TabIndex = 3;
            this.btnHistory.Text = "تاریخچه";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // frm_Trs_Report2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.MinimumSize = new System.Drawing.Size(800, 300);
            this.Name = "frm_Trs_Report2";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_Trs_Report2_Shown);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.groupPanel2, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.btnPrintMS.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private PresentationControls.CheckBoxComboBox cboVaziat;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private BraroRio.Controls.ButtonA btnSearch;
        private PresentationControls.CheckBoxComboBox cboChequeSets;
        private BraroRio.Controls.ButtonA btnPrint;
        private BraroRio.Controls.ButtonA btnExit;
        private System.Windows.Forms.ContextMenuStrip btnPrintMS;
        private System.Windows.Forms.ToolStripMenuItem tsNoGroup;
        private System.Windows.Forms.ToolStripMenuItem tsCurrentGrouping;
        private System.Windows.Forms.ToolStripMenuItem tsCurrentAndStatusGrouping;
        private BraroRio.Controls.ButtonA BtnDeleteCheque;
        private BraroRio.Controls.ButtonA BtnAddCheque;
        private BraroRio.Controls.ButtonA btnBazyabi;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private BraroRio.Controls.ButtonA btnHistory;
    }
}
