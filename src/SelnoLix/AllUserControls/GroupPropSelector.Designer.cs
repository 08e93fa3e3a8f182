namespace SelnoLix.AllUserControls
{
    partial class GroupPropSelector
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
            lblGroup = new System.Windows.Forms.Label();
            cboprop = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            // 
            // lblGroup
            // 
            lblGroup.Dock = System.Windows.Forms.DockStyle.Right;
            lblGroup.Location = new System.Drawing.Point(122, 0);
            lblGroup.Name = "lblGroup";
            lblGroup.Size = new System.Drawing.Size(76, 22);
            lblGroup.TabIndex = 6;
            lblGroup.Text = "گروه";
            lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboprop
            // 
            cboprop.Dock = System.Windows.Forms.DockStyle.Fill;
            cboprop.FormattingEnabled = true;
            cboprop.Location = new System.Drawing.Point(0, 0);
            cboprop.Margin = new System.Windows.Forms.Padding(2);
            cboprop.Name = "cboprop";
            cboprop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboprop.Size = new System.Drawing.Size(122, 21);
            cboprop.TabIndex = 7;
            cboprop.SelectedIndexChanged += cboprop_SelectedIndexChanged;
            // 
            // GroupPropSelector
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cboprop);
            Controls.Add(lblGroup);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "GroupPropSelector";
            Size = new System.Drawing.Size(198, 22);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cboprop;
    }
}
