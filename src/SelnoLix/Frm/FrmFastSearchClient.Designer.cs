namespace SelnoLix.Frm
{
    partial class FrmFastSearchClient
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = false;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = true;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(400, 200);
            this.Grid.TabIndex = 3;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
            // 
            // FrmFastSearchClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "FrmFastSearchClient";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "جستجوی کد";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.FrmFastSearchClient_VisibleChanged);
            this.Leave += new System.EventHandler(this.FrmFastSearchClient_Leave);
            this.ResumeLayout(false);

        }

        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
    }
}
