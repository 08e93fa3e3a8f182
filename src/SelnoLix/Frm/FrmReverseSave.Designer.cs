namespace SelnoLix.Frm
{
    partial class FrmReverseSave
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
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReverseSave));
            this.cboSource = new PresentationControls.CheckBoxComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_Amaliat = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_dcToNum = new System.Windows.Forms.NumericUpDown();
            this.txt_dcFromNum = new System.Windows.Forms.NumericUpDown();
            this.rbnNumber = new System.Windows.Forms.RadioButton();
            this.rbnDate = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dToDate = new ZARA.Controls.DatePicker();
            this.dFromDate = new ZARA.Controls.DatePicker();
            this.cboKind = new System.Windows.Forms.ComboBox();
            this.lblKinde = new System.Windows.Forms.Label();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnOk = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcToNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcFromNum)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(439, 30);
            this.lbFormText.Text = "ثبت معکوس";
            // 
            // cboSource
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSource.CheckBoxProperties = checkBoxProperties1;
            this.cboSource.DisplayMemberSingleItem = "";
            this.cboSource.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboSource.ForeColor = System.Drawing.Color.Black;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Location = new System.Drawing.Point(5, 3);
            this.cboSource.Name = "cboSource";
            this.cboSource.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSource.Size = new System.Drawing.Size(289, 31);
            this.cboSource.TabIndex = 1;
            this.cboSource.SelectedIndexChanged += new System.EventHandler(this.cboSource_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(300, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(28, 23);
            this.label1.TabIndex = 44;
            this.label1.Text = "انبار";
            // 
            // cbo_Amaliat
            // 
            this.cbo_Amaliat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_Amaliat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_Amaliat.BackColor = System.Drawing.Color.White;
            this.cbo_Amaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_Amaliat.ForeColor = System.Drawing.Color.Black;
            this.cbo_Amaliat.FormattingEnabled = true;
            this.cbo_Amaliat.Location = new System.Drawing.Point(188, 3);
            this.cbo_Amaliat.Name = "cbo_Amaliat";
            this.cbo_Amaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Amaliat.Size = new System.Drawing.Size(107, 31);
            this.cbo_Amaliat.TabIndex = 0;
            this.cbo_Amaliat.SelectedIndexChanged += new System.EventHandler(this.cbo_Amaliat_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(301, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(30, 23);
            this.label2.TabIndex = 15;
            this.label2.Text = "سند";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(177, 189);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(17, 23);
            this.label5.TabIndex = 11;
            this.label5.Text = "تا";
            // 
            // txt_dcToNum
            // 
            this.txt_dcToNum.BackColor = System.Drawing.Color.White;
            this.txt_dcToNum.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.txt_dcToNum.ForeColor = System.Drawing.Color.Black;
            this.txt_dcToNum.Location = new System.Drawing.Point(64, 185);
            this.txt_dcToNum.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.txt_dcToNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_dcToNum.Name = "txt_dcToNum";
            this.txt_dcToNum.Size = new System.Drawing.Size(107, 30);
            this.txt_dcToNum.TabIndex = 8;
            this.txt_dcToNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txt_dcFromNum
            // 
            this.txt_dcFromNum.BackColor = System.Drawing.Color.White;
            this.txt_dcFromNum.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dcFromNum.ForeColor = System.Drawing.Color.Black;
            this.txt_dcFromNum.Location = new System.Drawing.Point(246, 185);
            this.txt_dcFromNum.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.txt_dcFromNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_dcFromNum.Name = "txt_dcFromNum";
            this.txt_dcFromNum.Size = new System.Drawing.Size(107, 30);
            this.txt_dcFromNum.TabIndex = 7;
            this.txt_dcFromNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // rbnNumber
            // 
            this.rbnNumber.AutoSize = true;
            this.rbnNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbnNumber.ForeColor = System.Drawing.Color.Black;
            this.rbnNumber.Location = new System.Drawing.Point(359, 187);
            this.rbnNumber.Name = "rbnNumber";
            this.rbnNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnNumber.Size = new System.Drawing.Size(68, 27);
            this.rbnNumber.TabIndex = 6;
            this.rbnNumber.Text = "از شماره";
            this.rbnNumber.UseVisualStyleBackColor = true;
            // 
            // rbnDate
            // 
            this.rbnDate.AutoSize = true;
            this.rbnDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnDate.Checked = true;
            this.rbnDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbnDate.ForeColor = System.Drawing.Color.Black;
            this.rbnDate.Location = new System.Drawing.Point(359, 152);
            this.rbnDate.Name = "rbnDate";
            this.rbnDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnDate.Size = new System.Drawing.Size(62, 27);
            this.rbnDate.TabIndex = 3;
            this.rbnDate.TabStop = true;
            this.rbnDate.Text = "از تاریخ";
            this.rbnDate.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(177, 154);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(17, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا";
            // 
            // dToDate
            // 
            this.dToDate.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.dToDate.IsAcceptNullOnLeave = false;
            this.dToDate.IsNull = false;
            this.dToDate.Location = new System.Drawing.Point(64, 152);
            this.dToDate.Name = "dToDate";
            this.dToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dToDate.Size = new System.Drawing.Size(107, 27);
            this.dToDate.TabIndex = 5;
            this.dToDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // dFromDate
            // 
            this.dFromDate.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.dFromDate.IsAcceptNullOnLeave = false;
            this.dFromDate.IsNull = false;
            this.dFromDate.Location = new System.Drawing.Point(246, 152);
            this.dFromDate.Name = "dFromDate";
            this.dFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dFromDate.Size = new System.Drawing.Size(107, 27);
            this.dFromDate.TabIndex = 4;
            this.dFromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // cboKind
            // 
            this.cboKind.BackColor = System.Drawing.Color.White;
            this.cboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKind.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboKind.ForeColor = System.Drawing.Color.Black;
            this.cboKind.FormattingEnabled = true;
            this.cboKind.Items.AddRange(new object[] {
            "از ریالی",
            "از دائم"});
            this.cboKind.Location = new System.Drawing.Point(6, 3);
            this.cboKind.Name = "cboKind";
            this.cboKind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboKind.Size = new System.Drawing.Size(107, 31);
            this.cboKind.TabIndex = 2;
            this.cboKind.SelectedIndexChanged += new System.EventHandler(this.cboKind_SelectedIndexChanged);
            // 
            // lblKinde
            // 
            this.lblKinde.AutoSize = true;
            this.lblKinde.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKinde.ForeColor = System.Drawing.Color.Black;
            this.lblKinde.Location = new System.Drawing.Point(119, 0);
            this.lblKinde.Name = "lblKinde";
            this.lblKinde.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblKinde.Size = new System.Drawing.Size(63, 23);
            this.lblKinde.TabIndex = 0;
            this.lblKinde.Text = "نوع برگشت";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnClose);
            this.groupPanel2.Controls.Add(this.btnOk);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 239);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(439, 50);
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
            this.groupPanel2.TabIndex = 9;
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
            this.btnClose.Location = new System.Drawing.Point(5, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(95, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOk.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOk.HoverImage")));
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnOk.Location = new System.Drawing.Point(328, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOk.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnOk.Size = new System.Drawing.Size(90, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.cbo_Amaliat);
            this.flowLayoutPanel1.Controls.Add(this.lblKinde);
            this.flowLayoutPanel1.Controls.Add(this.cboKind);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(337, 39);
            this.flowLayoutPanel1.TabIndex = 45;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.cboSource);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(331, 39);
            this.flowLayoutPanel2.TabIndex = 46;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(59, 54);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(337, 81);
            this.flowLayoutPanel3.TabIndex = 47;
            // 
            // FrmReverseSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 289);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.dFromDate);
            this.Controls.Add(this.dToDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_dcToNum);
            this.Controls.Add(this.rbnDate);
            this.Controls.Add(this.txt_dcFromNum);
            this.Controls.Add(this.rbnNumber);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(455, 328);
            this.Name = "FrmReverseSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Controls.SetChildIndex(this.rbnNumber, 0);
            this.Controls.SetChildIndex(this.txt_dcFromNum, 0);
            this.Controls.SetChildIndex(this.rbnDate, 0);
            this.Controls.SetChildIndex(this.txt_dcToNum, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.dToDate, 0);
            this.Controls.SetChildIndex(this.dFromDate, 0);
            this.Controls.SetChildIndex(this.groupPanel2, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcToNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcFromNum)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboKind;
        private System.Windows.Forms.Label lblKinde;
        private ZARA.Controls.DatePicker dFromDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown txt_dcToNum;
        private System.Windows.Forms.NumericUpDown txt_dcFromNum;
        private System.Windows.Forms.RadioButton rbnNumber;
        private System.Windows.Forms.RadioButton rbnDate;
        private System.Windows.Forms.Label label3;
        private ZARA.Controls.DatePicker dToDate;
        private System.Windows.Forms.ComboBox cbo_Amaliat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PresentationControls.CheckBoxComboBox cboSource;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnOk;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    }
}
