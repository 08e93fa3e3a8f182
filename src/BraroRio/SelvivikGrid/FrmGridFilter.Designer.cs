namespace BraroRio.SelvivikGrid
{
    partial class FrmGridFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGridFilter));
            this.pnlAll = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSelected = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUnSelectAll = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnSelectAll = new BraroRio.Controls.Buttton_SmallA(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnUnSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(421, 30);
            this.lbFormText.Text = "www.sample-services.example";
            // 
            // pnlAll
            // 
            this.pnlAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlAll.AutoScroll = true;
            this.pnlAll.BackColor = System.Drawing.Color.White;
            this.pnlAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAll.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlAll.Location = new System.Drawing.Point(235, 66);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlAll.Size = new System.Drawing.Size(182, 530);
            this.pnlAll.TabIndex = 35;
            // 
            // pnlSelected
            // 
            this.pnlSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlSelected.AutoScroll = true;
            this.pnlSelected.BackColor = System.Drawing.Color.White;
            this.pnlSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelected.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlSelected.Location = new System.Drawing.Point(5, 65);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlSelected.Size = new System.Drawing.Size(182, 530);
            this.pnlSelected.TabIndex = 39;
            this.pnlSelected.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.PnlSelected_ControlAdded);
            this.pnlSelected.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.PnlSelected_ControlRemoved);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(288, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 24);
            this.label1.TabIndex = 40;
            this.label1.Text = "انتخاب نشده";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(61, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 24);
            this.label2.TabIndex = 41;
            this.label2.Text = "انتخاب شده";
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUnSelectAll.BackgroundImage")));
            this.btnUnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnSelectAll.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.فلش_راست;
            this.btnUnSelectAll.Location = new System.Drawing.Point(193, 83);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(36, 36);
            this.btnUnSelectAll.TabIndex = 42;
            this.btnUnSelectAll.TabStop = false;
            this.btnUnSelectAll.Click += new System.EventHandler(this.BtnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.BackgroundImage")));
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectAll.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.فلش_چپ;
            this.btnSelectAll.Location = new System.Drawing.Point(193, 125);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(36, 36);
            this.btnSelectAll.TabIndex = 43;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // FrmGridFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 601);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlSelected);
            this.Controls.Add(this.pnlAll);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximumSize = new System.Drawing.Size(437, 700);
            this.MinimumSize = new System.Drawing.Size(437, 400);
            this.Name = "FrmGridFilter";
            this.RightToLeftLayout = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGridFilter_FormClosing);
            this.Shown += new System.EventHandler(this.FrmGridFilter_Shown);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.pnlSelected, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnUnSelectAll, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnUnSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlAll;
        private System.Windows.Forms.FlowLayoutPanel pnlSelected;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Controls.Buttton_SmallA btnUnSelectAll;
        private Controls.Buttton_SmallA btnSelectAll;
    }
}
