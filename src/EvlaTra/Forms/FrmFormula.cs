/*
 * Edits one production formula: header fields plus three item lists (products, raw materials and
 * costs), each held in a DataTable bound to a grid. The constructor calls Load, which reads the
 * header through Entity Framework and fills the three tables from one SQL batch; InitGridColumns
 * then binds and lays out the grids. Two modes are chosen by the radio buttons: combination, with
 * many raw materials and one product, and decomposition, with one raw material, many products and
 * no costs. Switching mode swaps the product and raw-material tables between grids. Save checks
 * the lists, disables other enabled formulas for the same key item, then syncs the header and the
 * three body tables by uId, where Guid.Empty marks a row added in the form.
 */
using BraroRio;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using SelnoLix.Frm;
using Create_Properties;
using Popup;
using SelvaTec.Classes;
using SelvaTec.Frm;
using static EvlaTra.Cls.ClsScript;
using MelteZo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZARA;
using Message = ZARA.Message;
using static BraroRio.SelvivikGrid.ClsGridFunction;
using static EvlaTra.Cls.ClsScript.EnuConstants;


namespace EvlaTra.Forms
{
    public partial class FrmFormula : ZARAForm
    {
        #region Declartions
        #region Fildes
        /// <summary>
        /// Multiplier applied to raw-material quantities and cost prices inside the Load query;
        /// only its declaration sets it, so values load at their stored scale.
        /// </summary>
        decimal _dcValue = 1;
        /// <summary>
        /// Key of the formula being edited. Guid.Empty opens a blank formula; Save then inserts
        /// instead of updating, and new grid rows copy this value into their uIdHeader cell.
        /// </summary>
        Guid _uIdHeader;
        int _dcidKala;
        /// <summary>
        /// Header entity from Load, or a new empty entity when no row matches; its uId keys the
        /// Load query and btnDelete_Click sets its bDel.
        /// </summary>
        tblFormulaHeader FormulaHeader;
        #endregion
        #region DataTables

        /// <summary>
        /// Bound to the grids by InitGridColumns; RdoBIsCombination_CheckedChanged replaces the
        /// raw-material and product tables with swapped copies before rebinding.
        /// </summary>
        public DataTable _dtRawMaterial;
        public DataTable _dtCost;
        public DataTable _dtValue;
        public DataTable _dtProduct;

        /// <summary>
        /// Per-item totals that setEditFourmolaOnFormula divides by; raw-material and cost groups
        /// are matched by item id and by account pair respectively.
        /// </summary>
        public DataTable _dtRawMaterialGroup;
        public DataTable _dtCostGroup;
        public DataTable _dtValueGroup;
        #endregion
        #endregion
        #region Constructores
        /// <summary>
        /// InitializeComponent must run first because Load writes into the text boxes, radio
        /// buttons and grids.
        /// </summary>
        public FrmFormula(Guid uIdHeader)
        {
            InitializeComponent();
            _uIdHeader = uIdHeader;
            Load(uIdHeader);

        }
        #endregion
        #region Methods
        /// <summary>
        /// True until the first mode change; RdoBIsDeCombination_CheckedChanged moves the splitter
        /// 80 px on that first change and 160 px after it.
        /// </summary>
        bool bIsFirsTimeChengeCombinationType = true;
        /// <summary>
        /// Fills the header controls only when dcidUser &gt; 0, a field Save sets when it inserts,
        /// so a blank or unknown formula keeps the designer defaults with combination mode checked.
        /// </summary>
        void Load(Guid uIdHeader)
        {

            #region تنظیمی برای صدا زدن اطلاعات فرمول انتخاب شده در گرید  
            using (dbProductionEntities db = new dbProductionEntities())
            {
                // When nothing matches, the fallback entity has uId Guid.Empty, so the batch below
                // matches no body rows and returns three empty tables that still carry their
                // columns, which InitGridColumns needs.
                FormulaHeader = db.tblFormulaHeaders.Where(q => q.uId == uIdHeader).FirstOrDefault() ?? new tblFormulaHeader();
                if (FormulaHeader.dcidUser > 0)
                {

                    txtName.Text = FormulaHeader.vcName;
                    txtCode.Text = FormulaHeader.dcCode;
                    chkbEnable.Checked = FormulaHeader.bEnable;
                    // bEditable stores the mode, true meaning combination. Setting the radios here
                    // raises their CheckedChanged handlers before any grid is bound; for a
                    // decomposition formula, checking RdoBIsDeCombination collapses the cost panel
                    // and shrinks the form before the data arrives.
                    RdoBIsCombination.Checked = FormulaHeader.bEditable;
                    RdoBIsDeCombination.Checked = !FormulaHeader.bEditable;

                }

            }
            #endregion
            // GetHashCode on an enum value returns its underlying integer, so this is the numeric
            // domain id that marks raw-material rows in tblFormulaBody_Kala; Save uses the same
            // value to filter and stamp rows.
            int dcidDomainRaw = EnuConstants.مواد_اولیه_در_فرمول_تولید.GetHashCode();
            // Three result sets in a fixed order: raw materials of this domain, scaled by @dcValue
            // and given a null dcPercentCost; costs, price scaled and cast to bigint, with the
            // certain account left-joined so it may be null and the tafsil account inner-joined;
            // and products, aliased to the same column names as the raw materials. The shared
            // names let both grids use one column layout and let the mode switch swap the tables.
            // Values are spliced into the text rather than passed as parameters.
            string vcCommand = "DECLARE @dcValue decimal(18,3) = '" + _dcValue.ToString() + "'" +
                "DECLARE @dcidHeader UNIQUEIDENTIFIER = '" + FormulaHeader.uId.ToString() + "' " +
                "\nSELECT fbk.uId, " +
                       "\n       fbk.uIdHeader, " +
                       "\n       fbk.dcidKala, " +
                       "\n       kh.vcName AS vcKalaName, " +
                       "\n       fbk.dcidUnit, " +
                       "\n       d.vcName AS vcUnit, " +
                       "\n       fbk.dcValue * @dcValue as dcValue ," +
                       "\n       null as dcPercentCost " +
                "\nFROM prd.tblFormulaBody_Kala AS fbk " +
                    "\n    INNER JOIN dbo.tblKalaHeader AS kh " +
                        "\n        ON kh.dcid = fbk.dcidKala " +
                    "\n    INNER JOIN dbo.tblDictionary AS d " +
                        "\n        ON d.dcid = kh.dcunit " +
                "\nWHERE fbk.uIdHeader = @dcidHeader AND fbk.dcidDomain= " + dcidDomainRaw.ToString() +
                "\n " +
                "\nSELECT fbc.uId, " +
                       "\n       fbc.uIdHeader, " +
                       "\n       fbc.dcidCertain, " +
                       "\n       ac.dcCode AS dcCodeCertain, " +
                       "\n       ac.vcExplain AS vcExplainCertain, " +
                       "\n       fbc.dcidTafsil, " +
                       "\n       ac1.dcCode AS dcCodeTafsil, " +
                       "\n       ac1.vcExplain AS vcExplainTafsil, " +
                       "\n       fbc.vcExplain, " +
                     "\n     cast(  fbc.dcPrice  * @dcValue as bigint) as dcPrice  " +
                "\nFROM prd.tblFormulaBody_Cost AS fbc " +
                    "\n    LEFT JOIN dbo.tbl_Acc_Coding AS ac " +
                        "\n        ON ac.dcid = fbc.dcidCertain " +
                    "\n    INNER JOIN dbo.tbl_Acc_Coding AS ac1 " +
                        "\n        ON ac1.dcid = fbc.dcidTafsil " +
                "\nWHERE fbc.uIdHeader = @dcidHeader " +
                "\n " +
                "\n " +
                "\nSELECT fbp.uId, " +
                       "\n       fbp.uIdFormulaHeader AS uIdHeader, " +
                       "\n       fbp.dcidKalaProduct AS dcidKala, " +
                       "\n       kh.vcName AS vcKalaName, " +
                       "\n       kh.dcunit as dcidUnit, " +
                       "\n       d.vcName AS vcUnit, " +
                       "\n       fbp.dcPercentRawMaterial as dcValue, " +
                       "\n       fbp.dcPercentCost " +
                "\nFROM prd.tblFormulaHeader AS fh " +
                    "\n    INNER JOIN prd.tblFormulaBody_Product AS fbp " +
                        "\n        ON fbp.uIdFormulaHeader = fh.uId " +
                    "\n    INNER JOIN dbo.tblKalaHeader AS kh " +
                        "\n        ON kh.dcid = fbp.dcidKalaProduct " +
                    "\n    INNER JOIN dbo.tblDictionary AS d " +
                        "\n        ON d.dcid = kh.dcunit  " +
                "\nWHERE fh.uId = @dcidHeader " +
                "\n";



            // Tables are read by index, so their order must follow the order of the SELECT
            // statements above.
            DataSet _DS = new select().selected(vcCommand);
            _dtRawMaterial = _DS.Tables[0];
            _dtCost = _DS.Tables[1];
            _dtProduct = _DS.Tables[2];
            InitGridColumns();
        }

        /// <summary>
        /// Binds the three tables, then configures their columns by name. It runs again after each
        /// mode swap, so both item tables must keep the columns named here. The quantity and
        /// cost-share columns pass the mode radios where the id columns pass false, so their setup
        /// depends on which mode is active at the moment of the call.
        /// </summary>
        private void InitGridColumns()
        {

            GridRawMaterial.DataSource = _dtRawMaterial;
            GridCost.DataSource = _dtCost;
            Grid_Product.DataSource = _dtProduct;


            InitColumn(GridRawMaterial, "uId", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "uIdHeader", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "dcidKala", 70, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "vcKalaName", 70, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "dcidUnit", 70, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "vcUnit", 70, "واحد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "dcValue", 70, "مقدار", RdoBIsCombination.Checked, false, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridRawMaterial, "dcPercentCost", 70, "درصد تسهیم هزینه", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            // Shows thousands separators and up to three decimals, matching the decimal(18,3)
            // scale of the query; for example 1234.5 displays as 1,234.5. The product grid below
            // shows two decimals.
            GridRawMaterial.Gv.Columns["dcValue"].DefaultCellStyle.Format = "#,0.###";
            GridRawMaterial.Gv.Columns["vcKalaName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            GridRawMaterial.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GridRawMaterial.Gv.Columns["dcValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;




            InitColumn(Grid_Product, "uId", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "uIdHeader", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "dcidKala", 70, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "vcKalaName", 70, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "dcidUnit", 70, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "vcUnit", 70, "واحد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(Grid_Product, "dcValue", 70, "مقدار", RdoBIsDeCombination.Checked, false, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            // Cost-share factor for each product; it is set up from the decomposition radio, and
            // Save stores it as dcPercentCost.
            InitColumn(Grid_Product, "dcPercentCost", 70, "ضریب تسهیم هزینه", RdoBIsDeCombination.Checked, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            Grid_Product.Gv.Columns["dcValue"].DefaultCellStyle.Format = "#,0.##";
            Grid_Product.Gv.Columns["dcPercentCost"].DefaultCellStyle.Format = "#,0.##";
            Grid_Product.Gv.Columns["vcKalaName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid_Product.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Grid_Product.Gv.Columns["dcValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            InitColumn(GridCost, "uId", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "uIdHeader", 70, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "dcidCertain", 70, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "dcCodeCertain", 80, "معین", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "vcExplainCertain", 100, "شرح معین", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "dcidTafsil", 70, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "dcCodeTafsil", 80, "تفصیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "vcExplainTafsil", 100, "شرح تفصیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            InitColumn(GridCost, "vcExplain", 70, "شرح", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            // dcPrice comes from the bigint cast in Load, and Save later unboxes it as long.
            InitColumn(GridCost, "dcPrice", 120, "مبلغ", true, false, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            GridCost.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        }

        /// <summary>
        /// Reads the dcidKala of the first selected row, selects every table row with that id, and
        /// removes one of them per selected row. The add handlers keep dcidKala unique in each
        /// table, so with one row selected exactly that row goes. Any exception, such as having no
        /// selection, lands in the empty catch, and the rows not yet removed stay.
        /// </summary>
        private void DeleteRowFromGrid(SelvivikDataGridView Grid)
        {
            try
            {

                DataTable dt = Grid.DataSource as DataTable;
                // The value is quoted as a string; DataTable expressions convert it to the
                // column's type when they compare.
                DataRow[] dr = dt.Select(" dcidKala = '" +
                    Grid.SelectedRows[0].Cells["dcidKala"].Value?.ToString() + "'");
                for (int i = 0; i < Grid.SelectedRows.Count; i++)
                    dt.Rows.Remove(dr[i]);
            }
            catch (Exception ex)
            {
            }



        }



        /// <summary>
        /// Order of checks: at least one product; a warning if any product or raw material has a
        /// zero quantity; costs copied, and cleared in decomposition; at least one positive raw
        /// material; a final confirmation. Only then does it write. Each early return resets the
        /// RowFilters it set, because a filter on a bound table's DefaultView also hides the zero
        /// rows in the grid.
        /// </summary>
        void Save()
        {
            #region واکشی اطلاعات وارد شده در تب ماده اولیه
            // AllowUserToAddRows is false, so the grid has no blank new-row and Rows.Count equals
            // the bound rows.
            if (Grid_Product.Rows.Count == 0)
            {
                Message.ShowMessage("محصول نهایی وارد نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable dtProduct = Grid_Product.DataSource as DataTable;
            // Rows.Count counts every row, while ToTable on the filtered view keeps only positive
            // ones. For example, three products with one at 0 give 3 against 2, and the warning
            // appears. Rows with a null dcValue also fail the filter.
            dtProduct.DefaultView.RowFilter = " dcValue > 0 ";
            if (dtProduct.Rows.Count != dtProduct.DefaultView.ToTable().Rows.Count)
            {
                if (Message.ShowMessage(" در فرمول از محصول با ضریب مواد  صفر استفاده شده \n " +
                    "لازم به ذکر است محصول با ضریب مواد صفر در فرمول ثبت نخواهد شد " +
                    "\n آیا ادامه می دهید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    // Cancelling brings the hidden zero rows back into view.
                    dtProduct.DefaultView.RowFilter = "";
                    return;
                }

            }


            DataTable dtRawMaterial = GridRawMaterial.DataSource as DataTable;



            dtRawMaterial.DefaultView.RowFilter = " dcValue > 0 ";


            if (dtRawMaterial.Rows.Count != dtRawMaterial.DefaultView.ToTable().Rows.Count)
            {
                if (Message.ShowMessage(" در فرمول از مواد اولیه با مقدار صفر استفاده شده \n " +
                    "لازم به ذکر است مواد اولیه با مقدار صفر در فرمول ثبت نخواهد شد " +
                    "\n آیا ادامه می دهید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    // The chained assignment clears both filters.
                    dtProduct.DefaultView.RowFilter = dtRawMaterial.DefaultView.RowFilter = "";
                    return;
                }

            }
            #endregion
            #region واکشی اطلاعات وارد شده در تب هزینه
            // Copy detaches the cost table from GridCost, so the filter and Clear below do not
            // change what the grid shows. In decomposition the empty copy makes the cost sync
            // further down delete every stored cost row of this formula.
            DataTable dtCost = (GridCost.DataSource as DataTable).Copy();

            if (RdoBIsDeCombination.Checked)
            {
                dtCost.Rows.Clear();
            }
            else
            {

                dtCost.DefaultView.RowFilter = " dcPrice > 0 ";


                if (dtCost.Rows.Count != dtCost.DefaultView.ToTable().Rows.Count)
                {
                    if (Message.ShowMessage(" در فرمول از هزینه با مقدار صفر استفاده شده \n " +
                        "لازم به ذکر است هزینه با مبلغ صفر در فرمول ثبت نخواهد شد " +
                        "\n آیا ادامه می دهید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        dtProduct.DefaultView.RowFilter = dtRawMaterial.DefaultView.RowFilter = dtCost.DefaultView.RowFilter = "";
                        return;
                    }
                }
            }
            #endregion
            // The raw-material filter is still active here, so this counts only rows with a
            // positive quantity.
            if (dtRawMaterial.DefaultView.ToTable().Rows.Count == 0)
            {
                Message.ShowMessage("هیچ ماده اولیه انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtProduct.DefaultView.RowFilter = dtRawMaterial.DefaultView.RowFilter = dtCost.DefaultView.RowFilter = "";
                return;
            }
            if (Message.ShowMessage("فرمول ثبت شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                #region عملیات ذخیره سازی
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    #region تعیین هدر فرمول
                    // Re-reads the header in this context so the edits are tracked; for a new
                    // formula the fallback entity keeps uId Guid.Empty until the insert branch
                    // assigns one.
                    tblFormulaHeader _Header = db.tblFormulaHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault() ?? new tblFormulaHeader();
                    _Header.vcName = txtName.Text;
                    _Header.dcCode = txtCode.Text;
                    _Header.bEditable = RdoBIsCombination.Checked;
                    _Header.bEnable = chkbEnable.Checked;
                    _Header.bDel = false;


                    #endregion
                    #region تعیین وضعیت رکوردها
                    string vcCommand = "";
                    // When this formula is enabled, other enabled formulas that share its key item
                    // are disabled. In combination the key is the product in the first product
                    // row; in decomposition it is the raw material in the first raw row. For a new
                    // formula _Header.uId is still Guid.Empty, so no stored formula is excluded.
                    // The statement runs at once through IDU().Doing, not through db.SaveChanges.
                    if (chkbEnable.Checked)
                    {
                        if (RdoBIsCombination.Checked)
                            vcCommand = "UPDATE fh " +
                            "\nSET fh.bEnable = 0 " +
                            "\nFROM prd.tblFormulaHeader AS fh " +
                            "\n    INNER JOIN prd.tblFormulaBody_Product AS fbk " +
                            "\n        ON fbk.uIdFormulaHeader = fh.uId " +
                            "\nWHERE fh.bEnable = 1 " +
                            "\n      AND fh.uId <> '" + _Header.uId + "' " +
                            "\n      AND fbk.dcidKalaProduct = " + Grid_Product.Rows[0].Cells["dcidKala"].Value.ToString() +
                            " \n";
                        else
                            vcCommand = "UPDATE fh " +
                            "\nSET fh.bEnable = 0 " +
                            "\nFROM prd.tblFormulaHeader AS fh " +
                            "\n    INNER JOIN prd.tblFormulaBody_Kala AS fbk " +
                            "\n        ON fbk.uIdHeader = fh.uId " +
                            "\nWHERE fh.bEnable = 1 " +
                            "\n      AND fh.uId <> '" + _Header.uId + "' " +
                            "\n      AND fbk.dcidKala = " + GridRawMaterial.Rows[0].Cells["dcidKala"].Value.ToString() +
                            " \n";
                        new Create_Properties.IDU().Doing(vcCommand);

                    }
                    _Header.bEnable = chkbEnable.Checked;
                    _Header.bDel = false;
                    #endregion
                    #region ذخیره سازی اطلاعات هدر فرمول
                    // A new formula gets a fresh uId, its creator and a creation date; an existing
                    // one gets the last user and last date. Both dates come from the database
                    // server through SELECT GetDate().
                    if (_uIdHeader == Guid.Empty)
                    {
                        _Header.uId = Guid.NewGuid();
                        _Header.dcidUser = ClsSetUserAccess._dcidUser;
                        _Header.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        db.tblFormulaHeaders.Add(_Header);

                    }
                    else
                    {
                        _Header.dcidLastUser = ClsSetUserAccess._dcidUser;
                        _Header.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                    }
                    #endregion
                    #region ذخیره سازی اطلاعات محصول
                    // Sync pattern repeated for all three body tables. First, each stored row
                    // whose uId no longer appears among the positive rows of the table is removed,
                    // so a stored row the user set to zero is deleted. Then each positive row is
                    // upserted: a matching stored row is updated in place as a tracked entity, and
                    // a row with Guid.Empty is added. For a new formula _uIdHeader is Guid.Empty,
                    // so this loop finds nothing to remove.
                    foreach (tblFormulaBody_Product item_productOld in db.tblFormulaBody_Product.Where(q => q.uIdFormulaHeader == _uIdHeader).ToArray())
                    {

                        // Narrows the filter to this uId; an empty result means the row was
                        // deleted in the form or its quantity was set to zero.
                        dtProduct.DefaultView.RowFilter = " dcValue > 0  and uId= '" + item_productOld.uId.ToString() + "'";

                        if (dtProduct.DefaultView.ToTable().Rows.Count == 0)
                        {
                            db.tblFormulaBody_Product.Remove(item_productOld);
                        }
                    }

                    dtProduct.DefaultView.RowFilter = " dcValue > 0 ";
                    foreach (DataRow dr in dtProduct.DefaultView.ToTable().Rows)
                    {
                        // Rows loaded from the database hold their stored uniqueidentifier, and
                        // rows added in the form hold Guid.Empty.
                        Guid uId = Guid.Parse(dr["uId"].ToString());

                        // For a Guid.Empty key the lookup falls back to a new entity whose uId is
                        // Guid.Empty, which the check below adds as a new row.
                        tblFormulaBody_Product item_Product = db.tblFormulaBody_Product.Where(q => q.uId == uId).FirstOrDefault() ?? new tblFormulaBody_Product();
                        // Direct unboxing requires the column types from Load: int for dcidKala
                        // and decimal for dcValue. Values written by the add handlers are
                        // converted to these types when the cell is assigned.
                        item_Product.dcidKalaProduct = (int)dr["dcidKala"];
                        item_Product.dcPercentRawMaterial = (decimal)dr["dcValue"];
                        try
                        {
                            // A DBNull cell is not null, so Convert.ToDecimal receives DBNull and
                            // throws; the catch then stores 0. Rows moved over from the
                            // raw-material grid carry a null dcPercentCost and end up with 0.
                            item_Product.dcPercentCost = dr["dcPercentCost"] != null ? Convert.ToDecimal(dr["dcPercentCost"]) : 0;
                        }
                        catch
                        {
                            item_Product.dcPercentCost = 0;
                        }
                        if (item_Product.uId == Guid.Empty)
                        {
                            item_Product.uIdFormulaHeader = _Header.uId;
                            item_Product.uId = Guid.NewGuid();
                            db.tblFormulaBody_Product.Add(item_Product);
                        }
                    }
                    #endregion
                    #region ذخیره سازی اطلاعات مواد اولیه
                    // Same domain id as in Load, so only raw-material rows of this formula are
                    // synced here.
                    int dcidDomainRaw = EnuConstants.مواد_اولیه_در_فرمول_تولید.GetHashCode();
                    foreach (tblFormulaBody_Kala item_RawMaterialOld in db.tblFormulaBody_Kala.Where(q => q.uIdHeader == _uIdHeader && q.dcidDomain == dcidDomainRaw).ToArray())
                    {

                        dtRawMaterial.DefaultView.RowFilter = " dcValue > 0  and uId= '" + item_RawMaterialOld.uId.ToString() + "'";

                        if (dtRawMaterial.DefaultView.ToTable().Rows.Count == 0)
                        {
                            db.tblFormulaBody_Kala.Remove(item_RawMaterialOld);
                        }
                    }

                    dtRawMaterial.DefaultView.RowFilter = " dcValue > 0 ";
                    foreach (DataRow dr in dtRawMaterial.DefaultView.ToTable().Rows)
                    {

                        Guid uId = Guid.Parse(dr["uId"].ToString());

                        tblFormulaBody_Kala item_RawMaterial = db.tblFormulaBody_Kala.Where(q => q.uId == uId).FirstOrDefault() ?? new tblFormulaBody_Kala();
                        item_RawMaterial.dcidKala = (int)dr["dcidKala"];
                        item_RawMaterial.dcidUnit = (int)dr["dcidUnit"];
                        item_RawMaterial.dcValue = (decimal)dr["dcValue"];
                        // Same rule as for products: a row with no stored match is added as new.
                        if (item_RawMaterial.uId == Guid.Empty)
                        {
                            // Domain, header and new uId are set only for added rows; existing
                            // rows keep theirs.
                            item_RawMaterial.dcidDomain = dcidDomainRaw;
                            item_RawMaterial.uIdHeader = _Header.uId;
                            item_RawMaterial.uId = Guid.NewGuid();
                            db.tblFormulaBody_Kala.Add(item_RawMaterial);
                        }
                    }
                    #endregion

                    #region ذخیره سازی اطلاعات هزینه
                    foreach (tblFormulaBody_Cost item_CostOld in db.tblFormulaBody_Cost.Where(q => q.uIdHeader == _uIdHeader).ToArray())
                    {

                        dtCost.DefaultView.RowFilter = " dcPrice > 0  and uId= '" + item_CostOld.uId.ToString() + "'";

                        if (dtCost.DefaultView.ToTable().Rows.Count == 0)
                        {
                            db.tblFormulaBody_Cost.Remove(item_CostOld);
                        }
                    }
                    dtCost.DefaultView.RowFilter = " dcPrice > 0 ";
                    foreach (DataRow dr in dtCost.DefaultView.ToTable().Rows)
                    {
                        Guid uId = Guid.Parse(dr["uId"].ToString());

                        tblFormulaBody_Cost item_Cost = db.tblFormulaBody_Cost.Where(q => q.uId == uId).FirstOrDefault() ?? new tblFormulaBody_Cost();
                        // Only the tafsil account and the price are kept; the certain account and
                        // dcidFormula are always stored as null. dcPrice unboxes as long, matching
                        // the bigint column from Load.
                        item_Cost.dcidCertain = null;
                        item_Cost.dcidTafsil = (int)dr["dcidTafsil"];
                        item_Cost.dcidFormula = null;
                        item_Cost.dcPrice = (long)dr["dcPrice"];
                        // Checks the row's own uId instead of the entity's; both are Guid.Empty
                        // exactly for rows added in the form.
                        if (Guid.Parse(dr["uId"].ToString()) == Guid.Empty)
                        {
                            item_Cost.uIdHeader = _Header.uId;
                            item_Cost.uId = Guid.NewGuid();
                            db.tblFormulaBody_Cost.Add(item_Cost);
                        }
                    }
                    #endregion

                    // One SaveChanges commits every removal, update and insert above.
                    // DialogResult.Yes tells the caller that the formula was saved.
                    db.SaveChanges();

                    PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
                    DialogResult = DialogResult.Yes;
                    Close();


                }
                #endregion

            }

        }
        #endregion
        #region Events

        #region Event RawMater
        /// <summary>
        /// In decomposition only one raw material is allowed. frmSearch lists tblKalaHeader, and
        /// dcidResult of -1 means nothing was picked.
        /// </summary>
        private void BtnAddRawMaterial_Click(object sender, EventArgs e)
        {
            if (RdoBIsDeCombination.Checked && GridRawMaterial.Rows.Count > 0)
            {
                Message.ShowMessage("در حالت تجزیه فقط یک کالا به عنوان ماده اولیه قابل انتخاب است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmSearch _searchForm = new frmSearch("tblKalaHeader", "vcName", "dcid", true, "dcid");
            if (_searchForm.ShowDialog() == DialogResult.OK && _searchForm.dcidResult != -1)
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    try
                    {
                        // Picks the product table only when the sender is named btnAddProduct;
                        // this handler is wired to buttton_SmallA9, so here it is always the
                        // raw-material table.
                        DataTable _dtRawMaterial = (sender as Control).Name == "btnAddProduct" ? Grid_Product.DataSource as DataTable : GridRawMaterial.DataSource as DataTable;


                        // Any exception from these lookups or from building the row ends in the
                        // empty catch, and no row is added.
                        tblKalaHeader _KalaHeader = db.tblKalaHeaders.Where(q => q.dcid == _searchForm.dcidResult).FirstOrDefault();
                        tblDictionary _Unit = db.tblDictionaries.Where(q => q.dcid == _KalaHeader.dcunit).FirstOrDefault();
                        // Skips an item already in the table, which keeps dcidKala unique;
                        // DeleteRowFromGrid relies on that.
                        if (_dtRawMaterial.Select("dcidkala = " + _KalaHeader.dcid.ToString()).Length == 0)
                        {
                            DataRow drNew = _dtRawMaterial.NewRow();
                            // Guid.Empty marks the row as new, so Save inserts it with a fresh
                            // uId.
                            drNew["uId"] = Guid.Empty;
                            drNew["uIdHeader"] = _uIdHeader;
                            drNew["dcidKala"] = _KalaHeader.dcid;
                            drNew["vcKalaName"] = _KalaHeader.vcName;
                            drNew["dcidUnit"] = _KalaHeader.dcunit;
                            drNew["vcUnit"] = _Unit.vcName;
                            // Default quantity is 1 in decomposition, where there is a single raw
                            // material, and 0 otherwise, so the user must enter a positive amount
                            // or Save leaves the row out.
                            drNew["dcValue"] = RdoBIsDeCombination.Checked ? 1 : 0;

                            _dtRawMaterial.Rows.Add(drNew);
                        }



                    }
                    catch
                    {

                    }

                }
            }
        }

        /// <summary>
        /// Mirrors the raw-material handler with the roles reversed: combination allows a single
        /// product. A new product gets a quantity and cost share of 1 in combination and 0 in
        /// decomposition, where each product's values must be entered.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {

            if (RdoBIsCombination.Checked && Grid_Product.Rows.Count > 0)
            {
                Message.ShowMessage("در حالت ترکیب فقط یک کالا به عنوان محصول قابل انتخاب است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmSearch _searchForm = new frmSearch("tblKalaHeader", "vcName", "dcid", true, "dcid");
            if (_searchForm.ShowDialog() == DialogResult.OK && _searchForm.dcidResult != -1)
            {
                using (dbProductionEntities db = new dbProductionEntities())
                {
                    try
                    {
                        // The sender is btnAddProduct, so this resolves to the product table.
                        DataTable _dtRawMaterial = (sender as Control).Name == "btnAddProduct" ? Grid_Product.DataSource as DataTable : GridRawMaterial.DataSource as DataTable;


                        tblKalaHeader _KalaHeader = db.tblKalaHeaders.Where(q => q.dcid == _searchForm.dcidResult).FirstOrDefault();
                        tblDictionary _Unit = db.tblDictionaries.Where(q => q.dcid == _KalaHeader.dcunit).FirstOrDefault();
                        if (_dtRawMaterial.Select("dcidkala = " + _KalaHeader.dcid.ToString()).Length == 0)
                        {
                            DataRow drNew = _dtRawMaterial.NewRow();
                            drNew["uId"] = Guid.Empty;
                            drNew["uIdHeader"] = _uIdHeader;
                            drNew["dcidKala"] = _KalaHeader.dcid;
                            drNew["vcKalaName"] = _KalaHeader.vcName;
                            drNew["dcidUnit"] = _KalaHeader.dcunit;
                            drNew["vcUnit"] = _Unit.vcName;
                            drNew["dcValue"] = RdoBIsCombination.Checked ? 1 : 0;
                            drNew["dcPercentCost"] = RdoBIsCombination.Checked ? 1 : 0;
                            _dtRawMaterial.Rows.Add(drNew);
                        }



                    }
                    catch
                    {

                    }

                }
            }
        }
        /// <summary>
        /// Removes the selected raw material from the table only; the database changes on Save.
        /// </summary>
        private void BtnDeleteRawMaterial_Click(object sender, EventArgs e)
        {

            DeleteRowFromGrid(GridRawMaterial);
        }
        #endregion

        #region Event Cost
        /// <summary>
        /// On OK adds a cost row from the selected account in the tree: tafsil id, code and text
        /// filled, certain fields null. dcPrice stays null, so Save's dcPrice &gt; 0 filter leaves
        /// the row out until a price is entered.
        /// </summary>
        private void BtnAddCost_Click(object sender, EventArgs e)
        {
            Frm_Acc_CodingTree frmTreecode = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.Leval5AndKol, true, 1, "", "");


            if (frmTreecode.ShowDialog() == DialogResult.OK)
            {



                DataTable dtDetail = GridCost.DataSource as DataTable;
                DataRow drNew = dtDetail.NewRow();
                drNew["uId"] = Guid.Empty;
                drNew["uIdHeader"] = _uIdHeader;
                drNew["dcidCertain"] = DBNull.Value;
                drNew["dcCodeCertain"] = DBNull.Value;
                drNew["vcExplainCertain"] = DBNull.Value;
                drNew["dcidTafsil"] = frmTreecode.SelectedCode_dcid;
                drNew["dcCodeTafsil"] = frmTreecode.SelectedCode;
                drNew["vcExplainTafsil"] = frmTreecode.SelectedCodeExplane;
                dtDetail.Rows.Add(drNew);



            }
        }
        /// <summary>
        /// Same removal pattern as DeleteRowFromGrid, keyed on dcidTafsil instead of dcidKala;
        /// exceptions are absorbed by the empty catch.
        /// </summary>
        private void BtnDeleteCost_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = GridCost.DataSource as DataTable;
                DataRow[] dr = dt.Select("  dcidTafsil = '" +
                    GridCost.SelectedRows[0].Cells["dcidTafsil"].Value?.ToString() + "'");
                for (int i = 0; i < GridCost.SelectedRows.Count; i++)
                    dt.Rows.Remove(dr[i]);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Event Header
        /// <summary>
        /// Closes without saving; unlike save and delete, it does not set DialogResult to Yes.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so every mode switch passes here once.
        /// The product table becomes the raw-material table and the raw-material table becomes the
        /// product table, both as fresh copies with cleared filters, and InitGridColumns rebinds
        /// them. For example, raw materials A and B with product P become raw material P with
        /// products A and B. Any exception, such as when no table is bound yet during Load, is
        /// absorbed.
        /// </summary>
        private void RdoBIsCombination_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                DataTable dtRaw = (GridRawMaterial.DataSource as DataTable).Copy();
                DataTable dtProduct = (Grid_Product.DataSource as DataTable).Copy();
                _dtRawMaterial = dtProduct.Copy();
                _dtProduct = dtRaw.Copy();
                _dtRawMaterial.DefaultView.RowFilter = _dtProduct.DefaultView.RowFilter = "";


                InitGridColumns();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Decomposition hides the cost panel, empties the grid's own cost table, shrinks the form
        /// by 180 px and moves the splitter; leaving decomposition reverses the panel, height and
        /// splitter but not the cleared costs. Splitter trace: the first switch moves it +80, then
        /// -160, then +160, so it alternates between +80 and -80 from the designer position.
        /// </summary>
        private void RdoBIsDeCombination_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoBIsDeCombination.Checked)
            {
                splitContainer1.Panel2Collapsed = true;

                if (GridCost.DataSource is DataTable)
                {
                    (GridCost.DataSource as DataTable).Rows.Clear();


                }
                this.Height -= 180;
                splitContainer2.SplitterDistance += bIsFirsTimeChengeCombinationType ? 80 : 160;

            }
            else
            {
                splitContainer1.Panel2Collapsed = false;
                this.Height += 180;
                splitContainer2.SplitterDistance -= bIsFirsTimeChengeCombinationType ? 80 : 160;

            }
            bIsFirsTimeChengeCombinationType = false;


        }
        /// <summary>
        /// Saving happens only through this button; the F5 shortcut on btnSave raises the same
        /// Click.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }


        #endregion
        #region Event Button Product
        /// <summary>
        /// Removes the selected product from the table only; the database changes on Save.
        /// </summary>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {

            DeleteRowFromGrid(Grid_Product);
        }
        #endregion


        /// <summary>
        /// After confirmation, refuses when any tblRelationFormulaToInOutHeaders row references
        /// this formula. Otherwise it sets bDel on the stored header, so the row is kept and only
        /// marked deleted. For an unsaved formula the lookup finds nothing, so nothing is written
        /// and the form stays open.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Message.ShowMessage("فرمول انتخاب شده حذف گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                using (dbProductionEntities dbProduction = new dbProductionEntities())
                {
                    // The ?. and ?? operators turn a missing relation row into Guid.Empty, so only
                    // a found row blocks deletion.
                    if ((dbProduction.tblRelationFormulaToInOutHeaders.Where(q => q.uIdFormilaHeader == _uIdHeader).FirstOrDefault()?.uId ?? Guid.Empty) != Guid.Empty)
                    {
                        Message.ShowMessage("از فرمول انتخاب شده استفاده گردیده و قابل حذف نیست");
                        return;

                    }
                    else
                    {
                        tblFormulaHeader formulaHeaderToDelete = dbProduction.tblFormulaHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault();
                        if (formulaHeaderToDelete != null && formulaHeaderToDelete.uId != Guid.Empty)
                        {

                            formulaHeaderToDelete.bDel = true;
                            FormulaHeader.bDel = true;
                            dbProduction.SaveChanges();
                            PopupManager.ShowPopup("فرمول انتخاب شده حذف گردید", 5);
                            DialogResult = DialogResult.Yes;
                            Close();
                        }
                    }
                }
            }
        }

        #endregion


        #region وارد کردن مقدار نسبت برای جمع زدن و توجیه فرمول فقط در حالت توجیه فرمول ضرب می شود.
        /// <summary>
        /// Rescales each raw material and cost as edited value × stored value ÷ group total,
        /// joining the grid table, the field table and the group table on the item id, or for costs
        /// on the certain and tafsil pair. Example: edited 10, stored 4, group 8 gives 5. Cost
        /// prices are longs, so the division is integral: 10 × 5 ÷ 4 gives 12. The joins are inner
        /// joins, so an item missing from any of the three tables drops out. The input tables must
        /// carry columns such as dcidDomain, dcidKalaProduct, vcKala and dcCertain.
        /// </summary>
        void setEditFourmolaOnFormula()
        {
            #region تعریف ماده اولیه جدید برای فرمول توجیهه شده
            DataTable dtRawMaterialEdit = GridRawMaterial.DataSource as DataTable;
            if (dtRawMaterialEdit != null)
            {
                var UpdateResult_RawMaterial = (from dtInput in _dtRawMaterial.AsEnumerable()
                                                join dtEdit in dtRawMaterialEdit.AsEnumerable()
                                                on dtInput.Field<int>("dcidkala") equals dtEdit.Field<int>("dcidkala")
                                                select new { dtInput, dtEdit }
                        into e
                                                join dtGroup in _dtRawMaterialGroup.AsEnumerable()
                                                on e.dtInput.Field<int>("dcidkala") equals dtGroup.Field<int>("dcidkala")
                                                select new
                                                {


                                                    uId = e.dtInput.Field<Guid>("uId"),
                                                    uIdHeader = e.dtInput.Field<Guid>("uIdHeader"),
                                                    dcidDomain = e.dtInput.Field<int>("dcidDomain"),
                                                    dcidKalaProduct = e.dtInput.Field<int>("dcidKalaProduct"),
                                                    dcidKala = e.dtInput.Field<int>("dcidKala"),
                                                    vcKala = e.dtInput.Field<string>("vcKala"),
                                                    dcidUnit = e.dtInput.Field<int>("dcidUnit"),
                                                    vcUnit = e.dtInput.Field<string>("vcUnit"),
                                                    dcValue = (e.dtEdit.Field<decimal>("dcValue") *
                                                    e.dtInput.Field<decimal>("dcValue"))
                                                    /
                                                    dtGroup.Field<decimal>("dcValue")
                                                });

                // Replaces the field with a new, unbound table; the scaled cost lands in a column
                // named dcValue rather than dcPrice.
                _dtRawMaterial = LINQResultToDataTable(UpdateResult_RawMaterial);
            }
            #endregion
            #region تعریف هزینه جدید برای فرمول توجیهه شده
            DataTable dtCostEdit = GridCost.DataSource as DataTable;
            if (dtCostEdit != null)
            {
                var UpdateResult_Cost = (from dtInput in _dtCost.AsEnumerable()
                                         join dtEdit in dtCostEdit.AsEnumerable()
                                         on new { dcidCertain = dtInput.Field<int>("dcidCertain"), dcidTafsil = dtInput.Field<int>("dcidTafsil") } equals
                                         new { dcidCertain = dtEdit.Field<int>("dcidCertain"), dcidTafsil = dtEdit.Field<int>("dcidTafsil") }
                                         select new { dtInput, dtEdit }
                        into e
                                         join dtGroup in _dtCostGroup.AsEnumerable()
                                         on new { dcidCertain = e.dtInput.Field<int>("dcidCertain") , dcidTafsil = e.dtInput.Field<int>("dcidTafsil") } equals
                                         new { dcidCertain = dtGroup.Field<int>("dcidCertain") ,dcidTafsil = dtGroup.Field<int>("dcidTafsil") }
                                         select new
                                         {
                                             uId = e.dtInput.Field<Guid>("uId"),
                                             uIdHeader = e.dtInput.Field<Guid>("uIdHeader"),
                                             dcidKala = e.dtInput.Field<int>("dcidKala"),
                                             dcidCertain = e.dtInput.Field<int>("dcidCertain"),
                                             dcCertain = e.dtInput.Field<long>("dcCertain"),
                                             vcCertain = e.dtInput.Field<string>("vcCertain"),
                                             dcidTafsil = e.dtInput.Field<int>("dcidTafsil"),
                                             dcTafsil = e.dtInput.Field<long>("dcTafsil"),
                                             vcTafsil = e.dtInput.Field<string>("vcTafsil"),
                                             dcValue =Convert.ToInt64(( e.dtEdit.Field<long>("dcPrice") *
                                             e.dtInput.Field<long>("dcPrice"))
                                             /
                                             dtGroup.Field<long>("dcPrice"))
                                         });

                _dtCost = LINQResultToDataTable(UpdateResult_Cost);
            }
            #endregion

        }
        /// <summary>
        /// Builds a DataTable from a sequence by reflection: columns come from the first item's
        /// public properties, with Nullable&lt;T&gt; unwrapped because DataColumn does not accept
        /// it, and null values become DBNull. A null or empty sequence returns a table with no
        /// columns.
        /// </summary>
        public DataTable LINQResultToDataTable<T>(IEnumerable<T> Linqlist)
        {
            DataTable dt = new DataTable();

            PropertyInfo[] columns = null;

            if (Linqlist == null) return dt;

            foreach (T Record in Linqlist)
            {

                if (columns == null)
                {
                    // Every element of an anonymous-type query shares one type, so the first
                    // item's properties describe all rows.
                    columns = Record.GetType().GetProperties();
                    foreach (PropertyInfo GetProperty in columns)
                    {
                        Type colType = GetProperty.PropertyType;

                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(new DataColumn(GetProperty.Name, colType));
                    }
                }

                DataRow dr = dt.NewRow();

                foreach (PropertyInfo pinfo in columns)
                {
                    dr[pinfo.Name] = pinfo.GetValue(Record, null) == null ? DBNull.Value : pinfo.GetValue
                    (Record, null);
                }

                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion
    }
}
