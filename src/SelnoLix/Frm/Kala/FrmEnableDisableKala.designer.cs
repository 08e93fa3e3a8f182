namespace SelnoLix.Frm.Kala
{
    partial class FrmEnableDisableKala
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uC_KalaFilter1 = new SelnoLix.AllUserControls.UC_KalaFilter();
            this.btnFilter = new BraroRio.Controls.ButtonA(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفتیکمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.panel1.SuspendLayout();
            this.uC_KalaFilter1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "فعال و غیر فعال کردن کالا ها";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(461, 225);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(9, 9);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uC_KalaFilter1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboGroup);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 57);
            this.panel1.TabIndex = 0;
            // 
            // uC_KalaFilter1
            // 
            this.uC_KalaFilter1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_KalaFilter1.Controls.Add(this.btnFilter);
            this.uC_KalaFilter1.ForeColor = System.Drawing.Color.DimGray;
            this.uC_KalaFilter1.Location = new System.Drawing.Point(442, 13);
            this.uC_KalaFilter1.Name = "uC_KalaFilter1";
            this.uC_KalaFilter1.Size = new System.Drawing.Size(90, 35);
            this.uC_KalaFilter1.TabIndex = 51;
            this.uC_KalaFilter1.vcIdSelectedKala = "";
            this.uC_KalaFilter1.vcText = "فیلتر کالا";
            this.uC_KalaFilter1.Event_AfterClick_FilterKala += new System.EventHandler(this.uC_KalaFilter1_Event_AfterClick_FilterKala);
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFilter.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFilter.Kind = BraroRio.Controls.ButtonA.TypeButton.Cancel;
            this.btnFilter.Location = new System.Drawing.Point(0, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFilter.Size = new System.Drawing.Size(90, 35);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.Text = "فیلتر کالا";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(727, 19);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(38, 23);
            this.label1.TabIndex = 50;
            this.label1.Text = "گروه :";
            // 
            // cboGroup
            // 
            this.cboGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new System.Drawing.Point(538, 15);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroup.Size = new System.Drawing.Size(181, 31);
            this.cboGroup.TabIndex = 0;
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تیکزدنمواردانتخابیToolStripMenuItem,
            this.حذفتیکمواردانتخابیToolStripMenuItem,
            this.انتخابهمهToolStripMenuItem,
            this.حذفانتخابهمهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(212, 92);
            // 
            // تیکزدنمواردانتخابیToolStripMenuItem
            // 
            this.تیکزدنمواردانتخابیToolStripMenuItem.Name = "تیکزدنمواردانتخابیToolStripMenuItem";
            this.تیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.تیکزدنمواردانتخابیToolStripMenuItem.Text = "فعال کردن موارد انتخابی";
            this.تیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.تیکزدنمواردانتخابیToolStripMenuItem_Click);
            // 
            // حذفتیکمواردانتخابیToolStripMenuItem
            // 
            this.حذفتیکمواردانتخابیToolStripMenuItem.Name = "حذفتیکمواردانتخابیToolStripMenuItem";
            this.حذفتیکمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.حذفتیکمواردانتخابیToolStripMenuItem.Text = "غیر فعال کردن موارد انتخابی";
            this.حذفتیکمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.حذفتیکمواردانتخابیToolStripMenuItem_Click);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.انتخابهمهToolStripMenuItem.Text = "فعال کردن همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // حذفانتخابهمهToolStripMenuItem
            // 
            this.حذفانتخابهمهToolStripMenuItem.Name = "حذفانتخابهمهToolStripMenuItem";
            this.حذفانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.حذفانتخابهمهToolStripMenuItem.Text = "غیرفعال کردن همه";
            this.حذفانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.حذفانتخابهمهToolStripMenuItem_Click);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = true;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.ContextMenuStrip = this.contextMenuStrip1;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            this.dgrMaster.Location = new System.Drawing.Point(0, 87);
            this.dgrMaster.MultiSelect = true;
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(784, 354);
            this.dgrMaster.TabIndex = 1;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellEndEdit);
            // 
            // FrmEnableDisableKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "FrmEnableDisableKala";
            this.Text = "";
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uC_KalaFilter1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
