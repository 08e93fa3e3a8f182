/*
 * Sets up one report form whose filters change with the report kind passed to the constructor, and
 * maps a sale id to a row position. The constructor first loads the price-header list into
 * cbo_SalePrice and the enabled store list into Cbo_Sale. It then branches once on ReportKind.
 * Each branch sets the title, shows or hides filter controls, and binds small in-memory
 * dcid/vcName tables to the option combos. GetIndex is a standalone lookup that returns a 1-based
 * row position in a two-dimensional id array.
 */
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using static SelnoLix.Cls.ClsSale;
using SelnoLix.Cls.Stock;
using BraroRio.SelvivikGrid;
using BraroRio;

namespace SelnoLix.Frm.FrmSale.SaleReport
{
    public partial class FrmReportSaleByBuyPrice : ZARA.ZARAForm
    {
        private int dcLastDomainOutPut;
        private bool bPrint_Dasteh;
        /// <summary>
        /// Set false around the cboKindCalc binding in some branches and true afterwards, so it
        /// reads true only once the combo's data source is in place; branches that never touch it
        /// leave it at its default of false.
        /// </summary>
        private bool bChangeCOmbo;
        private System.ComponentModel.IContainer components;
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private ZARA.Controls.DatePicker txt_dDateTO;
        private System.Windows.Forms.Label lblUntilDate;
        private System.Windows.Forms.Label lblFromDate;
        private PresentationControls.CheckBoxComboBox Cbo_Sale;
        private System.Windows.Forms.Label lblSale;
        private BraroRio.Controls.ButtonA btnSearch;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private BraroRio.Controls.ButtonA btnGardesh;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private BraroRio.Controls.ButtonA btnClose;
        private System.Windows.Forms.ComboBox cbo_SaleRoom;
        private System.Windows.Forms.ComboBox cbo_SalePrice;
        private System.Windows.Forms.Label lbl_Price;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_Dasteh;
        private System.Windows.Forms.ComboBox cbo_Group;
        private System.Windows.Forms.CheckBox chk_Filterdasteh;
        private System.Windows.Forms.ComboBox cbo_Dasteh;
        private System.Windows.Forms.Panel pnlReports;
        private System.Windows.Forms.ComboBox cboReports;
        private System.Windows.Forms.Label lbl_reports;
        private System.Windows.Forms.Panel pnlKindCalc;
        private System.Windows.Forms.ComboBox cboKindCalc;
        private System.Windows.Forms.Label lblKindCalc;
        private DevComponents.DotNetBar.ExpandablePanel pnlProSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboOutPutReport;
        private System.Windows.Forms.Label label3;
        private SelnoLix.AllUserControls.UC_PersonFilter btnPersons;
        private SelnoLix.AllUserControls.UC_KalaFilter btnFilter;
        private System.Windows.Forms.CheckBox chkOtherClient;
        private System.Windows.Forms.CheckBox chkRemiandKalaInStocks;
        private System.Windows.Forms.MaskedTextBox txt_EndTime;
        private System.Windows.Forms.MaskedTextBox txt_startTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblToDate;
        private ZARA.Controls.DatePicker dDateToDateForRemaindStock;
        private System.Windows.Forms.Panel pnlOutPut;
        private System.Windows.Forms.Panel pnlStockProidly;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numP2;
        private System.Windows.Forms.NumericUpDown numP1;
        private System.Windows.Forms.CheckBox chkActivePriodStock;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SelectAllStock;
        private System.Windows.Forms.ToolStripMenuItem DeselectAllStock;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblExplain;
        /// <summary>
        /// Default report kind; the constructor always overwrites it with its argument, so this
        /// value only holds before construction finishes.
        /// </summary>
        private frmkindReport ReportKind = frmkindReport.فروش_یه_قیمت_خرید;

        /// <summary>
        /// Builds the form for one report kind. The common data loads run first and do not depend
        /// on the kind. The kind-specific branch then runs and may rebind cbo_SalePrice, hide
        /// Cbo_Sale, or reuse the store table loaded earlier. A kind matching no branch keeps the
        /// designer defaults plus the two common loads.
        /// </summary>
        public FrmReportSaleByBuyPrice(frmkindReport _ReportKind)
        {
            // Assigned before InitializeComponent and before the branch, so every later step sees
            // the caller's kind rather than the field's default.
            ReportKind = _ReportKind;
            InitializeComponent();
            ClsSaleKalaPriceHeader _ClsSaleKalaPriceHeader = new ClsSaleKalaPriceHeader();
            // Empty strings are passed for both arguments. The result is null-checked, and when it
            // is null cbo_SalePrice stays unbound until a branch below binds it.
            DataTable dtSaleKalaPriceHeader = _ClsSaleKalaPriceHeader.Select_All("", "");
            if (dtSaleKalaPriceHeader != null)
            {
                cbo_SalePrice.DataSource = dtSaleKalaPriceHeader;
                cbo_SalePrice.DisplayMember = "vcName";
                cbo_SalePrice.ValueMember = "dcid";
                // Preselects the header whose dcid equals the system's active price header, so the
                // combo opens on the price list currently in force.
                cbo_SalePrice.SelectedValue = ClsSyConstants.dcidActiveHeaderPrice;
            }
            ClsStock clsStock = new ClsStock();
            // The where clause is built by concatenation. It keeps enabled stores that either
            // belong to the store domain constant or have bIsSaleStock set, with a null flag
            // counting as 0. When the configuration is the client mode, it also adds a dcidStation
            // filter for this station; in any other mode the ternary appends an empty string.
            DataTable dt = clsStock.Select_All("where (dcidDomain=" + ClsSyConstants.enuConstant.فروشگاه.GetHashCode() + " or isnull(bIsSaleStock,0)=1) and bEnable=1 \n" + (ClsSyConstants.Server_Client != ClsSyConstants.enuServer_Client.کلاینت ? "" : " and dcidStation=" + ClsSyConstants.dcidStation));
            // A copy is handed to the check-box combo, so Cbo_Sale and cbo_SaleRoom, which may be
            // bound to dt in the union-sale branch, do not share one DataTable instance.
            clsComboCheckBox.FillCheckBoxComboBox(Cbo_Sale, dt.Copy(), "vcName", false);
            // Exactly one branch runs, chosen by ReportKind. Most branches build dcid/vcName
            // tables whose dcid values are what the combos' SelectedValue returns later.
            if (ReportKind == frmkindReport.مقایسه_ای_فروش)
            {
                // The comparison report hides the calculation-kind panel, so cboKindCalc is
                // neither filled nor shown for it.
                pnlKindCalc.Visible = false;
                this.Text = "گزارش مقایسه ای فروش";
            }
            else if (ReportKind == frmkindReport.فروش_یه_قیمت_خرید)
            {
                this.Text = "گزارش فروش به فی خرید";
                // Cleared before cboKindCalc is bound and raised right after. The ids bound in
                // between are 0 and 1.
                bChangeCOmbo = false;
                DataTable dttt = new DataTable();
                dttt.Columns.Add("dcid", typeof(int));
                dttt.Columns.Add("vcName", typeof(string));
                dttt.Rows.Add(0, "آخرین فی خرید");
                dttt.Rows.Add(1, "میانگین موزون");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dttt;
                bChangeCOmbo = true;
            }
            else if (ReportKind == frmkindReport.سودوزیان_فروشگاه)
            {
                DataTable dttt = new DataTable();
                dttt.Columns.Add("dcid", typeof(int));
                dttt.Columns.Add("vcName", typeof(string));
                // The report options use dcid 3 and 5, not 0 and 1. SelectedValue on cboReports
                // therefore yields 3 or 5, and any code comparing it must use those numbers.
                dttt.Rows.Add(3, "سود و زیان بر حسب فروش");
                dttt.Rows.Add(5, "سود و زیان بر حسب موجودی");
                cboReports.DisplayMember = "vcName";
                cboReports.ValueMember = "dcid";
                cboReports.DataSource = dttt;
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName", typeof(string));
                dtt.Rows.Add(0, "آخرین فی خرید");
                dtt.Rows.Add(1, "میانگین موزون");
                // This kind offers four calculation options, ids 0 to 3, while the other
                // purchase-price branches offer only ids 0 and 1.
                dtt.Rows.Add(2, "FIFO");
                dtt.Rows.Add(3, "میانگین متحرک");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dtt;
                DataTable dtt2 = new DataTable();
                dtt2.Columns.Add("dcid", typeof(int));
                dtt2.Columns.Add("vcName", typeof(string));
                dtt2.Rows.Add(0, "گزارش بر حسب کالا");
                dtt2.Rows.Add(1, "گزارش بر حسب مشتریان");
                cboOutPutReport.DisplayMember = "vcName";
                cboOutPutReport.ValueMember = "dcid";
                cboOutPutReport.DataSource = dtt2;
                Text = "گزارش سود و زیان فروشگاه_تعداد فروش";
                // Chained assignment: each property in the chain is set to true, which shows the
                // time boxes, the report panel and the grouping filters together.
                txt_startTime.Visible = txt_EndTime.Visible = pnlReports.Visible = chk_Filterdasteh.Visible = lbl_Dasteh.Visible = cbo_Group.Visible = cbo_Dasteh.Visible = true;
                bChangeCOmbo = true;
                pnlProSearch.Visible = true;
            }
            else if (ReportKind == frmkindReport.سودوزیان_موجودی_کالا)
            {
                this.Text = "گزارش سود و زیان فروشگاه_موجودی کالا";
                // Makes the price-header combo filled at the start of the constructor visible for
                // this kind. Its binding is left unchanged.
                lbl_Price.Visible  = cbo_SalePrice.Visible  = true;
                DataTable dttt = new DataTable();
                dttt.Columns.Add("dcid", typeof(int));
                dttt.Columns.Add("vcName", typeof(string));
                dttt.Rows.Add(3, "سود و زیان بر حسب فروش");
                dttt.Rows.Add(5, "سود و زیان بر حسب موجودی");
                cboReports.DisplayMember = "vcName";
                cboReports.ValueMember = "dcid";
                cboReports.DataSource = dttt;
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName", typeof(string));
                dtt.Rows.Add(0, "آخرین فی خرید");
                dtt.Rows.Add(1, "میانگین موزون");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dtt;
                // The chained assignment shows the report panel and all group/category filter
                // controls at once, with the same cboReports ids 3 and 5 as the profit-and-loss
                // sale branch.
                pnlReports.Visible=chk_Filterdasteh.Visible =lbl_Dasteh.Visible = cbo_Group.Visible =  cbo_Dasteh.Visible =true;
                bChangeCOmbo = true;
            }
            else if (ReportKind == frmkindReport.فروش_فوق_العاده_اتحادیه)
            {
                this.Text = "گزارش فروش فوق العاده اتحادیه";
                // For this report the date range, store check-box list and goods filter are
                // hidden. A single-choice store combo replaces them, and lblFromDate is relabelled
                // to serve as its caption.
                pnlKindCalc.Visible = false;
                lblSale.Visible = false;
                Cbo_Sale.Visible = false;
                txt_dDateFrom.Visible = false;
                txt_dDateTO.Visible = false;
                cbo_SaleRoom.Visible = true;
                lblUntilDate.Visible = false;
                btnFilter.Visible = false;
                lblFromDate.Text = "فروشگاه";
                // Binds the original store table, not the copy given to Cbo_Sale. When dt is null
                // the combo is left empty.
                if (dt != null)
                {
                    cbo_SaleRoom.DataSource = dt;
                    cbo_SaleRoom.DisplayMember = "vcName";
                    cbo_SaleRoom.ValueMember = "dcid";
                }
            }
            else if (ReportKind == frmkindReport.نحوه_تسویه_فاکتورها)
            {
                DataTable dttt = new DataTable();
                dttt.Columns.Add("dcid", typeof(int));
                dttt.Columns.Add("vcName", typeof(string));
                // Report option ids 6, 7 and 8 continue past the 3 and 5 used by the
                // profit-and-loss kinds, so one cboReports value range can tell every report
                // kind's options apart.
                dttt.Rows.Add(6, "نحوه تسویه فاکتورها");
                dttt.Rows.Add(7, "نحوه تسویه فاکتورها به فی خرید");
                dttt.Rows.Add(8, "نحوه تسویه فاکتورها به صورت کلی");
                cboReports.DisplayMember = "vcName";
                cboReports.ValueMember = "dcid";
                cboReports.DataSource = dttt;
                pnlReports.Visible = chk_Filterdasteh.Visible =lbl_Dasteh.Visible = cbo_Group.Visible =  cbo_Dasteh.Visible = true;
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName", typeof(string));
                dtt.Rows.Add(0, "مشروح");
                dtt.Rows.Add(1, "کلی");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dtt;
                this.Text = "گزارش نحوه تسویه فاکتورها";
                bChangeCOmbo = true;
            }
            else if (ReportKind == frmkindReport.نحوه_تسویه_فاکتورها_به_فی_خرید)
            {
                // This branch replaces the price-header binding from the start of the constructor.
                // cbo_SalePrice now offers ids 0 and 1 instead of header ids, so its SelectedValue
                // means a different thing for this kind.
                chk_Filterdasteh.Visible =  lbl_Dasteh.Visible = cbo_Group.Visible = lbl_Price.Visible = cbo_SalePrice.Visible =  cbo_Dasteh.Visible = true;
                lbl_Price.Text = "فی خرید :";
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName");
                DataRow dr = dtt.NewRow();
                dr["dcid"] = 0;
                dr["vcName"] = "آخرین قیمت خرید";
                dtt.Rows.Add(dr);
                dr = dtt.NewRow();
                dr["dcid"] = 1;
                dr["vcName"] = "میانگین قیمت خرید";
                dtt.Rows.Add(dr);
                this.cbo_SalePrice.DataSource = dtt;
                this.cbo_SalePrice.DisplayMember = "vcName";
                this.cbo_SalePrice.ValueMember = "dcid";
                // DropDownList stops the user from typing free text, so SelectedValue is always
                // one of the bound dcid values.
                this.cbo_SalePrice.DropDownStyle = ComboBoxStyle.DropDownList;
                DataTable dttt = new DataTable();
                dttt.Columns.Add("dcid", typeof(int));
                dttt.Columns.Add("vcName", typeof(string));
                dttt.Rows.Add(0, "مشروح");
                dttt.Rows.Add(1, "کلی");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dttt;
                bChangeCOmbo = true;
                this.Text = "گزارش نحوه تسویه فاکتورها به فی خرید";
            }
            else if (ReportKind == frmkindReport.گزارش_نحوه_تسویه__فاکتورها_به_صورت_کلی)
            {
                chk_Filterdasteh.Visible = lbl_Dasteh.Visible = cbo_Group.Visible = cbo_Dasteh.Visible = false;
                lbl_Price.Visible = cbo_SalePrice.Visible = true;
                lbl_Price.Text = "نوع :";
                ClsSyConstants _ClsSyConstants = new ClsSyConstants();
                // Loads the child constants under the sale-payment-operations parent. They become
                // the choices of cbo_SalePrice, whose caption is changed just above.
                DataTable dttt = _ClsSyConstants.Select_All_Child(ClsSyConstants.enuConstant.انواع_عملیات_پرداخت_سیستم_فروش.GetHashCode());
                // An extra row is appended at the end of the child list as an all-values entry
                // with dcid -1, a value that serves as the catch-all choice.
                DataRow drr = dttt.NewRow();
                drr["vcName"] = "همه";
                drr["dcid"] = "-1";
                dttt.Rows.Add(drr);
                this.cbo_SalePrice.DataSource = dttt;
                this.cbo_SalePrice.DisplayMember = "vcName";
                this.cbo_SalePrice.ValueMember = "dcid";
                this.cbo_SalePrice.DropDownStyle = ComboBoxStyle.DropDownList;
                // Selects the appended -1 row, so the report opens with no payment-type
                // restriction.
                this.cbo_SalePrice.SelectedValue = -1;
                // Hides the goods filter and the movement button, which this summary view does not
                // offer.
                btnFilter.Visible = btnGardesh.Visible = false;
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName", typeof(string));
                dtt.Rows.Add(0, "مشروح");
                dtt.Rows.Add(1, "کلی");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dtt;
                bChangeCOmbo = true;
                this.Text = "گزارش نحوه تسویه فاکتورها به صورت کلی";
            }
            else if (ReportKind == frmkindReport.گزارش_دوره_ای_انبار)
            {
                this.Text = "گزارش دوره ای انبار";
                pnlOutPut.Visible = false;
                pnlStockProidly.Visible = true;
                lbl_Price.Visible = cbo_SalePrice.Visible = false;
                // The time range is fixed to cover the whole day, 00:00 to 23:59, and both boxes
                // are disabled, so the periodic stock report always spans full days.
                txt_startTime.Text = "00:00";
                txt_EndTime.Text = "23:59";
                pnlProSearch.Visible = chk_Filterdasteh.Visible   = lbl_Dasteh.Visible = cbo_Group.Visible = cbo_Dasteh.Visible = true;
                txt_startTime.Enabled = txt_EndTime.Enabled = false;
                // Shows the separate end date used for remaining-stock figures next to the normal
                // date range.
                lblToDate.Visible = dDateToDateForRemaindStock.Visible = true;
                bChangeCOmbo = false;
                DataTable dtt = new DataTable();
                dtt.Columns.Add("dcid", typeof(int));
                dtt.Columns.Add("vcName", typeof(string));
                dtt.Rows.Add(0, "آخرین فی خرید");
                dtt.Rows.Add(1, "میانگین موزون");
                cboKindCalc.DisplayMember = "vcName";
                cboKindCalc.ValueMember = "dcid";
                cboKindCalc.DataSource = dtt;
                // The periodic stock report drops person filtering, the other-client option and
                // the report selector.
                btnPersons.Visible = chkOtherClient.Visible = lbl_reports.Visible = cboReports.Visible = false;
                bChangeCOmbo = true;
            }
            else if (ReportKind == frmkindReport.گزارش_موجودی_کالا_همراه_با_خصوصیت)
            {
                this.Text = "گزارش کالاها همراه با خصوصیت";
                pnlOutPut.Visible = false;
                cbo_SalePrice.Visible = true;
                // Hides the from-date and end-time, and shows only the to-date. This report is
                // taken as of a single date, and txt_EndTime is still set to 23:59 below even
                // though it is hidden.
                lblFromDate.Visible = txt_dDateFrom.Visible = txt_EndTime.Visible = false;
                lblToDate.Visible = dDateToDateForRemaindStock.Visible = true;

                lbl_Dasteh.Visible = cbo_Dasteh.Visible = false;
                bChangeCOmbo = true;
                cbo_SaleRoom.Visible = cboReports.Visible = lbl_reports.Visible
                      = cboKindCalc.Visible = lblKindCalc.Visible = false;
                txt_EndTime.Text = "23:59";
                // The chained assignment also sets cbo_Group.Enabled to true, so the group combo
                // is visible and usable before FillGroups fills it.
                Cbo_Sale.Visible = lblSale.Visible = lbl_Price.Visible = cbo_SalePrice.Visible
                    = lblExplain.Visible = cbo_Group.Visible = lblGroup.Visible = cbo_Group.Enabled =  true;
                FillGroups();
                // The grid's own print button is turned off for this report kind only.
                dgrMaster.bShowPrintButton = false;
            }
        }
        /// <summary>
        /// Linear scan down the first dimension, comparing only column 0 of each row with dcidSale.
        /// It returns the 1-based position of the first match, or -1 when no row matches or the
        /// array has no rows. With Arry = {{5,x},{9,y}} and dcidSale = 9, the match is at i = 1, so
        /// the result is 2. If an id appears twice, the earlier row wins.
        /// </summary>
        private int GetIndex(int dcidSale, int[,] Arry)
        {
            for (int i = 0; i < Arry.GetLength(0); i++)
            {
                if (Arry[i, 0] == dcidSale)
                {
                    return i + 1;
                }
            }
            return -1;
        }
    }
}
