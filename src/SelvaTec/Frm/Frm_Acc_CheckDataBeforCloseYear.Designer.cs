namespace SelvaTec.Frm
{
    partial class Frm_Acc_CheckDataBeforCloseYear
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Acc_CheckDataBeforCloseYear));
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnShowOtherSys = new BraroRio.Controls.ButtonA(this.components);
            this.btnShowAcc = new BraroRio.Controls.ButtonA(this.components);
            this.dToDate = new ZARA.Controls.DatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnShowErrList = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNext = new BraroRio.Controls.ButtonA(this.components);
            this.btnRefresh = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(896, 39);
            this.lbFormText.Text = "کنترل توالی تاریخ اسناد سیستم";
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
            this.Grid.Location = new System.Drawing.Point(5, 89);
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
            this.Grid.Size = new System.Drawing.Size(891, 436);
            this.Grid.TabIndex = 68;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose.Location = new System.Drawing.Point(14, 531);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(97, 48);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 72;
            this.btnClose.Text = "خروج";
            this.btnClose.Tooltip = "esc";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnShowOtherSys
            // 
            this.btnShowOtherSys.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowOtherSys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowOtherSys.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowOtherSys.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShowOtherSys.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnShowOtherSys.HoverImage")));
            this.btnShowOtherSys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowOtherSys.Image")));
            this.btnShowOtherSys.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnShowOtherSys.Location = new System.Drawing.Point(512, 3);
            this.btnShowOtherSys.Name = "btnShowOtherSys";
            this.btnShowOtherSys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowOtherSys.Size = new System.Drawing.Size(166, 48);
            this.btnShowOtherSys.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowOtherSys.TabIndex = 71;
            this.btnShowOtherSys.Text = "مشاهده سند مرجع";
            this.btnShowOtherSys.Click += new System.EventHandler(this.BtnShowOtherSys_Click);
            // 
            // btnShowAcc
            // 
            this.btnShowAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAcc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowAcc.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShowAcc.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnShowAcc.HoverImage")));
            this.btnShowAcc.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAcc.Image")));
            this.btnShowAcc.Kind = BraroRio.Controls.ButtonA.TypeButton.Document;
            this.btnShowAcc.Location = new System.Drawing.Point(340, 3);
            this.btnShowAcc.Name = "btnShowAcc";
            this.btnShowAcc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowAcc.Size = new System.Drawing.Size(166, 48);
            this.btnShowAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowAcc.TabIndex = 73;
            this.btnShowAcc.Text = "مشاهده سند مالی";
            this.btnShowAcc.Click += new System.EventHandler(this.BtnShowAcc_Click);
            // 
            // dToDate
            // 
            this.dToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dToDate.Enabled = false;
            this.dToDate.IsAcceptNullOnLeave = false;
            this.dToDate.IsNull = false;
            this.dToDate.Location = new System.Drawing.Point(734, 48);
            this.dToDate.Name = "dToDate";
            this.dToDate.Size = new System.Drawing.Size(103, 35);
            this.dToDate.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(839, 48);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(54, 28);
            this.label2.TabIndex = 70;
            this.label2.Text = "تا تاریخ";
            // 
            // btnShowErrList
            // 
            this.btnShowErrList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowErrList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowErrList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowErrList.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShowErrList.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnShowErrList.HoverImage")));
            this.btnShowErrList.Image = ((System.Drawing.Image)(resources.GetObject("btnShowErrList.Image")));
            this.btnShowErrList.Kind = BraroRio.Controls.ButtonA.TypeButton.View;
            this.btnShowErrList.Location = new System.Drawing.Point(237, 3);
            this.btnShowErrList.Name = "btnShowErrList";
            this.btnShowErrList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowErrList.Size = new System.Drawing.Size(97, 48);
            this.btnShowErrList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowErrList.TabIndex = 78;
            this.btnShowErrList.Text = "مشاهده";
            this.btnShowErrList.Click += new System.EventHandler(this.btnShowErrList_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnShowOtherSys);
            this.flowLayoutPanel1.Controls.Add(this.btnShowAcc);
            this.flowLayoutPanel1.Controls.Add(this.btnShowErrList);
            this.flowLayoutPanel1.Controls.Add(this.btnNext);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(201, 528);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(681, 58);
            this.flowLayoutPanel1.TabIndex = 79;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNext.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNext.HoverImage")));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Kind = BraroRio.Controls.ButtonA.TypeButton.Next;
            this.btnNext.Location = new System.Drawing.Point(119, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNext.Size = new System.Drawing.Size(112, 48);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 80;
            this.btnNext.Text = "مرحله بعد";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.HoverImage")));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnRefresh.Location = new System.Drawing.Point(14, 42);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRefresh.Size = new System.Drawing.Size(106, 41);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 80;
            this.btnRefresh.Text = "جستجو";
            this.btnRefresh.Tooltip = " Ctrl+N";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // Frm_Acc_CheckDataBeforCloseYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 593);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dToDate);
            this.Controls.Add(this.Grid);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Frm_Acc_CheckDataBeforCloseYear";
            this.Text = "";
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.dToDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnShowOtherSys;
        private BraroRio.Controls.ButtonA btnShowAcc;
        private ZARA.Controls.DatePicker dToDate;
        private System.Windows.Forms.Label label2;
        private BraroRio.Controls.ButtonA btnShowErrList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BraroRio.Controls.ButtonA btnNext;
        private BraroRio.Controls.ButtonA btnRefresh;
    }
}
