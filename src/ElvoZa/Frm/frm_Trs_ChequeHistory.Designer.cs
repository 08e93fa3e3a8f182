namespace ElvoZa.Frm
{
    partial class frm_Trs_ChequeHistory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Trs_ChequeHistory));
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dgrHistory = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bgwUpdateCertainLables = new System.ComponentModel.BackgroundWorker();
            this.btnShowPayment = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCertainBed = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_1_Bed = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_2_Bed = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_3_Bed = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCertainBes = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_1_Bes = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_2_Bes = new System.Windows.Forms.LinkLabel();
            this.lbTafsil_3_Bes = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(784, 30);
            this.lbFormText.Text = "تاریخچه چک ها";
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = true;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = false;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = false;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(3, 3);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(716, 100);
            this.dgrMaster.TabIndex = 72;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.SelectionChanged += new System.EventHandler(this.dgrMaster_SelectionChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(722, -1);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(47, 23);
            this.label1.TabIndex = 73;
            this.label1.Text = "چک ها:";
            // 
            // dgrHistory
            // 
            this.dgrHistory.AllowUserToAddRows = false;
            this.dgrHistory.AllowUserToDeleteRows = false;
            this.dgrHistory.AlternatingRowStyle = null;
            this.dgrHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrHistory.BackColor = System.Drawing.Color.White;
            this.dgrHistory.BBigData = false;
            this.dgrHistory.bEnableComboSearch = true;
            this.dgrHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrHistory.bShowExcellButton = false;
            this.dgrHistory.bShowPrintButton = false;
            this.dgrHistory.bShowSearchPanel = false;
            this.dgrHistory.bShowSumPanel = false;
            this.dgrHistory.CellDoubleClickWithEnter = false;
            this.dgrHistory.ColumnHeadersRowStyle = null;
            this.dgrHistory.CurrentCell = null;
            this.dgrHistory.DataMember = null;
            this.dgrHistory.dcCode = 0;
            this.dgrHistory.dcidReport = -1;
            this.dgrHistory.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrHistory.Location = new System.Drawing.Point(3, 3);
            this.dgrHistory.Name = "dgrHistory";
            this.dgrHistory.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgrHistory.SearchAfterCellDoubleClick = false;
            this.dgrHistory.Size = new System.Drawing.Size(716, 153);
            this.dgrHistory.TabIndex = 74;
            this.dgrHistory.vcIndexColumnGrid = "dcid";
            this.dgrHistory.vcSearchFilterGrid = "";
            this.dgrHistory.vcSearchText = "";
            this.dgrHistory.RowEnter += new System.EventHandler(this.dgrHistory_RowEnter);
            this.dgrHistory.Load += new System.EventHandler(this.dgrHistory_Load);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(720, -1);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(49, 23);
            this.label2.TabIndex = 75;
            this.label2.Text = "تاریخچه:";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(9, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(75, 36);
            this.btnExit.TabIndex = 76;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 33);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.dgrMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.dgrHistory);
            this.splitContainer1.Size = new System.Drawing.Size(772, 269);
            this.splitContainer1.SplitterDistance = 106;
            this.splitContainer1.TabIndex = 77;
            // 
            // bgwUpdateCertainLables
            // 
            this.bgwUpdateCertainLables.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateCertainLables_DoWork);
            // 
            // btnShowPayment
            // 
            this.btnShowPayment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnShowPayment.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShowPayment.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnShowPayment.HoverImage")));
            this.btnShowPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPayment.Image")));
            this.btnShowPayment.Kind = BraroRio.Controls.ButtonA.TypeButton.Show;
            this.btnShowPayment.Location = new System.Drawing.Point(679, 6);
            this.btnShowPayment.Name = "btnShowPayment";
            this.btnShowPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowPayment.Size = new System.Drawing.Size(90, 36);
            this.btnShowPayment.TabIndex = 79;
            this.btnShowPayment.Text = "سند خزانه";
            this.btnShowPayment.Click += new System.EventHandler(this.btnShowPayment_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbCertainBed);
            this.flowLayoutPanel1.Controls.Add(this.lbTafsil_1_Bed);
            this.flowLayoutPanel1.Controls.Add(this.lbTafsil_2_Bed);
            this.flowLayoutPanel1.Controls.Add(this.lbTafsil_3_Bed);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(772, 26);
            this.flowLayoutPanel1.TabIndex = 80;
            // 
            // lbCertainBed
            // 
            this.lbCertainBed.AutoSize = true;
            this.lbCertainBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbCertainBed.Location = new System.Drawing.Point(729, 0);
            this.lbCertainBed.Name = "lbCertainBed";
            this.lbCertainBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbCertainBed.Size = new System.Drawing.Size(40, 23);
            this.lbCertainBed.TabIndex = 0;
            this.lbCertainBed.TabStop = true;
            this.lbCertainBed.Text = "معین :";
            this.lbCertainBed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCertainBed_LinkClicked);
            // 
            // lbTafsil_1_Bed
            // 
            this.lbTafsil_1_Bed.AutoSize = true;
            this.lbTafsil_1_Bed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_1_Bed.Location = new System.Drawing.Point(665, 0);
            this.lbTafsil_1_Bed.Name = "lbTafsil_1_Bed";
            this.lbTafsil_1_Bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_1_Bed.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_1_Bed.TabIndex = 1;
            this.lbTafsil_1_Bed.TabStop = true;
            this.lbTafsil_1_Bed.Text = "تفصیل 1 :";
            this.lbTafsil_1_Bed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // lbTafsil_2_Bed
            // 
            this.lbTafsil_2_Bed.AutoSize = true;
            this.lbTafsil_2_Bed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_2_Bed.Location = new System.Drawing.Point(601, 0);
            this.lbTafsil_2_Bed.Name = "lbTafsil_2_Bed";
            this.lbTafsil_2_Bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_2_Bed.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_2_Bed.TabIndex = 1;
            this.lbTafsil_2_Bed.TabStop = true;
            this.lbTafsil_2_Bed.Text = "تفصیل 2 :";
            this.lbTafsil_2_Bed.Visible = false;
            this.lbTafsil_2_Bed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // lbTafsil_3_Bed
            // 
            this.lbTafsil_3_Bed.AutoSize = true;
            this.lbTafsil_3_Bed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_3_Bed.Location = new System.Drawing.Point(537, 0);
            this.lbTafsil_3_Bed.Name = "lbTafsil_3_Bed";
            this.lbTafsil_3_Bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_3_Bed.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_3_Bed.TabIndex = 1;
            this.lbTafsil_3_Bed.TabStop = true;
            this.lbTafsil_3_Bed.Text = "تفصیل 3 :";
            this.lbTafsil_3_Bed.Visible = false;
            this.lbTafsil_3_Bed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lbCertainBes);
            this.flowLayoutPanel2.Controls.Add(this.lbTafsil_1_Bes);
            this.flowLayoutPanel2.Controls.Add(this.lbTafsil_2_Bes);
            this.flowLayoutPanel2.Controls.Add(this.lbTafsil_3_Bes);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(772, 26);
            this.flowLayoutPanel2.TabIndex = 80;
            // 
            // lbCertainBes
            // 
            this.lbCertainBes.AutoSize = true;
            this.lbCertainBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbCertainBes.Location = new System.Drawing.Point(729, 0);
            this.lbCertainBes.Name = "lbCertainBes";
            this.lbCertainBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbCertainBes.Size = new System.Drawing.Size(40, 23);
            this.lbCertainBes.TabIndex = 0;
            this.lbCertainBes.TabStop = true;
            this.lbCertainBes.Text = "معین :";
            this.lbCertainBes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbCertainBed_LinkClicked);
            // 
            // lbTafsil_1_Bes
            // 
            this.lbTafsil_1_Bes.AutoSize = true;
            this.lbTafsil_1_Bes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_1_Bes.Location = new System.Drawing.Point(665, 0);
            this.lbTafsil_1_Bes.Name = "lbTafsil_1_Bes";
            this.lbTafsil_1_Bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_1_Bes.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_1_Bes.TabIndex = 1;
            this.lbTafsil_1_Bes.TabStop = true;
            this.lbTafsil_1_Bes.Text = "تفصیل 1 :";
            this.lbTafsil_1_Bes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // lbTafsil_2_Bes
            // 
            this.lbTafsil_2_Bes.AutoSize = true;
            this.lbTafsil_2_Bes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_2_Bes.Location = new System.Drawing.Point(601, 0);
            this.lbTafsil_2_Bes.Name = "lbTafsil_2_Bes";
            this.lbTafsil_2_Bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_2_Bes.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_2_Bes.TabIndex = 1;
            this.lbTafsil_2_Bes.TabStop = true;
            this.lbTafsil_2_Bes.Text = "تفصیل 2 :";
            this.lbTafsil_2_Bes.Visible = false;
            this.lbTafsil_2_Bes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // lbTafsil_3_Bes
            // 
            this.lbTafsil_3_Bes.AutoSize = true;
            this.lbTafsil_3_Bes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTafsil_3_Bes.Location = new System.Drawing.Point(537, 0);
            this.lbTafsil_3_Bes.Name = "lbTafsil_3_Bes";
            this.lbTafsil_3_Bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTafsil_3_Bes.Size = new System.Drawing.Size(58, 23);
            this.lbTafsil_3_Bes.TabIndex = 1;
            this.lbTafsil_3_Bes.TabStop = true;
            this.lbTafsil_3_Bes.Text = "تفصیل 3 :";
            this.lbTafsil_3_Bes.Visible = false;
            this.lbTafsil_3_Bes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTafsil_1_Bed_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(6, 359);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(772, 49);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "به";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(6, 305);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(772, 49);
            this.groupBox2.TabIndex = 83;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "از";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnShowPayment);
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 410);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(784, 51);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 84;
            // 
            // frm_Trs_ChequeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "frm_Trs_ChequeHistory";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_Trs_ChequeHistory_Shown);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupPanel2, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.Label label1;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrHistory;
        private System.Windows.Forms.Label label2;
        private BraroRio.Controls.ButtonA btnExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.BackgroundWorker bgwUpdateCertainLables;
        private BraroRio.Controls.ButtonA btnShowPayment;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.LinkLabel lbCertainBed;
        private System.Windows.Forms.LinkLabel lbTafsil_1_Bed;
        private System.Windows.Forms.LinkLabel lbTafsil_2_Bed;
        private System.Windows.Forms.LinkLabel lbTafsil_3_Bed;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel lbCertainBes;
        private System.Windows.Forms.LinkLabel lbTafsil_1_Bes;
        private System.Windows.Forms.LinkLabel lbTafsil_2_Bes;
        private System.Windows.Forms.LinkLabel lbTafsil_3_Bes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    }
}
