namespace SelvaTec.Frm
{
    partial class frm_Acc_HavaleHesab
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
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label lbNotPassedChequeLabelBes;
            System.Windows.Forms.Label lbBargashtLabelBes;
            System.Windows.Forms.Label lbNotPassedChequeLabelBed;
            System.Windows.Forms.Label lbBargashtLabelBed;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_HavaleHesab));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ثبتوجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتوچاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتوخروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندبعدیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندقبلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rdoIncomBes = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlClientChequeBes = new System.Windows.Forms.Panel();
            this.lbNotPassedChequeBes = new System.Windows.Forms.Label();
            this.lbBargashtBes = new System.Windows.Forms.Label();
            this.btnMakos = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.lbRemaindOfTafsilBes = new System.Windows.Forms.LinkLabel();
            this.TxtPersonBes = new System.Windows.Forms.TextBox();
            this.cboBankFundBes = new System.Windows.Forms.ComboBox();
            this.rdoBankFundBes = new System.Windows.Forms.RadioButton();
            this.rdoPersonBes = new System.Windows.Forms.RadioButton();
            this.pnlIncomBes = new System.Windows.Forms.TableLayoutPanel();
            this.CboCostCenterBes = new System.Windows.Forms.ComboBox();
            this.cboIncomTafsil = new SelvaTec.Classes.usrAccCodeSelector();
            this.cboIncomCertainBes = new SelvaTec.Classes.usrAccCodeSelector();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoCostBed = new System.Windows.Forms.RadioButton();
            this.btnSendPriceToPos = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlClientChequeBed = new System.Windows.Forms.Panel();
            this.lbNotPassedChequeBed = new System.Windows.Forms.Label();
            this.lbBargashtBed = new System.Windows.Forms.Label();
            this.lbRemaindOfTafsilBed = new System.Windows.Forms.LinkLabel();
            this.txtPersonBed = new System.Windows.Forms.TextBox();
            this.rdoPersonBed = new System.Windows.Forms.RadioButton();
            this.rdoBankFundBed = new System.Windows.Forms.RadioButton();
            this.cboBankFundBed = new System.Windows.Forms.ComboBox();
            this.pnlCostBed = new System.Windows.Forms.TableLayoutPanel();
            this.cboCostCertainBed = new SelvaTec.Classes.usrAccCodeSelector();
            this.CboCostCenterBed = new System.Windows.Forms.ComboBox();
            this.cboCostTafsil = new SelvaTec.Classes.usrAccCodeSelector();
            this.txtExplain = new System.Windows.Forms.TextBox();
            this.TxtAmount = new ZARA.Controls.TextBoxMoney();
            this.mskDate = new ZARA.Controls.DatePicker();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.btnPrint = new BraroRio.Controls.ButtonA(this.components);
            this.btnRefreshMode = new BraroRio.Controls.ButtonA(this.components);
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaveAndExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaveAndNew = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDocNumber = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.شخصبستانکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصبستانکارToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.بانکوصندوقبستانکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.درآمدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصبدهکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بانکوصندوقبدهکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.هزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            label3 = new System.Windows.Forms.Label();
            lbNotPassedChequeLabelBes = new System.Windows.Forms.Label();
            lbBargashtLabelBes = new System.Windows.Forms.Label();
            lbNotPassedChequeLabelBed = new System.Windows.Forms.Label();
            lbBargashtLabelBed = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlClientChequeBes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakos)).BeginInit();
            this.pnlIncomBes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendPriceToPos)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlClientChequeBed.SuspendLayout();
            this.pnlCostBed.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNumber)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(737, 30);
            this.lbFormText.Text = "حواله حساب";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label3.Location = new System.Drawing.Point(505, 73);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(35, 23);
            label3.TabIndex = 74;
            label3.Text = "تاریخ:";
            // 
            // lbNotPassedChequeLabelBes
            // 
            lbNotPassedChequeLabelBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbNotPassedChequeLabelBes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbNotPassedChequeLabelBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbNotPassedChequeLabelBes.Location = new System.Drawing.Point(128, 2);
            lbNotPassedChequeLabelBes.Name = "lbNotPassedChequeLabelBes";
            lbNotPassedChequeLabelBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbNotPassedChequeLabelBes.Size = new System.Drawing.Size(64, 23);
            lbNotPassedChequeLabelBes.TabIndex = 4;
            lbNotPassedChequeLabelBes.Text = " پاس نشده";
            // 
            // lbBargashtLabelBes
            // 
            lbBargashtLabelBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbBargashtLabelBes.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lbBargashtLabelBes.Location = new System.Drawing.Point(302, 2);
            lbBargashtLabelBes.Name = "lbBargashtLabelBes";
            lbBargashtLabelBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbBargashtLabelBes.Size = new System.Drawing.Size(57, 23);
            lbBargashtLabelBes.TabIndex = 54;
            lbBargashtLabelBes.Text = "برگشت";
            // 
            // lbNotPassedChequeLabelBed
            // 
            lbNotPassedChequeLabelBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbNotPassedChequeLabelBed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbNotPassedChequeLabelBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lbNotPassedChequeLabelBed.Location = new System.Drawing.Point(113, 2);
            lbNotPassedChequeLabelBed.Name = "lbNotPassedChequeLabelBed";
            lbNotPassedChequeLabelBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbNotPassedChequeLabelBed.Size = new System.Drawing.Size(63, 23);
            lbNotPassedChequeLabelBed.TabIndex = 4;
            lbNotPassedChequeLabelBed.Text = " پاس نشده";
            // 
            // lbBargashtLabelBed
            // 
            lbBargashtLabelBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbBargashtLabelBed.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lbBargashtLabelBed.Location = new System.Drawing.Point(296, 2);
            lbBargashtLabelBed.Name = "lbBargashtLabelBed";
            lbBargashtLabelBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbBargashtLabelBed.Size = new System.Drawing.Size(47, 23);
            lbBargashtLabelBed.TabIndex = 54;
            lbBargashtLabelBed.Text = "برگشت";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label1.Location = new System.Drawing.Point(667, 108);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 23);
            label1.TabIndex = 71;
            label1.Text = "توضیحات";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label2.Location = new System.Drawing.Point(667, 73);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 23);
            label2.TabIndex = 72;
            label2.Text = "مبلغ";
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label4.Location = new System.Drawing.Point(667, 37);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 23);
            label4.TabIndex = 72;
            label4.Text = "شماره";
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label5.Location = new System.Drawing.Point(315, 9);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(37, 23);
            label5.TabIndex = 76;
            label5.Text = "مانده:";
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label6.Location = new System.Drawing.Point(312, 9);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(37, 23);
            label6.TabIndex = 77;
            label6.Text = "مانده:";
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label7.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label7.Location = new System.Drawing.Point(265, 70);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(83, 31);
            label7.TabIndex = 72;
            label7.Text = "مرکز درآمد";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label8.Location = new System.Drawing.Point(266, 70);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(84, 31);
            label8.TabIndex = 72;
            label8.Text = "مرکز هزینه";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.groupBox1.Controls.Add(this.rdoIncomBes);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.TxtPersonBes);
            this.groupBox1.Controls.Add(this.cboBankFundBes);
            this.groupBox1.Controls.Add(this.rdoBankFundBes);
            this.groupBox1.Controls.Add(this.rdoPersonBes);
            this.groupBox1.Controls.Add(this.pnlIncomBes);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(365, 1);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(358, 245);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " پرداخت کننده(بستانکار)";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتوجدیدToolStripMenuItem,
            this.ثبتوچاپToolStripMenuItem,
            this.ثبتوخروجToolStripMenuItem,
            this.جدیدToolStripMenuItem,
            this.چاپToolStripMenuItem,
            this.حذفToolStripMenuItem,
            this.سندبعدیToolStripMenuItem,
            this.سندقبلیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(219, 180);
            // 
            // ثبتوجدیدToolStripMenuItem
            // 
            this.ثبتوجدیدToolStripMenuItem.Name = "ثبتوجدیدToolStripMenuItem";
            this.ثبتوجدیدToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ثبتوجدیدToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ثبتوجدیدToolStripMenuItem.Text = "ثبت و جدید";
            this.ثبتوجدیدToolStripMenuItem.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // ثبتوچاپToolStripMenuItem
            // 
            this.ثبتوچاپToolStripMenuItem.Name = "ثبتوچاپToolStripMenuItem";
            this.ثبتوچاپToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.ثبتوچاپToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ثبتوچاپToolStripMenuItem.Text = "ثبت و چاپ";
            // 
            // ثبتوخروجToolStripMenuItem
            // 
            this.ثبتوخروجToolStripMenuItem.Name = "ثبتوخروجToolStripMenuItem";
            this.ثبتوخروجToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.ثبتوخروجToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ثبتوخروجToolStripMenuItem.Text = "ثبت و خروج";
            this.ثبتوخروجToolStripMenuItem.Click += new System.EventHandler(this.BtnSaveAndExit_Click);
            // 
            // جدیدToolStripMenuItem
            // 
            this.جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            this.جدیدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.جدیدToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.جدیدToolStripMenuItem.Text = "جدید";
            this.جدیدToolStripMenuItem.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // حذفToolStripMenuItem
            // 
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.حذفToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // سندبعدیToolStripMenuItem
            // 
            this.سندبعدیToolStripMenuItem.Name = "سندبعدیToolStripMenuItem";
            this.سندبعدیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Up)));
            this.سندبعدیToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.سندبعدیToolStripMenuItem.Text = "سند بعدی";
            this.سندبعدیToolStripMenuItem.Click += new System.EventHandler(this.سندبعدیToolStripMenuItem_Click);
            // 
            // سندقبلیToolStripMenuItem
            // 
            this.سندقبلیToolStripMenuItem.Name = "سندقبلیToolStripMenuItem";
            this.سندقبلیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Down)));
            this.سندقبلیToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.سندقبلیToolStripMenuItem.Text = "سند قبلی";
            this.سندقبلیToolStripMenuItem.Click += new System.EventHandler(this.سندقبلیToolStripMenuItem_Click);
            // 
            // rdoIncomBes
            // 
            this.rdoIncomBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoIncomBes.AutoSize = true;
            this.rdoIncomBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoIncomBes.Location = new System.Drawing.Point(294, 110);
            this.rdoIncomBes.Name = "rdoIncomBes";
            this.rdoIncomBes.Size = new System.Drawing.Size(55, 27);
            this.rdoIncomBes.TabIndex = 4;
            this.rdoIncomBes.Text = "درآمد";
            this.toolTip1.SetToolTip(this.rdoIncomBes, "انتخاب درآمد (F11)");
            this.rdoIncomBes.UseVisualStyleBackColor = true;
            this.rdoIncomBes.CheckedChanged += new System.EventHandler(this.RdoIncomBes_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Controls.Add(this.pnlClientChequeBes);
            this.panel1.Controls.Add(this.btnMakos);
            this.panel1.Controls.Add(label5);
            this.panel1.Controls.Add(this.lbRemaindOfTafsilBes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 179);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 66);
            this.panel1.TabIndex = 6;
            // 
            // pnlClientChequeBes
            // 
            this.pnlClientChequeBes.Controls.Add(this.lbNotPassedChequeBes);
            this.pnlClientChequeBes.Controls.Add(lbNotPassedChequeLabelBes);
            this.pnlClientChequeBes.Controls.Add(this.lbBargashtBes);
            this.pnlClientChequeBes.Controls.Add(lbBargashtLabelBes);
            this.pnlClientChequeBes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClientChequeBes.Location = new System.Drawing.Point(0, 39);
            this.pnlClientChequeBes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlClientChequeBes.Name = "pnlClientChequeBes";
            this.pnlClientChequeBes.Size = new System.Drawing.Size(356, 25);
            this.pnlClientChequeBes.TabIndex = 75;
            // 
            // lbNotPassedChequeBes
            // 
            this.lbNotPassedChequeBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNotPassedChequeBes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbNotPassedChequeBes.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbNotPassedChequeBes.ForeColor = System.Drawing.Color.Black;
            this.lbNotPassedChequeBes.Location = new System.Drawing.Point(9, 2);
            this.lbNotPassedChequeBes.Name = "lbNotPassedChequeBes";
            this.lbNotPassedChequeBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbNotPassedChequeBes.Size = new System.Drawing.Size(122, 23);
            this.lbNotPassedChequeBes.TabIndex = 3;
            this.lbNotPassedChequeBes.Text = "0";
            this.lbNotPassedChequeBes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBargashtBes
            // 
            this.lbBargashtBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBargashtBes.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbBargashtBes.ForeColor = System.Drawing.Color.Red;
            this.lbBargashtBes.Location = new System.Drawing.Point(191, 2);
            this.lbBargashtBes.Name = "lbBargashtBes";
            this.lbBargashtBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbBargashtBes.Size = new System.Drawing.Size(122, 23);
            this.lbBargashtBes.TabIndex = 53;
            this.lbBargashtBes.Text = "0";
            this.lbBargashtBes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMakos
            // 
            this.btnMakos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMakos.BackgroundImage")));
            this.btnMakos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMakos.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(4));
            this.btnMakos.Location = new System.Drawing.Point(6, 3);
            this.btnMakos.Name = "btnMakos";
            this.btnMakos.Size = new System.Drawing.Size(36, 36);
            this.btnMakos.TabIndex = 75;
            this.btnMakos.TabStop = false;
            this.btnMakos.Click += new System.EventHandler(this.btnMakos_Click);
            // 
            // lbRemaindOfTafsilBes
            // 
            this.lbRemaindOfTafsilBes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRemaindOfTafsilBes.BackColor = System.Drawing.Color.Transparent;
            this.lbRemaindOfTafsilBes.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbRemaindOfTafsilBes.ForeColor = System.Drawing.Color.Black;
            this.lbRemaindOfTafsilBes.Location = new System.Drawing.Point(48, 7);
            this.lbRemaindOfTafsilBes.Name = "lbRemaindOfTafsilBes";
            this.lbRemaindOfTafsilBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbRemaindOfTafsilBes.Size = new System.Drawing.Size(261, 29);
            this.lbRemaindOfTafsilBes.TabIndex = 0;
            this.lbRemaindOfTafsilBes.TabStop = true;
            this.lbRemaindOfTafsilBes.Text = " 0 | تراز";
            this.lbRemaindOfTafsilBes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRemaindOfTafsilBes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbRemaindOfTafsilBes_LinkClicked);
            // 
            // TxtPersonBes
            // 
            this.TxtPersonBes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPersonBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TxtPersonBes.Location = new System.Drawing.Point(1, 32);
            this.TxtPersonBes.Name = "TxtPersonBes";
            this.TxtPersonBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtPersonBes.Size = new System.Drawing.Size(260, 30);
            this.TxtPersonBes.TabIndex = 0;
            this.toolTip1.SetToolTip(this.TxtPersonBes, "انتخاب شخص (F9)");
            this.TxtPersonBes.TextChanged += new System.EventHandler(this.TxtPersonBes_TextChanged);
            this.TxtPersonBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPerson_KeyPress);
            // 
            // cboBankFundBes
            // 
            this.cboBankFundBes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBankFundBes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankFundBes.Enabled = false;
            this.cboBankFundBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboBankFundBes.FormattingEnabled = true;
            this.cboBankFundBes.Location = new System.Drawing.Point(1, 67);
            this.cboBankFundBes.Name = "cboBankFundBes";
            this.cboBankFundBes.Size = new System.Drawing.Size(260, 31);
            this.cboBankFundBes.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cboBankFundBes, "انتخاب بانک یا صندوق (F10)");
            // 
            // rdoBankFundBes
            // 
            this.rdoBankFundBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoBankFundBes.AutoSize = true;
            this.rdoBankFundBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoBankFundBes.Location = new System.Drawing.Point(261, 69);
            this.rdoBankFundBes.Name = "rdoBankFundBes";
            this.rdoBankFundBes.Size = new System.Drawing.Size(89, 27);
            this.rdoBankFundBes.TabIndex = 2;
            this.rdoBankFundBes.Text = "بانک/ صندوق";
            this.toolTip1.SetToolTip(this.rdoBankFundBes, "انتخاب بانک یا صندوق (F10)");
            this.rdoBankFundBes.UseVisualStyleBackColor = true;
            this.rdoBankFundBes.CheckedChanged += new System.EventHandler(this.RdoFundBes_CheckedChanged);
            // 
            // rdoPersonBes
            // 
            this.rdoPersonBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPersonBes.AutoSize = true;
            this.rdoPersonBes.Checked = true;
            this.rdoPersonBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoPersonBes.Location = new System.Drawing.Point(292, 34);
            this.rdoPersonBes.Name = "rdoPersonBes";
            this.rdoPersonBes.Size = new System.Drawing.Size(58, 27);
            this.rdoPersonBes.TabIndex = 0;
            this.rdoPersonBes.TabStop = true;
            this.rdoPersonBes.Text = "شخص";
            this.toolTip1.SetToolTip(this.rdoPersonBes, "انتخاب شخص (F9)");
            this.rdoPersonBes.UseVisualStyleBackColor = true;
            this.rdoPersonBes.CheckedChanged += new System.EventHandler(this.RdoPersonBes_CheckedChanged);
            // 
            // pnlIncomBes
            // 
            this.pnlIncomBes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIncomBes.ColumnCount = 2;
            this.pnlIncomBes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.pnlIncomBes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlIncomBes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlIncomBes.Controls.Add(this.CboCostCenterBes, 1, 2);
            this.pnlIncomBes.Controls.Add(label7, 0, 2);
            this.pnlIncomBes.Controls.Add(this.cboIncomTafsil, 1, 1);
            this.pnlIncomBes.Controls.Add(this.cboIncomCertainBes, 1, 0);
            this.pnlIncomBes.Location = new System.Drawing.Point(0, 105);
            this.pnlIncomBes.Name = "pnlIncomBes";
            this.pnlIncomBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlIncomBes.RowCount = 4;
            this.pnlIncomBes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.pnlIncomBes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.pnlIncomBes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlIncomBes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlIncomBes.Size = new System.Drawing.Size(351, 70);
            this.pnlIncomBes.TabIndex = 0;
            // 
            // CboCostCenterBes
            // 
            this.CboCostCenterBes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CboCostCenterBes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboCostCenterBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CboCostCenterBes.Enabled = false;
            this.CboCostCenterBes.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CboCostCenterBes.FormattingEnabled = true;
            this.CboCostCenterBes.Location = new System.Drawing.Point(0, 70);
            this.CboCostCenterBes.Margin = new System.Windows.Forms.Padding(0);
            this.CboCostCenterBes.Name = "CboCostCenterBes";
            this.CboCostCenterBes.Size = new System.Drawing.Size(262, 31);
            this.CboCostCenterBes.TabIndex = 3;
            // 
            // cboIncomTafsil
            // 
            this.cboIncomTafsil.bCanShowUsedCode = false;
            this.cboIncomTafsil.bCheckAccess = false;
            this.cboIncomTafsil.dcCode = ((long)(0));
            this.cboIncomTafsil.dcid = 0;
            this.cboIncomTafsil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboIncomTafsil.Enable = true;
            this.cboIncomTafsil.Enabled = false;
            this.cboIncomTafsil.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.cboIncomTafsil.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل;
            this.cboIncomTafsil.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboIncomTafsil.Location = new System.Drawing.Point(0, 36);
            this.cboIncomTafsil.Margin = new System.Windows.Forms.Padding(0);
            this.cboIncomTafsil.Name = "cboIncomTafsil";
            this.cboIncomTafsil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboIncomTafsil.Size = new System.Drawing.Size(262, 34);
            this.cboIncomTafsil.TabIndex = 2;
            // 
            // cboIncomCertainBes
            // 
            this.cboIncomCertainBes.bCanShowUsedCode = false;
            this.cboIncomCertainBes.bCheckAccess = false;
            this.cboIncomCertainBes.dcCode = ((long)(0));
            this.cboIncomCertainBes.dcid = 0;
            this.cboIncomCertainBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboIncomCertainBes.Enable = true;
            this.cboIncomCertainBes.Enabled = false;
            this.cboIncomCertainBes.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.cboIncomCertainBes.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.cboIncomCertainBes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboIncomCertainBes.Location = new System.Drawing.Point(0, 0);
            this.cboIncomCertainBes.Margin = new System.Windows.Forms.Padding(0);
            this.cboIncomCertainBes.Name = "cboIncomCertainBes";
            this.cboIncomCertainBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboIncomCertainBes.Size = new System.Drawing.Size(262, 36);
            this.cboIncomCertainBes.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.ContextMenuStrip = this.contextMenuStrip1;
            this.groupBox2.Controls.Add(this.rdoCostBed);
            this.groupBox2.Controls.Add(this.btnSendPriceToPos);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.txtPersonBed);
            this.groupBox2.Controls.Add(this.rdoPersonBed);
            this.groupBox2.Controls.Add(this.rdoBankFundBed);
            this.groupBox2.Controls.Add(this.cboBankFundBed);
            this.groupBox2.Controls.Add(this.pnlCostBed);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(4, 1);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(357, 245);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "دریافت کننده (بدهکار)";
            // 
            // rdoCostBed
            // 
            this.rdoCostBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoCostBed.AutoSize = true;
            this.rdoCostBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoCostBed.Location = new System.Drawing.Point(296, 110);
            this.rdoCostBed.Name = "rdoCostBed";
            this.rdoCostBed.Size = new System.Drawing.Size(54, 27);
            this.rdoCostBed.TabIndex = 4;
            this.rdoCostBed.Text = "هزینه";
            this.toolTip1.SetToolTip(this.rdoCostBed, "انتخاب هزینه (F3)");
            this.rdoCostBed.UseVisualStyleBackColor = true;
            this.rdoCostBed.CheckedChanged += new System.EventHandler(this.RdoCostBed_CheckedChanged);
            // 
            // btnSendPriceToPos
            // 
            this.btnSendPriceToPos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendPriceToPos.BackgroundImage")));
            this.btnSendPriceToPos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendPriceToPos.Kind = ((BraroRio.Controls.Buttton_SmallA.TypeButton_Small)(4));
            this.btnSendPriceToPos.Location = new System.Drawing.Point(0, 67);
            this.btnSendPriceToPos.Name = "btnSendPriceToPos";
            this.btnSendPriceToPos.Size = new System.Drawing.Size(36, 36);
            this.btnSendPriceToPos.TabIndex = 75;
            this.btnSendPriceToPos.TabStop = false;
            this.btnSendPriceToPos.Click += new System.EventHandler(this.btnSendPriceToPos_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ContextMenuStrip = this.contextMenuStrip1;
            this.panel2.Controls.Add(this.pnlClientChequeBed);
            this.panel2.Controls.Add(label6);
            this.panel2.Controls.Add(this.lbRemaindOfTafsilBed);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 179);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(357, 66);
            this.panel2.TabIndex = 6;
            // 
            // pnlClientChequeBed
            // 
            this.pnlClientChequeBed.Controls.Add(this.lbNotPassedChequeBed);
            this.pnlClientChequeBed.Controls.Add(lbNotPassedChequeLabelBed);
            this.pnlClientChequeBed.Controls.Add(this.lbBargashtBed);
            this.pnlClientChequeBed.Controls.Add(lbBargashtLabelBed);
            this.pnlClientChequeBed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClientChequeBed.Location = new System.Drawing.Point(0, 39);
            this.pnlClientChequeBed.Margin = new System.Windows.Forms.Padding(0);
            this.pnlClientChequeBed.Name = "pnlClientChequeBed";
            this.pnlClientChequeBed.Size = new System.Drawing.Size(355, 25);
            this.pnlClientChequeBed.TabIndex = 76;
            this.pnlClientChequeBed.Visible = false;
            // 
            // lbNotPassedChequeBed
            // 
            this.lbNotPassedChequeBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNotPassedChequeBed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbNotPassedChequeBed.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbNotPassedChequeBed.ForeColor = System.Drawing.Color.Black;
            this.lbNotPassedChequeBed.Location = new System.Drawing.Point(-6, 2);
            this.lbNotPassedChequeBed.Name = "lbNotPassedChequeBed";
            this.lbNotPassedChequeBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbNotPassedChequeBed.Size = new System.Drawing.Size(122, 23);
            this.lbNotPassedChequeBed.TabIndex = 3;
            this.lbNotPassedChequeBed.Text = "0";
            this.lbNotPassedChequeBed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBargashtBed
            // 
            this.lbBargashtBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBargashtBed.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbBargashtBed.ForeColor = System.Drawing.Color.Red;
            this.lbBargashtBed.Location = new System.Drawing.Point(176, 2);
            this.lbBargashtBed.Name = "lbBargashtBed";
            this.lbBargashtBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbBargashtBed.Size = new System.Drawing.Size(122, 23);
            this.lbBargashtBed.TabIndex = 53;
            this.lbBargashtBed.Text = "0";
            this.lbBargashtBed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRemaindOfTafsilBed
            // 
            this.lbRemaindOfTafsilBed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRemaindOfTafsilBed.BackColor = System.Drawing.Color.Transparent;
            this.lbRemaindOfTafsilBed.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbRemaindOfTafsilBed.ForeColor = System.Drawing.Color.Black;
            this.lbRemaindOfTafsilBed.Location = new System.Drawing.Point(6, 5);
            this.lbRemaindOfTafsilBed.Name = "lbRemaindOfTafsilBed";
            this.lbRemaindOfTafsilBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbRemaindOfTafsilBed.Size = new System.Drawing.Size(300, 29);
            this.lbRemaindOfTafsilBed.TabIndex = 0;
            this.lbRemaindOfTafsilBed.TabStop = true;
            this.lbRemaindOfTafsilBed.Text = "0 | تراز";
            this.lbRemaindOfTafsilBed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRemaindOfTafsilBed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbRemaindOfTafsilBed_LinkClicked);
            // 
            // txtPersonBed
            // 
            this.txtPersonBed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonBed.Enabled = false;
            this.txtPersonBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPersonBed.Location = new System.Drawing.Point(1, 34);
            this.txtPersonBed.Name = "txtPersonBed";
            this.txtPersonBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonBed.Size = new System.Drawing.Size(262, 30);
            this.txtPersonBed.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtPersonBed, "انتخاب شخص دریافت کننده (F1)");
            this.txtPersonBed.TextChanged += new System.EventHandler(this.TxtPersonBed_TextChanged);
            this.txtPersonBed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPerson_KeyPress);
            // 
            // rdoPersonBed
            // 
            this.rdoPersonBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPersonBed.AutoSize = true;
            this.rdoPersonBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoPersonBed.Location = new System.Drawing.Point(292, 34);
            this.rdoPersonBed.Name = "rdoPersonBed";
            this.rdoPersonBed.Size = new System.Drawing.Size(58, 27);
            this.rdoPersonBed.TabIndex = 0;
            this.rdoPersonBed.Text = "شخص";
            this.toolTip1.SetToolTip(this.rdoPersonBed, "انتخاب شخص دریافت کننده (F1)");
            this.rdoPersonBed.UseVisualStyleBackColor = true;
            this.rdoPersonBed.CheckedChanged += new System.EventHandler(this.RdoPersonBed_CheckedChanged);
            // 
            // rdoBankFundBed
            // 
            this.rdoBankFundBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoBankFundBed.AutoSize = true;
            this.rdoBankFundBed.Checked = true;
            this.rdoBankFundBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoBankFundBed.Location = new System.Drawing.Point(263, 70);
            this.rdoBankFundBed.Name = "rdoBankFundBed";
            this.rdoBankFundBed.Size = new System.Drawing.Size(89, 27);
            this.rdoBankFundBed.TabIndex = 2;
            this.rdoBankFundBed.TabStop = true;
            this.rdoBankFundBed.Text = "بانک/ صندوق";
            this.toolTip1.SetToolTip(this.rdoBankFundBed, "انتخاب بانک یا صندوق (F2)");
            this.rdoBankFundBed.UseVisualStyleBackColor = true;
            this.rdoBankFundBed.CheckedChanged += new System.EventHandler(this.RdoCashBed_CheckedChanged);
            // 
            // cboBankFundBed
            // 
            this.cboBankFundBed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBankFundBed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankFundBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboBankFundBed.FormattingEnabled = true;
            this.cboBankFundBed.Location = new System.Drawing.Point(46, 70);
            this.cboBankFundBed.Name = "cboBankFundBed";
            this.cboBankFundBed.Size = new System.Drawing.Size(217, 31);
            this.cboBankFundBed.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cboBankFundBed, "انتخاب بانک یا صندوق (F2)");
            // 
            // pnlCostBed
            // 
            this.pnlCostBed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCostBed.ColumnCount = 2;
            this.pnlCostBed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.pnlCostBed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlCostBed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCostBed.Controls.Add(this.cboCostCertainBed, 1, 0);
            this.pnlCostBed.Controls.Add(this.CboCostCenterBed, 1, 2);
            this.pnlCostBed.Controls.Add(label8, 0, 2);
            this.pnlCostBed.Controls.Add(this.cboCostTafsil, 1, 1);
            this.pnlCostBed.Location = new System.Drawing.Point(0, 105);
            this.pnlCostBed.Name = "pnlCostBed";
            this.pnlCostBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlCostBed.RowCount = 4;
            this.pnlCostBed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlCostBed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlCostBed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.pnlCostBed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCostBed.Size = new System.Drawing.Size(353, 70);
            this.pnlCostBed.TabIndex = 5;
            // 
            // cboCostCertainBed
            // 
            this.cboCostCertainBed.bCanShowUsedCode = false;
            this.cboCostCertainBed.bCheckAccess = false;
            this.cboCostCertainBed.dcCode = ((long)(0));
            this.cboCostCertainBed.dcid = 0;
            this.cboCostCertainBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCostCertainBed.Enable = true;
            this.cboCostCertainBed.Enabled = false;
            this.cboCostCertainBed.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.cboCostCertainBed.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.معین;
            this.cboCostCertainBed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboCostCertainBed.Location = new System.Drawing.Point(0, 0);
            this.cboCostCertainBed.Margin = new System.Windows.Forms.Padding(0);
            this.cboCostCertainBed.Name = "cboCostCertainBed";
            this.cboCostCertainBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCostCertainBed.Size = new System.Drawing.Size(263, 35);
            this.cboCostCertainBed.TabIndex = 1;
            // 
            // CboCostCenterBed
            // 
            this.CboCostCenterBed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CboCostCenterBed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboCostCenterBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CboCostCenterBed.Enabled = false;
            this.CboCostCenterBed.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CboCostCenterBed.FormattingEnabled = true;
            this.CboCostCenterBed.Location = new System.Drawing.Point(0, 70);
            this.CboCostCenterBed.Margin = new System.Windows.Forms.Padding(0);
            this.CboCostCenterBed.Name = "CboCostCenterBed";
            this.CboCostCenterBed.Size = new System.Drawing.Size(263, 31);
            this.CboCostCenterBed.TabIndex = 3;
            // 
            // cboCostTafsil
            // 
            this.cboCostTafsil.bCanShowUsedCode = false;
            this.cboCostTafsil.bCheckAccess = false;
            this.cboCostTafsil.dcCode = ((long)(0));
            this.cboCostTafsil.dcid = 0;
            this.cboCostTafsil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCostTafsil.Enable = true;
            this.cboCostTafsil.Enabled = false;
            this.cboCostTafsil.enTypeGeneral = SelvaTec.Frm.frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
            this.cboCostTafsil.EnuCodeType = SelvaTec.Frm.frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل;
            this.cboCostTafsil.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboCostTafsil.Location = new System.Drawing.Point(0, 35);
            this.cboCostTafsil.Margin = new System.Windows.Forms.Padding(0);
            this.cboCostTafsil.Name = "cboCostTafsil";
            this.cboCostTafsil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCostTafsil.Size = new System.Drawing.Size(263, 35);
            this.cboCostTafsil.TabIndex = 2;
            // 
            // txtExplain
            // 
            this.txtExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExplain.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExplain.Location = new System.Drawing.Point(7, 105);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplain.Size = new System.Drawing.Size(654, 30);
            this.txtExplain.TabIndex = 2;
            this.txtExplain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtExplain_KeyPress);
            // 
            // TxtAmount
            // 
            this.TxtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAmount.Comma = true;
            this.TxtAmount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.TxtAmount.Location = new System.Drawing.Point(543, 69);
            this.TxtAmount.MaxLength = 15;
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.Sign = ((ZARA.CLS_Constance.Currency)(0));
            this.TxtAmount.Size = new System.Drawing.Size(118, 30);
            this.TxtAmount.TabIndex = 0;
            this.TxtAmount.Text = "0";
            this.TxtAmount.Value = "0";
            this.TxtAmount.TextChanged += new System.EventHandler(this.TxtAmount_TextChanged);
            this.TxtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmount_KeyPress);
            // 
            // mskDate
            // 
            this.mskDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDate.IsAcceptNullOnLeave = false;
            this.mskDate.IsNull = false;
            this.mskDate.Location = new System.Drawing.Point(396, 70);
            this.mskDate.Name = "mskDate";
            this.mskDate.Size = new System.Drawing.Size(103, 28);
            this.mskDate.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.panelEx1.Controls.Add(this.btnNew);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnRefreshMode);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnSaveAndExit);
            this.panelEx1.Controls.Add(this.btnSaveAndNew);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 395);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(737, 51);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(0));
            this.panelEx1.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(1));
            this.panelEx1.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(8));
            this.panelEx1.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(40));
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(1));
            this.btnNew.Location = new System.Drawing.Point(441, 8);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Size = new System.Drawing.Size(80, 37);
            this.btnNew.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "جدید";
            this.btnNew.Tooltip = " Ctrl+N";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HoverImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(5));
            this.btnPrint.Location = new System.Drawing.Point(355, 8);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(80, 37);
            this.btnPrint.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Tooltip = "Ctrl+P";
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnRefreshMode
            // 
            this.btnRefreshMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshMode.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnRefreshMode.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshMode.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshMode.HoverImage")));
            this.btnRefreshMode.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMode.Image")));
            this.btnRefreshMode.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(29));
            this.btnRefreshMode.Location = new System.Drawing.Point(183, 8);
            this.btnRefreshMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshMode.Name = "btnRefreshMode";
            this.btnRefreshMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRefreshMode.Size = new System.Drawing.Size(80, 37);
            this.btnRefreshMode.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnRefreshMode.TabIndex = 4;
            this.btnRefreshMode.Text = "بروزرسانی";
            this.btnRefreshMode.Visible = false;
            this.btnRefreshMode.Click += new System.EventHandler(this.btnRefreshMode_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(3));
            this.btnDelete.Location = new System.Drawing.Point(269, 8);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Size = new System.Drawing.Size(80, 37);
            this.btnDelete.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Tooltip = " Shift+Del";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAndExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndExit.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnSaveAndExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveAndExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAndExit.HoverImage")));
            this.btnSaveAndExit.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndExit.Image")));
            this.btnSaveAndExit.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(7));
            this.btnSaveAndExit.Location = new System.Drawing.Point(527, 8);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveAndExit.Size = new System.Drawing.Size(98, 37);
            this.btnSaveAndExit.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnSaveAndExit.TabIndex = 1;
            this.btnSaveAndExit.Text = "ثبت و خروج";
            this.btnSaveAndExit.Tooltip = " F6";
            this.btnSaveAndExit.Click += new System.EventHandler(this.BtnSaveAndExit_Click);
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndNew.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnSaveAndNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveAndNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAndNew.HoverImage")));
            this.btnSaveAndNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndNew.Image")));
            this.btnSaveAndNew.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(7));
            this.btnSaveAndNew.Location = new System.Drawing.Point(631, 8);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveAndNew.Size = new System.Drawing.Size(98, 37);
            this.btnSaveAndNew.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnSaveAndNew.TabIndex = 0;
            this.btnSaveAndNew.Text = "ثبت و جدید";
            this.btnSaveAndNew.Tooltip = " F5";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = ((BraroRio.Controls.ButtonA.TypeButton)(4));
            this.btnExit.Location = new System.Drawing.Point(8, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(80, 37);
            this.btnExit.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Tooltip = " Esc";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 141);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(724, 247);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNumber.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDocNumber.Location = new System.Drawing.Point(543, 33);
            this.txtDocNumber.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocNumber.Size = new System.Drawing.Size(118, 30);
            this.txtDocNumber.TabIndex = 5;
            this.txtDocNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.شخصبستانکارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(737, 24);
            this.menuStrip1.TabIndex = 78;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // شخصبستانکارToolStripMenuItem
            // 
            this.شخصبستانکارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.شخصبستانکارToolStripMenuItem1,
            this.بانکوصندوقبستانکارToolStripMenuItem,
            this.درآمدToolStripMenuItem,
            this.شخصبدهکارToolStripMenuItem,
            this.بانکوصندوقبدهکارToolStripMenuItem,
            this.هزینهToolStripMenuItem});
            this.شخصبستانکارToolStripMenuItem.Name = "شخصبستانکارToolStripMenuItem";
            this.شخصبستانکارToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.شخصبستانکارToolStripMenuItem.Text = "انتخاب نوع دو طرف";
            this.شخصبستانکارToolStripMenuItem.Click += new System.EventHandler(this.شخصبستانکارToolStripMenuItem_Click);
            // 
            // شخصبستانکارToolStripMenuItem1
            // 
            this.شخصبستانکارToolStripMenuItem1.Name = "شخصبستانکارToolStripMenuItem1";
            this.شخصبستانکارToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.شخصبستانکارToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.شخصبستانکارToolStripMenuItem1.Text = "شخص بستانکار";
            this.شخصبستانکارToolStripMenuItem1.Click += new System.EventHandler(this.شخصبستانکارToolStripMenuItem_Click);
            // 
            // بانکوصندوقبستانکارToolStripMenuItem
            // 
            this.بانکوصندوقبستانکارToolStripMenuItem.Name = "بانکوصندوقبستانکارToolStripMenuItem";
            this.بانکوصندوقبستانکارToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.بانکوصندوقبستانکارToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.بانکوصندوقبستانکارToolStripMenuItem.Text = "بانک و صندوق بستانکار";
            this.بانکوصندوقبستانکارToolStripMenuItem.Click += new System.EventHandler(this.بانکوصندوقبستانکارToolStripMenuItem_Click);
            // 
            // درآمدToolStripMenuItem
            // 
            this.درآمدToolStripMenuItem.Name = "درآمدToolStripMenuItem";
            this.درآمدToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.درآمدToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.درآمدToolStripMenuItem.Text = "درآمد";
            this.درآمدToolStripMenuItem.Click += new System.EventHandler(this.درآمدToolStripMenuItem_Click);
            // 
            // شخصبدهکارToolStripMenuItem
            // 
            this.شخصبدهکارToolStripMenuItem.Name = "شخصبدهکارToolStripMenuItem";
            this.شخصبدهکارToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.شخصبدهکارToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.شخصبدهکارToolStripMenuItem.Text = "شخص بدهکار";
            this.شخصبدهکارToolStripMenuItem.Click += new System.EventHandler(this.شخصبدهکارToolStripMenuItem_Click);
            // 
            // بانکوصندوقبدهکارToolStripMenuItem
            // 
            this.بانکوصندوقبدهکارToolStripMenuItem.Name = "بانکوصندوقبدهکارToolStripMenuItem";
            this.بانکوصندوقبدهکارToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.بانکوصندوقبدهکارToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.بانکوصندوقبدهکارToolStripMenuItem.Text = "بانک و صندوق بدهکار";
            this.بانکوصندوقبدهکارToolStripMenuItem.Click += new System.EventHandler(this.بانکوصندوقبدهکارToolStripMenuItem_Click);
            // 
            // هزینهToolStripMenuItem
            // 
            this.هزینهToolStripMenuItem.Name = "هزینهToolStripMenuItem";
            this.هزینهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.هزینهToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.هزینهToolStripMenuItem.Text = "هزینه";
            this.هزینهToolStripMenuItem.Click += new System.EventHandler(this.هزینهToolStripMenuItem_Click);
            // 
            // frm_Acc_HavaleHesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 446);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.mskDate);
            this.Controls.Add(label3);
            this.Controls.Add(this.TxtAmount);
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtExplain);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.Name = "frm_Acc_HavaleHesab";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Acc_HavaleHesab_FormClosing);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.txtExplain, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.TxtAmount, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.mskDate, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.txtDocNumber, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlClientChequeBes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnMakos)).EndInit();
            this.pnlIncomBes.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendPriceToPos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlClientChequeBed.ResumeLayout(false);
            this.pnlCostBed.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNumber)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboBankFundBes;
        private System.Windows.Forms.RadioButton rdoIncomBes;
        private System.Windows.Forms.RadioButton rdoBankFundBes;
        private System.Windows.Forms.RadioButton rdoPersonBes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPersonBed;
        private System.Windows.Forms.RadioButton rdoBankFundBed;
        private System.Windows.Forms.ComboBox cboBankFundBed;
        private System.Windows.Forms.RadioButton rdoCostBed;
        private BraroRio.Controls.ButtonA btnSaveAndNew;
        private BraroRio.Controls.ButtonA btnExit;
        private System.Windows.Forms.TextBox TxtPersonBes;
        private System.Windows.Forms.TextBox txtPersonBed;
        private System.Windows.Forms.TextBox txtExplain;
        private ZARA.Controls.TextBoxMoney TxtAmount;
        private ZARA.Controls.DatePicker mskDate;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BraroRio.Controls.ButtonA btnNew;
        private BraroRio.Controls.ButtonA btnDelete;
        private BraroRio.Controls.ButtonA btnSaveAndExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown txtDocNumber;
        private BraroRio.Controls.ButtonA btnPrint;
        private System.Windows.Forms.Panel pnlClientChequeBes;
        private System.Windows.Forms.Label lbNotPassedChequeBes;
        private System.Windows.Forms.Label lbBargashtBes;
        private System.Windows.Forms.LinkLabel lbRemaindOfTafsilBes;
        private System.Windows.Forms.Panel pnlClientChequeBed;
        private System.Windows.Forms.Label lbNotPassedChequeBed;
        private System.Windows.Forms.Label lbBargashtBed;
        private System.Windows.Forms.LinkLabel lbRemaindOfTafsilBed;
        private BraroRio.Controls.Buttton_SmallA btnMakos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ثبتوجدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتوخروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندبعدیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندقبلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتوچاپToolStripMenuItem;
        private System.Windows.Forms.ComboBox CboCostCenterBes;
        private System.Windows.Forms.ComboBox CboCostCenterBed;
        private System.Windows.Forms.TableLayoutPanel pnlIncomBes;
        private System.Windows.Forms.TableLayoutPanel pnlCostBed;
        private BraroRio.Controls.ButtonA btnRefreshMode;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem شخصبستانکارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بانکوصندوقبستانکارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem درآمدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem شخصبدهکارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بانکوصندوقبدهکارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem هزینهToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem شخصبستانکارToolStripMenuItem1;
        private SelvaTec.Classes.usrAccCodeSelector cboCostCertainBed;
        private SelvaTec.Classes.usrAccCodeSelector cboIncomTafsil;
        private SelvaTec.Classes.usrAccCodeSelector cboCostTafsil;
        private SelvaTec.Classes.usrAccCodeSelector cboIncomCertainBes;
        private BraroRio.Controls.Buttton_SmallA btnSendPriceToPos;
    }
}
