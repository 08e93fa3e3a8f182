namespace SelnoLix.AllUserControls
{
    partial class lableWithCombo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_main = new System.Windows.Forms.Label();
            this.cbo_main = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_main
            // 
            this.lbl_main.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_main.Location = new System.Drawing.Point(152, 0);
            this.lbl_main.Name = "lbl_main";
            this.lbl_main.Size = new System.Drawing.Size(69, 22);
            this.lbl_main.TabIndex = 0;
            this.lbl_main.Text = "تست";
            this.lbl_main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo_main
            // 
            this.cbo_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_main.FormattingEnabled = true;
            this.cbo_main.Location = new System.Drawing.Point(0, 0);
            this.cbo_main.Name = "cbo_main";
            this.cbo_main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_main.Size = new System.Drawing.Size(152, 21);
            this.cbo_main.TabIndex = 1;
            // 
            // lableWithCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbo_main);
            this.Controls.Add(this.lbl_main);
            this.Name = "lableWithCombo";
            this.Size = new System.Drawing.Size(221, 22);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.ComboBox cbo_main;
    }
}
