namespace MelteZo.GUI
{
    partial class frmRole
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtvcName = new Validate.Validation_Controls.RegExTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(207, 123);
            this.btnok.TabIndex = 1;
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(19, 123);
            this.btncancel.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtvcName);
            this.groupBox1.Location = new System.Drawing.Point(10, 40);
            this.groupBox1.Size = new System.Drawing.Size(292, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Controls.SetChildIndex(this.txtvcName, 0);
            this.groupBox1.Controls.SetChildIndex(this.label1, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(315, 30);
            this.lbFormText.Text = "گروه کاربری";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(186, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 72;
            this.label1.Text = "نام گروه کاربری";
            // 
            // txtvcName
            // 
            this.txtvcName.ErrorColor = System.Drawing.Color.Red;
            this.txtvcName.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcName.Location = new System.Drawing.Point(14, 25);
            this.txtvcName.Name = "txtvcName";
            this.txtvcName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtvcName.Size = new System.Drawing.Size(166, 22);
            this.txtvcName.TabIndex = 0;
            this.txtvcName.ValidationExpression = "";
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(315, 175);
            this.Name = "frmRole";
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Validate.Validation_Controls.RegExTextBox txtvcName;
    }
}
