namespace SelvaTec.Frm
{
    partial class frm_Acc_Fast_SearchCode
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_Fast_SearchCode));
            this.GridCodes = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.GridUsedItem = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttton_SmallA1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA4 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA5 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.pnlSum = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMonde = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).BeginInit();
            this.pnlSum.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridCodes
            // 
            this.GridCodes.AllowUserToAddRows = false;
            this.GridCodes.AllowUserToDeleteRows = false;
            this.GridCodes.AlternatingRowStyle = null;
            this.GridCodes.BackColor = System.Drawing.Color.White;
            this.GridCodes.BBigData = false;
            this.GridCodes.bEnableComboSearch = false;
            this.GridCodes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridCodes.bShowExcellButton = false;
            this.GridCodes.bShowPrintButton = false;
            this.GridCodes.bShowSearchPanel = true;
            this.GridCodes.bShowSumPanel = false;
            this.GridCodes.CellDoubleClickWithEnter = true;
            this.GridCodes.ColumnHeadersRowStyle = null;
            this.GridCodes.CurrentCell = null;
            this.GridCodes.DataMember = null;
            this.GridCodes.dcCode = 0;
            this.GridCodes.dcidReport = -1;
            this.GridCodes.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridCodes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridCodes.Location = new System.Drawing.Point(0, 0);
            this.GridCodes.Name = "GridCodes";
            this.GridCodes.ReadOnly = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridCodes.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridCodes.SearchAfterCellDoubleClick = false;
            this.GridCodes.Size = new System.Drawing.Size(299, 250);
            this.GridCodes.TabIndex = 3;
            this.GridCodes.vcIndexColumnGrid = "dcid";
            this.GridCodes.vcSearchFilterGrid = "";
            this.GridCodes.vcSearchText = "";
            this.GridCodes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.GridCodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
            // 
            // GridUsedItem
            // 
            this.GridUsedItem.AllowUserToAddRows = false;
            this.GridUsedItem.AllowUserToDeleteRows = false;
            this.GridUsedItem.AlternatingRowStyle = null;
            this.GridUsedItem.BackColor = System.Drawing.Color.White;
            this.GridUsedItem.BBigData = false;
            this.GridUsedItem.bEnableComboSearch = false;
            this.GridUsedItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridUsedItem.bShowExcellButton = false;
            this.GridUsedItem.bShowPrintButton = false;
            this.GridUsedItem.bShowSearchPanel = false;
            this.GridUsedItem.bShowSumPanel = false;
            this.GridUsedItem.CellDoubleClickWithEnter = false;
            this.GridUsedItem.ColumnHeadersRowStyle = null;
            this.GridUsedItem.CurrentCell = null;
            this.GridUsedItem.DataMember = null;
            this.GridUsedItem.dcCode = 0;
            this.GridUsedItem.dcidReport = -1;
            this.GridUsedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridUsedItem.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridUsedItem.Location = new System.Drawing.Point(0, 29);
            this.GridUsedItem.Name = "GridUsedItem";
            this.GridUsedItem.ReadOnly = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridUsedItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.GridUsedItem.SearchAfterCellDoubleClick = false;
            this.GridUsedItem.Size = new System.Drawing.Size(385, 221);
            this.GridUsedItem.TabIndex = 3;
            this.GridUsedItem.vcIndexColumnGrid = "dcid";
            this.GridUsedItem.vcSearchFilterGrid = "";
            this.GridUsedItem.vcSearchText = "";
            this.GridUsedItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridUsedItem_CellDoubleClick);
            this.GridUsedItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridUsedItem_KeyDown);
            // 
            // buttton_SmallA1
            // 
            this.buttton_SmallA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA1.BackgroundImage")));
            this.buttton_SmallA1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Plus;
            this.buttton_SmallA1.Location = new System.Drawing.Point(30, 0);
            this.buttton_SmallA1.Name = "buttton_SmallA1";
            this.buttton_SmallA1.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA1.TabIndex = 45;
            this.buttton_SmallA1.TabStop = false;
            this.buttton_SmallA1.Visible = false;
            // 
            // buttton_SmallA2
            // 
            this.buttton_SmallA2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA2.BackgroundImage")));
            this.buttton_SmallA2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Print;
            this.buttton_SmallA2.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA2.Name = "buttton_SmallA2";
            this.buttton_SmallA2.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA2.TabIndex = 45;
            this.buttton_SmallA2.TabStop = false;
            this.buttton_SmallA2.Visible = false;
            // 
            // buttton_SmallA3
            // 
            this.buttton_SmallA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA3.BackgroundImage")));
            this.buttton_SmallA3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Excell;
            this.buttton_SmallA3.Location = new System.Drawing.Point(-2, 0);
            this.buttton_SmallA3.Name = "buttton_SmallA3";
            this.buttton_SmallA3.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA3.TabIndex = 42;
            this.buttton_SmallA3.TabStop = false;
            // 
            // buttton_SmallA4
            // 
            this.buttton_SmallA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA4.BackgroundImage")));
            this.buttton_SmallA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA4.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Remove;
            this.buttton_SmallA4.Location = new System.Drawing.Point(-32, 1);
            this.buttton_SmallA4.Name = "buttton_SmallA4";
            this.buttton_SmallA4.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA4.TabIndex = 42;
            this.buttton_SmallA4.TabStop = false;
            this.buttton_SmallA4.Visible = false;
            // 
            // buttton_SmallA5
            // 
            this.buttton_SmallA5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA5.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA5.BackgroundImage")));
            this.buttton_SmallA5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA5.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Refresh;
            this.buttton_SmallA5.Location = new System.Drawing.Point(28, 0);
            this.buttton_SmallA5.Name = "buttton_SmallA5";
            this.buttton_SmallA5.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA5.TabIndex = 41;
            this.buttton_SmallA5.TabStop = false;
            // 
            // pnlSum
            // 
            this.pnlSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(117)))), ((int)(((byte)(205)))));
            this.pnlSum.Controls.Add(this.label1);
            this.pnlSum.Controls.Add(this.lbMonde);
            this.pnlSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSum.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlSum.ForeColor = System.Drawing.Color.White;
            this.pnlSum.Location = new System.Drawing.Point(0, 0);
            this.pnlSum.Name = "pnlSum";
            this.pnlSum.Size = new System.Drawing.Size(385, 29);
            this.pnlSum.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(325, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(57, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "جمع کل :";
            // 
            // lbMonde
            // 
            this.lbMonde.AutoSize = true;
            this.lbMonde.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbMonde.Location = new System.Drawing.Point(273, 0);
            this.lbMonde.Name = "lbMonde";
            this.lbMonde.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbMonde.Size = new System.Drawing.Size(46, 23);
            this.lbMonde.TabIndex = 0;
            this.lbMonde.Text = "0 | تراز";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GridUsedItem);
            this.panel2.Controls.Add(this.pnlSum);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(385, 250);
            this.panel2.TabIndex = 5;
            // 
            // frm_Acc_Fast_SearchCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 250);
            this.Controls.Add(this.GridCodes);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 250);
            this.Name = "frm_Acc_Fast_SearchCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "جستجوی کد";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.frm_Acc_Fast_SearchCode_VisibleChanged);
            this.Leave += new System.EventHandler(this.frm_Acc_Fast_SearchCode_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).EndInit();
            this.pnlSum.ResumeLayout(false);
            this.pnlSum.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BraroRio.SelvivikGrid.SelvivikDataGridView GridCodes;
        private BraroRio.SelvivikGrid.SelvivikDataGridView GridUsedItem;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA1;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA2;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA3;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA4;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA5;
        private System.Windows.Forms.FlowLayoutPanel pnlSum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMonde;
        private System.Windows.Forms.Panel panel2;
    }
}
