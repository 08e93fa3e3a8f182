namespace SelnoLix.Frm.FrmSale.SaleReport
{
    public partial class FrmReportSaleByBuyPrice
    {
        /// <summary>
        /// The report's view: the filters across the top (dates and times, stores, goods and
        /// persons filters, price list, report and costing kinds, output, periodic stock), the
        /// group filter below them, the grid, and the search, turnover and close buttons. The
        /// constructor shows and hides the parts each report kind uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_dDateFrom = new ZARA.Controls.DatePicker();
            this.txt_dDateTO = new ZARA.Controls.DatePicker();
            this.lblUntilDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.Cbo_Sale = new PresentationControls.CheckBoxComboBox();
            this.lblSale = new System.Windows.Forms.Label();
            this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnGardesh = new BraroRio.Controls.ButtonA(this.components);
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.cbo_SaleRoom = new System.Windows.Forms.ComboBox();
            this.cbo_SalePrice = new System.Windows.Forms.ComboBox();
            this.lbl_Price = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_Dasteh = new System.Windows.Forms.Label();
            this.cbo_Group = new System.Windows.Forms.ComboBox();
            this.chk_Filterdasteh = new System.Windows.Forms.CheckBox();
            this.cbo_Dasteh = new System.Windows.Forms.ComboBox();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.cboReports = new System.Windows.Forms.ComboBox();
            this.lbl_reports = new System.Windows.Forms.Label();
            this.pnlKindCalc = new System.Windows.Forms.Panel();
            this.cboKindCalc = new System.Windows.Forms.ComboBox();
            this.lblKindCalc = new System.Windows.Forms.Label();
            this.pnlProSearch = new DevComponents.DotNetBar.ExpandablePanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboOutPutReport = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPersons = new SelnoLix.AllUserControls.UC_PersonFilter();
            this.btnFilter = new SelnoLix.AllUserControls.UC_KalaFilter();
            this.chkOtherClient = new System.Windows.Forms.CheckBox();
            this.chkRemiandKalaInStocks = new System.Windows.Forms.CheckBox();
            this.txt_EndTime = new System.Windows.Forms.MaskedTextBox();
            this.txt_startTime = new System.Windows.Forms.MaskedTextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dDateToDateForRemaindStock = new ZARA.Controls.DatePicker();
            this.pnlOutPut = new System.Windows.Forms.Panel();
            this.pnlStockProidly = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numP2 = new System.Windows.Forms.NumericUpDown();
            this.numP1 = new System.Windows.Forms.NumericUpDown();
            this.chkActivePriodStock = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAllStock = new System.Windows.Forms.ToolStripMenuItem();
            this.DeselectAllStock = new System.Windows.Forms.ToolStripMenuItem();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblExplain = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnPersonsPick = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // filters
            // 
            this.lblFromDate.Text = "از تاریخ";
            this.lblFromDate.AutoSize = true;
            this.txt_dDateFrom.Name = "txt_dDateFrom";
            this.txt_dDateFrom.Size = new System.Drawing.Size(90, 24);
            this.txt_dDateFrom.SelectedDateTime = System.DateTime.Now;
            this.txt_startTime.Mask = "00:00";
            this.txt_startTime.Text = "00:00";
            this.txt_startTime.Size = new System.Drawing.Size(45, 24);
            this.txt_startTime.Visible = false;
            this.lblUntilDate.Text = "تا تاریخ";
            this.lblUntilDate.AutoSize = true;
            this.txt_dDateTO.Name = "txt_dDateTO";
            this.txt_dDateTO.Size = new System.Drawing.Size(90, 24);
            this.txt_dDateTO.SelectedDateTime = System.DateTime.Now;
            this.txt_EndTime.Mask = "00:00";
            this.txt_EndTime.Text = "23:59";
            this.txt_EndTime.Size = new System.Drawing.Size(45, 24);
            this.txt_EndTime.Visible = false;
            this.lblToDate.Text = "موجودی تا تاریخ";
            this.lblToDate.AutoSize = true;
            this.lblToDate.Visible = false;
            this.dDateToDateForRemaindStock.Name = "dDateToDateForRemaindStock";
            this.dDateToDateForRemaindStock.Size = new System.Drawing.Size(90, 24);
            this.dDateToDateForRemaindStock.SelectedDateTime = System.DateTime.Now;
            this.dDateToDateForRemaindStock.Visible = false;
            this.lblSale.Text = "فروشگاه";
            this.lblSale.AutoSize = true;
            this.Cbo_Sale.Name = "Cbo_Sale";
            this.Cbo_Sale.Size = new System.Drawing.Size(160, 24);
            this.Cbo_Sale.ContextMenuStrip = this.contextMenuStrip1;
            this.cbo_SaleRoom.Name = "cbo_SaleRoom";
            this.cbo_SaleRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_SaleRoom.Size = new System.Drawing.Size(160, 24);
            this.cbo_SaleRoom.Visible = false;
            this.lbl_Price.Text = "قیمت گذاری :";
            this.lbl_Price.AutoSize = true;
            this.lbl_Price.Visible = false;
            this.cbo_SalePrice.Name = "cbo_SalePrice";
            this.cbo_SalePrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_SalePrice.Size = new System.Drawing.Size(140, 24);
            this.cbo_SalePrice.Visible = false;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(100, 30);
            btnPersonsPick.Text = "اشخاص";
            btnPersonsPick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPersons.Controls.Add(btnPersonsPick);
            this.btnPersons.Name = "btnPersons";
            this.btnPersons.Size = new System.Drawing.Size(100, 30);
            this.chkOtherClient.Text = "سایر مشتریان";
            this.chkOtherClient.AutoSize = true;
            this.chkRemiandKalaInStocks.Text = "موجودی در انبارها";
            this.chkRemiandKalaInStocks.AutoSize = true;
            this.chkRemiandKalaInStocks.Visible = false;
            // 
            // pnlKindCalc
            // 
            this.lblKindCalc.Text = "روش";
            this.lblKindCalc.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKindCalc.Width = 50;
            this.cboKindCalc.Name = "cboKindCalc";
            this.cboKindCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKindCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKindCalc.Controls.Add(this.cboKindCalc);
            this.pnlKindCalc.Controls.Add(this.lblKindCalc);
            this.pnlKindCalc.Size = new System.Drawing.Size(190, 26);
            // 
            // pnlReports
            // 
            this.lbl_reports.Text = "گزارش";
            this.lbl_reports.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_reports.Width = 50;
            this.cboReports.Name = "cboReports";
            this.cboReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReports.Controls.Add(this.cboReports);
            this.pnlReports.Controls.Add(this.lbl_reports);
            this.pnlReports.Size = new System.Drawing.Size(240, 26);
            this.pnlReports.Visible = false;
            // 
            // pnlOutPut
            // 
            this.label3.Text = "خروجی";
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Width = 50;
            this.cboOutPutReport.Name = "cboOutPutReport";
            this.cboOutPutReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutPutReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.cboOutPutReport);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutPut.Controls.Add(this.panel1);
            this.pnlOutPut.Size = new System.Drawing.Size(200, 26);
            // 
            // pnlStockProidly
            // 
            this.chkActivePriodStock.Text = "دوره";
            this.chkActivePriodStock.AutoSize = true;
            this.chkActivePriodStock.Dock = System.Windows.Forms.DockStyle.Right;
            this.numP1.Dock = System.Windows.Forms.DockStyle.Right;
            this.numP1.Width = 50;
            this.numP1.DecimalPlaces = 2;
            this.numP1.Maximum = 1000000;
            this.label5.Text = "تا";
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.numP2.Dock = System.Windows.Forms.DockStyle.Right;
            this.numP2.Width = 50;
            this.numP2.DecimalPlaces = 2;
            this.numP2.Maximum = 1000000;
            this.numP2.Value = 1;
            this.pnlStockProidly.Controls.Add(this.numP2);
            this.pnlStockProidly.Controls.Add(this.label5);
            this.pnlStockProidly.Controls.Add(this.numP1);
            this.pnlStockProidly.Controls.Add(this.chkActivePriodStock);
            this.pnlStockProidly.Size = new System.Drawing.Size(200, 26);
            this.pnlStockProidly.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFromDate, this.txt_dDateFrom, this.txt_startTime, this.lblUntilDate, this.txt_dDateTO, this.txt_EndTime,
                this.lblToDate, this.dDateToDateForRemaindStock, this.lblSale, this.Cbo_Sale, this.cbo_SaleRoom,
                this.lbl_Price, this.cbo_SalePrice, this.btnFilter, this.btnPersons, this.chkOtherClient, this.chkRemiandKalaInStocks,
                this.pnlKindCalc, this.pnlReports, this.pnlOutPut, this.pnlStockProidly });
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Height = 70;
            // 
            // pnlProSearch
            // 
            this.chk_Filterdasteh.Text = "بر حسب خصوصیت";
            this.chk_Filterdasteh.AutoSize = true;
            this.chk_Filterdasteh.Visible = false;
            this.lblGroup.Text = "گروه";
            this.lblGroup.AutoSize = true;
            this.lblGroup.Visible = false;
            this.cbo_Group.Name = "cbo_Group";
            this.cbo_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Group.Size = new System.Drawing.Size(150, 24);
            this.cbo_Group.Visible = false;
            this.lbl_Dasteh.Text = "دسته";
            this.lbl_Dasteh.AutoSize = true;
            this.lbl_Dasteh.Visible = false;
            this.cbo_Dasteh.Name = "cbo_Dasteh";
            this.cbo_Dasteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Dasteh.Size = new System.Drawing.Size(150, 24);
            this.cbo_Dasteh.Visible = false;
            this.lblExplain.Text = "گروه و قیمت گذاری را انتخاب نمایید";
            this.lblExplain.AutoSize = true;
            this.lblExplain.Visible = false;
            System.Windows.Forms.FlowLayoutPanel flowGroups = new System.Windows.Forms.FlowLayoutPanel();
            flowGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            flowGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            flowGroups.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chk_Filterdasteh, this.lblGroup, this.cbo_Group, this.lbl_Dasteh, this.cbo_Dasteh, this.lblExplain });
            this.pnlProSearch.Controls.Add(flowGroups);
            this.pnlProSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProSearch.Height = 34;
            this.pnlProSearch.Visible = false;
            // 
            // dgrMaster
            // 
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.bShowPrintButton = true;
            // 
            // buttons
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Size = new System.Drawing.Size(90, 32);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnGardesh.Name = "btnGardesh";
            this.btnGardesh.Text = "گردش کالا";
            this.btnGardesh.Size = new System.Drawing.Size(90, 32);
            this.btnGardesh.Click += new System.EventHandler(this.btnGardesh_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "خروج";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            System.Windows.Forms.FlowLayoutPanel flowButtons = new System.Windows.Forms.FlowLayoutPanel();
            flowButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            flowButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            flowButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSearch, this.btnGardesh, this.btnClose });
            this.panelEx2.Controls.Add(flowButtons);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Height = 42;
            // 
            // contextMenuStrip1
            // 
            this.SelectAllStock.Text = "انتخاب همه";
            this.SelectAllStock.Click += new System.EventHandler(this.SelectAllStock_Click);
            this.DeselectAllStock.Text = "حذف انتخاب همه";
            this.DeselectAllStock.Click += new System.EventHandler(this.DeselectAllStock_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.SelectAllStock, this.DeselectAllStock });
            // 
            // FrmReportSaleByBuyPrice
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.pnlProSearch);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.dgrMaster.BringToFront();
            this.Name = "FrmReportSaleByBuyPrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
