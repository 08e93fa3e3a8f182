namespace SelvaTec.Frm
{
    partial class frm_Acc_AskPassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtPass;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BraroRio.Controls.ButtonA btnSaveAndNew;
        private BraroRio.Controls.ButtonA btnExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_AskPassword));
            txtPass = new System.Windows.Forms.TextBox();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            btnSaveAndNew = new BraroRio.Controls.ButtonA(components);
            btnExit = new BraroRio.Controls.ButtonA(components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(366, 30);
            lbFormText.Text = "رمز مدیریت";
            // 
            // txtPass
            // 
            txtPass.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtPass.Location = new System.Drawing.Point(41, 51);
            txtPass.Name = "txtPass";
            txtPass.PasswordChar = '*';
            txtPass.Size = new System.Drawing.Size(224, 30);
            txtPass.TabIndex = 2;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(btnSaveAndNew);
            panelEx1.Controls.Add(btnExit);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx1.Location = new System.Drawing.Point(0, 135);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(366, 51);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 5;
            // 
            // btnSaveAndNew
            // 
            btnSaveAndNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSaveAndNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnSaveAndNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSaveAndNew.HoverImage = (System.Drawing.Image)resources.GetObject("btnSaveAndNew.HoverImage");
            btnSaveAndNew.Image = (System.Drawing.Image)resources.GetObject("btnSaveAndNew.Image");
            btnSaveAndNew.Kind = BraroRio.Controls.ButtonA.TypeButton.Ok;
            btnSaveAndNew.Location = new System.Drawing.Point(260, 8);
            btnSaveAndNew.Name = "btnSaveAndNew";
            btnSaveAndNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSaveAndNew.Size = new System.Drawing.Size(98, 37);
            btnSaveAndNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnSaveAndNew.TabIndex = 0;
            btnSaveAndNew.Text = "تایید";
            btnSaveAndNew.Tooltip = " F5";
            btnSaveAndNew.Click += btnSaveAndNew_Click;
            // 
            // btnExit
            // 
            btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnExit.HoverImage = (System.Drawing.Image)resources.GetObject("btnExit.HoverImage");
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            btnExit.Location = new System.Drawing.Point(8, 8);
            btnExit.Name = "btnExit";
            btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnExit.Size = new System.Drawing.Size(80, 37);
            btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnExit.TabIndex = 5;
            btnExit.Text = "خروج";
            btnExit.Tooltip = " Esc";
            btnExit.Click += btnExit_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(271, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 23);
            label1.TabIndex = 6;
            label1.Text = "رمز عبور";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(38, 89);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(254, 23);
            label2.TabIndex = 6;
            label2.Text = "برای فعال سازی این گزینه با پشتیبانی تماس بگیرید";
            // 
            // frm_Acc_AskPassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(366, 186);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(panelEx1);
            Controls.Add(txtPass);
            MaximizeBox = false;
            MaximizeDblClick = false;
            MinimumSize = new System.Drawing.Size(382, 225);
            Name = "frm_Acc_AskPassword";
            Text = "";
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(txtPass, 0);
            Controls.SetChildIndex(panelEx1, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
