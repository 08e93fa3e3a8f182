namespace IxviRa
{
    partial class FrmBenefits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBenefits));
            this.chkShowInsurance = new System.Windows.Forms.CheckBox();
            this.chkShowTax = new System.Windows.Forms.CheckBox();
            this.chkShow = new System.Windows.Forms.CheckBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.txtCodeCertain = new SelvaTec.Classes.usrAccCodeSelector();
            this.txtCodeTafsil_1 = new SelvaTec.Classes.usrAccCodeSelector();
            this.txtCodeTafsil_2 = new SelvaTec.Classes.usrAccCodeSelector();
            this.txtCodeTafsil_3 = new SelvaTec.Classes.usrAccCodeSelector();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(478, 30);
            this.lbFormText.Text = "مزایا";
            // 
            // chkShowInsurance
            // 
            this.chkShowInsurance.AutoSize = true;
            this.chkShowInsurance.Location = new System.Drawing.Point(299, 83);
            this.chkShowInsurance.Name = "chkShowInsurance";
            this.chkShowInsurance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowInsurance.Size = new System.Drawing.Size(90, 18);
            this.chkShowInsurance.TabIndex = 1;
            this.chkShowInsurance.Text = "مشمول بیمه";
            this.chkShowInsurance.UseVisualStyleBackColor = true;
            // 
            // chkShowTax
            // 
            this.chkShowTax.AutoSize = true;
            this.chkShowTax.Location = new System.Drawing.Point(193, 83);
            this.chkShowTax.Name = "chkShowTax";
            this.chkShowTax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowTax.Size = new System.Drawing.Size(100, 18);
            this.chkShowTax.TabIndex = 2;
            this.chkShowTax.Text = "مشمول مالیات";
            this.chkShowTax.UseVisualStyleBackColor = true;
            // 
            // chkShow
            // 
            this.chkShow.AutoSize = true;
            this.chkShow.Location = new System.Drawing.Point(128, 83);
            this.chkShow.Name = "chkShow";
            this.chkShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShow.Size = new System.Drawing.Size(59, 18);
            this.chkShow.TabIndex = 3;
            this.chkShow.Text = "نمایش";
            this.chkShow.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(15, 55);
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(380, 22);
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "شرح";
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
            this.btnSave.Location = new System.Drawing.Point(380, 252);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(82, 34);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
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
            this.btnExit.Location = new System.Drawing.Point(12, 252);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(82, 34);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // txtCodeCertain
            // 
            this.txtCodeCertain.Enable = true;
            this.txtCodeCertain.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Certain;
            this.txtCodeCertain.Location = new System.Drawing.Point(15, 107);
            this.txtCodeCertain.Name = "txtCodeCertain";
            this.txtCodeCertain.Size = new System.Drawing.Size(436, 28);
            this.txtCodeCertain.TabIndex = 4;
            // 
            // txtCodeTafsil_1
            // 
            this.txtCodeTafsil_1.Enable = true;
            this.txtCodeTafsil_1.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_1;
            this.txtCodeTafsil_1.Location = new System.Drawing.Point(15, 141);
            this.txtCodeTafsil_1.Name = "txtCodeTafsil_1";
            this.txtCodeTafsil_1.Size = new System.Drawing.Size(436, 28);
            this.txtCodeTafsil_1.TabIndex = 5;
            // 
            // txtCodeTafsil_2
            // 
            this.txtCodeTafsil_2.Enable = true;
            this.txtCodeTafsil_2.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_2;
            this.txtCodeTafsil_2.Location = new System.Drawing.Point(15, 175);
            this.txtCodeTafsil_2.Name = "txtCodeTafsil_2";
            this.txtCodeTafsil_2.Size = new System.Drawing.Size(436, 28);
            this.txtCodeTafsil_2.TabIndex = 6;
            // 
            // txtCodeTafsil_3
            // 
            this.txtCodeTafsil_3.Enable = true;
            this.txtCodeTafsil_3.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.Tafsil_3;
            this.txtCodeTafsil_3.Location = new System.Drawing.Point(15, 209);
            this.txtCodeTafsil_3.Name = "txtCodeTafsil_3";
            this.txtCodeTafsil_3.Size = new System.Drawing.Size(436, 28);
            this.txtCodeTafsil_3.TabIndex = 7;
            // 
            // FrmBenefits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 298);
            this.Controls.Add(this.txtCodeCertain);
            this.Controls.Add(this.txtCodeTafsil_1);
            this.Controls.Add(this.txtCodeTafsil_2);
            this.Controls.Add(this.txtCodeTafsil_3);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkShow);
            this.Controls.Add(this.chkShowTax);
            this.Controls.Add(this.chkShowInsurance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "FrmBenefits";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBenefits_Load);
            this.Controls.SetChildIndex(this.chkShowInsurance, 0);
            this.Controls.SetChildIndex(this.chkShowTax, 0);
            this.Controls.SetChildIndex(this.chkShow, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.txtCodeTafsil_3, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.txtCodeTafsil_2, 0);
            this.Controls.SetChildIndex(this.txtCodeTafsil_1, 0);
            this.Controls.SetChildIndex(this.txtCodeCertain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkShowInsurance;
        private System.Windows.Forms.CheckBox chkShowTax;
        private System.Windows.Forms.CheckBox chkShow;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnExit;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeCertain;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_1;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_2;
        private SelvaTec.Classes.usrAccCodeSelector txtCodeTafsil_3;
    }
}
