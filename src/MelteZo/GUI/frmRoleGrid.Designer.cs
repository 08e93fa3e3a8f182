namespace MelteZo.GUI
{
    partial class frmRoleGrid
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
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(5, 440);
            this.btnclose.Size = new System.Drawing.Size(90, 41);
            this.btnclose.TabIndex = 4;
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(162, 440);
            this.btndelete.Size = new System.Drawing.Size(90, 41);
            this.btndelete.TabIndex = 3;
            // 
            // btnnew
            // 
            this.btnnew.Location = new System.Drawing.Point(354, 440);
            this.btnnew.Size = new System.Drawing.Size(90, 41);
            this.btnnew.TabIndex = 1;
            // 
            // btnedit
            // 
            this.btnedit.Location = new System.Drawing.Point(258, 440);
            this.btnedit.Size = new System.Drawing.Size(90, 41);
            this.btnedit.TabIndex = 2;
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // Grid
            // 
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.Location = new System.Drawing.Point(4, 32);
            this.Grid.Size = new System.Drawing.Size(444, 396);
            this.Grid.TabIndex = 0;
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(451, 30);
            this.lbFormText.Text = "گروه های کاربری";
            // 
            // frmRoleGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(451, 487);
            this.MinimumSize = new System.Drawing.Size(288, 67);
            this.Name = "frmRoleGrid";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
