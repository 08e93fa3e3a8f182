/*
 * Builds a production cost report in two steps: a date-bounded list of products, then detail grids
 * for whichever products are chosen in it. The search button runs a SQL query into Grid_StkProduct
 * and clears the three detail grids; entering a row of that list calls a report procedure and
 * binds its three result tables to the product, raw-material and cost tabs. The RdoIsCombination
 * radio button is read at each call rather than stored, so the list query and the detail call each
 * use its state at that moment. The ticked bSelect column, set by hand or from the context menu,
 * decides which product ids are sent. A drill-down button on the raw-material and cost tabs opens
 * a separate usage report for the highlighted row.
 */
using Create_Properties;
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using EvlaTra.Cls;
using BraroRio.Controls;

namespace EvlaTra.Forms
{
    public partial class frm_ReportCostOfGoods : ZARA.ZARAForm
    {
        public frm_ReportCostOfGoods()
        {
            InitializeComponent();
            // Hooked after InitializeComponent because Gv is created there. Every row entry,
            // including the first row entered after a new search is bound, recomputes all three
            // detail grids.
            Grid_StkProduct.Gv.RowEnter += Gv_RowEnter;
        }

        private void Gv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The detail grids follow the list, so moving through the list triggers one report
            // call per row entered.
            FillGridRawAndCost();
        }

        private void FillGrid_StkProduct()
        {
            // Both pickers are read at click time, and only their date part reaches the query.
            Grid_StkProduct.DataSource = GetStkProductListFromDt(txt_dDateFrom.SelectedDateTime, txt_dDateTO.SelectedDateTime);
            // InitColumn receives the column name, a width and a header text; the extra boolean
            // arguments are passed differently for dcid, bActive and bSelect than for the shown
            // text columns.
            ClsGridFunction.InitColumn(Grid_StkProduct, "dcid", 70, "", false);
            ClsGridFunction.InitColumn(Grid_StkProduct, "vcCode", 85, "کد");
            ClsGridFunction.InitColumn(Grid_StkProduct, "vcTolid", 85, "برنامه");
            ClsGridFunction.InitColumn(Grid_StkProduct, "bActive", 50, "وضعیت", false);
            ClsGridFunction.InitColumn(Grid_StkProduct, "vcActive", 60, "وضعیت");
            ClsGridFunction.InitColumn(Grid_StkProduct, "bSelect", 50, "انتخاب", true, false);
            // vcCode takes up whatever width the other columns leave.
            Grid_StkProduct.Gv.Columns["vcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Clearing the detail grids keeps results from an earlier search out of view until a
            // row of the new list is entered.
            Grid_Raw.DataSource = Grid_Cost.DataSource = Grid_Product.DataSource = null;
        }

        public DataTable GetStkProductListFromDt(DateTime dateStart, DateTime dateEnd)
        {
            // Each date is truncated to midnight and written in the sortable "s" pattern
            // (yyyy-MM-ddTHH:mm:ss), and ioh.dDate is cast to a date, so BETWEEN includes both end
            // days in full. A product with several matching headers still yields one row, because
            // DISTINCT collapses rows whose columns all come from the same sp row. A null
            // bIsCombination counts as 1, so such products only appear while RdoIsCombination is
            // checked. bSelect starts as a false bit on every row, giving the list its tick
            // column, and a null bActive gets the same label as 1.
            string strSQL = @"SELECT DISTINCT 
       ioh.dcidSender as dcid, 
       sp.vcCode, 
       sp.vcTolid, 
       sp.bActive, 
       CASE WHEN ISNULL(sp.bActive,1)=1 THEN 'باز' ELSE 'بسته' END AS vcActive, 
       CAST(0 AS BIT) AS bSelect 
FROM dbo.tblIn_OutHeader AS ioh 
    INNER JOIN dbo.tblStkProduct AS sp 
        ON sp.dcid = ioh.dcidSender 
WHERE CAST(ioh.dDate as Date) 
      BETWEEN '"+dateStart.Date.ToString("s")+@"' AND '"+dateEnd.Date.ToString("s")+@"' 
      AND isnull(sp.bIsCombination,1)="+(RdoIsCombination.Checked?"1":"0")+@" 
      AND ioh.dcDomainType = 71 
      AND ioh.dcDomainFlag > 9 
";
            // The result is an unsaved DataTable, and FillGrid_StkProduct binds it directly.
            return new select().selected_DataTable(strSQL);
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            FillGrid_StkProduct();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private bool IsMultiSelected()
        {
            // Counts ticked rows in the bound table; any ticked row switches
            // GetdtSelectedStkProduct from the highlighted row to the ticked set.
            return (Grid_StkProduct.DataSource as DataTable).Select("bSelect=1").Length != 0;
        }
        private void FillGridRawAndCost()
        {
            // A null table means no row is ticked and none is highlighted.
            DataTable dt = GetdtSelectedStkProduct();
            // When there is nothing to send, the detail grids keep whatever they showed before.
            if (dt != null && dt.Rows.Count > 0)
            {
                // The procedure gets the id table and the same mode flag; the code below expects
                // at least three tables in the order products, raw materials, costs.
                var ds = ClsProductionReports.ExcProc_GetProductionReportBase_Detail(dt, RdoIsCombination.Checked);
                Grid_Product.DataSource = ds.Tables[0];
                Grid_Raw.DataSource = ds.Tables[1];
                Grid_Cost.DataSource = ds.Tables[2];

                // The two modes lay out different column sets, so every name looked up below must
                // be a column the procedure returns in that mode, or the property access on the
                // missing column fails.
                if (RdoIsCombination.Checked)
                {
                    ClsGridFunction.InitColumn(Grid_Product, "dcRowNumber", 70, "ردیف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "uId", 70, "", false);
                    ClsGridFunction.InitColumn(Grid_Product, "dcidProduct", 70, "کد محصول");
                    ClsGridFunction.InitColumn(Grid_Product, "vcKala", 70, "نام محصول");
                    ClsGridFunction.InitColumn(Grid_Product, "vcUnit", 70, "واحد");
                    ClsGridFunction.InitColumn(Grid_Product, "vcFormula", 70, "فرمول");
                    ClsGridFunction.InitColumn(Grid_Product, "dcProductValue", 70, "مقدار تولید");
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceFormulaUnit", 70, "بهای واحد مواد فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceUnit", 70, "بهای واحد مواد تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceUnitDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceSumFormula", 70, "جمع مواد فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceSum", 70, "جمع مواد تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawCostDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostFormulaSum", 70, "هزینه فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostSum", 70, "هزینه تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalCostFormula", 70, "بهای فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalCost", 70, "بهای تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcPercentFinalDif", 70, "درصد اختلاف", true, true, true);

                    // "#,0.###" groups thousands and keeps up to three decimals, e.g. 1234.5 shows
                    // as 1,234.5 and 0.12345 as 0.123.
                    this.Grid_Product.Gv.Columns["dcProductValue"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcPercentFinalDif"].DefaultCellStyle.Format = "#,0.###";

                    // AllCells sizes each column to its widest cell, header included, across all
                    // rows, not only visible ones.
                    Grid_Product.Gv.Columns["dcRowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcidProduct"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcKala"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcProductValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceFormulaUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceUnitDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceSumFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawCostDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostFormulaSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalCostFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalCost"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcPercentFinalDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // In this mode the raw grid compares formula quantities and prices against
                    // what was actually used, with both a value and a percentage difference.
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRowNumber", 70, "ردیف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Raw, "dcid", 70, "کد کالا");
                    ClsGridFunction.InitColumn(Grid_Raw, "vcKala", 70, "نام کالا");
                    ClsGridFunction.InitColumn(Grid_Raw, "vcUnit", 70, "واحد");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRawValueFormulaSum", 70, "مقدار فرمول");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRawValueUsedSum", 70, "مقدار مصرف");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRawValueDif", 70, "اختلاف");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcPercentRawValueDif", 70, "درصد اختلاف");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRawPriceSum", 70, "بها مصرف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Raw, "dcRawPriceSumFormula", 70, "بها فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Raw, "dcPriceDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Raw, "dcPercentPriceDif", 70, "درصد اختلاف");

                    this.Grid_Raw.Gv.Columns["dcRawValueFormulaSum"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Raw.Gv.Columns["dcRawValueUsedSum"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Raw.Gv.Columns["dcRawValueDif"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Raw.Gv.Columns["dcRawValueDif"].DefaultCellStyle.Format = "#,0.###";
                    // Percentages keep at most two decimals, e.g. 12.345 shows as 12.35.
                    this.Grid_Raw.Gv.Columns["dcPercentRawValueDif"].DefaultCellStyle.Format = "#,0.##";
                    this.Grid_Raw.Gv.Columns["dcPercentPriceDif"].DefaultCellStyle.Format = "#,0.##";

                    Grid_Raw.Gv.Columns["dcRowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    // vcKala fills the leftover width; the MinimumWidth below stops it shrinking
                    // under 120 pixels when the numeric columns are wide.
                    Grid_Raw.Gv.Columns["vcKala"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid_Raw.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcRawValueFormulaSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcRawValueUsedSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcRawValueDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcPercentRawValueDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcRawPriceSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcRawPriceSumFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcPriceDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcPercentPriceDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid_Raw.Gv.Columns["vcKala"].MinimumWidth = 120;
                }
                else
                {
                    // Here the product grid also carries formula-based production amounts, and the
                    // raw grid shrinks to a plain quantity and price per material.
                    ClsGridFunction.InitColumn(Grid_Product, "dcRowNumber", 70, "ردیف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "uId", 70, "", false);
                    ClsGridFunction.InitColumn(Grid_Product, "vcFormula", 70, "فرمول");
                    ClsGridFunction.InitColumn(Grid_Product, "dcidProduct", 70, "کد محصول");
                    ClsGridFunction.InitColumn(Grid_Product, "vcKala", 70, "نام محصول");
                    ClsGridFunction.InitColumn(Grid_Product, "vcUnit", 70, "واحد");
                    ClsGridFunction.InitColumn(Grid_Product, "vcFormula", 70, "فرمول");
                    ClsGridFunction.InitColumn(Grid_Product, "dcProductValueFormulaUnit", 70, "مقدار واحد فرمول", true, true, true);
                    // dcRawValueUsedSum gets false as its fourth argument, unlike its neighbouring
                    // numeric columns.
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawValueUsedSum", 70, "مقدار مواد مصرفی", false, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcProductValueFormulaSum", 70, "مقدار تولید طبق فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcProductValue", 70, "مقدار تولید");
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawValueDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceSumFormula", 70, "بهای مواد فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawPriceSum", 70, "بهای مواد مصرفی", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcRawCostDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostFormulaUnit", 70, "هزینه واحد فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostFormulaSum", 70, "هزینه کل فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostSum", 70, "هزینه کل تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcCostDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalCostFormula", 70, "بهای تمام شده فرمول", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalCost", 70, "بهای تمام شده تولید", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcFinalDif", 70, "اختلاف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Product, "dcPercentFinalDif", 70, "درصد", true, true, true);
                    this.Grid_Product.Gv.Columns["dcProductValueFormulaUnit"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcRawValueUsedSum"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcProductValueFormulaSum"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcProductValue"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcRawValueDif"].DefaultCellStyle.Format = "#,0.###";
                    this.Grid_Product.Gv.Columns["dcPercentFinalDif"].DefaultCellStyle.Format = "#,0.##";

                    Grid_Product.Gv.Columns["dcRowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcidProduct"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcKala"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["vcFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcProductValueFormulaUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawValueUsedSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcProductValueFormulaSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcProductValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawValueDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceSumFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawPriceSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcRawCostDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostFormulaUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostFormulaSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcCostDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalCostFormula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalCost"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcFinalDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Product.Gv.Columns["dcPercentFinalDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    ClsGridFunction.InitColumn(Grid_Raw, "dcRowNumber", 70, "ردیف", true, true, true);
                    ClsGridFunction.InitColumn(Grid_Raw, "dcid", 70, "کد کالا");
                    ClsGridFunction.InitColumn(Grid_Raw, "vcKala", 70, "نام کالا");
                    ClsGridFunction.InitColumn(Grid_Raw, "vcUnit", 70, "واحد");
                    ClsGridFunction.InitColumn(Grid_Raw, "dcValue", 70, "مقدار");
                    // Only six raw-grid columns are set up in this mode, so the formula comparison
                    // columns of the other branch are not referenced.
                    ClsGridFunction.InitColumn(Grid_Raw, "dcPrice", 70, "بها", true, true, true);

                    Grid_Raw.Gv.Columns["dcValue"].DefaultCellStyle.Format = "#,0.###";
                    Grid_Raw.Gv.Columns["dcRowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["vcKala"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid_Raw.Gv.Columns["vcUnit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid_Raw.Gv.Columns["dcPrice"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid_Raw.Gv.Columns["vcKala"].MinimumWidth = 120;
                }


                // The cost grid layout is the same in both modes, so it is set up after the
                // branch.
                ClsGridFunction.InitColumn(Grid_Cost, "dcRowNumber", 70, "ردیف", true, true, true);
                // dcidTadsil is set up separately from dcCode here, and BtnUsage_Click reads it as
                // the id passed to the usage report.
                ClsGridFunction.InitColumn(Grid_Cost, "dcidTadsil", 70, "کد تفصیل", false);
                ClsGridFunction.InitColumn(Grid_Cost, "dcCode", 70, "کد تفصیل");
                ClsGridFunction.InitColumn(Grid_Cost, "vcExplain", 70, "شرح تفصیل", true, true, true);
                ClsGridFunction.InitColumn(Grid_Cost, "dcCostFormulaSum", 70, "هزینه طبق فرمول", true, true, true);
                ClsGridFunction.InitColumn(Grid_Cost, "dcCostSum", 70, "هزینه تولید", true, true, true);
                ClsGridFunction.InitColumn(Grid_Cost, "dcDif", 70, "اختلاف", true, true, true);
                ClsGridFunction.InitColumn(Grid_Cost, "dcPercentDif", 70, "درصد اختلاف", true, true, true);
                this.Grid_Cost.Gv.Columns["dcPercentDif"].DefaultCellStyle.Format = "#,0.##";

                Grid_Cost.Gv.Columns["dcRowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid_Cost.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid_Cost.Gv.Columns["dcidTadsil"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // vcExplain takes the leftover width, with a 120 pixel floor set below.
                Grid_Cost.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Grid_Cost.Gv.Columns["dcCostFormulaSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid_Cost.Gv.Columns["dcCostSum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid_Cost.Gv.Columns["dcPercentDif"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.Grid_Cost.Gv.Columns["vcExplain"].MinimumWidth = 120;
            }
        }
        /// <summary>
        /// Returns a one-column int table of product ids, the shape the report procedure receives.
        /// Example: with three rows of which two are ticked it holds those two ids whatever is
        /// highlighted; with none ticked it holds the id of the first highlighted row; with neither
        /// it returns null.
        /// </summary>
        private DataTable GetdtSelectedStkProduct()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            if (IsMultiSelected())
            {
                foreach (DataRow dr in (Grid_StkProduct.DataSource as DataTable).Rows)
                {
                    // The cast needs a real boolean in every row; the query supplies 0 rather than
                    // null, and the menu handlers write true or false.
                    if ((bool)dr["bSelect"])
                    {
                        dt.Rows.Add(dr["dcid"]);
                    }
                }
            }
            else if (Grid_StkProduct.SelectedRows.Count > 0)
            {
                // With MultiSelect on, several rows can be highlighted, but only the first entry
                // of SelectedRows is used.
                dt.Rows.Add(Grid_StkProduct.SelectedRows[0].Cells["dcid"].Value);
            }
            else
            {
                return null;
            }
            return dt;
        }
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ticks every row; the detail grids are not refreshed here and update on the next row
            // entry.
            SetBSelect(Grid_StkProduct.Rows, true);
        }

        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears every tick, which sends the next detail call back to the highlighted row
            // alone.
            SetBSelect(Grid_StkProduct.Rows, false);
        }

        private void تیکزدنمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ticks only the highlighted rows, leaving ticks on other rows as they were.
            SetBSelect(Grid_StkProduct.SelectedRows, true);
        }

        private void حذفتیکمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unticks only the highlighted rows.
            SetBSelect(Grid_StkProduct.SelectedRows, false);
        }
        /// <summary>
        /// Takes object so one method serves both Rows and SelectedRows; both hold DataGridViewRow
        /// items, only the cast differs. Any other argument type reaches the else cast and throws
        /// InvalidCastException.
        /// </summary>
        private void SetBSelect(object LstRows, bool bCheck)
        {
            if (LstRows is DataGridViewSelectedRowCollection)
            {
                foreach (DataGridViewRow Row in (DataGridViewSelectedRowCollection)LstRows)
                {
                    // Writes through the grid cell, which the bound bSelect column carries back to
                    // the data source.
                    Row.Cells["bSelect"].Value = bCheck;
                }
            }
            else
            {
                foreach (DataGridViewRow Row in (DataGridViewRowCollection)LstRows)
                {
                    Row.Cells["bSelect"].Value = bCheck;
                }
            }
        }

        private void BtnUsage_Click(object sender, EventArgs e)
        {
            int id = 0;
            // Tabs were added as products, raw materials, costs, so index 1 is the raw-material
            // tab; the else branch is reached on the cost tab because the button is hidden on
            // index 0.
            if (TabControl.SelectedIndex == 1)
            {
                if (Grid_Raw.SelectedRows.Count > 0)
                {
                    // Unboxing with (int) requires the cell to hold exactly an int; a value of
                    // another numeric type would throw InvalidCastException.
                    id = (int)Grid_Raw.SelectedRows[0].Cells["dcid"].Value;
                    // The usage report receives the same mode flag and date range as the list, and
                    // Show opens it without blocking this form, so several can be open at once.
                    new FrmReportUsage(ClsSyConstants.objectType.ماده_اولیه, RdoIsCombination.Checked, id, txt_dDateFrom.SelectedDateTime, txt_dDateTO.SelectedDateTime)
                    .Show();
                }
            }
            else
            {
                // With no row highlighted in the relevant grid, the click does nothing.
                if (Grid_Cost.SelectedRows.Count > 0)
                {
                    // The cost drill-down uses dcidTadsil, not the displayed dcCode column.
                    id = (int)Grid_Cost.SelectedRows[0].Cells["dcidTadsil"].Value;
                    new FrmReportUsage(ClsSyConstants.objectType.هزینه, RdoIsCombination.Checked, id, txt_dDateFrom.SelectedDateTime, txt_dDateTO.SelectedDateTime)
                    .Show();
                }
            }
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The product tab has no drill-down branch in BtnUsage_Click, so the button is shown
            // only on the other two tabs; the designer starts it hidden with index 0 selected,
            // matching this rule.
            this.btnUsage.Visible = this.TabControl.SelectedIndex != 0;
        }
    }
}
