/*
 * Creates and lays out the sale form's controls, then wires their event handlers.
 */
namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label Creator_label11;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label lblLabletashilat;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveSaleNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_dDateFactor = new ZARA.Controls.DatePicker();
            this.txt_vcTime = new System.Windows.Forms.MaskedTextBox();
            this.txt_kalaCode = new System.Windows.Forms.TextBox();
            this.lblExplainFactor = new System.Windows.Forms.Label();
            this.lblKala = new System.Windows.Forms.Label();
            this.txt_Check = new ZARA.Controls.TextBoxMoney();
            this.txt_PriceForpay = new ZARA.Controls.TextBoxMoney();
            this.txtRemained = new ZARA.Controls.TextBoxMoney();
            this.txt_Bon = new ZARA.Controls.TextBoxMoney();
            this.txt_Discount = new ZARA.Controls.TextBoxMoney();
            this.txt_card = new ZARA.Controls.TextBoxMoney();
            this.cn_ReSendPriceToCart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cn_ReSendPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_pocket = new ZARA.Controls.TextBoxMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txt_etebari = new ZARA.Controls.TextBoxMoney();
            this.txt_Factor = new System.Windows.Forms.NumericUpDown();
            this.lbl_GardeshTashilat = new System.Windows.Forms.LinkLabel();
            this.txt_vcBarCodeTarazoo = new System.Windows.Forms.TextBox();
            this.lbCountBuy = new System.Windows.Forms.LinkLabel();
            this.btnChangeVisitory = new BraroRio.Controls.Button_Material(this.components);
            this.btnRemove = new BraroRio.Controls.Button_Material(this.components);
            this.btnNum = new BraroRio.Controls.Button_Material(this.components);
            this.btnAdd = new BraroRio.Controls.Button_Material(this.components);
            this.btnMinize = new BraroRio.Controls.Button_Material(this.components);
            this.btnRemoveVisitory = new BraroRio.Controls.Button_Material(this.components);
            this.btnAddVisitory = new BraroRio.Controls.Button_Material(this.components);
            this.btnDiscountCode = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnAddClient = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnNewOrder = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnAddKala = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnShowClientData = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtBarcodePackage = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txt_vcExplain = new System.Windows.Forms.TextBox();
            this.chk_SendToCRM = new System.Windows.Forms.CheckBox();
            this.btnPercent = new System.Windows.Forms.Button();
            this.cn_DefaultCart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکارتخوانپیشفرضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_Tashilat = new ZARA.Controls.TextBoxMoney();
            this.lbl_Tashilat = new System.Windows.Forms.Label();
            this.cboPriceHeader = new System.Windows.Forms.ComboBox();
            this.txt_Producer = new System.Windows.Forms.TextBox();
            this.lbl_MandehHesab = new System.Windows.Forms.LinkLabel();
            this.cbo_Stock = new System.Windows.Forms.ComboBox();
            this.lbl_Visitor = new System.Windows.Forms.Label();
            this.cn_Default_Visitory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفویزیتورپیشفرضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشستوننامویزیتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_client = new System.Windows.Forms.TextBox();
            this.txt_visitor = new System.Windows.Forms.TextBox();
            this.lbl_Tarazoo = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblDriverInfo = new System.Windows.Forms.Label();
            this.txtDriverCode = new System.Windows.Forms.TextBox();
            this.cbo_Cash = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.btnSaveOnly = new BraroRio.Controls.ButtonA(this.components);
            this.btn_Print = new BraroRio.Controls.ButtonA(this.components);
            this.btnPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintVisitoryFactor = new DevComponents.DotNetBar.ButtonItem();
            this.pnlAccBotun = new System.Windows.Forms.Panel();
            this.lblExplainCash = new System.Windows.Forms.Label();
            this.btnAcc = new BraroRio.Controls.ButtonA(this.components);
            this.btnResid_Print = new BraroRio.Controls.ButtonA(this.components);
            this.pnlCheckBoxSendToCRM = new System.Windows.Forms.Panel();
            this.lbl_payToCustomer = new System.Windows.Forms.Label();
            this.lbl_pay = new System.Windows.Forms.Label();
            this.txt_dcPayRemaind = new ZARA.Controls.TextBoxMoney();
            this.txt_dcPayPrice = new ZARA.Controls.TextBoxMoney();
            this.lbl_Much = new System.Windows.Forms.Label();
            this.Creator_lbl_number = new ZARA.Controls.LabelMoney();
            this.cntVisitory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_changeVisitor = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفویزیتوریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsChangeVistitoryAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmpDeleteAllVisitory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmdisplayVisitoryColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDisplayDiscountColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcPriceByFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.cntupdateGoldPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.dgrMaster = new ElvoZa.Cls.Grid_EnterSelectNextColomn(this.components);
            this.dcidRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgr_dcType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgr_dcOrderPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgr_dcidBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bChang_RowGrid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dcRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcOldNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcidOldKala_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcidKala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcPercentDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcSumDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcFinalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgrdcidVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgrNameVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bHaveTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.plnItemswithExplain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDownExplain = new System.Windows.Forms.Panel();
            this.tabPageVisitory = new System.Windows.Forms.TabPage();
            this.dgrVisitor = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tplMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.tplGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtDisCountCode = new SelnoLix.AllUserControls.textBoxWithSave();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ChkMaliatMaliat = new System.Windows.Forms.CheckBox();
            this.txt_dcTax = new ZARA.Controls.TextBoxMoney();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnCash = new BraroRio.Controls.ButtonA(this.components);
            this.panel14 = new System.Windows.Forms.Panel();
            this.btncard = new BraroRio.Controls.ButtonA(this.components);
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnBon = new BraroRio.Controls.ButtonA(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnEtebari = new BraroRio.Controls.ButtonA(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_Overload = new ZARA.Controls.TextBoxMoney();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.dgrKala = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.expandedpanel_pay = new DevComponents.DotNetBar.ExpandablePanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_ToTalPrice = new ZARA.Controls.TextBoxMoney();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_DiscountRows = new ZARA.Controls.TextBoxMoney();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txt_TotalDiscount = new ZARA.Controls.TextBoxMoney();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_RoundFactor = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cnt_contract_loadprice = new System.Windows.Forms.ToolStripMenuItem();
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbSumBuy = new System.Windows.Forms.Label();
            this.lbDateLastBuy = new System.Windows.Forms.Label();
            this.lbTavalod = new System.Windows.Forms.Label();
            this.lbl_Producer = new System.Windows.Forms.LinkLabel();
            this.lblVistory = new System.Windows.Forms.LinkLabel();
            this.lblTextMandehHesab = new System.Windows.Forms.Label();
            this.lblGroupOfClient = new System.Windows.Forms.LinkLabel();
            this.pnlTopOFForm = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlPackageBarcode = new System.Windows.Forms.Panel();
            this.cbo_Contract = new System.Windows.Forms.ComboBox();
            this.pnlTags = new System.Windows.Forms.FlowLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.addKalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کارتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حوالهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اعتباریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نقدیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addVisitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهکردنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کسرکردنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعدادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفردیفجاریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورقبلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتوربعدیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تسهیلاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمشتریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتوچاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارسالمجددکارتخوانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowAdvanceClientData = new System.Windows.Forms.ToolStripMenuItem();
            this.showlastPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.tmpChangeVistory = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرویزیتوریToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteVisitory = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرکلیویزیتوریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکلیویزتوریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.محاسبهبرحسبفرمولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گرفتنقیمتطلاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlForGridKala = new System.Windows.Forms.Panel();
            this.cnOrderVistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addorder = new System.Windows.Forms.ToolStripMenuItem();
            this.minizorder = new System.Windows.Forms.ToolStripMenuItem();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            Creator_label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblLabletashilat = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.cn_ReSendPriceToCart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeVisitory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveVisitory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVisitory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDiscountCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowClientData)).BeginInit();
            this.cn_DefaultCart.SuspendLayout();
            this.cn_Default_Visitory.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlAccBotun.SuspendLayout();
            this.pnlCheckBoxSendToCRM.SuspendLayout();
            this.cntVisitory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMaster)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.plnItemswithExplain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageVisitory.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tplMain.SuspendLayout();
            this.tplGeneral.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel18.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel16.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.expandedpanel_pay.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.pnlTopOFForm.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlPackageBarcode.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.cnOrderVistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(105, 7);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(41, 28);
            label1.TabIndex = 35;
            label1.Tag = "XC";
            label1.Text = "تاریخ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(105, 38);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(38, 28);
            label2.TabIndex = 37;
            label2.Tag = "XC";
            label2.Text = "زمان";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(928, 7);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(47, 28);
            label6.TabIndex = 38;
            label6.Tag = "XC";
            label6.Text = "فاکتور";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(752, 7);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(54, 28);
            label3.TabIndex = 38;
            label3.Tag = "XC";
            label3.Text = "مشتری";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Right;
            label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(160, 1);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(63, 28);
            label4.TabIndex = 232;
            label4.Tag = "XC";
            label4.Text = "ت.ردیفی";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(label4, "تخفیف ردیفی");
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Right;
            label10.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(165, 1);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label10.Size = new System.Drawing.Size(53, 33);
            label10.TabIndex = 2;
            label10.Tag = "XC";
            label10.Text = "سربار";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Creator_label11
            // 
            Creator_label11.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Creator_label11.ForeColor = System.Drawing.Color.White;
            Creator_label11.Location = new System.Drawing.Point(165, -2);
            Creator_label11.Margin = new System.Windows.Forms.Padding(0);
            Creator_label11.Name = "Creator_label11";
            Creator_label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Creator_label11.Size = new System.Drawing.Size(48, 44);
            Creator_label11.TabIndex = 3;
            Creator_label11.Tag = "XC";
            Creator_label11.Text = "قابل پرداخت";
            Creator_label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Right;
            label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(155, 1);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label9";
            label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label9.Size = new System.Drawing.Size(68, 28);
            label9.TabIndex = 0;
            label9.Tag = "XC";
            label9.Text = "قیمت کل";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Dock = System.Windows.Forms.DockStyle.Right;
            label13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(138, 1);
            label13.Margin = new System.Windows.Forms.Padding(0);
            label13.Name = "label13";
            label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label13.Size = new System.Drawing.Size(85, 28);
            label13.TabIndex = 245;
            label13.Tag = "XC";
            label13.Text = "جمع تخفیف";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Right;
            label11.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(193, 1);
            label11.Margin = new System.Windows.Forms.Padding(0);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label11.Size = new System.Drawing.Size(30, 28);
            label11.TabIndex = 256;
            label11.Tag = "";
            label11.Text = "رند";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLabletashilat
            // 
            lblLabletashilat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblLabletashilat.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            lblLabletashilat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lblLabletashilat.ForeColor = System.Drawing.Color.Black;
            lblLabletashilat.Location = new System.Drawing.Point(559, 33);
            lblLabletashilat.Name = "lblLabletashilat";
            lblLabletashilat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblLabletashilat.Size = new System.Drawing.Size(57, 21);
            lblLabletashilat.TabIndex = 60066;
            lblLabletashilat.Text = "تسهیلات:";
            lblLabletashilat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLabletashilat.Click += new System.EventHandler(this.lbl_GardeshTashilat_LinkClicked);
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(296, 48);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(72, 21);
            label5.TabIndex = 60063;
            label5.Text = "آخرین خرید:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(296, 27);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label8.Size = new System.Drawing.Size(72, 21);
            label8.TabIndex = 60064;
            label8.Text = "جمع خرید:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label14.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label14.ForeColor = System.Drawing.Color.Black;
            label14.Location = new System.Drawing.Point(296, 6);
            label14.Name = "label14";
            label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label14.Size = new System.Drawing.Size(72, 21);
            label14.TabIndex = 60067;
            label14.Text = "تولد:";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            label7.Dock = System.Windows.Forms.DockStyle.Right;
            label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(107, 0);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label7.Size = new System.Drawing.Size(64, 29);
            label7.TabIndex = 60067;
            label7.Text = "بارکد پکیج";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_dDateFactor
            // 
            this.txt_dDateFactor.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dDateFactor.IsAcceptNullOnLeave = false;
            this.txt_dDateFactor.IsNull = false;
            this.txt_dDateFactor.Location = new System.Drawing.Point(10, 4);
            this.txt_dDateFactor.Name = "txt_dDateFactor";
            this.txt_dDateFactor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dDateFactor.ScrollOption = ((FarsiLibrary.Win.Enums.ScrollOptionTypes)(0));
            this.txt_dDateFactor.SelectedDateTime = new System.DateTime(2025, 2, 3, 0, 0, 0, 0);
            this.txt_dDateFactor.Size = new System.Drawing.Size(90, 28);
            this.txt_dDateFactor.TabIndex = 3;
            this.txt_dDateFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dDateFactor_KeyPress);
            // 
            // txt_vcTime
            // 
            this.txt_vcTime.BackColor = System.Drawing.Color.White;
            this.txt_vcTime.Enabled = false;
            this.txt_vcTime.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_vcTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_vcTime.Location = new System.Drawing.Point(10, 35);
            this.txt_vcTime.Mask = "00:00:00";
            this.txt_vcTime.Name = "txt_vcTime";
            this.txt_vcTime.Size = new System.Drawing.Size(90, 32);
            this.txt_vcTime.TabIndex = 4;
            this.txt_vcTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_kalaCode
            // 
            this.txt_kalaCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_kalaCode.BackColor = System.Drawing.Color.White;
            this.txt_kalaCode.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_kalaCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_kalaCode.Location = new System.Drawing.Point(835, 35);
            this.txt_kalaCode.MaxLength = 19;
            this.txt_kalaCode.Name = "txt_kalaCode";
            this.txt_kalaCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_kalaCode.Size = new System.Drawing.Size(90, 36);
            this.txt_kalaCode.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txt_kalaCode, "برای برگشت به این مکان دکمه های (Ctrl+Space) را بزنید\r\nدر صورتی که مکان نما روی کد کالا باشد با زدن دکمه (Space) لیست کالاها را باز کنید");
            this.txt_kalaCode.TextChanged += new System.EventHandler(this.txt_kalaCode_TextChanged_1);
            this.txt_kalaCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kalaCode_KeyPress);
            this.txt_kalaCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_kalaCode_KeyUp_1);
            this.txt_kalaCode.Leave += new System.EventHandler(this.txt_kalaCode_Leave);
            // 
            // lblExplainFactor
            // 
            this.lblExplainFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblExplainFactor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblExplainFactor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExplainFactor.Location = new System.Drawing.Point(555, 8);
            this.lblExplainFactor.Name = "lblExplainFactor";
            this.lblExplainFactor.Size = new System.Drawing.Size(66, 14);
            this.lblExplainFactor.TabIndex = 43;
            this.lblExplainFactor.Tag = "XC";
            this.lblExplainFactor.Text = "توضیحات :";
            // 
            // lblKala
            // 
            this.lblKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKala.AutoSize = true;
            this.lblKala.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lblKala.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKala.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKala.Location = new System.Drawing.Point(928, 37);
            this.lblKala.Name = "lblKala";
            this.lblKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblKala.Size = new System.Drawing.Size(53, 28);
            this.lblKala.TabIndex = 40;
            this.lblKala.Tag = "XC";
            this.lblKala.Text = "کد کالا";
            // 
            // txt_Check
            // 
            this.txt_Check.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Check.BackColor = System.Drawing.Color.White;
            this.txt_Check.Comma = true;
            this.txt_Check.Dot = false;
            this.txt_Check.Enabled = false;
            this.txt_Check.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Check.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Check.Location = new System.Drawing.Point(204, 23);
            this.txt_Check.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Check.MaxLength = 11;
            this.txt_Check.Multiline = true;
            this.txt_Check.Name = "txt_Check";
            this.txt_Check.ReadOnly = true;
            this.txt_Check.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_Check.Size = new System.Drawing.Size(21, 17);
            this.txt_Check.TabIndex = 5;
            this.txt_Check.Text = "0";
            this.txt_Check.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Check.Value = "0";
            this.txt_Check.Visible = false;
            this.txt_Check.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // txt_PriceForpay
            // 
            this.txt_PriceForpay.BackColor = System.Drawing.Color.White;
            this.txt_PriceForpay.Comma = true;
            this.txt_PriceForpay.Enabled = false;
            this.txt_PriceForpay.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.txt_PriceForpay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_PriceForpay.Location = new System.Drawing.Point(187, 28);
            this.txt_PriceForpay.MaxLength = 30;
            this.txt_PriceForpay.Multiline = true;
            this.txt_PriceForpay.Name = "txt_PriceForpay";
            this.txt_PriceForpay.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_PriceForpay.Size = new System.Drawing.Size(45, 14);
            this.txt_PriceForpay.TabIndex = 244;
            this.txt_PriceForpay.Text = "0";
            this.txt_PriceForpay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_PriceForpay.Value = "0";
            this.txt_PriceForpay.Visible = false;
            // 
            // txtRemained
            // 
            this.txtRemained.BackColor = System.Drawing.Color.White;
            this.txtRemained.Comma = true;
            this.txtRemained.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRemained.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRemained.ForeColor = System.Drawing.Color.Red;
            this.txtRemained.Location = new System.Drawing.Point(0, 0);
            this.txtRemained.Margin = new System.Windows.Forms.Padding(0);
            this.txtRemained.MaxLength = 30;
            this.txtRemained.Multiline = true;
            this.txtRemained.Name = "txtRemained";
            this.txtRemained.ReadOnly = true;
            this.txtRemained.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txtRemained.Size = new System.Drawing.Size(167, 39);
            this.txtRemained.TabIndex = 242;
            this.txtRemained.Text = "0";
            this.txtRemained.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemained.Value = "0";
            // 
            // txt_Bon
            // 
            this.txt_Bon.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Bon.BackColor = System.Drawing.Color.White;
            this.txt_Bon.Comma = true;
            this.txt_Bon.Dot = false;
            this.txt_Bon.Enabled = false;
            this.txt_Bon.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Bon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Bon.Location = new System.Drawing.Point(2, 2);
            this.txt_Bon.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Bon.MaxLength = 11;
            this.txt_Bon.Multiline = true;
            this.txt_Bon.Name = "txt_Bon";
            this.txt_Bon.ReadOnly = true;
            this.txt_Bon.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_Bon.Size = new System.Drawing.Size(124, 30);
            this.txt_Bon.TabIndex = 4;
            this.txt_Bon.Tag = "-1";
            this.txt_Bon.Text = "0";
            this.txt_Bon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txt_Bon, "بن");
            this.txt_Bon.Value = "0";
            this.txt_Bon.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // txt_Discount
            // 
            this.txt_Discount.BackColor = System.Drawing.Color.White;
            this.txt_Discount.Comma = true;
            this.txt_Discount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_Discount.Dot = false;
            this.txt_Discount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Discount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Discount.Location = new System.Drawing.Point(0, 2);
            this.txt_Discount.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Discount.MaxLength = 11;
            this.txt_Discount.Name = "txt_Discount";
            this.txt_Discount.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_Discount.Size = new System.Drawing.Size(126, 36);
            this.txt_Discount.TabIndex = 0;
            this.txt_Discount.Text = "0";
            this.txt_Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Discount.Value = "0";
            this.txt_Discount.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            this.txt_Discount.Leave += new System.EventHandler(this.txt_Discount_Leave);
            // 
            // txt_card
            // 
            this.txt_card.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_card.BackColor = System.Drawing.Color.White;
            this.txt_card.Comma = true;
            this.txt_card.ContextMenuStrip = this.cn_ReSendPriceToCart;
            this.txt_card.Dot = false;
            this.txt_card.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_card.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_card.Location = new System.Drawing.Point(2, 2);
            this.txt_card.Margin = new System.Windows.Forms.Padding(0);
            this.txt_card.MaxLength = 11;
            this.txt_card.Multiline = true;
            this.txt_card.Name = "txt_card";
            this.txt_card.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_card.Size = new System.Drawing.Size(124, 30);
            this.txt_card.TabIndex = 3;
            this.txt_card.Text = "0";
            this.txt_card.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txt_card, "کارت خوان");
            this.txt_card.Value = "0";
            this.txt_card.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // cn_ReSendPriceToCart
            // 
            this.cn_ReSendPriceToCart.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cn_ReSendPriceToCart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cn_ReSendPrice});
            this.cn_ReSendPriceToCart.Name = "cn_ReSendPriceToCart";
            this.cn_ReSendPriceToCart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cn_ReSendPriceToCart.Size = new System.Drawing.Size(335, 28);
            this.cn_ReSendPriceToCart.Text = "ارسال مجدد مبلغ به کارت خوان(F8)";
            // 
            // cn_ReSendPrice
            // 
            this.cn_ReSendPrice.Name = "cn_ReSendPrice";
            this.cn_ReSendPrice.Size = new System.Drawing.Size(334, 24);
            this.cn_ReSendPrice.Text = "ارسال مجدد مبلغ به کارت خوان(shift+F9)";
            this.cn_ReSendPrice.Click += new System.EventHandler(this.cn_ReSendPrice_Click);
            // 
            // txt_pocket
            // 
            this.txt_pocket.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_pocket.BackColor = System.Drawing.Color.White;
            this.txt_pocket.Comma = true;
            this.txt_pocket.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_pocket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_pocket.Location = new System.Drawing.Point(2, 2);
            this.txt_pocket.Margin = new System.Windows.Forms.Padding(0);
            this.txt_pocket.MaxLength = 30;
            this.txt_pocket.Name = "txt_pocket";
            this.txt_pocket.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_pocket.Size = new System.Drawing.Size(124, 36);
            this.txt_pocket.TabIndex = 2;
            this.txt_pocket.Text = "0";
            this.txt_pocket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txt_pocket, "نقدی");
            this.txt_pocket.Value = "0";
            this.txt_pocket.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(150, 2);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(68, 33);
            this.label12.TabIndex = 1;
            this.label12.Tag = "XC";
            this.label12.Text = "ت.ریالی";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label12, "تخفیف ریالی");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txt_etebari
            // 
            this.txt_etebari.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_etebari.BackColor = System.Drawing.Color.White;
            this.txt_etebari.Comma = true;
            this.txt_etebari.Dot = false;
            this.txt_etebari.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_etebari.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_etebari.Location = new System.Drawing.Point(2, 4);
            this.txt_etebari.Margin = new System.Windows.Forms.Padding(0);
            this.txt_etebari.MaxLength = 11;
            this.txt_etebari.Multiline = true;
            this.txt_etebari.Name = "txt_etebari";
            this.txt_etebari.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_etebari.Size = new System.Drawing.Size(124, 30);
            this.txt_etebari.TabIndex = 250;
            this.txt_etebari.Text = "0";
            this.txt_etebari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txt_etebari, "اعتباری");
            this.txt_etebari.Value = "0";
            this.txt_etebari.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // txt_Factor
            // 
            this.txt_Factor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Factor.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Factor.Location = new System.Drawing.Point(835, 3);
            this.txt_Factor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txt_Factor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Factor.Name = "txt_Factor";
            this.txt_Factor.Size = new System.Drawing.Size(90, 36);
            this.txt_Factor.TabIndex = 244;
            this.txt_Factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txt_Factor, "فاکتور قبلی (Ctrl+Z)\r\nفاکتور بعدی (Ctrl+Y)");
            this.txt_Factor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Factor.ValueChanged += new System.EventHandler(this.txt_Factor_ValueChanged);
            // 
            // lbl_GardeshTashilat
            // 
            this.lbl_GardeshTashilat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_GardeshTashilat.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbl_GardeshTashilat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_GardeshTashilat.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_GardeshTashilat.Location = new System.Drawing.Point(409, 32);
            this.lbl_GardeshTashilat.Name = "lbl_GardeshTashilat";
            this.lbl_GardeshTashilat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_GardeshTashilat.Size = new System.Drawing.Size(150, 24);
            this.lbl_GardeshTashilat.TabIndex = 249;
            this.lbl_GardeshTashilat.TabStop = true;
            this.lbl_GardeshTashilat.Text = "0";
            this.lbl_GardeshTashilat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lbl_GardeshTashilat, "F7");
            this.lbl_GardeshTashilat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_GardeshTashilat_LinkClicked);
            // 
            // txt_vcBarCodeTarazoo
            // 
            this.txt_vcBarCodeTarazoo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_vcBarCodeTarazoo.BackColor = System.Drawing.Color.White;
            this.txt_vcBarCodeTarazoo.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_vcBarCodeTarazoo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_vcBarCodeTarazoo.Location = new System.Drawing.Point(36, 3);
            this.txt_vcBarCodeTarazoo.MaxLength = 30;
            this.txt_vcBarCodeTarazoo.Name = "txt_vcBarCodeTarazoo";
            this.txt_vcBarCodeTarazoo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_vcBarCodeTarazoo.Size = new System.Drawing.Size(92, 32);
            this.txt_vcBarCodeTarazoo.TabIndex = 253;
            this.toolTip1.SetToolTip(this.txt_vcBarCodeTarazoo, "بارکد فاکتور فروش از ترازو");
            this.txt_vcBarCodeTarazoo.Visible = false;
            this.txt_vcBarCodeTarazoo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_vcBarCodeTarazoo_KeyPress);
            // 
            // lbCountBuy
            // 
            this.lbCountBuy.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbCountBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCountBuy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbCountBuy.Location = new System.Drawing.Point(271, 69);
            this.lbCountBuy.Name = "lbCountBuy";
            this.lbCountBuy.Size = new System.Drawing.Size(97, 25);
            this.lbCountBuy.TabIndex = 60071;
            this.lbCountBuy.TabStop = true;
            this.lbCountBuy.Text = "تعداد خرید:";
            this.lbCountBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lbCountBuy, "انتخاب از فاکتور های گذشته");
            this.lbCountBuy.Click += new System.EventHandler(this.btnSelectFromFactors_Click);
            // 
            // btnChangeVisitory
            // 
            this.btnChangeVisitory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeVisitory.BackgroundImage")));
            this.btnChangeVisitory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeVisitory.Location = new System.Drawing.Point(142, 4);
            this.btnChangeVisitory.Name = "btnChangeVisitory";
            this.btnChangeVisitory.ObjTemp_1 = null;
            this.btnChangeVisitory.ObjTemp_2 = null;
            this.btnChangeVisitory.ObjTemp_3 = null;
            this.btnChangeVisitory.Size = new System.Drawing.Size(32, 31);
            this.btnChangeVisitory.TabIndex = 255;
            this.btnChangeVisitory.TabStop = false;
            this.toolTip1.SetToolTip(this.btnChangeVisitory, "Ctrl+Q");
            this.btnChangeVisitory.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Edit;
            this.btnChangeVisitory.Click += new System.EventHandler(this.tmpChangeVistory_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.Location = new System.Drawing.Point(4, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ObjTemp_1 = null;
            this.btnRemove.ObjTemp_2 = null;
            this.btnRemove.ObjTemp_3 = null;
            this.btnRemove.Size = new System.Drawing.Size(32, 31);
            this.btnRemove.TabIndex = 255;
            this.btnRemove.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRemove, "حذف ردیف جاری(Ctrl+Left)");
            this.btnRemove.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Delete;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnNum
            // 
            this.btnNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum.BackgroundImage")));
            this.btnNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum.Location = new System.Drawing.Point(108, 4);
            this.btnNum.Name = "btnNum";
            this.btnNum.ObjTemp_1 = null;
            this.btnNum.ObjTemp_2 = null;
            this.btnNum.ObjTemp_3 = null;
            this.btnNum.Size = new System.Drawing.Size(32, 31);
            this.btnNum.TabIndex = 255;
            this.btnNum.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNum, "تعداد (Ctrl+Right)");
            this.btnNum.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Number;
            this.btnNum.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Location = new System.Drawing.Point(40, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ObjTemp_1 = null;
            this.btnAdd.ObjTemp_2 = null;
            this.btnAdd.ObjTemp_3 = null;
            this.btnAdd.Size = new System.Drawing.Size(32, 31);
            this.btnAdd.TabIndex = 255;
            this.btnAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAdd, "افزایش (Ctrl+Up)");
            this.btnAdd.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Add;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnMinize
            // 
            this.btnMinize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMinize.BackgroundImage")));
            this.btnMinize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinize.Location = new System.Drawing.Point(74, 3);
            this.btnMinize.Name = "btnMinize";
            this.btnMinize.ObjTemp_1 = null;
            this.btnMinize.ObjTemp_2 = null;
            this.btnMinize.ObjTemp_3 = null;
            this.btnMinize.Size = new System.Drawing.Size(32, 31);
            this.btnMinize.TabIndex = 255;
            this.btnMinize.TabStop = false;
            this.toolTip1.SetToolTip(this.btnMinize, "کاهش (Ctrl+Down)");
            this.btnMinize.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Minus;
            this.btnMinize.Click += new System.EventHandler(this.btnMinize_Click);
            // 
            // btnRemoveVisitory
            // 
            this.btnRemoveVisitory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveVisitory.BackgroundImage")));
            this.btnRemoveVisitory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoveVisitory.Location = new System.Drawing.Point(3, 2);
            this.btnRemoveVisitory.Name = "btnRemoveVisitory";
            this.btnRemoveVisitory.ObjTemp_1 = null;
            this.btnRemoveVisitory.ObjTemp_2 = null;
            this.btnRemoveVisitory.ObjTemp_3 = null;
            this.btnRemoveVisitory.Size = new System.Drawing.Size(32, 31);
            this.btnRemoveVisitory.TabIndex = 256;
            this.btnRemoveVisitory.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRemoveVisitory, "حذف ویزیتور دستی");
            this.btnRemoveVisitory.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Delete;
            this.btnRemoveVisitory.Click += new System.EventHandler(this.btnRemoveVisitory_Click);
            // 
            // btnAddVisitory
            // 
            this.btnAddVisitory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddVisitory.BackgroundImage")));
            this.btnAddVisitory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddVisitory.Location = new System.Drawing.Point(39, 2);
            this.btnAddVisitory.Name = "btnAddVisitory";
            this.btnAddVisitory.ObjTemp_1 = null;
            this.btnAddVisitory.ObjTemp_2 = null;
            this.btnAddVisitory.ObjTemp_3 = null;
            this.btnAddVisitory.Size = new System.Drawing.Size(32, 31);
            this.btnAddVisitory.TabIndex = 257;
            this.btnAddVisitory.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddVisitory, "اضافه کردن ویزیتور دستی");
            this.btnAddVisitory.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Add;
            this.btnAddVisitory.Click += new System.EventHandler(this.btnAddVisitory_Click);
            // 
            // btnDiscountCode
            // 
            this.btnDiscountCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiscountCode.BackgroundImage")));
            this.btnDiscountCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscountCode.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Transfer;
            this.btnDiscountCode.Location = new System.Drawing.Point(142, 2);
            this.btnDiscountCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnDiscountCode.Name = "btnDiscountCode";
            this.btnDiscountCode.Size = new System.Drawing.Size(24, 24);
            this.btnDiscountCode.TabIndex = 261;
            this.btnDiscountCode.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDiscountCode, "انتقال کد پیشنهادی به کد دوم");
            this.btnDiscountCode.Visible = false;
            this.btnDiscountCode.Click += new System.EventHandler(this.btnDiscountCode_Click);
            // 
            // btnAddClient
            // 
            this.btnAddClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddClient.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.btnAddClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddClient.BackgroundImage")));
            this.btnAddClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddClient.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Person;
            this.btnAddClient.Location = new System.Drawing.Point(589, 4);
            this.btnAddClient.Name = "btnAddClient";
            this.btnAddClient.Size = new System.Drawing.Size(29, 27);
            this.btnAddClient.TabIndex = 245;
            this.btnAddClient.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddClient, "انتخاب مشتری (F1)");
            this.btnAddClient.Click += new System.EventHandler(this.lblNewClient_LinkClicked);
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNewOrder.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.btnNewOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewOrder.BackgroundImage")));
            this.btnNewOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewOrder.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.New;
            this.btnNewOrder.Location = new System.Drawing.Point(803, 5);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.Size = new System.Drawing.Size(29, 27);
            this.btnNewOrder.TabIndex = 245;
            this.btnNewOrder.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNewOrder, "فاکتور جدید (Ctrl+N)");
            this.btnNewOrder.Click += new System.EventHandler(this.btnNewOrder_Click);
            // 
            // btnAddKala
            // 
            this.btnAddKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddKala.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.btnAddKala.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddKala.BackgroundImage")));
            this.btnAddKala.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddKala.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.btnAddKala.Location = new System.Drawing.Point(803, 36);
            this.btnAddKala.Name = "btnAddKala";
            this.btnAddKala.Size = new System.Drawing.Size(29, 27);
            this.btnAddKala.TabIndex = 245;
            this.btnAddKala.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddKala, "اضافه کردن کالا");
            this.btnAddKala.Click += new System.EventHandler(this.btnAddKala_Click);
            // 
            // btnShowClientData
            // 
            this.btnShowClientData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowClientData.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.btnShowClientData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowClientData.BackgroundImage")));
            this.btnShowClientData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowClientData.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Info;
            this.btnShowClientData.Location = new System.Drawing.Point(558, 4);
            this.btnShowClientData.Name = "btnShowClientData";
            this.btnShowClientData.Size = new System.Drawing.Size(29, 27);
            this.btnShowClientData.TabIndex = 245;
            this.btnShowClientData.TabStop = false;
            this.toolTip1.SetToolTip(this.btnShowClientData, "مشخصات تکمیلی شخص");
            this.btnShowClientData.Click += new System.EventHandler(this.btnShowClientData_Click);
            // 
            // txtBarcodePackage
            // 
            this.txtBarcodePackage.BackColor = System.Drawing.Color.White;
            this.txtBarcodePackage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcodePackage.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBarcodePackage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBarcodePackage.Location = new System.Drawing.Point(0, 0);
            this.txtBarcodePackage.MaxLength = 30;
            this.txtBarcodePackage.Name = "txtBarcodePackage";
            this.txtBarcodePackage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBarcodePackage.Size = new System.Drawing.Size(171, 32);
            this.txtBarcodePackage.TabIndex = 60068;
            this.toolTip1.SetToolTip(this.txtBarcodePackage, "بارکد فاکتور فروش از ترازو");
            this.txtBarcodePackage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcoePackage_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txt_vcExplain
            // 
            this.txt_vcExplain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_vcExplain.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_vcExplain.Location = new System.Drawing.Point(24, 20);
            this.txt_vcExplain.Multiline = true;
            this.txt_vcExplain.Name = "txt_vcExplain";
            this.txt_vcExplain.Size = new System.Drawing.Size(594, 173);
            this.txt_vcExplain.TabIndex = 263;
            this.txt_vcExplain.Enter += new System.EventHandler(this.txt_vcExplain_Enter);
            this.txt_vcExplain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_vcExplain_KeyDown);
            // 
            // chk_SendToCRM
            // 
            this.chk_SendToCRM.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chk_SendToCRM.AutoSize = true;
            this.chk_SendToCRM.Checked = true;
            this.chk_SendToCRM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_SendToCRM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chk_SendToCRM.Location = new System.Drawing.Point(-7, 6);
            this.chk_SendToCRM.Name = "chk_SendToCRM";
            this.chk_SendToCRM.Size = new System.Drawing.Size(112, 22);
            this.chk_SendToCRM.TabIndex = 259;
            this.chk_SendToCRM.Text = "ارسال CRM";
            this.chk_SendToCRM.UseVisualStyleBackColor = true;
            this.chk_SendToCRM.Visible = false;
            // 
            // btnPercent
            // 
            this.btnPercent.BackColor = System.Drawing.Color.White;
            this.btnPercent.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPercent.ForeColor = System.Drawing.Color.Black;
            this.btnPercent.Location = new System.Drawing.Point(124, 2);
            this.btnPercent.Margin = new System.Windows.Forms.Padding(0);
            this.btnPercent.Name = "btnPercent";
            this.btnPercent.Size = new System.Drawing.Size(18, 30);
            this.btnPercent.TabIndex = 258;
            this.btnPercent.Text = "%";
            this.btnPercent.UseVisualStyleBackColor = false;
            this.btnPercent.Click += new System.EventHandler(this.btnPercent_Click);
            // 
            // cn_DefaultCart
            // 
            this.cn_DefaultCart.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cn_DefaultCart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem,
            this.حذفکارتخوانپیشفرضToolStripMenuItem,
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem});
            this.cn_DefaultCart.Name = "cn_DefaultCart";
            this.cn_DefaultCart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cn_DefaultCart.Size = new System.Drawing.Size(450, 76);
            // 
            // اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem
            // 
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem.Name = "اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem";
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem.Size = new System.Drawing.Size(449, 24);
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem.Text = "این کارت خوان به عنوان کارت خوان پیش فرض انتخاب شود؟";
            this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem.Click += new System.EventHandler(this.اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem_Click);
            // 
            // حذفکارتخوانپیشفرضToolStripMenuItem
            // 
            this.حذفکارتخوانپیشفرضToolStripMenuItem.Name = "حذفکارتخوانپیشفرضToolStripMenuItem";
            this.حذفکارتخوانپیشفرضToolStripMenuItem.Size = new System.Drawing.Size(449, 24);
            this.حذفکارتخوانپیشفرضToolStripMenuItem.Text = "حذف کارت خوان پیش فرض؟";
            this.حذفکارتخوانپیشفرضToolStripMenuItem.Click += new System.EventHandler(this.حذفکارتخوانپیشفرضToolStripMenuItem_Click);
            // 
            // نمایشمبلغبرحسبخصوصیاتToolStripMenuItem
            // 
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem.Name = "نمایشمبلغبرحسبخصوصیاتToolStripMenuItem";
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem.Size = new System.Drawing.Size(449, 24);
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem.Text = "مشاهده  مبلغ بر حسب خصوصیات";
            this.نمایشمبلغبرحسبخصوصیاتToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem_Click);
            // 
            // txt_Tashilat
            // 
            this.txt_Tashilat.BackColor = System.Drawing.Color.White;
            this.txt_Tashilat.Comma = true;
            this.txt_Tashilat.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Tashilat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Tashilat.Location = new System.Drawing.Point(2, 2);
            this.txt_Tashilat.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Tashilat.MaxLength = 11;
            this.txt_Tashilat.Name = "txt_Tashilat";
            this.txt_Tashilat.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_Tashilat.Size = new System.Drawing.Size(126, 36);
            this.txt_Tashilat.TabIndex = 1;
            this.txt_Tashilat.Text = "0";
            this.txt_Tashilat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Tashilat.Value = "0";
            this.txt_Tashilat.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            this.txt_Tashilat.Enter += new System.EventHandler(this.txt_Tashilat_Enter);
            this.txt_Tashilat.Leave += new System.EventHandler(this.txt_Tashilat_Leave);
            // 
            // lbl_Tashilat
            // 
            this.lbl_Tashilat.AutoSize = true;
            this.lbl_Tashilat.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_Tashilat.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Tashilat.ForeColor = System.Drawing.Color.White;
            this.lbl_Tashilat.Location = new System.Drawing.Point(148, 2);
            this.lbl_Tashilat.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Tashilat.Name = "lbl_Tashilat";
            this.lbl_Tashilat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Tashilat.Size = new System.Drawing.Size(72, 33);
            this.lbl_Tashilat.TabIndex = 2;
            this.lbl_Tashilat.Tag = "XC";
            this.lbl_Tashilat.Text = "تسهیلات";
            this.lbl_Tashilat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Tashilat.Click += new System.EventHandler(this.lbl_Tashilat_Click);
            // 
            // cboPriceHeader
            // 
            this.cboPriceHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboPriceHeader.FormattingEnabled = true;
            this.cboPriceHeader.Location = new System.Drawing.Point(156, 41);
            this.cboPriceHeader.Name = "cboPriceHeader";
            this.cboPriceHeader.Size = new System.Drawing.Size(90, 24);
            this.cboPriceHeader.TabIndex = 254;
            this.cboPriceHeader.Visible = false;
            // 
            // txt_Producer
            // 
            this.txt_Producer.BackColor = System.Drawing.Color.White;
            this.txt_Producer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Producer.Location = new System.Drawing.Point(10, 68);
            this.txt_Producer.MaxLength = 10;
            this.txt_Producer.Name = "txt_Producer";
            this.txt_Producer.Size = new System.Drawing.Size(90, 22);
            this.txt_Producer.TabIndex = 250;
            this.txt_Producer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Producer_KeyPress);
            // 
            // lbl_MandehHesab
            // 
            this.lbl_MandehHesab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_MandehHesab.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbl_MandehHesab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_MandehHesab.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_MandehHesab.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_MandehHesab.Location = new System.Drawing.Point(409, 61);
            this.lbl_MandehHesab.Name = "lbl_MandehHesab";
            this.lbl_MandehHesab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_MandehHesab.Size = new System.Drawing.Size(150, 24);
            this.lbl_MandehHesab.TabIndex = 249;
            this.lbl_MandehHesab.TabStop = true;
            this.lbl_MandehHesab.Text = "0";
            this.lbl_MandehHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_MandehHesab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_MandehHesab_LinkClicked);
            // 
            // cbo_Stock
            // 
            this.cbo_Stock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbo_Stock.FormattingEnabled = true;
            this.cbo_Stock.Location = new System.Drawing.Point(252, 41);
            this.cbo_Stock.Name = "cbo_Stock";
            this.cbo_Stock.Size = new System.Drawing.Size(90, 24);
            this.cbo_Stock.TabIndex = 246;
            this.cbo_Stock.Visible = false;
            this.cbo_Stock.Click += new System.EventHandler(this.cbo_Stock_Click);
            // 
            // lbl_Visitor
            // 
            this.lbl_Visitor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_Visitor.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbl_Visitor.ContextMenuStrip = this.cn_Default_Visitory;
            this.lbl_Visitor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Visitor.Location = new System.Drawing.Point(624, 65);
            this.lbl_Visitor.Name = "lbl_Visitor";
            this.lbl_Visitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Visitor.Size = new System.Drawing.Size(112, 20);
            this.lbl_Visitor.TabIndex = 241;
            this.lbl_Visitor.Tag = "XC";
            this.lbl_Visitor.Text = "(Ctrl+Shift+A)";
            // 
            // cn_Default_Visitory
            // 
            this.cn_Default_Visitory.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cn_Default_Visitory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem,
            this.حذفویزیتورپیشفرضToolStripMenuItem,
            this.نمایشستوننامویزیتورToolStripMenuItem});
            this.cn_Default_Visitory.Name = "cn_Default_Visitory";
            this.cn_Default_Visitory.Size = new System.Drawing.Size(408, 76);
            // 
            // اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem
            // 
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem.Name = "اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem";
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem.Size = new System.Drawing.Size(407, 24);
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem.Text = "این ویزیتور به عنوان ویزیتور پیش فرض انتخاب شود؟";
            this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem.Click += new System.EventHandler(this.اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem_Click);
            // 
            // حذفویزیتورپیشفرضToolStripMenuItem
            // 
            this.حذفویزیتورپیشفرضToolStripMenuItem.Name = "حذفویزیتورپیشفرضToolStripMenuItem";
            this.حذفویزیتورپیشفرضToolStripMenuItem.Size = new System.Drawing.Size(407, 24);
            this.حذفویزیتورپیشفرضToolStripMenuItem.Text = "حذف ویزیتور پیش فرض؟";
            this.حذفویزیتورپیشفرضToolStripMenuItem.Click += new System.EventHandler(this.حذفویزیتورپیشفرضToolStripMenuItem_Click);
            // 
            // نمایشستوننامویزیتورToolStripMenuItem
            // 
            this.نمایشستوننامویزیتورToolStripMenuItem.Name = "نمایشستوننامویزیتورToolStripMenuItem";
            this.نمایشستوننامویزیتورToolStripMenuItem.Size = new System.Drawing.Size(407, 24);
            this.نمایشستوننامویزیتورToolStripMenuItem.Text = "نمایش ستون نام ویزیتور";
            // 
            // txt_client
            // 
            this.txt_client.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_client.BackColor = System.Drawing.Color.White;
            this.txt_client.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_client.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_client.Location = new System.Drawing.Point(624, 3);
            this.txt_client.Name = "txt_client";
            this.txt_client.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_client.Size = new System.Drawing.Size(125, 33);
            this.txt_client.TabIndex = 2;
            this.txt_client.Tag = "-1";
            this.txt_client.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_client_KeyDown);
            this.txt_client.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_client_KeyPress);
            // 
            // txt_visitor
            // 
            this.txt_visitor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_visitor.BackColor = System.Drawing.Color.White;
            this.txt_visitor.ContextMenuStrip = this.cn_Default_Visitory;
            this.txt_visitor.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_visitor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_visitor.Location = new System.Drawing.Point(624, 34);
            this.txt_visitor.MaxLength = 10;
            this.txt_visitor.Name = "txt_visitor";
            this.txt_visitor.Size = new System.Drawing.Size(125, 33);
            this.txt_visitor.TabIndex = 1;
            this.txt_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visitor_KeyDown);
            this.txt_visitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visitor_KeyPress);
            this.txt_visitor.Leave += new System.EventHandler(this.txt_visitor_Leave);
            // 
            // lbl_Tarazoo
            // 
            this.lbl_Tarazoo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_Tarazoo.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbl_Tarazoo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Tarazoo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Tarazoo.Location = new System.Drawing.Point(134, 0);
            this.lbl_Tarazoo.Name = "lbl_Tarazoo";
            this.lbl_Tarazoo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Tarazoo.Size = new System.Drawing.Size(31, 23);
            this.lbl_Tarazoo.TabIndex = 40;
            this.lbl_Tarazoo.Tag = "";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblDriverInfo);
            this.panelEx2.Controls.Add(this.txtDriverCode);
            this.panelEx2.Controls.Add(this.cbo_Cash);
            this.panelEx2.Controls.Add(this.flowLayoutPanel1);
            this.panelEx2.Controls.Add(this.txt_Check);
            this.panelEx2.Controls.Add(this.txt_PriceForpay);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 610);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(973, 47);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 253;
            this.panelEx2.Click += new System.EventHandler(this.panelEx2_Click);
            // 
            // lblDriverInfo
            // 
            this.lblDriverInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverInfo.Location = new System.Drawing.Point(10, 29);
            this.lblDriverInfo.Name = "lblDriverInfo";
            this.lblDriverInfo.Size = new System.Drawing.Size(216, 18);
            this.lblDriverInfo.TabIndex = 267;
            this.lblDriverInfo.Text = "کد راننده";
            this.lblDriverInfo.Visible = false;
            // 
            // txtDriverCode
            // 
            this.txtDriverCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverCode.Location = new System.Drawing.Point(112, 6);
            this.txtDriverCode.Name = "txtDriverCode";
            this.txtDriverCode.Size = new System.Drawing.Size(113, 22);
            this.txtDriverCode.TabIndex = 266;
            this.txtDriverCode.Visible = false;
            this.txtDriverCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriverCode_KeyPress);
            // 
            // cbo_Cash
            // 
            this.cbo_Cash.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbo_Cash.FormattingEnabled = true;
            this.cbo_Cash.Location = new System.Drawing.Point(8, 5);
            this.cbo_Cash.Name = "cbo_Cash";
            this.cbo_Cash.Size = new System.Drawing.Size(97, 24);
            this.cbo_Cash.TabIndex = 265;
            this.cbo_Cash.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnSaveOnly);
            this.flowLayoutPanel1.Controls.Add(this.btn_Print);
            this.flowLayoutPanel1.Controls.Add(this.pnlAccBotun);
            this.flowLayoutPanel1.Controls.Add(this.btnResid_Print);
            this.flowLayoutPanel1.Controls.Add(this.pnlCheckBoxSendToCRM);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(231, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(739, 42);
            this.flowLayoutPanel1.TabIndex = 264;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.SavePrint;
            this.btnSave.Location = new System.Drawing.Point(619, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(117, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ثبت و چاپ F5";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveOnly
            // 
            this.btnSaveOnly.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveOnly.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveOnly.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveOnly.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveOnly.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnSaveOnly.Location = new System.Drawing.Point(496, 3);
            this.btnSaveOnly.Name = "btnSaveOnly";
            this.btnSaveOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveOnly.Size = new System.Drawing.Size(117, 36);
            this.btnSaveOnly.TabIndex = 6;
            this.btnSaveOnly.Text = "ثبت F6";
            this.btnSaveOnly.Click += new System.EventHandler(this.btnSaveOnly_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Print.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Print.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Print.HoverImage")));
            this.btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("btn_Print.Image")));
            this.btn_Print.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btn_Print.Location = new System.Drawing.Point(373, 3);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(117, 36);
            this.btn_Print.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPreview,
            this.btnPrint_2,
            this.btnPrint3,
            this.btnPrintVisitoryFactor});
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "چاپ";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.GlobalItem = false;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "پیش نمایش";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint_2
            // 
            this.btnPrint_2.GlobalItem = false;
            this.btnPrint_2.Name = "btnPrint_2";
            this.btnPrint_2.Text = "چاپ دو";
            this.btnPrint_2.Click += new System.EventHandler(this.btnPrint_2_Click);
            // 
            // btnPrint3
            // 
            this.btnPrint3.GlobalItem = false;
            this.btnPrint3.Name = "btnPrint3";
            this.btnPrint3.Text = "چاپ سه";
            this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);
            // 
            // btnPrintVisitoryFactor
            // 
            this.btnPrintVisitoryFactor.GlobalItem = false;
            this.btnPrintVisitoryFactor.Name = "btnPrintVisitoryFactor";
            this.btnPrintVisitoryFactor.Text = "چاپ فاکتور ویزیتورها";
            this.btnPrintVisitoryFactor.Click += new System.EventHandler(this.btnPrintVisitoryFactor_Click);
            // 
            // pnlAccBotun
            // 
            this.pnlAccBotun.Controls.Add(this.lblExplainCash);
            this.pnlAccBotun.Controls.Add(this.btnAcc);
            this.pnlAccBotun.Location = new System.Drawing.Point(221, 3);
            this.pnlAccBotun.Name = "pnlAccBotun";
            this.pnlAccBotun.Size = new System.Drawing.Size(146, 36);
            this.pnlAccBotun.TabIndex = 264;
            // 
            // lblExplainCash
            // 
            this.lblExplainCash.BackColor = System.Drawing.Color.Green;
            this.lblExplainCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExplainCash.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblExplainCash.ForeColor = System.Drawing.Color.White;
            this.lblExplainCash.Location = new System.Drawing.Point(0, 0);
            this.lblExplainCash.Name = "lblExplainCash";
            this.lblExplainCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblExplainCash.Size = new System.Drawing.Size(146, 36);
            this.lblExplainCash.TabIndex = 8;
            this.lblExplainCash.Tag = "";
            this.lblExplainCash.Text = "فروش جدید";
            this.lblExplainCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExplainCash.Click += new System.EventHandler(this.lblExplainCash_Click);
            // 
            // btnAcc
            // 
            this.btnAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAcc.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAcc.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnAcc.Location = new System.Drawing.Point(0, 0);
            this.btnAcc.Name = "btnAcc";
            this.btnAcc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAcc.Size = new System.Drawing.Size(146, 36);
            this.btnAcc.TabIndex = 255;
            this.btnAcc.Text = "مالی F7";
            this.btnAcc.Click += new System.EventHandler(this.btnAcc_Click);
            // 
            // btnResid_Print
            // 
            this.btnResid_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResid_Print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnResid_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnResid_Print.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnResid_Print.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnResid_Print.HoverImage")));
            this.btnResid_Print.Image = ((System.Drawing.Image)(resources.GetObject("btnResid_Print.Image")));
            this.btnResid_Print.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            this.btnResid_Print.Location = new System.Drawing.Point(127, 3);
            this.btnResid_Print.Name = "btnResid_Print";
            this.btnResid_Print.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnResid_Print.Size = new System.Drawing.Size(88, 36);
            this.btnResid_Print.TabIndex = 7;
            this.btnResid_Print.Text = "رسید  (F7)";
            this.btnResid_Print.Visible = false;
            this.btnResid_Print.VisibleChanged += new System.EventHandler(this.btnResid_Print_VisibleChanged);
            this.btnResid_Print.Click += new System.EventHandler(this.btnResid_Print_Click);
            // 
            // pnlCheckBoxSendToCRM
            // 
            this.pnlCheckBoxSendToCRM.Controls.Add(this.chk_SendToCRM);
            this.pnlCheckBoxSendToCRM.Location = new System.Drawing.Point(4, 3);
            this.pnlCheckBoxSendToCRM.Name = "pnlCheckBoxSendToCRM";
            this.pnlCheckBoxSendToCRM.Size = new System.Drawing.Size(117, 36);
            this.pnlCheckBoxSendToCRM.TabIndex = 265;
            // 
            // lbl_payToCustomer
            // 
            this.lbl_payToCustomer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_payToCustomer.AutoSize = true;
            this.lbl_payToCustomer.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_payToCustomer.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.lbl_payToCustomer.Location = new System.Drawing.Point(285, 5);
            this.lbl_payToCustomer.Name = "lbl_payToCustomer";
            this.lbl_payToCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_payToCustomer.Size = new System.Drawing.Size(67, 33);
            this.lbl_payToCustomer.TabIndex = 254;
            this.lbl_payToCustomer.Tag = "XC";
            this.lbl_payToCustomer.Text = "پرداخت";
            this.lbl_payToCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_pay
            // 
            this.lbl_pay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_pay.AutoSize = true;
            this.lbl_pay.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_pay.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_pay.Location = new System.Drawing.Point(450, 7);
            this.lbl_pay.Name = "lbl_pay";
            this.lbl_pay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_pay.Size = new System.Drawing.Size(60, 30);
            this.lbl_pay.TabIndex = 253;
            this.lbl_pay.Tag = "XC";
            this.lbl_pay.Text = "دریافت";
            // 
            // txt_dcPayRemaind
            // 
            this.txt_dcPayRemaind.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_dcPayRemaind.BackColor = System.Drawing.Color.White;
            this.txt_dcPayRemaind.Comma = true;
            this.txt_dcPayRemaind.Enabled = false;
            this.txt_dcPayRemaind.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dcPayRemaind.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.txt_dcPayRemaind.Location = new System.Drawing.Point(181, 4);
            this.txt_dcPayRemaind.MaxLength = 13;
            this.txt_dcPayRemaind.Multiline = true;
            this.txt_dcPayRemaind.Name = "txt_dcPayRemaind";
            this.txt_dcPayRemaind.ReadOnly = true;
            this.txt_dcPayRemaind.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_dcPayRemaind.Size = new System.Drawing.Size(97, 28);
            this.txt_dcPayRemaind.TabIndex = 244;
            this.txt_dcPayRemaind.Text = "0";
            this.txt_dcPayRemaind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dcPayRemaind.Value = "0";
            // 
            // txt_dcPayPrice
            // 
            this.txt_dcPayPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_dcPayPrice.BackColor = System.Drawing.Color.White;
            this.txt_dcPayPrice.Comma = true;
            this.txt_dcPayPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dcPayPrice.ForeColor = System.Drawing.Color.Maroon;
            this.txt_dcPayPrice.Location = new System.Drawing.Point(346, 4);
            this.txt_dcPayPrice.MaxLength = 13;
            this.txt_dcPayPrice.Multiline = true;
            this.txt_dcPayPrice.Name = "txt_dcPayPrice";
            this.txt_dcPayPrice.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_dcPayPrice.Size = new System.Drawing.Size(97, 28);
            this.txt_dcPayPrice.TabIndex = 244;
            this.txt_dcPayPrice.Text = "0";
            this.txt_dcPayPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dcPayPrice.Value = "0";
            this.txt_dcPayPrice.TextChanged += new System.EventHandler(this.txt_dcPayPrice_TextChanged);
            // 
            // lbl_Much
            // 
            this.lbl_Much.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_Much.AutoSize = true;
            this.lbl_Much.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Much.ForeColor = System.Drawing.Color.Red;
            this.lbl_Much.Location = new System.Drawing.Point(1076, 14);
            this.lbl_Much.Name = "lbl_Much";
            this.lbl_Much.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Much.Size = new System.Drawing.Size(124, 18);
            this.lbl_Much.TabIndex = 254;
            this.lbl_Much.Tag = "XC";
            this.lbl_Much.Text = "جمع تعداد اقلام :";
            this.lbl_Much.Click += new System.EventHandler(this.lbl_Much_Click);
            // 
            // Creator_lbl_number
            // 
            this.Creator_lbl_number.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Creator_lbl_number.Comma = true;
            this.Creator_lbl_number.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Creator_lbl_number.ForeColor = System.Drawing.Color.Red;
            this.Creator_lbl_number.Location = new System.Drawing.Point(535, 5);
            this.Creator_lbl_number.Name = "Creator_lbl_number";
            this.Creator_lbl_number.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.Creator_lbl_number.Size = new System.Drawing.Size(86, 25);
            this.Creator_lbl_number.TabIndex = 253;
            this.Creator_lbl_number.Tag = "XC";
            this.Creator_lbl_number.Text = "0";
            this.Creator_lbl_number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Creator_lbl_number.Value = "0";
            this.Creator_lbl_number.Click += new System.EventHandler(this.Creator_lbl_number_Click);
            // 
            // cntVisitory
            // 
            this.cntVisitory.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cntVisitory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_changeVisitor,
            this.حذفویزیتوریToolStripMenuItem,
            this.cmsChangeVistitoryAll,
            this.cmpDeleteAllVisitory,
            this.tsmdisplayVisitoryColumn,
            this.tsmDisplayDiscountColumn,
            this.CalcPriceByFormula,
            this.cntupdateGoldPrice});
            this.cntVisitory.Name = "cntVisitory";
            this.cntVisitory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cntVisitory.Size = new System.Drawing.Size(345, 212);
            // 
            // cms_changeVisitor
            // 
            this.cms_changeVisitor.Name = "cms_changeVisitor";
            this.cms_changeVisitor.Size = new System.Drawing.Size(344, 26);
            this.cms_changeVisitor.Text = "تغییر ویزیتوری(Ctrl+Q)";
            this.cms_changeVisitor.Click += new System.EventHandler(this.tmpChangeVistory_Click);
            // 
            // حذفویزیتوریToolStripMenuItem
            // 
            this.حذفویزیتوریToolStripMenuItem.Name = "حذفویزیتوریToolStripMenuItem";
            this.حذفویزیتوریToolStripMenuItem.Size = new System.Drawing.Size(344, 26);
            this.حذفویزیتوریToolStripMenuItem.Text = "حذف ویزیتوری(Ctrl+Shift+Q)";
            this.حذفویزیتوریToolStripMenuItem.Click += new System.EventHandler(this.حذفویزیتوریToolStripMenuItem_Click);
            // 
            // cmsChangeVistitoryAll
            // 
            this.cmsChangeVistitoryAll.Name = "cmsChangeVistitoryAll";
            this.cmsChangeVistitoryAll.Size = new System.Drawing.Size(344, 26);
            this.cmsChangeVistitoryAll.Text = "تغییر ویزیتوری همه به یک ویزیتور(Ctlr+W)";
            this.cmsChangeVistitoryAll.Click += new System.EventHandler(this.cnChangeVistitoryAll_Click);
            // 
            // cmpDeleteAllVisitory
            // 
            this.cmpDeleteAllVisitory.Name = "cmpDeleteAllVisitory";
            this.cmpDeleteAllVisitory.Size = new System.Drawing.Size(344, 26);
            this.cmpDeleteAllVisitory.Text = "حذف همه ویزتور ها(Ctrl+Shift+W)";
            this.cmpDeleteAllVisitory.Click += new System.EventHandler(this.cmpDeleteAllVisitory_Click);
            // 
            // tsmdisplayVisitoryColumn
            // 
            this.tsmdisplayVisitoryColumn.Checked = true;
            this.tsmdisplayVisitoryColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmdisplayVisitoryColumn.Name = "tsmdisplayVisitoryColumn";
            this.tsmdisplayVisitoryColumn.Size = new System.Drawing.Size(344, 26);
            this.tsmdisplayVisitoryColumn.Text = "نمایش/عدم نمایش ستون ویزیتور";
            this.tsmdisplayVisitoryColumn.Click += new System.EventHandler(this.نمایشستونویزیتورToolStripMenuItem_Click);
            // 
            // tsmDisplayDiscountColumn
            // 
            this.tsmDisplayDiscountColumn.Checked = true;
            this.tsmDisplayDiscountColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmDisplayDiscountColumn.Name = "tsmDisplayDiscountColumn";
            this.tsmDisplayDiscountColumn.Size = new System.Drawing.Size(344, 26);
            this.tsmDisplayDiscountColumn.Text = "نمایش/عدم نمایش ستون جمع تخفیف";
            this.tsmDisplayDiscountColumn.Click += new System.EventHandler(this.نمایشستونجمعتخفیفToolStripMenuItem_Click);
            // 
            // CalcPriceByFormula
            // 
            this.CalcPriceByFormula.Name = "CalcPriceByFormula";
            this.CalcPriceByFormula.Size = new System.Drawing.Size(344, 26);
            this.CalcPriceByFormula.Text = "محاسبه قیمت بر حسب فرمول(Ctrl+E)";
            this.CalcPriceByFormula.Click += new System.EventHandler(this.CalcPriceByFormula_Click);
            // 
            // cntupdateGoldPrice
            // 
            this.cntupdateGoldPrice.Name = "cntupdateGoldPrice";
            this.cntupdateGoldPrice.ShortcutKeyDisplayString = "";
            this.cntupdateGoldPrice.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.cntupdateGoldPrice.Size = new System.Drawing.Size(344, 26);
            this.cntupdateGoldPrice.Text = "بروز کردن قیمت لحظه ای طلا";
            this.cntupdateGoldPrice.Click += new System.EventHandler(this.cntupdateGoldPrice_Click);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgrMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgrMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgrMaster.ColumnHeadersHeight = 30;
            this.dgrMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dcidRow,
            this.dgr_dcType,
            this.dgr_dcOrderPoint,
            this.dgr_dcidBody,
            this.bChang_RowGrid,
            this.dcRow,
            this.dcOldNum,
            this.dcidOldKala_Code,
            this.dcidKala,
            this.vcName,
            this.dcNum,
            this.dcPrice,
            this.dcPercentDiscount,
            this.dcDiscount,
            this.dcSumDiscount,
            this.dcFinalPrice,
            this.dgrdcidVisitor,
            this.dgrNameVisitor,
            this.bHaveTax});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrMaster.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.GridColor = System.Drawing.Color.Black;
            this.dgrMaster.Location = new System.Drawing.Point(0, 0);
            this.dgrMaster.MultiSelect = false;
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgrMaster.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgrMaster.RowHeadersVisible = false;
            this.dgrMaster.RowHeadersWidth = 51;
            this.dgrMaster.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.dgrMaster.RowTemplate.Height = 30;
            this.dgrMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrMaster.Size = new System.Drawing.Size(626, 166);
            this.dgrMaster.TabIndex = 3;
            this.dgrMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellContentClick);
            this.dgrMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellDoubleClick);
            this.dgrMaster.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellEndEdit);
            this.dgrMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellEnter);
            this.dgrMaster.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellLeave);
            this.dgrMaster.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgrMaster_EditingControlShowing);
            this.dgrMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgrMaster_KeyPress);
            // 
            // dcidRow
            // 
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dcidRow.DefaultCellStyle = dataGridViewCellStyle4;
            this.dcidRow.HeaderText = "";
            this.dcidRow.MinimumWidth = 6;
            this.dcidRow.Name = "dcidRow";
            this.dcidRow.ReadOnly = true;
            this.dcidRow.Visible = false;
            this.dcidRow.Width = 20;
            // 
            // dgr_dcType
            // 
            this.dgr_dcType.HeaderText = "dcType";
            this.dgr_dcType.MinimumWidth = 6;
            this.dgr_dcType.Name = "dgr_dcType";
            this.dgr_dcType.Visible = false;
            this.dgr_dcType.Width = 125;
            // 
            // dgr_dcOrderPoint
            // 
            this.dgr_dcOrderPoint.HeaderText = "dcOrderPoint";
            this.dgr_dcOrderPoint.MinimumWidth = 6;
            this.dgr_dcOrderPoint.Name = "dgr_dcOrderPoint";
            this.dgr_dcOrderPoint.Visible = false;
            this.dgr_dcOrderPoint.Width = 125;
            // 
            // dgr_dcidBody
            // 
            this.dgr_dcidBody.HeaderText = "";
            this.dgr_dcidBody.MinimumWidth = 6;
            this.dgr_dcidBody.Name = "dgr_dcidBody";
            this.dgr_dcidBody.ReadOnly = true;
            this.dgr_dcidBody.Visible = false;
            this.dgr_dcidBody.Width = 125;
            // 
            // bChang_RowGrid
            // 
            this.bChang_RowGrid.HeaderText = "";
            this.bChang_RowGrid.MinimumWidth = 6;
            this.bChang_RowGrid.Name = "bChang_RowGrid";
            this.bChang_RowGrid.Visible = false;
            this.bChang_RowGrid.Width = 125;
            // 
            // dcRow
            // 
            this.dcRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dcRow.DefaultCellStyle = dataGridViewCellStyle5;
            this.dcRow.HeaderText = "ردیف";
            this.dcRow.MinimumWidth = 6;
            this.dcRow.Name = "dcRow";
            this.dcRow.ReadOnly = true;
            this.dcRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcRow.Width = 52;
            // 
            // dcOldNum
            // 
            this.dcOldNum.HeaderText = "";
            this.dcOldNum.MinimumWidth = 6;
            this.dcOldNum.Name = "dcOldNum";
            this.dcOldNum.Visible = false;
            this.dcOldNum.Width = 125;
            // 
            // dcidOldKala_Code
            // 
            this.dcidOldKala_Code.HeaderText = "بارکد";
            this.dcidOldKala_Code.MinimumWidth = 6;
            this.dcidOldKala_Code.Name = "dcidOldKala_Code";
            this.dcidOldKala_Code.ReadOnly = true;
            this.dcidOldKala_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcidOldKala_Code.Visible = false;
            this.dcidOldKala_Code.Width = 70;
            // 
            // dcidKala
            // 
            this.dcidKala.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dcidKala.DefaultCellStyle = dataGridViewCellStyle6;
            this.dcidKala.FillWeight = 87.05584F;
            this.dcidKala.HeaderText = "کد کالا";
            this.dcidKala.MinimumWidth = 6;
            this.dcidKala.Name = "dcidKala";
            this.dcidKala.ReadOnly = true;
            this.dcidKala.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcidKala.Width = 58;
            // 
            // vcName
            // 
            this.vcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.vcName.FillWeight = 87.05584F;
            this.vcName.HeaderText = "نام کالا";
            this.vcName.MinimumWidth = 150;
            this.vcName.Name = "vcName";
            this.vcName.ReadOnly = true;
            // 
            // dcNum
            // 
            this.dcNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "#,0.###";
            dataGridViewCellStyle7.NullValue = null;
            this.dcNum.DefaultCellStyle = dataGridViewCellStyle7;
            this.dcNum.HeaderText = "تعداد";
            this.dcNum.MinimumWidth = 6;
            this.dcNum.Name = "dcNum";
            this.dcNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcNum.Width = 49;
            // 
            // dcPrice
            // 
            this.dcPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dcPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.dcPrice.FillWeight = 87.05585F;
            this.dcPrice.HeaderText = "     قیمت     ";
            this.dcPrice.MinimumWidth = 6;
            this.dcPrice.Name = "dcPrice";
            this.dcPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcPrice.Width = 90;
            // 
            // dcPercentDiscount
            // 
            this.dcPercentDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = "0";
            this.dcPercentDiscount.DefaultCellStyle = dataGridViewCellStyle9;
            this.dcPercentDiscount.FillWeight = 177.665F;
            this.dcPercentDiscount.HeaderText = "درصد";
            this.dcPercentDiscount.MaxInputLength = 5;
            this.dcPercentDiscount.MinimumWidth = 6;
            this.dcPercentDiscount.Name = "dcPercentDiscount";
            this.dcPercentDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcPercentDiscount.Width = 53;
            // 
            // dcDiscount
            // 
            this.dcDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dcDiscount.DefaultCellStyle = dataGridViewCellStyle10;
            this.dcDiscount.FillWeight = 87.05584F;
            this.dcDiscount.HeaderText = "تخفیف";
            this.dcDiscount.MinimumWidth = 6;
            this.dcDiscount.Name = "dcDiscount";
            this.dcDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dcDiscount.Width = 59;
            // 
            // dcSumDiscount
            // 
            this.dcSumDiscount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dcSumDiscount.DefaultCellStyle = dataGridViewCellStyle11;
            this.dcSumDiscount.FillWeight = 87.05584F;
            this.dcSumDiscount.HeaderText = "جمع تخفیف";
            this.dcSumDiscount.MinimumWidth = 6;
            this.dcSumDiscount.Name = "dcSumDiscount";
            this.dcSumDiscount.ReadOnly = true;
            this.dcSumDiscount.Width = 70;
            // 
            // dcFinalPrice
            // 
            this.dcFinalPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.dcFinalPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.dcFinalPrice.FillWeight = 87.05584F;
            this.dcFinalPrice.HeaderText = "قیمت نهایی";
            this.dcFinalPrice.MinimumWidth = 6;
            this.dcFinalPrice.Name = "dcFinalPrice";
            this.dcFinalPrice.ReadOnly = true;
            this.dcFinalPrice.Width = 70;
            // 
            // dgrdcidVisitor
            // 
            this.dgrdcidVisitor.HeaderText = "کد ویزیتور";
            this.dgrdcidVisitor.MinimumWidth = 6;
            this.dgrdcidVisitor.Name = "dgrdcidVisitor";
            this.dgrdcidVisitor.ReadOnly = true;
            this.dgrdcidVisitor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgrdcidVisitor.Visible = false;
            this.dgrdcidVisitor.Width = 50;
            // 
            // dgrNameVisitor
            // 
            this.dgrNameVisitor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgrNameVisitor.HeaderText = "ویزیتور";
            this.dgrNameVisitor.MinimumWidth = 6;
            this.dgrNameVisitor.Name = "dgrNameVisitor";
            this.dgrNameVisitor.ReadOnly = true;
            this.dgrNameVisitor.Width = 86;
            // 
            // bHaveTax
            // 
            this.bHaveTax.HeaderText = "";
            this.bHaveTax.MinimumWidth = 6;
            this.bHaveTax.Name = "bHaveTax";
            this.bHaveTax.Visible = false;
            this.bHaveTax.Width = 125;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabPage1);
            this.tbcMain.Controls.Add(this.tabPageVisitory);
            this.tbcMain.Controls.Add(this.tabPage3);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Multiline = true;
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.RightToLeftLayout = true;
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(640, 329);
            this.tbcMain.TabIndex = 255;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.plnItemswithExplain);
            this.tabPage1.Location = new System.Drawing.Point(4, 37);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(632, 288);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست اقلام";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // plnItemswithExplain
            // 
            this.plnItemswithExplain.Controls.Add(this.dgrMaster);
            this.plnItemswithExplain.Controls.Add(this.panel1);
            this.plnItemswithExplain.Controls.Add(this.pnlDownExplain);
            this.plnItemswithExplain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plnItemswithExplain.Location = new System.Drawing.Point(3, 3);
            this.plnItemswithExplain.Margin = new System.Windows.Forms.Padding(0);
            this.plnItemswithExplain.Name = "plnItemswithExplain";
            this.plnItemswithExplain.Size = new System.Drawing.Size(626, 282);
            this.plnItemswithExplain.TabIndex = 259;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnChangeVisitory);
            this.panel1.Controls.Add(this.lbl_Much);
            this.panel1.Controls.Add(this.Creator_lbl_number);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.lbl_pay);
            this.panel1.Controls.Add(this.txt_dcPayPrice);
            this.panel1.Controls.Add(this.lbl_payToCustomer);
            this.panel1.Controls.Add(this.txt_dcPayRemaind);
            this.panel1.Controls.Add(this.btnNum);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnMinize);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 38);
            this.panel1.TabIndex = 4;
            // 
            // pnlDownExplain
            // 
            this.pnlDownExplain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDownExplain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDownExplain.Location = new System.Drawing.Point(0, 204);
            this.pnlDownExplain.Name = "pnlDownExplain";
            this.pnlDownExplain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDownExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDownExplain.Size = new System.Drawing.Size(626, 78);
            this.pnlDownExplain.TabIndex = 258;
            this.pnlDownExplain.Visible = false;
            // 
            // tabPageVisitory
            // 
            this.tabPageVisitory.Controls.Add(this.dgrVisitor);
            this.tabPageVisitory.Controls.Add(this.panel3);
            this.tabPageVisitory.Location = new System.Drawing.Point(4, 37);
            this.tabPageVisitory.Name = "tabPageVisitory";
            this.tabPageVisitory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVisitory.Size = new System.Drawing.Size(632, 288);
            this.tabPageVisitory.TabIndex = 1;
            this.tabPageVisitory.Text = "ویزیتوری";
            this.tabPageVisitory.UseVisualStyleBackColor = true;
            // 
            // dgrVisitor
            // 
            this.dgrVisitor.AllowUserToAddRows = false;
            this.dgrVisitor.AllowUserToDeleteRows = false;
            this.dgrVisitor.AlternatingRowStyle = null;
            this.dgrVisitor.BackColor = System.Drawing.Color.White;
            this.dgrVisitor.BBigData = false;
            this.dgrVisitor.bEnableComboSearch = true;
            this.dgrVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrVisitor.bShowExcellButton = false;
            this.dgrVisitor.bShowPrintButton = false;
            this.dgrVisitor.bShowSearchPanel = false;
            this.dgrVisitor.bShowSumPanel = false;
            this.dgrVisitor.CellDoubleClickWithEnter = false;
            this.dgrVisitor.ColumnHeadersRowStyle = null;
            this.dgrVisitor.CurrentCell = null;
            this.dgrVisitor.DataMember = null;
            this.dgrVisitor.dcCode = 0;
            this.dgrVisitor.dcidReport = -1;
            this.dgrVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrVisitor.ForeColor = System.Drawing.Color.DimGray;
            this.dgrVisitor.Location = new System.Drawing.Point(3, 3);
            this.dgrVisitor.Name = "dgrVisitor";
            this.dgrVisitor.ReadOnly = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrVisitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgrVisitor.SearchAfterCellDoubleClick = false;
            this.dgrVisitor.Size = new System.Drawing.Size(626, 247);
            this.dgrVisitor.TabIndex = 3;
            this.dgrVisitor.vcIndexColumnGrid = "dcid";
            this.dgrVisitor.vcSearchFilterGrid = "";
            this.dgrVisitor.vcSearchText = "";
            this.dgrVisitor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrVisitor_CellDoubleClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRemoveVisitory);
            this.panel3.Controls.Add(this.btnAddVisitory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 250);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(626, 35);
            this.panel3.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txt_vcExplain);
            this.tabPage3.Controls.Add(this.lblExplainFactor);
            this.tabPage3.Location = new System.Drawing.Point(4, 37);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(632, 288);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "سایر اطلاعات";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tplMain
            // 
            this.tplMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tplMain.ColumnCount = 2;
            this.tplMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tplMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplMain.Controls.Add(this.pnlGroup, 0, 0);
            this.tplMain.Controls.Add(this.tplGeneral, 1, 0);
            this.tplMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplMain.Location = new System.Drawing.Point(0, 98);
            this.tplMain.Margin = new System.Windows.Forms.Padding(0);
            this.tplMain.Name = "tplMain";
            this.tplMain.RowCount = 1;
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplMain.Size = new System.Drawing.Size(973, 512);
            this.tplMain.TabIndex = 260;
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = System.Drawing.Color.Silver;
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGroup.Location = new System.Drawing.Point(877, 6);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(90, 500);
            this.pnlGroup.TabIndex = 263;
            // 
            // tplGeneral
            // 
            this.tplGeneral.ColumnCount = 1;
            this.tplGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplGeneral.Controls.Add(this.panel12, 0, 1);
            this.tplGeneral.Controls.Add(this.pnlTop, 0, 0);
            this.tplGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplGeneral.Location = new System.Drawing.Point(3, 3);
            this.tplGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tplGeneral.Name = "tplGeneral";
            this.tplGeneral.RowCount = 2;
            this.tplGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 337F));
            this.tplGeneral.Size = new System.Drawing.Size(868, 506);
            this.tplGeneral.TabIndex = 261;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel18);
            this.panel12.Controls.Add(this.expandablePanel1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 172);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(862, 331);
            this.panel12.TabIndex = 257;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Snow;
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.tbcMain);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel18.Location = new System.Drawing.Point(220, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(642, 331);
            this.panel18.TabIndex = 268;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.CollapseDirection = ((DevComponents.DotNetBar.eCollapseDirection)(2));
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.tableLayoutPanel2);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(220, 331);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(51));
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(52));
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 269;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(51));
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(52));
            this.expandablePanel1.TitleStyle.Border = ((DevComponents.DotNetBar.eBorderType)(7));
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(53));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(54));
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "تسویه حساب";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(129, 199, 132);
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel13, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.panel14, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.panel15, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.panel10, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel17, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.panel9, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel16, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(220, 305);
            this.tableLayoutPanel2.TabIndex = 267;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnDiscountCode);
            this.panel7.Controls.Add(this.btnPercent);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.txtDisCountCode);
            this.panel7.Controls.Add(this.txt_Discount);
            this.panel7.Location = new System.Drawing.Point(2, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel7.Size = new System.Drawing.Size(218, 32);
            this.panel7.TabIndex = 267;
            // 
            // txtDisCountCode
            // 
            this.txtDisCountCode.Location = new System.Drawing.Point(-32768, 32276);
            this.txtDisCountCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtDisCountCode.Name = "txtDisCountCode";
            this.txtDisCountCode.Size = new System.Drawing.Size(65535, 65535);
            this.txtDisCountCode.TabIndex = 262;
            this.txtDisCountCode.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ChkMaliatMaliat);
            this.panel6.Controls.Add(this.txt_dcTax);
            this.panel6.Location = new System.Drawing.Point(2, 96);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel6.Size = new System.Drawing.Size(218, 30);
            this.panel6.TabIndex = 266;
            // 
            // ChkMaliatMaliat
            // 
            this.ChkMaliatMaliat.AutoSize = true;
            this.ChkMaliatMaliat.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChkMaliatMaliat.Enabled = false;
            this.ChkMaliatMaliat.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChkMaliatMaliat.ForeColor = System.Drawing.Color.White;
            this.ChkMaliatMaliat.Location = new System.Drawing.Point(109, 1);
            this.ChkMaliatMaliat.Margin = new System.Windows.Forms.Padding(0);
            this.ChkMaliatMaliat.Name = "ChkMaliatMaliat";
            this.ChkMaliatMaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChkMaliatMaliat.Size = new System.Drawing.Size(109, 29);
            this.ChkMaliatMaliat.TabIndex = 254;
            this.ChkMaliatMaliat.Text = "افزوده(0%)";
            this.ChkMaliatMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkMaliatMaliat.UseVisualStyleBackColor = true;
            this.ChkMaliatMaliat.CheckedChanged += new System.EventHandler(this.ChkMaliatMaliat_CheckedChanged);
            // 
            // txt_dcTax
            // 
            this.txt_dcTax.BackColor = System.Drawing.Color.White;
            this.txt_dcTax.Comma = true;
            this.txt_dcTax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_dcTax.Dot = false;
            this.txt_dcTax.Enabled = false;
            this.txt_dcTax.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dcTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_dcTax.Location = new System.Drawing.Point(0, 1);
            this.txt_dcTax.Margin = new System.Windows.Forms.Padding(0);
            this.txt_dcTax.MaxLength = 13;
            this.txt_dcTax.Name = "txt_dcTax";
            this.txt_dcTax.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_dcTax.Size = new System.Drawing.Size(126, 36);
            this.txt_dcTax.TabIndex = 248;
            this.txt_dcTax.Text = "0";
            this.txt_dcTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dcTax.Value = "0";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txt_pocket);
            this.panel13.Controls.Add(this.btnCash);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 173);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.panel13.Size = new System.Drawing.Size(220, 32);
            this.panel13.TabIndex = 273;
            // 
            // btnCash
            // 
            this.btnCash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCash.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCash.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCash.HoverImage")));
            this.btnCash.Image = ((System.Drawing.Image)(resources.GetObject("btnCash.Image")));
            this.btnCash.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnCash.Location = new System.Drawing.Point(134, 2);
            this.btnCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnCash.Name = "btnCash";
            this.btnCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCash.Size = new System.Drawing.Size(86, 30);
            this.btnCash.TabIndex = 6;
            this.btnCash.Tag = "-1";
            this.btnCash.Text = "نقدی (F8)";
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btncard);
            this.panel14.Controls.Add(this.txt_card);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 205);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.panel14.Size = new System.Drawing.Size(220, 32);
            this.panel14.TabIndex = 274;
            // 
            // btncard
            // 
            this.btncard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncard.ContextMenuStrip = this.cn_DefaultCart;
            this.btncard.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncard.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btncard.HoverImage = ((System.Drawing.Image)(resources.GetObject("btncard.HoverImage")));
            this.btncard.Image = ((System.Drawing.Image)(resources.GetObject("btncard.Image")));
            this.btncard.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btncard.Location = new System.Drawing.Point(134, 2);
            this.btncard.Name = "btncard";
            this.btncard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btncard.Size = new System.Drawing.Size(86, 30);
            this.btncard.TabIndex = 6;
            this.btncard.Tag = "-1";
            this.btncard.Text = "کارت(F9)";
            this.btncard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btncard_MouseClick);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.btnBon);
            this.panel15.Controls.Add(this.txt_Bon);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 237);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.panel15.Size = new System.Drawing.Size(220, 32);
            this.panel15.TabIndex = 275;
            // 
            // btnBon
            // 
            this.btnBon.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBon.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBon.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBon.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBon.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnBon.HoverImage")));
            this.btnBon.Image = ((System.Drawing.Image)(resources.GetObject("btnBon.Image")));
            this.btnBon.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnBon.Location = new System.Drawing.Point(134, 2);
            this.btnBon.Name = "btnBon";
            this.btnBon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBon.Size = new System.Drawing.Size(86, 30);
            this.btnBon.TabIndex = 6;
            this.btnBon.Tag = "-1";
            this.btnBon.Text = "بن/حواله(F10)";
            this.btnBon.Click += new System.EventHandler(this.btncredit_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lbl_Tashilat);
            this.panel10.Controls.Add(this.txt_Tashilat);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 64);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel10.Size = new System.Drawing.Size(220, 32);
            this.panel10.TabIndex = 270;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btnEtebari);
            this.panel17.Controls.Add(this.txt_etebari);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 269);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.panel17.Size = new System.Drawing.Size(220, 36);
            this.panel17.TabIndex = 277;
            // 
            // btnEtebari
            // 
            this.btnEtebari.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEtebari.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEtebari.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEtebari.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEtebari.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnEtebari.HoverImage")));
            this.btnEtebari.Image = ((System.Drawing.Image)(resources.GetObject("btnEtebari.Image")));
            this.btnEtebari.Kind = BraroRio.Controls.ButtonA.TypeButton.None;
            this.btnEtebari.Location = new System.Drawing.Point(134, 2);
            this.btnEtebari.Margin = new System.Windows.Forms.Padding(0);
            this.btnEtebari.Name = "btnEtebari";
            this.btnEtebari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnEtebari.Size = new System.Drawing.Size(86, 34);
            this.btnEtebari.TabIndex = 263;
            this.btnEtebari.Tag = "-1";
            this.btnEtebari.Text = "اعتباری(F12)";
            this.btnEtebari.Click += new System.EventHandler(this.btnEtebari_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(label10);
            this.panel9.Controls.Add(this.txt_Overload);
            this.panel9.Location = new System.Drawing.Point(2, 32);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel9.Size = new System.Drawing.Size(218, 30);
            this.panel9.TabIndex = 269;
            // 
            // txt_Overload
            // 
            this.txt_Overload.BackColor = System.Drawing.Color.White;
            this.txt_Overload.Comma = true;
            this.txt_Overload.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_Overload.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Overload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_Overload.Location = new System.Drawing.Point(0, 1);
            this.txt_Overload.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Overload.MaxLength = 11;
            this.txt_Overload.Name = "txt_Overload";
            this.txt_Overload.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_Overload.Size = new System.Drawing.Size(126, 36);
            this.txt_Overload.TabIndex = 1;
            this.txt_Overload.Text = "0";
            this.txt_Overload.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Overload.Value = "0";
            this.txt_Overload.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.txtRemained);
            this.panel16.Controls.Add(Creator_label11);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 131);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(214, 39);
            this.panel16.TabIndex = 278;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.dgrKala);
            this.pnlTop.Controls.Add(this.expandedpanel_pay);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(868, 169);
            this.pnlTop.TabIndex = 256;
            // 
            // dgrKala
            // 
            this.dgrKala.AllowUserToAddRows = false;
            this.dgrKala.AllowUserToDeleteRows = false;
            this.dgrKala.AlternatingRowStyle = null;
            this.dgrKala.BackColor = System.Drawing.Color.White;
            this.dgrKala.BBigData = false;
            this.dgrKala.bEnableComboSearch = false;
            this.dgrKala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrKala.bShowExcellButton = false;
            this.dgrKala.bShowPrintButton = false;
            this.dgrKala.bShowSearchPanel = false;
            this.dgrKala.bShowSumPanel = false;
            this.dgrKala.CellDoubleClickWithEnter = false;
            this.dgrKala.ColumnHeadersRowStyle = null;
            this.dgrKala.CurrentCell = null;
            this.dgrKala.DataMember = null;
            this.dgrKala.dcCode = 0;
            this.dgrKala.dcidReport = -1;
            this.dgrKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrKala.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrKala.ForeColor = System.Drawing.Color.Black;
            this.dgrKala.Location = new System.Drawing.Point(223, 0);
            this.dgrKala.Name = "dgrKala";
            this.dgrKala.ReadOnly = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrKala.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgrKala.SearchAfterCellDoubleClick = false;
            this.dgrKala.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgrKala.Size = new System.Drawing.Size(645, 169);
            this.dgrKala.TabIndex = 259;
            this.dgrKala.vcIndexColumnGrid = "";
            this.dgrKala.vcSearchFilterGrid = "";
            this.dgrKala.vcSearchText = "";
            this.dgrKala.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrKala_CellClick);
            // 
            // expandedpanel_pay
            // 
            this.expandedpanel_pay.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandedpanel_pay.CollapseDirection = ((DevComponents.DotNetBar.eCollapseDirection)(2));
            this.expandedpanel_pay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandedpanel_pay.Controls.Add(this.panel2);
            this.expandedpanel_pay.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandedpanel_pay.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandedpanel_pay.ExpandOnTitleClick = true;
            this.expandedpanel_pay.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.expandedpanel_pay.HideControlsWhenCollapsed = true;
            this.expandedpanel_pay.Location = new System.Drawing.Point(0, 0);
            this.expandedpanel_pay.Margin = new System.Windows.Forms.Padding(0);
            this.expandedpanel_pay.Name = "expandedpanel_pay";
            this.expandedpanel_pay.Size = new System.Drawing.Size(223, 169);
            this.expandedpanel_pay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandedpanel_pay.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(51));
            this.expandedpanel_pay.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(52));
            this.expandedpanel_pay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandedpanel_pay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandedpanel_pay.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandedpanel_pay.Style.GradientAngle = 90;
            this.expandedpanel_pay.TabIndex = 261;
            this.expandedpanel_pay.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandedpanel_pay.TitleStyle.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(51));
            this.expandedpanel_pay.TitleStyle.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(52));
            this.expandedpanel_pay.TitleStyle.Border = ((DevComponents.DotNetBar.eBorderType)(7));
            this.expandedpanel_pay.TitleStyle.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(53));
            this.expandedpanel_pay.TitleStyle.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(54));
            this.expandedpanel_pay.TitleStyle.GradientAngle = 90;
            this.expandedpanel_pay.TitleText = "جزییات پرداخت";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(223, 143);
            this.panel2.TabIndex = 262;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel11, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(223, 143);
            this.tableLayoutPanel1.TabIndex = 262;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_ToTalPrice);
            this.panel4.Controls.Add(label9);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel4.Size = new System.Drawing.Size(223, 30);
            this.panel4.TabIndex = 264;
            // 
            // txt_ToTalPrice
            // 
            this.txt_ToTalPrice.BackColor = System.Drawing.Color.White;
            this.txt_ToTalPrice.Comma = true;
            this.txt_ToTalPrice.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_ToTalPrice.Enabled = false;
            this.txt_ToTalPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ToTalPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_ToTalPrice.Location = new System.Drawing.Point(0, 1);
            this.txt_ToTalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ToTalPrice.MaxLength = 13;
            this.txt_ToTalPrice.Name = "txt_ToTalPrice";
            this.txt_ToTalPrice.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_ToTalPrice.Size = new System.Drawing.Size(138, 36);
            this.txt_ToTalPrice.TabIndex = 239;
            this.txt_ToTalPrice.Text = "0";
            this.txt_ToTalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ToTalPrice.Value = "0";
            this.txt_ToTalPrice.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_DiscountRows);
            this.panel5.Controls.Add(label4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 30);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel5.Size = new System.Drawing.Size(223, 30);
            this.panel5.TabIndex = 265;
            // 
            // txt_DiscountRows
            // 
            this.txt_DiscountRows.BackColor = System.Drawing.Color.White;
            this.txt_DiscountRows.Comma = true;
            this.txt_DiscountRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_DiscountRows.Enabled = false;
            this.txt_DiscountRows.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_DiscountRows.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_DiscountRows.Location = new System.Drawing.Point(0, 1);
            this.txt_DiscountRows.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DiscountRows.MaxLength = 13;
            this.txt_DiscountRows.Name = "txt_DiscountRows";
            this.txt_DiscountRows.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_DiscountRows.Size = new System.Drawing.Size(138, 36);
            this.txt_DiscountRows.TabIndex = 243;
            this.txt_DiscountRows.Text = "0";
            this.txt_DiscountRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_DiscountRows.Value = "0";
            this.txt_DiscountRows.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_TotalDiscount);
            this.panel8.Controls.Add(label13);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 60);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel8.Size = new System.Drawing.Size(223, 30);
            this.panel8.TabIndex = 268;
            // 
            // txt_TotalDiscount
            // 
            this.txt_TotalDiscount.BackColor = System.Drawing.Color.White;
            this.txt_TotalDiscount.Comma = true;
            this.txt_TotalDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_TotalDiscount.Enabled = false;
            this.txt_TotalDiscount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_TotalDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_TotalDiscount.Location = new System.Drawing.Point(0, 1);
            this.txt_TotalDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.txt_TotalDiscount.MaxLength = 13;
            this.txt_TotalDiscount.Name = "txt_TotalDiscount";
            this.txt_TotalDiscount.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt_TotalDiscount.Size = new System.Drawing.Size(138, 36);
            this.txt_TotalDiscount.TabIndex = 246;
            this.txt_TotalDiscount.Text = "0";
            this.txt_TotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_TotalDiscount.Value = "0";
            this.txt_TotalDiscount.TextChanged += new System.EventHandler(this.txt_pocket_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_RoundFactor);
            this.panel11.Controls.Add(label11);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 90);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel11.Size = new System.Drawing.Size(223, 53);
            this.panel11.TabIndex = 271;
            // 
            // txt_RoundFactor
            // 
            this.txt_RoundFactor.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_RoundFactor.Enabled = false;
            this.txt_RoundFactor.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_RoundFactor.Location = new System.Drawing.Point(0, 1);
            this.txt_RoundFactor.Margin = new System.Windows.Forms.Padding(0);
            this.txt_RoundFactor.Name = "txt_RoundFactor";
            this.txt_RoundFactor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RoundFactor.Size = new System.Drawing.Size(138, 36);
            this.txt_RoundFactor.TabIndex = 257;
            this.txt_RoundFactor.Text = "0";
            this.txt_RoundFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem,
            this.اToolStripMenuItem,
            this.cnt_contract_loadprice,
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(423, 100);
            // 
            // انتخابازفاکتورهایگدشتهToolStripMenuItem
            // 
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem.Name = "انتخابازفاکتورهایگدشتهToolStripMenuItem";
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem.Size = new System.Drawing.Size(422, 24);
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem.Text = "انتخاب از فاکتورهای گدشته ";
            this.انتخابازفاکتورهایگدشتهToolStripMenuItem.Click += new System.EventHandler(this.btnSelectFromFactors_Click);
            // 
            // اToolStripMenuItem
            // 
            this.اToolStripMenuItem.Name = "اToolStripMenuItem";
            this.اToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1;
            this.اToolStripMenuItem.Size = new System.Drawing.Size(422, 24);
            this.اToolStripMenuItem.Text = "گرفتن اطلاعات CRM";
            this.اToolStripMenuItem.Click += new System.EventHandler(this.btnGetInFoCRM_Click);
            // 
            // cnt_contract_loadprice
            // 
            this.cnt_contract_loadprice.Name = "cnt_contract_loadprice";
            this.cnt_contract_loadprice.Size = new System.Drawing.Size(422, 24);
            this.cnt_contract_loadprice.Text = "بارگذاری مبلغ اقلام انتخاب شده بر حسب قرارداد انتخابی";
            this.cnt_contract_loadprice.Visible = false;
            this.cnt_contract_loadprice.Click += new System.EventHandler(this.cnt_contract_loadprice_Click);
            // 
            // بارگذاریاقلامفاکتورازاکسلToolStripMenuItem
            // 
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem.Name = "بارگذاریاقلامفاکتورازاکسلToolStripMenuItem";
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem.Size = new System.Drawing.Size(422, 24);
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem.Text = "بارگذاری اقلام فاکتور از اکسل";
            this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem.Click += new System.EventHandler(this.بارگذاریاقلامفاکتورازاکسلToolStripMenuItem_Click);
            // 
            // lbSumBuy
            // 
            this.lbSumBuy.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbSumBuy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbSumBuy.ForeColor = System.Drawing.Color.Black;
            this.lbSumBuy.Location = new System.Drawing.Point(199, 27);
            this.lbSumBuy.Name = "lbSumBuy";
            this.lbSumBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbSumBuy.Size = new System.Drawing.Size(96, 21);
            this.lbSumBuy.TabIndex = 60064;
            this.lbSumBuy.Text = "-";
            this.lbSumBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDateLastBuy
            // 
            this.lbDateLastBuy.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbDateLastBuy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbDateLastBuy.ForeColor = System.Drawing.Color.Black;
            this.lbDateLastBuy.Location = new System.Drawing.Point(199, 48);
            this.lbDateLastBuy.Name = "lbDateLastBuy";
            this.lbDateLastBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbDateLastBuy.Size = new System.Drawing.Size(96, 21);
            this.lbDateLastBuy.TabIndex = 60063;
            this.lbDateLastBuy.Text = "-";
            this.lbDateLastBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTavalod
            // 
            this.lbTavalod.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbTavalod.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbTavalod.ForeColor = System.Drawing.Color.Black;
            this.lbTavalod.Location = new System.Drawing.Point(199, 6);
            this.lbTavalod.Name = "lbTavalod";
            this.lbTavalod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTavalod.Size = new System.Drawing.Size(96, 21);
            this.lbTavalod.TabIndex = 60067;
            this.lbTavalod.Text = "-";
            this.lbTavalod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Producer
            // 
            this.lbl_Producer.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lbl_Producer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Producer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Producer.Location = new System.Drawing.Point(105, 65);
            this.lbl_Producer.Name = "lbl_Producer";
            this.lbl_Producer.Size = new System.Drawing.Size(115, 24);
            this.lbl_Producer.TabIndex = 60069;
            this.lbl_Producer.TabStop = true;
            this.lbl_Producer.Text = "معرف";
            this.lbl_Producer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Producer.Click += new System.EventHandler(this.btnProducer_Click);
            // 
            // lblVistory
            // 
            this.lblVistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblVistory.AutoSize = true;
            this.lblVistory.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lblVistory.ContextMenuStrip = this.cn_Default_Visitory;
            this.lblVistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVistory.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVistory.Location = new System.Drawing.Point(754, 38);
            this.lblVistory.Name = "lblVistory";
            this.lblVistory.Size = new System.Drawing.Size(52, 28);
            this.lblVistory.TabIndex = 60070;
            this.lblVistory.TabStop = true;
            this.lblVistory.Text = "ویزیتور";
            this.lblVistory.Click += new System.EventHandler(this.btnVisitor_Click);
            // 
            // lblTextMandehHesab
            // 
            this.lblTextMandehHesab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTextMandehHesab.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lblTextMandehHesab.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTextMandehHesab.ForeColor = System.Drawing.Color.Black;
            this.lblTextMandehHesab.Location = new System.Drawing.Point(559, 63);
            this.lblTextMandehHesab.Name = "lblTextMandehHesab";
            this.lblTextMandehHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTextMandehHesab.Size = new System.Drawing.Size(57, 21);
            this.lblTextMandehHesab.TabIndex = 60072;
            this.lblTextMandehHesab.Text = "مانده:";
            this.lblTextMandehHesab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroupOfClient
            // 
            this.lblGroupOfClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblGroupOfClient.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.lblGroupOfClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGroupOfClient.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGroupOfClient.Location = new System.Drawing.Point(440, 7);
            this.lblGroupOfClient.Name = "lblGroupOfClient";
            this.lblGroupOfClient.Size = new System.Drawing.Size(115, 21);
            this.lblGroupOfClient.TabIndex = 60073;
            this.lblGroupOfClient.TabStop = true;
            this.lblGroupOfClient.Text = "گروه:";
            this.lblGroupOfClient.Click += new System.EventHandler(this.lbl_CRM_Info_Click);
            // 
            // pnlTopOFForm
            // 
            this.pnlTopOFForm.BackColor = System.Drawing.Color.FromArgb(179, 229, 253);
            this.pnlTopOFForm.ContextMenuStrip = this.contextMenuStrip2;
            this.pnlTopOFForm.Controls.Add(this.flowLayoutPanel2);
            this.pnlTopOFForm.Controls.Add(this.pnlTags);
            this.pnlTopOFForm.Controls.Add(this.lblTextMandehHesab);
            this.pnlTopOFForm.Controls.Add(this.lbl_MandehHesab);
            this.pnlTopOFForm.Controls.Add(this.lblGroupOfClient);
            this.pnlTopOFForm.Controls.Add(label14);
            this.pnlTopOFForm.Controls.Add(label1);
            this.pnlTopOFForm.Controls.Add(this.lbCountBuy);
            this.pnlTopOFForm.Controls.Add(this.txt_vcTime);
            this.pnlTopOFForm.Controls.Add(this.lbl_Visitor);
            this.pnlTopOFForm.Controls.Add(this.txt_dDateFactor);
            this.pnlTopOFForm.Controls.Add(this.lblVistory);
            this.pnlTopOFForm.Controls.Add(this.lblKala);
            this.pnlTopOFForm.Controls.Add(this.lbl_Producer);
            this.pnlTopOFForm.Controls.Add(this.btnAddClient);
            this.pnlTopOFForm.Controls.Add(label2);
            this.pnlTopOFForm.Controls.Add(this.txt_kalaCode);
            this.pnlTopOFForm.Controls.Add(this.lbTavalod);
            this.pnlTopOFForm.Controls.Add(label3);
            this.pnlTopOFForm.Controls.Add(label8);
            this.pnlTopOFForm.Controls.Add(label6);
            this.pnlTopOFForm.Controls.Add(lblLabletashilat);
            this.pnlTopOFForm.Controls.Add(this.txt_visitor);
            this.pnlTopOFForm.Controls.Add(label5);
            this.pnlTopOFForm.Controls.Add(this.txt_client);
            this.pnlTopOFForm.Controls.Add(this.lbSumBuy);
            this.pnlTopOFForm.Controls.Add(this.txt_Factor);
            this.pnlTopOFForm.Controls.Add(this.lbDateLastBuy);
            this.pnlTopOFForm.Controls.Add(this.btnNewOrder);
            this.pnlTopOFForm.Controls.Add(this.btnAddKala);
            this.pnlTopOFForm.Controls.Add(this.btnShowClientData);
            this.pnlTopOFForm.Controls.Add(this.txt_Producer);
            this.pnlTopOFForm.Controls.Add(this.lbl_GardeshTashilat);
            this.pnlTopOFForm.Controls.Add(this.menuStrip1);
            this.pnlTopOFForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopOFForm.Location = new System.Drawing.Point(0, 0);
            this.pnlTopOFForm.Name = "pnlTopOFForm";
            this.pnlTopOFForm.Size = new System.Drawing.Size(973, 98);
            this.pnlTopOFForm.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.pnlPackageBarcode);
            this.flowLayoutPanel2.Controls.Add(this.lbl_Tarazoo);
            this.flowLayoutPanel2.Controls.Add(this.txt_vcBarCodeTarazoo);
            this.flowLayoutPanel2.Controls.Add(this.cbo_Stock);
            this.flowLayoutPanel2.Controls.Add(this.cboPriceHeader);
            this.flowLayoutPanel2.Controls.Add(this.cbo_Contract);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(622, 65);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(345, 31);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // pnlPackageBarcode
            // 
            this.pnlPackageBarcode.Controls.Add(label7);
            this.pnlPackageBarcode.Controls.Add(this.txtBarcodePackage);
            this.pnlPackageBarcode.Location = new System.Drawing.Point(171, 3);
            this.pnlPackageBarcode.Name = "pnlPackageBarcode";
            this.pnlPackageBarcode.Size = new System.Drawing.Size(171, 29);
            this.pnlPackageBarcode.TabIndex = 60076;
            this.pnlPackageBarcode.Visible = false;
            // 
            // cbo_Contract
            // 
            this.cbo_Contract.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbo_Contract.FormattingEnabled = true;
            this.cbo_Contract.Location = new System.Drawing.Point(60, 41);
            this.cbo_Contract.Name = "cbo_Contract";
            this.cbo_Contract.Size = new System.Drawing.Size(90, 24);
            this.cbo_Contract.TabIndex = 60075;
            this.cbo_Contract.Visible = false;
            // 
            // pnlTags
            // 
            this.pnlTags.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlTags.AutoScroll = true;
            this.pnlTags.BackColor = System.Drawing.Color.Transparent;
            this.pnlTags.Location = new System.Drawing.Point(364, 7);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(45, 82);
            this.pnlTags.TabIndex = 60075;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addKalaToolStripMenuItem,
            this.کارتToolStripMenuItem,
            this.حوالهToolStripMenuItem,
            this.چکToolStripMenuItem,
            this.اعتباریToolStripMenuItem,
            this.نقدیToolStripMenuItem,
            this.addVisitorToolStripMenuItem,
            this.toolStripMenuItem1,
            this.تسهیلاتToolStripMenuItem,
            this.انتخابمشتریToolStripMenuItem,
            this.ثبتToolStripMenuItem,
            this.ارسالمجددکارتخوانToolStripMenuItem,
            this.ShowAdvanceClientData,
            this.showlastPrice,
            this.tmpChangeVistory});
            this.menuStrip1.Location = new System.Drawing.Point(3, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1371, 28);
            this.menuStrip1.TabIndex = 60074;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // addKalaToolStripMenuItem
            // 
            this.addKalaToolStripMenuItem.Name = "addKalaToolStripMenuItem";
            this.addKalaToolStripMenuItem.ShortcutKeyDisplayString = "+";
            this.addKalaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.addKalaToolStripMenuItem.Size = new System.Drawing.Size(80, 24);
            this.addKalaToolStripMenuItem.Text = "add kala";
            this.addKalaToolStripMenuItem.Click += new System.EventHandler(this.btnAddKala_Click);
            // 
            // کارتToolStripMenuItem
            // 
            this.کارتToolStripMenuItem.Name = "کارتToolStripMenuItem";
            this.کارتToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.کارتToolStripMenuItem.Size = new System.Drawing.Size(54, 24);
            this.کارتToolStripMenuItem.Text = "کارت";
            this.کارتToolStripMenuItem.Click += new System.EventHandler(this.کارتToolStripMenuItem_Click);
            // 
            // حوالهToolStripMenuItem
            // 
            this.حوالهToolStripMenuItem.Name = "حوالهToolStripMenuItem";
            this.حوالهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.حوالهToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.حوالهToolStripMenuItem.Text = "حواله";
            this.حوالهToolStripMenuItem.Click += new System.EventHandler(this.حوالهToolStripMenuItem_Click);
            // 
            // چکToolStripMenuItem
            // 
            this.چکToolStripMenuItem.Name = "چکToolStripMenuItem";
            this.چکToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.چکToolStripMenuItem.Size = new System.Drawing.Size(46, 24);
            this.چکToolStripMenuItem.Text = "چک";
            this.چکToolStripMenuItem.Click += new System.EventHandler(this.چکToolStripMenuItem_Click);
            // 
            // اعتباریToolStripMenuItem
            // 
            this.اعتباریToolStripMenuItem.Name = "اعتباریToolStripMenuItem";
            this.اعتباریToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.اعتباریToolStripMenuItem.Size = new System.Drawing.Size(66, 24);
            this.اعتباریToolStripMenuItem.Text = "اعتباری";
            this.اعتباریToolStripMenuItem.Click += new System.EventHandler(this.اعتباریToolStripMenuItem_Click);
            // 
            // نقدیToolStripMenuItem
            // 
            this.نقدیToolStripMenuItem.Name = "نقدیToolStripMenuItem";
            this.نقدیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.نقدیToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.نقدیToolStripMenuItem.Text = "نقدی";
            this.نقدیToolStripMenuItem.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // addVisitorToolStripMenuItem
            // 
            this.addVisitorToolStripMenuItem.Name = "addVisitorToolStripMenuItem";
            this.addVisitorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A;
            this.addVisitorToolStripMenuItem.Size = new System.Drawing.Size(93, 24);
            this.addVisitorToolStripMenuItem.Text = "add visitor";
            this.addVisitorToolStripMenuItem.Click += new System.EventHandler(this.btnVisitor_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنToolStripMenuItem,
            this.کسرکردنToolStripMenuItem,
            this.تعدادToolStripMenuItem,
            this.حذفردیفجاریToolStripMenuItem,
            this.خانهToolStripMenuItem,
            this.فاکتورجدیدToolStripMenuItem,
            this.فاکتورقبلیToolStripMenuItem,
            this.فاکتوربعدیToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(69, 24);
            this.toolStripMenuItem1.Text = "عملیات";
            // 
            // اضافهکردنToolStripMenuItem
            // 
            this.اضافهکردنToolStripMenuItem.Name = "اضافهکردنToolStripMenuItem";
            this.اضافهکردنToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up;
            this.اضافهکردنToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.اضافهکردنToolStripMenuItem.Text = "اضافه کردن";
            this.اضافهکردنToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // کسرکردنToolStripMenuItem
            // 
            this.کسرکردنToolStripMenuItem.Name = "کسرکردنToolStripMenuItem";
            this.کسرکردنToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down;
            this.کسرکردنToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.کسرکردنToolStripMenuItem.Text = "کسر کردن";
            this.کسرکردنToolStripMenuItem.Click += new System.EventHandler(this.btnMinize_Click);
            // 
            // تعدادToolStripMenuItem
            // 
            this.تعدادToolStripMenuItem.Name = "تعدادToolStripMenuItem";
            this.تعدادToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right;
            this.تعدادToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.تعدادToolStripMenuItem.Text = "تعداد";
            this.تعدادToolStripMenuItem.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // حذفردیفجاریToolStripMenuItem
            // 
            this.حذفردیفجاریToolStripMenuItem.Name = "حذفردیفجاریToolStripMenuItem";
            this.حذفردیفجاریToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left;
            this.حذفردیفجاریToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.حذفردیفجاریToolStripMenuItem.Text = "حذف ردیف جاری";
            this.حذفردیفجاریToolStripMenuItem.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // خانهToolStripMenuItem
            // 
            this.خانهToolStripMenuItem.Name = "خانهToolStripMenuItem";
            this.خانهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space;
            this.خانهToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.خانهToolStripMenuItem.Text = "خانه";
            this.خانهToolStripMenuItem.Click += new System.EventHandler(this.خانهToolStripMenuItem_Click);
            // 
            // فاکتورجدیدToolStripMenuItem
            // 
            this.فاکتورجدیدToolStripMenuItem.Name = "فاکتورجدیدToolStripMenuItem";
            this.فاکتورجدیدToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.فاکتورجدیدToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.فاکتورجدیدToolStripMenuItem.Text = "فاکتور جدید";
            this.فاکتورجدیدToolStripMenuItem.Click += new System.EventHandler(this.btnNewOrder_Click);
            // 
            // فاکتورقبلیToolStripMenuItem
            // 
            this.فاکتورقبلیToolStripMenuItem.Name = "فاکتورقبلیToolStripMenuItem";
            this.فاکتورقبلیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.فاکتورقبلیToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.فاکتورقبلیToolStripMenuItem.Text = "فاکتور قبلی";
            this.فاکتورقبلیToolStripMenuItem.Click += new System.EventHandler(this.فاکتورقبلیToolStripMenuItem_Click);
            // 
            // فاکتوربعدیToolStripMenuItem
            // 
            this.فاکتوربعدیToolStripMenuItem.Name = "فاکتوربعدیToolStripMenuItem";
            this.فاکتوربعدیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            this.فاکتوربعدیToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.فاکتوربعدیToolStripMenuItem.Text = "فاکتور بعدی";
            this.فاکتوربعدیToolStripMenuItem.Click += new System.EventHandler(this.فاکتوربعدیToolStripMenuItem_Click);
            // 
            // تسهیلاتToolStripMenuItem
            // 
            this.تسهیلاتToolStripMenuItem.Name = "تسهیلاتToolStripMenuItem";
            this.تسهیلاتToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.تسهیلاتToolStripMenuItem.Size = new System.Drawing.Size(77, 24);
            this.تسهیلاتToolStripMenuItem.Text = "تسهیلات";
            this.تسهیلاتToolStripMenuItem.Click += new System.EventHandler(this.lbl_GardeshTashilat_LinkClicked);
            // 
            // انتخابمشتریToolStripMenuItem
            // 
            this.انتخابمشتریToolStripMenuItem.Name = "انتخابمشتریToolStripMenuItem";
            this.انتخابمشتریToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.انتخابمشتریToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.انتخابمشتریToolStripMenuItem.Text = "انتخاب مشتری";
            this.انتخابمشتریToolStripMenuItem.Click += new System.EventHandler(this.lblNewClient_LinkClicked);
            // 
            // ثبتToolStripMenuItem
            // 
            this.ثبتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتوچاپToolStripMenuItem,
            this.ثبتToolStripMenuItem1,
            this.ثبتمالیToolStripMenuItem});
            this.ثبتToolStripMenuItem.Name = "ثبتToolStripMenuItem";
            this.ثبتToolStripMenuItem.Size = new System.Drawing.Size(47, 24);
            this.ثبتToolStripMenuItem.Text = "ثبت";
            // 
            // ثبتوچاپToolStripMenuItem
            // 
            this.ثبتوچاپToolStripMenuItem.Name = "ثبتوچاپToolStripMenuItem";
            this.ثبتوچاپToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ثبتوچاپToolStripMenuItem.Size = new System.Drawing.Size(183, 26);
            this.ثبتوچاپToolStripMenuItem.Text = "ثبت و چاپ";
            this.ثبتوچاپToolStripMenuItem.Click += new System.EventHandler(this.ثبتوچاپToolStripMenuItem_Click);
            // 
            // ثبتToolStripMenuItem1
            // 
            this.ثبتToolStripMenuItem1.Name = "ثبتToolStripMenuItem1";
            this.ثبتToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.ثبتToolStripMenuItem1.Size = new System.Drawing.Size(183, 26);
            this.ثبتToolStripMenuItem1.Text = "ثبت";
            this.ثبتToolStripMenuItem1.Click += new System.EventHandler(this.ثبتToolStripMenuItem1_Click);
            // 
            // ثبتمالیToolStripMenuItem
            // 
            this.ثبتمالیToolStripMenuItem.Name = "ثبتمالیToolStripMenuItem";
            this.ثبتمالیToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.ثبتمالیToolStripMenuItem.Size = new System.Drawing.Size(183, 26);
            this.ثبتمالیToolStripMenuItem.Text = "ثبت مالی";
            this.ثبتمالیToolStripMenuItem.Click += new System.EventHandler(this.btnAcc_Click);
            // 
            // ارسالمجددکارتخوانToolStripMenuItem
            // 
            this.ارسالمجددکارتخوانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem});
            this.ارسالمجددکارتخوانToolStripMenuItem.Name = "ارسالمجددکارتخوانToolStripMenuItem";
            this.ارسالمجددکارتخوانToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F8;
            this.ارسالمجددکارتخوانToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.ارسالمجددکارتخوانToolStripMenuItem.Text = "ارسال مجدد کارت خوان";
            this.ارسالمجددکارتخوانToolStripMenuItem.Click += new System.EventHandler(this.cn_ReSendPrice_Click);
            // 
            // مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem
            // 
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem.Name = "مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem";
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9;
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem.Size = new System.Drawing.Size(362, 26);
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem.Text = "مشاهده مبلغ بر حسب خصوصیات";
            this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem_Click);
            // 
            // ShowAdvanceClientData
            // 
            this.ShowAdvanceClientData.Name = "ShowAdvanceClientData";
            this.ShowAdvanceClientData.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ShowAdvanceClientData.Size = new System.Drawing.Size(168, 24);
            this.ShowAdvanceClientData.Text = "نمایش اطلاعات مشتری";
            this.ShowAdvanceClientData.Click += new System.EventHandler(this.btnShowClientData_Click);
            // 
            // showlastPrice
            // 
            this.showlastPrice.Name = "showlastPrice";
            this.showlastPrice.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.showlastPrice.Size = new System.Drawing.Size(161, 24);
            this.showlastPrice.Text = "نمایش آخرین فی خرید";
            this.showlastPrice.Click += new System.EventHandler(this.showlastPrice_Click);
            // 
            // tmpChangeVistory
            // 
            this.tmpChangeVistory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغییرویزیتوریToolStripMenuItem1,
            this.tsmDeleteVisitory,
            this.تغییرکلیویزیتوریToolStripMenuItem,
            this.حذفکلیویزتوریToolStripMenuItem,
            this.محاسبهبرحسبفرمولToolStripMenuItem,
            this.گرفتنقیمتطلاToolStripMenuItem});
            this.tmpChangeVistory.Name = "tmpChangeVistory";
            this.tmpChangeVistory.Size = new System.Drawing.Size(112, 24);
            this.tmpChangeVistory.Text = "تغییر ویزیتوری";
            // 
            // تغییرویزیتوریToolStripMenuItem1
            // 
            this.تغییرویزیتوریToolStripMenuItem1.Name = "تغییرویزیتوریToolStripMenuItem1";
            this.تغییرویزیتوریToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q;
            this.تغییرویزیتوریToolStripMenuItem1.Size = new System.Drawing.Size(302, 26);
            this.تغییرویزیتوریToolStripMenuItem1.Text = "تغییر ویزیتوری";
            this.تغییرویزیتوریToolStripMenuItem1.Click += new System.EventHandler(this.tmpChangeVistory_Click);
            // 
            // tsmDeleteVisitory
            // 
            this.tsmDeleteVisitory.Name = "tsmDeleteVisitory";
            this.tsmDeleteVisitory.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Q;
            this.tsmDeleteVisitory.Size = new System.Drawing.Size(302, 26);
            this.tsmDeleteVisitory.Text = "حذف ویزیتوری";
            this.tsmDeleteVisitory.Click += new System.EventHandler(this.حذفویزیتوریToolStripMenuItem_Click);
            // 
            // تغییرکلیویزیتوریToolStripMenuItem
            // 
            this.تغییرکلیویزیتوریToolStripMenuItem.Name = "تغییرکلیویزیتوریToolStripMenuItem";
            this.تغییرکلیویزیتوریToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.تغییرکلیویزیتوریToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.تغییرکلیویزیتوریToolStripMenuItem.Text = "تغییر کلی ویزیتوری";
            this.تغییرکلیویزیتوریToolStripMenuItem.Click += new System.EventHandler(this.cnChangeVistitoryAll_Click);
            // 
            // حذفکلیویزتوریToolStripMenuItem
            // 
            this.حذفکلیویزتوریToolStripMenuItem.Name = "حذفکلیویزتوریToolStripMenuItem";
            this.حذفکلیویزتوریToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.W;
            this.حذفکلیویزتوریToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.حذفکلیویزتوریToolStripMenuItem.Text = "حذف کلی ویزتوری";
            this.حذفکلیویزتوریToolStripMenuItem.Click += new System.EventHandler(this.cmpDeleteAllVisitory_Click);
            // 
            // محاسبهبرحسبفرمولToolStripMenuItem
            // 
            this.محاسبهبرحسبفرمولToolStripMenuItem.Name = "محاسبهبرحسبفرمولToolStripMenuItem";
            this.محاسبهبرحسبفرمولToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+E";
            this.محاسبهبرحسبفرمولToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.محاسبهبرحسبفرمولToolStripMenuItem.Text = "محاسبه بر حسب فرمول";
            // 
            // گرفتنقیمتطلاToolStripMenuItem
            // 
            this.گرفتنقیمتطلاToolStripMenuItem.Name = "گرفتنقیمتطلاToolStripMenuItem";
            this.گرفتنقیمتطلاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.گرفتنقیمتطلاToolStripMenuItem.Size = new System.Drawing.Size(302, 26);
            this.گرفتنقیمتطلاToolStripMenuItem.Text = "گرفتن قیمت طلا";
            this.گرفتنقیمتطلاToolStripMenuItem.Click += new System.EventHandler(this.cntupdateGoldPrice_Click);
            // 
            // pnlForGridKala
            // 
            this.pnlForGridKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlForGridKala.Location = new System.Drawing.Point(225, 97);
            this.pnlForGridKala.Name = "pnlForGridKala";
            this.pnlForGridKala.Size = new System.Drawing.Size(748, 512);
            this.pnlForGridKala.TabIndex = 264;
            // 
            // cnOrderVistory
            // 
            this.cnOrderVistory.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cnOrderVistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addorder,
            this.minizorder});
            this.cnOrderVistory.Name = "cnOrderVistory";
            this.cnOrderVistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cnOrderVistory.Size = new System.Drawing.Size(162, 52);
            // 
            // addorder
            // 
            this.addorder.Name = "addorder";
            this.addorder.Size = new System.Drawing.Size(161, 24);
            this.addorder.Text = "اولویت بیشتر";
            this.addorder.Click += new System.EventHandler(this.addorder_Click);
            // 
            // minizorder
            // 
            this.minizorder.Name = "minizorder";
            this.minizorder.Size = new System.Drawing.Size(161, 24);
            this.minizorder.Text = "اولویت کمتر";
            this.minizorder.Click += new System.EventHandler(this.minizorder_Click);
            // 
            // FrmSaveSaleNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(973, 657);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.tplMain);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlTopOFForm);
            this.Controls.Add(this.pnlForGridKala);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSaveSaleNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSaveSaleNew_FormClosing);
            this.Load += new System.EventHandler(this.FrmSaveSaleNew_Load);
            this.Shown += new System.EventHandler(this.FrmSaveSale_Shown);
            this.TextChanged += new System.EventHandler(this.FrmSaveSale_TextChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSaveSale_KeyDown);
            this.cn_ReSendPriceToCart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Factor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeVisitory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveVisitory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVisitory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDiscountCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowClientData)).EndInit();
            this.cn_DefaultCart.ResumeLayout(false);
            this.cn_Default_Visitory.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlAccBotun.ResumeLayout(false);
            this.pnlCheckBoxSendToCRM.ResumeLayout(false);
            this.pnlCheckBoxSendToCRM.PerformLayout();
            this.cntVisitory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrMaster)).EndInit();
            this.tbcMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.plnItemswithExplain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageVisitory.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tplMain.ResumeLayout(false);
            this.tplGeneral.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.expandedpanel_pay.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.pnlTopOFForm.ResumeLayout(false);
            this.pnlTopOFForm.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.pnlPackageBarcode.ResumeLayout(false);
            this.pnlPackageBarcode.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cnOrderVistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
