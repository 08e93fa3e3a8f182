using System.Windows.Forms;

namespace SMS
{
    public partial class frmPanelSms : ZARA.ZARAForm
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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtvcUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPass1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPass2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNumber = new ZARA.Controls.TextBoxMoney();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.pnl2 = new System.Windows.Forms.Panel();
            this.chk_SyncClient = new System.Windows.Forms.CheckBox();
            this.txt_PGvcNumber = new ZARA.Controls.TextBoxMoney();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_PGvcKey = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_PGGetCredit = new System.Windows.Forms.Button();
            this.rbnsmsonline = new System.Windows.Forms.RadioButton();
            this.rbnParsGreen = new System.Windows.Forms.RadioButton();
            this.chkDeliveryState = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtServiceNumber = new ZARA.Controls.TextBoxMoney();
            this.pnl1.SuspendLayout();
            this.pnl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(568, 30);
            this.lbFormText.Text = "تنظیمات پنل پیامکی شاتوت";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(105, 303);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(12, 303);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtvcUserName
            // 
            this.txtvcUserName.BackColor = System.Drawing.Color.White;
            this.txtvcUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtvcUserName.Location = new System.Drawing.Point(253, 6);
            this.txtvcUserName.Name = "txtvcUserName";
            this.txtvcUserName.Size = new System.Drawing.Size(145, 22);
            this.txtvcUserName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(402, 10);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 36;
            this.label1.Text = "نام کاربری";
            // 
            // txtPass1
            // 
            this.txtPass1.BackColor = System.Drawing.Color.White;
            this.txtPass1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPass1.Location = new System.Drawing.Point(253, 35);
            this.txtPass1.Name = "txtPass1";
            this.txtPass1.PasswordChar = '*';
            this.txtPass1.Size = new System.Drawing.Size(145, 22);
            this.txtPass1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(413, 39);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "رمز عبور";
            // 
            // txtPass2
            // 
            this.txtPass2.BackColor = System.Drawing.Color.White;
            this.txtPass2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPass2.Location = new System.Drawing.Point(13, 35);
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.PasswordChar = '*';
            this.txtPass2.Size = new System.Drawing.Size(145, 22);
            this.txtPass2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(168, 39);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(71, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "تکرار رمز عبور";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(168, 10);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(40, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "شماره";
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.Comma = false;
            this.txtNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNumber.Location = new System.Drawing.Point(13, 6);
            this.txtNumber.MaxLength = 16;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Sign = ZARA.CLS_Constance.Currency.NONE;
            this.txtNumber.Size = new System.Drawing.Size(145, 22);
            this.txtNumber.TabIndex = 3;
            this.txtNumber.Text = "0";
            this.txtNumber.Value = "0";
            // 
            // pnl1
            // 
            this.pnl1.Controls.Add(this.chkDeliveryState);
            this.pnl1.Controls.Add(this.txtServiceNumber);
            this.pnl1.Controls.Add(this.label7);
            this.pnl1.Controls.Add(this.txtNumber);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label3);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.label1);
            this.pnl1.Controls.Add(this.txtPass2);
            this.pnl1.Controls.Add(this.txtPass1);
            this.pnl1.Controls.Add(this.txtvcUserName);
            this.pnl1.Location = new System.Drawing.Point(12, 46);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(475, 130);
            this.pnl1.TabIndex = 0;
            // 
            // pnl2
            // 
            this.pnl2.Controls.Add(this.chk_SyncClient);
            this.pnl2.Controls.Add(this.txt_PGvcNumber);
            this.pnl2.Controls.Add(this.label6);
            this.pnl2.Controls.Add(this.txt_PGvcKey);
            this.pnl2.Controls.Add(this.label5);
            this.pnl2.Controls.Add(this.btn_PGGetCredit);
            this.pnl2.Enabled = false;
            this.pnl2.Location = new System.Drawing.Point(12, 182);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(475, 103);
            this.pnl2.TabIndex = 1;
            // 
            // chk_SyncClient
            // 
            this.chk_SyncClient.AutoSize = true;
            this.chk_SyncClient.Location = new System.Drawing.Point(127, 69);
            this.chk_SyncClient.Name = "chk_SyncClient";
            this.chk_SyncClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_SyncClient.Size = new System.Drawing.Size(319, 18);
            this.chk_SyncClient.TabIndex = 2;
            this.chk_SyncClient.Text = "اطلاعات مشتریان در بخش باشگاه مشتریان پنل بروز شود؟\r\n";
            this.chk_SyncClient.UseVisualStyleBackColor = true;
            // 
            // txt_PGvcNumber
            // 
            this.txt_PGvcNumber.AllowFirstZero = true;
            this.txt_PGvcNumber.BackColor = System.Drawing.Color.White;
            this.txt_PGvcNumber.Comma = false;
            this.txt_PGvcNumber.Dot = false;
            this.txt_PGvcNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_PGvcNumber.Location = new System.Drawing.Point(253, 9);
            this.txt_PGvcNumber.MaxLength = 16;
            this.txt_PGvcNumber.Name = "txt_PGvcNumber";
            this.txt_PGvcNumber.Sign = ZARA.CLS_Constance.Currency.NONE;
            this.txt_PGvcNumber.Size = new System.Drawing.Size(145, 22);
            this.txt_PGvcNumber.TabIndex = 0;
            this.txt_PGvcNumber.Text = "0";
            this.txt_PGvcNumber.Value = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(413, 12);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(40, 14);
            this.label6.TabIndex = 36;
            this.label6.Text = "شماره";
            // 
            // txt_PGvcKey
            // 
            this.txt_PGvcKey.BackColor = System.Drawing.Color.White;
            this.txt_PGvcKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_PGvcKey.Location = new System.Drawing.Point(13, 37);
            this.txt_PGvcKey.Name = "txt_PGvcKey";
            this.txt_PGvcKey.Size = new System.Drawing.Size(385, 22);
            this.txt_PGvcKey.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(413, 40);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(28, 14);
            this.label5.TabIndex = 36;
            this.label5.Text = "کلید";
            // 
            // btn_PGGetCredit
            // 
            this.btn_PGGetCredit.BackColor = System.Drawing.Color.White;
            this.btn_PGGetCredit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btn_PGGetCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PGGetCredit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_PGGetCredit.Location = new System.Drawing.Point(13, 65);
            this.btn_PGGetCredit.Name = "btn_PGGetCredit";
            this.btn_PGGetCredit.Size = new System.Drawing.Size(108, 25);
            this.btn_PGGetCredit.TabIndex = 5;
            this.btn_PGGetCredit.Text = "مانده حساب";
            this.btn_PGGetCredit.UseVisualStyleBackColor = false;
            this.btn_PGGetCredit.Click += new System.EventHandler(this.btn_PGGetCredit_Click);
            // 
            // rbnsmsonline
            // 
            this.rbnsmsonline.AutoSize = true;
            this.rbnsmsonline.Checked = true;
            this.rbnsmsonline.Location = new System.Drawing.Point(503, 69);
            this.rbnsmsonline.Name = "rbnsmsonline";
            this.rbnsmsonline.Size = new System.Drawing.Size(60, 18);
            this.rbnsmsonline.TabIndex = 39;
            this.rbnsmsonline.TabStop = true;
            this.rbnsmsonline.Text = "پنل یک";
            this.rbnsmsonline.UseVisualStyleBackColor = true;
            this.rbnsmsonline.CheckedChanged += new System.EventHandler(this.rbnsmsonline_CheckedChanged);
            // 
            // rbnParsGreen
            // 
            this.rbnParsGreen.AutoSize = true;
            this.rbnParsGreen.Location = new System.Drawing.Point(503, 197);
            this.rbnParsGreen.Name = "rbnParsGreen";
            this.rbnParsGreen.Size = new System.Drawing.Size(56, 18);
            this.rbnParsGreen.TabIndex = 39;
            this.rbnParsGreen.Text = "پنل دو";
            this.rbnParsGreen.UseVisualStyleBackColor = true;
            // 
            // chkDeliveryState
            // 
            this.chkDeliveryState.AutoSize = true;
            this.chkDeliveryState.Location = new System.Drawing.Point(81, 70);
            this.chkDeliveryState.Name = "chkDeliveryState";
            this.chkDeliveryState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeliveryState.Size = new System.Drawing.Size(375, 18);
            this.chkDeliveryState.TabIndex = 4;
            this.chkDeliveryState.Text = "فعال شدن اس ام اس صد در صد دلیور برای ارسال های هدفمند متغیر";
            this.chkDeliveryState.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(168, 97);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(104, 14);
            this.label7.TabIndex = 36;
            this.label7.Text = "شماره خط خدماتی";
            // 
            // txtServiceNumber
            // 
            this.txtServiceNumber.BackColor = System.Drawing.Color.White;
            this.txtServiceNumber.Comma = false;
            this.txtServiceNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtServiceNumber.Location = new System.Drawing.Point(13, 94);
            this.txtServiceNumber.MaxLength = 16;
            this.txtServiceNumber.Name = "txtServiceNumber";
            this.txtServiceNumber.Sign = ZARA.CLS_Constance.Currency.NONE;
            this.txtServiceNumber.Size = new System.Drawing.Size(145, 22);
            this.txtServiceNumber.TabIndex = 5;
            this.txtServiceNumber.Text = "0";
            this.txtServiceNumber.Value = "0";
            // 
            // frmPanelSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 333);
            this.Controls.Add(this.rbnParsGreen);
            this.Controls.Add(this.rbnsmsonline);
            this.Controls.Add(this.pnl2);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeDblClick = false;
            this.Name = "frmPanelSms";
            this.showDateAndTime = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmPanelSms_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnl1, 0);
            this.Controls.SetChildIndex(this.pnl2, 0);
            this.Controls.SetChildIndex(this.rbnsmsonline, 0);
            this.Controls.SetChildIndex(this.rbnParsGreen, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
