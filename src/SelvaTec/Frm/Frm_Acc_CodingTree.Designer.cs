namespace SelvaTec.Frm
{
    partial class Frm_Acc_CodingTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView Creator_Tree;
        private BraroRio.Controls.Button_Material btnNew;
        private System.Windows.Forms.Label label1;
        private BraroRio.Controls.Button_Material btnDelete;
        private System.Windows.Forms.Label label2;
        private BraroRio.Controls.Button_Material btnEdit;
        private System.Windows.Forms.Label label3;
        private BraroRio.Controls.Button_Material btnActive;
        private System.Windows.Forms.Label lbActive;
        private System.Windows.Forms.Label lbNewGroup;
        private BraroRio.Controls.Button_Material btnNewGroup;
        private BraroRio.Controls.Button_Material btnProperty;
        private System.Windows.Forms.Label lbProperty;
        private System.Windows.Forms.Label lbSabeghe;
        private BraroRio.Controls.Button_Material btnSabeghe;
        private System.Windows.Forms.Label lbTable;
        private BraroRio.Controls.Button_Material btnTable;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Creator_Grid;
        private System.Windows.Forms.Label lbSelect;
        private BraroRio.Controls.Button_Material btnSelect;
        private BraroRio.Controls.Button_Material btnShowAll;
        private System.Windows.Forms.Label lbSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private BraroRio.Controls.Button_Material btnPrint;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Acc_CodingTree));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Creator_Tree = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbActive = new System.Windows.Forms.Label();
            this.lbNewGroup = new System.Windows.Forms.Label();
            this.lbSabeghe = new System.Windows.Forms.Label();
            this.lbProperty = new System.Windows.Forms.Label();
            this.lbTable = new System.Windows.Forms.Label();
            this.Creator_Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnNewGroup = new BraroRio.Controls.Button_Material(this.components);
            this.btnActive = new BraroRio.Controls.Button_Material(this.components);
            this.btnEdit = new BraroRio.Controls.Button_Material(this.components);
            this.btnSabeghe = new BraroRio.Controls.Button_Material(this.components);
            this.btnNew = new BraroRio.Controls.Button_Material(this.components);
            this.btnProperty = new BraroRio.Controls.Button_Material(this.components);
            this.btnDelete = new BraroRio.Controls.Button_Material(this.components);
            this.lbSelect = new System.Windows.Forms.Label();
            this.btnSelect = new BraroRio.Controls.Button_Material(this.components);
            this.btnTable = new BraroRio.Controls.Button_Material(this.components);
            this.btnShowAll = new BraroRio.Controls.Button_Material(this.components);
            this.lbSelectAll = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new BraroRio.Controls.Button_Material(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.جدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newAccontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlMAinBottn = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlNewGroup = new System.Windows.Forms.Panel();
            this.pnlNewCode = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlDelete = new System.Windows.Forms.Panel();
            this.pnlActivation = new System.Windows.Forms.Panel();
            this.pnlSabeghe = new System.Windows.Forms.Panel();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.lbPrint = new System.Windows.Forms.Label();
            this.pnlProperty = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ShowMoen = new BraroRio.Controls.Button_Material(this.components);
            this.lb_ShowMoen = new System.Windows.Forms.Label();
            this.pnlMoen = new System.Windows.Forms.Panel();
            this.pnlShowAll = new System.Windows.Forms.Panel();
            this.pnlSelect = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlRelationTafsill = new System.Windows.Forms.Panel();
            this.btnRelation = new BraroRio.Controls.Button_Material(this.components);
            this.lbRelation = new System.Windows.Forms.Label();
            this.relatedCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usedCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSabeghe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.PnlMAinBottn.SuspendLayout();
            this.pnlNewGroup.SuspendLayout();
            this.pnlNewCode.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlDelete.SuspendLayout();
            this.pnlActivation.SuspendLayout();
            this.pnlSabeghe.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.pnlProperty.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShowMoen)).BeginInit();
            this.pnlMoen.SuspendLayout();
            this.pnlShowAll.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.panel7.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlRelationTafsill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRelation)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Location = new System.Drawing.Point(0, 24);
            this.lbFormText.Size = new System.Drawing.Size(784, 25);
            this.lbFormText.Text = "کدینگ";
            // 
            // Creator_Tree
            // 
            this.Creator_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Creator_Tree.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Creator_Tree.Location = new System.Drawing.Point(0, 0);
            this.Creator_Tree.Name = "Creator_Tree";
            this.Creator_Tree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Creator_Tree.RightToLeftLayout = true;
            this.Creator_Tree.Size = new System.Drawing.Size(784, 451);
            this.Creator_Tree.TabIndex = 0;
            this.Creator_Tree.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.Tree_AfterCollapse);
            this.Creator_Tree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.Tree_AfterExpand);
            this.Creator_Tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_AfterSelect);
            this.Creator_Tree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tree_NodeMouseDoubleClick);
            this.Creator_Tree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Tree_KeyPress);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "حساب جدید";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "حذف";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(0, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "اصلاح";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbActive
            // 
            this.lbActive.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbActive.Location = new System.Drawing.Point(0, 57);
            this.lbActive.Name = "lbActive";
            this.lbActive.Size = new System.Drawing.Size(52, 15);
            this.lbActive.TabIndex = 2;
            this.lbActive.Text = "غیر فعال";
            this.lbActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNewGroup
            // 
            this.lbNewGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbNewGroup.Location = new System.Drawing.Point(0, 57);
            this.lbNewGroup.Name = "lbNewGroup";
            this.lbNewGroup.Size = new System.Drawing.Size(52, 15);
            this.lbNewGroup.TabIndex = 4;
            this.lbNewGroup.Text = "گروه جدید";
            this.lbNewGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSabeghe
            // 
            this.lbSabeghe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSabeghe.Location = new System.Drawing.Point(0, 57);
            this.lbSabeghe.Name = "lbSabeghe";
            this.lbSabeghe.Size = new System.Drawing.Size(52, 15);
            this.lbSabeghe.TabIndex = 9;
            this.lbSabeghe.Text = "سابقه";
            this.lbSabeghe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbProperty
            // 
            this.lbProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbProperty.Location = new System.Drawing.Point(0, 57);
            this.lbProperty.Name = "lbProperty";
            this.lbProperty.Size = new System.Drawing.Size(70, 15);
            this.lbProperty.TabIndex = 7;
            this.lbProperty.Text = "اطلاعات تکمیلی";
            this.lbProperty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbProperty.Visible = false;
            // 
            // lbTable
            // 
            this.lbTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbTable.Location = new System.Drawing.Point(0, 51);
            this.lbTable.Name = "lbTable";
            this.lbTable.Size = new System.Drawing.Size(52, 15);
            this.lbTable.TabIndex = 10;
            this.lbTable.Text = "جدول";
            this.lbTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Creator_Grid
            // 
            this.Creator_Grid.AllowUserToAddRows = false;
            this.Creator_Grid.AllowUserToDeleteRows = false;
            this.Creator_Grid.AlternatingRowStyle = null;
            this.Creator_Grid.BackColor = System.Drawing.Color.White;
            this.Creator_Grid.BBigData = false;
            this.Creator_Grid.bEnableComboSearch = true;
            this.Creator_Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Creator_Grid.bShowExcellButton = true;
            this.Creator_Grid.bShowPrintButton = false;
            this.Creator_Grid.bShowSearchPanel = true;
            this.Creator_Grid.bShowSumPanel = false;
            this.Creator_Grid.CellDoubleClickWithEnter = true;
            this.Creator_Grid.ColumnHeadersRowStyle = null;
            this.Creator_Grid.CurrentCell = null;
            this.Creator_Grid.DataMember = null;
            this.Creator_Grid.dcCode = 0;
            this.Creator_Grid.dcidReport = -1;
            this.Creator_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Creator_Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Creator_Grid.Location = new System.Drawing.Point(0, 0);
            this.Creator_Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Creator_Grid.Name = "Creator_Grid";
            this.Creator_Grid.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Creator_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Creator_Grid.SearchAfterCellDoubleClick = false;
            this.Creator_Grid.Size = new System.Drawing.Size(784, 451);
            this.Creator_Grid.TabIndex = 0;
            this.Creator_Grid.vcIndexColumnGrid = "dcid";
            this.Creator_Grid.vcSearchFilterGrid = "";
            this.Creator_Grid.vcSearchText = "";
            this.Creator_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick_1);
            this.Creator_Grid.RowEnter += new System.EventHandler(this.Creator_Grid_RowEnter);
            this.Creator_Grid.KeyDown += new System.Windows.Forms.KeyEventHandler(Grid_KeyDown);
            this.Creator_Grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_KeyPress);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.BackgroundImage")));
            this.btnNewGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewGroup.Location = new System.Drawing.Point(2, 10);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.ObjTemp_1 = null;
            this.btnNewGroup.ObjTemp_2 = null;
            this.btnNewGroup.ObjTemp_3 = null;
            this.btnNewGroup.Size = new System.Drawing.Size(48, 48);
            this.btnNewGroup.TabIndex = 3;
            this.btnNewGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNewGroup, "Ctrl+Shift+N");
            this.btnNewGroup.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Addto;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnActive
            // 
            this.btnActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnActive.BackgroundImage")));
            this.btnActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnActive.Location = new System.Drawing.Point(2, 10);
            this.btnActive.Name = "btnActive";
            this.btnActive.ObjTemp_1 = null;
            this.btnActive.ObjTemp_2 = null;
            this.btnActive.ObjTemp_3 = null;
            this.btnActive.Size = new System.Drawing.Size(48, 48);
            this.btnActive.TabIndex = 1;
            this.btnActive.TabStop = false;
            this.toolTip1.SetToolTip(this.btnActive, "F4");
            this.btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_y;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.Location = new System.Drawing.Point(2, 10);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ObjTemp_1 = null;
            this.btnEdit.ObjTemp_2 = null;
            this.btnEdit.ObjTemp_3 = null;
            this.btnEdit.Size = new System.Drawing.Size(48, 48);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.btnEdit, "F2");
            this.btnEdit.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.EG;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSabeghe
            // 
            this.btnSabeghe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSabeghe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSabeghe.BackgroundImage")));
            this.btnSabeghe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSabeghe.Location = new System.Drawing.Point(2, 10);
            this.btnSabeghe.Name = "btnSabeghe";
            this.btnSabeghe.ObjTemp_1 = null;
            this.btnSabeghe.ObjTemp_2 = null;
            this.btnSabeghe.ObjTemp_3 = null;
            this.btnSabeghe.Size = new System.Drawing.Size(48, 48);
            this.btnSabeghe.TabIndex = 8;
            this.btnSabeghe.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSabeghe, "F3");
            this.btnSabeghe.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.History;
            this.btnSabeghe.Click += new System.EventHandler(this.btnSabeghe_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.Location = new System.Drawing.Point(2, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.ObjTemp_1 = null;
            this.btnNew.ObjTemp_2 = null;
            this.btnNew.ObjTemp_3 = null;
            this.btnNew.Size = new System.Drawing.Size(48, 48);
            this.btnNew.TabIndex = 1;
            this.btnNew.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNew, "Ctrl+N");
            this.btnNew.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Addto;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnProperty
            // 
            this.btnProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProperty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProperty.BackgroundImage")));
            this.btnProperty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProperty.Location = new System.Drawing.Point(13, 10);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.ObjTemp_1 = null;
            this.btnProperty.ObjTemp_2 = null;
            this.btnProperty.ObjTemp_3 = null;
            this.btnProperty.Size = new System.Drawing.Size(48, 48);
            this.btnProperty.TabIndex = 6;
            this.btnProperty.TabStop = false;
            this.toolTip1.SetToolTip(this.btnProperty, "F7");
            this.btnProperty.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Setting;
            this.btnProperty.Visible = false;
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Location = new System.Drawing.Point(2, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ObjTemp_1 = null;
            this.btnDelete.ObjTemp_2 = null;
            this.btnDelete.ObjTemp_3 = null;
            this.btnDelete.Size = new System.Drawing.Size(48, 48);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDelete, "Shift+Del");
            this.btnDelete.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Del;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbSelect
            // 
            this.lbSelect.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSelect.Location = new System.Drawing.Point(0, 51);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(52, 15);
            this.lbSelect.TabIndex = 16;
            this.lbSelect.Text = "انتخاب";
            this.lbSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.Location = new System.Drawing.Point(1, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ObjTemp_1 = null;
            this.btnSelect.ObjTemp_2 = null;
            this.btnSelect.ObjTemp_3 = null;
            this.btnSelect.Size = new System.Drawing.Size(48, 48);
            this.btnSelect.TabIndex = 15;
            this.btnSelect.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSelect, "F5");
            this.btnSelect.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_n;
            this.btnSelect.VisibleChanged += new System.EventHandler(this.btn_ShowMoen_VisibleChanged);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnTable
            // 
            this.btnTable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTable.BackgroundImage")));
            this.btnTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable.Location = new System.Drawing.Point(1, 5);
            this.btnTable.Name = "btnTable";
            this.btnTable.ObjTemp_1 = null;
            this.btnTable.ObjTemp_2 = null;
            this.btnTable.ObjTemp_3 = null;
            this.btnTable.Size = new System.Drawing.Size(48, 48);
            this.btnTable.TabIndex = 6;
            this.btnTable.TabStop = false;
            this.toolTip1.SetToolTip(this.btnTable, "F1");
            this.btnTable.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Round_Add;
            this.btnTable.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowAll.BackgroundImage")));
            this.btnShowAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowAll.Location = new System.Drawing.Point(4, 5);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.ObjTemp_1 = null;
            this.btnShowAll.ObjTemp_2 = null;
            this.btnShowAll.ObjTemp_3 = null;
            this.btnShowAll.Size = new System.Drawing.Size(48, 48);
            this.btnShowAll.TabIndex = 15;
            this.btnShowAll.TabStop = false;
            this.toolTip1.SetToolTip(this.btnShowAll, "F3");
            this.btnShowAll.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Setting;
            this.btnShowAll.VisibleChanged += new System.EventHandler(this.btn_ShowMoen_VisibleChanged);
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // lbSelectAll
            // 
            this.lbSelectAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSelectAll.Location = new System.Drawing.Point(0, 51);
            this.lbSelectAll.Name = "lbSelectAll";
            this.lbSelectAll.Size = new System.Drawing.Size(56, 15);
            this.lbSelectAll.TabIndex = 16;
            this.lbSelectAll.Tag = "";
            this.lbSelectAll.Text = "همه حساب ها";
            this.lbSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.Location = new System.Drawing.Point(2, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ObjTemp_1 = null;
            this.btnPrint.ObjTemp_2 = null;
            this.btnPrint.ObjTemp_3 = null;
            this.btnPrint.Size = new System.Drawing.Size(48, 48);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.TabStop = false;
            this.toolTip1.SetToolTip(this.btnPrint, "Ctrl+P");
            this.btnPrint.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Print;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جدیدToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // جدیدToolStripMenuItem
            // 
            this.جدیدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGroupToolStripMenuItem1,
            this.newAccontToolStripMenuItem1,
            this.editToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.disableToolStripMenuItem1,
            this.historyToolStripMenuItem1,
            this.printToolStripMenuItem,
            this.propertyToolStripMenuItem1,
            this.allToolStripMenuItem,
            this.usedCodeToolStripMenuItem,
            this.relatedCodeToolStripMenuItem,
            this.selectToolStripMenuItem1,
            this.tableToolStripMenuItem1});
            this.جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            this.جدیدToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.جدیدToolStripMenuItem.Text = "menu";
            // 
            // newGroupToolStripMenuItem1
            // 
            this.newGroupToolStripMenuItem1.Name = "newGroupToolStripMenuItem1";
            this.newGroupToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.N)));
            this.newGroupToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.newGroupToolStripMenuItem1.Text = "New Group";
            this.newGroupToolStripMenuItem1.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // newAccontToolStripMenuItem1
            // 
            this.newAccontToolStripMenuItem1.Name = "newAccontToolStripMenuItem1";
            this.newAccontToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newAccontToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.newAccontToolStripMenuItem1.Text = "NewAccont";
            this.newAccontToolStripMenuItem1.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.editToolStripMenuItem1.Text = "Edit";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift)));
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // disableToolStripMenuItem1
            // 
            this.disableToolStripMenuItem1.Name = "disableToolStripMenuItem1";
            this.disableToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.disableToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.disableToolStripMenuItem1.Text = "Disable";
            this.disableToolStripMenuItem1.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // historyToolStripMenuItem1
            // 
            this.historyToolStripMenuItem1.Name = "historyToolStripMenuItem1";
            this.historyToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.historyToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.historyToolStripMenuItem1.Text = "History";
            this.historyToolStripMenuItem1.Click += new System.EventHandler(this.btnSabeghe_Click);
            // 
            // propertyToolStripMenuItem1
            // 
            this.propertyToolStripMenuItem1.Name = "propertyToolStripMenuItem1";
            this.propertyToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.propertyToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.propertyToolStripMenuItem1.Text = "Property";
            this.propertyToolStripMenuItem1.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.allToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // selectToolStripMenuItem1
            // 
            this.selectToolStripMenuItem1.Name = "selectToolStripMenuItem1";
            this.selectToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.selectToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.selectToolStripMenuItem1.Text = "Select";
            this.selectToolStripMenuItem1.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tableToolStripMenuItem1
            // 
            this.tableToolStripMenuItem1.Name = "tableToolStripMenuItem1";
            this.tableToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tableToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.tableToolStripMenuItem1.Text = "Table";
            this.tableToolStripMenuItem1.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // PnlMAinBottn
            // 
            this.PnlMAinBottn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlMAinBottn.Controls.Add(this.pnlNewGroup);
            this.PnlMAinBottn.Controls.Add(this.pnlNewCode);
            this.PnlMAinBottn.Controls.Add(this.pnlEdit);
            this.PnlMAinBottn.Controls.Add(this.pnlDelete);
            this.PnlMAinBottn.Controls.Add(this.pnlActivation);
            this.PnlMAinBottn.Controls.Add(this.pnlSabeghe);
            this.PnlMAinBottn.Controls.Add(this.pnlPrint);
            this.PnlMAinBottn.Controls.Add(this.pnlProperty);
            this.PnlMAinBottn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.PnlMAinBottn.Location = new System.Drawing.Point(347, 25);
            this.PnlMAinBottn.Name = "PnlMAinBottn";
            this.PnlMAinBottn.Size = new System.Drawing.Size(437, 79);
            this.PnlMAinBottn.TabIndex = 19;
            // 
            // pnlNewGroup
            // 
            this.pnlNewGroup.Controls.Add(this.lbNewGroup);
            this.pnlNewGroup.Controls.Add(this.btnNewGroup);
            this.pnlNewGroup.Location = new System.Drawing.Point(385, 0);
            this.pnlNewGroup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNewGroup.Name = "pnlNewGroup";
            this.pnlNewGroup.Size = new System.Drawing.Size(52, 72);
            this.pnlNewGroup.TabIndex = 20;
            // 
            // pnlNewCode
            // 
            this.pnlNewCode.Controls.Add(this.label1);
            this.pnlNewCode.Controls.Add(this.btnNew);
            this.pnlNewCode.Location = new System.Drawing.Point(333, 0);
            this.pnlNewCode.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNewCode.Name = "pnlNewCode";
            this.pnlNewCode.Size = new System.Drawing.Size(52, 72);
            this.pnlNewCode.TabIndex = 22;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.label3);
            this.pnlEdit.Controls.Add(this.btnEdit);
            this.pnlEdit.Location = new System.Drawing.Point(281, 0);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(52, 72);
            this.pnlEdit.TabIndex = 23;
            // 
            // pnlDelete
            // 
            this.pnlDelete.Controls.Add(this.label2);
            this.pnlDelete.Controls.Add(this.btnDelete);
            this.pnlDelete.Location = new System.Drawing.Point(229, 0);
            this.pnlDelete.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Size = new System.Drawing.Size(52, 72);
            this.pnlDelete.TabIndex = 24;
            // 
            // pnlActivation
            // 
            this.pnlActivation.Controls.Add(this.lbActive);
            this.pnlActivation.Controls.Add(this.btnActive);
            this.pnlActivation.Location = new System.Drawing.Point(177, 0);
            this.pnlActivation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlActivation.Name = "pnlActivation";
            this.pnlActivation.Size = new System.Drawing.Size(52, 72);
            this.pnlActivation.TabIndex = 25;
            // 
            // pnlSabeghe
            // 
            this.pnlSabeghe.Controls.Add(this.lbSabeghe);
            this.pnlSabeghe.Controls.Add(this.btnSabeghe);
            this.pnlSabeghe.Location = new System.Drawing.Point(125, 0);
            this.pnlSabeghe.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSabeghe.Name = "pnlSabeghe";
            this.pnlSabeghe.Size = new System.Drawing.Size(52, 72);
            this.pnlSabeghe.TabIndex = 26;
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.lbPrint);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(73, 0);
            this.pnlPrint.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(52, 72);
            this.pnlPrint.TabIndex = 27;
            // 
            // lbPrint
            // 
            this.lbPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbPrint.Location = new System.Drawing.Point(0, 57);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(52, 15);
            this.lbPrint.TabIndex = 11;
            this.lbPrint.Text = "چاپ";
            this.lbPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlProperty
            // 
            this.pnlProperty.Controls.Add(this.lbProperty);
            this.pnlProperty.Controls.Add(this.btnProperty);
            this.pnlProperty.Location = new System.Drawing.Point(3, 0);
            this.pnlProperty.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.Size = new System.Drawing.Size(70, 72);
            this.pnlProperty.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Creator_Grid);
            this.panel1.Controls.Add(this.Creator_Tree);
            this.panel1.Location = new System.Drawing.Point(0, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 451);
            this.panel1.TabIndex = 20;
            // 
            // btn_ShowMoen
            // 
            this.btn_ShowMoen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ShowMoen.BackgroundImage")));
            this.btn_ShowMoen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ShowMoen.Location = new System.Drawing.Point(2, 5);
            this.btn_ShowMoen.Name = "btn_ShowMoen";
            this.btn_ShowMoen.ObjTemp_1 = null;
            this.btn_ShowMoen.ObjTemp_2 = null;
            this.btn_ShowMoen.ObjTemp_3 = null;
            this.btn_ShowMoen.Size = new System.Drawing.Size(48, 48);
            this.btn_ShowMoen.TabIndex = 15;
            this.btn_ShowMoen.TabStop = false;
            this.toolTip1.SetToolTip(this.btn_ShowMoen, "F10");
            this.btn_ShowMoen.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Search;
            this.btn_ShowMoen.VisibleChanged += new System.EventHandler(this.btn_ShowMoen_VisibleChanged);
            this.btn_ShowMoen.Click += new System.EventHandler(this.btn_ShowMoen_Click);
            // 
            // lb_ShowMoen
            // 
            this.lb_ShowMoen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_ShowMoen.Location = new System.Drawing.Point(0, 51);
            this.lb_ShowMoen.Name = "lb_ShowMoen";
            this.lb_ShowMoen.Size = new System.Drawing.Size(52, 15);
            this.lb_ShowMoen.TabIndex = 21;
            this.lb_ShowMoen.Tag = "";
            this.lb_ShowMoen.Text = "استفاده";
            this.lb_ShowMoen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_ShowMoen.Click += new System.EventHandler(this.lb_ShowMoen_Click);
            // 
            // pnlMoen
            // 
            this.pnlMoen.Controls.Add(this.btn_ShowMoen);
            this.pnlMoen.Controls.Add(this.lb_ShowMoen);
            this.pnlMoen.Location = new System.Drawing.Point(119, 3);
            this.pnlMoen.Name = "pnlMoen";
            this.pnlMoen.Size = new System.Drawing.Size(52, 66);
            this.pnlMoen.TabIndex = 22;
            // 
            // pnlShowAll
            // 
            this.pnlShowAll.Controls.Add(this.btnShowAll);
            this.pnlShowAll.Controls.Add(this.lbSelectAll);
            this.pnlShowAll.Location = new System.Drawing.Point(177, 3);
            this.pnlShowAll.Name = "pnlShowAll";
            this.pnlShowAll.Size = new System.Drawing.Size(56, 66);
            this.pnlShowAll.TabIndex = 23;
            this.pnlShowAll.Visible = false;
            // 
            // pnlSelect
            // 
            this.pnlSelect.Controls.Add(this.btnSelect);
            this.pnlSelect.Controls.Add(this.lbSelect);
            this.pnlSelect.Location = new System.Drawing.Point(61, 3);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(52, 66);
            this.pnlSelect.TabIndex = 23;
            this.pnlSelect.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnTable);
            this.panel7.Controls.Add(this.lbTable);
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(52, 66);
            this.panel7.TabIndex = 23;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.pnlSelect);
            this.flowLayoutPanel1.Controls.Add(this.pnlMoen);
            this.flowLayoutPanel1.Controls.Add(this.pnlShowAll);
            this.flowLayoutPanel1.Controls.Add(this.pnlRelationTafsill);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 26);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(308, 78);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // pnlRelationTafsill
            // 
            this.pnlRelationTafsill.Controls.Add(this.btnRelation);
            this.pnlRelationTafsill.Controls.Add(this.lbRelation);
            this.pnlRelationTafsill.Location = new System.Drawing.Point(239, 3);
            this.pnlRelationTafsill.Name = "pnlRelationTafsill";
            this.pnlRelationTafsill.Size = new System.Drawing.Size(56, 66);
            this.pnlRelationTafsill.TabIndex = 24;
            // 
            // btnRelation
            // 
            this.btnRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelation.BackgroundImage")));
            this.btnRelation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelation.Location = new System.Drawing.Point(3, 5);
            this.btnRelation.Name = "btnRelation";
            this.btnRelation.ObjTemp_1 = null;
            this.btnRelation.ObjTemp_2 = null;
            this.btnRelation.ObjTemp_3 = null;
            this.btnRelation.Size = new System.Drawing.Size(48, 48);
            this.btnRelation.TabIndex = 10;
            this.btnRelation.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRelation, "F9");
            this.btnRelation.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Search;
            this.btnRelation.Click += new System.EventHandler(this.btnRelation_Click);
            // 
            // lbRelation
            // 
            this.lbRelation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRelation.Location = new System.Drawing.Point(0, 51);
            this.lbRelation.Name = "lbRelation";
            this.lbRelation.Size = new System.Drawing.Size(56, 15);
            this.lbRelation.TabIndex = 11;
            this.lbRelation.Text = "ارتباط";
            this.lbRelation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // relatedCodeToolStripMenuItem
            // 
            this.relatedCodeToolStripMenuItem.Name = "relatedCodeToolStripMenuItem";
            this.relatedCodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.relatedCodeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.relatedCodeToolStripMenuItem.Text = "RelatedCode";
            this.relatedCodeToolStripMenuItem.Click += new System.EventHandler(this.btnRelation_Click);
            // 
            // usedCodeToolStripMenuItem
            // 
            this.usedCodeToolStripMenuItem.Name = "usedCodeToolStripMenuItem";
            this.usedCodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.usedCodeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.usedCodeToolStripMenuItem.Text = "usedCode";
            this.usedCodeToolStripMenuItem.Click += new System.EventHandler(this.btn_ShowMoen_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Frm_Acc_CodingTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PnlMAinBottn);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Frm_Acc_CodingTree";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_Acc_CodingTree_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.PnlMAinBottn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnNewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSabeghe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.PnlMAinBottn.ResumeLayout(false);
            this.pnlNewGroup.ResumeLayout(false);
            this.pnlNewCode.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlDelete.ResumeLayout(false);
            this.pnlActivation.ResumeLayout(false);
            this.pnlSabeghe.ResumeLayout(false);
            this.pnlPrint.ResumeLayout(false);
            this.pnlProperty.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShowMoen)).EndInit();
            this.pnlMoen.ResumeLayout(false);
            this.pnlShowAll.ResumeLayout(false);
            this.pnlSelect.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlRelationTafsill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRelation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem جدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newGroupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newAccontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem propertyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem1;
        private System.Windows.Forms.FlowLayoutPanel PnlMAinBottn;
        private System.Windows.Forms.Panel pnlNewGroup;
        private System.Windows.Forms.Label lbPrint;
        private System.Windows.Forms.Panel panel1;
        private BraroRio.Controls.Button_Material btn_ShowMoen;
        private System.Windows.Forms.Label lb_ShowMoen;
        private System.Windows.Forms.Panel pnlMoen;
        private System.Windows.Forms.Panel pnlShowAll;
        private System.Windows.Forms.Panel pnlSelect;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlRelationTafsill;
        private BraroRio.Controls.Button_Material btnRelation;
        private System.Windows.Forms.Label lbRelation;
        private System.Windows.Forms.Panel pnlNewCode;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlDelete;
        private System.Windows.Forms.Panel pnlActivation;
        private System.Windows.Forms.Panel pnlSabeghe;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Panel pnlProperty;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usedCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatedCodeToolStripMenuItem;
    }
}
