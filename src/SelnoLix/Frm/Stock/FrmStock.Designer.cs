namespace SelnoLix.Frm.Stock
{
    partial class FrmStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.chk_bEnable = new System.Windows.Forms.CheckBox();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.txt_vcName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CboStation = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_SaleRoom = new System.Windows.Forms.CheckBox();
            this.chk_BisFix = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(434, 30);
            this.lbFormText.Text = "فرم تعریف انبار";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Close;
            this.btnClose.Location = new System.Drawing.Point(5, 149);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "1";
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(295, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "1";
            this.btnSave.Text = "ثبت ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chk_bEnable
            // 
            this.chk_bEnable.AutoSize = true;
            this.chk_bEnable.Checked = true;
            this.chk_bEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_bEnable.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_bEnable.ForeColor = System.Drawing.Color.Black;
            this.chk_bEnable.Location = new System.Drawing.Point(320, 114);
            this.chk_bEnable.Name = "chk_bEnable";
            this.chk_bEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_bEnable.Size = new System.Drawing.Size(50, 27);
            this.chk_bEnable.TabIndex = 4;
            this.chk_bEnable.Text = "فعال";
            this.chk_bEnable.UseVisualStyleBackColor = true;
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgrMaster.bShowExcellButton = false;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = false;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgrMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            this.dgrMaster.Location = new System.Drawing.Point(0, 191);
            this.dgrMaster.MultiSelect = true;
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(434, 246);
            this.dgrMaster.TabIndex = 7;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellDoubleClick);
            // 
            // txt_vcName
            // 
            this.txt_vcName.BackColor = System.Drawing.Color.White;
            this.txt_vcName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_vcName.ForeColor = System.Drawing.Color.Black;
            this.txt_vcName.Location = new System.Drawing.Point(110, 41);
            this.txt_vcName.MaxLength = 100;
            this.txt_vcName.Name = "txt_vcName";
            this.txt_vcName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_vcName.Size = new System.Drawing.Size(260, 30);
            this.txt_vcName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(371, 44);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(28, 23);
            this.label1.TabIndex = 55;
            this.label1.Text = "نام :";
            // 
            // CboStation
            // 
            this.CboStation.BackColor = System.Drawing.Color.White;
            this.CboStation.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CboStation.ForeColor = System.Drawing.Color.Black;
            this.CboStation.FormattingEnabled = true;
            this.CboStation.Location = new System.Drawing.Point(110, 77);
            this.CboStation.Name = "CboStation";
            this.CboStation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CboStation.Size = new System.Drawing.Size(260, 31);
            this.CboStation.TabIndex = 1;
            this.CboStation.SelectedIndexChanged += new System.EventHandler(this.CboStation_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(371, 81);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(50, 23);
            this.label2.TabIndex = 55;
            this.label2.Text = "ایستگاه :";
            // 
            // chk_SaleRoom
            // 
            this.chk_SaleRoom.AutoSize = true;
            this.chk_SaleRoom.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_SaleRoom.ForeColor = System.Drawing.Color.Black;
            this.chk_SaleRoom.Location = new System.Drawing.Point(12, 44);
            this.chk_SaleRoom.Name = "chk_SaleRoom";
            this.chk_SaleRoom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_SaleRoom.Size = new System.Drawing.Size(89, 27);
            this.chk_SaleRoom.TabIndex = 2;
            this.chk_SaleRoom.Text = "انبار فروشگاه";
            this.chk_SaleRoom.UseVisualStyleBackColor = false;
            // 
            // chk_BisFix
            // 
            this.chk_BisFix.AutoSize = true;
            this.chk_BisFix.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_BisFix.ForeColor = System.Drawing.Color.Black;
            this.chk_BisFix.Location = new System.Drawing.Point(24, 81);
            this.chk_BisFix.Name = "chk_BisFix";
            this.chk_BisFix.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_BisFix.Size = new System.Drawing.Size(77, 27);
            this.chk_BisFix.TabIndex = 3;
            this.chk_BisFix.Text = "انبار دائمی";
            this.chk_BisFix.UseVisualStyleBackColor = true;
            // 
            // FrmStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 437);
            this.Controls.Add(this.chk_BisFix);
            this.Controls.Add(this.chk_SaleRoom);
            this.Controls.Add(this.CboStation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chk_bEnable);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.txt_vcName);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MinimumSize = new System.Drawing.Size(450, 470);
            this.Name = "FrmStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmStock_Load);
            this.Shown += new System.EventHandler(this.FrmStock_Shown);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.txt_vcName, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.Controls.SetChildIndex(this.chk_bEnable, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.CboStation, 0);
            this.Controls.SetChildIndex(this.chk_SaleRoom, 0);
            this.Controls.SetChildIndex(this.chk_BisFix, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnSave;
        private System.Windows.Forms.CheckBox chk_bEnable;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.TextBox txt_vcName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CboStation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_SaleRoom;
        private System.Windows.Forms.CheckBox chk_BisFix;
    }
}
