namespace IxviRa.frm
{
    partial class FrmInstallmentDeductionLst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInstallmentDeductionLst));
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnEdit = new BraroRio.Controls.ButtonA(this.components);
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnSettlement = new BraroRio.Controls.ButtonA(this.components);
            this.btnMoratorium = new BraroRio.Controls.ButtonA(this.components);
            this.BtnSettLementBack = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(757, 30);
            this.lbFormText.Text = "لیست مزایای اقساطی";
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
            this.btnExit.Location = new System.Drawing.Point(12, 395);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(74, 31);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.btnDelete.Location = new System.Drawing.Point(320, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Size = new System.Drawing.Size(74, 31);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEdit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.HoverImage")));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Kind = BraroRio.Controls.ButtonA.TypeButton.Edit;
            this.btnEdit.Location = new System.Drawing.Point(400, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnEdit.Size = new System.Drawing.Size(74, 31);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "اصلاح";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnNew.Location = new System.Drawing.Point(480, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Size = new System.Drawing.Size(74, 31);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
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
            this.Grid.bEnableComboSearch = false;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.CellDoubleClickWithEnter = true;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(1, 30);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(756, 355);
            this.Grid.TabIndex = 0;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.RowEnter += new System.EventHandler(this.Grid_RowEnter);
            // 
            // btnSettlement
            // 
            this.btnSettlement.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSettlement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettlement.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSettlement.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSettlement.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSettlement.HoverImage")));
            this.btnSettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnSettlement.Image")));
            this.btnSettlement.Kind = BraroRio.Controls.ButtonA.TypeButton.Confirm;
            this.btnSettlement.Location = new System.Drawing.Point(162, 3);
            this.btnSettlement.Name = "btnSettlement";
            this.btnSettlement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSettlement.Size = new System.Drawing.Size(72, 31);
            this.btnSettlement.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSettlement.TabIndex = 5;
            this.btnSettlement.Text = "تسویه";
            this.btnSettlement.Click += new System.EventHandler(this.BtnSettlement_Click);
            // 
            // btnMoratorium
            // 
            this.btnMoratorium.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoratorium.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoratorium.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoratorium.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMoratorium.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMoratorium.HoverImage")));
            this.btnMoratorium.Image = ((System.Drawing.Image)(resources.GetObject("btnMoratorium.Image")));
            this.btnMoratorium.Kind = BraroRio.Controls.ButtonA.TypeButton.Stop;
            this.btnMoratorium.Location = new System.Drawing.Point(240, 3);
            this.btnMoratorium.Name = "btnMoratorium";
            this.btnMoratorium.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMoratorium.Size = new System.Drawing.Size(74, 31);
            this.btnMoratorium.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoratorium.TabIndex = 4;
            this.btnMoratorium.Text = "توقف";
            this.btnMoratorium.Click += new System.EventHandler(this.BtnMoratorium_Click);
            // 
            // BtnSettLementBack
            // 
            this.BtnSettLementBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSettLementBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSettLementBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSettLementBack.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSettLementBack.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnSettLementBack.HoverImage")));
            this.BtnSettLementBack.Image = ((System.Drawing.Image)(resources.GetObject("BtnSettLementBack.Image")));
            this.BtnSettLementBack.Kind = BraroRio.Controls.ButtonA.TypeButton.Confirm;
            this.BtnSettLementBack.Location = new System.Drawing.Point(12, 3);
            this.BtnSettLementBack.Name = "BtnSettLementBack";
            this.BtnSettLementBack.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnSettLementBack.Size = new System.Drawing.Size(144, 31);
            this.BtnSettLementBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSettLementBack.TabIndex = 5;
            this.BtnSettLementBack.Text = "برگشت تسویه";
            this.BtnSettLementBack.Click += new System.EventHandler(this.BtnSettLementBack_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnMoratorium);
            this.flowLayoutPanel1.Controls.Add(this.btnSettlement);
            this.flowLayoutPanel1.Controls.Add(this.BtnSettLementBack);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(188, 393);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 42);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // FrmInstallmentDeductionLst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 438);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.Grid);
            this.Name = "FrmInstallmentDeductionLst";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmDeducationlst_Load);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnDelete;
        private BraroRio.Controls.ButtonA btnEdit;
        private BraroRio.Controls.ButtonA btnNew;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private BraroRio.Controls.ButtonA btnSettlement;
        private BraroRio.Controls.ButtonA btnMoratorium;
        private BraroRio.Controls.ButtonA BtnSettLementBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
