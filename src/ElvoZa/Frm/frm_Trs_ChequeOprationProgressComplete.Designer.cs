namespace ElvoZa.Frm
{
    partial class frm_Trs_ChequeOprationProgressComplete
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label24;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Trs_ChequeOprationProgressComplete));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOk = new BraroRio.Controls.ButtonA(this.components);
            this.btn = new BraroRio.Controls.ButtonA(this.components);
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlAcc = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAtfDate = new ZARA.Controls.DatePicker();
            this.btnAtf = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtAccDocHeader = new System.Windows.Forms.ComboBox();
            this.BtnShowAccHeader = new BraroRio.Controls.ButtonA(this.components);
            this.lblAccExplain = new System.Windows.Forms.Label();
            this.lblAccDocHeader = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lbFrom = new System.Windows.Forms.Label();
            this.cboFrom = new System.Windows.Forms.ComboBox();
            this.lblCodeTafsill_Bed_1 = new System.Windows.Forms.Label();
            this.lblCodeCertainBed = new System.Windows.Forms.Label();
            this.btnCodeCertainBed = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblCodeTafsill_Bed_2 = new System.Windows.Forms.Label();
            this.btnCodeTafsill_Bed_1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lblCodeTafsill_Bed_3 = new System.Windows.Forms.Label();
            this.btnCodeTafsill_Bed_2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnCodeTafsill_Bed_3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtCodeCertainBed = new System.Windows.Forms.TextBox();
            this.txtCodeTafsill_Bed_1 = new System.Windows.Forms.TextBox();
            this.txtCodeTafsill_Bed_2 = new System.Windows.Forms.TextBox();
            this.txtExplainTafsill_Bed_2 = new System.Windows.Forms.TextBox();
            this.txtCodeTafsill_Bed_3 = new System.Windows.Forms.TextBox();
            this.txtExplainCertainBed = new System.Windows.Forms.TextBox();
            this.txtExplainTafsill_Bed_3 = new System.Windows.Forms.TextBox();
            this.txtExplainTafsill_Bed_1 = new System.Windows.Forms.TextBox();
            this.PnlTaf_1_2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFrom = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBabat = new BraroRio.Controls.ButtonA(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsBabat = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHistory = new BraroRio.Controls.ButtonA(this.components);
            this.tmrAtfDate = new System.Windows.Forms.Timer(this.components);
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PnlDate = new System.Windows.Forms.Panel();
            this.txtDate = new ZARA.Controls.DatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PnlFromCertain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAccPanelShow = new BraroRio.Controls.ButtonA(this.components);
            this.PnlDateTime = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.PnlSums = new System.Windows.Forms.Panel();
            this.LblCheckCount = new System.Windows.Forms.Label();
            this.lblSumCheque = new System.Windows.Forms.Label();
            this.lblRas = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label23 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            this.pnlAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeCertainBed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_3)).BeginInit();
            this.PnlTaf_1_2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFrom.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PnlFromCertain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.PnlDateTime.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.PnlSums.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(634, 30);
            this.lbFormText.Text = "تکمیل عملیات چک";
            // 
            // label23
            // 
            label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.Color.Transparent;
            label23.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label23.ForeColor = System.Drawing.Color.Black;
            label23.Location = new System.Drawing.Point(318, 3);
            label23.Name = "label23";
            label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label23.Size = new System.Drawing.Size(105, 23);
            label23.TabIndex = 6;
            label23.Text = "ریال | رأس چک ها:";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label21.AutoSize = true;
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(549, 3);
            label21.Name = "label21";
            label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label21.Size = new System.Drawing.Size(70, 23);
            label21.TabIndex = 2;
            label21.Text = "مجموع چک:";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label24.AutoSize = true;
            label24.BackColor = System.Drawing.Color.Transparent;
            label24.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label24.ForeColor = System.Drawing.Color.Black;
            label24.Location = new System.Drawing.Point(63, 3);
            label24.Name = "label24";
            label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label24.Size = new System.Drawing.Size(135, 23);
            label24.TabIndex = 46;
            label24.Text = " | تعداد موارد انتخاب شده:";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOk.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOk.HoverImage")));
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Kind = BraroRio.Controls.ButtonA.TypeButton.Ok;
            this.btnOk.Location = new System.Drawing.Point(542, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOk.Size = new System.Drawing.Size(75, 36);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btn
            // 
            this.btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn.HoverImage")));
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.Kind = BraroRio.Controls.ButtonA.TypeButton.Cancel;
            this.btn.Location = new System.Drawing.Point(4, 4);
            this.btn.Name = "btn";
            this.btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn.Size = new System.Drawing.Size(75, 36);
            this.btn.TabIndex = 3;
            this.btn.Text = "انصراف";
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.Location = new System.Drawing.Point(9, 10);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(542, 30);
            this.txtDesc.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(558, 13);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(56, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "توضیحات:";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(85, 8);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(292, 30);
            this.txtTitle.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(383, 12);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(44, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "موضوع:";
            // 
            // pnlAcc
            // 
            this.pnlAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAcc.Controls.Add(this.label7);
            this.pnlAcc.Controls.Add(this.txtAtfDate);
            this.pnlAcc.Controls.Add(this.btnAtf);
            this.pnlAcc.Controls.Add(this.txtAccDocHeader);
            this.pnlAcc.Controls.Add(this.BtnShowAccHeader);
            this.pnlAcc.Controls.Add(this.lblAccExplain);
            this.pnlAcc.Controls.Add(this.lblAccDocHeader);
            this.pnlAcc.Controls.Add(this.label3);
            this.pnlAcc.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlAcc.Location = new System.Drawing.Point(0, 381);
            this.pnlAcc.Name = "pnlAcc";
            this.pnlAcc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlAcc.Size = new System.Drawing.Size(628, 60);
            this.pnlAcc.TabIndex = 2;
            this.pnlAcc.TabStop = false;
            this.pnlAcc.Text = "مشخصات سند مالی";
            this.pnlAcc.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(388, 25);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(44, 23);
            this.label7.TabIndex = 39;
            this.label7.Text = "موضوع:";
            // 
            // txtAtfDate
            // 
            this.txtAtfDate.IsAcceptNullOnLeave = false;
            this.txtAtfDate.IsNull = false;
            this.txtAtfDate.Location = new System.Drawing.Point(90, 21);
            this.txtAtfDate.Name = "txtAtfDate";
            this.txtAtfDate.Size = new System.Drawing.Size(95, 30);
            this.txtAtfDate.TabIndex = 61;
            // 
            // btnAtf
            // 
            this.btnAtf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAtf.BackgroundImage")));
            this.btnAtf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtf.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnAtf.Location = new System.Drawing.Point(437, 22);
            this.btnAtf.Name = "btnAtf";
            this.btnAtf.Size = new System.Drawing.Size(29, 29);
            this.btnAtf.TabIndex = 60;
            this.btnAtf.TabStop = false;
            this.btnAtf.Click += new System.EventHandler(this.btnAtf_Click);
            // 
            // txtAccDocHeader
            // 
            this.txtAccDocHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccDocHeader.DropDownHeight = 100;
            this.txtAccDocHeader.FormattingEnabled = true;
            this.txtAccDocHeader.IntegralHeight = false;
            this.txtAccDocHeader.Location = new System.Drawing.Point(472, 21);
            this.txtAccDocHeader.Name = "txtAccDocHeader";
            this.txtAccDocHeader.Size = new System.Drawing.Size(80, 31);
            this.txtAccDocHeader.TabIndex = 0;
            this.txtAccDocHeader.SelectedIndexChanged += new System.EventHandler(this.txtAccDocHeader_SelectedIndexChanged);
            // 
            // BtnShowAccHeader
            // 
            this.BtnShowAccHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnShowAccHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnShowAccHeader.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnShowAccHeader.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnShowAccHeader.HoverImage")));
            this.BtnShowAccHeader.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowAccHeader.Image")));
            this.BtnShowAccHeader.Kind = BraroRio.Controls.ButtonA.TypeButton.Document;
            this.BtnShowAccHeader.Location = new System.Drawing.Point(4, 21);
            this.BtnShowAccHeader.Name = "BtnShowAccHeader";
            this.BtnShowAccHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnShowAccHeader.Size = new System.Drawing.Size(80, 31);
            this.BtnShowAccHeader.TabIndex = 1;
            this.BtnShowAccHeader.Text = "سند مالی";
            this.BtnShowAccHeader.Click += new System.EventHandler(this.BtnShowAccHeader_Click);
            // 
            // lblAccExplain
            // 
            this.lblAccExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccExplain.BackColor = System.Drawing.SystemColors.Control;
            this.lblAccExplain.Location = new System.Drawing.Point(218, 21);
            this.lblAccExplain.Name = "lblAccExplain";
            this.lblAccExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAccExplain.Size = new System.Drawing.Size(173, 31);
            this.lblAccExplain.TabIndex = 0;
            // 
            // lblAccDocHeader
            // 
            this.lblAccDocHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccDocHeader.AutoSize = true;
            this.lblAccDocHeader.Location = new System.Drawing.Point(558, 25);
            this.lblAccDocHeader.Name = "lblAccDocHeader";
            this.lblAccDocHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAccDocHeader.Size = new System.Drawing.Size(36, 23);
            this.lblAccDocHeader.TabIndex = 3;
            this.lblAccDocHeader.Text = "عطف:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 25);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(39, 23);
            this.label3.TabIndex = 37;
            this.label3.Text = "تاریخ: ";
            // 
            // cboProject
            // 
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(20, 350);
            this.cboProject.Name = "cboProject";
            this.cboProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboProject.Size = new System.Drawing.Size(97, 22);
            this.cboProject.TabIndex = 1;
            this.cboProject.Visible = false;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(123, 354);
            this.lblProject.Name = "lblProject";
            this.lblProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProject.Size = new System.Drawing.Size(34, 14);
            this.lblProject.TabIndex = 46;
            this.lblProject.Text = "پروژه:";
            this.lblProject.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(560, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(52, 31);
            this.label4.TabIndex = 3;
            this.label4.Text = "نوع:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(439, 3);
            this.cboType.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.cboType.Name = "cboType";
            this.cboType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboType.Size = new System.Drawing.Size(113, 31);
            this.cboType.TabIndex = 0;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lbFrom
            // 
            this.lbFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFrom.Location = new System.Drawing.Point(381, 3);
            this.lbFrom.Margin = new System.Windows.Forms.Padding(3);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbFrom.Size = new System.Drawing.Size(52, 31);
            this.lbFrom.TabIndex = 3;
            this.lbFrom.Text = "منبع :";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFrom
            // 
            this.cboFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFrom.FormattingEnabled = true;
            this.cboFrom.Location = new System.Drawing.Point(171, 3);
            this.cboFrom.Name = "cboFrom";
            this.cboFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboFrom.Size = new System.Drawing.Size(204, 31);
            this.cboFrom.TabIndex = 1;
            this.cboFrom.SelectedIndexChanged += new System.EventHandler(this.cboFrom_SelectedIndexChanged);
            // 
            // lblCodeTafsill_Bed_1
            // 
            this.lblCodeTafsill_Bed_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodeTafsill_Bed_1.AutoSize = true;
            this.lblCodeTafsill_Bed_1.Location = new System.Drawing.Point(244, 47);
            this.lblCodeTafsill_Bed_1.Name = "lblCodeTafsill_Bed_1";
            this.lblCodeTafsill_Bed_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCodeTafsill_Bed_1.Size = new System.Drawing.Size(71, 23);
            this.lblCodeTafsill_Bed_1.TabIndex = 54;
            this.lblCodeTafsill_Bed_1.Text = "دریافت\u200Cکننده";
            // 
            // lblCodeCertainBed
            // 
            this.lblCodeCertainBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodeCertainBed.AutoSize = true;
            this.lblCodeCertainBed.Location = new System.Drawing.Point(244, 11);
            this.lblCodeCertainBed.Name = "lblCodeCertainBed";
            this.lblCodeCertainBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCodeCertainBed.Size = new System.Drawing.Size(34, 23);
            this.lblCodeCertainBed.TabIndex = 4;
            this.lblCodeCertainBed.Text = "معین";
            // 
            // btnCodeCertainBed
            // 
            this.btnCodeCertainBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeCertainBed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeCertainBed.BackgroundImage")));
            this.btnCodeCertainBed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeCertainBed.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnCodeCertainBed.Location = new System.Drawing.Point(-71, 8);
            this.btnCodeCertainBed.Name = "btnCodeCertainBed";
            this.btnCodeCertainBed.Size = new System.Drawing.Size(29, 29);
            this.btnCodeCertainBed.TabIndex = 58;
            this.btnCodeCertainBed.TabStop = false;
            this.btnCodeCertainBed.Visible = false;
            this.btnCodeCertainBed.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // lblCodeTafsill_Bed_2
            // 
            this.lblCodeTafsill_Bed_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodeTafsill_Bed_2.AutoSize = true;
            this.lblCodeTafsill_Bed_2.Location = new System.Drawing.Point(256, 12);
            this.lblCodeTafsill_Bed_2.Name = "lblCodeTafsill_Bed_2";
            this.lblCodeTafsill_Bed_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCodeTafsill_Bed_2.Size = new System.Drawing.Size(52, 23);
            this.lblCodeTafsill_Bed_2.TabIndex = 56;
            this.lblCodeTafsill_Bed_2.Text = "تفصیل 2";
            // 
            // btnCodeTafsill_Bed_1
            // 
            this.btnCodeTafsill_Bed_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeTafsill_Bed_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeTafsill_Bed_1.BackgroundImage")));
            this.btnCodeTafsill_Bed_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeTafsill_Bed_1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnCodeTafsill_Bed_1.Location = new System.Drawing.Point(-71, 43);
            this.btnCodeTafsill_Bed_1.Name = "btnCodeTafsill_Bed_1";
            this.btnCodeTafsill_Bed_1.Size = new System.Drawing.Size(29, 29);
            this.btnCodeTafsill_Bed_1.TabIndex = 59;
            this.btnCodeTafsill_Bed_1.TabStop = false;
            this.btnCodeTafsill_Bed_1.Visible = false;
            this.btnCodeTafsill_Bed_1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // lblCodeTafsill_Bed_3
            // 
            this.lblCodeTafsill_Bed_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCodeTafsill_Bed_3.AutoSize = true;
            this.lblCodeTafsill_Bed_3.Location = new System.Drawing.Point(254, 47);
            this.lblCodeTafsill_Bed_3.Name = "lblCodeTafsill_Bed_3";
            this.lblCodeTafsill_Bed_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCodeTafsill_Bed_3.Size = new System.Drawing.Size(52, 23);
            this.lblCodeTafsill_Bed_3.TabIndex = 57;
            this.lblCodeTafsill_Bed_3.Text = "تفصیل 3";
            // 
            // btnCodeTafsill_Bed_2
            // 
            this.btnCodeTafsill_Bed_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeTafsill_Bed_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeTafsill_Bed_2.BackgroundImage")));
            this.btnCodeTafsill_Bed_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeTafsill_Bed_2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnCodeTafsill_Bed_2.Location = new System.Drawing.Point(-71, 10);
            this.btnCodeTafsill_Bed_2.Name = "btnCodeTafsill_Bed_2";
            this.btnCodeTafsill_Bed_2.Size = new System.Drawing.Size(29, 29);
            this.btnCodeTafsill_Bed_2.TabIndex = 60;
            this.btnCodeTafsill_Bed_2.TabStop = false;
            this.btnCodeTafsill_Bed_2.Visible = false;
            this.btnCodeTafsill_Bed_2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnCodeTafsill_Bed_3
            // 
            this.btnCodeTafsill_Bed_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeTafsill_Bed_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeTafsill_Bed_3.BackgroundImage")));
            this.btnCodeTafsill_Bed_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeTafsill_Bed_3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnCodeTafsill_Bed_3.Location = new System.Drawing.Point(-71, 43);
            this.btnCodeTafsill_Bed_3.Name = "btnCodeTafsill_Bed_3";
            this.btnCodeTafsill_Bed_3.Size = new System.Drawing.Size(29, 29);
            this.btnCodeTafsill_Bed_3.TabIndex = 61;
            this.btnCodeTafsill_Bed_3.TabStop = false;
            this.btnCodeTafsill_Bed_3.Visible = false;
            this.btnCodeTafsill_Bed_3.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // txtCodeCertainBed
            // 
            this.txtCodeCertainBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeCertainBed.Location = new System.Drawing.Point(128, 7);
            this.txtCodeCertainBed.Name = "txtCodeCertainBed";
            this.txtCodeCertainBed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeCertainBed.Size = new System.Drawing.Size(110, 30);
            this.txtCodeCertainBed.TabIndex = 0;
            this.txtCodeCertainBed.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCodeCertainBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeCertainBed_KeyPress);
            // 
            // txtCodeTafsill_Bed_1
            // 
            this.txtCodeTafsill_Bed_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTafsill_Bed_1.Location = new System.Drawing.Point(128, 43);
            this.txtCodeTafsill_Bed_1.Name = "txtCodeTafsill_Bed_1";
            this.txtCodeTafsill_Bed_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeTafsill_Bed_1.Size = new System.Drawing.Size(110, 30);
            this.txtCodeTafsill_Bed_1.TabIndex = 1;
            this.txtCodeTafsill_Bed_1.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCodeTafsill_Bed_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeTafsill_Bed_1_KeyPress);
            // 
            // txtCodeTafsill_Bed_2
            // 
            this.txtCodeTafsill_Bed_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTafsill_Bed_2.Location = new System.Drawing.Point(143, 8);
            this.txtCodeTafsill_Bed_2.Name = "txtCodeTafsill_Bed_2";
            this.txtCodeTafsill_Bed_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeTafsill_Bed_2.Size = new System.Drawing.Size(111, 30);
            this.txtCodeTafsill_Bed_2.TabIndex = 0;
            this.txtCodeTafsill_Bed_2.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCodeTafsill_Bed_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeTafsill_Bed_2_KeyPress);
            // 
            // txtExplainTafsill_Bed_2
            // 
            this.txtExplainTafsill_Bed_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplainTafsill_Bed_2.Location = new System.Drawing.Point(6, 8);
            this.txtExplainTafsill_Bed_2.Name = "txtExplainTafsill_Bed_2";
            this.txtExplainTafsill_Bed_2.ReadOnly = true;
            this.txtExplainTafsill_Bed_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplainTafsill_Bed_2.Size = new System.Drawing.Size(132, 30);
            this.txtExplainTafsill_Bed_2.TabIndex = 1;
            this.txtExplainTafsill_Bed_2.TabStop = false;
            // 
            // txtCodeTafsill_Bed_3
            // 
            this.txtCodeTafsill_Bed_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTafsill_Bed_3.Location = new System.Drawing.Point(144, 43);
            this.txtCodeTafsill_Bed_3.Name = "txtCodeTafsill_Bed_3";
            this.txtCodeTafsill_Bed_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeTafsill_Bed_3.Size = new System.Drawing.Size(110, 30);
            this.txtCodeTafsill_Bed_3.TabIndex = 1;
            this.txtCodeTafsill_Bed_3.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCodeTafsill_Bed_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeTafsill_Bed_3_KeyPress);
            // 
            // txtExplainCertainBed
            // 
            this.txtExplainCertainBed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplainCertainBed.Location = new System.Drawing.Point(4, 7);
            this.txtExplainCertainBed.Name = "txtExplainCertainBed";
            this.txtExplainCertainBed.ReadOnly = true;
            this.txtExplainCertainBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplainCertainBed.Size = new System.Drawing.Size(118, 30);
            this.txtExplainCertainBed.TabIndex = 2;
            this.txtExplainCertainBed.TabStop = false;
            // 
            // txtExplainTafsill_Bed_3
            // 
            this.txtExplainTafsill_Bed_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplainTafsill_Bed_3.Location = new System.Drawing.Point(6, 43);
            this.txtExplainTafsill_Bed_3.Name = "txtExplainTafsill_Bed_3";
            this.txtExplainTafsill_Bed_3.ReadOnly = true;
            this.txtExplainTafsill_Bed_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplainTafsill_Bed_3.Size = new System.Drawing.Size(132, 30);
            this.txtExplainTafsill_Bed_3.TabIndex = 3;
            this.txtExplainTafsill_Bed_3.TabStop = false;
            // 
            // txtExplainTafsill_Bed_1
            // 
            this.txtExplainTafsill_Bed_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplainTafsill_Bed_1.Location = new System.Drawing.Point(4, 43);
            this.txtExplainTafsill_Bed_1.Name = "txtExplainTafsill_Bed_1";
            this.txtExplainTafsill_Bed_1.ReadOnly = true;
            this.txtExplainTafsill_Bed_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplainTafsill_Bed_1.Size = new System.Drawing.Size(118, 30);
            this.txtExplainTafsill_Bed_1.TabIndex = 3;
            this.txtExplainTafsill_Bed_1.TabStop = false;
            // 
            // PnlTaf_1_2
            // 
            this.PnlTaf_1_2.BackColor = System.Drawing.SystemColors.Control;
            this.PnlTaf_1_2.Controls.Add(this.btnCodeTafsill_Bed_3);
            this.PnlTaf_1_2.Controls.Add(this.txtCodeTafsill_Bed_2);
            this.PnlTaf_1_2.Controls.Add(this.lblCodeTafsill_Bed_2);
            this.PnlTaf_1_2.Controls.Add(this.btnCodeTafsill_Bed_2);
            this.PnlTaf_1_2.Controls.Add(this.txtExplainTafsill_Bed_3);
            this.PnlTaf_1_2.Controls.Add(this.lblCodeTafsill_Bed_3);
            this.PnlTaf_1_2.Controls.Add(this.txtCodeTafsill_Bed_3);
            this.PnlTaf_1_2.Controls.Add(this.txtExplainTafsill_Bed_2);
            this.PnlTaf_1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTaf_1_2.Location = new System.Drawing.Point(0, 0);
            this.PnlTaf_1_2.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTaf_1_2.Name = "PnlTaf_1_2";
            this.PnlTaf_1_2.Size = new System.Drawing.Size(314, 1);
            this.PnlTaf_1_2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnCodeTafsill_Bed_1);
            this.panel1.Controls.Add(this.txtCodeCertainBed);
            this.panel1.Controls.Add(this.lblCodeCertainBed);
            this.panel1.Controls.Add(this.btnCodeCertainBed);
            this.panel1.Controls.Add(this.lblCodeTafsill_Bed_1);
            this.panel1.Controls.Add(this.txtExplainTafsill_Bed_1);
            this.panel1.Controls.Add(this.txtExplainCertainBed);
            this.panel1.Controls.Add(this.txtCodeTafsill_Bed_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(314, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 1);
            this.panel1.TabIndex = 0;
            // 
            // pnlFrom
            // 
            this.pnlFrom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFrom.Controls.Add(this.label4);
            this.pnlFrom.Controls.Add(this.cboType);
            this.pnlFrom.Controls.Add(this.lbFrom);
            this.pnlFrom.Controls.Add(this.cboFrom);
            this.pnlFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFrom.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlFrom.Location = new System.Drawing.Point(0, 50);
            this.pnlFrom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFrom.Name = "pnlFrom";
            this.pnlFrom.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.pnlFrom.Size = new System.Drawing.Size(628, 1);
            this.pnlFrom.TabIndex = 2;
            // 
            // btnBabat
            // 
            this.btnBabat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBabat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBabat.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBabat.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnBabat.HoverImage")));
            this.btnBabat.Image = ((System.Drawing.Image)(resources.GetObject("btnBabat.Image")));
            this.btnBabat.Kind = BraroRio.Controls.ButtonA.TypeButton.Select;
            this.btnBabat.Location = new System.Drawing.Point(9, 7);
            this.btnBabat.Name = "btnBabat";
            this.btnBabat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBabat.Size = new System.Drawing.Size(70, 33);
            this.btnBabat.TabIndex = 2;
            this.btnBabat.Text = "بابت";
            this.btnBabat.Visible = false;
            this.btnBabat.Click += new System.EventHandler(this.btnBabat_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBabat,
            this.btnSave});
            this.menuStrip1.Location = new System.Drawing.Point(90, 393);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(48, 24);
            this.menuStrip1.TabIndex = 73;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // tsBabat
            // 
            this.tsBabat.Name = "tsBabat";
            this.tsBabat.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsBabat.Size = new System.Drawing.Size(41, 20);
            this.tsBabat.Text = "بابت";
            this.tsBabat.Visible = false;
            this.tsBabat.Click += new System.EventHandler(this.tsBabat_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.btnSave.Size = new System.Drawing.Size(40, 20);
            this.btnSave.Text = "تآیید";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHistory.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnHistory.HoverImage")));
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.Kind = BraroRio.Controls.ButtonA.TypeButton.History;
            this.btnHistory.Location = new System.Drawing.Point(423, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnHistory.Size = new System.Drawing.Size(113, 36);
            this.btnHistory.TabIndex = 1;
            this.btnHistory.Text = "مشاهده تاریخچه";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // tmrAtfDate
            // 
            this.tmrAtfDate.Interval = 1;
            this.tmrAtfDate.Tick += new System.EventHandler(this.tmrAtfDate_Tick);
            // 
            // PnlDate
            // 
            this.PnlDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlDate.Location = new System.Drawing.Point(0, 0);
            this.PnlDate.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDate.Name = "PnlDate";
            this.PnlDate.Size = new System.Drawing.Size(535, 48);
            this.PnlDate.TabIndex = 77;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.IsAcceptNullOnLeave = false;
            this.txtDate.IsDefault = true;
            this.txtDate.IsNull = false;
            this.txtDate.Location = new System.Drawing.Point(441, 8);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(110, 30);
            this.txtDate.TabIndex = 0;
            this.txtDate.SelectedDateTimeChanged += new System.EventHandler(this.txtDate_SelectedDateTimeChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(558, 12);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(35, 23);
            this.label6.TabIndex = 62;
            this.label6.Text = "تاریخ:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txtDesc);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 50);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(628, 45);
            this.panel5.TabIndex = 3;
            // 
            // PnlFromCertain
            // 
            this.PnlFromCertain.BackColor = System.Drawing.Color.Transparent;
            this.PnlFromCertain.Controls.Add(this.tableLayoutPanel2);
            this.PnlFromCertain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlFromCertain.Location = new System.Drawing.Point(0, 50);
            this.PnlFromCertain.Margin = new System.Windows.Forms.Padding(0);
            this.PnlFromCertain.Name = "PnlFromCertain";
            this.PnlFromCertain.Size = new System.Drawing.Size(628, 1);
            this.PnlFromCertain.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.PnlTaf_1_2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(628, 1);
            this.tableLayoutPanel2.TabIndex = 48;
            // 
            // btnAccPanelShow
            // 
            this.btnAccPanelShow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccPanelShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccPanelShow.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAccPanelShow.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnAccPanelShow.HoverImage")));
            this.btnAccPanelShow.Image = ((System.Drawing.Image)(resources.GetObject("btnAccPanelShow.Image")));
            this.btnAccPanelShow.Kind = BraroRio.Controls.ButtonA.TypeButton.Document;
            this.btnAccPanelShow.Location = new System.Drawing.Point(85, 4);
            this.btnAccPanelShow.Name = "btnAccPanelShow";
            this.btnAccPanelShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAccPanelShow.Size = new System.Drawing.Size(86, 36);
            this.btnAccPanelShow.TabIndex = 2;
            this.btnAccPanelShow.Text = "سند مالی";
            this.btnAccPanelShow.Click += new System.EventHandler(this.btnAccPanelShow_Click);
            // 
            // PnlDateTime
            // 
            this.PnlDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlDateTime.Controls.Add(this.txtDate);
            this.PnlDateTime.Controls.Add(this.btnBabat);
            this.PnlDateTime.Controls.Add(this.label6);
            this.PnlDateTime.Controls.Add(this.txtTitle);
            this.PnlDateTime.Controls.Add(this.label2);
            this.PnlDateTime.Location = new System.Drawing.Point(0, 0);
            this.PnlDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDateTime.Name = "PnlDateTime";
            this.PnlDateTime.Size = new System.Drawing.Size(628, 48);
            this.PnlDateTime.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgrMaster);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(3, 98);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(622, 301);
            this.pnlGrid.TabIndex = 77;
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
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(0, 0);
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
            this.dgrMaster.Size = new System.Drawing.Size(622, 301);
            this.dgrMaster.TabIndex = 7;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // PnlSums
            // 
            this.PnlSums.BackColor = System.Drawing.SystemColors.Control;
            this.PnlSums.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlSums.Controls.Add(this.LblCheckCount);
            this.PnlSums.Controls.Add(label24);
            this.PnlSums.Controls.Add(this.lblSumCheque);
            this.PnlSums.Controls.Add(label21);
            this.PnlSums.Controls.Add(label23);
            this.PnlSums.Controls.Add(this.lblRas);
            this.PnlSums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlSums.Location = new System.Drawing.Point(3, 98);
            this.PnlSums.Name = "PnlSums";
            this.PnlSums.Size = new System.Drawing.Size(622, 1);
            this.PnlSums.TabIndex = 75;
            // 
            // LblCheckCount
            // 
            this.LblCheckCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCheckCount.BackColor = System.Drawing.Color.Transparent;
            this.LblCheckCount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblCheckCount.ForeColor = System.Drawing.Color.Black;
            this.LblCheckCount.Location = new System.Drawing.Point(-32, 3);
            this.LblCheckCount.Name = "LblCheckCount";
            this.LblCheckCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LblCheckCount.Size = new System.Drawing.Size(89, 23);
            this.LblCheckCount.TabIndex = 47;
            this.LblCheckCount.Text = "0";
            this.LblCheckCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSumCheque
            // 
            this.lblSumCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumCheque.BackColor = System.Drawing.Color.Transparent;
            this.lblSumCheque.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumCheque.ForeColor = System.Drawing.Color.Black;
            this.lblSumCheque.Location = new System.Drawing.Point(428, 3);
            this.lblSumCheque.Name = "lblSumCheque";
            this.lblSumCheque.Size = new System.Drawing.Size(115, 23);
            this.lblSumCheque.TabIndex = 1;
            this.lblSumCheque.Text = "0";
            this.lblSumCheque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRas
            // 
            this.lblRas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRas.BackColor = System.Drawing.Color.Transparent;
            this.lblRas.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRas.ForeColor = System.Drawing.Color.Black;
            this.lblRas.Location = new System.Drawing.Point(204, 3);
            this.lblRas.Name = "lblRas";
            this.lblRas.Size = new System.Drawing.Size(108, 23);
            this.lblRas.TabIndex = 8;
            this.lblRas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.PnlDateTime, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PnlFromCertain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlGrid, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlFrom, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.PnlSums, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 3);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(628, 402);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnAccPanelShow);
            this.groupPanel2.Controls.Add(this.btnHistory);
            this.groupPanel2.Controls.Add(this.btn);
            this.groupPanel2.Controls.Add(this.btnOk);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 439);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(634, 51);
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
            this.groupPanel2.TabIndex = 3;
            // 
            // frm_Trs_ChequeOprationProgressComplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 490);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlAcc);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(560, 230);
            this.Name = "frm_Trs_ChequeOprationProgressComplete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_Trs_ChequeOprationProgressComplete_Load);
            this.Shown += new System.EventHandler(this.frm_Trs_ChequeOprationProgressComplete_Shown);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.cboProject, 0);
            this.Controls.SetChildIndex(this.lblProject, 0);
            this.Controls.SetChildIndex(this.pnlAcc, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.groupPanel2, 0);
            this.pnlAcc.ResumeLayout(false);
            this.pnlAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeCertainBed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCodeTafsill_Bed_3)).EndInit();
            this.PnlTaf_1_2.ResumeLayout(false);
            this.PnlTaf_1_2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlFrom.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.PnlFromCertain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.PnlDateTime.ResumeLayout(false);
            this.PnlDateTime.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.PnlSums.ResumeLayout(false);
            this.PnlSums.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BraroRio.Controls.ButtonA btnOk;
        private BraroRio.Controls.ButtonA btn;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox pnlAcc;
        private System.Windows.Forms.ComboBox txtAccDocHeader;
        private BraroRio.Controls.ButtonA BtnShowAccHeader;
        private System.Windows.Forms.Label lblAccExplain;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblAccDocHeader;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboProject;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lbFrom;
        private System.Windows.Forms.ComboBox cboFrom;
        private System.Windows.Forms.Label lblCodeTafsill_Bed_1;
        private System.Windows.Forms.Label lblCodeCertainBed;
        private BraroRio.Controls.Buttton_SmallA btnCodeCertainBed;
        private System.Windows.Forms.Label lblCodeTafsill_Bed_2;
        private BraroRio.Controls.Buttton_SmallA btnCodeTafsill_Bed_1;
        private System.Windows.Forms.Label lblCodeTafsill_Bed_3;
        private BraroRio.Controls.Buttton_SmallA btnCodeTafsill_Bed_2;
        private BraroRio.Controls.Buttton_SmallA btnCodeTafsill_Bed_3;
        private System.Windows.Forms.TextBox txtCodeCertainBed;
        private System.Windows.Forms.TextBox txtCodeTafsill_Bed_1;
        private System.Windows.Forms.TextBox txtCodeTafsill_Bed_2;
        private System.Windows.Forms.TextBox txtExplainTafsill_Bed_2;
        private System.Windows.Forms.TextBox txtCodeTafsill_Bed_3;
        private System.Windows.Forms.TextBox txtExplainCertainBed;
        private System.Windows.Forms.TextBox txtExplainTafsill_Bed_3;
        private System.Windows.Forms.TextBox txtExplainTafsill_Bed_1;
        private System.Windows.Forms.Panel PnlTaf_1_2;
        private System.Windows.Forms.Panel panel1;
        private BraroRio.Controls.ButtonA btnBabat;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsBabat;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private BraroRio.Controls.ButtonA btnHistory;
        private BraroRio.Controls.Buttton_SmallA btnAtf;
        private System.Windows.Forms.Timer tmrAtfDate;
        private ZARA.Controls.DatePicker txtAtfDate;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panel2;
        private ZARA.Controls.DatePicker txtDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PnlFromCertain;
        private BraroRio.Controls.ButtonA btnAccPanelShow;
        private System.Windows.Forms.Panel pnlGrid;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.Panel PnlSums;
        private System.Windows.Forms.Label LblCheckCount;
        private System.Windows.Forms.Label lblSumCheque;
        private System.Windows.Forms.Label lblRas;
        private System.Windows.Forms.Panel PnlDate;
        private System.Windows.Forms.Panel PnlDateTime;
        private System.Windows.Forms.FlowLayoutPanel pnlFrom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
