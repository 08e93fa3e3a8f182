namespace SelvaTec.Frm
{
    partial class frm_Acc_NoteBook_All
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
            System.Windows.Forms.GroupBox pnlDate;
            System.Windows.Forms.Label lbFromDate;
            System.Windows.Forms.Label lbToDate;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label lbBedehKAr;
            System.Windows.Forms.Label lbMondeBed;
            System.Windows.Forms.Label lbBestanKar;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_NoteBook_All));
            this.dFromDate = new ZARA.Controls.DatePicker();
            this.dToDate = new ZARA.Controls.DatePicker();
            this.txtRasGiri = new System.Windows.Forms.Label();
            this.txtSelectedMonde = new ZARA.Controls.TextBoxMoney();
            this.txtSelectedCount = new ZARA.Controls.TextBoxMoney();
            this.pnlCoreReference = new System.Windows.Forms.GroupBox();
            this.txtDcCode = new System.Windows.Forms.TextBox();
            this.txtdcCodeReference = new System.Windows.Forms.TextBox();
            this.pnlCertainGeneral = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoGeneral = new System.Windows.Forms.RadioButton();
            this.rdoCertain = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCodeCertainGeneral = new System.Windows.Forms.TextBox();
            this.contextMenu_CodeFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.جستجویکدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجویکدازمجموعهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اطلاعات_تکمیلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موارداستفادهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معینهایدارایگردشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اطلاعاتشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtExplainCertainGeneral = new System.Windows.Forms.TextBox();
            this.ContexPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContexPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexPrintWithClientData = new System.Windows.Forms.ToolStripMenuItem();
            this.contexPrintWithFactorData = new System.Windows.Forms.ToolStripMenuItem();
            this.contextPrintWithAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTaf_1 = new System.Windows.Forms.GroupBox();
            this.chkSearchInAllTafsill = new System.Windows.Forms.CheckBox();
            this.txtCodeTaf_1 = new System.Windows.Forms.TextBox();
            this.txtExpTaf_1 = new System.Windows.Forms.TextBox();
            this.pnlTaf_2 = new System.Windows.Forms.GroupBox();
            this.txtCodeTaf_2 = new System.Windows.Forms.TextBox();
            this.txtExpTaf_2 = new System.Windows.Forms.TextBox();
            this.pnlTaf_3 = new System.Windows.Forms.GroupBox();
            this.txtCodeTaf_3 = new System.Windows.Forms.TextBox();
            this.txtExpTaf_3 = new System.Windows.Forms.TextBox();
            this.pnlSumBedBes = new System.Windows.Forms.GroupBox();
            this.lbTaraz = new System.Windows.Forms.Label();
            this.txtTaraz = new ZARA.Controls.TextBoxMoney();
            this.txtBedehkar = new ZARA.Controls.TextBoxMoney();
            this.txtBestankar = new ZARA.Controls.TextBoxMoney();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.جستجویمجددToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهسندمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهسندمرجعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهردیفیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرجمعسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.سرجمعماهانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرجمع3ماههToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرجمع6ماههToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرجمع6ماههToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهسالمالیقبلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشماندهقبلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تیکزدنمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفتیکمواردانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.btnViewDoc = new BraroRio.Controls.ButtonA(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            pnlDate = new System.Windows.Forms.GroupBox();
            lbFromDate = new System.Windows.Forms.Label();
            lbToDate = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lbBedehKAr = new System.Windows.Forms.Label();
            lbMondeBed = new System.Windows.Forms.Label();
            lbBestanKar = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pnlDate.SuspendLayout();
            groupBox2.SuspendLayout();
            this.pnlCoreReference.SuspendLayout();
            this.pnlCertainGeneral.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenu_CodeFunction.SuspendLayout();
            this.ContexPrint.SuspendLayout();
            this.pnlTaf_1.SuspendLayout();
            this.pnlTaf_2.SuspendLayout();
            this.pnlTaf_3.SuspendLayout();
            this.pnlSumBedBes.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(914, 30);
            this.lbFormText.TabIndex = 4;
            this.lbFormText.Text = "گردش";
            // 
            // pnlDate
            // 
            pnlDate.Controls.Add(lbFromDate);
            pnlDate.Controls.Add(lbToDate);
            pnlDate.Controls.Add(this.dFromDate);
            pnlDate.Controls.Add(this.dToDate);
            pnlDate.Location = new System.Drawing.Point(136, 0);
            pnlDate.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            pnlDate.Name = "pnlDate";
            pnlDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            pnlDate.Size = new System.Drawing.Size(140, 101);
            pnlDate.TabIndex = 1;
            pnlDate.TabStop = false;
            pnlDate.Text = "تاریخ";
            // 
            // lbFromDate
            // 
            lbFromDate.AutoSize = true;
            lbFromDate.Location = new System.Drawing.Point(117, 32);
            lbFromDate.Name = "lbFromDate";
            lbFromDate.Size = new System.Drawing.Size(17, 23);
            lbFromDate.TabIndex = 2;
            lbFromDate.Text = "از";
            // 
            // lbToDate
            // 
            lbToDate.AutoSize = true;
            lbToDate.Location = new System.Drawing.Point(117, 66);
            lbToDate.Name = "lbToDate";
            lbToDate.Size = new System.Drawing.Size(17, 23);
            lbToDate.TabIndex = 2;
            lbToDate.Text = "تا";
            // 
            // dFromDate
            // 
            this.dFromDate.IsAcceptNullOnLeave = true;
            this.dFromDate.IsNull = false;
            this.dFromDate.Location = new System.Drawing.Point(5, 29);
            this.dFromDate.Name = "dFromDate";
            this.dFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dFromDate.Size = new System.Drawing.Size(106, 28);
            this.dFromDate.TabIndex = 0;
            this.dFromDate.Enter += new System.EventHandler(this.txt_Enter);
            this.dFromDate.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // dToDate
            // 
            this.dToDate.IsAcceptNullOnLeave = true;
            this.dToDate.IsNull = false;
            this.dToDate.Location = new System.Drawing.Point(4, 64);
            this.dToDate.Name = "dToDate";
            this.dToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dToDate.Size = new System.Drawing.Size(97, 36);
            this.dToDate.TabIndex = 1;
            this.dToDate.Enter += new System.EventHandler(this.txt_Enter);
            this.dToDate.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(97, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 23);
            label1.TabIndex = 277;
            label1.Text = "شماره";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(97, 67);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 23);
            label2.TabIndex = 277;
            label2.Text = "عطف";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBedehKAr
            // 
            lbBedehKAr.AutoSize = true;
            lbBedehKAr.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbBedehKAr.Location = new System.Drawing.Point(447, 26);
            lbBedehKAr.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lbBedehKAr.Name = "lbBedehKAr";
            lbBedehKAr.Size = new System.Drawing.Size(18, 20);
            lbBedehKAr.TabIndex = 14;
            lbBedehKAr.Text = "بد";
            lbBedehKAr.Visible = false;
            // 
            // lbMondeBed
            // 
            lbMondeBed.AutoSize = true;
            lbMondeBed.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbMondeBed.Location = new System.Drawing.Point(155, 26);
            lbMondeBed.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lbMondeBed.Name = "lbMondeBed";
            lbMondeBed.Size = new System.Drawing.Size(26, 20);
            lbMondeBed.TabIndex = 14;
            lbMondeBed.Text = "تراز";
            // 
            // lbBestanKar
            // 
            lbBestanKar.AutoSize = true;
            lbBestanKar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbBestanKar.Location = new System.Drawing.Point(302, 26);
            lbBestanKar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lbBestanKar.Name = "lbBestanKar";
            lbBestanKar.Size = new System.Drawing.Size(24, 20);
            lbBestanKar.TabIndex = 14;
            lbBestanKar.Text = "بس";
            lbBestanKar.Visible = false;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox2.Controls.Add(this.txtRasGiri);
            groupBox2.Controls.Add(this.txtSelectedMonde);
            groupBox2.Controls.Add(this.txtSelectedCount);
            groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            groupBox2.Location = new System.Drawing.Point(3, -1);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(455, 59);
            groupBox2.TabIndex = 254;
            groupBox2.TabStop = false;
            groupBox2.Text = "انتخاب";
            // 
            // txtRasGiri
            // 
            this.txtRasGiri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasGiri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRasGiri.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRasGiri.Location = new System.Drawing.Point(6, 22);
            this.txtRasGiri.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.txtRasGiri.Name = "txtRasGiri";
            this.txtRasGiri.Size = new System.Drawing.Size(281, 31);
            this.txtRasGiri.TabIndex = 15;
            this.txtRasGiri.Text = "راس:";
            // 
            // txtSelectedMonde
            // 
            this.txtSelectedMonde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedMonde.BackColor = System.Drawing.Color.White;
            this.txtSelectedMonde.Comma = true;
            this.txtSelectedMonde.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSelectedMonde.ForeColor = System.Drawing.Color.DimGray;
            this.txtSelectedMonde.Location = new System.Drawing.Point(293, 22);
            this.txtSelectedMonde.MaxLength = 6;
            this.txtSelectedMonde.Name = "txtSelectedMonde";
            this.txtSelectedMonde.ReadOnly = true;
            this.txtSelectedMonde.Sign = default(ZARA.CLS_Constance.Currency);
            this.txtSelectedMonde.Size = new System.Drawing.Size(118, 30);
            this.txtSelectedMonde.TabIndex = 1;
            this.txtSelectedMonde.Text = "0";
            this.txtSelectedMonde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSelectedMonde.Value = "0";
            // 
            // txtSelectedCount
            // 
            this.txtSelectedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedCount.BackColor = System.Drawing.Color.White;
            this.txtSelectedCount.Comma = false;
            this.txtSelectedCount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSelectedCount.ForeColor = System.Drawing.Color.DimGray;
            this.txtSelectedCount.Location = new System.Drawing.Point(416, 22);
            this.txtSelectedCount.MaxLength = 6;
            this.txtSelectedCount.Name = "txtSelectedCount";
            this.txtSelectedCount.ReadOnly = true;
            this.txtSelectedCount.Sign = default(ZARA.CLS_Constance.Currency);
            this.txtSelectedCount.Size = new System.Drawing.Size(28, 30);
            this.txtSelectedCount.TabIndex = 0;
            this.txtSelectedCount.Text = "0";
            this.txtSelectedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSelectedCount.Value = "0";
            // 
            // pnlCoreReference
            // 
            this.pnlCoreReference.Controls.Add(this.txtDcCode);
            this.pnlCoreReference.Controls.Add(this.txtdcCodeReference);
            this.pnlCoreReference.Controls.Add(label1);
            this.pnlCoreReference.Controls.Add(label2);
            this.pnlCoreReference.Location = new System.Drawing.Point(0, 0);
            this.pnlCoreReference.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.pnlCoreReference.Name = "pnlCoreReference";
            this.pnlCoreReference.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlCoreReference.Size = new System.Drawing.Size(134, 101);
            this.pnlCoreReference.TabIndex = 1;
            this.pnlCoreReference.TabStop = false;
            this.pnlCoreReference.Text = "سند";
            // 
            // txtDcCode
            // 
            this.txtDcCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDcCode.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDcCode.Location = new System.Drawing.Point(6, 28);
            this.txtDcCode.Name = "txtDcCode";
            this.txtDcCode.Size = new System.Drawing.Size(92, 30);
            this.txtDcCode.TabIndex = 0;
            this.txtDcCode.TextChanged += new System.EventHandler(this.TxtDcCode_TextChanged);
            this.txtDcCode.Enter += new System.EventHandler(this.txt_Enter);
            this.txtDcCode.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtdcCodeReference
            // 
            this.txtdcCodeReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdcCodeReference.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtdcCodeReference.Location = new System.Drawing.Point(6, 64);
            this.txtdcCodeReference.Name = "txtdcCodeReference";
            this.txtdcCodeReference.Size = new System.Drawing.Size(92, 30);
            this.txtdcCodeReference.TabIndex = 1;
            this.txtdcCodeReference.TextChanged += new System.EventHandler(this.TxtDcCode_TextChanged);
            this.txtdcCodeReference.Enter += new System.EventHandler(this.txt_Enter);
            this.txtdcCodeReference.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // pnlCertainGeneral
            // 
            this.pnlCertainGeneral.Controls.Add(this.tableLayoutPanel2);
            this.pnlCertainGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCertainGeneral.Location = new System.Drawing.Point(444, 1);
            this.pnlCertainGeneral.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlCertainGeneral.Name = "pnlCertainGeneral";
            this.pnlCertainGeneral.Padding = new System.Windows.Forms.Padding(0);
            this.pnlCertainGeneral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlCertainGeneral.Size = new System.Drawing.Size(183, 98);
            this.pnlCertainGeneral.TabIndex = 0;
            this.pnlCertainGeneral.TabStop = false;
            this.pnlCertainGeneral.Text = "حساب";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 23);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(183, 75);
            this.tableLayoutPanel2.TabIndex = 269;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rdoGeneral);
            this.panel1.Controls.Add(this.rdoCertain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(123, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 75);
            this.panel1.TabIndex = 270;
            // 
            // rdoGeneral
            // 
            this.rdoGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoGeneral.AutoSize = true;
            this.rdoGeneral.Location = new System.Drawing.Point(4, 3);
            this.rdoGeneral.Name = "rdoGeneral";
            this.rdoGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoGeneral.Size = new System.Drawing.Size(43, 27);
            this.rdoGeneral.TabIndex = 269;
            this.rdoGeneral.Text = "کل";
            this.rdoGeneral.UseVisualStyleBackColor = true;
            // 
            // rdoCertain
            // 
            this.rdoCertain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoCertain.AutoSize = true;
            this.rdoCertain.Checked = true;
            this.rdoCertain.Location = new System.Drawing.Point(5, 29);
            this.rdoCertain.Name = "rdoCertain";
            this.rdoCertain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoCertain.Size = new System.Drawing.Size(52, 27);
            this.rdoCertain.TabIndex = 269;
            this.rdoCertain.TabStop = true;
            this.rdoCertain.Text = "معین";
            this.rdoCertain.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.txtCodeCertainGeneral);
            this.panel2.Controls.Add(this.txtExplainCertainGeneral);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(123, 75);
            this.panel2.TabIndex = 271;
            // 
            // txtCodeCertainGeneral
            // 
            this.txtCodeCertainGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeCertainGeneral.ContextMenuStrip = this.contextMenu_CodeFunction;
            this.txtCodeCertainGeneral.Location = new System.Drawing.Point(2, 4);
            this.txtCodeCertainGeneral.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtCodeCertainGeneral.Name = "txtCodeCertainGeneral";
            this.txtCodeCertainGeneral.Size = new System.Drawing.Size(120, 30);
            this.txtCodeCertainGeneral.TabIndex = 0;
            this.txtCodeCertainGeneral.TextChanged += new System.EventHandler(this.TxtCode_TextChang);
            this.txtCodeCertainGeneral.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCodeCertainGeneral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCode_KeyPress);
            this.txtCodeCertainGeneral.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // contextMenu_CodeFunction
            // 
            this.contextMenu_CodeFunction.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu_CodeFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جستجویکدToolStripMenuItem,
            this.جستجویکدازمجموعهToolStripMenuItem,
            this.اطلاعات_تکمیلیToolStripMenuItem,
            this.موارداستفادهToolStripMenuItem,
            this.معینهایدارایگردشToolStripMenuItem,
            this.اطلاعاتشخصToolStripMenuItem});
            this.contextMenu_CodeFunction.Name = "contextMenu_CodeFunction";
            this.contextMenu_CodeFunction.Size = new System.Drawing.Size(206, 136);
            this.contextMenu_CodeFunction.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_CodeFunction_Opening);
            // 
            // جستجویکدToolStripMenuItem
            // 
            this.جستجویکدToolStripMenuItem.Name = "جستجویکدToolStripMenuItem";
            this.جستجویکدToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.جستجویکدToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.جستجویکدToolStripMenuItem.Text = "جستجوی کد";
            this.جستجویکدToolStripMenuItem.Click += new System.EventHandler(this.جستجویکدToolStripMenuItem_Click);
            // 
            // جستجویکدازمجموعهToolStripMenuItem
            // 
            this.جستجویکدازمجموعهToolStripMenuItem.Name = "جستجویکدازمجموعهToolStripMenuItem";
            this.جستجویکدازمجموعهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.جستجویکدازمجموعهToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.جستجویکدازمجموعهToolStripMenuItem.Text = "جستجوی کد از مجموعه";
            this.جستجویکدازمجموعهToolStripMenuItem.Click += new System.EventHandler(this.جستجویکدازمجموعهToolStripMenuItem_Click);
            // 
            // اطلاعات_تکمیلیToolStripMenuItem
            // 
            this.اطلاعات_تکمیلیToolStripMenuItem.Name = "اطلاعات_تکمیلیToolStripMenuItem";
            this.اطلاعات_تکمیلیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.اطلاعات_تکمیلیToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.اطلاعات_تکمیلیToolStripMenuItem.Text = "اطلاعات تکمیلی";
            this.اطلاعات_تکمیلیToolStripMenuItem.Click += new System.EventHandler(this.اطلاعات_تکمیلیToolStripMenuItem_Click);
            // 
            // موارداستفادهToolStripMenuItem
            // 
            this.موارداستفادهToolStripMenuItem.Name = "موارداستفادهToolStripMenuItem";
            this.موارداستفادهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.موارداستفادهToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.موارداستفادهToolStripMenuItem.Text = "موارد مرتبط";
            this.موارداستفادهToolStripMenuItem.Click += new System.EventHandler(this.موارداستفادهToolStripMenuItem_Click);
            // 
            // معینهایدارایگردشToolStripMenuItem
            // 
            this.معینهایدارایگردشToolStripMenuItem.Name = "معینهایدارایگردشToolStripMenuItem";
            this.معینهایدارایگردشToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.معینهایدارایگردشToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.معینهایدارایگردشToolStripMenuItem.Text = "موارد استفاده";
            this.معینهایدارایگردشToolStripMenuItem.Click += new System.EventHandler(this.معینهایدارایگردشToolStripMenuItem_Click);
            // 
            // اطلاعاتشخصToolStripMenuItem
            // 
            this.اطلاعاتشخصToolStripMenuItem.Name = "اطلاعاتشخصToolStripMenuItem";
            this.اطلاعاتشخصToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.اطلاعاتشخصToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.اطلاعاتشخصToolStripMenuItem.Text = "اطلاعات شخص";
            this.اطلاعاتشخصToolStripMenuItem.Click += new System.EventHandler(this.اطلاعاتشخصToolStripMenuItem_Click);
            // 
            // txtExplainCertainGeneral
            // 
            this.txtExplainCertainGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplainCertainGeneral.Enabled = false;
            this.txtExplainCertainGeneral.Location = new System.Drawing.Point(2, 38);
            this.txtExplainCertainGeneral.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtExplainCertainGeneral.Name = "txtExplainCertainGeneral";
            this.txtExplainCertainGeneral.ReadOnly = true;
            this.txtExplainCertainGeneral.Size = new System.Drawing.Size(120, 30);
            this.txtExplainCertainGeneral.TabIndex = 266;
            // 
            // ContexPrint
            // 
            this.ContexPrint.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContexPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContexPrintItem,
            this.ContexPrintWithClientData,
            this.contexPrintWithFactorData,
            this.contextPrintWithAllData});
            this.ContexPrint.Name = "contextMenuStrip1";
            this.ContexPrint.Size = new System.Drawing.Size(305, 92);
            // 
            // ContexPrintItem
            // 
            this.ContexPrintItem.Name = "ContexPrintItem";
            this.ContexPrintItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.ContexPrintItem.Size = new System.Drawing.Size(304, 22);
            this.ContexPrintItem.Tag = "";
            this.ContexPrintItem.Text = "چاپ عادی";
            this.ContexPrintItem.Click += new System.EventHandler(this.ContexPrintItem_Click);
            // 
            // ContexPrintWithClientData
            // 
            this.ContexPrintWithClientData.Name = "ContexPrintWithClientData";
            this.ContexPrintWithClientData.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.ContexPrintWithClientData.Size = new System.Drawing.Size(304, 22);
            this.ContexPrintWithClientData.Text = "چاپ با اطلاعات شخص";
            this.ContexPrintWithClientData.Click += new System.EventHandler(this.ContexPrintWithClientData_Click);
            // 
            // contexPrintWithFactorData
            // 
            this.contexPrintWithFactorData.Name = "contexPrintWithFactorData";
            this.contexPrintWithFactorData.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.contexPrintWithFactorData.Size = new System.Drawing.Size(304, 22);
            this.contexPrintWithFactorData.Text = "چاپ با جزئیات فاکتور";
            this.contexPrintWithFactorData.Click += new System.EventHandler(this.ContexPrintWithFactorData_Click);
            // 
            // contextPrintWithAllData
            // 
            this.contextPrintWithAllData.Name = "contextPrintWithAllData";
            this.contextPrintWithAllData.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.contextPrintWithAllData.Size = new System.Drawing.Size(304, 22);
            this.contextPrintWithAllData.Text = "چاپ با اطلاعات شخص و جزئیات";
            this.contextPrintWithAllData.Click += new System.EventHandler(this.ContexPrintWithAllData_Click);
            // 
            // pnlTaf_1
            // 
            this.pnlTaf_1.Controls.Add(this.chkSearchInAllTafsill);
            this.pnlTaf_1.Controls.Add(this.txtCodeTaf_1);
            this.pnlTaf_1.Controls.Add(this.txtExpTaf_1);
            this.pnlTaf_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaf_1.Location = new System.Drawing.Point(255, 1);
            this.pnlTaf_1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlTaf_1.Name = "pnlTaf_1";
            this.pnlTaf_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTaf_1.Size = new System.Drawing.Size(183, 98);
            this.pnlTaf_1.TabIndex = 1;
            this.pnlTaf_1.TabStop = false;
            this.pnlTaf_1.Text = "تفصیل";
            // 
            // chkSearchInAllTafsill
            // 
            this.chkSearchInAllTafsill.AutoSize = true;
            this.chkSearchInAllTafsill.Location = new System.Drawing.Point(1, 28);
            this.chkSearchInAllTafsill.Name = "chkSearchInAllTafsill";
            this.chkSearchInAllTafsill.Size = new System.Drawing.Size(67, 27);
            this.chkSearchInAllTafsill.TabIndex = 267;
            this.chkSearchInAllTafsill.Text = "تفصیل1";
            this.chkSearchInAllTafsill.UseVisualStyleBackColor = true;
            this.chkSearchInAllTafsill.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // txtCodeTaf_1
            // 
            this.txtCodeTaf_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTaf_1.ContextMenuStrip = this.contextMenu_CodeFunction;
            this.txtCodeTaf_1.Cursor = System.Windows.Forms.Cursors.Help;
            this.txtCodeTaf_1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeTaf_1.Location = new System.Drawing.Point(72, 27);
            this.txtCodeTaf_1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtCodeTaf_1.Name = "txtCodeTaf_1";
            this.txtCodeTaf_1.Size = new System.Drawing.Size(108, 30);
            this.txtCodeTaf_1.TabIndex = 0;
            this.txtCodeTaf_1.TextChanged += new System.EventHandler(this.TxtCode_TextChang);
            this.txtCodeTaf_1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCodeTaf_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCode_KeyPress);
            this.txtCodeTaf_1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtExpTaf_1
            // 
            this.txtExpTaf_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpTaf_1.Enabled = false;
            this.txtExpTaf_1.Location = new System.Drawing.Point(4, 61);
            this.txtExpTaf_1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtExpTaf_1.Name = "txtExpTaf_1";
            this.txtExpTaf_1.ReadOnly = true;
            this.txtExpTaf_1.Size = new System.Drawing.Size(175, 30);
            this.txtExpTaf_1.TabIndex = 266;
            // 
            // pnlTaf_2
            // 
            this.pnlTaf_2.Controls.Add(this.txtCodeTaf_2);
            this.pnlTaf_2.Controls.Add(this.txtExpTaf_2);
            this.pnlTaf_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaf_2.Location = new System.Drawing.Point(129, 1);
            this.pnlTaf_2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlTaf_2.Name = "pnlTaf_2";
            this.pnlTaf_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTaf_2.Size = new System.Drawing.Size(120, 98);
            this.pnlTaf_2.TabIndex = 2;
            this.pnlTaf_2.TabStop = false;
            this.pnlTaf_2.Text = "تفصیل 2";
            // 
            // txtCodeTaf_2
            // 
            this.txtCodeTaf_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTaf_2.ContextMenuStrip = this.contextMenu_CodeFunction;
            this.txtCodeTaf_2.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeTaf_2.Location = new System.Drawing.Point(5, 27);
            this.txtCodeTaf_2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtCodeTaf_2.Name = "txtCodeTaf_2";
            this.txtCodeTaf_2.Size = new System.Drawing.Size(111, 30);
            this.txtCodeTaf_2.TabIndex = 0;
            this.txtCodeTaf_2.Tag = "99";
            this.txtCodeTaf_2.TextChanged += new System.EventHandler(this.TxtCode_TextChang);
            this.txtCodeTaf_2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCodeTaf_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCode_KeyPress);
            this.txtCodeTaf_2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtExpTaf_2
            // 
            this.txtExpTaf_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpTaf_2.Enabled = false;
            this.txtExpTaf_2.Location = new System.Drawing.Point(5, 61);
            this.txtExpTaf_2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtExpTaf_2.Name = "txtExpTaf_2";
            this.txtExpTaf_2.ReadOnly = true;
            this.txtExpTaf_2.Size = new System.Drawing.Size(111, 30);
            this.txtExpTaf_2.TabIndex = 286;
            // 
            // pnlTaf_3
            // 
            this.pnlTaf_3.Controls.Add(this.txtCodeTaf_3);
            this.pnlTaf_3.Controls.Add(this.txtExpTaf_3);
            this.pnlTaf_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaf_3.Location = new System.Drawing.Point(3, 1);
            this.pnlTaf_3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnlTaf_3.Name = "pnlTaf_3";
            this.pnlTaf_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTaf_3.Size = new System.Drawing.Size(120, 98);
            this.pnlTaf_3.TabIndex = 3;
            this.pnlTaf_3.TabStop = false;
            this.pnlTaf_3.Text = "تفصیل 3";
            // 
            // txtCodeTaf_3
            // 
            this.txtCodeTaf_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeTaf_3.ContextMenuStrip = this.contextMenu_CodeFunction;
            this.txtCodeTaf_3.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeTaf_3.Location = new System.Drawing.Point(4, 27);
            this.txtCodeTaf_3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtCodeTaf_3.Name = "txtCodeTaf_3";
            this.txtCodeTaf_3.Size = new System.Drawing.Size(112, 30);
            this.txtCodeTaf_3.TabIndex = 0;
            this.txtCodeTaf_3.Tag = "99";
            this.txtCodeTaf_3.TextChanged += new System.EventHandler(this.TxtCode_TextChang);
            this.txtCodeTaf_3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCodeTaf_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCode_KeyPress);
            this.txtCodeTaf_3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtExpTaf_3
            // 
            this.txtExpTaf_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpTaf_3.Enabled = false;
            this.txtExpTaf_3.Location = new System.Drawing.Point(4, 61);
            this.txtExpTaf_3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.txtExpTaf_3.Name = "txtExpTaf_3";
            this.txtExpTaf_3.ReadOnly = true;
            this.txtExpTaf_3.Size = new System.Drawing.Size(112, 30);
            this.txtExpTaf_3.TabIndex = 266;
            // 
            // pnlSumBedBes
            // 
            this.pnlSumBedBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSumBedBes.Controls.Add(this.lbTaraz);
            this.pnlSumBedBes.Controls.Add(this.txtTaraz);
            this.pnlSumBedBes.Controls.Add(lbBedehKAr);
            this.pnlSumBedBes.Controls.Add(lbMondeBed);
            this.pnlSumBedBes.Controls.Add(this.txtBedehkar);
            this.pnlSumBedBes.Controls.Add(lbBestanKar);
            this.pnlSumBedBes.Controls.Add(this.txtBestankar);
            this.pnlSumBedBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlSumBedBes.Location = new System.Drawing.Point(86, 488);
            this.pnlSumBedBes.Name = "pnlSumBedBes";
            this.pnlSumBedBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlSumBedBes.Size = new System.Drawing.Size(184, 59);
            this.pnlSumBedBes.TabIndex = 255;
            this.pnlSumBedBes.TabStop = false;
            this.pnlSumBedBes.Text = "مجموع";
            // 
            // lbTaraz
            // 
            this.lbTaraz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbTaraz.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTaraz.Location = new System.Drawing.Point(4, 21);
            this.lbTaraz.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbTaraz.Name = "lbTaraz";
            this.lbTaraz.Size = new System.Drawing.Size(30, 30);
            this.lbTaraz.TabIndex = 252;
            this.lbTaraz.Text = "بس";
            this.lbTaraz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTaraz
            // 
            this.txtTaraz.BackColor = System.Drawing.Color.White;
            this.txtTaraz.Comma = true;
            this.txtTaraz.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTaraz.ForeColor = System.Drawing.Color.DimGray;
            this.txtTaraz.Location = new System.Drawing.Point(35, 21);
            this.txtTaraz.MaxLength = 6;
            this.txtTaraz.Name = "txtTaraz";
            this.txtTaraz.ReadOnly = true;
            this.txtTaraz.Sign = default(ZARA.CLS_Constance.Currency);
            this.txtTaraz.Size = new System.Drawing.Size(118, 30);
            this.txtTaraz.TabIndex = 251;
            this.txtTaraz.Text = "0";
            this.txtTaraz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaraz.Value = "0";
            // 
            // txtBedehkar
            // 
            this.txtBedehkar.BackColor = System.Drawing.Color.White;
            this.txtBedehkar.Comma = true;
            this.txtBedehkar.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBedehkar.ForeColor = System.Drawing.Color.DimGray;
            this.txtBedehkar.Location = new System.Drawing.Point(328, 21);
            this.txtBedehkar.MaxLength = 6;
            this.txtBedehkar.Name = "txtBedehkar";
            this.txtBedehkar.ReadOnly = true;
            this.txtBedehkar.Sign = default(ZARA.CLS_Constance.Currency);
            this.txtBedehkar.Size = new System.Drawing.Size(118, 30);
            this.txtBedehkar.TabIndex = 251;
            this.txtBedehkar.Text = "0";
            this.txtBedehkar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBedehkar.Value = "0";
            this.txtBedehkar.Visible = false;
            // 
            // txtBestankar
            // 
            this.txtBestankar.BackColor = System.Drawing.Color.White;
            this.txtBestankar.Comma = true;
            this.txtBestankar.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBestankar.ForeColor = System.Drawing.Color.DimGray;
            this.txtBestankar.Location = new System.Drawing.Point(183, 21);
            this.txtBestankar.MaxLength = 6;
            this.txtBestankar.Name = "txtBestankar";
            this.txtBestankar.ReadOnly = true;
            this.txtBestankar.Sign = default(ZARA.CLS_Constance.Currency);
            this.txtBestankar.Size = new System.Drawing.Size(118, 30);
            this.txtBestankar.TabIndex = 251;
            this.txtBestankar.Text = "0";
            this.txtBestankar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBestankar.Value = "0";
            this.txtBestankar.Visible = false;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.AutoScroll = true;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BBigData = false;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowExcellButton = true;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.ContextMenuStrip = this.contextMenuStrip1;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 139);
            this.Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Grid.MultiSelect = true;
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
            this.Grid.Size = new System.Drawing.Size(914, 344);
            this.Grid.TabIndex = 3;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellContentClick);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جستجویمجددToolStripMenuItem,
            this.مشاهدهسندمالیToolStripMenuItem,
            this.مشاهدهسندمرجعToolStripMenuItem,
            this.مشاهدهردیفیToolStripMenuItem,
            this.سرجمعسندToolStripMenuItem,
            this.toolStripMenuItem1,
            this.سرجمعماهانهToolStripMenuItem,
            this.سرجمع3ماههToolStripMenuItem,
            this.سرجمع6ماههToolStripMenuItem,
            this.سرجمع6ماههToolStripMenuItem1,
            this.مشاهدهسالمالیقبلToolStripMenuItem,
            this.نمایشماندهقبلToolStripMenuItem,
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.تیکزدنمواردانتخابیToolStripMenuItem,
            this.حذفتیکمواردانتخابیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(225, 356);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // جستجویمجددToolStripMenuItem
            // 
            this.جستجویمجددToolStripMenuItem.Name = "جستجویمجددToolStripMenuItem";
            this.جستجویمجددToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.جستجویمجددToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.جستجویمجددToolStripMenuItem.Text = "جستجوی مجدد";
            this.جستجویمجددToolStripMenuItem.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // مشاهدهسندمالیToolStripMenuItem
            // 
            this.مشاهدهسندمالیToolStripMenuItem.Name = "مشاهدهسندمالیToolStripMenuItem";
            this.مشاهدهسندمالیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.مشاهدهسندمالیToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.مشاهدهسندمالیToolStripMenuItem.Text = "مشاهده سند مالی";
            this.مشاهدهسندمالیToolStripMenuItem.Click += new System.EventHandler(this.BtnViewDoc_Click);
            // 
            // مشاهدهسندمرجعToolStripMenuItem
            // 
            this.مشاهدهسندمرجعToolStripMenuItem.Name = "مشاهدهسندمرجعToolStripMenuItem";
            this.مشاهدهسندمرجعToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.مشاهدهسندمرجعToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.مشاهدهسندمرجعToolStripMenuItem.Text = "مشاهده سند مرجع";
            this.مشاهدهسندمرجعToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهسندمرجعToolStripMenuItem_Click);
            // 
            // مشاهدهردیفیToolStripMenuItem
            // 
            this.مشاهدهردیفیToolStripMenuItem.Name = "مشاهدهردیفیToolStripMenuItem";
            this.مشاهدهردیفیToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.مشاهدهردیفیToolStripMenuItem.Text = "مشاهده ردیفی";
            this.مشاهدهردیفیToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهردیفیToolStripMenuItem_Click);
            // 
            // سرجمعسندToolStripMenuItem
            // 
            this.سرجمعسندToolStripMenuItem.Name = "سرجمعسندToolStripMenuItem";
            this.سرجمعسندToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.سرجمعسندToolStripMenuItem.Text = "سرجمع سند";
            this.سرجمعسندToolStripMenuItem.Click += new System.EventHandler(this.سرجمعسندToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItem1.Text = "سرجمع روزانه";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // سرجمعماهانهToolStripMenuItem
            // 
            this.سرجمعماهانهToolStripMenuItem.Name = "سرجمعماهانهToolStripMenuItem";
            this.سرجمعماهانهToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.سرجمعماهانهToolStripMenuItem.Text = "سرجمع ماهانه";
            this.سرجمعماهانهToolStripMenuItem.Click += new System.EventHandler(this.سرجمعماهانهToolStripMenuItem_Click);
            // 
            // سرجمع3ماههToolStripMenuItem
            // 
            this.سرجمع3ماههToolStripMenuItem.Name = "سرجمع3ماههToolStripMenuItem";
            this.سرجمع3ماههToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.سرجمع3ماههToolStripMenuItem.Text = "سرجمع 3 ماهه";
            this.سرجمع3ماههToolStripMenuItem.Click += new System.EventHandler(this.سرجمع3ماههToolStripMenuItem_Click);
            // 
            // سرجمع6ماههToolStripMenuItem
            // 
            this.سرجمع6ماههToolStripMenuItem.Name = "سرجمع6ماههToolStripMenuItem";
            this.سرجمع6ماههToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.سرجمع6ماههToolStripMenuItem.Text = "سرجمع 4 ماهه";
            this.سرجمع6ماههToolStripMenuItem.Click += new System.EventHandler(this.سرجمع6ماههToolStripMenuItem_Click);
            // 
            // سرجمع6ماههToolStripMenuItem1
            // 
            this.سرجمع6ماههToolStripMenuItem1.Name = "سرجمع6ماههToolStripMenuItem1";
            this.سرجمع6ماههToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.سرجمع6ماههToolStripMenuItem1.Text = "سرجمع 6 ماهه";
            this.سرجمع6ماههToolStripMenuItem1.Click += new System.EventHandler(this.سرجمع6ماههToolStripMenuItem1_Click);
            // 
            // مشاهدهسالمالیقبلToolStripMenuItem
            // 
            this.مشاهدهسالمالیقبلToolStripMenuItem.Name = "مشاهدهسالمالیقبلToolStripMenuItem";
            this.مشاهدهسالمالیقبلToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.مشاهدهسالمالیقبلToolStripMenuItem.Text = "مشاهده سال مالی قبل";
            this.مشاهدهسالمالیقبلToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهسالمالیقبلToolStripMenuItem_Click);
            // 
            // نمایشماندهقبلToolStripMenuItem
            // 
            this.نمایشماندهقبلToolStripMenuItem.Checked = true;
            this.نمایشماندهقبلToolStripMenuItem.CheckOnClick = true;
            this.نمایشماندهقبلToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.نمایشماندهقبلToolStripMenuItem.Name = "نمایشماندهقبلToolStripMenuItem";
            this.نمایشماندهقبلToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.نمایشماندهقبلToolStripMenuItem.Text = "نمایش مانده قبل";
            this.نمایشماندهقبلToolStripMenuItem.CheckedChanged += new System.EventHandler(this.نمایشماندهقبلToolStripMenuItem_CheckedChanged);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // تیکزدنمواردانتخابیToolStripMenuItem
            // 
            this.تیکزدنمواردانتخابیToolStripMenuItem.Name = "تیکزدنمواردانتخابیToolStripMenuItem";
            this.تیکزدنمواردانتخابیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.تیکزدنمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.تیکزدنمواردانتخابیToolStripMenuItem.Text = "تیک زدن موارد انتخابی";
            this.تیکزدنمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.تیکزدنمواردانتخابیToolStripMenuItem_Click);
            // 
            // حذفتیکمواردانتخابیToolStripMenuItem
            // 
            this.حذفتیکمواردانتخابیToolStripMenuItem.Name = "حذفتیکمواردانتخابیToolStripMenuItem";
            this.حذفتیکمواردانتخابیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.حذفتیکمواردانتخابیToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.حذفتیکمواردانتخابیToolStripMenuItem.Text = "حذف تیک موارد انتخابی";
            this.حذفتیکمواردانتخابیToolStripMenuItem.Click += new System.EventHandler(this.حذفتیکمواردانتخابیToolStripMenuItem_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btnPrint.Location = new System.Drawing.Point(463, 19);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(86, 39);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.toolTip1.SetToolTip(this.btnPrint, "Ctrl+P");
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintDoc_Click);
            // 
            // btnViewDoc
            // 
            this.btnViewDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnViewDoc.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnViewDoc.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnViewDoc.HoverImage")));
            this.btnViewDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnViewDoc.Image")));
            this.btnViewDoc.Kind = BraroRio.Controls.ButtonA.TypeButton.Show;
            this.btnViewDoc.Location = new System.Drawing.Point(554, 19);
            this.btnViewDoc.Name = "btnViewDoc";
            this.btnViewDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnViewDoc.Size = new System.Drawing.Size(69, 39);
            this.btnViewDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewDoc.TabIndex = 0;
            this.btnViewDoc.Text = "سند";
            this.toolTip1.SetToolTip(this.btnViewDoc, "F5");
            this.btnViewDoc.Click += new System.EventHandler(this.BtnViewDoc_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.pnlTaf_3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlCertainGeneral, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlTaf_1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlTaf_2, 1, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(284, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(630, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose.Location = new System.Drawing.Point(11, 509);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(69, 39);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlCoreReference);
            this.flowLayoutPanel2.Controls.Add(pnlDate);
            this.flowLayoutPanel2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 32);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(279, 102);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HoverImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.Search;
            this.btnSearch.Location = new System.Drawing.Point(2, 139);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.Size = new System.Drawing.Size(75, 32);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btnViewDoc);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Controls.Add(groupBox2);
            this.panel3.Location = new System.Drawing.Point(275, 487);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(637, 61);
            this.panel3.TabIndex = 256;
            // 
            // frm_Acc_NoteBook_All
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 559);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlSumBedBes);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(930, 598);
            this.Name = "frm_Acc_NoteBook_All";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_Acc_NoteBook_All_Load);
            this.Controls.SetChildIndex(this.pnlSumBedBes, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            pnlDate.ResumeLayout(false);
            pnlDate.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.pnlCoreReference.ResumeLayout(false);
            this.pnlCoreReference.PerformLayout();
            this.pnlCertainGeneral.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenu_CodeFunction.ResumeLayout(false);
            this.ContexPrint.ResumeLayout(false);
            this.pnlTaf_1.ResumeLayout(false);
            this.pnlTaf_1.PerformLayout();
            this.pnlTaf_2.ResumeLayout(false);
            this.pnlTaf_2.PerformLayout();
            this.pnlTaf_3.ResumeLayout(false);
            this.pnlTaf_3.PerformLayout();
            this.pnlSumBedBes.ResumeLayout(false);
            this.pnlSumBedBes.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZARA.Controls.DatePicker dFromDate;
        private ZARA.Controls.DatePicker dToDate;
        private System.Windows.Forms.Label lbTaraz;
        private ZARA.Controls.TextBoxMoney txtTaraz;
        private ZARA.Controls.TextBoxMoney txtBedehkar;
        private ZARA.Controls.TextBoxMoney txtBestankar;
        private ZARA.Controls.TextBoxMoney txtSelectedMonde;
        private ZARA.Controls.TextBoxMoney txtSelectedCount;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private System.Windows.Forms.TextBox txtCodeTaf_3;
        private System.Windows.Forms.TextBox txtExplainCertainGeneral;
        private System.Windows.Forms.TextBox txtExpTaf_3;
        private System.Windows.Forms.TextBox txtCodeCertainGeneral;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسندمالیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسندمرجعToolStripMenuItem;
        private System.Windows.Forms.TextBox txtDcCode;
        private System.Windows.Forms.TextBox txtdcCodeReference;
        private System.Windows.Forms.GroupBox pnlSumBedBes;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private BraroRio.Controls.ButtonA btnViewDoc;
        private BraroRio.Controls.ButtonA btnClose;
        private BraroRio.Controls.ButtonA btnPrint;
        private System.Windows.Forms.TextBox txtCodeTaf_2;
        private System.Windows.Forms.TextBox txtExpTaf_2;
        private System.Windows.Forms.ContextMenuStrip contextMenu_CodeFunction;
        private System.Windows.Forms.ToolStripMenuItem جستجویکدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جستجویکدازمجموعهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معینهایدارایگردشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem موارداستفادهToolStripMenuItem;
        private System.Windows.Forms.RadioButton rdoGeneral;
        private System.Windows.Forms.RadioButton rdoCertain;
        private System.Windows.Forms.TextBox txtCodeTaf_1;
        private System.Windows.Forms.TextBox txtExpTaf_1;
        private System.Windows.Forms.GroupBox pnlCertainGeneral;
        private System.Windows.Forms.GroupBox pnlTaf_1;
        private System.Windows.Forms.GroupBox pnlTaf_2;
        private System.Windows.Forms.GroupBox pnlTaf_3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهردیفیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سرجمعسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سرجمعماهانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سرجمع3ماههToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سرجمع6ماههToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سرجمع6ماههToolStripMenuItem1;
        private System.Windows.Forms.CheckBox chkSearchInAllTafsill;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسالمالیقبلToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStripMenuItem نمایشماندهقبلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکزدنمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفتیکمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.GroupBox pnlCoreReference;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem اطلاعات_تکمیلیToolStripMenuItem;
        private BraroRio.Controls.ButtonA btnSearch;
        private System.Windows.Forms.ToolStripMenuItem جستجویمجددToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ContexPrint;
        private System.Windows.Forms.ToolStripMenuItem ContexPrintItem;
        private System.Windows.Forms.ToolStripMenuItem ContexPrintWithClientData;
        private System.Windows.Forms.ToolStripMenuItem اطلاعاتشخصToolStripMenuItem;
        private System.Windows.Forms.Label txtRasGiri;
        private System.Windows.Forms.ToolStripMenuItem contexPrintWithFactorData;
        private System.Windows.Forms.ToolStripMenuItem contextPrintWithAllData;
        private System.Windows.Forms.Panel panel3;
    }
}
