namespace SelnoLix.Frm.Setting
{
    partial class FrmCloseFactor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCloseFactor));
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnCloseFactor = new BraroRio.Controls.ButtonA(this.components);
            this.txt_EndTime = new System.Windows.Forms.MaskedTextBox();
            this.lblFromHoure = new System.Windows.Forms.Label();
            this.txt_startTime = new System.Windows.Forms.MaskedTextBox();
            this.txt_ToDate = new ZARA.Controls.DatePicker();
            this.txt_FromDate = new ZARA.Controls.DatePicker();
            this.rbnDate = new System.Windows.Forms.RadioButton();
            this.rbnNumber = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_To = new ZARA.Controls.TextBoxMoney();
            this.txt_From = new ZARA.Controls.TextBoxMoney();
            this.rbnJoz = new System.Windows.Forms.RadioButton();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.chk_Sale = new System.Windows.Forms.CheckBox();
            this.chk_backSale = new System.Windows.Forms.CheckBox();
            this.cboStock = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblToHoure = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelEx1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFormText.Size = new System.Drawing.Size(514, 30);
            this.lbFormText.Text = "فرم بستن فاکتورها";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose.Location = new System.Drawing.Point(13, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(84, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = " خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCloseFactor
            // 
            this.btnCloseFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCloseFactor.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCloseFactor.Kind = BraroRio.Controls.ButtonA.TypeButton.Default;
            this.btnCloseFactor.Location = new System.Drawing.Point(417, 6);
            this.btnCloseFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCloseFactor.Name = "btnCloseFactor";
            this.btnCloseFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCloseFactor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnCloseFactor.Size = new System.Drawing.Size(84, 35);
            this.btnCloseFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseFactor.TabIndex = 0;
            this.btnCloseFactor.Text = "بستن فاکتورها ";
            this.btnCloseFactor.Click += new System.EventHandler(this.btnCloseFactor_Click);
            // 
            // txt_EndTime
            // 
            this.txt_EndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EndTime.BackColor = System.Drawing.Color.White;
            this.txt_EndTime.Enabled = false;
            this.txt_EndTime.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_EndTime.ForeColor = System.Drawing.Color.Black;
            this.txt_EndTime.Location = new System.Drawing.Point(180, 171);
            this.txt_EndTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EndTime.Mask = "00:00";
            this.txt_EndTime.Name = "txt_EndTime";
            this.txt_EndTime.Size = new System.Drawing.Size(95, 30);
            this.txt_EndTime.TabIndex = 9;
            this.txt_EndTime.Text = "2359";
            this.txt_EndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFromHoure
            // 
            this.lblFromHoure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromHoure.AutoSize = true;
            this.lblFromHoure.ForeColor = System.Drawing.Color.Black;
            this.lblFromHoure.Location = new System.Drawing.Point(425, 175);
            this.lblFromHoure.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFromHoure.Name = "lblFromHoure";
            this.lblFromHoure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFromHoure.Size = new System.Drawing.Size(49, 23);
            this.lblFromHoure.TabIndex = 7;
            this.lblFromHoure.Tag = "XC";
            this.lblFromHoure.Text = "از ساعت";
            // 
            // txt_startTime
            // 
            this.txt_startTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_startTime.BackColor = System.Drawing.Color.White;
            this.txt_startTime.Enabled = false;
            this.txt_startTime.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_startTime.ForeColor = System.Drawing.Color.Black;
            this.txt_startTime.Location = new System.Drawing.Point(322, 171);
            this.txt_startTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_startTime.Mask = "00:00";
            this.txt_startTime.Name = "txt_startTime";
            this.txt_startTime.Size = new System.Drawing.Size(95, 30);
            this.txt_startTime.TabIndex = 8;
            this.txt_startTime.Text = "0000";
            this.txt_startTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ToDate
            // 
            this.txt_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ToDate.Enabled = false;
            this.txt_ToDate.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ToDate.IsAcceptNullOnLeave = false;
            this.txt_ToDate.IsNull = false;
            this.txt_ToDate.Location = new System.Drawing.Point(180, 133);
            this.txt_ToDate.Name = "txt_ToDate";
            this.txt_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ToDate.Size = new System.Drawing.Size(95, 28);
            this.txt_ToDate.TabIndex = 6;
            this.txt_ToDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // txt_FromDate
            // 
            this.txt_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FromDate.Enabled = false;
            this.txt_FromDate.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_FromDate.IsAcceptNullOnLeave = false;
            this.txt_FromDate.IsNull = false;
            this.txt_FromDate.Location = new System.Drawing.Point(320, 133);
            this.txt_FromDate.Name = "txt_FromDate";
            this.txt_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_FromDate.Size = new System.Drawing.Size(95, 28);
            this.txt_FromDate.TabIndex = 5;
            this.txt_FromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // rbnDate
            // 
            this.rbnDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnDate.AutoSize = true;
            this.rbnDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnDate.ForeColor = System.Drawing.Color.Black;
            this.rbnDate.Location = new System.Drawing.Point(424, 134);
            this.rbnDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbnDate.Name = "rbnDate";
            this.rbnDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnDate.Size = new System.Drawing.Size(62, 27);
            this.rbnDate.TabIndex = 4;
            this.rbnDate.Text = "از تاریخ";
            this.rbnDate.UseVisualStyleBackColor = true;
            this.rbnDate.CheckedChanged += new System.EventHandler(this.rbnDate_CheckedChanged);
            // 
            // rbnNumber
            // 
            this.rbnNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnNumber.AutoSize = true;
            this.rbnNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnNumber.Checked = true;
            this.rbnNumber.ForeColor = System.Drawing.Color.Black;
            this.rbnNumber.Location = new System.Drawing.Point(425, 95);
            this.rbnNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbnNumber.Name = "rbnNumber";
            this.rbnNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnNumber.Size = new System.Drawing.Size(68, 27);
            this.rbnNumber.TabIndex = 1;
            this.rbnNumber.TabStop = true;
            this.rbnNumber.Text = "از شماره";
            this.rbnNumber.UseVisualStyleBackColor = true;
            this.rbnNumber.CheckedChanged += new System.EventHandler(this.rbnDate_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(280, 97);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(17, 23);
            this.label2.TabIndex = 1;
            this.label2.Tag = "XC";
            this.label2.Text = "تا";
            // 
            // txt_To
            // 
            this.txt_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_To.BackColor = System.Drawing.Color.White;
            this.txt_To.Comma = false;
            this.txt_To.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_To.ForeColor = System.Drawing.Color.Black;
            this.txt_To.Location = new System.Drawing.Point(181, 93);
            this.txt_To.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_To.MaxLength = 30;
            this.txt_To.Name = "txt_To";
            this.txt_To.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt_To.Size = new System.Drawing.Size(95, 30);
            this.txt_To.TabIndex = 3;
            this.txt_To.Text = "0";
            this.txt_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_To.Value = "0";
            // 
            // txt_From
            // 
            this.txt_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_From.BackColor = System.Drawing.Color.White;
            this.txt_From.Comma = false;
            this.txt_From.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_From.ForeColor = System.Drawing.Color.Black;
            this.txt_From.Location = new System.Drawing.Point(322, 93);
            this.txt_From.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_From.MaxLength = 30;
            this.txt_From.Name = "txt_From";
            this.txt_From.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt_From.Size = new System.Drawing.Size(95, 30);
            this.txt_From.TabIndex = 2;
            this.txt_From.Text = "0";
            this.txt_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_From.Value = "0";
            // 
            // rbnJoz
            // 
            this.rbnJoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnJoz.AutoSize = true;
            this.rbnJoz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnJoz.Checked = true;
            this.rbnJoz.ForeColor = System.Drawing.Color.Black;
            this.rbnJoz.Location = new System.Drawing.Point(58, 103);
            this.rbnJoz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbnJoz.Name = "rbnJoz";
            this.rbnJoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbnJoz.Size = new System.Drawing.Size(54, 27);
            this.rbnJoz.TabIndex = 2;
            this.rbnJoz.TabStop = true;
            this.rbnJoz.Text = "جزیی";
            this.rbnJoz.UseVisualStyleBackColor = true;
            // 
            // rbnAll
            // 
            this.rbnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnAll.AutoSize = true;
            this.rbnAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbnAll.ForeColor = System.Drawing.Color.Black;
            this.rbnAll.Location = new System.Drawing.Point(60, 139);
            this.rbnAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbnAll.Size = new System.Drawing.Size(52, 27);
            this.rbnAll.TabIndex = 3;
            this.rbnAll.Text = "عمده";
            this.rbnAll.UseVisualStyleBackColor = true;
            // 
            // chk_Sale
            // 
            this.chk_Sale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_Sale.AutoSize = true;
            this.chk_Sale.Checked = true;
            this.chk_Sale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Sale.Location = new System.Drawing.Point(55, 31);
            this.chk_Sale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_Sale.Name = "chk_Sale";
            this.chk_Sale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Sale.Size = new System.Drawing.Size(57, 27);
            this.chk_Sale.TabIndex = 0;
            this.chk_Sale.Text = "فروش";
            this.chk_Sale.UseVisualStyleBackColor = true;
            // 
            // chk_backSale
            // 
            this.chk_backSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_backSale.AutoSize = true;
            this.chk_backSale.Checked = true;
            this.chk_backSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_backSale.Location = new System.Drawing.Point(6, 67);
            this.chk_backSale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_backSale.Name = "chk_backSale";
            this.chk_backSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_backSale.Size = new System.Drawing.Size(106, 27);
            this.chk_backSale.TabIndex = 1;
            this.chk_backSale.Text = "برگشت از فروش";
            this.chk_backSale.UseVisualStyleBackColor = true;
            // 
            // cboStock
            // 
            this.cboStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStock.FormattingEnabled = true;
            this.cboStock.Location = new System.Drawing.Point(180, 52);
            this.cboStock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboStock.Name = "cboStock";
            this.cboStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboStock.Size = new System.Drawing.Size(237, 31);
            this.cboStock.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(425, 56);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 23);
            this.label1.TabIndex = 12;
            this.label1.Tag = "XC";
            this.label1.Text = "انبار فروش";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnCloseFactor);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 235);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(514, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 11;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ForeColor = System.Drawing.Color.Black;
            this.lblDateTo.Location = new System.Drawing.Point(280, 136);
            this.lblDateTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDateTo.Size = new System.Drawing.Size(17, 23);
            this.lblDateTo.TabIndex = 1;
            this.lblDateTo.Tag = "XC";
            this.lblDateTo.Text = "تا";
            // 
            // lblToHoure
            // 
            this.lblToHoure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToHoure.AutoSize = true;
            this.lblToHoure.ForeColor = System.Drawing.Color.Black;
            this.lblToHoure.Location = new System.Drawing.Point(280, 175);
            this.lblToHoure.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToHoure.Name = "lblToHoure";
            this.lblToHoure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblToHoure.Size = new System.Drawing.Size(17, 23);
            this.lblToHoure.TabIndex = 1;
            this.lblToHoure.Tag = "XC";
            this.lblToHoure.Text = "تا";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbnJoz);
            this.groupBox1.Controls.Add(this.rbnAll);
            this.groupBox1.Controls.Add(this.chk_Sale);
            this.groupBox1.Controls.Add(this.chk_backSale);
            this.groupBox1.Location = new System.Drawing.Point(13, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(134, 174);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع فاکتور";
            // 
            // FrmCloseFactor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(514, 281);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.txt_EndTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFromHoure);
            this.Controls.Add(this.txt_startTime);
            this.Controls.Add(this.txt_ToDate);
            this.Controls.Add(this.txt_FromDate);
            this.Controls.Add(this.rbnDate);
            this.Controls.Add(this.rbnNumber);
            this.Controls.Add(this.txt_To);
            this.Controls.Add(this.lblToHoure);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_From);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(530, 320);
            this.MinimumSize = new System.Drawing.Size(530, 320);
            this.Name = "FrmCloseFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmCloseFactor_Shown);
            this.Controls.SetChildIndex(this.txt_From, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.lblToHoure, 0);
            this.Controls.SetChildIndex(this.txt_To, 0);
            this.Controls.SetChildIndex(this.rbnNumber, 0);
            this.Controls.SetChildIndex(this.rbnDate, 0);
            this.Controls.SetChildIndex(this.txt_FromDate, 0);
            this.Controls.SetChildIndex(this.txt_ToDate, 0);
            this.Controls.SetChildIndex(this.txt_startTime, 0);
            this.Controls.SetChildIndex(this.lblFromHoure, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txt_EndTime, 0);
            this.Controls.SetChildIndex(this.cboStock, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panelEx1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZARA.Controls.DatePicker txt_ToDate;
        private ZARA.Controls.DatePicker txt_FromDate;
        private System.Windows.Forms.RadioButton rbnDate;
        private System.Windows.Forms.RadioButton rbnNumber;
        private System.Windows.Forms.Label label2;
        private ZARA.Controls.TextBoxMoney txt_To;
        private ZARA.Controls.TextBoxMoney txt_From;
        private System.Windows.Forms.MaskedTextBox txt_EndTime;
        private System.Windows.Forms.Label lblFromHoure;
        private System.Windows.Forms.MaskedTextBox txt_startTime;
        private BraroRio.Controls.ButtonA btnCloseFactor;
        private BraroRio.Controls.ButtonA btnClose;
        private System.Windows.Forms.RadioButton rbnJoz;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.CheckBox chk_Sale;
        private System.Windows.Forms.CheckBox chk_backSale;
        private System.Windows.Forms.ComboBox cboStock;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.Label lblToHoure;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
