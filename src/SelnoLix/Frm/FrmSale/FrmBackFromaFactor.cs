/*
 * Shows a modal dialog for picking the lines and quantities of one sale invoice to return. A
 * search lists invoices by date-and-time range, product code and chosen customers. Entering a
 * listed row sets dcidSys and then the invoice number, and the number's change handler loads that
 * invoice's header into cls and its lines into the body grid with an added editable return column.
 * Each return-quantity edit is capped by the invoice quantity and by the stock limit from
 * CheckCountForBack. The return button copies the lines with a positive quantity into dtSelected
 * and closes with OK, leaving the loaded invoice's details in the public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using Create_Properties;
using ZARA;

namespace SelnoLix.Frm.FrmSale;

public class FrmBackFromaFactor : ZARAForm
{
    /// <summary>
    /// System id of the last master row entered. It is passed to FillWithFactorNumber together with
    /// the number, so it must be set before txt_Factor changes.
    /// </summary>
    private int dcidSys;

    /// <summary>
    /// Header id of the loaded invoice: 0 until a number matches, and it keeps the last match when
    /// later numbers find nothing.
    /// </summary>
    public int dcidSaleHeaderSelected = 0;

    /// <summary>
    /// Number of the last invoice that loaded, not merely the last value typed.
    /// </summary>
    public int dcNumFactor = 0;

    /// <summary>
    /// Sale domain used for the dcidDomain search filter, for loading by number and for stock
    /// counts. It is set only in the constructor.
    /// </summary>
    private ClsSyConstants.enuSaleOrBackSale enuSale = ClsSyConstants.enuSaleOrBackSale.فروش;

    /// <summary>
    /// Stays -1 until an invoice loads.
    /// </summary>
    public int dcidClient = -1;

    public string vcNameClient = "";

    /// <summary>
    /// Date the stock cap is counted at. The constructor replaces the DateTime.Now default.
    /// </summary>
    private DateTime dDate = DateTime.Now;

    /// <summary>
    /// One header object is refilled for every lookup, and its dcid shows whether the last lookup
    /// matched.
    /// </summary>
    private ClsSale.ClsSaleHeader cls = new ClsSale.ClsSaleHeader();

    /// <summary>
    /// Empty until the return button succeeds. It then holds only lines with dcNumBack above zero,
    /// including that added column.
    /// </summary>
    public DataTable dtSelected = new DataTable();

    public string vcExplain = "";

    private IContainer components = null;

    private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;

    /// <summary>
    /// Its ValueChanged event is what loads an invoice. The designer limits it to 1 through
    /// 1000000.
    /// </summary>
    private NumericUpDown txt_Factor;

    private Label lblExplain;

    private BraroRio.SelvivikGrid.SelvivikDataGridView dgrBodys;

    private Label label5;

    private BraroRio.Controls.ButtonA btnSearch;

    private Label label2;

    private Label label1;

    private ZARA.Controls.DatePicker txt_dDateTO;

    private ZARA.Controls.DatePicker txt_dDateFrom;

    /// <summary>
    /// Mask 00:00 with default 0000 (end box 2359), so with the literals kept the query gets text
    /// such as 08:30 and appends the seconds.
    /// </summary>
    private MaskedTextBox txt_startTime;

    private Label label3;

    private MaskedTextBox txt_EndTime;

    private Label label4;

    private BraroRio.Controls.ButtonA btnBack;

    private BraroRio.Controls.ButtonA btnCancel;

    /// <summary>
    /// Supplies vcIdSelectedPerson, the string handed to fn_ConvertVarcharTOTable. Empty means no
    /// customer filter.
    /// </summary>
    private SelnoLix.AllUserControls.UC_PersonFilter uC_PersonFilter1;

    private BraroRio.Controls.ButtonA btnFilter;

    private Label label6;

    private TextBox txt_KalaCode;

    public FrmBackFromaFactor(ClsSyConstants.enuSaleOrBackSale _enuinput, DateTime _dDate)
    {
        InitializeComponent();
        // Kept only for CheckCountForBack.
        dDate = _dDate;
        // The caller passes the return kind, but searches run against the matching sale domain
        // (retail or wholesale), because returns are made from sale invoices. Any other input
        // keeps the retail sale default.
        if (_enuinput == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش)
        {
            enuSale = ClsSyConstants.enuSaleOrBackSale.فروش;
        }
        else if (_enuinput == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
        {
            enuSale = ClsSyConstants.enuSaleOrBackSale.فروش_عمده;
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    /// <summary>
    /// Builds a WHERE clause from the filter controls and passes it with the product code to
    /// Select_AllWithKalaCodeNew, then binds the result and sets up its columns.
    /// </summary>
    private void RefreshGrid()
    {
        // Single quotes are doubled because the selected person ids are inlined into the SQL
        // string literal below.
        string vcIdSelectedPerson = uC_PersonFilter1.vcIdSelectedPerson.Replace("'", "''");
        string text = "";
        int Num;
        // A product code that does not parse leaves Num at 0, and that is what gets passed to the
        // query.
        int.TryParse(txt_KalaCode.Text, out Num);
        // Date and time are joined into one moment on both sides, so the range runs from start
        // date plus start time to end date plus end time, rather than applying the time window to
        // each day. The end time gets ":59" so the whole last minute is included.
        string text2 = "where DATEADD(DAY, DATEDIFF(DAY, 0, dDateFactor), vcTimeFactor) >= DATEADD(DAY, DATEDIFF(DAY, 0, '" + txt_dDateFrom.SelectedDateTime.Date.ToString("s") + "'), '" + txt_startTime.Text + ":00') \n AND DATEADD(DAY, DATEDIFF(DAY, 0, dDateFactor), vcTimeFactor) <= DATEADD(DAY, DATEDIFF(DAY, 0, '" + txt_dDateTO.SelectedDateTime.Date.ToString("s") + "'), '" + txt_EndTime.Text + ":59') \n" + text + " and dcidDomain=" + enuSale.GetHashCode();
        string text3 = text2;
        // The customer filter is added only when at least one person is selected. An empty
        // selection searches all customers.
        text2 = text3 + ((vcIdSelectedPerson.Length > 0) ? (" and  exists (select 1 From \tdbo.fn_ConvertVarcharTOTable('" + vcIdSelectedPerson + "') t where t.[Value]=dcidClient)") : "");
        // The query receives the clause, the product code (0 when unparsable) and an empty string.
        DataTable dataSource = cls.Select_AllWithKalaCodeNew(text2, Num, "");
        dgrMaster.DataSource = dataSource;
        // Id and bookkeeping columns get zero width and no caption but stay in the source:
        // RowEnter reads dcidSys and dcNumFactor from it.
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidAcc", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidClient", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidUser", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidLastUser", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dLastDateP", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcLastTime", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidSys", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcPay", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dDateFactor", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidDomain", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidShift", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcNumFactor", 50, "شماره", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dDateFactorP", 90, "تاریخ", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcTimeFactor", 90, "زمان", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcTotalPrice", 140, "مبلغ", true, true, true);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcNameClient", 140, "مشتری", true, true, false, DataGridViewContentAlignment.MiddleLeft);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcPay", 0, "نوع تسویه", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidStation", 0, "ایستگاه", false, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcExplain", 0, "توضیحات", false, true, false, DataGridViewContentAlignment.MiddleLeft);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcNameSale", 0, "فروشگاه", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcNameCash", 0, "صندوق", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcNameUser", 70, "کاربر", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcStatues", 0, "وضعیت", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcCodeReference", 0, "عطف مالی", false, true, false);
        // btnBack_Click unboxes this column as decimal for its credit warning, so the query result
        // must keep it as a decimal.
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcTashilat", 60, "تسهیلات", true, true, true);
    }

    /// <summary>
    /// Looks up the invoice by number in enuSale and dcidSys and, on a match, publishes its details
    /// and loads its lines for editing.
    /// </summary>
    private void numFactorNumber_ValueChanged(object sender, EventArgs e)
    {
        // Changing the invoice number loads that invoice's header, using the system id taken from
        // the last master row entered.
        int num = int.Parse(txt_Factor.Value.ToString());
        // Refills the shared cls header in place.
        cls.FillWithFactorNumber(num, enuSale, bIsFromFilterGridSelectNext: false, dcidSys);
        ClsSale.ClsSaleBody clsSaleBody = new ClsSale.ClsSaleBody();
        // When no invoice matches, the previously selected invoice, label and lines stay as they
        // were.
        if (cls.dcid <= 0)
        {
            return;
        }
        // The public fields are set together here, so the caller always sees one matched invoice.
        dcidSaleHeaderSelected = cls.dcid;
        dcNumFactor = num;
        // A null invoice date becomes DateTime's default through GetValueOrDefault before it is
        // converted to a Persian date.
        lblExplain.Text = "مشتری:" + cls.vcNameClient + "\n تاریخ:" + ClsDateTime.ChangDateTimeToPersian(cls.dDateFactor.GetValueOrDefault()) + " " + cls.vcTimeFactor;
        vcExplain = lblExplain.Text;
        dcidClient = cls.dcidClient;
        vcNameClient = cls.vcNameClient;
        DataTable dataTable = clsSaleBody.Select_All(cls.dcid);
        // The return-quantity column is added empty and moved first so the user can type into it.
        // It is the only body column set up as editable below.
        dataTable.Columns.Add("dcNumBack", typeof(decimal));
        dataTable.Columns["dcNumBack"].SetOrdinal(0);
        // Binding the new table replaces the previous lines, so return quantities typed for an
        // earlier invoice are discarded.
        dgrBodys.DataSource = dataTable;
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcid", 0, "", false, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcidKala", 80, "کد کالا", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcMin", 0, "", false, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "vcName", 80, "شرح", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcNum", 40, "تعداد", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcPrice", 70, "مبلغ", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcPercentDiscount", 50, "درصد", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcDiscount", 50, "تخفیف", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "vcNameVisitor", 80, "", true, true, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcidVisitor", 0, "", false, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcNumBack", 65, "برگشتی", true, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcOrderPoint", 0, "", false, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "dcType", 0, "", false, false, false);
        BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrBodys, "bHaveTax", 0, "", false, false, false);
        // Shows thousands separators and up to two decimals, for example 1234.5 as 1,234.5.
        dgrBodys.Gv.Columns["dcNum"].DefaultCellStyle.Format = "#,0.##";
        dgrBodys.Gv.Columns["dcNumBack"].DefaultCellStyle.Format = "#,0.##";
        dgrBodys.Gv.Columns["dcPercentDiscount"].DefaultCellStyle.Format = "#,0.##";
    }

    /// <summary>
    /// Selecting a master row sets the system id before the invoice number, because the number's
    /// change handler reads dcidSys. When the same number is chosen again from the same system,
    /// ValueChanged does not fire and the lines are not reloaded.
    /// </summary>
    private void dgrMaster_RowEnter(object sender, EventArgs e)
    {
        // Any exception from reading the row or from a number outside the control's range of 1 to
        // 1000000 is caught here, and the previously loaded invoice stays.
        try
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                int num = int.Parse(dgrMaster.SelectedRows[0].Cells["dcidSys"].Value.ToString());
                bool flag = num != dcidSys;
                dcidSys = num;
                // The previous number is kept to detect an assignment that raises no ValueChanged.
                decimal value = txt_Factor.Value;
                // A different value raises ValueChanged, and that loads the invoice using the
                // dcidSys already stored.
                txt_Factor.Value = int.Parse(dgrMaster.SelectedRows[0].Cells["dcNumFactor"].Value.ToString());
                // Example: invoice 15 of system 1 is loaded, and a row for invoice 15 of system 2
                // is entered, so the handler is called directly. This also covers invoice 1 on the
                // first row, because the control starts at 1 and dcidSys starts at 0.
                if (flag && txt_Factor.Value == value)
                {
                    numFactorNumber_ValueChanged(txt_Factor, EventArgs.Empty);
                }
            }
        }
        catch
        {
        }
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
        // Before any invoice has loaded, there is nothing to return.
        if (dgrBodys.DataSource == null)
        {
            return;
        }
        // The loyalty-credit warning only informs the user and does not stop the return.
        if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0 && (decimal)dgrMaster.SelectedRows[0].Cells["dcTashilat"].Value > 0m)
        {
            ZARA.Message.ShowMessage("کاربر گرامی فاکتور برگشت از فروش انتخاب شده دارای تسهیلات مصرفی می باشد .دقت نمایید هنگام برگشت فاکتور مبلغ تسهیلات اختصاص داده شده به مشتری کسر شود .نحوه عملکرد سیستم به این شکل می باشد که مبلغ برگشت از فروش را به صورت عددی منفی به باشگاه مشتریان ارسال میکند و طبق سناریو تعریف شده باشگاه مشتریان مبلغ تسهیلات از حساب شخص کسر میشود", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        // The lines are copied so that filtering to lines with a positive return quantity does not
        // disturb the grid the user is editing.
        DataTable dataTable = (dgrBodys.DataSource as DataTable).Copy();
        // The copy is filtered, and the grid's table keeps all its rows.
        dataTable.DefaultView.RowFilter = "dcNumBack>0";
        if (dataTable.DefaultView.Count == 0)
        {
            ZARA.Message.ShowMessage("مقدار برگشتی هیچ کالایی مشخص نشده است.لطفا مقدار برگشتی را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
            // Only the lines with a return quantity are handed to the caller, and the dialog
            // closes with OK. If no line has one, the form stays open.
            dtSelected = dataTable.DefaultView.ToTable();
            // The caller sees OK only on this path, after dtSelected is filled.
            base.DialogResult = DialogResult.OK;
            Close();
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Closing without setting DialogResult leaves dtSelected as it was.
        Close();
    }

    /// <summary>
    /// Runs after each cell edit and writes any correction back into the return cell of the
    /// selected row.
    /// </summary>
    private void dgrBodys_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // Only edits to the return column with a non-empty value are checked. A cleared cell stays
        // DBNull and is dropped later by the "dcNumBack>0" filter.
        if (dgrBodys.SelectedRows.Count <= 0 || dgrBodys.CurrentCell != dgrBodys.SelectedRows[0].Cells["dcNumBack"] || dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value == DBNull.Value)
        {
            return;
        }
        decimal num;
        // Entering more than the invoice line holds is always corrected: to the stock cap when
        // that is lower, otherwise to the invoice quantity itself.
        if ((decimal)dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value > (decimal)dgrBodys.SelectedRows[0].Cells["dcNum"].Value)
        {
            num = CheckCountForBack();
            // Example: invoice 10, entry 12 and cap 7 give a message naming 7, and the cell
            // becomes 7. With a cap of -2 the cell becomes 0.
            if (num < (decimal)dgrBodys.SelectedRows[0].Cells["dcNum"].Value)
            {
                ZARA.Message.ShowMessage("تعداد برگشتی از مقدار فاکتور بیشتر است." + "همچنین حداکثر تعداد برگشتی (" + num + ") میباشد.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The stock count can come back negative; it is floored at zero so the cell never
                // holds a negative return quantity.
                if (num < 0m)
                {
                    num = 0m;
                }
                dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value = num;
            }
            else
            {
                ZARA.Message.ShowMessage("تعداد برگشتی از مقدار فاکتور بیشتر است.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The cap is at least the invoice quantity, so the invoice quantity is the limit.
                // Example: invoice 10, entry 12 and cap 1000000 leave 10.
                dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value = (decimal)dgrBodys.SelectedRows[0].Cells["dcNum"].Value;
            }
            return;
        }
        // Even within the invoice quantity, an entry is checked against the stock cap whenever
        // that cap is below the invoice quantity. Example: invoice 10, entry 6, cap 4 gives a
        // warning and the cell becomes 4, even though 6 was within the invoice.
        num = CheckCountForBack();
        // When the cap is at or above the invoice quantity, an entry within the invoice is
        // accepted unchanged.
        if (num < (decimal)dgrBodys.SelectedRows[0].Cells["dcNum"].Value && (decimal)dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value > num)
        {
            ZARA.Message.ShowMessage(" حداکثر تعداد برگشتی (" + num + ") میباشد.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A negative cap would otherwise be written back as the return quantity.
            if (num < 0m)
            {
                num = 0m;
            }
            dgrBodys.SelectedRows[0].Cells["dcNumBack"].Value = num;
        }
    }

    /// <summary>
    /// Gives the most units of the selected line's product that may be returned as of the form's
    /// date. When returns are allowed before a sale, the large fixed value means stock never limits
    /// the entry, so only the invoice quantity does.
    /// </summary>
    private decimal CheckCountForBack()
    {
        // The setting is read on every call, so a change takes effect at the next edit.
        if (!ClsSyConstants.bAllow_Save_BackSale_BeforSale)
        {
            // Uses the product id from the selected line's dcidKala and counts as of dDate within
            // enuSale.
            return ClsIn_OutBody.Count_Kala_ForBackSale(int.Parse(dgrBodys.SelectedRows[0].Cells["dcidKala"].Value.ToString()), dDate, enuSale);
        }
        return 1000000m;
    }

    private void FrmBackFromaFactor_Load(object sender, EventArgs e)
    {
        // Sizes the form against its MDI parent, if it has one.
        Cls.ClsSetting.ClsEvents.SetFormSize(this, base.MdiParent);
    }

    private void dgrBodys_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// components owns the buttons created with it in InitializeComponent, so disposing it releases
    /// them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it sets the range and starting value of txt_Factor, the default times and
    /// the event wiring. The starting Value is assigned before ValueChanged is hooked, so building
    /// the form loads no invoice.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelnoLix.Frm.FrmSale.FrmBackFromaFactor));
        this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
        this.txt_Factor = new System.Windows.Forms.NumericUpDown();
        this.lblExplain = new System.Windows.Forms.Label();
        this.dgrBodys = new BraroRio.SelvivikGrid.SelvivikDataGridView();
        this.label5 = new System.Windows.Forms.Label();
        this.btnSearch = new BraroRio.Controls.ButtonA(this.components);
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.txt_dDateTO = new ZARA.Controls.DatePicker();
        this.txt_dDateFrom = new ZARA.Controls.DatePicker();
        this.txt_startTime = new System.Windows.Forms.MaskedTextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.txt_EndTime = new System.Windows.Forms.MaskedTextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.btnBack = new BraroRio.Controls.ButtonA(this.components);
        this.btnCancel = new BraroRio.Controls.ButtonA(this.components);
        this.label6 = new System.Windows.Forms.Label();
        this.txt_KalaCode = new System.Windows.Forms.TextBox();
        this.uC_PersonFilter1 = new SelnoLix.AllUserControls.UC_PersonFilter();
        this.btnFilter = new BraroRio.Controls.ButtonA(this.components);
        ((System.ComponentModel.ISupportInitialize)this.txt_Factor).BeginInit();
        this.uC_PersonFilter1.SuspendLayout();
        base.SuspendLayout();
        this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
        this.lbFormText.Size = new System.Drawing.Size(896, 39);
        this.lbFormText.Text = "فرم برگشت از فروش";
        this.dgrMaster.AllowUserToAddRows = false;
        this.dgrMaster.AllowUserToDeleteRows = false;
        this.dgrMaster.AlternatingRowStyle = null;
        this.dgrMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dgrMaster.BackColor = System.Drawing.SystemColors.Control;
        this.dgrMaster.BBigData = false;
        this.dgrMaster.bEnableComboSearch = false;
        this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dgrMaster.bShowExcellButton = false;
        this.dgrMaster.bShowPrintButton = false;
        this.dgrMaster.bShowSearchPanel = true;
        this.dgrMaster.bShowSumPanel = false;
        this.dgrMaster.CellDoubleClickWithEnter = false;
        this.dgrMaster.ColumnHeadersRowStyle = null;
        this.dgrMaster.CurrentCell = null;
        this.dgrMaster.DataMember = null;
        this.dgrMaster.dcCode = 0;
        this.dgrMaster.dcidReport = -1;
        this.dgrMaster.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.dgrMaster.ForeColor = System.Drawing.Color.DimGray;
        this.dgrMaster.Location = new System.Drawing.Point(0, 95);
        this.dgrMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgrMaster.Name = "dgrMaster";
        this.dgrMaster.ReadOnly = false;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
        this.dgrMaster.SearchAfterCellDoubleClick = false;
        this.dgrMaster.Size = new System.Drawing.Size(896, 174);
        this.dgrMaster.TabIndex = 4;
        this.dgrMaster.vcIndexColumnGrid = "dcid";
        this.dgrMaster.vcSearchFilterGrid = "";
        this.dgrMaster.vcSearchText = "";
        this.dgrMaster.RowEnter += new System.EventHandler(dgrMaster_RowEnter);
        this.txt_Factor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.txt_Factor.Font = new System.Drawing.Font("B Titr", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.txt_Factor.Location = new System.Drawing.Point(645, 279);
        this.txt_Factor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txt_Factor.Maximum = new decimal(new int[4] { 1000000, 0, 0, 0 });
        this.txt_Factor.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
        this.txt_Factor.Name = "txt_Factor";
        this.txt_Factor.Size = new System.Drawing.Size(126, 43);
        this.txt_Factor.TabIndex = 0;
        this.txt_Factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Factor.Value = new decimal(new int[4] { 1, 0, 0, 0 });
        this.txt_Factor.ValueChanged += new System.EventHandler(numFactorNumber_ValueChanged);
        this.lblExplain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.lblExplain.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.lblExplain.Location = new System.Drawing.Point(645, 330);
        this.lblExplain.Name = "lblExplain";
        this.lblExplain.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblExplain.Size = new System.Drawing.Size(239, 161);
        this.lblExplain.TabIndex = 8;
        this.lblExplain.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dgrBodys.AllowUserToAddRows = false;
        this.dgrBodys.AllowUserToDeleteRows = false;
        this.dgrBodys.AlternatingRowStyle = null;
        this.dgrBodys.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dgrBodys.BackColor = System.Drawing.SystemColors.Control;
        this.dgrBodys.BBigData = false;
        this.dgrBodys.bEnableComboSearch = false;
        this.dgrBodys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dgrBodys.bShowExcellButton = false;
        this.dgrBodys.bShowPrintButton = false;
        this.dgrBodys.bShowSearchPanel = false;
        this.dgrBodys.bShowSumPanel = false;
        this.dgrBodys.CellDoubleClickWithEnter = false;
        this.dgrBodys.ColumnHeadersRowStyle = null;
        this.dgrBodys.CurrentCell = null;
        this.dgrBodys.DataMember = null;
        this.dgrBodys.dcCode = 0;
        this.dgrBodys.dcidReport = -1;
        this.dgrBodys.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.dgrBodys.ForeColor = System.Drawing.Color.DimGray;
        this.dgrBodys.Location = new System.Drawing.Point(-2, 279);
        this.dgrBodys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgrBodys.Name = "dgrBodys";
        this.dgrBodys.ReadOnly = false;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgrBodys.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.dgrBodys.SearchAfterCellDoubleClick = false;
        this.dgrBodys.Size = new System.Drawing.Size(640, 287);
        this.dgrBodys.TabIndex = 7;
        this.dgrBodys.vcIndexColumnGrid = "dcid";
        this.dgrBodys.vcSearchFilterGrid = "";
        this.dgrBodys.vcSearchText = "";
        this.dgrBodys.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgrBodys_CellEndEdit);
        this.dgrBodys.Load += new System.EventHandler(dgrBodys_Load);
        this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label5.Location = new System.Drawing.Point(777, 288);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(86, 28);
        this.label5.TabIndex = 50;
        this.label5.Text = "شماره فاکتور";
        this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        this.btnSearch.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.btnSearch.HoverImage = (System.Drawing.Image)resources.GetObject("btnSearch.HoverImage");
        this.btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
        this.btnSearch.Kind = BraroRio.Controls.ButtonA.TypeButton.جستجو;
        this.btnSearch.Location = new System.Drawing.Point(17, 45);
        this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btnSearch.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
        this.btnSearch.Size = new System.Drawing.Size(86, 42);
        this.btnSearch.TabIndex = 6;
        this.btnSearch.Text = " جستجو";
        this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
        this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(546, 51);
        this.label2.Name = "label2";
        this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label2.Size = new System.Drawing.Size(20, 28);
        this.label2.TabIndex = 45;
        this.label2.Tag = "XC";
        this.label2.Text = "تا";
        this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(682, 51);
        this.label1.Name = "label1";
        this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label1.Size = new System.Drawing.Size(21, 28);
        this.label1.TabIndex = 44;
        this.label1.Tag = "XC";
        this.label1.Text = "از";
        this.txt_dDateTO.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txt_dDateTO.IsAcceptNullOnLeave = false;
        this.txt_dDateTO.IsNull = false;
        this.txt_dDateTO.Location = new System.Drawing.Point(440, 49);
        this.txt_dDateTO.Name = "txt_dDateTO";
        this.txt_dDateTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txt_dDateTO.Size = new System.Drawing.Size(103, 35);
        this.txt_dDateTO.TabIndex = 3;
        this.txt_dDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txt_dDateFrom.IsAcceptNullOnLeave = false;
        this.txt_dDateFrom.IsNull = false;
        this.txt_dDateFrom.Location = new System.Drawing.Point(576, 49);
        this.txt_dDateFrom.Name = "txt_dDateFrom";
        this.txt_dDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txt_dDateFrom.Size = new System.Drawing.Size(103, 35);
        this.txt_dDateFrom.TabIndex = 2;
        this.txt_startTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txt_startTime.BackColor = System.Drawing.Color.White;
        this.txt_startTime.Font = new System.Drawing.Font("B Titr", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.txt_startTime.ForeColor = System.Drawing.Color.Black;
        this.txt_startTime.Location = new System.Drawing.Point(327, 46);
        this.txt_startTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txt_startTime.Mask = "00:00";
        this.txt_startTime.Name = "txt_startTime";
        this.txt_startTime.Size = new System.Drawing.Size(47, 36);
        this.txt_startTime.TabIndex = 4;
        this.txt_startTime.Text = "0000";
        this.txt_startTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label3.ForeColor = System.Drawing.Color.Black;
        this.label3.Location = new System.Drawing.Point(378, 51);
        this.label3.Name = "label3";
        this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label3.Size = new System.Drawing.Size(61, 28);
        this.label3.TabIndex = 49;
        this.label3.Tag = "XC";
        this.label3.Text = "از ساعت";
        this.txt_EndTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txt_EndTime.BackColor = System.Drawing.Color.White;
        this.txt_EndTime.Font = new System.Drawing.Font("B Titr", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.txt_EndTime.ForeColor = System.Drawing.Color.Black;
        this.txt_EndTime.Location = new System.Drawing.Point(253, 46);
        this.txt_EndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txt_EndTime.Mask = "00:00";
        this.txt_EndTime.Name = "txt_EndTime";
        this.txt_EndTime.Size = new System.Drawing.Size(47, 36);
        this.txt_EndTime.TabIndex = 5;
        this.txt_EndTime.Text = "2359";
        this.txt_EndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label4.ForeColor = System.Drawing.Color.Black;
        this.label4.Location = new System.Drawing.Point(304, 51);
        this.label4.Name = "label4";
        this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label4.Size = new System.Drawing.Size(20, 28);
        this.label4.TabIndex = 48;
        this.label4.Tag = "XC";
        this.label4.Text = "تا";
        this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        this.btnBack.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.btnBack.HoverImage = (System.Drawing.Image)resources.GetObject("btnBack.HoverImage");
        this.btnBack.Image = (System.Drawing.Image)resources.GetObject("btnBack.Image");
        this.btnBack.Kind = BraroRio.Controls.ButtonA.TypeButton.برگشت;
        this.btnBack.Location = new System.Drawing.Point(768, 509);
        this.btnBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnBack.Name = "btnBack";
        this.btnBack.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btnBack.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
        this.btnBack.Size = new System.Drawing.Size(117, 42);
        this.btnBack.TabIndex = 9;
        this.btnBack.Text = "برگشت";
        this.btnBack.Click += new System.EventHandler(btnBack_Click);
        this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        this.btnCancel.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.btnCancel.HoverImage = (System.Drawing.Image)resources.GetObject("btnCancel.HoverImage");
        this.btnCancel.Image = (System.Drawing.Image)resources.GetObject("btnCancel.Image");
        this.btnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.خروج;
        this.btnCancel.Location = new System.Drawing.Point(645, 509);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
        this.btnCancel.Size = new System.Drawing.Size(117, 42);
        this.btnCancel.TabIndex = 10;
        this.btnCancel.Text = "انصراف";
        this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
        this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.label6.ForeColor = System.Drawing.Color.Black;
        this.label6.Location = new System.Drawing.Point(843, 51);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(53, 28);
        this.label6.TabIndex = 54;
        this.label6.Text = "کد کالا";
        this.txt_KalaCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txt_KalaCode.Font = new System.Drawing.Font("B Nazanin", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        this.txt_KalaCode.Location = new System.Drawing.Point(709, 46);
        this.txt_KalaCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txt_KalaCode.Name = "txt_KalaCode";
        this.txt_KalaCode.Size = new System.Drawing.Size(127, 35);
        this.txt_KalaCode.TabIndex = 1;
        this.uC_PersonFilter1.Controls.Add(this.btnFilter);
        this.uC_PersonFilter1.enu_kindOfGroupPerson = SelnoLix.Cls.ClsSyConstants.enu_kindOfGroupPerson.همه;
        this.uC_PersonFilter1.ForeColor = System.Drawing.Color.DimGray;
        this.uC_PersonFilter1.Location = new System.Drawing.Point(110, 45);
        this.uC_PersonFilter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.uC_PersonFilter1.Name = "uC_PersonFilter1";
        this.uC_PersonFilter1.Size = new System.Drawing.Size(111, 42);
        this.uC_PersonFilter1.TabIndex = 53;
        this.uC_PersonFilter1.vcIdSelectedPerson = "";
        this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        this.btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnFilter.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        this.btnFilter.Kind = BraroRio.Controls.ButtonA.TypeButton.افزودن;
        this.btnFilter.Location = new System.Drawing.Point(0, 0);
        this.btnFilter.Name = "btnFilter";
        this.btnFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btnFilter.Size = new System.Drawing.Size(111, 42);
        this.btnFilter.TabIndex = 0;
        this.btnFilter.Text = "اشخاص";
        base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 18f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(896, 567);
        base.Controls.Add(this.txt_KalaCode);
        base.Controls.Add(this.label6);
        base.Controls.Add(this.uC_PersonFilter1);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnBack);
        base.Controls.Add(this.btnSearch);
        base.Controls.Add(this.label5);
        base.Controls.Add(this.label4);
        base.Controls.Add(this.txt_EndTime);
        base.Controls.Add(this.label3);
        base.Controls.Add(this.txt_startTime);
        base.Controls.Add(this.txt_dDateFrom);
        base.Controls.Add(this.txt_dDateTO);
        base.Controls.Add(this.label1);
        base.Controls.Add(this.label2);
        base.Controls.Add(this.dgrBodys);
        base.Controls.Add(this.lblExplain);
        base.Controls.Add(this.txt_Factor);
        base.Controls.Add(this.dgrMaster);
        base.Margin = new System.Windows.Forms.Padding(5);
        base.Name = "FrmBackFromaFactor";
        this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.Text = "";
        base.Load += new System.EventHandler(FrmBackFromaFactor_Load);
        base.Controls.SetChildIndex(this.dgrMaster, 0);
        base.Controls.SetChildIndex(this.txt_Factor, 0);
        base.Controls.SetChildIndex(this.lblExplain, 0);
        base.Controls.SetChildIndex(this.dgrBodys, 0);
        base.Controls.SetChildIndex(this.label2, 0);
        base.Controls.SetChildIndex(this.label1, 0);
        base.Controls.SetChildIndex(this.txt_dDateTO, 0);
        base.Controls.SetChildIndex(this.txt_dDateFrom, 0);
        base.Controls.SetChildIndex(this.txt_startTime, 0);
        base.Controls.SetChildIndex(this.label3, 0);
        base.Controls.SetChildIndex(this.txt_EndTime, 0);
        base.Controls.SetChildIndex(this.label4, 0);
        base.Controls.SetChildIndex(this.label5, 0);
        base.Controls.SetChildIndex(this.btnSearch, 0);
        base.Controls.SetChildIndex(this.lbFormText, 0);
        base.Controls.SetChildIndex(this.btnBack, 0);
        base.Controls.SetChildIndex(this.btnCancel, 0);
        base.Controls.SetChildIndex(this.uC_PersonFilter1, 0);
        base.Controls.SetChildIndex(this.label6, 0);
        base.Controls.SetChildIndex(this.txt_KalaCode, 0);
        ((System.ComponentModel.ISupportInitialize)this.txt_Factor).EndInit();
        this.uC_PersonFilter1.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
