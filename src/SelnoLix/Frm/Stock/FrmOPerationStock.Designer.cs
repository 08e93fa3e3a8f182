namespace SelnoLix.Frm.Stock
{
    partial class FrmOPerationStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOPerationStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            this.btnFile = new BraroRio.Controls.ButtonA(this.components);
            this.btnSample = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkRemoveFirstChar = new System.Windows.Forms.CheckBox();
            this.chk_JustLoaded = new System.Windows.Forms.CheckBox();
            this.txt_dDate = new ZARA.Controls.DatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_Stock = new System.Windows.Forms.ComboBox();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.lblPlus = new System.Windows.Forms.Label();
            this.lbl_mines = new System.Windows.Forms.Label();
            this.rbnMines = new System.Windows.Forms.RadioButton();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.rbnPlus = new System.Windows.Forms.RadioButton();
            this.rbnZero = new System.Windows.Forms.RadioButton();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkLoadByGroups = new System.Windows.Forms.CheckBox();
            this.cboGroups = new PresentationControls.CheckBoxComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "عملیات انبارگردانی";
            // 
            // btnFile
            // 
            this.btnFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFile.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnFile.HoverImage")));
            this.btnFile.Image = ((System.Drawing.Image)(resources.GetObject("btnFile.Image")));
            this.btnFile.Kind = BraroRio.Controls.ButtonA.TypeButton.Load;
            this.btnFile.Location = new System.Drawing.Point(15, 11);
            this.btnFile.Name = "btnFile";
            this.btnFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFile.Size = new System.Drawing.Size(101, 36);
            this.btnFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSample});
            this.btnFile.TabIndex = 7;
            this.btnFile.Text = "بارگذاری";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnSample
            // 
            this.btnSample.GlobalItem = false;
            this.btnSample.Name = "btnSample";
            this.btnSample.Text = "نمونه فایل";
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboGroups);
            this.panel1.Controls.Add(this.chkLoadByGroups);
            this.panel1.Controls.Add(this.chkRemoveFirstChar);
            this.panel1.Controls.Add(this.chk_JustLoaded);
            this.panel1.Controls.Add(this.txt_dDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbo_Stock);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.lblPlus);
            this.panel1.Controls.Add(this.lbl_mines);
            this.panel1.Controls.Add(this.rbnMines);
            this.panel1.Controls.Add(this.rbnAll);
            this.panel1.Controls.Add(this.rbnPlus);
            this.panel1.Controls.Add(this.rbnZero);
            this.panel1.Controls.Add(this.btnFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 114);
            this.panel1.TabIndex = 0;
            // 
            // chkRemoveFirstChar
            // 
            this.chkRemoveFirstChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemoveFirstChar.AutoSize = true;
            this.chkRemoveFirstChar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkRemoveFirstChar.Location = new System.Drawing.Point(274, 41);
            this.chkRemoveFirstChar.Name = "chkRemoveFirstChar";
            this.chkRemoveFirstChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRemoveFirstChar.Size = new System.Drawing.Size(111, 27);
            this.chkRemoveFirstChar.TabIndex = 57;
            this.chkRemoveFirstChar.Text = "حذف کاراکتر اول";
            this.chkRemoveFirstChar.UseVisualStyleBackColor = true;
            // 
            // chk_JustLoaded
            // 
            this.chk_JustLoaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_JustLoaded.AutoSize = true;
            this.chk_JustLoaded.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chk_JustLoaded.Location = new System.Drawing.Point(450, 43);
            this.chk_JustLoaded.Name = "chk_JustLoaded";
            this.chk_JustLoaded.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_JustLoaded.Size = new System.Drawing.Size(162, 27);
            this.chk_JustLoaded.TabIndex = 6;
            this.chk_JustLoaded.Text = "فقط کالا های بارگذاری شده";
            this.chk_JustLoaded.UseVisualStyleBackColor = true;
            // 
            // txt_dDate
            // 
            this.txt_dDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_dDate.IsAcceptNullOnLeave = false;
            this.txt_dDate.IsNull = false;
            this.txt_dDate.Location = new System.Drawing.Point(623, 48);
            this.txt_dDate.Name = "txt_dDate";
            this.txt_dDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dDate.Size = new System.Drawing.Size(113, 28);
            this.txt_dDate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(736, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 23);
            this.label2.TabIndex = 56;
            this.label2.Text = "تا تاریخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label1.Location = new System.Drawing.Point(742, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 23);
            this.label1.TabIndex = 55;
            this.label1.Text = "انبار";
            // 
            // cbo_Stock
            // 
            this.cbo_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_Stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Stock.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cbo_Stock.FormattingEnabled = true;
            this.cbo_Stock.Location = new System.Drawing.Point(623, 7);
            this.cbo_Stock.Name = "cbo_Stock";
            this.cbo_Stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Stock.Size = new System.Drawing.Size(113, 31);
            this.cbo_Stock.TabIndex = 0;
            this.cbo_Stock.SelectedIndexChanged += new System.EventHandler(this.cbo_Stock_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(12, 69);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(101, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPlus
            // 
            this.lblPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlus.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPlus.Location = new System.Drawing.Point(122, 10);
            this.lblPlus.Name = "lblPlus";
            this.lblPlus.Size = new System.Drawing.Size(146, 23);
            this.lblPlus.TabIndex = 52;
            this.lblPlus.Text = "تعداد تعدیل مثبت : 0 ";
            this.lblPlus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_mines
            // 
            this.lbl_mines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_mines.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lbl_mines.ForeColor = System.Drawing.Color.Red;
            this.lbl_mines.Location = new System.Drawing.Point(122, 51);
            this.lbl_mines.Name = "lbl_mines";
            this.lbl_mines.Size = new System.Drawing.Size(146, 23);
            this.lbl_mines.TabIndex = 52;
            this.lbl_mines.Text = "تعداد تعدیل منفی : 0  ";
            this.lbl_mines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbnMines
            // 
            this.rbnMines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnMines.AutoSize = true;
            this.rbnMines.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.rbnMines.Location = new System.Drawing.Point(391, 11);
            this.rbnMines.Name = "rbnMines";
            this.rbnMines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnMines.Size = new System.Drawing.Size(83, 27);
            this.rbnMines.TabIndex = 5;
            this.rbnMines.Text = "تعدیل منفی";
            this.rbnMines.UseVisualStyleBackColor = true;
            this.rbnMines.CheckedChanged += new System.EventHandler(this.rbnMines_CheckedChanged);
            // 
            // rbnAll
            // 
            this.rbnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnAll.AutoSize = true;
            this.rbnAll.Checked = true;
            this.rbnAll.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.rbnAll.Location = new System.Drawing.Point(565, 10);
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnAll.Size = new System.Drawing.Size(47, 27);
            this.rbnAll.TabIndex = 2;
            this.rbnAll.TabStop = true;
            this.rbnAll.Text = "همه";
            this.rbnAll.UseVisualStyleBackColor = true;
            this.rbnAll.CheckedChanged += new System.EventHandler(this.rbnMines_CheckedChanged);
            // 
            // rbnPlus
            // 
            this.rbnPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnPlus.AutoSize = true;
            this.rbnPlus.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.rbnPlus.Location = new System.Drawing.Point(480, 11);
            this.rbnPlus.Name = "rbnPlus";
            this.rbnPlus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnPlus.Size = new System.Drawing.Size(85, 27);
            this.rbnPlus.TabIndex = 4;
            this.rbnPlus.Text = "تعدیل مثبت";
            this.rbnPlus.UseVisualStyleBackColor = true;
            this.rbnPlus.CheckedChanged += new System.EventHandler(this.rbnMines_CheckedChanged);
            // 
            // rbnZero
            // 
            this.rbnZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnZero.AutoSize = true;
            this.rbnZero.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.rbnZero.Location = new System.Drawing.Point(304, 11);
            this.rbnZero.Name = "rbnZero";
            this.rbnZero.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnZero.Size = new System.Drawing.Size(81, 27);
            this.rbnZero.TabIndex = 3;
            this.rbnZero.Text = "بدون تعدیل";
            this.rbnZero.UseVisualStyleBackColor = true;
            this.rbnZero.CheckedChanged += new System.EventHandler(this.rbnMines_CheckedChanged);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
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
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            this.dgrMaster.Location = new System.Drawing.Point(0, 144);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(784, 297);
            this.dgrMaster.TabIndex = 1;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkLoadByGroups
            // 
            this.chkLoadByGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLoadByGroups.AutoSize = true;
            this.chkLoadByGroups.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkLoadByGroups.Location = new System.Drawing.Point(412, 74);
            this.chkLoadByGroups.Name = "chkLoadByGroups";
            this.chkLoadByGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLoadByGroups.Size = new System.Drawing.Size(200, 27);
            this.chkLoadByGroups.TabIndex = 58;
            this.chkLoadByGroups.Text = "بارگذاری بر حسب گروه های انتخابی";
            this.chkLoadByGroups.UseVisualStyleBackColor = true;
            // 
            // cboGroups
            // 
            this.cboGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroups.CheckBoxProperties = checkBoxProperties1;
            this.cboGroups.DisplayMemberSingleItem = "";
            this.cboGroups.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboGroups.ForeColor = System.Drawing.Color.Black;
            this.cboGroups.FormattingEnabled = true;
            this.cboGroups.Location = new System.Drawing.Point(126, 74);
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroups.Size = new System.Drawing.Size(280, 31);
            this.cboGroups.TabIndex = 59;
            this.cboGroups.Tag = "XC";
            // 
            // FrmOPerationStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.panel1);
            this.Name = "FrmOPerationStock";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private BraroRio.Controls.ButtonA btnFile;
        private DevComponents.DotNetBar.ButtonItem btnSample;
        private System.Windows.Forms.Panel panel1;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton rbnMines;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.RadioButton rbnPlus;
        private System.Windows.Forms.RadioButton rbnZero;
        private System.Windows.Forms.Label lblPlus;
        private System.Windows.Forms.Label lbl_mines;
        private BraroRio.Controls.ButtonA btnSave;
        private System.Windows.Forms.ComboBox cbo_Stock;
        private System.Windows.Forms.Label label1;
        private ZARA.Controls.DatePicker txt_dDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_JustLoaded;
        private System.Windows.Forms.CheckBox chkRemoveFirstChar;
        private System.Windows.Forms.CheckBox chkLoadByGroups;
        private PresentationControls.CheckBoxComboBox cboGroups;
    }
}
