namespace Phonebook.GUI
{
    partial class CominucationListUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CominucationListUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttton_SmallDelete = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallShow = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallNew = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallNew)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttton_SmallDelete
            // 
            this.buttton_SmallDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallDelete.BackgroundImage")));
            this.buttton_SmallDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallDelete.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.buttton_SmallDelete.Location = new System.Drawing.Point(346, 1);
            this.buttton_SmallDelete.Name = "buttton_SmallDelete";
            this.buttton_SmallDelete.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallDelete.TabIndex = 176;
            this.buttton_SmallDelete.TabStop = false;
            this.buttton_SmallDelete.Click += new System.EventHandler(this.buttton_SmallDelete_Click);
            // 
            // buttton_SmallShow
            // 
            this.buttton_SmallShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallShow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallShow.BackgroundImage")));
            this.buttton_SmallShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallShow.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Show;
            this.buttton_SmallShow.Location = new System.Drawing.Point(388, 1);
            this.buttton_SmallShow.Name = "buttton_SmallShow";
            this.buttton_SmallShow.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallShow.TabIndex = 177;
            this.buttton_SmallShow.TabStop = false;
            this.buttton_SmallShow.Click += new System.EventHandler(this.buttton_SmallShow_Click);
            // 
            // buttton_SmallNew
            // 
            this.buttton_SmallNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallNew.BackgroundImage")));
            this.buttton_SmallNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallNew.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.New;
            this.buttton_SmallNew.Location = new System.Drawing.Point(430, 1);
            this.buttton_SmallNew.Name = "buttton_SmallNew";
            this.buttton_SmallNew.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallNew.TabIndex = 174;
            this.buttton_SmallNew.TabStop = false;
            this.buttton_SmallNew.Click += new System.EventHandler(this.buttton_SmallNew_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttton_SmallDelete);
            this.panel1.Controls.Add(this.buttton_SmallShow);
            this.panel1.Controls.Add(this.buttton_SmallNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 188);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 38);
            this.panel1.TabIndex = 178;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = false;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.ForeColor = System.Drawing.Color.DimGray;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Size = new System.Drawing.Size(468, 188);
            this.Grid.TabIndex = 179;
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // CominucationListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.panel1);
            this.Name = "CominucationListUserControl";
            this.Size = new System.Drawing.Size(468, 226);
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallNew)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BraroRio.Controls.Buttton_SmallA buttton_SmallDelete;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallShow;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallNew;
        private System.Windows.Forms.Panel panel1;
    }
}
