namespace MelteZo
{
    partial class ManagePermissions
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MelteZo.ManagePermissions));
            this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Fpnlcontrols = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btExit = new BraroRio.Controls.ButtonA(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(577, 30);
            this.lbFormText.Text = "فرم تعیین سطوح دسترسی";
            // 
            // Fpnlcontrols
            // 
            this.Fpnlcontrols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Fpnlcontrols.AutoScroll = true;
            this.Fpnlcontrols.ForeColor = System.Drawing.Color.DimGray;
            this.Fpnlcontrols.Location = new System.Drawing.Point(12, 37);
            this.Fpnlcontrols.Name = "Fpnlcontrols";
            this.Fpnlcontrols.Size = new System.Drawing.Size(556, 375);
            this.Fpnlcontrols.TabIndex = 67;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Accept;
            this.btnSave.Location = new System.Drawing.Point(472, 458);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.btnSave.TabIndex = 68;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.Save_Click);
            // 
            // btExit
            // 
            this.btExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btExit.HoverImage")));
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btExit.Location = new System.Drawing.Point(43, 458);
            this.btExit.Name = "btExit";
            this.btExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btExit.Size = new System.Drawing.Size(75, 36);
            this.btExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.btExit.TabIndex = 68;
            this.btExit.Text = "خروج";
            this.btExit.Click += new System.EventHandler(this.btn_Click);
            // 
            // ManagePermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(577, 496);
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Fpnlcontrols);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ManagePermissions";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManagePermissions_FormClosed);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Fpnlcontrols, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btExit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource rolesBindingSource;
        private System.Windows.Forms.FlowLayoutPanel Fpnlcontrols;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btExit;
    }
}
