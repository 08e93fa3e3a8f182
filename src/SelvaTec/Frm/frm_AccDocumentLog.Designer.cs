namespace SelvaTec.Frm
{
    partial class frm_AccDocumentLog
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
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(800, 30);
            this.lbFormText.Text = "گزارش تغییرات سند حسابداری";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 30);
            this.Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(800, 420);
            this.Grid.TabIndex = 6;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            // 
            // frm_AccDocumentLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.Grid);
            this.Name = "frm_AccDocumentLog";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.ResumeLayout(false);

        }

        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
    }
}
