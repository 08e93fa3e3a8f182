namespace SelvaTec.Frm
{
    partial class frm_Acc_LstDocRow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_LstDocRow));
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btn_4 = new BraroRio.Controls.ButtonA(this.components);
            this.btn_2 = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btn_3 = new BraroRio.Controls.ButtonA(this.components);
            this.btn_1 = new BraroRio.Controls.ButtonA(this.components);
            this.btn_5 = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(894, 30);
            this.lbFormText.Text = "دفتر";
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
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Location = new System.Drawing.Point(3, 32);
            this.Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid.MultiSelect = true;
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
            this.Grid.Size = new System.Drawing.Size(886, 450);
            this.Grid.TabIndex = 7;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            // 
            // btn_4
            // 
            this.btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_4.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_4.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.HoverImage")));
            this.btn_4.Image = ((System.Drawing.Image)(resources.GetObject("btn_4.Image")));
            this.btn_4.Kind = BraroRio.Controls.ButtonA.TypeButton.چاپ;
            this.btn_4.Location = new System.Drawing.Point(444, 490);
            this.btn_4.Name = "btn_4";
            this.btn_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_4.Size = new System.Drawing.Size(105, 39);
            this.btn_4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_4.TabIndex = 80;
            this.btn_4.Text = "چاپ سند";
            this.btn_4.Visible = false;
            // 
            // btn_2
            // 
            this.btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_2.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_2.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.HoverImage")));
            this.btn_2.Image = ((System.Drawing.Image)(resources.GetObject("btn_2.Image")));
            this.btn_2.Kind = BraroRio.Controls.ButtonA.TypeButton.مشاهده;
            this.btn_2.Location = new System.Drawing.Point(666, 490);
            this.btn_2.Name = "btn_2";
            this.btn_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_2.Size = new System.Drawing.Size(105, 39);
            this.btn_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_2.TabIndex = 79;
            this.btn_2.Text = "مشاهده سند";
            this.btn_2.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.خروج;
            this.btnExit.Location = new System.Drawing.Point(12, 490);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(105, 39);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 77;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btn_3
            // 
            this.btn_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_3.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_3.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.HoverImage")));
            this.btn_3.Image = ((System.Drawing.Image)(resources.GetObject("btn_3.Image")));
            this.btn_3.Kind = BraroRio.Controls.ButtonA.TypeButton.چاپ;
            this.btn_3.Location = new System.Drawing.Point(555, 490);
            this.btn_3.Name = "btn_3";
            this.btn_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_3.Size = new System.Drawing.Size(105, 39);
            this.btn_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_3.TabIndex = 76;
            this.btn_3.Text = "چاپ سند";
            this.btn_3.Visible = false;
            // 
            // btn_1
            // 
            this.btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_1.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_1.HoverImage")));
            this.btn_1.Image = ((System.Drawing.Image)(resources.GetObject("btn_1.Image")));
            this.btn_1.Kind = BraroRio.Controls.ButtonA.TypeButton.چاپ;
            this.btn_1.Location = new System.Drawing.Point(777, 490);
            this.btn_1.Name = "btn_1";
            this.btn_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_1.Size = new System.Drawing.Size(105, 39);
            this.btn_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_1.TabIndex = 76;
            this.btn_1.Text = "چاپ";
            this.btn_1.Visible = false;
            // 
            // btn_5
            // 
            this.btn_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_5.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_5.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.HoverImage")));
            this.btn_5.Image = ((System.Drawing.Image)(resources.GetObject("btn_5.Image")));
            this.btn_5.Kind = BraroRio.Controls.ButtonA.TypeButton.چاپ;
            this.btn_5.Location = new System.Drawing.Point(333, 490);
            this.btn_5.Name = "btn_5";
            this.btn_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_5.Size = new System.Drawing.Size(105, 39);
            this.btn_5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_5.TabIndex = 80;
            this.btn_5.Text = "چاپ سند";
            this.btn_5.Visible = false;
            // 
            // frm_Acc_LstDocRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 538);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.Grid);
            this.Name = "frm_Acc_LstDocRow";
            this.Text = "";
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btn_1, 0);
            this.Controls.SetChildIndex(this.btn_3, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btn_2, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.btn_4, 0);
            this.Controls.SetChildIndex(this.btn_5, 0);
            this.ResumeLayout(false);
        }

        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private BraroRio.Controls.ButtonA btn_1;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btn_2;
        private BraroRio.Controls.ButtonA btn_3;
        private BraroRio.Controls.ButtonA btn_4;
        private BraroRio.Controls.ButtonA btn_5;
    }
}
