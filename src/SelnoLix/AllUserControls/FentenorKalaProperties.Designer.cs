namespace SelnoLix.AllUserControls
{
    partial class FentenorKalaProperties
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
            lbLable = new System.Windows.Forms.Label();
            TextBoxFentenor = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // lbLable
            // 
            lbLable.Dock = System.Windows.Forms.DockStyle.Right;
            lbLable.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lbLable.Location = new System.Drawing.Point(105, 0);
            lbLable.Name = "lbLable";
            lbLable.Size = new System.Drawing.Size(83, 30);
            lbLable.TabIndex = 1;
            lbLable.Text = "نوع محصول";
            lbLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxFentenor
            // 
            TextBoxFentenor.BackColor = System.Drawing.Color.White;
            TextBoxFentenor.Dock = System.Windows.Forms.DockStyle.Fill;
            TextBoxFentenor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            TextBoxFentenor.Location = new System.Drawing.Point(0, 0);
            TextBoxFentenor.Name = "TextBoxFentenor";
            TextBoxFentenor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            TextBoxFentenor.Size = new System.Drawing.Size(105, 30);
            TextBoxFentenor.TabIndex = 2;
            TextBoxFentenor.TextChanged += TextBoxFentenor_TextChanged;
            TextBoxFentenor.Enter += TextBoxFentenor_Enter;
            // 
            // FentenorKalaProperties
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(TextBoxFentenor);
            Controls.Add(lbLable);
            ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            Name = "FentenorKalaProperties";
            Size = new System.Drawing.Size(188, 30);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lbLable;
        public System.Windows.Forms.TextBox TextBoxFentenor;
    }
}
