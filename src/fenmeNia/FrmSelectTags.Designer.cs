namespace fenmeNia
{
    partial class FrmSelectTags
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectTags));
            this.btnOk = new BraroRio.Controls.Button_Material(this.components);
            this.btnClose = new BraroRio.Controls.Button_Material(this.components);
            this.Creator_panel2 = new System.Windows.Forms.Panel();
            this.creator_lblExplain = new System.Windows.Forms.Label();
            this.pnlControls = new System.Windows.Forms.FlowLayoutPanel();
            this.cboGroups = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.Creator_panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(632, 30);
            this.lbFormText.Text = "انتخاب تگ ها";
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.ForeColor = System.Drawing.Color.DimGray;
            this.btnOk.Location = new System.Drawing.Point(82, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.ObjTemp_1 = null;
            this.btnOk.ObjTemp_2 = null;
            this.btnOk.ObjTemp_3 = null;
            this.btnOk.Size = new System.Drawing.Size(66, 56);
            this.btnOk.TabIndex = 0;
            this.btnOk.TabStop = false;
            this.btnOk.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Ok;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ForeColor = System.Drawing.Color.DimGray;
            this.btnClose.Location = new System.Drawing.Point(10, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.ObjTemp_1 = null;
            this.btnClose.ObjTemp_2 = null;
            this.btnClose.ObjTemp_3 = null;
            this.btnClose.Size = new System.Drawing.Size(66, 56);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Close;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Creator_panel2
            // 
            this.Creator_panel2.AutoScroll = true;
            this.Creator_panel2.BackColor = System.Drawing.Color.Transparent;
            this.Creator_panel2.Controls.Add(this.cboGroups);
            this.Creator_panel2.Controls.Add(this.label2);
            this.Creator_panel2.Controls.Add(this.creator_lblExplain);
            this.Creator_panel2.Controls.Add(this.btnClose);
            this.Creator_panel2.Controls.Add(this.btnOk);
            this.Creator_panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Creator_panel2.ForeColor = System.Drawing.Color.DimGray;
            this.Creator_panel2.Location = new System.Drawing.Point(0, 30);
            this.Creator_panel2.Name = "Creator_panel2";
            this.Creator_panel2.Size = new System.Drawing.Size(632, 63);
            this.Creator_panel2.TabIndex = 38;
            // 
            // creator_lblExplain
            // 
            this.creator_lblExplain.Font = new System.Drawing.Font("Tahoma", 12F);
            this.creator_lblExplain.ForeColor = System.Drawing.Color.Black;
            this.creator_lblExplain.Location = new System.Drawing.Point(154, 4);
            this.creator_lblExplain.Name = "creator_lblExplain";
            this.creator_lblExplain.Size = new System.Drawing.Size(295, 56);
            this.creator_lblExplain.TabIndex = 1;
            this.creator_lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlControls.Location = new System.Drawing.Point(0, 93);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(632, 482);
            this.pnlControls.TabIndex = 39;
            // 
            // cboGroups
            // 
            this.cboGroups.FormattingEnabled = true;
            this.cboGroups.Location = new System.Drawing.Point(455, 35);
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroups.Size = new System.Drawing.Size(138, 22);
            this.cboGroups.TabIndex = 156;
            this.cboGroups.SelectedIndexChanged += new System.EventHandler(this.cboGroups_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(599, 38);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(29, 14);
            this.label2.TabIndex = 155;
            this.label2.Text = "گروه";
            // 
            // FrmSelectTags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 575);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.Creator_panel2);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FrmSelectTags";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmSelectTags_Shown);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Creator_panel2, 0);
            this.Controls.SetChildIndex(this.pnlControls, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.Creator_panel2.ResumeLayout(false);
            this.Creator_panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private BraroRio.Controls.Button_Material btnOk;
        private BraroRio.Controls.Button_Material btnClose;
        private System.Windows.Forms.Panel Creator_panel2;
        private System.Windows.Forms.Label creator_lblExplain;
        private System.Windows.Forms.FlowLayoutPanel pnlControls;
        private System.Windows.Forms.ComboBox cboGroups;
        private System.Windows.Forms.Label label2;
    }
}
