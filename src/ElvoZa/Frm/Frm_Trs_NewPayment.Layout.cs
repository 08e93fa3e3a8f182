/*
 * Creates, positions and wires every control, grid column, menu and event handler of the payment
 * form.
 */
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        /// <summary>
        /// Layout stays suspended on the containers until all children are added, then resumes at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblAccDocHeader, label9, label7, label2, label4, label6, label20, label1;
            Panel PnlTopTop;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Trs_NewPayment));
            Label lblCode, lblTitle, label3, lblProject, label10, label27, label22, label28, label15, label16, label18, label19, label5, label34, label36, label38, label12, label13, label25, label24, label30, label21, label8;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            btnCodeTafsill = new BraroRio.Controls.Buttton_SmallA(components);
            TxtHeaderDate = new ZARA.Controls.DatePicker();
            TxtCode = new NumericUpDown();
            TxtTitle = new TextBox();
            lbPassLabel = new Label();
            lbBargashtLabel = new Label();
            lbNotPassedChequeLabel = new Label();
            PnlFillTop = new Panel();
            BtnPrintResid = new BraroRio.Controls.ButtonA(components);
            BtnDebtorCreditorMulti = new BraroRio.Controls.ButtonA(components);
            BtnSave = new BraroRio.Controls.ButtonA(components);
            BtnPrintBody = new BraroRio.Controls.ButtonA(components);
            BtnPrintCheque = new BraroRio.Controls.ButtonA(components);
            BtnCancelEdit = new BraroRio.Controls.ButtonA(components);
            BtnShowHideAcc = new BraroRio.Controls.ButtonA(components);
            btnCancel = new BraroRio.Controls.ButtonA(components);
            PnlTotals = new Panel();
            lblSumCheque = new Label();
            lblSumCash = new Label();
            lblSumTotal = new Label();
            lblRas = new Label();
            lbAmontSum = new Label();
            DpProject = new ComboBox();
            DpAccDocHeader = new ComboBox();
            LblTaf1 = new Label();
            DpBankBranch = new ComboBox();
            TxtCurrentNumber = new TextBox();
            LblDCSource = new Label();
            DpSourceDeptorCreditor = new ComboBox();
            DpDebtorCreditorType = new ComboBox();
            TxtChequeNumber = new TextBox();
            DpBabat = new ComboBox();
            TxtCertainText = new TextBox();
            TxtCertain = new TextBox();
            TxtTaf2Text = new TextBox();
            TxtTaf2 = new TextBox();
            TxtTaf3Text = new TextBox();
            TxtTaf3 = new TextBox();
            GrpAcc = new GroupBox();
            txtAtfDate = new ZARA.Controls.DatePicker();
            lblAccExplain = new Label();
            lblAccCode = new Label();
            BtnShowAccHeader = new BraroRio.Controls.ButtonA(components);
            TmrAtfDate = new Timer(components);
            ToolTip = new ToolTip(components);
            PnlMultiGrids = new Panel();
            GrdDebtorCreditor = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            GrdSource = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            Cms = new ContextMenuStrip(components);
            CmsDelete = new ToolStripMenuItem();
            CmsCopyRow = new ToolStripMenuItem();
            CmsCopyField = new ToolStripMenuItem();
            CmsEdit = new ToolStripMenuItem();
            dcidBodySource = new DataGridViewTextBoxColumn();
            ChequeCashCode = new DataGridViewTextBoxColumn();
            ChequeCash = new DataGridViewTextBoxColumn();
            Typedcid = new DataGridViewTextBoxColumn();
            Type = new DataGridViewTextBoxColumn();
            Sourcedcid = new DataGridViewTextBoxColumn();
            Source = new DataGridViewTextBoxColumn();
            SourceAmount = new DataGridViewTextBoxColumn();
            Date = new DataGridViewTextBoxColumn();
            ChequeSetdcid = new DataGridViewTextBoxColumn();
            ChequeSet = new DataGridViewTextBoxColumn();
            Chequedcid = new DataGridViewTextBoxColumn();
            ChequeNumber = new DataGridViewTextBoxColumn();
            BillNumber = new DataGridViewTextBoxColumn();
            AccountNumber = new DataGridViewTextBoxColumn();
            Description = new DataGridViewTextBoxColumn();
            DCDescription = new DataGridViewTextBoxColumn();
            dcidBodyDC = new DataGridViewTextBoxColumn();
            GrdDCChequeOrCashCode = new DataGridViewTextBoxColumn();
            GrdDCChequeOrCash = new DataGridViewTextBoxColumn();
            DCTypedcid = new DataGridViewTextBoxColumn();
            DCType = new DataGridViewTextBoxColumn();
            DCSourcedcid = new DataGridViewTextBoxColumn();
            DCSource = new DataGridViewTextBoxColumn();
            Babatdcid = new DataGridViewTextBoxColumn();
            Babat = new DataGridViewTextBoxColumn();
            Tafsil1 = new DataGridViewTextBoxColumn();
            Amount = new DataGridViewTextBoxColumn();
            GrdDCDate = new DataGridViewTextBoxColumn();
            GrdDCBankBranchCode = new DataGridViewTextBoxColumn();
            GrdDCBankBranch = new DataGridViewTextBoxColumn();
            GrdDCChequeNumber = new DataGridViewTextBoxColumn();
            GrdDCAccountNumber = new DataGridViewTextBoxColumn();
            GrdDCCurrent = new DataGridViewTextBoxColumn();
            GrdDCBillNumber = new DataGridViewTextBoxColumn();
            GrdDCPriceDiscount = new DataGridViewTextBoxColumn();
            GrdDCPriceWage = new DataGridViewTextBoxColumn();
            Certain = new DataGridViewTextBoxColumn();
            Tafsil2 = new DataGridViewTextBoxColumn();
            Tafsil3 = new DataGridViewTextBoxColumn();
            dcid = new DataGridViewTextBoxColumn();
            GrdMasterRow = new DataGridViewTextBoxColumn();
            GrdAllChequeCashCode = new DataGridViewTextBoxColumn();
            GrdAllChequeCash = new DataGridViewTextBoxColumn();
            GrdMasterSourceTypeCode = new DataGridViewTextBoxColumn();
            GrdMasterSourceType = new DataGridViewTextBoxColumn();
            GrdMasterSourceSourceCode = new DataGridViewTextBoxColumn();
            GrdMasterSourceSource = new DataGridViewTextBoxColumn();
            GrdMasterTaf1Source = new DataGridViewTextBoxColumn();
            GrdMasterCertain = new DataGridViewTextBoxColumn();
            GrdMasterTaf2Source = new DataGridViewTextBoxColumn();
            GrdMasterTaf3Source = new DataGridViewTextBoxColumn();
            Kind = new DataGridViewTextBoxColumn();
            GrdMasterAmount = new DataGridViewTextBoxColumn();
            GrdMasterDate = new DataGridViewTextBoxColumn();
            GrdMasterChequeSetCode = new DataGridViewTextBoxColumn();
            GrdMasterChequeSet = new DataGridViewTextBoxColumn();
            GrdMasterChequeNumber = new DataGridViewTextBoxColumn();
            GrdMasterBankBranch = new DataGridViewTextBoxColumn();
            GrdMasterCurrentNumber = new DataGridViewTextBoxColumn();
            GrdMasterBillNumber = new DataGridViewTextBoxColumn();
            GrdMasterAccountNumber = new DataGridViewTextBoxColumn();
            GrdMasterDesc = new DataGridViewTextBoxColumn();
            GrdMasterDCTypeCode = new DataGridViewTextBoxColumn();
            GrdMasterDCSourceCode = new DataGridViewTextBoxColumn();
            GrdMasterDCType = new DataGridViewTextBoxColumn();
            GrdMasterDCSource = new DataGridViewTextBoxColumn();
            GrdMasterBabat = new DataGridViewTextBoxColumn();
            GrdMasterDCTaf1 = new DataGridViewTextBoxColumn();
            GrdMasterDCTaf1Desc = new DataGridViewTextBoxColumn();
            GrdMasterDCCertain = new DataGridViewTextBoxColumn();
            GrdMasterDCTaf2 = new DataGridViewTextBoxColumn();
            GrdMasterDCTaf3 = new DataGridViewTextBoxColumn();
            GrdMasterUniqueID = new DataGridViewTextBoxColumn();
            GrdMasterdcAmountCheque = new DataGridViewTextBoxColumn();
            PnlSrcDC = new Panel();
            panel1 = new Panel();
            lbPassedCheque = new Label();
            lbNotPassedCheque = new Label();
            lbBargasht = new Label();
            lbPaymentType = new Label();
            lbRemaindOfTafsil = new LinkLabel();
            lbMondeLabel = new Label();
            pnlTop = new TableLayoutPanel();
            pnlDpSource = new Panel();
            PnlDp_Taf_1_2 = new Panel();
            pnlDp_AccCode = new Panel();
            TxtTaf1Text = new TextBox();
            TxtTaf1 = new TextBox();
            pnlObject = new Panel();
            panel3 = new Panel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            lbPriceDiscount = new Label();
            txtDcPriceDiscount = new ZARA.Controls.TextBoxMoney();
            lbPriceWage = new Label();
            txtDcPriceWage = new ZARA.Controls.TextBoxMoney();
            TxtDCDesc = new TextBox();
            lbDeccription = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            pnlCash = new Panel();
            DpType = new ComboBox();
            LblSourceSource = new Label();
            DpSourceCash = new ComboBox();
            LblSourceType = new Label();
            TxtBillNumber = new TextBox();
            TxtAccountNumber = new TextBox();
            pnlChequePardakhty = new Panel();
            DpChequeSet = new ComboBox();
            DpChequeNumber = new ComboBox();
            pnlChequeDaryaft = new Panel();
            label11 = new Label();
            DpSourceCheque = new ComboBox();
            TxtDueDateCheque = new ZARA.Controls.DatePicker();
            panel2 = new Panel();
            TxtSourceAmountCheque = new ZARA.Controls.TextBoxMoney();
            switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            pnlMulti = new Panel();
            BtnAddDebtor = new BraroRio.Controls.ButtonA(components);
            TxtAmount = new ZARA.Controls.TextBoxMoney();
            BtnDCCancel = new BraroRio.Controls.ButtonA(components);
            Ms = new MenuStrip();
            MsNew = new ToolStripMenuItem();
            MsSave = new ToolStripMenuItem();
            MsCopyField = new ToolStripMenuItem();
            MsCopyRow = new ToolStripMenuItem();
            MsPaymentPrev = new ToolStripMenuItem();
            MsPaymentNext = new ToolStripMenuItem();
            MsSaveMulti = new ToolStripMenuItem();
            MsMultiCancel = new ToolStripMenuItem();
            MsCancel = new ToolStripMenuItem();
            MsAcc = new ToolStripMenuItem();
            MsPrintBody = new ToolStripMenuItem();
            GrdAllPayment = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            PnlTafCer = new Panel();
            LblDownTaf3 = new Label();
            lbRemaindFirstPrice = new LinkLabel();
            LblDownTaf2 = new Label();
            lbRemainPrice = new LinkLabel();
            LblDownTaf1 = new Label();
            LblDownCer = new Label();
            CmsMain = new ContextMenuStrip(components);
            TsmiNew = new ToolStripMenuItem();
            TsmiSave = new ToolStripMenuItem();
            TsmiPrev = new ToolStripMenuItem();
            TsmiNext = new ToolStripMenuItem();
            TsmiFieldCopy = new ToolStripMenuItem();
            TsmiCopyRow = new ToolStripMenuItem();
            TsmiGardeshDp = new ToolStripMenuItem();
            lblAccDocHeader = new Label();
            label9 = new Label();
            label7 = new Label();
            label2 = new Label();
            label4 = new Label();
            label6 = new Label();
            label20 = new Label();
            label1 = new Label();
            PnlTopTop = new Panel();
            lblCode = new Label();
            lblTitle = new Label();
            label3 = new Label();
            lblProject = new Label();
            label10 = new Label();
            label27 = new Label();
            label22 = new Label();
            label28 = new Label();
            label15 = new Label();
            label16 = new Label();
            label18 = new Label();
            label19 = new Label();
            label5 = new Label();
            label34 = new Label();
            label36 = new Label();
            label38 = new Label();
            label12 = new Label();
            label13 = new Label();
            label25 = new Label();
            label24 = new Label();
            label30 = new Label();
            label21 = new Label();
            label8 = new Label();
            PnlTopTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnCodeTafsill).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCode).BeginInit();
            PnlFillTop.SuspendLayout();
            PnlTotals.SuspendLayout();
            GrpAcc.SuspendLayout();
            PnlMultiGrids.SuspendLayout();
            Cms.SuspendLayout();
            PnlSrcDC.SuspendLayout();
            panel1.SuspendLayout();
            pnlTop.SuspendLayout();
            pnlDpSource.SuspendLayout();
            PnlDp_Taf_1_2.SuspendLayout();
            pnlDp_AccCode.SuspendLayout();
            pnlObject.SuspendLayout();
            panel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pnlCash.SuspendLayout();
            pnlChequePardakhty.SuspendLayout();
            pnlChequeDaryaft.SuspendLayout();
            panel2.SuspendLayout();
            pnlMulti.SuspendLayout();
            Ms.SuspendLayout();
            PnlTafCer.SuspendLayout();
            CmsMain.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Margin = new Padding(5, 0, 5, 0);
            lbFormText.Size = new Size(896, 39);
            lbFormText.Text = "عملیات";
            // 
            // lblAccDocHeader
            // 
            lblAccDocHeader.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblAccDocHeader.AutoSize = true;
            lblAccDocHeader.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            lblAccDocHeader.Location = new Point(801, 24);
            lblAccDocHeader.Name = "lblAccDocHeader";
            lblAccDocHeader.RightToLeft = RightToLeft.Yes;
            lblAccDocHeader.Size = new Size(51, 30);
            lblAccDocHeader.TabIndex = 7;
            lblAccDocHeader.Text = "عطف:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label9.Location = new Point(195, 26);
            label9.Name = "label9";
            label9.RightToLeft = RightToLeft.Yes;
            label9.Size = new Size(79, 28);
            label9.TabIndex = 0;
            label9.Text = "شماره سند:";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label7.Location = new Point(482, 26);
            label7.Name = "label7";
            label7.RightToLeft = RightToLeft.Yes;
            label7.Size = new Size(55, 28);
            label7.TabIndex = 0;
            label7.Text = "موضوع:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label2.Location = new Point(650, 26);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(44, 28);
            label2.TabIndex = 0;
            label2.Text = "تاریخ:";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(565, 0);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.Yes;
            label4.Size = new Size(74, 28);
            label4.TabIndex = 0;
            label4.Text = "جمع چک:";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label6.ForeColor = Color.Black;
            label6.Location = new Point(321, 0);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new Size(66, 28);
            label6.TabIndex = 0;
            label6.Text = "جمع کل:";
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label20.ForeColor = Color.Black;
            label20.Location = new Point(79, 0);
            label20.Name = "label20";
            label20.RightToLeft = RightToLeft.Yes;
            label20.Size = new Size(88, 28);
            label20.TabIndex = 0;
            label20.Text = "رأس چک ها:";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(778, 0);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(66, 28);
            label1.TabIndex = 0;
            label1.Text = "جمع نقد:";
            // 
            // PnlTopTop
            // 
            PnlTopTop.BackColor = SystemColors.Control;
            PnlTopTop.Controls.Add(btnCodeTafsill);
            PnlTopTop.Controls.Add(lblCode);
            PnlTopTop.Controls.Add(TxtHeaderDate);
            PnlTopTop.Controls.Add(TxtCode);
            PnlTopTop.Controls.Add(lblTitle);
            PnlTopTop.Controls.Add(TxtTitle);
            PnlTopTop.Controls.Add(label3);
            PnlTopTop.Dock = DockStyle.Top;
            PnlTopTop.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            PnlTopTop.Location = new Point(0, 39);
            PnlTopTop.Margin = new Padding(0);
            PnlTopTop.Name = "PnlTopTop";
            PnlTopTop.Size = new Size(896, 50);
            PnlTopTop.TabIndex = 0;
            PnlTopTop.Paint += new PaintEventHandler(PnlTopTop_Paint);
            // 
            // btnCodeTafsill
            // 
            btnCodeTafsill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCodeTafsill.BackgroundImage = (Image)resources.GetObject("btnCodeTafsill.BackgroundImage");
            btnCodeTafsill.BackgroundImageLayout = ImageLayout.Stretch;
            btnCodeTafsill.Kind = (BraroRio.Controls.Buttton_SmallA.TypeButton_Small)4;
            btnCodeTafsill.Location = new Point(674, 8);
            btnCodeTafsill.Margin = new Padding(3, 4, 3, 4);
            btnCodeTafsill.Name = "btnCodeTafsill";
            btnCodeTafsill.Size = new Size(34, 39);
            btnCodeTafsill.TabIndex = 30;
            btnCodeTafsill.TabStop = false;
            btnCodeTafsill.Click += new System.EventHandler(BtnNew_Click);
            // 
            // lblCode
            // 
            lblCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCode.AutoSize = true;
            lblCode.Location = new Point(809, 13);
            lblCode.Name = "lblCode";
            lblCode.RightToLeft = RightToLeft.Yes;
            lblCode.Size = new Size(49, 28);
            lblCode.TabIndex = 0;
            lblCode.Text = "شماره:";
            // 
            // TxtHeaderDate
            // 
            TxtHeaderDate.IsAcceptNullOnLeave = false;
            TxtHeaderDate.IsNull = false;
            TxtHeaderDate.Location = new Point(7, 10);
            TxtHeaderDate.Name = "TxtHeaderDate";
            TxtHeaderDate.Size = new Size(118, 36);
            TxtHeaderDate.TabIndex = 2;
            TxtHeaderDate.SelectedDateTimeChanged += new System.EventHandler(TxtHeaderDate_SelectedDateTimeChanged);
            // 
            // TxtCode
            // 
            TxtCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtCode.Location = new Point(715, 8);
            TxtCode.Margin = new Padding(3, 4, 3, 4);
            TxtCode.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            TxtCode.Name = "TxtCode";
            TxtCode.RightToLeft = RightToLeft.No;
            TxtCode.Size = new Size(91, 35);
            TxtCode.TabIndex = 0;
            TxtCode.ValueChanged += new System.EventHandler(TxtCode_ValueChanged);
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(616, 13);
            lblTitle.Name = "lblTitle";
            lblTitle.RightToLeft = RightToLeft.Yes;
            lblTitle.Size = new Size(55, 28);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "موضوع:";
            // 
            // TxtTitle
            // 
            TxtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTitle.Location = new Point(177, 8);
            TxtTitle.Margin = new Padding(3, 4, 3, 4);
            TxtTitle.Name = "TxtTitle";
            TxtTitle.RightToLeft = RightToLeft.Yes;
            TxtTitle.Size = new Size(436, 35);
            TxtTitle.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(131, 13);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.Yes;
            label3.Size = new Size(44, 28);
            label3.TabIndex = 0;
            label3.Text = "تاریخ:";
            // 
            // lblProject
            // 
            lblProject.AutoSize = true;
            lblProject.Location = new Point(302, 384);
            lblProject.Name = "lblProject";
            lblProject.RightToLeft = RightToLeft.Yes;
            lblProject.Size = new Size(44, 28);
            lblProject.TabIndex = 0;
            lblProject.Text = "پروژه:";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new Point(610, 8);
            label10.Name = "label10";
            label10.RightToLeft = RightToLeft.Yes;
            label10.Size = new Size(41, 28);
            label10.TabIndex = 0;
            label10.Text = "بانک:";
            // 
            // label27
            // 
            label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label27.AutoSize = true;
            label27.Location = new Point(451, 10);
            label27.Name = "label27";
            label27.RightToLeft = RightToLeft.Yes;
            label27.Size = new Size(47, 28);
            label27.TabIndex = 0;
            label27.Text = "جاری:";
            // 
            // label22
            // 
            label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label22.AutoSize = true;
            label22.Location = new Point(816, 8);
            label22.Name = "label22";
            label22.RightToLeft = RightToLeft.Yes;
            label22.Size = new Size(26, 28);
            label22.TabIndex = 0;
            label22.Text = "به:";
            // 
            // label28
            // 
            label28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label28.AutoSize = true;
            label28.Location = new Point(279, 8);
            label28.Name = "label28";
            label28.RightToLeft = RightToLeft.Yes;
            label28.Size = new Size(62, 28);
            label28.TabIndex = 0;
            label28.Text = "ش چک:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(387, 9);
            label15.Name = "label15";
            label15.RightToLeft = RightToLeft.Yes;
            label15.Size = new Size(39, 28);
            label15.TabIndex = 0;
            label15.Text = "بابت:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(198, 8);
            label16.Name = "label16";
            label16.RightToLeft = RightToLeft.Yes;
            label16.Size = new Size(46, 28);
            label16.TabIndex = 0;
            label16.Text = "معین:";
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Location = new Point(811, 8);
            label18.Name = "label18";
            label18.RightToLeft = RightToLeft.Yes;
            label18.Size = new Size(62, 28);
            label18.TabIndex = 0;
            label18.Text = "تفصیل2:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(390, 8);
            label19.Name = "label19";
            label19.RightToLeft = RightToLeft.Yes;
            label19.Size = new Size(62, 28);
            label19.TabIndex = 0;
            label19.Text = "تفصیل3:";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.ForeColor = Color.White;
            label5.Location = new Point(789, 46);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.Yes;
            label5.Size = new Size(48, 30);
            label5.TabIndex = 0;
            label5.Text = "معین:";
            label5.Visible = false;
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label34.AutoSize = true;
            label34.BackColor = Color.Transparent;
            label34.BorderStyle = BorderStyle.FixedSingle;
            label34.ForeColor = Color.White;
            label34.Location = new Point(569, 46);
            label34.Name = "label34";
            label34.RightToLeft = RightToLeft.Yes;
            label34.Size = new Size(69, 30);
            label34.TabIndex = 2;
            label34.Text = "تفصیل 1:";
            label34.Visible = false;
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label36.AutoSize = true;
            label36.BackColor = Color.Transparent;
            label36.BorderStyle = BorderStyle.FixedSingle;
            label36.ForeColor = Color.White;
            label36.Location = new Point(303, 50);
            label36.Name = "label36";
            label36.RightToLeft = RightToLeft.Yes;
            label36.Size = new Size(69, 30);
            label36.TabIndex = 4;
            label36.Text = "تفصیل 2:";
            label36.Visible = false;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.BorderStyle = BorderStyle.FixedSingle;
            label38.ForeColor = Color.White;
            label38.Location = new Point(147, 46);
            label38.Name = "label38";
            label38.RightToLeft = RightToLeft.Yes;
            label38.Size = new Size(69, 30);
            label38.TabIndex = 6;
            label38.Text = "تفصیل 3:";
            label38.Visible = false;
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label12.Location = new Point(387, 8);
            label12.Name = "label12";
            label12.Size = new Size(44, 28);
            label12.TabIndex = 0;
            label12.Text = "فیش:";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new Point(194, 8);
            label13.Name = "label13";
            label13.Size = new Size(58, 28);
            label13.TabIndex = 0;
            label13.Text = "پیگیری:";
            // 
            // label25
            // 
            label25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label25.AutoSize = true;
            label25.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label25.Location = new Point(806, 8);
            label25.Name = "label25";
            label25.Size = new Size(72, 28);
            label25.TabIndex = 0;
            label25.Text = "دسته\u200Cچک:";
            // 
            // label24
            // 
            label24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label24.AutoSize = true;
            label24.Location = new Point(610, 8);
            label24.Name = "label24";
            label24.Size = new Size(62, 28);
            label24.TabIndex = 0;
            label24.Text = "ش چک:";
            // 
            // label30
            // 
            label30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label30.AutoSize = true;
            label30.Location = new Point(112, 8);
            label30.Name = "label30";
            label30.RightToLeft = RightToLeft.Yes;
            label30.Size = new Size(63, 28);
            label30.TabIndex = 0;
            label30.Text = "سررسید:";
            // 
            // label21
            // 
            label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label21.AutoSize = true;
            label21.Location = new Point(384, 6);
            label21.Name = "label21";
            label21.RightToLeft = RightToLeft.Yes;
            label21.Size = new Size(93, 28);
            label21.TabIndex = 0;
            label21.Text = "مبلغ چندگانه:";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new Point(387, 8);
            label8.Name = "label8";
            label8.RightToLeft = RightToLeft.Yes;
            label8.Size = new Size(81, 28);
            label8.TabIndex = 0;
            label8.Text = "ت سررسید:";
            // 
            // lbPassLabel
            // 
            lbPassLabel.AutoSize = true;
            lbPassLabel.Dock = DockStyle.Right;
            lbPassLabel.Location = new Point(378, 0);
            lbPassLabel.Name = "lbPassLabel";
            lbPassLabel.RightToLeft = RightToLeft.Yes;
            lbPassLabel.Size = new Size(44, 28);
            lbPassLabel.TabIndex = 4;
            lbPassLabel.Text = "پاس :";
            lbPassLabel.Visible = false;
            // 
            // lbBargashtLabel
            // 
            lbBargashtLabel.AutoSize = true;
            lbBargashtLabel.Dock = DockStyle.Right;
            lbBargashtLabel.Location = new Point(547, 0);
            lbBargashtLabel.Name = "lbBargashtLabel";
            lbBargashtLabel.RightToLeft = RightToLeft.Yes;
            lbBargashtLabel.Size = new Size(62, 28);
            lbBargashtLabel.TabIndex = 54;
            lbBargashtLabel.Text = "برگشت :";
            lbBargashtLabel.Visible = false;
            // 
            // lbNotPassedChequeLabel
            // 
            lbNotPassedChequeLabel.AutoSize = true;
            lbNotPassedChequeLabel.Dock = DockStyle.Right;
            lbNotPassedChequeLabel.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lbNotPassedChequeLabel.Location = new Point(443, 0);
            lbNotPassedChequeLabel.Name = "lbNotPassedChequeLabel";
            lbNotPassedChequeLabel.RightToLeft = RightToLeft.Yes;
            lbNotPassedChequeLabel.Size = new Size(83, 28);
            lbNotPassedChequeLabel.TabIndex = 4;
            lbNotPassedChequeLabel.Text = " پاس نشده :";
            lbNotPassedChequeLabel.Visible = false;
            // 
            // PnlFillTop
            // 
            PnlFillTop.Controls.Add(BtnPrintResid);
            PnlFillTop.Controls.Add(BtnDebtorCreditorMulti);
            PnlFillTop.Controls.Add(BtnSave);
            PnlFillTop.Controls.Add(BtnPrintBody);
            PnlFillTop.Controls.Add(BtnPrintCheque);
            PnlFillTop.Controls.Add(BtnCancelEdit);
            PnlFillTop.Controls.Add(BtnShowHideAcc);
            PnlFillTop.Controls.Add(btnCancel);
            PnlFillTop.Dock = DockStyle.Top;
            PnlFillTop.Location = new Point(0, 556);
            PnlFillTop.Margin = new Padding(0);
            PnlFillTop.Name = "PnlFillTop";
            PnlFillTop.Size = new Size(896, 46);
            PnlFillTop.TabIndex = 4;
            // 
            // BtnPrintResid
            // 
            BtnPrintResid.AccessibleDescription = "BtnPrintBill";
            BtnPrintResid.AccessibleRole = AccessibleRole.PushButton;
            BtnPrintResid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnPrintResid.Enabled = false;
            BtnPrintResid.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnPrintResid.HoverImage = (Image)resources.GetObject("BtnPrintResid.HoverImage");
            BtnPrintResid.Image = (Image)resources.GetObject("BtnPrintResid.Image");
            BtnPrintResid.Kind = (BraroRio.Controls.ButtonA.TypeButton)5;
            BtnPrintResid.Location = new Point(523, 4);
            BtnPrintResid.Margin = new Padding(3, 4, 3, 4);
            BtnPrintResid.Name = "BtnPrintResid";
            BtnPrintResid.RightToLeft = RightToLeft.Yes;
            BtnPrintResid.Size = new Size(74, 39);
            BtnPrintResid.TabIndex = 9;
            BtnPrintResid.Text = "رسید";
            BtnPrintResid.Click += new System.EventHandler(BtnPrintResid_Click);
            // 
            // BtnDebtorCreditorMulti
            // 
            BtnDebtorCreditorMulti.AccessibleRole = AccessibleRole.PushButton;
            BtnDebtorCreditorMulti.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnDebtorCreditorMulti.Kind = (BraroRio.Controls.ButtonA.TypeButton)0;
            BtnDebtorCreditorMulti.Location = new Point(200, 4);
            BtnDebtorCreditorMulti.Margin = new Padding(3, 4, 3, 4);
            BtnDebtorCreditorMulti.Name = "BtnDebtorCreditorMulti";
            BtnDebtorCreditorMulti.RightToLeft = RightToLeft.Yes;
            BtnDebtorCreditorMulti.Size = new Size(73, 39);
            BtnDebtorCreditorMulti.TabIndex = 1;
            BtnDebtorCreditorMulti.Text = "چندگانه";
            BtnDebtorCreditorMulti.Tooltip = "Ctrl + F5";
            BtnDebtorCreditorMulti.Click += new System.EventHandler(BtnDebtorCreditorMulti_Click);
            // 
            // BtnSave
            // 
            BtnSave.AccessibleRole = AccessibleRole.PushButton;
            BtnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnSave.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnSave.HoverImage = (Image)resources.GetObject("BtnSave.HoverImage");
            BtnSave.Image = (Image)resources.GetObject("BtnSave.Image");
            BtnSave.Kind = (BraroRio.Controls.ButtonA.TypeButton)7;
            BtnSave.Location = new Point(801, 4);
            BtnSave.Margin = new Padding(3, 4, 3, 4);
            BtnSave.Name = "BtnSave";
            BtnSave.RightToLeft = RightToLeft.Yes;
            BtnSave.Size = new Size(91, 39);
            BtnSave.TabIndex = 0;
            BtnSave.Text = "ثبت";
            BtnSave.Tooltip = "F5";
            BtnSave.Click += new System.EventHandler(BtnSave_Click);
            // 
            // BtnPrintBody
            // 
            BtnPrintBody.AccessibleRole = AccessibleRole.PushButton;
            BtnPrintBody.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnPrintBody.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnPrintBody.HoverImage = (Image)resources.GetObject("BtnPrintBody.HoverImage");
            BtnPrintBody.Image = (Image)resources.GetObject("BtnPrintBody.Image");
            BtnPrintBody.Kind = (BraroRio.Controls.ButtonA.TypeButton)5;
            BtnPrintBody.Location = new Point(703, 4);
            BtnPrintBody.Margin = new Padding(3, 4, 3, 4);
            BtnPrintBody.Name = "BtnPrintBody";
            BtnPrintBody.RightToLeft = RightToLeft.Yes;
            BtnPrintBody.Size = new Size(91, 39);
            BtnPrintBody.TabIndex = 2;
            BtnPrintBody.Text = "چاپ سند";
            BtnPrintBody.Tooltip = "Ctrl + P";
            BtnPrintBody.Click += new System.EventHandler(BtnPrintBody_Click);
            // 
            // BtnPrintCheque
            // 
            BtnPrintCheque.AccessibleRole = AccessibleRole.PushButton;
            BtnPrintCheque.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnPrintCheque.Enabled = false;
            BtnPrintCheque.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnPrintCheque.HoverImage = (Image)resources.GetObject("BtnPrintCheque.HoverImage");
            BtnPrintCheque.Image = (Image)resources.GetObject("BtnPrintCheque.Image");
            BtnPrintCheque.Kind = (BraroRio.Controls.ButtonA.TypeButton)5;
            BtnPrintCheque.Location = new Point(605, 4);
            BtnPrintCheque.Margin = new Padding(3, 4, 3, 4);
            BtnPrintCheque.Name = "BtnPrintCheque";
            BtnPrintCheque.RightToLeft = RightToLeft.Yes;
            BtnPrintCheque.Size = new Size(91, 39);
            BtnPrintCheque.TabIndex = 3;
            BtnPrintCheque.Text = "چاپ چک";
            BtnPrintCheque.Click += new System.EventHandler(BtnPrintCheque_Click);
            // 
            // BtnCancelEdit
            // 
            BtnCancelEdit.AccessibleRole = AccessibleRole.PushButton;
            BtnCancelEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnCancelEdit.DialogResult = DialogResult.Cancel;
            BtnCancelEdit.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnCancelEdit.HoverImage = (Image)resources.GetObject("BtnCancelEdit.HoverImage");
            BtnCancelEdit.Image = (Image)resources.GetObject("BtnCancelEdit.Image");
            BtnCancelEdit.Kind = (BraroRio.Controls.ButtonA.TypeButton)25;
            BtnCancelEdit.Location = new Point(442, 4);
            BtnCancelEdit.Margin = new Padding(3, 4, 3, 4);
            BtnCancelEdit.Name = "BtnCancelEdit";
            BtnCancelEdit.RightToLeft = RightToLeft.Yes;
            BtnCancelEdit.Size = new Size(74, 39);
            BtnCancelEdit.TabIndex = 4;
            BtnCancelEdit.Text = "لغو";
            BtnCancelEdit.Tooltip = "Alt + Q";
            BtnCancelEdit.Visible = false;
            BtnCancelEdit.Click += new System.EventHandler(BtnCancelEdit_Click);
            // 
            // BtnShowHideAcc
            // 
            BtnShowHideAcc.AccessibleRole = AccessibleRole.PushButton;
            BtnShowHideAcc.AutoCheckOnClick = true;
            BtnShowHideAcc.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnShowHideAcc.HoverImage = (Image)resources.GetObject("BtnShowHideAcc.HoverImage");
            BtnShowHideAcc.Image = (Image)resources.GetObject("BtnShowHideAcc.Image");
            BtnShowHideAcc.Kind = (BraroRio.Controls.ButtonA.TypeButton)10;
            BtnShowHideAcc.Location = new Point(102, 4);
            BtnShowHideAcc.Margin = new Padding(3, 4, 3, 4);
            BtnShowHideAcc.Name = "BtnShowHideAcc";
            BtnShowHideAcc.RightToLeft = RightToLeft.Yes;
            BtnShowHideAcc.ShowSubItems = false;
            BtnShowHideAcc.Size = new Size(91, 39);
            BtnShowHideAcc.TabIndex = 5;
            BtnShowHideAcc.Text = "مالی";
            BtnShowHideAcc.Click += new System.EventHandler(BtnShowHideAcc_Click);
            // 
            // btnCancel
            // 
            btnCancel.AccessibleRole = AccessibleRole.PushButton;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnCancel.HoverImage = (Image)resources.GetObject("btnCancel.HoverImage");
            btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            btnCancel.Kind = (BraroRio.Controls.ButtonA.TypeButton)25;
            btnCancel.Location = new Point(3, 4);
            btnCancel.Margin = new Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.RightToLeft = RightToLeft.Yes;
            btnCancel.Size = new Size(91, 39);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "خروج";
            btnCancel.Click += new System.EventHandler(BtnCancel_Click);
            // 
            // PnlTotals
            // 
            PnlTotals.BackColor = Color.Transparent;
            PnlTotals.Controls.Add(lblSumCheque);
            PnlTotals.Controls.Add(label4);
            PnlTotals.Controls.Add(label6);
            PnlTotals.Controls.Add(lblSumCash);
            PnlTotals.Controls.Add(lblSumTotal);
            PnlTotals.Controls.Add(label20);
            PnlTotals.Controls.Add(label1);
            PnlTotals.Controls.Add(lblRas);
            PnlTotals.Dock = DockStyle.Bottom;
            PnlTotals.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            PnlTotals.Location = new Point(0, 682);
            PnlTotals.Margin = new Padding(3, 4, 3, 4);
            PnlTotals.Name = "PnlTotals";
            PnlTotals.Padding = new Padding(0, 4, 0, 4);
            PnlTotals.Size = new Size(896, 39);
            PnlTotals.TabIndex = 6;
            // 
            // lblSumCheque
            // 
            lblSumCheque.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSumCheque.BackColor = Color.Transparent;
            lblSumCheque.ForeColor = Color.Black;
            lblSumCheque.Location = new Point(395, 0);
            lblSumCheque.Name = "lblSumCheque";
            lblSumCheque.Size = new Size(162, 32);
            lblSumCheque.TabIndex = 0;
            lblSumCheque.Text = "0";
            // 
            // lblSumCash
            // 
            lblSumCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSumCash.BackColor = Color.Transparent;
            lblSumCash.ForeColor = Color.Black;
            lblSumCash.Location = new Point(640, 0);
            lblSumCash.Name = "lblSumCash";
            lblSumCash.Size = new Size(131, 32);
            lblSumCash.TabIndex = 0;
            lblSumCash.Text = "0";
            // 
            // lblSumTotal
            // 
            lblSumTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSumTotal.BackColor = Color.Transparent;
            lblSumTotal.ForeColor = Color.Black;
            lblSumTotal.Location = new Point(170, 0);
            lblSumTotal.Name = "lblSumTotal";
            lblSumTotal.Size = new Size(144, 32);
            lblSumTotal.TabIndex = 0;
            lblSumTotal.Text = "0";
            // 
            // lblRas
            // 
            lblRas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRas.BackColor = Color.Transparent;
            lblRas.ForeColor = Color.Black;
            lblRas.Location = new Point(-23, 0);
            lblRas.Name = "lblRas";
            lblRas.Size = new Size(99, 32);
            lblRas.TabIndex = 0;
            // 
            // lbAmontSum
            // 
            lbAmontSum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbAmontSum.AutoSize = true;
            lbAmontSum.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lbAmontSum.Location = new Point(610, 8);
            lbAmontSum.Name = "lbAmontSum";
            lbAmontSum.Size = new Size(41, 28);
            lbAmontSum.TabIndex = 0;
            lbAmontSum.Text = "مبلغ:";
            // 
            // DpProject
            // 
            DpProject.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpProject.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpProject.FormattingEnabled = true;
            DpProject.Location = new Point(200, 374);
            DpProject.Margin = new Padding(3, 4, 3, 4);
            DpProject.Name = "DpProject";
            DpProject.RightToLeft = RightToLeft.Yes;
            DpProject.Size = new Size(97, 36);
            DpProject.TabIndex = 2;
            // 
            // DpAccDocHeader
            // 
            DpAccDocHeader.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpAccDocHeader.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpAccDocHeader.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpAccDocHeader.FormattingEnabled = true;
            DpAccDocHeader.Location = new Point(697, 22);
            DpAccDocHeader.Margin = new Padding(3, 4, 3, 4);
            DpAccDocHeader.Name = "DpAccDocHeader";
            DpAccDocHeader.RightToLeft = RightToLeft.Yes;
            DpAccDocHeader.Size = new Size(97, 32);
            DpAccDocHeader.TabIndex = 8;
            DpAccDocHeader.SelectedIndexChanged += new System.EventHandler(DpAccDocHeader_SelectedIndexChanged);
            DpAccDocHeader.KeyPress += new KeyPressEventHandler(DpAccDocHeader_KeyPress);
            // 
            // LblTaf1
            // 
            LblTaf1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblTaf1.AutoSize = true;
            LblTaf1.Font = new Font("B Nazanin", 11.25f);
            LblTaf1.Location = new Point(810, 8);
            LblTaf1.Name = "LblTaf1";
            LblTaf1.RightToLeft = RightToLeft.Yes;
            LblTaf1.Size = new Size(91, 28);
            LblTaf1.TabIndex = 0;
            LblTaf1.Text = "پرداخت\u200Cکننده";
            // 
            // DpBankBranch
            // 
            DpBankBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpBankBranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpBankBranch.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpBankBranch.FormattingEnabled = true;
            DpBankBranch.Location = new Point(499, 3);
            DpBankBranch.Margin = new Padding(3, 4, 3, 4);
            DpBankBranch.Name = "DpBankBranch";
            DpBankBranch.Size = new Size(107, 36);
            DpBankBranch.TabIndex = 1;
            // 
            // TxtCurrentNumber
            // 
            TxtCurrentNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtCurrentNumber.Location = new Point(337, 1);
            TxtCurrentNumber.Margin = new Padding(3, 4, 3, 4);
            TxtCurrentNumber.Name = "TxtCurrentNumber";
            TxtCurrentNumber.RightToLeft = RightToLeft.No;
            TxtCurrentNumber.Size = new Size(107, 35);
            TxtCurrentNumber.TabIndex = 2;
            TxtCurrentNumber.KeyPress += new KeyPressEventHandler(TxtCurrentNumber_KeyPress);
            // 
            // LblDCSource
            // 
            LblDCSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblDCSource.AutoSize = true;
            LblDCSource.Location = new Point(618, 8);
            LblDCSource.Name = "LblDCSource";
            LblDCSource.RightToLeft = RightToLeft.Yes;
            LblDCSource.Size = new Size(41, 28);
            LblDCSource.TabIndex = 0;
            LblDCSource.Text = "بانک:";
            // 
            // DpSourceDeptorCreditor
            // 
            DpSourceDeptorCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpSourceDeptorCreditor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpSourceDeptorCreditor.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpSourceDeptorCreditor.DropDownWidth = 85;
            DpSourceDeptorCreditor.FormattingEnabled = true;
            DpSourceDeptorCreditor.Location = new Point(483, 3);
            DpSourceDeptorCreditor.Margin = new Padding(3, 4, 3, 4);
            DpSourceDeptorCreditor.Name = "DpSourceDeptorCreditor";
            DpSourceDeptorCreditor.Size = new Size(131, 36);
            DpSourceDeptorCreditor.TabIndex = 1;
            // 
            // DpDebtorCreditorType
            // 
            DpDebtorCreditorType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpDebtorCreditorType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpDebtorCreditorType.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpDebtorCreditorType.FormattingEnabled = true;
            DpDebtorCreditorType.Location = new Point(679, 3);
            DpDebtorCreditorType.Margin = new Padding(3, 4, 3, 4);
            DpDebtorCreditorType.Name = "DpDebtorCreditorType";
            DpDebtorCreditorType.Size = new Size(131, 36);
            DpDebtorCreditorType.TabIndex = 0;
            DpDebtorCreditorType.SelectedIndexChanged += new System.EventHandler(DpDebtorCreditorType_SelectedIndexChanged);
            // 
            // TxtChequeNumber
            // 
            TxtChequeNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtChequeNumber.BackColor = SystemColors.Window;
            TxtChequeNumber.Location = new Point(170, 3);
            TxtChequeNumber.Margin = new Padding(3, 4, 3, 4);
            TxtChequeNumber.Name = "TxtChequeNumber";
            TxtChequeNumber.RightToLeft = RightToLeft.No;
            TxtChequeNumber.Size = new Size(107, 35);
            TxtChequeNumber.TabIndex = 3;
            TxtChequeNumber.TextChanged += new System.EventHandler(TxtChequeNumber_TextChanged);
            TxtChequeNumber.KeyPress += new KeyPressEventHandler(TxtCurrentNumber_KeyPress);
            TxtChequeNumber.Leave += new System.EventHandler(TxtChequeNumber_Leave);
            // 
            // DpBabat
            // 
            DpBabat.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpBabat.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpBabat.FormattingEnabled = true;
            DpBabat.Location = new Point(257, 4);
            DpBabat.Margin = new Padding(3, 4, 3, 4);
            DpBabat.Name = "DpBabat";
            DpBabat.Size = new Size(126, 36);
            DpBabat.TabIndex = 1;
            DpBabat.SelectedIndexChanged += new System.EventHandler(DpBabat_SelectedIndexChanged);
            DpBabat.KeyPress += new KeyPressEventHandler(DpBabat_KeyPress);
            // 
            // TxtCertainText
            // 
            TxtCertainText.Location = new Point(10, 3);
            TxtCertainText.Margin = new Padding(3, 4, 3, 4);
            TxtCertainText.Name = "TxtCertainText";
            TxtCertainText.RightToLeft = RightToLeft.Yes;
            TxtCertainText.Size = new Size(183, 35);
            TxtCertainText.TabIndex = 2;
            TxtCertainText.TabStop = false;
            TxtCertainText.Enter += new System.EventHandler(TxtCertainText_Enter);
            // 
            // TxtCertain
            // 
            TxtCertain.Location = new Point(10, 3);
            TxtCertain.Margin = new Padding(3, 4, 3, 4);
            TxtCertain.Name = "TxtCertain";
            TxtCertain.RightToLeft = RightToLeft.Yes;
            TxtCertain.Size = new Size(183, 35);
            TxtCertain.TabIndex = 2;
            TxtCertain.TextChanged += new System.EventHandler(TxtTaf1_TextChanged);
            TxtCertain.Enter += new System.EventHandler(TxtTaf2_Enter);
            TxtCertain.KeyPress += new KeyPressEventHandler(TxtCertain_KeyPress);
            TxtCertain.Leave += new System.EventHandler(TxtCertain_Leave);
            // 
            // TxtTaf2Text
            // 
            TxtTaf2Text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTaf2Text.Location = new Point(474, 3);
            TxtTaf2Text.Margin = new Padding(3, 4, 3, 4);
            TxtTaf2Text.Name = "TxtTaf2Text";
            TxtTaf2Text.RightToLeft = RightToLeft.Yes;
            TxtTaf2Text.Size = new Size(335, 35);
            TxtTaf2Text.TabIndex = 0;
            TxtTaf2Text.TabStop = false;
            TxtTaf2Text.Enter += new System.EventHandler(TxtTaf2Text_Enter);
            // 
            // TxtTaf2
            // 
            TxtTaf2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTaf2.Location = new Point(474, 3);
            TxtTaf2.Margin = new Padding(3, 4, 3, 4);
            TxtTaf2.Name = "TxtTaf2";
            TxtTaf2.RightToLeft = RightToLeft.Yes;
            TxtTaf2.Size = new Size(335, 35);
            TxtTaf2.TabIndex = 3;
            TxtTaf2.TextChanged += new System.EventHandler(TxtTaf1_TextChanged);
            TxtTaf2.Enter += new System.EventHandler(TxtTaf2_Enter);
            TxtTaf2.KeyPress += new KeyPressEventHandler(TxtTaf1_KeyPress);
            TxtTaf2.Leave += new System.EventHandler(TxtTaf1_Leave);
            // 
            // TxtTaf3Text
            // 
            TxtTaf3Text.Location = new Point(10, 3);
            TxtTaf3Text.Margin = new Padding(3, 4, 3, 4);
            TxtTaf3Text.Name = "TxtTaf3Text";
            TxtTaf3Text.RightToLeft = RightToLeft.Yes;
            TxtTaf3Text.Size = new Size(374, 35);
            TxtTaf3Text.TabIndex = 0;
            TxtTaf3Text.TabStop = false;
            TxtTaf3Text.Enter += new System.EventHandler(TxtTaf3Text_Enter);
            // 
            // TxtTaf3
            // 
            TxtTaf3.Location = new Point(10, 3);
            TxtTaf3.Margin = new Padding(3, 4, 3, 4);
            TxtTaf3.Name = "TxtTaf3";
            TxtTaf3.RightToLeft = RightToLeft.Yes;
            TxtTaf3.Size = new Size(374, 35);
            TxtTaf3.TabIndex = 4;
            TxtTaf3.TextChanged += new System.EventHandler(TxtTaf1_TextChanged);
            TxtTaf3.Enter += new System.EventHandler(TxtTaf2_Enter);
            TxtTaf3.KeyPress += new KeyPressEventHandler(TxtTaf1_KeyPress);
            TxtTaf3.Leave += new System.EventHandler(TxtTaf1_Leave);
            // 
            // GrpAcc
            // 
            GrpAcc.Controls.Add(label2);
            GrpAcc.Controls.Add(lblAccDocHeader);
            GrpAcc.Controls.Add(txtAtfDate);
            GrpAcc.Controls.Add(DpAccDocHeader);
            GrpAcc.Controls.Add(label7);
            GrpAcc.Controls.Add(lblAccExplain);
            GrpAcc.Controls.Add(label9);
            GrpAcc.Controls.Add(lblAccCode);
            GrpAcc.Controls.Add(BtnShowAccHeader);
            GrpAcc.Dock = DockStyle.Top;
            GrpAcc.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            GrpAcc.Location = new Point(0, 492);
            GrpAcc.Margin = new Padding(0);
            GrpAcc.Name = "GrpAcc";
            GrpAcc.Padding = new Padding(3, 4, 3, 4);
            GrpAcc.RightToLeft = RightToLeft.Yes;
            GrpAcc.Size = new Size(896, 64);
            GrpAcc.TabIndex = 3;
            GrpAcc.TabStop = false;
            GrpAcc.Text = "مشخصات سند مالی";
            GrpAcc.Visible = false;
            // 
            // txtAtfDate
            // 
            txtAtfDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAtfDate.IsAcceptNullOnLeave = false;
            txtAtfDate.IsNull = false;
            txtAtfDate.Location = new Point(539, 22);
            txtAtfDate.Name = "txtAtfDate";
            txtAtfDate.Size = new Size(109, 36);
            txtAtfDate.TabIndex = 7;
            // 
            // lblAccExplain
            // 
            lblAccExplain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblAccExplain.BackColor = SystemColors.Control;
            lblAccExplain.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblAccExplain.Location = new Point(272, 26);
            lblAccExplain.Name = "lblAccExplain";
            lblAccExplain.RightToLeft = RightToLeft.Yes;
            lblAccExplain.Size = new Size(203, 30);
            lblAccExplain.TabIndex = 0;
            // 
            // lblAccCode
            // 
            lblAccCode.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblAccCode.Location = new Point(105, 26);
            lblAccCode.Name = "lblAccCode";
            lblAccCode.RightToLeft = RightToLeft.No;
            lblAccCode.Size = new Size(88, 30);
            lblAccCode.TabIndex = 0;
            lblAccCode.Text = "0";
            lblAccCode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BtnShowAccHeader
            // 
            BtnShowAccHeader.AccessibleRole = AccessibleRole.PushButton;
            BtnShowAccHeader.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnShowAccHeader.HoverImage = (Image)resources.GetObject("BtnShowAccHeader.HoverImage");
            BtnShowAccHeader.Image = (Image)resources.GetObject("BtnShowAccHeader.Image");
            BtnShowAccHeader.Kind = (BraroRio.Controls.ButtonA.TypeButton)23;
            BtnShowAccHeader.Location = new Point(3, 21);
            BtnShowAccHeader.Margin = new Padding(3, 4, 3, 4);
            BtnShowAccHeader.Name = "BtnShowAccHeader";
            BtnShowAccHeader.RightToLeft = RightToLeft.Yes;
            BtnShowAccHeader.Size = new Size(91, 39);
            BtnShowAccHeader.TabIndex = 2;
            BtnShowAccHeader.Text = "سند مالی";
            BtnShowAccHeader.Tooltip = "Ctrl + D";
            BtnShowAccHeader.Click += new System.EventHandler(BtnShowAccHeader_Click);
            // 
            // TmrAtfDate
            // 
            TmrAtfDate.Interval = 1;
            TmrAtfDate.Tick += new System.EventHandler(TmrAtfDate_Tick);
            // 
            // PnlMultiGrids
            // 
            PnlMultiGrids.Controls.Add(GrdDebtorCreditor);
            PnlMultiGrids.Controls.Add(GrdSource);
            PnlMultiGrids.Dock = DockStyle.Top;
            PnlMultiGrids.Location = new Point(0, 320);
            PnlMultiGrids.Margin = new Padding(3, 4, 3, 4);
            PnlMultiGrids.Name = "PnlMultiGrids";
            PnlMultiGrids.Size = new Size(896, 172);
            PnlMultiGrids.TabIndex = 2;
            PnlMultiGrids.Visible = false;
            // 
            // GrdDebtorCreditor
            // 
            GrdDebtorCreditor.AllowUserToAddRows = false;
            GrdDebtorCreditor.AllowUserToDeleteRows = false;
            GrdDebtorCreditor.AlternatingRowStyle = null;
            GrdDebtorCreditor.BackColor = Color.White;
            GrdDebtorCreditor.BBigData = false;
            GrdDebtorCreditor.bEnableComboSearch = true;
            GrdDebtorCreditor.BorderStyle = BorderStyle.FixedSingle;
            GrdDebtorCreditor.bShowExcellButton = false;
            GrdDebtorCreditor.bShowPrintButton = false;
            GrdDebtorCreditor.bShowSearchPanel = false;
            GrdDebtorCreditor.bShowSumPanel = false;
            GrdDebtorCreditor.CellDoubleClickWithEnter = true;
            GrdDebtorCreditor.ColumnHeadersRowStyle = null;
            GrdDebtorCreditor.CurrentCell = null;
            GrdDebtorCreditor.DataMember = null;
            GrdDebtorCreditor.dcCode = 0;
            GrdDebtorCreditor.dcidReport = -1;
            GrdDebtorCreditor.Dock = DockStyle.Fill;
            GrdDebtorCreditor.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            GrdDebtorCreditor.Location = new Point(0, 0);
            GrdDebtorCreditor.Margin = new Padding(3, 4, 3, 4);
            GrdDebtorCreditor.Name = "GrdDebtorCreditor";
            GrdDebtorCreditor.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            GrdDebtorCreditor.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            GrdDebtorCreditor.SearchAfterCellDoubleClick = false;
            GrdDebtorCreditor.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GrdDebtorCreditor.Size = new Size(896, 172);
            GrdDebtorCreditor.TabIndex = 37;
            GrdDebtorCreditor.vcIndexColumnGrid = "dcid";
            GrdDebtorCreditor.vcSearchFilterGrid = "";
            GrdDebtorCreditor.vcSearchText = "";
            // 
            // GrdSource
            // 
            GrdSource.AllowUserToAddRows = false;
            GrdSource.AllowUserToDeleteRows = false;
            GrdSource.AlternatingRowStyle = null;
            GrdSource.BackColor = Color.White;
            GrdSource.BBigData = false;
            GrdSource.bEnableComboSearch = true;
            GrdSource.BorderStyle = BorderStyle.FixedSingle;
            GrdSource.bShowExcellButton = false;
            GrdSource.bShowPrintButton = false;
            GrdSource.bShowSearchPanel = false;
            GrdSource.bShowSumPanel = false;
            GrdSource.CellDoubleClickWithEnter = true;
            GrdSource.ColumnHeadersRowStyle = null;
            GrdSource.CurrentCell = null;
            GrdSource.DataMember = null;
            GrdSource.dcCode = 0;
            GrdSource.dcidReport = -1;
            GrdSource.Dock = DockStyle.Fill;
            GrdSource.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            GrdSource.Location = new Point(0, 0);
            GrdSource.Margin = new Padding(3, 4, 3, 4);
            GrdSource.Name = "GrdSource";
            GrdSource.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            GrdSource.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            GrdSource.SearchAfterCellDoubleClick = false;
            GrdSource.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GrdSource.Size = new Size(896, 172);
            GrdSource.TabIndex = 38;
            GrdSource.vcIndexColumnGrid = "dcid";
            GrdSource.vcSearchFilterGrid = "";
            GrdSource.vcSearchText = "";
            GrdSource.Visible = false;
            // 
            // Cms
            // 
            Cms.ImageScalingSize = new Size(20, 20);
            Cms.Items.AddRange(new ToolStripItem[] { CmsDelete, CmsCopyRow, CmsCopyField, CmsEdit });
            Cms.Name = "Cms";
            Cms.RightToLeft = RightToLeft.Yes;
            Cms.ShowImageMargin = false;
            Cms.Size = new Size(189, 100);
            // 
            // CmsDelete
            // 
            CmsDelete.Name = "CmsDelete";
            CmsDelete.ShortcutKeyDisplayString = "Del";
            CmsDelete.Size = new Size(188, 24);
            CmsDelete.Text = "حذف";
            CmsDelete.Click += new System.EventHandler(CmsDelete_Click);
            // 
            // CmsCopyRow
            // 
            CmsCopyRow.Name = "CmsCopyRow";
            CmsCopyRow.ShortcutKeyDisplayString = "Shift + F4";
            CmsCopyRow.Size = new Size(188, 24);
            CmsCopyRow.Text = "کپی ردیف";
            CmsCopyRow.Click += new System.EventHandler(CmsCopyRow_Click);
            // 
            // CmsCopyField
            // 
            CmsCopyField.Name = "CmsCopyField";
            CmsCopyField.ShortcutKeyDisplayString = "F4";
            CmsCopyField.Size = new Size(188, 24);
            CmsCopyField.Text = "کپی فیلد";
            CmsCopyField.Click += new System.EventHandler(CmsCopyField_Click);
            // 
            // CmsEdit
            // 
            CmsEdit.Name = "CmsEdit";
            CmsEdit.ShortcutKeyDisplayString = "Double Click";
            CmsEdit.Size = new Size(188, 24);
            CmsEdit.Text = "اصلاح";
            CmsEdit.Click += new System.EventHandler(CmsEdit_Click);
            // 
            // dcidBodySource
            // 
            dcidBodySource.HeaderText = "dcidBody";
            dcidBodySource.MinimumWidth = 6;
            dcidBodySource.Name = "dcidBodySource";
            dcidBodySource.ReadOnly = true;
            dcidBodySource.Visible = false;
            dcidBodySource.Width = 125;
            // 
            // ChequeCashCode
            // 
            ChequeCashCode.HeaderText = "کد چک/نقد";
            ChequeCashCode.MinimumWidth = 6;
            ChequeCashCode.Name = "ChequeCashCode";
            ChequeCashCode.ReadOnly = true;
            ChequeCashCode.Visible = false;
            ChequeCashCode.Width = 125;
            // 
            // ChequeCash
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ChequeCash.DefaultCellStyle = dataGridViewCellStyle3;
            ChequeCash.FillWeight = 105.7082f;
            ChequeCash.HeaderText = "نوع";
            ChequeCash.MinimumWidth = 6;
            ChequeCash.Name = "ChequeCash";
            ChequeCash.ReadOnly = true;
            ChequeCash.Width = 125;
            // 
            // Typedcid
            // 
            Typedcid.HeaderText = "کد نوع";
            Typedcid.MinimumWidth = 6;
            Typedcid.Name = "Typedcid";
            Typedcid.ReadOnly = true;
            Typedcid.Visible = false;
            Typedcid.Width = 125;
            // 
            // Type
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Type.DefaultCellStyle = dataGridViewCellStyle4;
            this.Type.FillWeight = 99.40588f;
            this.Type.HeaderText = "نوع";
            this.Type.MinimumWidth = 6;
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 125;
            // 
            // Sourcedcid
            // 
            Sourcedcid.HeaderText = "کد منبع";
            Sourcedcid.MinimumWidth = 6;
            Sourcedcid.Name = "Sourcedcid";
            Sourcedcid.ReadOnly = true;
            Sourcedcid.Visible = false;
            Sourcedcid.Width = 125;
            // 
            // Source
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Source.DefaultCellStyle = dataGridViewCellStyle5;
            this.Source.FillWeight = 97.21463f;
            this.Source.HeaderText = "منبع";
            this.Source.MinimumWidth = 6;
            this.Source.Name = "Source";
            this.Source.ReadOnly = true;
            this.Source.Width = 125;
            // 
            // SourceAmount
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            SourceAmount.DefaultCellStyle = dataGridViewCellStyle6;
            SourceAmount.FillWeight = 95.48665f;
            SourceAmount.HeaderText = "مبلغ";
            SourceAmount.MinimumWidth = 6;
            SourceAmount.Name = "SourceAmount";
            SourceAmount.ReadOnly = true;
            SourceAmount.Width = 125;
            // 
            // Date
            // 
            this.Date.FillWeight = 102.1846f;
            this.Date.HeaderText = "تاریخ";
            this.Date.MinimumWidth = 6;
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 125;
            // 
            // ChequeSetdcid
            // 
            ChequeSetdcid.HeaderText = "کد دسته چک";
            ChequeSetdcid.MinimumWidth = 6;
            ChequeSetdcid.Name = "ChequeSetdcid";
            ChequeSetdcid.ReadOnly = true;
            ChequeSetdcid.Visible = false;
            ChequeSetdcid.Width = 125;
            // 
            // ChequeSet
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ChequeSet.DefaultCellStyle = dataGridViewCellStyle7;
            ChequeSet.HeaderText = "دسته چک";
            ChequeSet.MinimumWidth = 6;
            ChequeSet.Name = "ChequeSet";
            ChequeSet.ReadOnly = true;
            ChequeSet.Width = 125;
            // 
            // Chequedcid
            // 
            Chequedcid.HeaderText = "کد چک";
            Chequedcid.MinimumWidth = 6;
            Chequedcid.Name = "Chequedcid";
            Chequedcid.ReadOnly = true;
            Chequedcid.Visible = false;
            Chequedcid.Width = 125;
            // 
            // ChequeNumber
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ChequeNumber.DefaultCellStyle = dataGridViewCellStyle8;
            ChequeNumber.HeaderText = "شماره چک";
            ChequeNumber.MinimumWidth = 6;
            ChequeNumber.Name = "ChequeNumber";
            ChequeNumber.ReadOnly = true;
            ChequeNumber.Width = 125;
            // 
            // BillNumber
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            BillNumber.DefaultCellStyle = dataGridViewCellStyle9;
            BillNumber.HeaderText = "شماره فیش";
            BillNumber.MinimumWidth = 6;
            BillNumber.Name = "BillNumber";
            BillNumber.ReadOnly = true;
            BillNumber.Width = 125;
            // 
            // AccountNumber
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AccountNumber.DefaultCellStyle = dataGridViewCellStyle10;
            AccountNumber.HeaderText = "شماره حساب";
            AccountNumber.MinimumWidth = 6;
            AccountNumber.Name = "AccountNumber";
            AccountNumber.ReadOnly = true;
            AccountNumber.Width = 125;
            // 
            // Description
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Description.DefaultCellStyle = dataGridViewCellStyle11;
            this.Description.HeaderText = "شرح";
            this.Description.MinimumWidth = 6;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 125;
            // 
            // DCDescription
            // 
            DCDescription.HeaderText = "شرح";
            DCDescription.MinimumWidth = 6;
            DCDescription.Name = "DCDescription";
            DCDescription.ReadOnly = true;
            DCDescription.Width = 125;
            // 
            // dcidBodyDC
            // 
            dcidBodyDC.HeaderText = "dcidBody";
            dcidBodyDC.MinimumWidth = 6;
            dcidBodyDC.Name = "dcidBodyDC";
            dcidBodyDC.ReadOnly = true;
            dcidBodyDC.Visible = false;
            dcidBodyDC.Width = 125;
            // 
            // GrdDCChequeOrCashCode
            // 
            GrdDCChequeOrCashCode.HeaderText = "کد چک/نقد";
            GrdDCChequeOrCashCode.MinimumWidth = 6;
            GrdDCChequeOrCashCode.Name = "GrdDCChequeOrCashCode";
            GrdDCChequeOrCashCode.ReadOnly = true;
            GrdDCChequeOrCashCode.Visible = false;
            GrdDCChequeOrCashCode.Width = 125;
            // 
            // GrdDCChequeOrCash
            // 
            GrdDCChequeOrCash.HeaderText = "چک/نقد";
            GrdDCChequeOrCash.MinimumWidth = 6;
            GrdDCChequeOrCash.Name = "GrdDCChequeOrCash";
            GrdDCChequeOrCash.ReadOnly = true;
            GrdDCChequeOrCash.Width = 125;
            // 
            // DCTypedcid
            // 
            DCTypedcid.HeaderText = "کد از";
            DCTypedcid.MinimumWidth = 6;
            DCTypedcid.Name = "DCTypedcid";
            DCTypedcid.ReadOnly = true;
            DCTypedcid.Visible = false;
            DCTypedcid.Width = 125;
            // 
            // DCType
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DCType.DefaultCellStyle = dataGridViewCellStyle12;
            DCType.HeaderText = "از";
            DCType.MinimumWidth = 6;
            DCType.Name = "DCType";
            DCType.Width = 125;
            // 
            // DCSourcedcid
            // 
            DCSourcedcid.HeaderText = "کد منبع";
            DCSourcedcid.MinimumWidth = 6;
            DCSourcedcid.Name = "DCSourcedcid";
            DCSourcedcid.ReadOnly = true;
            DCSourcedcid.Visible = false;
            DCSourcedcid.Width = 125;
            // 
            // DCSource
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DCSource.DefaultCellStyle = dataGridViewCellStyle13;
            DCSource.HeaderText = "منبع";
            DCSource.MinimumWidth = 6;
            DCSource.Name = "DCSource";
            DCSource.Width = 125;
            // 
            // Babatdcid
            // 
            Babatdcid.HeaderText = "کد بابت";
            Babatdcid.MinimumWidth = 6;
            Babatdcid.Name = "Babatdcid";
            Babatdcid.ReadOnly = true;
            Babatdcid.Visible = false;
            Babatdcid.Width = 125;
            // 
            // Babat
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Babat.DefaultCellStyle = dataGridViewCellStyle14;
            Babat.FillWeight = 100.2421f;
            Babat.HeaderText = "بابت";
            Babat.MinimumWidth = 6;
            Babat.Name = "Babat";
            Babat.ReadOnly = true;
            Babat.Width = 125;
            // 
            // Tafsil1
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Tafsil1.DefaultCellStyle = dataGridViewCellStyle15;
            Tafsil1.FillWeight = 100.1743f;
            Tafsil1.HeaderText = "پرداخت کننده";
            Tafsil1.MinimumWidth = 6;
            Tafsil1.Name = "Tafsil1";
            Tafsil1.ReadOnly = true;
            Tafsil1.Width = 125;
            // 
            // Amount
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle16;
            this.Amount.FillWeight = 100.3114f;
            this.Amount.HeaderText = "مبلغ";
            this.Amount.MinimumWidth = 6;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 125;
            // 
            // GrdDCDate
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            GrdDCDate.DefaultCellStyle = dataGridViewCellStyle17;
            GrdDCDate.HeaderText = "تاریخ";
            GrdDCDate.MinimumWidth = 6;
            GrdDCDate.Name = "GrdDCDate";
            GrdDCDate.ReadOnly = true;
            GrdDCDate.Width = 125;
            // 
            // GrdDCBankBranchCode
            // 
            GrdDCBankBranchCode.HeaderText = "کد بانک - شعبه";
            GrdDCBankBranchCode.MinimumWidth = 6;
            GrdDCBankBranchCode.Name = "GrdDCBankBranchCode";
            GrdDCBankBranchCode.ReadOnly = true;
            GrdDCBankBranchCode.Visible = false;
            GrdDCBankBranchCode.Width = 125;
            // 
            // GrdDCBankBranch
            // 
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdDCBankBranch.DefaultCellStyle = dataGridViewCellStyle18;
            GrdDCBankBranch.HeaderText = "بانک - شعبه";
            GrdDCBankBranch.MinimumWidth = 6;
            GrdDCBankBranch.Name = "GrdDCBankBranch";
            GrdDCBankBranch.ReadOnly = true;
            GrdDCBankBranch.Width = 125;
            // 
            // GrdDCChequeNumber
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCChequeNumber.DefaultCellStyle = dataGridViewCellStyle19;
            GrdDCChequeNumber.HeaderText = "شماره چک";
            GrdDCChequeNumber.MinimumWidth = 6;
            GrdDCChequeNumber.Name = "GrdDCChequeNumber";
            GrdDCChequeNumber.ReadOnly = true;
            GrdDCChequeNumber.Width = 125;
            // 
            // GrdDCAccountNumber
            // 
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCAccountNumber.DefaultCellStyle = dataGridViewCellStyle20;
            GrdDCAccountNumber.HeaderText = "ش. حساب";
            GrdDCAccountNumber.MinimumWidth = 6;
            GrdDCAccountNumber.Name = "GrdDCAccountNumber";
            GrdDCAccountNumber.ReadOnly = true;
            GrdDCAccountNumber.Width = 125;
            // 
            // GrdDCCurrent
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCCurrent.DefaultCellStyle = dataGridViewCellStyle21;
            GrdDCCurrent.HeaderText = "جاری";
            GrdDCCurrent.MinimumWidth = 6;
            GrdDCCurrent.Name = "GrdDCCurrent";
            GrdDCCurrent.ReadOnly = true;
            GrdDCCurrent.Width = 125;
            // 
            // GrdDCBillNumber
            // 
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCBillNumber.DefaultCellStyle = dataGridViewCellStyle22;
            GrdDCBillNumber.HeaderText = "ش. فیش";
            GrdDCBillNumber.MinimumWidth = 6;
            GrdDCBillNumber.Name = "GrdDCBillNumber";
            GrdDCBillNumber.ReadOnly = true;
            GrdDCBillNumber.Width = 125;
            // 
            // GrdDCPriceDiscount
            // 
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCPriceDiscount.DefaultCellStyle = dataGridViewCellStyle23;
            GrdDCPriceDiscount.HeaderText = "ش. فیش";
            GrdDCPriceDiscount.MinimumWidth = 6;
            GrdDCPriceDiscount.Name = "GrdDCPriceDiscount";
            GrdDCPriceDiscount.ReadOnly = true;
            GrdDCPriceDiscount.Visible = false;
            GrdDCPriceDiscount.Width = 125;
            // 
            // GrdDCPriceWage
            // 
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdDCPriceWage.DefaultCellStyle = dataGridViewCellStyle24;
            GrdDCPriceWage.HeaderText = "ش. فیش";
            GrdDCPriceWage.MinimumWidth = 6;
            GrdDCPriceWage.Name = "GrdDCPriceWage";
            GrdDCPriceWage.ReadOnly = true;
            GrdDCPriceWage.Visible = false;
            GrdDCPriceWage.Width = 125;
            // 
            // Certain
            // 
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Certain.DefaultCellStyle = dataGridViewCellStyle25;
            Certain.FillWeight = 100.2051f;
            Certain.HeaderText = "معین";
            Certain.MinimumWidth = 6;
            Certain.Name = "Certain";
            Certain.ReadOnly = true;
            Certain.Width = 125;
            // 
            // Tafsil2
            // 
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Tafsil2.DefaultCellStyle = dataGridViewCellStyle26;
            Tafsil2.FillWeight = 98.69722f;
            Tafsil2.HeaderText = "تفصیل 2";
            Tafsil2.MinimumWidth = 6;
            Tafsil2.Name = "Tafsil2";
            Tafsil2.ReadOnly = true;
            Tafsil2.Width = 125;
            // 
            // Tafsil3
            // 
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Tafsil3.DefaultCellStyle = dataGridViewCellStyle27;
            Tafsil3.FillWeight = 100.3698f;
            Tafsil3.HeaderText = "تفصیل 3";
            Tafsil3.MinimumWidth = 6;
            Tafsil3.Name = "Tafsil3";
            Tafsil3.ReadOnly = true;
            Tafsil3.Width = 125;
            // 
            // dcid
            // 
            dcid.DividerWidth = 1;
            dcid.Frozen = true;
            dcid.HeaderText = "کد";
            dcid.MinimumWidth = 6;
            dcid.Name = "dcid";
            dcid.ReadOnly = true;
            dcid.Visible = false;
            dcid.Width = 125;
            // 
            // GrdMasterRow
            // 
            GrdMasterRow.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterRow.DefaultCellStyle = dataGridViewCellStyle28;
            GrdMasterRow.DividerWidth = 1;
            GrdMasterRow.FillWeight = 416.1807f;
            GrdMasterRow.HeaderText = "ردیف";
            GrdMasterRow.MinimumWidth = 6;
            GrdMasterRow.Name = "GrdMasterRow";
            GrdMasterRow.ReadOnly = true;
            GrdMasterRow.Width = 125;
            // 
            // GrdAllChequeCashCode
            // 
            GrdAllChequeCashCode.DividerWidth = 1;
            GrdAllChequeCashCode.HeaderText = "کد چک/نقد";
            GrdAllChequeCashCode.MinimumWidth = 6;
            GrdAllChequeCashCode.Name = "GrdAllChequeCashCode";
            GrdAllChequeCashCode.ReadOnly = true;
            GrdAllChequeCashCode.Visible = false;
            GrdAllChequeCashCode.Width = 125;
            // 
            // GrdAllChequeCash
            // 
            GrdAllChequeCash.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdAllChequeCash.DefaultCellStyle = dataGridViewCellStyle29;
            GrdAllChequeCash.DividerWidth = 1;
            GrdAllChequeCash.HeaderText = "نوع";
            GrdAllChequeCash.MinimumWidth = 6;
            GrdAllChequeCash.Name = "GrdAllChequeCash";
            GrdAllChequeCash.ReadOnly = true;
            GrdAllChequeCash.Width = 125;
            // 
            // GrdMasterSourceTypeCode
            // 
            GrdMasterSourceTypeCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterSourceTypeCode.DividerWidth = 1;
            GrdMasterSourceTypeCode.HeaderText = "کد از";
            GrdMasterSourceTypeCode.MinimumWidth = 6;
            GrdMasterSourceTypeCode.Name = "GrdMasterSourceTypeCode";
            GrdMasterSourceTypeCode.ReadOnly = true;
            GrdMasterSourceTypeCode.Visible = false;
            GrdMasterSourceTypeCode.Width = 125;
            // 
            // GrdMasterSourceType
            // 
            GrdMasterSourceType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterSourceType.DefaultCellStyle = dataGridViewCellStyle30;
            GrdMasterSourceType.DividerWidth = 1;
            GrdMasterSourceType.FillWeight = 85.47135f;
            GrdMasterSourceType.HeaderText = "از";
            GrdMasterSourceType.MinimumWidth = 6;
            GrdMasterSourceType.Name = "GrdMasterSourceType";
            GrdMasterSourceType.ReadOnly = true;
            GrdMasterSourceType.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterSourceType.Width = 125;
            // 
            // GrdMasterSourceSourceCode
            // 
            GrdMasterSourceSourceCode.DividerWidth = 1;
            GrdMasterSourceSourceCode.HeaderText = "کد منبع";
            GrdMasterSourceSourceCode.MinimumWidth = 6;
            GrdMasterSourceSourceCode.Name = "GrdMasterSourceSourceCode";
            GrdMasterSourceSourceCode.ReadOnly = true;
            GrdMasterSourceSourceCode.Visible = false;
            GrdMasterSourceSourceCode.Width = 125;
            // 
            // GrdMasterSourceSource
            // 
            GrdMasterSourceSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterSourceSource.DefaultCellStyle = dataGridViewCellStyle31;
            GrdMasterSourceSource.DividerWidth = 1;
            GrdMasterSourceSource.FillWeight = 83.58396f;
            GrdMasterSourceSource.HeaderText = "منبع";
            GrdMasterSourceSource.MinimumWidth = 6;
            GrdMasterSourceSource.Name = "GrdMasterSourceSource";
            GrdMasterSourceSource.ReadOnly = true;
            GrdMasterSourceSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterSourceSource.Width = 125;
            // 
            // GrdMasterTaf1Source
            // 
            GrdMasterTaf1Source.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterTaf1Source.DefaultCellStyle = dataGridViewCellStyle32;
            GrdMasterTaf1Source.DividerWidth = 1;
            GrdMasterTaf1Source.FillWeight = 83.62167f;
            GrdMasterTaf1Source.HeaderText = "تفصیل 1";
            GrdMasterTaf1Source.MaxInputLength = 18;
            GrdMasterTaf1Source.MinimumWidth = 6;
            GrdMasterTaf1Source.Name = "GrdMasterTaf1Source";
            GrdMasterTaf1Source.ReadOnly = true;
            GrdMasterTaf1Source.Width = 125;
            // 
            // GrdMasterCertain
            // 
            GrdMasterCertain.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterCertain.DefaultCellStyle = dataGridViewCellStyle33;
            GrdMasterCertain.DividerWidth = 1;
            GrdMasterCertain.FillWeight = 83.6161f;
            GrdMasterCertain.HeaderText = "معین";
            GrdMasterCertain.MaxInputLength = 18;
            GrdMasterCertain.MinimumWidth = 6;
            GrdMasterCertain.Name = "GrdMasterCertain";
            GrdMasterCertain.ReadOnly = true;
            GrdMasterCertain.Width = 125;
            // 
            // GrdMasterTaf2Source
            // 
            GrdMasterTaf2Source.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterTaf2Source.DefaultCellStyle = dataGridViewCellStyle34;
            GrdMasterTaf2Source.DividerWidth = 1;
            GrdMasterTaf2Source.FillWeight = 83.60555f;
            GrdMasterTaf2Source.HeaderText = "تفصیل 2";
            GrdMasterTaf2Source.MaxInputLength = 18;
            GrdMasterTaf2Source.MinimumWidth = 6;
            GrdMasterTaf2Source.Name = "GrdMasterTaf2Source";
            GrdMasterTaf2Source.ReadOnly = true;
            GrdMasterTaf2Source.Width = 125;
            // 
            // GrdMasterTaf3Source
            // 
            GrdMasterTaf3Source.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterTaf3Source.DefaultCellStyle = dataGridViewCellStyle35;
            GrdMasterTaf3Source.DividerWidth = 1;
            GrdMasterTaf3Source.FillWeight = 81.71892f;
            GrdMasterTaf3Source.HeaderText = "تفصیل 3";
            GrdMasterTaf3Source.MaxInputLength = 18;
            GrdMasterTaf3Source.MinimumWidth = 6;
            GrdMasterTaf3Source.Name = "GrdMasterTaf3Source";
            GrdMasterTaf3Source.ReadOnly = true;
            GrdMasterTaf3Source.Width = 125;
            // 
            // Kind
            // 
            this.Kind.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Kind.DefaultCellStyle = dataGridViewCellStyle36;
            this.Kind.DividerWidth = 1;
            this.Kind.FillWeight = 83.88993f;
            this.Kind.HeaderText = "نحوه";
            this.Kind.MinimumWidth = 6;
            this.Kind.Name = "Kind";
            this.Kind.ReadOnly = true;
            this.Kind.Resizable = DataGridViewTriState.True;
            this.Kind.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Kind.Visible = false;
            this.Kind.Width = 125;
            // 
            // GrdMasterAmount
            // 
            GrdMasterAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = "0";
            GrdMasterAmount.DefaultCellStyle = dataGridViewCellStyle37;
            GrdMasterAmount.DividerWidth = 1;
            GrdMasterAmount.FillWeight = 85.48073f;
            GrdMasterAmount.HeaderText = "مبلغ";
            GrdMasterAmount.MaxInputLength = 18;
            GrdMasterAmount.MinimumWidth = 6;
            GrdMasterAmount.Name = "GrdMasterAmount";
            GrdMasterAmount.ReadOnly = true;
            GrdMasterAmount.Width = 125;
            // 
            // GrdMasterDate
            // 
            GrdMasterDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
            GrdMasterDate.DefaultCellStyle = dataGridViewCellStyle38;
            GrdMasterDate.DividerWidth = 1;
            GrdMasterDate.FillWeight = 81.71266f;
            GrdMasterDate.HeaderText = "تاریخ/سررسید";
            GrdMasterDate.MinimumWidth = 6;
            GrdMasterDate.Name = "GrdMasterDate";
            GrdMasterDate.ReadOnly = true;
            GrdMasterDate.Resizable = DataGridViewTriState.True;
            GrdMasterDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterDate.Width = 125;
            // 
            // GrdMasterChequeSetCode
            // 
            GrdMasterChequeSetCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterChequeSetCode.DividerWidth = 1;
            GrdMasterChequeSetCode.HeaderText = "کد دسته چک";
            GrdMasterChequeSetCode.MinimumWidth = 6;
            GrdMasterChequeSetCode.Name = "GrdMasterChequeSetCode";
            GrdMasterChequeSetCode.ReadOnly = true;
            GrdMasterChequeSetCode.Visible = false;
            GrdMasterChequeSetCode.Width = 125;
            // 
            // GrdMasterChequeSet
            // 
            GrdMasterChequeSet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterChequeSet.DefaultCellStyle = dataGridViewCellStyle39;
            GrdMasterChequeSet.DividerWidth = 1;
            GrdMasterChequeSet.HeaderText = "دسته چک";
            GrdMasterChequeSet.MinimumWidth = 6;
            GrdMasterChequeSet.Name = "GrdMasterChequeSet";
            GrdMasterChequeSet.ReadOnly = true;
            GrdMasterChequeSet.Resizable = DataGridViewTriState.True;
            GrdMasterChequeSet.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterChequeSet.Visible = false;
            GrdMasterChequeSet.Width = 125;
            // 
            // GrdMasterChequeNumber
            // 
            GrdMasterChequeNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterChequeNumber.DefaultCellStyle = dataGridViewCellStyle40;
            GrdMasterChequeNumber.DividerWidth = 1;
            GrdMasterChequeNumber.HeaderText = "ش. چک";
            GrdMasterChequeNumber.MinimumWidth = 6;
            GrdMasterChequeNumber.Name = "GrdMasterChequeNumber";
            GrdMasterChequeNumber.ReadOnly = true;
            GrdMasterChequeNumber.Resizable = DataGridViewTriState.True;
            GrdMasterChequeNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterChequeNumber.Visible = false;
            GrdMasterChequeNumber.Width = 125;
            // 
            // GrdMasterBankBranch
            // 
            GrdMasterBankBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterBankBranch.DefaultCellStyle = dataGridViewCellStyle41;
            GrdMasterBankBranch.DividerWidth = 1;
            GrdMasterBankBranch.HeaderText = "بانک - شعبه";
            GrdMasterBankBranch.MinimumWidth = 6;
            GrdMasterBankBranch.Name = "GrdMasterBankBranch";
            GrdMasterBankBranch.ReadOnly = true;
            GrdMasterBankBranch.Resizable = DataGridViewTriState.True;
            GrdMasterBankBranch.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterBankBranch.Visible = false;
            GrdMasterBankBranch.Width = 125;
            // 
            // GrdMasterCurrentNumber
            // 
            GrdMasterCurrentNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterCurrentNumber.DefaultCellStyle = dataGridViewCellStyle42;
            GrdMasterCurrentNumber.DividerWidth = 1;
            GrdMasterCurrentNumber.HeaderText = "ش. جاری";
            GrdMasterCurrentNumber.MinimumWidth = 6;
            GrdMasterCurrentNumber.Name = "GrdMasterCurrentNumber";
            GrdMasterCurrentNumber.ReadOnly = true;
            GrdMasterCurrentNumber.Visible = false;
            GrdMasterCurrentNumber.Width = 125;
            // 
            // GrdMasterBillNumber
            // 
            GrdMasterBillNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterBillNumber.DefaultCellStyle = dataGridViewCellStyle43;
            GrdMasterBillNumber.DividerWidth = 1;
            GrdMasterBillNumber.FillWeight = 83.88993f;
            GrdMasterBillNumber.HeaderText = "ش. فیش";
            GrdMasterBillNumber.MinimumWidth = 6;
            GrdMasterBillNumber.Name = "GrdMasterBillNumber";
            GrdMasterBillNumber.ReadOnly = true;
            GrdMasterBillNumber.Visible = false;
            GrdMasterBillNumber.Width = 125;
            // 
            // GrdMasterAccountNumber
            // 
            GrdMasterAccountNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterAccountNumber.DefaultCellStyle = dataGridViewCellStyle44;
            GrdMasterAccountNumber.DividerWidth = 1;
            GrdMasterAccountNumber.FillWeight = 81.74403f;
            GrdMasterAccountNumber.HeaderText = "ش. حساب";
            GrdMasterAccountNumber.MinimumWidth = 6;
            GrdMasterAccountNumber.Name = "GrdMasterAccountNumber";
            GrdMasterAccountNumber.ReadOnly = true;
            GrdMasterAccountNumber.Width = 125;
            // 
            // GrdMasterDesc
            // 
            GrdMasterDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterDesc.DefaultCellStyle = dataGridViewCellStyle45;
            GrdMasterDesc.DividerWidth = 1;
            GrdMasterDesc.FillWeight = 81.76951f;
            GrdMasterDesc.HeaderText = "شرح";
            GrdMasterDesc.MinimumWidth = 100;
            GrdMasterDesc.Name = "GrdMasterDesc";
            GrdMasterDesc.ReadOnly = true;
            // 
            // GrdMasterDCTypeCode
            // 
            GrdMasterDCTypeCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterDCTypeCode.DividerWidth = 1;
            GrdMasterDCTypeCode.HeaderText = "کد نوع";
            GrdMasterDCTypeCode.MinimumWidth = 6;
            GrdMasterDCTypeCode.Name = "GrdMasterDCTypeCode";
            GrdMasterDCTypeCode.ReadOnly = true;
            GrdMasterDCTypeCode.Visible = false;
            GrdMasterDCTypeCode.Width = 125;
            // 
            // GrdMasterDCSourceCode
            // 
            GrdMasterDCSourceCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterDCSourceCode.DividerWidth = 1;
            GrdMasterDCSourceCode.HeaderText = "کد به";
            GrdMasterDCSourceCode.MinimumWidth = 6;
            GrdMasterDCSourceCode.Name = "GrdMasterDCSourceCode";
            GrdMasterDCSourceCode.ReadOnly = true;
            GrdMasterDCSourceCode.Visible = false;
            GrdMasterDCSourceCode.Width = 125;
            // 
            // GrdMasterDCType
            // 
            GrdMasterDCType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterDCType.DefaultCellStyle = dataGridViewCellStyle46;
            GrdMasterDCType.DividerWidth = 1;
            GrdMasterDCType.FillWeight = 83.65137f;
            GrdMasterDCType.HeaderText = "به";
            GrdMasterDCType.MinimumWidth = 6;
            GrdMasterDCType.Name = "GrdMasterDCType";
            GrdMasterDCType.ReadOnly = true;
            GrdMasterDCType.Resizable = DataGridViewTriState.True;
            GrdMasterDCType.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterDCType.Width = 125;
            // 
            // GrdMasterDCSource
            // 
            GrdMasterDCSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle47.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterDCSource.DefaultCellStyle = dataGridViewCellStyle47;
            GrdMasterDCSource.DividerWidth = 1;
            GrdMasterDCSource.FillWeight = 81.7291f;
            GrdMasterDCSource.HeaderText = "منبع";
            GrdMasterDCSource.MinimumWidth = 6;
            GrdMasterDCSource.Name = "GrdMasterDCSource";
            GrdMasterDCSource.ReadOnly = true;
            GrdMasterDCSource.Resizable = DataGridViewTriState.True;
            GrdMasterDCSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterDCSource.Width = 125;
            // 
            // GrdMasterBabat
            // 
            GrdMasterBabat.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMasterBabat.DefaultCellStyle = dataGridViewCellStyle48;
            GrdMasterBabat.DividerWidth = 1;
            GrdMasterBabat.HeaderText = "بابت";
            GrdMasterBabat.MinimumWidth = 6;
            GrdMasterBabat.Name = "GrdMasterBabat";
            GrdMasterBabat.ReadOnly = true;
            GrdMasterBabat.Width = 125;
            // 
            // GrdMasterDCTaf1
            // 
            GrdMasterDCTaf1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterDCTaf1.DefaultCellStyle = dataGridViewCellStyle49;
            GrdMasterDCTaf1.DividerWidth = 1;
            GrdMasterDCTaf1.FillWeight = 81.71776f;
            GrdMasterDCTaf1.HeaderText = "تفصیل 1";
            GrdMasterDCTaf1.MaxInputLength = 18;
            GrdMasterDCTaf1.MinimumWidth = 6;
            GrdMasterDCTaf1.Name = "GrdMasterDCTaf1";
            GrdMasterDCTaf1.ReadOnly = true;
            GrdMasterDCTaf1.Width = 125;
            // 
            // GrdMasterDCTaf1Desc
            // 
            GrdMasterDCTaf1Desc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterDCTaf1Desc.DividerWidth = 1;
            GrdMasterDCTaf1Desc.FillWeight = 81.71776f;
            GrdMasterDCTaf1Desc.HeaderText = "تفصیل 1";
            GrdMasterDCTaf1Desc.MinimumWidth = 6;
            GrdMasterDCTaf1Desc.Name = "GrdMasterDCTaf1Desc";
            GrdMasterDCTaf1Desc.ReadOnly = true;
            GrdMasterDCTaf1Desc.Width = 125;
            // 
            // GrdMasterDCCertain
            // 
            GrdMasterDCCertain.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterDCCertain.DefaultCellStyle = dataGridViewCellStyle50;
            GrdMasterDCCertain.DividerWidth = 1;
            GrdMasterDCCertain.FillWeight = 85.47676f;
            GrdMasterDCCertain.HeaderText = "معین";
            GrdMasterDCCertain.MaxInputLength = 18;
            GrdMasterDCCertain.MinimumWidth = 6;
            GrdMasterDCCertain.Name = "GrdMasterDCCertain";
            GrdMasterDCCertain.ReadOnly = true;
            GrdMasterDCCertain.Width = 125;
            // 
            // GrdMasterDCTaf2
            // 
            GrdMasterDCTaf2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterDCTaf2.DefaultCellStyle = dataGridViewCellStyle51;
            GrdMasterDCTaf2.DividerWidth = 1;
            GrdMasterDCTaf2.FillWeight = 83.63432f;
            GrdMasterDCTaf2.HeaderText = "تفصیل 2";
            GrdMasterDCTaf2.MaxInputLength = 18;
            GrdMasterDCTaf2.MinimumWidth = 6;
            GrdMasterDCTaf2.Name = "GrdMasterDCTaf2";
            GrdMasterDCTaf2.ReadOnly = true;
            GrdMasterDCTaf2.Width = 125;
            // 
            // GrdMasterDCTaf3
            // 
            GrdMasterDCTaf3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterDCTaf3.DefaultCellStyle = dataGridViewCellStyle52;
            GrdMasterDCTaf3.DividerWidth = 1;
            GrdMasterDCTaf3.FillWeight = 83.6162f;
            GrdMasterDCTaf3.HeaderText = "تفصیل 3";
            GrdMasterDCTaf3.MaxInputLength = 18;
            GrdMasterDCTaf3.MinimumWidth = 6;
            GrdMasterDCTaf3.Name = "GrdMasterDCTaf3";
            GrdMasterDCTaf3.ReadOnly = true;
            GrdMasterDCTaf3.Width = 125;
            // 
            // GrdMasterUniqueID
            // 
            GrdMasterUniqueID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle53.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GrdMasterUniqueID.DefaultCellStyle = dataGridViewCellStyle53;
            GrdMasterUniqueID.DividerWidth = 1;
            GrdMasterUniqueID.HeaderText = "کد یکتا";
            GrdMasterUniqueID.MinimumWidth = 6;
            GrdMasterUniqueID.Name = "GrdMasterUniqueID";
            GrdMasterUniqueID.ReadOnly = true;
            GrdMasterUniqueID.Resizable = DataGridViewTriState.True;
            GrdMasterUniqueID.SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMasterUniqueID.Visible = false;
            GrdMasterUniqueID.Width = 125;
            // 
            // GrdMasterdcAmountCheque
            // 
            GrdMasterdcAmountCheque.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GrdMasterdcAmountCheque.DividerWidth = 1;
            GrdMasterdcAmountCheque.HeaderText = "GrdMasterdcAmountCheque";
            GrdMasterdcAmountCheque.MinimumWidth = 6;
            GrdMasterdcAmountCheque.Name = "GrdMasterdcAmountCheque";
            GrdMasterdcAmountCheque.ReadOnly = true;
            GrdMasterdcAmountCheque.Visible = false;
            GrdMasterdcAmountCheque.Width = 125;
            // 
            // PnlSrcDC
            // 
            PnlSrcDC.BackColor = Color.Gainsboro;
            PnlSrcDC.Controls.Add(panel1);
            PnlSrcDC.Controls.Add(pnlTop);
            PnlSrcDC.Controls.Add(pnlObject);
            PnlSrcDC.Controls.Add(lblProject);
            PnlSrcDC.Controls.Add(DpProject);
            PnlSrcDC.Dock = DockStyle.Top;
            PnlSrcDC.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            PnlSrcDC.Location = new Point(0, 89);
            PnlSrcDC.Margin = new Padding(0);
            PnlSrcDC.Name = "PnlSrcDC";
            PnlSrcDC.Padding = new Padding(0, 0, 0, 4);
            PnlSrcDC.RightToLeft = RightToLeft.Yes;
            PnlSrcDC.Size = new Size(896, 231);
            PnlSrcDC.TabIndex = 1;
            PnlSrcDC.Enter += new System.EventHandler(PnlSrcDC_Enter);
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(lbPassedCheque);
            panel1.Controls.Add(lbPassLabel);
            panel1.Controls.Add(lbNotPassedCheque);
            panel1.Controls.Add(lbNotPassedChequeLabel);
            panel1.Controls.Add(lbBargasht);
            panel1.Controls.Add(lbBargashtLabel);
            panel1.Controls.Add(lbPaymentType);
            panel1.Controls.Add(lbRemaindOfTafsil);
            panel1.Controls.Add(lbMondeLabel);
            panel1.Location = new Point(7, 53);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(850, 30);
            panel1.TabIndex = 31;
            panel1.Paint += new PaintEventHandler(panel1_Paint);
            // 
            // lbPassedCheque
            // 
            lbPassedCheque.AutoSize = true;
            lbPassedCheque.Dock = DockStyle.Right;
            lbPassedCheque.Font = new Font("B Titr", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            lbPassedCheque.ForeColor = Color.Green;
            lbPassedCheque.Location = new Point(357, 0);
            lbPassedCheque.Name = "lbPassedCheque";
            lbPassedCheque.RightToLeft = RightToLeft.Yes;
            lbPassedCheque.Size = new Size(21, 30);
            lbPassedCheque.TabIndex = 3;
            lbPassedCheque.Text = "0";
            lbPassedCheque.TextAlign = ContentAlignment.MiddleLeft;
            lbPassedCheque.Visible = false;
            // 
            // lbNotPassedCheque
            // 
            lbNotPassedCheque.AutoSize = true;
            lbNotPassedCheque.Dock = DockStyle.Right;
            lbNotPassedCheque.Font = new Font("B Titr", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            lbNotPassedCheque.ForeColor = Color.Blue;
            lbNotPassedCheque.Location = new Point(422, 0);
            lbNotPassedCheque.Name = "lbNotPassedCheque";
            lbNotPassedCheque.RightToLeft = RightToLeft.Yes;
            lbNotPassedCheque.Size = new Size(21, 30);
            lbNotPassedCheque.TabIndex = 3;
            lbNotPassedCheque.Text = "0";
            lbNotPassedCheque.TextAlign = ContentAlignment.MiddleLeft;
            lbNotPassedCheque.Visible = false;
            // 
            // lbBargasht
            // 
            lbBargasht.AutoSize = true;
            lbBargasht.Dock = DockStyle.Right;
            lbBargasht.Font = new Font("B Titr", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            lbBargasht.ForeColor = Color.Red;
            lbBargasht.Location = new Point(526, 0);
            lbBargasht.Name = "lbBargasht";
            lbBargasht.RightToLeft = RightToLeft.Yes;
            lbBargasht.Size = new Size(21, 30);
            lbBargasht.TabIndex = 53;
            lbBargasht.Text = "0";
            lbBargasht.TextAlign = ContentAlignment.MiddleLeft;
            lbBargasht.Visible = false;
            // 
            // lbPaymentType
            // 
            lbPaymentType.AutoSize = true;
            lbPaymentType.Dock = DockStyle.Right;
            lbPaymentType.Location = new Point(609, 0);
            lbPaymentType.Name = "lbPaymentType";
            lbPaymentType.RightToLeft = RightToLeft.Yes;
            lbPaymentType.Size = new Size(92, 28);
            lbPaymentType.TabIndex = 55;
            lbPaymentType.Text = "چک پرداختی";
            lbPaymentType.Visible = false;
            // 
            // lbRemaindOfTafsil
            // 
            lbRemaindOfTafsil.AutoSize = true;
            lbRemaindOfTafsil.BackColor = Color.Transparent;
            lbRemaindOfTafsil.Dock = DockStyle.Right;
            lbRemaindOfTafsil.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            lbRemaindOfTafsil.ForeColor = Color.Black;
            lbRemaindOfTafsil.Location = new Point(701, 0);
            lbRemaindOfTafsil.Name = "lbRemaindOfTafsil";
            lbRemaindOfTafsil.RightToLeft = RightToLeft.Yes;
            lbRemaindOfTafsil.Size = new Size(101, 30);
            lbRemaindOfTafsil.TabIndex = 52;
            lbRemaindOfTafsil.TabStop = true;
            lbRemaindOfTafsil.Text = "مانده : 0 | تراز";
            lbRemaindOfTafsil.TextAlign = ContentAlignment.MiddleLeft;
            lbRemaindOfTafsil.LinkClicked += new LinkLabelLinkClickedEventHandler(lbRemaindOfTafsil_LinkClicked);
            // 
            // lbMondeLabel
            // 
            lbMondeLabel.AutoSize = true;
            lbMondeLabel.Dock = DockStyle.Right;
            lbMondeLabel.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lbMondeLabel.Location = new Point(802, 0);
            lbMondeLabel.Name = "lbMondeLabel";
            lbMondeLabel.RightToLeft = RightToLeft.Yes;
            lbMondeLabel.Size = new Size(48, 28);
            lbMondeLabel.TabIndex = 5;
            lbMondeLabel.Text = "مانده :";
            // 
            // pnlTop
            // 
            pnlTop.ColumnCount = 1;
            pnlTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            pnlTop.Controls.Add(pnlDpSource, 0, 2);
            pnlTop.Controls.Add(PnlDp_Taf_1_2, 0, 1);
            pnlTop.Controls.Add(pnlDp_AccCode, 0, 0);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Margin = new Padding(3, 4, 3, 4);
            pnlTop.Name = "pnlTop";
            pnlTop.RowCount = 3;
            pnlTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            pnlTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            pnlTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            pnlTop.Size = new Size(896, 45);
            pnlTop.TabIndex = 0;
            // 
            // pnlDpSource
            // 
            pnlDpSource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlDpSource.Controls.Add(LblDCSource);
            pnlDpSource.Controls.Add(DpSourceDeptorCreditor);
            pnlDpSource.Controls.Add(DpDebtorCreditorType);
            pnlDpSource.Controls.Add(label22);
            pnlDpSource.Location = new Point(0, 92);
            pnlDpSource.Margin = new Padding(0);
            pnlDpSource.Name = "pnlDpSource";
            pnlDpSource.Size = new Size(896, 45);
            pnlDpSource.TabIndex = 2;
            pnlDpSource.Visible = false;
            // 
            // PnlDp_Taf_1_2
            // 
            PnlDp_Taf_1_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PnlDp_Taf_1_2.Controls.Add(TxtTaf3Text);
            PnlDp_Taf_1_2.Controls.Add(TxtTaf3);
            PnlDp_Taf_1_2.Controls.Add(TxtTaf2Text);
            PnlDp_Taf_1_2.Controls.Add(TxtTaf2);
            PnlDp_Taf_1_2.Controls.Add(label18);
            PnlDp_Taf_1_2.Controls.Add(label19);
            PnlDp_Taf_1_2.Location = new Point(0, 46);
            PnlDp_Taf_1_2.Margin = new Padding(0);
            PnlDp_Taf_1_2.Name = "PnlDp_Taf_1_2";
            PnlDp_Taf_1_2.Size = new Size(896, 45);
            PnlDp_Taf_1_2.TabIndex = 1;
            PnlDp_Taf_1_2.Visible = false;
            // 
            // pnlDp_AccCode
            // 
            pnlDp_AccCode.Controls.Add(TxtTaf1Text);
            pnlDp_AccCode.Controls.Add(TxtTaf1);
            pnlDp_AccCode.Controls.Add(label16);
            pnlDp_AccCode.Controls.Add(LblTaf1);
            pnlDp_AccCode.Controls.Add(TxtCertainText);
            pnlDp_AccCode.Controls.Add(TxtCertain);
            pnlDp_AccCode.Controls.Add(DpBabat);
            pnlDp_AccCode.Controls.Add(label15);
            pnlDp_AccCode.Dock = DockStyle.Top;
            pnlDp_AccCode.Location = new Point(0, 0);
            pnlDp_AccCode.Margin = new Padding(0);
            pnlDp_AccCode.Name = "pnlDp_AccCode";
            pnlDp_AccCode.Size = new Size(896, 46);
            pnlDp_AccCode.TabIndex = 0;
            // 
            // TxtTaf1Text
            // 
            TxtTaf1Text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTaf1Text.Location = new Point(472, 3);
            TxtTaf1Text.Margin = new Padding(3, 4, 3, 4);
            TxtTaf1Text.Name = "TxtTaf1Text";
            TxtTaf1Text.RightToLeft = RightToLeft.Yes;
            TxtTaf1Text.Size = new Size(338, 35);
            TxtTaf1Text.TabIndex = 0;
            TxtTaf1Text.TabStop = false;
            TxtTaf1Text.Enter += new System.EventHandler(TxtTaf1Text_Enter);
            // 
            // TxtTaf1
            // 
            TxtTaf1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTaf1.Location = new Point(472, 3);
            TxtTaf1.Margin = new Padding(3, 4, 3, 4);
            TxtTaf1.Name = "TxtTaf1";
            TxtTaf1.RightToLeft = RightToLeft.Yes;
            TxtTaf1.Size = new Size(338, 35);
            TxtTaf1.TabIndex = 0;
            TxtTaf1.TextChanged += new System.EventHandler(TxtTaf1_TextChanged);
            TxtTaf1.Enter += new System.EventHandler(TxtTaf2_Enter);
            TxtTaf1.KeyPress += new KeyPressEventHandler(TxtTaf1_KeyPress);
            TxtTaf1.Leave += new System.EventHandler(TxtTaf1_Leave);
            // 
            // pnlObject
            // 
            pnlObject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlObject.Controls.Add(panel3);
            pnlObject.Controls.Add(flowLayoutPanel1);
            pnlObject.Controls.Add(panel2);
            pnlObject.Location = new Point(3, 82);
            pnlObject.Margin = new Padding(3, 4, 3, 4);
            pnlObject.Name = "pnlObject";
            pnlObject.Size = new Size(893, 149);
            pnlObject.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel3.Controls.Add(flowLayoutPanel2);
            panel3.Controls.Add(TxtDCDesc);
            panel3.Controls.Add(lbDeccription);
            panel3.Location = new Point(0, 102);
            panel3.Margin = new Padding(0, 3, 0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(891, 45);
            panel3.TabIndex = 2;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            flowLayoutPanel2.Controls.Add(lbPriceDiscount);
            flowLayoutPanel2.Controls.Add(txtDcPriceDiscount);
            flowLayoutPanel2.Controls.Add(lbPriceWage);
            flowLayoutPanel2.Controls.Add(txtDcPriceWage);
            flowLayoutPanel2.Location = new Point(58, -1);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(393, 46);
            flowLayoutPanel2.TabIndex = 3;
            // 
            // lbPriceDiscount
            // 
            lbPriceDiscount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbPriceDiscount.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lbPriceDiscount.Location = new Point(335, 0);
            lbPriceDiscount.Name = "lbPriceDiscount";
            lbPriceDiscount.Size = new Size(55, 39);
            lbPriceDiscount.TabIndex = 0;
            lbPriceDiscount.Text = "تخفیف: ";
            lbPriceDiscount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDcPriceDiscount
            // 
            txtDcPriceDiscount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDcPriceDiscount.Comma = true;
            txtDcPriceDiscount.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            txtDcPriceDiscount.Location = new Point(202, 4);
            txtDcPriceDiscount.Margin = new Padding(3, 4, 3, 4);
            txtDcPriceDiscount.MaxLength = 15;
            txtDcPriceDiscount.Name = "txtDcPriceDiscount";
            txtDcPriceDiscount.Sign = (ZARA.CLS_Constance.Currency)0;
            txtDcPriceDiscount.Size = new Size(127, 36);
            txtDcPriceDiscount.TabIndex = 1;
            txtDcPriceDiscount.Text = "0";
            txtDcPriceDiscount.Value = "0";
            txtDcPriceDiscount.TextChanged += new System.EventHandler(TxtSourceAmountCheque_TextChanged);
            txtDcPriceDiscount.KeyPress += new KeyPressEventHandler(TxtSourceAmountCheque_KeyPress);
            // 
            // lbPriceWage
            // 
            lbPriceWage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbPriceWage.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lbPriceWage.Location = new Point(146, 0);
            lbPriceWage.Name = "lbPriceWage";
            lbPriceWage.Size = new Size(50, 39);
            lbPriceWage.TabIndex = 0;
            lbPriceWage.Text = "کارمزد:";
            lbPriceWage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDcPriceWage
            // 
            txtDcPriceWage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDcPriceWage.Comma = true;
            txtDcPriceWage.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            txtDcPriceWage.Location = new Point(13, 4);
            txtDcPriceWage.Margin = new Padding(3, 4, 3, 4);
            txtDcPriceWage.MaxLength = 15;
            txtDcPriceWage.Name = "txtDcPriceWage";
            txtDcPriceWage.Sign = (ZARA.CLS_Constance.Currency)0;
            txtDcPriceWage.Size = new Size(127, 36);
            txtDcPriceWage.TabIndex = 1;
            txtDcPriceWage.Text = "0";
            txtDcPriceWage.Value = "0";
            txtDcPriceWage.TextChanged += new System.EventHandler(txtDcPriceWage_TextChanged);
            // 
            // TxtDCDesc
            // 
            TxtDCDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtDCDesc.Location = new Point(473, 3);
            TxtDCDesc.Margin = new Padding(3, 4, 3, 4);
            TxtDCDesc.Name = "TxtDCDesc";
            TxtDCDesc.RightToLeft = RightToLeft.Yes;
            TxtDCDesc.Size = new Size(331, 35);
            TxtDCDesc.TabIndex = 0;
            TxtDCDesc.KeyPress += new KeyPressEventHandler(TxtDCDesc_KeyPress);
            // 
            // lbDeccription
            // 
            lbDeccription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbDeccription.AutoSize = true;
            lbDeccription.Location = new Point(809, 8);
            lbDeccription.Name = "lbDeccription";
            lbDeccription.RightToLeft = RightToLeft.Yes;
            lbDeccription.Size = new Size(42, 28);
            lbDeccription.TabIndex = 35;
            lbDeccription.Text = "شرح:";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.Controls.Add(pnlCash);
            flowLayoutPanel1.Controls.Add(pnlChequePardakhty);
            flowLayoutPanel1.Controls.Add(pnlChequeDaryaft);
            flowLayoutPanel1.Location = new Point(0, 53);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(893, 46);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // pnlCash
            // 
            pnlCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlCash.Controls.Add(DpType);
            pnlCash.Controls.Add(LblSourceSource);
            pnlCash.Controls.Add(DpSourceCash);
            pnlCash.Controls.Add(label12);
            pnlCash.Controls.Add(LblSourceType);
            pnlCash.Controls.Add(TxtBillNumber);
            pnlCash.Controls.Add(TxtAccountNumber);
            pnlCash.Controls.Add(label13);
            pnlCash.Location = new Point(2, 3);
            pnlCash.Margin = new Padding(0, 3, 0, 0);
            pnlCash.Name = "pnlCash";
            pnlCash.Size = new Size(891, 45);
            pnlCash.TabIndex = 0;
            // 
            // DpType
            // 
            DpType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpType.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpType.FormattingEnabled = true;
            DpType.Location = new Point(669, 3);
            DpType.Margin = new Padding(3, 4, 3, 4);
            DpType.Name = "DpType";
            DpType.Size = new Size(134, 36);
            DpType.TabIndex = 0;
            DpType.SelectedIndexChanged += new System.EventHandler(DpType_SelectedIndexChanged);
            // 
            // LblSourceSource
            // 
            LblSourceSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblSourceSource.AutoSize = true;
            LblSourceSource.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            LblSourceSource.Location = new Point(806, 8);
            LblSourceSource.Name = "LblSourceSource";
            LblSourceSource.Size = new Size(34, 28);
            LblSourceSource.TabIndex = 0;
            LblSourceSource.Text = "نوع:";
            // 
            // DpSourceCash
            // 
            DpSourceCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpSourceCash.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpSourceCash.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpSourceCash.DropDownWidth = 85;
            DpSourceCash.FormattingEnabled = true;
            DpSourceCash.Location = new Point(472, 3);
            DpSourceCash.Margin = new Padding(3, 4, 3, 4);
            DpSourceCash.Name = "DpSourceCash";
            DpSourceCash.Size = new Size(134, 36);
            DpSourceCash.TabIndex = 1;
            // 
            // LblSourceType
            // 
            LblSourceType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblSourceType.AutoSize = true;
            LblSourceType.Location = new Point(610, 8);
            LblSourceType.Name = "LblSourceType";
            LblSourceType.Size = new Size(41, 28);
            LblSourceType.TabIndex = 0;
            LblSourceType.Text = "بانک:";
            // 
            // TxtBillNumber
            // 
            TxtBillNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtBillNumber.Location = new Point(257, 3);
            TxtBillNumber.Margin = new Padding(3, 4, 3, 4);
            TxtBillNumber.Name = "TxtBillNumber";
            TxtBillNumber.RightToLeft = RightToLeft.No;
            TxtBillNumber.Size = new Size(127, 35);
            TxtBillNumber.TabIndex = 2;
            TxtBillNumber.KeyPress += new KeyPressEventHandler(TxtCurrentNumber_KeyPress);
            // 
            // TxtAccountNumber
            // 
            TxtAccountNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtAccountNumber.Location = new Point(8, 3);
            TxtAccountNumber.Margin = new Padding(3, 4, 3, 4);
            TxtAccountNumber.Name = "TxtAccountNumber";
            TxtAccountNumber.RightToLeft = RightToLeft.No;
            TxtAccountNumber.Size = new Size(183, 35);
            TxtAccountNumber.TabIndex = 3;
            TxtAccountNumber.KeyPress += new KeyPressEventHandler(TxtCurrentNumber_KeyPress);
            // 
            // pnlChequePardakhty
            // 
            pnlChequePardakhty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlChequePardakhty.Controls.Add(DpChequeSet);
            pnlChequePardakhty.Controls.Add(label25);
            pnlChequePardakhty.Controls.Add(DpChequeNumber);
            pnlChequePardakhty.Controls.Add(label24);
            pnlChequePardakhty.Controls.Add(label8);
            pnlChequePardakhty.Location = new Point(2, 51);
            pnlChequePardakhty.Margin = new Padding(0, 3, 0, 0);
            pnlChequePardakhty.Name = "pnlChequePardakhty";
            pnlChequePardakhty.Size = new Size(891, 45);
            pnlChequePardakhty.TabIndex = 1;
            pnlChequePardakhty.Visible = false;
            // 
            // DpChequeSet
            // 
            DpChequeSet.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpChequeSet.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpChequeSet.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpChequeSet.FormattingEnabled = true;
            DpChequeSet.Location = new Point(669, 3);
            DpChequeSet.Margin = new Padding(3, 4, 3, 4);
            DpChequeSet.Name = "DpChequeSet";
            DpChequeSet.Size = new Size(134, 36);
            DpChequeSet.TabIndex = 0;
            DpChequeSet.SelectedIndexChanged += new System.EventHandler(DpChequeSet_SelectedIndexChanged);
            // 
            // DpChequeNumber
            // 
            DpChequeNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpChequeNumber.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpChequeNumber.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpChequeNumber.FormattingEnabled = true;
            DpChequeNumber.Location = new Point(472, 3);
            DpChequeNumber.Margin = new Padding(3, 4, 3, 4);
            DpChequeNumber.Name = "DpChequeNumber";
            DpChequeNumber.Size = new Size(134, 36);
            DpChequeNumber.TabIndex = 1;
            // 
            // pnlChequeDaryaft
            // 
            pnlChequeDaryaft.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlChequeDaryaft.Controls.Add(label11);
            pnlChequeDaryaft.Controls.Add(label30);
            pnlChequeDaryaft.Controls.Add(DpSourceCheque);
            pnlChequeDaryaft.Controls.Add(TxtChequeNumber);
            pnlChequeDaryaft.Controls.Add(TxtDueDateCheque);
            pnlChequeDaryaft.Controls.Add(TxtCurrentNumber);
            pnlChequeDaryaft.Controls.Add(label28);
            pnlChequeDaryaft.Controls.Add(label27);
            pnlChequeDaryaft.Controls.Add(label10);
            pnlChequeDaryaft.Controls.Add(DpBankBranch);
            pnlChequeDaryaft.Location = new Point(2, 99);
            pnlChequeDaryaft.Margin = new Padding(0, 3, 0, 0);
            pnlChequeDaryaft.Name = "pnlChequeDaryaft";
            pnlChequeDaryaft.Size = new Size(891, 45);
            pnlChequeDaryaft.TabIndex = 2;
            pnlChequeDaryaft.Visible = false;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label11.AutoSize = true;
            label11.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label11.Location = new Point(806, 8);
            label11.Name = "label11";
            label11.Size = new Size(58, 28);
            label11.TabIndex = 2;
            label11.Text = "صندوق:";
            // 
            // DpSourceCheque
            // 
            DpSourceCheque.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DpSourceCheque.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DpSourceCheque.AutoCompleteSource = AutoCompleteSource.ListItems;
            DpSourceCheque.DropDownWidth = 85;
            DpSourceCheque.FormattingEnabled = true;
            DpSourceCheque.Location = new Point(669, 3);
            DpSourceCheque.Margin = new Padding(3, 4, 3, 4);
            DpSourceCheque.Name = "DpSourceCheque";
            DpSourceCheque.Size = new Size(134, 36);
            DpSourceCheque.TabIndex = 0;
            // 
            // TxtDueDateCheque
            // 
            TxtDueDateCheque.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtDueDateCheque.IsAcceptNullOnLeave = false;
            TxtDueDateCheque.IsNull = false;
            TxtDueDateCheque.Location = new Point(2, 3);
            TxtDueDateCheque.Name = "TxtDueDateCheque";
            TxtDueDateCheque.Size = new Size(109, 39);
            TxtDueDateCheque.TabIndex = 4;
            TxtDueDateCheque.SelectedDateTimeChanged += new System.EventHandler(TxtDueDateCheque_SelectedDateTimeChanged);
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel2.Controls.Add(TxtSourceAmountCheque);
            panel2.Controls.Add(switchButton2);
            panel2.Controls.Add(pnlMulti);
            panel2.Controls.Add(lbAmontSum);
            panel2.Location = new Point(0, 4);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(891, 45);
            panel2.TabIndex = 0;
            // 
            // TxtSourceAmountCheque
            // 
            TxtSourceAmountCheque.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtSourceAmountCheque.Comma = true;
            TxtSourceAmountCheque.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            TxtSourceAmountCheque.Location = new Point(473, 4);
            TxtSourceAmountCheque.Margin = new Padding(3, 4, 3, 4);
            TxtSourceAmountCheque.MaxLength = 15;
            TxtSourceAmountCheque.Name = "TxtSourceAmountCheque";
            TxtSourceAmountCheque.Sign = (ZARA.CLS_Constance.Currency)0;
            TxtSourceAmountCheque.Size = new Size(134, 36);
            TxtSourceAmountCheque.TabIndex = 1;
            TxtSourceAmountCheque.Text = "0";
            TxtSourceAmountCheque.Value = "0";
            TxtSourceAmountCheque.TextChanged += new System.EventHandler(TxtSourceAmountCheque_TextChanged);
            TxtSourceAmountCheque.KeyPress += new KeyPressEventHandler(TxtSourceAmountCheque_KeyPress);
            // 
            // switchButton2
            // 
            switchButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            switchButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButton2.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            switchButton2.Location = new Point(670, 1);
            switchButton2.Margin = new Padding(3, 4, 3, 4);
            switchButton2.Name = "switchButton2";
            switchButton2.OffText = "چک";
            switchButton2.OnText = "نقد";
            switchButton2.Size = new Size(135, 40);
            switchButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButton2.SwitchBackColor = Color.White;
            switchButton2.TabIndex = 0;
            switchButton2.Value = true;
            switchButton2.ValueObject = "Y";
            switchButton2.ValueChanged += new System.EventHandler(switchButton2_ValueChanged);
            // 
            // pnlMulti
            // 
            pnlMulti.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlMulti.Controls.Add(BtnAddDebtor);
            pnlMulti.Controls.Add(label21);
            pnlMulti.Controls.Add(TxtAmount);
            pnlMulti.Controls.Add(BtnDCCancel);
            pnlMulti.Location = new Point(2, 0);
            pnlMulti.Margin = new Padding(3, 4, 3, 4);
            pnlMulti.Name = "pnlMulti";
            pnlMulti.Size = new Size(466, 45);
            pnlMulti.TabIndex = 40;
            pnlMulti.Visible = false;
            // 
            // BtnAddDebtor
            // 
            BtnAddDebtor.AccessibleRole = AccessibleRole.PushButton;
            BtnAddDebtor.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnAddDebtor.HoverImage = (Image)resources.GetObject("BtnAddDebtor.HoverImage");
            BtnAddDebtor.Image = (Image)resources.GetObject("BtnAddDebtor.Image");
            BtnAddDebtor.Kind = (BraroRio.Controls.ButtonA.TypeButton)21;
            BtnAddDebtor.Location = new Point(105, 4);
            BtnAddDebtor.Margin = new Padding(3, 4, 3, 4);
            BtnAddDebtor.Name = "BtnAddDebtor";
            BtnAddDebtor.RightToLeft = RightToLeft.Yes;
            BtnAddDebtor.Size = new Size(88, 39);
            BtnAddDebtor.TabIndex = 2;
            BtnAddDebtor.Text = "افزودن";
            BtnAddDebtor.Tooltip = "Ctrl + F5";
            BtnAddDebtor.Click += new System.EventHandler(BtnAddDebtor_Click);
            // 
            // TxtAmount
            // 
            TxtAmount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtAmount.Comma = true;
            TxtAmount.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            TxtAmount.Location = new Point(256, 4);
            TxtAmount.Margin = new Padding(3, 4, 3, 4);
            TxtAmount.MaxLength = 15;
            TxtAmount.Name = "TxtAmount";
            TxtAmount.Sign = (ZARA.CLS_Constance.Currency)0;
            TxtAmount.Size = new Size(127, 36);
            TxtAmount.TabIndex = 0;
            TxtAmount.Text = "0";
            TxtAmount.Value = "0";
            TxtAmount.TextChanged += new System.EventHandler(TxtSourceAmountCheque_TextChanged);
            TxtAmount.KeyPress += new KeyPressEventHandler(TxtSourceAmountCheque_KeyPress);
            // 
            // BtnDCCancel
            // 
            BtnDCCancel.AccessibleRole = AccessibleRole.PushButton;
            BtnDCCancel.Font = new Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            BtnDCCancel.Kind = (BraroRio.Controls.ButtonA.TypeButton)0;
            BtnDCCancel.Location = new Point(9, 4);
            BtnDCCancel.Margin = new Padding(3, 4, 3, 4);
            BtnDCCancel.Name = "BtnDCCancel";
            BtnDCCancel.RightToLeft = RightToLeft.Yes;
            BtnDCCancel.Size = new Size(88, 39);
            BtnDCCancel.TabIndex = 1;
            BtnDCCancel.Text = "لغو";
            BtnDCCancel.Tooltip = "Ctrl + Q";
            BtnDCCancel.Click += new System.EventHandler(BtnDCCancel_Click);
            // 
            // Ms
            // 
            Ms.Dock = DockStyle.None;
            Ms.ImageScalingSize = new Size(20, 20);
            Ms.Items.AddRange(new ToolStripItem[] { MsNew, MsSave, MsCopyField, MsCopyRow, MsPaymentPrev, MsPaymentNext, MsSaveMulti, MsMultiCancel, MsCancel, MsAcc, MsPrintBody });
            Ms.Location = new Point(0, 0);
            Ms.Name = "Ms";
            Ms.Padding = new Padding(7, 3, 0, 3);
            Ms.RightToLeft = RightToLeft.Yes;
            Ms.Size = new Size(855, 30);
            Ms.TabIndex = 1;
            Ms.Text = "menuStrip1";
            Ms.Visible = false;
            // 
            // MsNew
            // 
            MsNew.Name = "MsNew";
            MsNew.ShortcutKeys = Keys.Control | Keys.N;
            MsNew.Size = new Size(53, 24);
            MsNew.Text = "جدید";
            MsNew.Click += new System.EventHandler(MsNew_Click);
            // 
            // MsSave
            // 
            MsSave.Name = "MsSave";
            MsSave.ShortcutKeys = Keys.F5;
            MsSave.Size = new Size(47, 24);
            MsSave.Text = "ثبت";
            MsSave.Click += new System.EventHandler(MsSave_Click);
            // 
            // MsCopyField
            // 
            MsCopyField.Name = "MsCopyField";
            MsCopyField.ShortcutKeys = Keys.F4;
            MsCopyField.Size = new Size(79, 24);
            MsCopyField.Text = "کپی فیلد";
            MsCopyField.Click += new System.EventHandler(MsCopyField_Click);
            // 
            // MsCopyRow
            // 
            MsCopyRow.Name = "MsCopyRow";
            MsCopyRow.ShortcutKeys = Keys.Shift | Keys.F4;
            MsCopyRow.Size = new Size(86, 24);
            MsCopyRow.Text = "کپی ردیف";
            MsCopyRow.Click += new System.EventHandler(MsCopyRow_Click);
            // 
            // MsPaymentPrev
            // 
            MsPaymentPrev.Name = "MsPaymentPrev";
            MsPaymentPrev.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Down;
            MsPaymentPrev.Size = new Size(84, 24);
            MsPaymentPrev.Text = "سند قبلی";
            MsPaymentPrev.Click += new System.EventHandler(MsPaymentPrev_Click);
            // 
            // MsPaymentNext
            // 
            MsPaymentNext.Name = "MsPaymentNext";
            MsPaymentNext.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Up;
            MsPaymentNext.Size = new Size(86, 24);
            MsPaymentNext.Text = "سند بعدی";
            MsPaymentNext.Click += new System.EventHandler(MsPaymentNext_Click);
            // 
            // MsSaveMulti
            // 
            MsSaveMulti.Name = "MsSaveMulti";
            MsSaveMulti.ShortcutKeys = Keys.Control | Keys.F5;
            MsSaveMulti.Size = new Size(102, 24);
            MsSaveMulti.Text = "ثبت چند گانه";
            MsSaveMulti.Click += new System.EventHandler(MsSaveMulti_Click);
            // 
            // MsMultiCancel
            // 
            MsMultiCancel.Name = "MsMultiCancel";
            MsMultiCancel.ShortcutKeys = Keys.Control | Keys.Q;
            MsMultiCancel.Size = new Size(100, 24);
            MsMultiCancel.Text = "لغو چند گانه";
            MsMultiCancel.Click += new System.EventHandler(لغوچندگانهToolStripMenuItem_Click);
            // 
            // MsCancel
            // 
            MsCancel.Name = "MsCancel";
            MsCancel.ShortcutKeys = Keys.Alt | Keys.Q;
            MsCancel.Size = new Size(45, 24);
            MsCancel.Text = "لغو";
            MsCancel.Click += new System.EventHandler(MsCancel_Click);
            // 
            // MsAcc
            // 
            MsAcc.Name = "MsAcc";
            MsAcc.ShortcutKeys = Keys.Control | Keys.D;
            MsAcc.Size = new Size(84, 24);
            MsAcc.Text = "سند مالی";
            MsAcc.Click += new System.EventHandler(MsAcc_Click);
            // 
            // MsPrintBody
            // 
            MsPrintBody.Name = "MsPrintBody";
            MsPrintBody.ShortcutKeys = Keys.Control | Keys.P;
            MsPrintBody.Size = new Size(80, 24);
            MsPrintBody.Text = "چاپ سند";
            MsPrintBody.Click += new System.EventHandler(MsPrintBody_Click);
            // 
            // GrdAllPayment
            // 
            GrdAllPayment.AllowUserToAddRows = false;
            GrdAllPayment.AllowUserToDeleteRows = false;
            GrdAllPayment.AlternatingRowStyle = null;
            GrdAllPayment.BackColor = Color.White;
            GrdAllPayment.BBigData = false;
            GrdAllPayment.bEnableComboSearch = true;
            GrdAllPayment.BorderStyle = BorderStyle.FixedSingle;
            GrdAllPayment.bShowExcellButton = false;
            GrdAllPayment.bShowPrintButton = false;
            GrdAllPayment.bShowSearchPanel = false;
            GrdAllPayment.bShowSumPanel = false;
            GrdAllPayment.CellDoubleClickWithEnter = true;
            GrdAllPayment.ColumnHeadersRowStyle = null;
            GrdAllPayment.CurrentCell = null;
            GrdAllPayment.DataMember = null;
            GrdAllPayment.dcCode = 0;
            GrdAllPayment.dcidReport = -1;
            GrdAllPayment.Dock = DockStyle.Fill;
            GrdAllPayment.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            GrdAllPayment.Location = new Point(0, 602);
            GrdAllPayment.Margin = new Padding(3, 4, 3, 4);
            GrdAllPayment.Name = "GrdAllPayment";
            GrdAllPayment.ReadOnly = false;
            dataGridViewCellStyle54.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = SystemColors.Control;
            dataGridViewCellStyle54.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle54.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle54.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = DataGridViewTriState.True;
            GrdAllPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle54;
            GrdAllPayment.SearchAfterCellDoubleClick = false;
            GrdAllPayment.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GrdAllPayment.Size = new Size(896, 34);
            GrdAllPayment.TabIndex = 36;
            GrdAllPayment.vcIndexColumnGrid = "dcid";
            GrdAllPayment.vcSearchFilterGrid = "";
            GrdAllPayment.vcSearchText = "";
            // 
            // PnlTafCer
            // 
            PnlTafCer.BackColor = Color.White;
            PnlTafCer.Controls.Add(LblDownTaf3);
            PnlTafCer.Controls.Add(lbRemaindFirstPrice);
            PnlTafCer.Controls.Add(label38);
            PnlTafCer.Controls.Add(LblDownTaf2);
            PnlTafCer.Controls.Add(lbRemainPrice);
            PnlTafCer.Controls.Add(label36);
            PnlTafCer.Controls.Add(LblDownTaf1);
            PnlTafCer.Controls.Add(label34);
            PnlTafCer.Controls.Add(LblDownCer);
            PnlTafCer.Controls.Add(label5);
            PnlTafCer.Dock = DockStyle.Bottom;
            PnlTafCer.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            PnlTafCer.Location = new Point(0, 636);
            PnlTafCer.Margin = new Padding(0);
            PnlTafCer.Name = "PnlTafCer";
            PnlTafCer.Padding = new Padding(0, 4, 0, 0);
            PnlTafCer.Size = new Size(896, 46);
            PnlTafCer.TabIndex = 37;
            // 
            // LblDownTaf3
            // 
            LblDownTaf3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblDownTaf3.BackColor = Color.Transparent;
            LblDownTaf3.BorderStyle = BorderStyle.FixedSingle;
            LblDownTaf3.ForeColor = Color.White;
            LblDownTaf3.Location = new Point(-18, 48);
            LblDownTaf3.Name = "LblDownTaf3";
            LblDownTaf3.RightToLeft = RightToLeft.Yes;
            LblDownTaf3.Size = new Size(100, 28);
            LblDownTaf3.TabIndex = 7;
            LblDownTaf3.Visible = false;
            // 
            // lbRemaindFirstPrice
            // 
            lbRemaindFirstPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbRemaindFirstPrice.BackColor = Color.White;
            lbRemaindFirstPrice.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            lbRemaindFirstPrice.ForeColor = Color.Black;
            lbRemaindFirstPrice.Location = new Point(448, 4);
            lbRemaindFirstPrice.Name = "lbRemaindFirstPrice";
            lbRemaindFirstPrice.Size = new Size(445, 39);
            lbRemaindFirstPrice.TabIndex = 51;
            lbRemaindFirstPrice.TabStop = true;
            lbRemaindFirstPrice.Text = "مانده : 0 | تراز";
            lbRemaindFirstPrice.TextAlign = ContentAlignment.MiddleRight;
            lbRemaindFirstPrice.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // LblDownTaf2
            // 
            LblDownTaf2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblDownTaf2.BackColor = Color.Transparent;
            LblDownTaf2.BorderStyle = BorderStyle.FixedSingle;
            LblDownTaf2.ForeColor = Color.White;
            LblDownTaf2.Location = new Point(155, 50);
            LblDownTaf2.Name = "LblDownTaf2";
            LblDownTaf2.RightToLeft = RightToLeft.Yes;
            LblDownTaf2.Size = new Size(143, 28);
            LblDownTaf2.TabIndex = 5;
            LblDownTaf2.Visible = false;
            // 
            // lbRemainPrice
            // 
            lbRemainPrice.BackColor = Color.White;
            lbRemainPrice.Font = new Font("B Titr", 9.75f, FontStyle.Bold);
            lbRemainPrice.ForeColor = Color.Black;
            lbRemainPrice.Location = new Point(7, 4);
            lbRemainPrice.Name = "lbRemainPrice";
            lbRemainPrice.Size = new Size(434, 39);
            lbRemainPrice.TabIndex = 53;
            lbRemainPrice.TabStop = true;
            lbRemainPrice.Text = "مانده : 0 | تراز";
            lbRemainPrice.TextAlign = ContentAlignment.MiddleLeft;
            lbRemainPrice.LinkClicked += new LinkLabelLinkClickedEventHandler(lbRemainPrice_LinkClicked);
            // 
            // LblDownTaf1
            // 
            LblDownTaf1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblDownTaf1.BackColor = Color.Transparent;
            LblDownTaf1.BorderStyle = BorderStyle.FixedSingle;
            LblDownTaf1.ForeColor = Color.White;
            LblDownTaf1.Location = new Point(401, 48);
            LblDownTaf1.Name = "LblDownTaf1";
            LblDownTaf1.RightToLeft = RightToLeft.Yes;
            LblDownTaf1.Size = new Size(162, 28);
            LblDownTaf1.TabIndex = 3;
            LblDownTaf1.Visible = false;
            // 
            // LblDownCer
            // 
            LblDownCer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblDownCer.BackColor = Color.Transparent;
            LblDownCer.BorderStyle = BorderStyle.FixedSingle;
            LblDownCer.ForeColor = Color.White;
            LblDownCer.Location = new Point(634, 46);
            LblDownCer.Name = "LblDownCer";
            LblDownCer.RightToLeft = RightToLeft.Yes;
            LblDownCer.Size = new Size(147, 28);
            LblDownCer.TabIndex = 1;
            LblDownCer.Visible = false;
            // 
            // CmsMain
            // 
            CmsMain.ImageScalingSize = new Size(20, 20);
            CmsMain.Items.AddRange(new ToolStripItem[] { TsmiNew, TsmiSave, TsmiPrev, TsmiNext, TsmiFieldCopy, TsmiCopyRow, TsmiGardeshDp });
            CmsMain.Name = "CmsMain";
            CmsMain.RightToLeft = RightToLeft.Yes;
            CmsMain.ShowImageMargin = false;
            CmsMain.Size = new Size(236, 172);
            // 
            // TsmiNew
            // 
            TsmiNew.Name = "TsmiNew";
            TsmiNew.ShortcutKeyDisplayString = "Ctrl+N";
            TsmiNew.Size = new Size(235, 24);
            TsmiNew.Text = "جدید";
            TsmiNew.Click += new System.EventHandler(MsNew_Click);
            // 
            // TsmiSave
            // 
            TsmiSave.Name = "TsmiSave";
            TsmiSave.ShortcutKeyDisplayString = "F5";
            TsmiSave.Size = new Size(235, 24);
            TsmiSave.Text = "ثبت";
            TsmiSave.Click += new System.EventHandler(MsSave_Click);
            // 
            // TsmiPrev
            // 
            TsmiPrev.Name = "TsmiPrev";
            TsmiPrev.ShortcutKeyDisplayString = "Ctrl+Shift+Down";
            TsmiPrev.Size = new Size(235, 24);
            TsmiPrev.Text = "سند قبلی";
            TsmiPrev.Click += new System.EventHandler(MsPaymentPrev_Click);
            // 
            // TsmiNext
            // 
            TsmiNext.Name = "TsmiNext";
            TsmiNext.ShortcutKeyDisplayString = "Ctrl+Shift+Up";
            TsmiNext.Size = new Size(235, 24);
            TsmiNext.Text = "سند بعدی";
            TsmiNext.Click += new System.EventHandler(MsPaymentNext_Click);
            // 
            // TsmiFieldCopy
            // 
            TsmiFieldCopy.Name = "TsmiFieldCopy";
            TsmiFieldCopy.ShortcutKeyDisplayString = "F4";
            TsmiFieldCopy.Size = new Size(235, 24);
            TsmiFieldCopy.Text = "کپی فیلد";
            TsmiFieldCopy.Click += new System.EventHandler(MsCopyField_Click);
            // 
            // TsmiCopyRow
            // 
            TsmiCopyRow.Name = "TsmiCopyRow";
            TsmiCopyRow.ShortcutKeyDisplayString = "Shift+F4";
            TsmiCopyRow.Size = new Size(235, 24);
            TsmiCopyRow.Text = "کپی ردیف";
            TsmiCopyRow.Click += new System.EventHandler(MsCopyRow_Click);
            // 
            // TsmiGardeshDp
            // 
            TsmiGardeshDp.Name = "TsmiGardeshDp";
            TsmiGardeshDp.Size = new Size(235, 24);
            TsmiGardeshDp.Text = "گردش طرف حساب";
            // 
            // Frm_Trs_NewPayment
            // 
            AutoScaleDimensions = new SizeF(8f, 18f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(896, 721);
            ContextMenuStrip = CmsMain;
            Controls.Add(GrdAllPayment);
            Controls.Add(PnlTafCer);
            Controls.Add(PnlTotals);
            Controls.Add(PnlFillTop);
            Controls.Add(GrpAcc);
            Controls.Add(PnlMultiGrids);
            Controls.Add(PnlSrcDC);
            Controls.Add(PnlTopTop);
            Controls.Add(Ms);
            MainMenuStrip = Ms;
            Margin = new Padding(5);
            Name = "Frm_Trs_NewPayment";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Shown += new System.EventHandler(Frm_Trs_NewPayment_Shown);
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(Ms, 0);
            Controls.SetChildIndex(PnlTopTop, 0);
            Controls.SetChildIndex(PnlSrcDC, 0);
            Controls.SetChildIndex(PnlMultiGrids, 0);
            Controls.SetChildIndex(GrpAcc, 0);
            Controls.SetChildIndex(PnlFillTop, 0);
            Controls.SetChildIndex(PnlTotals, 0);
            Controls.SetChildIndex(PnlTafCer, 0);
            Controls.SetChildIndex(GrdAllPayment, 0);
            PnlTopTop.ResumeLayout(false);
            PnlTopTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnCodeTafsill).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCode).EndInit();
            PnlFillTop.ResumeLayout(false);
            PnlTotals.ResumeLayout(false);
            PnlTotals.PerformLayout();
            GrpAcc.ResumeLayout(false);
            GrpAcc.PerformLayout();
            PnlMultiGrids.ResumeLayout(false);
            Cms.ResumeLayout(false);
            PnlSrcDC.ResumeLayout(false);
            PnlSrcDC.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnlTop.ResumeLayout(false);
            pnlDpSource.ResumeLayout(false);
            pnlDpSource.PerformLayout();
            PnlDp_Taf_1_2.ResumeLayout(false);
            PnlDp_Taf_1_2.PerformLayout();
            pnlDp_AccCode.ResumeLayout(false);
            pnlDp_AccCode.PerformLayout();
            pnlObject.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            pnlCash.ResumeLayout(false);
            pnlCash.PerformLayout();
            pnlChequePardakhty.ResumeLayout(false);
            pnlChequePardakhty.PerformLayout();
            pnlChequeDaryaft.ResumeLayout(false);
            pnlChequeDaryaft.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlMulti.ResumeLayout(false);
            pnlMulti.PerformLayout();
            Ms.ResumeLayout(false);
            Ms.PerformLayout();
            PnlTafCer.ResumeLayout(false);
            PnlTafCer.PerformLayout();
            CmsMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
