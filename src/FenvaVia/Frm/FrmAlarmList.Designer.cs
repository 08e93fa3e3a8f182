namespace FenvaVia.Frm
{
    partial class FrmAlarmList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarmList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدههمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمشاهدههمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(800, 30);
            this.lbFormText.Text = "FrmAlarmList";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnClose);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 402);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(800, 48);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose.Location = new System.Drawing.Point(4, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = " خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = false;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.ContextMenuStrip = this.contextMenuStrip1;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.ForeColor = System.Drawing.Color.DimGray;
            this.Grid.Location = new System.Drawing.Point(0, 30);
            this.Grid.MultiSelect = true;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(800, 373);
            this.Grid.TabIndex = 4;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مشاهدهمواردانتخابیToolStripMenuItem,
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem,
            this.مشاهدههمهToolStripMenuItem,
            this.حذفمشاهدههمهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 92);
            // 
            // مشاهدهمواردانتخابیToolStripMenuItem
            // 
            this.مشاهدهمواردانتخابیToolStripMenuItem.Name = "مشاهدهمواردانتخابیToolStripMenuItem";
            this.مشاهدهمواردانتخابیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.مشاهدهمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.مشاهدهمواردانتخابیToolStripMenuItem.Text = "مشاهده";
            this.مشاهدهمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمواردانتخابیToolStripMenuItem_Click);
            // 
            // حذفمشاهدهمواردانتخابیToolStripMenuItem
            // 
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem.Name = "حذفمشاهدهمواردانتخابیToolStripMenuItem";
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem.Text = "حذف مشاهده";
            this.حذفمشاهدهمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.حذفمشاهدهمواردانتخابیToolStripMenuItem_Click);
            // 
            // مشاهدههمهToolStripMenuItem
            // 
            this.مشاهدههمهToolStripMenuItem.Name = "مشاهدههمهToolStripMenuItem";
            this.مشاهدههمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.مشاهدههمهToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.مشاهدههمهToolStripMenuItem.Text = "مشاهده همه";
            this.مشاهدههمهToolStripMenuItem.Click += new System.EventHandler(this.مشاهدههمهToolStripMenuItem_Click);
            // 
            // حذفمشاهدههمهToolStripMenuItem
            // 
            this.حذفمشاهدههمهToolStripMenuItem.Name = "حذفمشاهدههمهToolStripMenuItem";
            this.حذفمشاهدههمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control)));
            this.حذفمشاهدههمهToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.حذفمشاهدههمهToolStripMenuItem.Text = "حذف مشاهده همه";
            this.حذفمشاهدههمهToolStripMenuItem.Click += new System.EventHandler(this.حذفمشاهدههمهToolStripMenuItem_Click);
            // 
            // FrmAlarmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.Grid);
            this.Name = "FrmAlarmList";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlarmLst_FormClosing);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.groupPanel1, 0);
            this.groupPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدههمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفمشاهدهمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفمشاهدههمهToolStripMenuItem;
    }
}
