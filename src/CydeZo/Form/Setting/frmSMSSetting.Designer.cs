namespace CydeZo.Form.Setting
{
    partial class frmSMSSetting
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
            System.Windows.Forms.Label LblUsers;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMSSetting));
            this.ChkEnableSMS = new System.Windows.Forms.CheckBox();
            this.DpUsers = new System.Windows.Forms.ComboBox();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.chkSMSServiceCreator = new System.Windows.Forms.CheckBox();
            this.txt_TimeOfService = new System.Windows.Forms.MaskedTextBox();
            this.numValOfExpireDateGift = new System.Windows.Forms.NumericUpDown();
            this.chkExpireDayGift = new System.Windows.Forms.CheckBox();
            this.chkStartCustomerClub = new System.Windows.Forms.CheckBox();
            this.txt_dStartDateCustomerClub = new ZARA.Controls.DatePicker();
            this.numMaxPercentageValueofRemainGift = new System.Windows.Forms.NumericUpDown();
            LblUsers = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numValOfExpireDateGift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPercentageValueofRemainGift)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(440, 39);
            this.lbFormText.Text = "تنظیمات سرویس های باشگاه مشتریان";
            // 
            // LblUsers
            // 
            LblUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            LblUsers.AutoSize = true;
            LblUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            LblUsers.Location = new System.Drawing.Point(269, 64);
            LblUsers.Name = "LblUsers";
            LblUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            LblUsers.Size = new System.Drawing.Size(173, 17);
            LblUsers.TabIndex = 162;
            LblUsers.Text = "کاربر پیشفرض ارسال پیامک:";
            // 
            // ChkEnableSMS
            // 
            this.ChkEnableSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkEnableSMS.AutoSize = true;
            this.ChkEnableSMS.Location = new System.Drawing.Point(178, 107);
            this.ChkEnableSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkEnableSMS.Name = "ChkEnableSMS";
            this.ChkEnableSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChkEnableSMS.Size = new System.Drawing.Size(248, 22);
            this.ChkEnableSMS.TabIndex = 164;
            this.ChkEnableSMS.Text = "فعال بودن سرور ارسال کننده پیامک";
            this.ChkEnableSMS.UseVisualStyleBackColor = true;
            // 
            // DpUsers
            // 
            this.DpUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DpUsers.FormattingEnabled = true;
            this.DpUsers.Location = new System.Drawing.Point(127, 58);
            this.DpUsers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DpUsers.Name = "DpUsers";
            this.DpUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DpUsers.Size = new System.Drawing.Size(138, 26);
            this.DpUsers.TabIndex = 163;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Close;
            this.btnClose.Location = new System.Drawing.Point(14, 349);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(86, 46);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = " خروج";
            this.btnClose.Tooltip = " ";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(347, 349);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(86, 46);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.Tooltip = " ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkSMSServiceCreator
            // 
            this.chkSMSServiceCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSMSServiceCreator.AutoSize = true;
            this.chkSMSServiceCreator.Location = new System.Drawing.Point(71, 154);
            this.chkSMSServiceCreator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSMSServiceCreator.Name = "chkSMSServiceCreator";
            this.chkSMSServiceCreator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSMSServiceCreator.Size = new System.Drawing.Size(356, 22);
            this.chkSMSServiceCreator.TabIndex = 164;
            this.chkSMSServiceCreator.Text = "فعال بودن اس ام اس سرویس ساز_ارسال در ساعت";
            this.chkSMSServiceCreator.UseVisualStyleBackColor = true;
            // 
            // txt_TimeOfService
            // 
            this.txt_TimeOfService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TimeOfService.Location = new System.Drawing.Point(29, 152);
            this.txt_TimeOfService.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_TimeOfService.Mask = "00:00";
            this.txt_TimeOfService.Name = "txt_TimeOfService";
            this.txt_TimeOfService.Size = new System.Drawing.Size(57, 26);
            this.txt_TimeOfService.TabIndex = 165;
            this.txt_TimeOfService.Text = "1100";
            this.txt_TimeOfService.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numValOfExpireDateGift
            // 
            this.numValOfExpireDateGift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numValOfExpireDateGift.Location = new System.Drawing.Point(29, 198);
            this.numValOfExpireDateGift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numValOfExpireDateGift.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numValOfExpireDateGift.Name = "numValOfExpireDateGift";
            this.numValOfExpireDateGift.Size = new System.Drawing.Size(57, 26);
            this.numValOfExpireDateGift.TabIndex = 166;
            this.numValOfExpireDateGift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkExpireDayGift
            // 
            this.chkExpireDayGift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExpireDayGift.AutoSize = true;
            this.chkExpireDayGift.Location = new System.Drawing.Point(72, 201);
            this.chkExpireDayGift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExpireDayGift.Name = "chkExpireDayGift";
            this.chkExpireDayGift.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExpireDayGift.Size = new System.Drawing.Size(354, 22);
            this.chkExpireDayGift.TabIndex = 164;
            this.chkExpireDayGift.Text = "مهلت استفاده از تسهیلات بر حسب روز(0=نامحدود)";
            this.chkExpireDayGift.UseVisualStyleBackColor = true;
            // 
            // chkStartCustomerClub
            // 
            this.chkStartCustomerClub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStartCustomerClub.AutoSize = true;
            this.chkStartCustomerClub.Location = new System.Drawing.Point(141, 246);
            this.chkStartCustomerClub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkStartCustomerClub.Name = "chkStartCustomerClub";
            this.chkStartCustomerClub.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkStartCustomerClub.Size = new System.Drawing.Size(285, 22);
            this.chkStartCustomerClub.TabIndex = 167;
            this.chkStartCustomerClub.Text = "تاریخ شروع سناریو پلکان باشگاه مشتریان";
            this.chkStartCustomerClub.UseVisualStyleBackColor = true;
            // 
            // txt_dStartDateCustomerClub
            // 
            this.txt_dStartDateCustomerClub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_dStartDateCustomerClub.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dStartDateCustomerClub.IsAcceptNullOnLeave = false;
            this.txt_dStartDateCustomerClub.IsNull = false;
            this.txt_dStartDateCustomerClub.Location = new System.Drawing.Point(29, 246);
            this.txt_dStartDateCustomerClub.Name = "txt_dStartDateCustomerClub";
            this.txt_dStartDateCustomerClub.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dStartDateCustomerClub.Size = new System.Drawing.Size(104, 36);
            this.txt_dStartDateCustomerClub.TabIndex = 168;
            this.txt_dStartDateCustomerClub.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new System.Drawing.Point(141, 297);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(287, 48);
            label1.TabIndex = 169;
            label1.Text = "حداکثر میزان مصرف تسهیلات در فاکتور فروش بر حسب درصدی از مبلغ فاکتور";
            // 
            // numMaxPercentageValueofRemainGift
            // 
            this.numMaxPercentageValueofRemainGift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numMaxPercentageValueofRemainGift.Location = new System.Drawing.Point(71, 300);
            this.numMaxPercentageValueofRemainGift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numMaxPercentageValueofRemainGift.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxPercentageValueofRemainGift.Name = "numMaxPercentageValueofRemainGift";
            this.numMaxPercentageValueofRemainGift.Size = new System.Drawing.Size(57, 26);
            this.numMaxPercentageValueofRemainGift.TabIndex = 170;
            this.numMaxPercentageValueofRemainGift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMaxPercentageValueofRemainGift.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // frmSMSSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 411);
            this.CloseSpeed = 1D;
            this.Controls.Add(this.numMaxPercentageValueofRemainGift);
            this.Controls.Add(label1);
            this.Controls.Add(this.txt_dStartDateCustomerClub);
            this.Controls.Add(this.chkStartCustomerClub);
            this.Controls.Add(this.numValOfExpireDateGift);
            this.Controls.Add(this.txt_TimeOfService);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkExpireDayGift);
            this.Controls.Add(this.chkSMSServiceCreator);
            this.Controls.Add(this.ChkEnableSMS);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.DpUsers);
            this.Controls.Add(LblUsers);
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MaximizeDblClick = false;
            this.Name = "frmSMSSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowSettingAndAboutButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Controls.SetChildIndex(LblUsers, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.DpUsers, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.ChkEnableSMS, 0);
            this.Controls.SetChildIndex(this.chkSMSServiceCreator, 0);
            this.Controls.SetChildIndex(this.chkExpireDayGift, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.txt_TimeOfService, 0);
            this.Controls.SetChildIndex(this.numValOfExpireDateGift, 0);
            this.Controls.SetChildIndex(this.chkStartCustomerClub, 0);
            this.Controls.SetChildIndex(this.txt_dStartDateCustomerClub, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.numMaxPercentageValueofRemainGift, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numValOfExpireDateGift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPercentageValueofRemainGift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnSave;
        private System.Windows.Forms.ComboBox DpUsers;
        private System.Windows.Forms.CheckBox ChkEnableSMS;
        private System.Windows.Forms.CheckBox chkSMSServiceCreator;
        private System.Windows.Forms.MaskedTextBox txt_TimeOfService;
        private System.Windows.Forms.NumericUpDown numValOfExpireDateGift;
        private System.Windows.Forms.CheckBox chkExpireDayGift;
        private System.Windows.Forms.CheckBox chkStartCustomerClub;
        private ZARA.Controls.DatePicker txt_dStartDateCustomerClub;
        private System.Windows.Forms.NumericUpDown numMaxPercentageValueofRemainGift;
    }
}
