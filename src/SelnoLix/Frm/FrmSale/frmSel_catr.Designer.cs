namespace SelnoLix.Frm.FrmSale
{
    partial class frmSel_catr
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.name4 = new System.Windows.Forms.Label();
            this.name3 = new System.Windows.Forms.Label();
            this.name2 = new System.Windows.Forms.Label();
            this.name1 = new System.Windows.Forms.Label();
            this.cart1 = new DevComponents.DotNetBar.PanelEx();
            this.cart2 = new DevComponents.DotNetBar.PanelEx();
            this.cart3 = new DevComponents.DotNetBar.PanelEx();
            this.cart4 = new DevComponents.DotNetBar.PanelEx();
            this.cart1.SuspendLayout();
            this.cart2.SuspendLayout();
            this.cart3.SuspendLayout();
            this.cart4.SuspendLayout();
            this.SuspendLayout();
            // 
            // name4
            // 
            this.name4.AutoSize = true;
            this.name4.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.name4.Location = new System.Drawing.Point(67, 51);
            this.name4.Name = "name4";
            this.name4.Size = new System.Drawing.Size(64, 42);
            this.name4.TabIndex = 211;
            this.name4.Text = "عربی";
            this.name4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.name4.Click += new System.EventHandler(this.name4_Click);
            // 
            // name3
            // 
            this.name3.AutoSize = true;
            this.name3.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.name3.Location = new System.Drawing.Point(66, 47);
            this.name3.Name = "name3";
            this.name3.Size = new System.Drawing.Size(64, 42);
            this.name3.TabIndex = 211;
            this.name3.Text = "عربی";
            this.name3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.name3.Click += new System.EventHandler(this.name3_Click);
            // 
            // name2
            // 
            this.name2.AutoSize = true;
            this.name2.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.name2.Location = new System.Drawing.Point(53, 51);
            this.name2.Name = "name2";
            this.name2.Size = new System.Drawing.Size(88, 42);
            this.name2.TabIndex = 211;
            this.name2.Text = "انگلیسی";
            this.name2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.name2.Click += new System.EventHandler(this.name2_Click);
            // 
            // name1
            // 
            this.name1.AutoSize = true;
            this.name1.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.name1.Location = new System.Drawing.Point(53, 47);
            this.name1.Name = "name1";
            this.name1.Size = new System.Drawing.Size(88, 42);
            this.name1.TabIndex = 211;
            this.name1.Text = "انگلیسی";
            this.name1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.name1.Click += new System.EventHandler(this.name1_Click);
            // 
            // cart1
            // 
            this.cart1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cart1.CanvasColor = System.Drawing.SystemColors.Control;
            this.cart1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cart1.Controls.Add(this.name1);
            this.cart1.DisabledBackColor = System.Drawing.Color.Empty;
            this.cart1.Location = new System.Drawing.Point(193, 0);
            this.cart1.Name = "cart1";
            this.cart1.Size = new System.Drawing.Size(187, 135);
            // 
            // 
            // 
            this.cart1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cart1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cart1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cart1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cart1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cart1.Style.GradientAngle = 90;
            this.cart1.TabIndex = 186;
            this.cart1.Click += new System.EventHandler(this.cart1_Click);
            this.cart1.Paint += new System.Windows.Forms.PaintEventHandler(this.cart1_Paint);
            // 
            // cart2
            // 
            this.cart2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cart2.CanvasColor = System.Drawing.SystemColors.Control;
            this.cart2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cart2.Controls.Add(this.name2);
            this.cart2.DisabledBackColor = System.Drawing.Color.Empty;
            this.cart2.Location = new System.Drawing.Point(193, 142);
            this.cart2.Name = "cart2";
            this.cart2.Size = new System.Drawing.Size(187, 135);
            // 
            // 
            // 
            this.cart2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cart2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cart2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cart2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cart2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cart2.Style.GradientAngle = 90;
            this.cart2.TabIndex = 187;
            this.cart2.Click += new System.EventHandler(this.cart2_Click);
            this.cart2.Paint += new System.Windows.Forms.PaintEventHandler(this.cart2_Paint);
            // 
            // cart3
            // 
            this.cart3.CanvasColor = System.Drawing.SystemColors.Control;
            this.cart3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cart3.Controls.Add(this.name3);
            this.cart3.DisabledBackColor = System.Drawing.Color.Empty;
            this.cart3.Location = new System.Drawing.Point(0, 0);
            this.cart3.Name = "cart3";
            this.cart3.Size = new System.Drawing.Size(187, 135);
            // 
            // 
            // 
            this.cart3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cart3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cart3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cart3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cart3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cart3.Style.GradientAngle = 90;
            this.cart3.TabIndex = 188;
            this.cart3.Click += new System.EventHandler(this.cart3_Click);
            this.cart3.Paint += new System.Windows.Forms.PaintEventHandler(this.cart3_Paint);
            // 
            // cart4
            // 
            this.cart4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cart4.CanvasColor = System.Drawing.SystemColors.Control;
            this.cart4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cart4.Controls.Add(this.name4);
            this.cart4.DisabledBackColor = System.Drawing.Color.Empty;
            this.cart4.Location = new System.Drawing.Point(0, 142);
            this.cart4.Name = "cart4";
            this.cart4.Size = new System.Drawing.Size(187, 135);
            // 
            // 
            // 
            this.cart4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cart4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cart4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cart4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cart4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cart4.Style.GradientAngle = 90;
            this.cart4.TabIndex = 189;
            this.cart4.Click += new System.EventHandler(this.cart4_Click);
            this.cart4.Paint += new System.Windows.Forms.PaintEventHandler(this.cart4_Paint);
            // 
            // frmSel_catr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 278);
            this.ControlBox = false;
            this.Controls.Add(this.cart4);
            this.Controls.Add(this.cart3);
            this.Controls.Add(this.cart2);
            this.Controls.Add(this.cart1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSel_catr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frmSel_catr_Shown);
            this.cart1.ResumeLayout(false);
            this.cart1.PerformLayout();
            this.cart2.ResumeLayout(false);
            this.cart2.PerformLayout();
            this.cart3.ResumeLayout(false);
            this.cart3.PerformLayout();
            this.cart4.ResumeLayout(false);
            this.cart4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx cart1;
        private System.Windows.Forms.Label name4;
        private System.Windows.Forms.Label name3;
        private System.Windows.Forms.Label name2;
        private System.Windows.Forms.Label name1;
        private DevComponents.DotNetBar.PanelEx cart2;
        private DevComponents.DotNetBar.PanelEx cart3;
        private DevComponents.DotNetBar.PanelEx cart4;
    }
}
