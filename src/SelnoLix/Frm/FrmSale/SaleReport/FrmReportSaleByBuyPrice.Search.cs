/*
 * Builds and shows one of ten sales, settlement, stock and profit reports in a single grid when
 * the search button is clicked, choosing the report by the form's ReportKind. The handler first
 * checks the property-filter licence flag and the calculation-method combo, then gathers inputs
 * shared by most branches: checked sale rooms, selected goods, selected persons and the date
 * range. Each branch calls a data-layer method that returns a DataTable, may add expression
 * columns or regroup rows by good properties, binds the result to dgrMaster and declares the
 * displayed columns through InitColumn. Branches also set form state used elsewhere:
 * bPrint_Dasteh, dcLastDomainOutPut, dgrMaster.dcCode and btnGardesh visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsPrint;
using ClsSetting = SelnoLix.Cls.ClsSetting;
using SelnoLix.Frm.Kala;
using ZARA;
using System.Security.Permissions;
using PresentationControls;
namespace SelnoLix.Frm.FrmSale.SaleReport
{
    public partial class FrmReportSaleByBuyPrice : ZARAForm
    {
        #region frmkindReport enum
        /// <summary>
        /// نوع فرم نمایش گزارش
        /// </summary>
        public enum frmkindReport
        {
            /// <summary>
            /// Members take the implicit values 0 to 9 in declaration order, so inserting or
            /// reordering a member shifts the number of every later one for any code that stores or
            /// compares these as ints. Each member has its own branch in btnSearch_Click, chosen by
            /// comparing ReportKind against it.
            /// </summary>
            فروش_یه_قیمت_خرید,
            نحوه_تسویه_فاکتورها_به_فی_خرید,
            سودوزیان_موجودی_کالا,
            گزارش_دوره_ای_انبار,
            نحوه_تسویه_فاکتورها,
            مقایسه_ای_فروش,
            فروش_فوق_العاده_اتحادیه,
            سودوزیان_فروشگاه,
            گزارش_نحوه_تسویه__فاکتورها_به_صورت_کلی,
            گزارش_موجودی_کالا_همراه_با_خصوصیت
        }
        #endregion

        /// <summary>
        /// تنظیم محدوده زمانی
        /// </summary>
        #region btnSearch_Click

        private void btnSearch_Click(object sender, EventArgs e)
        {

            // Runs before anything else so that a search with the good-property filter ticked
            // stops at once when the licence flag bLimitationPropertiesReport is off. The message
            // text is built from literal parts plus the phone constant, and the early return
            // leaves the grid showing whatever the previous search bound.
            if (chk_Filterdasteh.Checked == true & !ClsSyConstants.bLimitationPropertiesReport)
            {
                ZARA.Message.ShowMessage("کاربر گرامی" + " گزارش بر حسب خصوصیت کالا در بسته خریداری شده شما فعال نمی باشد." + "جهت فعال سازی این مورد با واحد فروش شرکت تماس حاصل نمایید." + ClsSyConstants.vcPhoneOFFentenorCompany, "عدم دسترسی قفل", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Called on the from-date control before any branch reads SelectedDateTime from it, so
            // every branch below sees the value this call leaves in the control.
            ClsSyConstants.cheackDateFrom(txt_dDateFrom);

            // Comma-separated dcid values of the checked sale-room items. The comparison branch
            // treats an empty string as "no room checked" and then uses every item in Cbo_Sale, so
            // an empty value means all rooms there rather than none.
            string idSale = ClsSetting.clsComboCheckBox.GetSelectedValue(Cbo_Sale, "dcid");
            // Comma-separated ids gathered by the goods filter button. Several branches split or
            // pass this string as is, and an empty string means no good filter.
            string idGoodSelected = btnFilter.vcIdSelectedKala;
            // Comma-separated person ids from the persons button. Only the shop-profit and
            // periodic-stock branches pass it on.
            string idperson = btnPersons.vcIdSelectedPerson;
            if (chkOtherClient.Checked)
            {
                // Appends the fixed ids 0 and -1 to the person list, adding a separator only when
                // the list is not already empty. Example: "12,15" becomes "12,15,0,-1", and ""
                // becomes "0,-1".
                idperson = idperson + (idperson.Length > 0 ? "," : "") + "0,-1";
            }

            // Calculation method passed to most data-layer calls and used to pick column headers:
            // 1 and 0 select two named purchase-price bases, other values fall to the third label.
            // It stays 0 when the combo has no usable selection and no warning is raised.
            int dcKindCalc = 0;
            // The value is read only when the combo is bound, has a selected value and shows text;
            // the cast needs SelectedValue to be a boxed int, so binding the combo to a non-int
            // value column makes this line throw.
            if (cboKindCalc.DataSource != null && cboKindCalc.SelectedValue != null && cboKindCalc.Text != "")
                dcKindCalc = (int)cboKindCalc.SelectedValue;
            else if (ReportKind != frmkindReport.گزارش_موجودی_کالا_همراه_با_خصوصیت && pnlKindCalc.Visible)
            {
                // Reached when no method is chosen while the method panel is visible and the
                // report is not the property-stock one, which never reads dcKindCalc. With the
                // panel hidden the search continues using 0.
                ZARA.Message.ShowMessage("روش گزارش گیری را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // First report kind: sales over a whole-day range with no person filter, no
            // stock-remaining flag and output 0.
            if (ReportKind == frmkindReport.فروش_یه_قیمت_خرید)
            {
                DateTime date_from = txt_dDateFrom.SelectedDateTime;
                DateTime date_To = txt_dDateTO.SelectedDateTime;
                // The range is widened to full days: the from value is cut to midnight and the to
                // value set to 23:59:59, so a to date picked at 10:30 still covers that whole day.
                DateTime dDateFrom = new DateTime(date_from.Year, date_from.Month, date_from.Day, 0, 0, 0);
                DateTime dDateTo = new DateTime(date_To.Year, date_To.Month, date_To.Day, 23, 59, 59);
                // Passes an empty person list, false for the stock-remaining flag and 0 for the
                // output kind, so only dates, goods, rooms and method affect this report.
                DataTable _tabl = Cls.ClsSale.ClsSaleMony.GetSalebyPriceBuy(dDateFrom, dDateTo, idGoodSelected,
                                                                                idSale, dcKindCalc, "", false, 0);
                // Bound before the null check, so a null result clears the grid instead of leaving
                // the previous report.
                dgrMaster.DataSource = _tabl;
                if (_tabl != null)
                {
                    // Each InitColumn call names a column of the returned table and gives its
                    // width and header; the following boolean and alignment arguments are passed
                    // the same way in every branch of this handler.
                    dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcid", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcName", 300, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    // The header text follows dcKindCalc: 1 gives one label, any other value the
                    // other, so in this report kind method 3 shows the same header as 0.
                    dgrMaster.InitColumn("dcPrice", 70, (dcKindCalc == 1 ? "میانگین خرید" : "آخرین خرید"), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcNum", 70, "تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);


                    dgrMaster.InitColumn("dcPercentDiscount", 30, "درصد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    // Columns declared with width 0, an empty header and false as the fourth
                    // argument are kept for the data but given no label in the grid; the same
                    // pattern recurs in every branch.
                    dgrMaster.InitColumn("dcDiscountKharid", 0, "", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcFinalPrice", 70, "فی نهایی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcSumFinalPrice", 100, "مجموع", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                    dgrMaster.InitColumn("dcPriceSale", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcPercentDiscountSale", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcPriceDiscountSale", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcSumDisCountSale", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcUnitSood", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcAllSood", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                    dgrMaster.InitColumn("dcPercentSood", 80, "درصد سود", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    // The tooltip spells the profit percentage formula over the net sale total.
                    // Example: net sale total 1000 and purchase total 800 give
                    // ((1000-800)/1000)*100 = 20.
                    dgrMaster.Gv.Columns["dcPercentSood"].ToolTipText = "((مجموع فی خالص-مجموع)/(مجموع فی خالص))*(100)";

                    // The extra trailing false argument is passed only to some amount columns
                    // across the branches; the same column name gets it consistently within a
                    // branch.
                    dgrMaster.InitColumn("dcSaleKales", 70, "فی خالص", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                    dgrMaster.InitColumn("dcTotalSaleKhales", 70, "مجموع فی خالص", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                    dgrMaster.InitColumn("dcRemaind", 50, "مانده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                }
            }
            #region سودوزیان_فروشگاه
            else if (ReportKind == frmkindReport.سودوزیان_فروشگاه) //سودو زیان فروشگاهها بر حسب اسناد صادره
            {
                // This branch narrows the date range by the start and end time text boxes instead
                // of using whole days.
                DateTime date_from = txt_dDateFrom.SelectedDateTime;
                DateTime date_To = txt_dDateTO.SelectedDateTime;
                // Times are read as "hour:minute". Example: "08:30" gives hour 8 and minute 30.
                string[] vsStart = txt_startTime.Text.Split(':');
                string[] vsEnd = txt_EndTime.Text.Split(':');
                // Defaults cover the whole day, 00:00 to 23:59, and stay in force for any part
                // that is not parsed.
                int _hourStart = 0;
                int _MinStart = 0;
                int _hourEnd = 23;
                int _MinEnd = 59;
                try
                {
                    // Split always returns at least one element, so these tests are always true;
                    // the empty catch is what handles bad input. For "8" the hour becomes 8,
                    // indexing [1] throws, minute stays 0 and the end-time parse is skipped,
                    // leaving 23:59. For "" the first parse throws and every default remains.
                    if (vsStart.Length > 0)
                    {
                        _hourStart = int.Parse(vsStart[0]);
                        _MinStart = int.Parse(vsStart[1]);
                    }
                    if (vsEnd.Length > 0)
                    {
                        _hourEnd = int.Parse(vsEnd[0]);
                        _MinEnd = int.Parse(vsEnd[1]);
                    }
                }
                catch
                {
                }
                // The parse accepts numbers of any size, so a typed hour above 23 or minute above
                // 59 reaches this constructor, which throws ArgumentOutOfRangeException outside
                // the try block.
                DateTime dDateFrom = new DateTime(date_from.Year, date_from.Month, date_from.Day, _hourStart, _MinStart, 0);
                // Seconds are fixed at 59 so the end minute is included in full.
                DateTime dDateTo = new DateTime(date_To.Year, date_To.Month, date_To.Day, _hourEnd, _MinEnd, 59);
                // Method 3 first checks for pending moving-average work on the selected goods and
                // offers the update form before the report query runs.
                if (dcKindCalc == 3)
                {
                    DataTable tblFilterIds = null;
                    // Single int column named dcid, one row per selected good id. Empty fragments
                    // from the split, such as after a trailing comma, are skipped, so "5,9,"
                    // yields two rows.
                    DataTable tblKalaIds = new DataTable();
                    tblKalaIds.Columns.Add("dcid", typeof(int));
                    if (idGoodSelected != "")
                    {
                        string[] vsIdGoods = idGoodSelected.Split(',');
                        for (int k = 0; k < vsIdGoods.Length; k++)
                        {
                            if (vsIdGoods[k] != "")
                            {
                                tblKalaIds.Rows.Add(vsIdGoods[k]);
                            }
                        }
                    }
                    // The update form receives null when no good is selected, but the request
                    // query below always receives the table, empty or not.
                    if (tblKalaIds.Rows.Count != 0)
                    {
                        tblFilterIds = tblKalaIds;
                    }
                    // Any returned row means there is a pending request, and only then is the
                    // update form shown.
                    DataTable tblRequestAvg = ClsKalaHeader.GetRequestOfDynamicAVG(tblKalaIds);
                    if (tblRequestAvg != null && tblRequestAvg.Rows.Count > 0)
                    {
                        FrmUpdate_DynamicAVG frmUpdateAvg = new FrmUpdate_DynamicAVG(tblFilterIds);
                        // Modal: the report query does not run until the user closes the form.
                        frmUpdateAvg.ShowDialog();
                        // When the form reports it did not finish, the user is warned that
                        // purchase prices may be invalid but the report still runs with the
                        // current data.
                        if (!frmUpdateAvg.bokRefresh)
                        {
                            ZARA.Message.ShowMessage("کاربر گرامی اطلاعات میانگین متحرک به صورت کامل بروز نشد.گزارش نمایش داده شده دارای قیمت های خرید نامعتبر می باشد.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // Output kind defaults to 0. When the combo has a value it is cast to int and also
                // stored in dcLastDomainOutPut through the chained assignment; with no value the
                // field keeps its earlier value.
                int dcidOutPuut = 0;
                if (cboOutPutReport.SelectedValue != null && cboOutPutReport.SelectedValue.ToString() != "")
                {
                    this.dcLastDomainOutPut = dcidOutPuut = (int)cboOutPutReport.SelectedValue;
                }
                // Unlike the first report kind, this call sends the person list, the
                // stock-remaining checkbox and the output kind.
                DataTable _tabl = Cls.ClsSale.ClsSaleMony.GetSalebyPriceBuy(dDateFrom, dDateTo, idGoodSelected,
                                                                                idSale, dcKindCalc, idperson, chkRemiandKalaInStocks.Checked, dcidOutPuut);
                // Method 2 is tested before the output kind and the property filter, so with
                // method 2 those two choices have no effect on the layout. The order of the checks
                // is method 2, then output 1, then property filter, then the plain layout.
                if (dcKindCalc == 2)
                {
                    // Expression columns are computed by the DataTable from CNT, PriceKharid and
                    // PriceForoosh, which the returned table must contain or these Add calls
                    // throw. Example: price 80, sale 100, count 5 give purchase total 400, sale
                    // total 500, unit profit 20 and total profit 100.
                    _tabl.Columns.Add("SumPriceKharid", typeof(decimal), "CNT*PriceKharid");
                    _tabl.Columns.Add("SumPriceForoosh", typeof(decimal), "CNT*PriceForoosh");
                    _tabl.Columns.Add("dcUnitSood", typeof(decimal), "PriceForoosh -PriceKharid");
                    _tabl.Columns.Add("dcAllSood", typeof(decimal), "(PriceForoosh -PriceKharid)*CNT");
                    // IIF guards the zero price, giving 0.0 instead of dividing. With the example
                    // above, PercentSood_a is (20/80)*100 = 25 and PercentSood_l is (20/100)*100 =
                    // 20.
                    _tabl.Columns.Add("PercentSood_a", typeof(decimal), "IIF(PriceKharid>0,((PriceForoosh -PriceKharid)/PriceKharid)*100,0.0) ");
                    _tabl.Columns.Add("PercentSood_l", typeof(decimal), "IIF(PriceForoosh>0,((PriceForoosh -PriceKharid)/PriceForoosh)*100,0.0) ");
                    dgrMaster.DataSource = _tabl;
                    dgrMaster.InitColumn("kalaID", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("PriceKharid", 100, "فی خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("CNT", 100, "تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("PriceForoosh", 100, "فی فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("SumPriceKharid", 100, "مجموع خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("SumPriceForoosh", 100, "مجموع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("PercentSood_l", 100, "درصد سود از پایین", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("PercentSood_a", 100, "درصد سود از بالا", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcUnitSood", 100, "سود واحد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcAllSood", 100, "سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    // Stock is kept in the layout but declared with no header and false as the
                    // fourth argument.
                    dgrMaster.InitColumn("Stock", 30, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                }
                else if (dcidOutPuut == 1)
                {
                    // Output kind 1 hides btnGardesh. Only this branch and the plain layouts touch
                    // it, so after method 2 or the property layout the button keeps its previous
                    // state.
                    this.btnGardesh.Visible = false;
                    // Bound before the null check; the computed columns added afterwards still
                    // reach the grid because they are added to the same bound table.
                    dgrMaster.DataSource = _tabl;
                    if (_tabl != null)
                    {
                        // Profit percentages relative to purchase (Down) and to sale (up), each
                        // guarded against a zero divisor. Example: purchase total 800 and net sale
                        // total 1000 give Down 25, up 20 and dcSood 200.
                        _tabl.Columns.Add("PercentSood_Down", typeof(decimal), "IIF(dcSumFinalPrice>0,((dcTotalSaleKhales -dcSumFinalPrice)/dcSumFinalPrice)*100,0.0) ");
                        _tabl.Columns.Add("PercentSood_up", typeof(decimal), "IIF(dcTotalSaleKhales>0,((dcTotalSaleKhales -dcSumFinalPrice)/dcTotalSaleKhales)*100,0.0) ");
                        _tabl.Columns.Add("dcSood", typeof(decimal), "dcTotalSaleKhales-dcSumFinalPrice");

                        dgrMaster.InitColumn("dcRow", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // In this output the dcid column carries the person-code header and vcName
                        // the full-name header, so each row belongs to a person rather than a
                        // good; the id is declared but not shown.
                        dgrMaster.InitColumn("dcid", 0, "کد شخص", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 200, "نام و نام خانوادگی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcNum", 80, "تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // The header suffix follows dcKindCalc with three cases: 1, 0, and any
                        // other value.
                        dgrMaster.InitColumn("dcSumFinalPrice", 200, "مجموع خالص خرید_" + (dcKindCalc == 1 ? "میانگین موزون" : (dcKindCalc == 0 ? "آخرین خرید" : "میانگین متحرک")), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPriceSale", 120, "مجموع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPercentDiscountSale", 140, "میانگین درصد تخفیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDisCountSale", 140, "مجموع تخفیف فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcTotalSaleKhales", 140, "مجموع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("PercentSood_Down", 140, "درصد سود_پایین", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("PercentSood_up", 140, "درصد سود_بالا", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSood", 140, "سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                        // The format shows thousands separators and up to three decimals, e.g.
                        // 1234.5 displays as 1,234.5. It is applied after InitColumn so it targets
                        // columns already declared.
                        dgrMaster.Gv.Columns["PercentSood_Down"].DefaultCellStyle.Format = "#,0.###";
                        dgrMaster.Gv.Columns["PercentSood_up"].DefaultCellStyle.Format = "#,0.###";
                        dgrMaster.Gv.Columns["dcPercentDiscountSale"].DefaultCellStyle.Format = "#,0.###";

                    }
                }
                else if (chk_Filterdasteh.Checked == true)
                {
                    // Regrouping by property needs a positive id in cbo_Dasteh. Otherwise nothing
                    // in this branch binds the grid, so the earlier report stays on screen.
                    if (cbo_Dasteh.SelectedValue != null && cbo_Dasteh.SelectedValue.ToString() != "" && int.Parse(cbo_Dasteh.SelectedValue.ToString()) > 0)
                    {

                        // The dcid column is added without a type, so it is a string column; each
                        // id of the report rows is copied in row order, duplicates included.
                        DataTable tblIDs = new DataTable();
                        tblIDs.Columns.Add("dcid");
                        for (int i = 0; i < _tabl.Rows.Count; i++)
                        {
                            DataRow row2 = tblIDs.NewRow();
                            row2["dcid"] = _tabl.Rows[i]["dcid"];
                            tblIDs.Rows.Add(row2);
                        }
                        // Fetches the property values for the reported ids; both combos must have
                        // values that parse as int, since their text is passed through int.Parse.
                        DataTable _tblProp = ClsKalaHeader.Get_PropertiesKala(int.Parse(cbo_Dasteh.SelectedValue.ToString()), tblIDs, int.Parse(cbo_Group.SelectedValue.ToString()));


                        // A left join on dcid keeps every report row, including goods with no
                        // property row.
                        DataTable _joinedTable = ClsSetting.DataTableHelper.JoinTwoDataTablesOnOneColumn(_tabl, _tblProp, "dcid", ClsSetting.DataTableHelper.JoinType.Left);
                        // The joined rows are regrouped by CreateReport_WithProperties, and the
                        // grid shows only the summary columns declared below, not the original
                        // per-good columns.
                        DataTable _tblReport = CreateReport_WithProperties(_joinedTable);
                        dgrMaster.DataSource = _tblReport;
                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcNum", 100, "مجموع تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumKharid", 100, "مجموع " + (dcKindCalc == 1 ? "میانگین موزون" : (dcKindCalc == 0 ? "آخرین خرید" : "میانگین متحرک")), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDiscountTakhfif", 100, "مجموع تخفیف خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumKharid_khales", 100, "مجموع خالص خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumForosh", 100, "مجموع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDiscountForosh", 100, "مجموع تخفیف فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumForosh_khales", 100, "مجموع خالص فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAvgPercentSood", 100, "میانگین درصد سود", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumAllSood", 100, "مجموع سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // Marks the grid as holding the property layout; the plain layouts reset
                        // it to false, while the other layouts leave it unchanged.
                        bPrint_Dasteh = true;
                    }
                }
                else
                {
                    // The plain layout shows btnGardesh again after an output-1 search has hidden
                    // it.
                    this.btnGardesh.Visible = true;
                    dgrMaster.DataSource = _tabl;
                    if (_tabl != null)
                    {
                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcid", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 200, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // Same three-way header as the per-person layout: 1, 0, or anything else.
                        dgrMaster.InitColumn("dcPrice", 70, (dcKindCalc == 1 ? "میانگین موزون" : (dcKindCalc == 0 ? "آخرین خرید" : "میانگین متحرک")), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcNum", 70, "تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentDiscount", 30, "درصد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcDiscountKharid", 0, "", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcFinalPrice", 70, "قیمت نهایی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumFinalPrice", 70, "مجموع خالص خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPriceSale", 70, "فی فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentDiscountSale", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPriceDiscountSale", 0, "", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDisCountSale", 70, "تخفیف فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcSaleKales", 70, "خالص فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcTotalSaleKhales", 70, "جمع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcUnitSood", 70, "سود واحد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAllSood", 70, "سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentSood", 70, "درصد سود", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // The fourth argument here follows the stock-remaining checkbox, the same
                        // flag sent to the query, and the header ends with the to-date text.
                        dgrMaster.InitColumn("dcRemaind", 140, "موجودی تا_" + txt_dDateTO.Text, chkRemiandKalaInStocks.Checked, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        bPrint_Dasteh = false;
                    }
                }
            }
            #endregion سودوزیان_فروشگاه
            /// <summary>
            /// بر حسب نحوه تسویه
            /// </summary>
            else if (ReportKind == frmkindReport.نحوه_تسویه_فاکتورها)
            {
                // Both ends are truncated to midnight with .Date, so this report ignores the time
                // boxes and the to date is passed at 00:00.
                DataTable _table = Cls.ClsSale.ClsSaleHeader.Get_ReportSale_KindPay(txt_dDateFrom.SelectedDateTime.Date,
                    txt_dDateTO.SelectedDateTime.Date, idGoodSelected, idSale, dcKindCalc);
                if (_table != null)
                {
                    // The sort is set on DefaultView only; the unfiltered path copies the sorted
                    // view with ToTable, while the property path hands the joined table onward.
                    _table.DefaultView.Sort = "vcName";
                    if (chk_Filterdasteh.Checked == true)
                    {
                        // Same positive-id requirement as elsewhere; when it fails, the grid keeps
                        // the previous report.
                        if (cbo_Dasteh.SelectedValue != null && cbo_Dasteh.SelectedValue.ToString() != "" && int.Parse(cbo_Dasteh.SelectedValue.ToString()) > 0)
                        {

                            DataTable tblIDs = new DataTable();
                            tblIDs.Columns.Add("dcid");
                            for (int i = 0; i < _table.Rows.Count; i++)
                            {
                                DataRow row2 = tblIDs.NewRow();
                                row2["dcid"] = _table.Rows[i]["dcid"];
                                tblIDs.Rows.Add(row2);
                            }
                            DataTable _tblProp = ClsKalaHeader.Get_PropertiesKala(int.Parse(cbo_Dasteh.SelectedValue.ToString()), tblIDs, int.Parse(cbo_Group.SelectedValue.ToString()));


                            // Left join on dcid, then sorted by vcName on the view before the
                            // settlement regrouping runs.
                            DataTable _joinedTable = ClsSetting.DataTableHelper.JoinTwoDataTablesOnOneColumn(_table, _tblProp, "dcid", ClsSetting.DataTableHelper.JoinType.Left);

                            DataTable _tblReport = null;
                            _joinedTable.DefaultView.Sort = "vcName";
                            // Method 0 selects mode 0 of the regrouping; every other method,
                            // including 2 and 3, selects mode 1 with per-payment-kind sums.
                            if (dcKindCalc == 0)
                            {
                                _tblReport = CreateReport_WithProperties_PayKind(_joinedTable, 0);
                            }
                            else
                            {
                                _tblReport = CreateReport_WithProperties_PayKind(_joinedTable, 1);
                            }
                            // Only the columns declared here are labelled; the columns depend on
                            // the mode chosen above.
                            dgrMaster.DataSource = _tblReport;
                            dgrMaster.InitColumn("dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 200, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                            if (dcKindCalc == 0)
                            {
                                dgrMaster.InitColumn("dcSumPrice", 150, "جمع کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("vcKindName", 200, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            }
                            else
                            {
                                dgrMaster.InitColumn("SumCash", 150, "جمع نقدی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumCard", 150, "جمع کارت", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumCheck", 150, "جمع چک", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumBon", 150, "جمع حواله/بن", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumEtebari", 150, "جمع اعتباری", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumTotal", 150, "جمع کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                            }
                        }
                    }
                    else
                    {
                        // Binds a sorted copy of the view, so rows appear ordered by vcName.
                        dgrMaster.DataSource = _table.DefaultView.ToTable();
                        // Method 0 shows one row per good with its settlement kind; the return
                        // ends the handler, as nothing follows the branch chain.
                        if (dcKindCalc == 0)
                        {
                            dgrMaster.InitColumn("dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcid", 120, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 400, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPrice", 150, "فی کالا", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcKindName", 200, "نوع تسویه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidDomain", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidOrgan", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            return;
                        }
                        // Method 1 shows per-invoice rows with one column per payment kind.
                        // Methods 2 and 3 bind the data in this path but declare no columns.
                        if (dcKindCalc == 1)
                        {
                            dgrMaster.InitColumn("dcNumFactor", 50, "فاکتور", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcid", 80, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 200, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            // Unit price is declared with width 0 and false as the fourth argument
                            // in this layout, unlike the method-0 layout above.
                            dgrMaster.InitColumn("dcPrice", 0, "فی کالا", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcKindName", 100, "نوع تسویه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Check", 70, "چک", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Bon", 70, "بن/حواله", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Etebari", 70, "اعتباري", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Card", 70, "کارت خوان", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Cash", 70, "نقدي", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcNameOrgan", 100, "سازمان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidDomain", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidOrgan", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// بر حسب نحوه تسویه
            /// </summary>
            else if (ReportKind == frmkindReport.نحوه_تسویه_فاکتورها_به_فی_خرید)
            {
                // Same flow as the previous kind, with an extra sale-price id taken from
                // cbo_SalePrice; its SelectedValue must be non-null and its text an int.
                DataTable _table = Cls.ClsSale.ClsSaleHeader.Proc_ReportSalebyBuyPrice_KindPay(txt_dDateFrom.SelectedDateTime.Date,
                    txt_dDateTO.SelectedDateTime.Date, idGoodSelected, idSale, dcKindCalc, int.Parse(cbo_SalePrice.SelectedValue.ToString()));
                if (_table != null)
                {
                    // Sorted view, property regrouping and column sets follow the previous kind
                    // exactly; changes to one usually need mirroring in the other.
                    _table.DefaultView.Sort = "vcName";
                    if (chk_Filterdasteh.Checked == true)
                    {
                        if (cbo_Dasteh.SelectedValue != null && cbo_Dasteh.SelectedValue.ToString() != "" && int.Parse(cbo_Dasteh.SelectedValue.ToString()) > 0)
                        {

                            DataTable tblIDs = new DataTable();
                            tblIDs.Columns.Add("dcid");
                            for (int i = 0; i < _table.Rows.Count; i++)
                            {
                                DataRow row2 = tblIDs.NewRow();
                                row2["dcid"] = _table.Rows[i]["dcid"];
                                tblIDs.Rows.Add(row2);
                            }
                            DataTable _tblProp = ClsKalaHeader.Get_PropertiesKala(int.Parse(cbo_Dasteh.SelectedValue.ToString()), tblIDs, int.Parse(cbo_Group.SelectedValue.ToString()));


                            DataTable _joinedTable = ClsSetting.DataTableHelper.JoinTwoDataTablesOnOneColumn(_table, _tblProp, "dcid", ClsSetting.DataTableHelper.JoinType.Left);

                            DataTable _tblReport = null;
                            _joinedTable.DefaultView.Sort = "vcName";
                            if (dcKindCalc == 0)
                            {
                                _tblReport = CreateReport_WithProperties_PayKind(_joinedTable, 0);
                            }
                            else
                            {
                                _tblReport = CreateReport_WithProperties_PayKind(_joinedTable, 1);
                            }
                            dgrMaster.DataSource = _tblReport;
                            dgrMaster.InitColumn("dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 200, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                            if (dcKindCalc == 0)
                            {
                                dgrMaster.InitColumn("dcSumPrice", 150, "جمع کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("vcKindName", 200, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            }
                            else
                            {
                                dgrMaster.InitColumn("SumCash", 150, "جمع نقدی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumCard", 150, "جمع کارت", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumCheck", 150, "جمع چک", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumBon", 150, "جمع حواله/بن", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumEtebari", 150, "جمع اعتباری", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                                dgrMaster.InitColumn("SumTotal", 150, "جمع کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                            }
                        }
                    }
                    else
                    {
                        // Sorted copy bound; methods other than 0 and 1 bind data without
                        // declaring columns.
                        dgrMaster.DataSource = _table.DefaultView.ToTable();
                        if (dcKindCalc == 0)
                        {
                            dgrMaster.InitColumn("dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcid", 120, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 400, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPrice", 150, "فی کالا", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcKindName", 200, "نوع تسویه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidDomain", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidOrgan", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            return;
                        }
                        if (dcKindCalc == 1)
                        {
                            dgrMaster.InitColumn("dcNumFactor", 50, "فاکتور", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcid", 80, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 200, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPrice", 0, "فی کالا", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcKindName", 100, "نوع تسویه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Check", 70, "چک", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Bon", 70, "بن/حواله", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Etebari", 70, "اعتباري", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Card", 70, "کارت خوان", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("Cash", 70, "نقدي", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcNameOrgan", 100, "سازمان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidDomain", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcidOrgan", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// سود زبان موجودی بر حسب فی خرید
            /// </summary>
            else if (ReportKind == frmkindReport.سودوزیان_موجودی_کالا)
            {
                // Uses only the to date, truncated to midnight, together with the sale-price id;
                // there is no from date.
                DataTable _table = Cls.ClsSale.ClsSaleMony.GetPriceBuy_WithRemaindKala(
                    txt_dDateTO.SelectedDateTime.Date, idGoodSelected, idSale, dcKindCalc, int.Parse(cbo_SalePrice.SelectedValue.ToString()));

                // The result is used in the property path without a null check, and Rows.Count on
                // a null table would throw.
                if (chk_Filterdasteh.Checked == true)
                {
                    if (cbo_Dasteh.SelectedValue != null && cbo_Dasteh.SelectedValue.ToString() != "" && int.Parse(cbo_Dasteh.SelectedValue.ToString()) > 0)
                    {
                        DataTable tblIDs = new DataTable();
                        tblIDs.Columns.Add("dcid");
                        for (int i = 0; i < _table.Rows.Count; i++)
                        {
                            DataRow row2 = tblIDs.NewRow();
                            row2["dcid"] = _table.Rows[i]["dcid"];
                            tblIDs.Rows.Add(row2);
                        }
                        DataTable _tblProp = ClsKalaHeader.Get_PropertiesKala(int.Parse(cbo_Dasteh.SelectedValue.ToString()), tblIDs, int.Parse(cbo_Group.SelectedValue.ToString()));


                        DataTable _joinedTable = ClsSetting.DataTableHelper.JoinTwoDataTablesOnOneColumn(_table, _tblProp, "dcid", ClsSetting.DataTableHelper.JoinType.Left);
                        // Uses the same regrouping as the shop-profit report, so the summary
                        // columns declared below match that layout.
                        DataTable _tblReport = CreateReport_WithProperties(_joinedTable);


                        dgrMaster.DataSource = _tblReport;
                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcNum", 100, "مجموع تعداد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // Only two header cases here: 1, and any other value.
                        dgrMaster.InitColumn("dcSumKharid", 100, "مجموع " + (dcKindCalc == 1 ? "میانگین موزون" : "آخرین خرید"), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDiscountTakhfif", 100, "مجموع تخفیف خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumKharid_khales", 100, "مجموع خالص خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumForosh", 100, "مجموع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDiscountForosh", 100, "مجموع تخفیف فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumForosh_khales", 100, "مجموع خالص فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAvgPercentSood", 100, "میانگین درصد سود", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumAllSood", 100, "مجموع سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        bPrint_Dasteh = true;
                    }
                }
                else
                {
                    // Bound before the null check so a null result clears the grid.
                    dgrMaster.DataSource = _table;
                    if (_table != null)
                    {

                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcid", 70, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 150, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPrice", 70, (dcKindCalc == 1 ? "میانگین موزون" : "آخرین خرید"), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentDiscount", 30, "درصد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // In this report dcNum carries the stock header rather than a sales count.
                        dgrMaster.InitColumn("dcNum", 55, "موجودی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcDiscountKharid", 0, "", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcFinalPrice", 70, "خالص خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcSumFinalPrice", 70, "جمع خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);

                        dgrMaster.InitColumn("dcPriceSale", 70, "فی فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPercentDiscountSale", 35, "درصد تخفیف", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                        dgrMaster.InitColumn("dcDiscount", 0, "", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumDisCountSale", 60, "تخفیف فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcSaleKales", 70, "خالص فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcTotalSaleKhales", 70, "جمع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcUnitSood", 65, "سود واحد", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAllSood", 70, "سود کل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentSood", 60, "درصد سود", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // vcNameStock shows the store of each row.
                        dgrMaster.InitColumn("vcNameStock", 100, "انبار", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        bPrint_Dasteh = false;
                    }
                }
            }
            #region گزارش_دوره_ای_انبار
            else if (ReportKind == frmkindReport.گزارش_دوره_ای_انبار) //گزارش دوره ای انبار بر حسب فروش و موجودی
            {
                // Time boxes are parsed exactly as in the shop-profit branch, with the same
                // defaults and the same behaviour on bad input.
                DateTime date_from = txt_dDateFrom.SelectedDateTime;
                DateTime date_To = txt_dDateTO.SelectedDateTime;
                string[] vsStart = txt_startTime.Text.Split(':');
                string[] vsEnd = txt_EndTime.Text.Split(':');
                int _hourStart = 0;
                int _MinStart = 0;
                int _hourEnd = 23;
                int _MinEnd = 59;
                try
                {
                    if (vsStart.Length > 0)
                    {
                        _hourStart = int.Parse(vsStart[0]);
                        _MinStart = int.Parse(vsStart[1]);
                    }
                    if (vsEnd.Length > 0)
                    {
                        _hourEnd = int.Parse(vsEnd[0]);
                        _MinEnd = int.Parse(vsEnd[1]);
                    }
                }
                catch
                {
                }
                DateTime dDateFrom = new DateTime(date_from.Year, date_from.Month, date_from.Day, _hourStart, _MinStart, 0);
                DateTime dDateTo = new DateTime(date_To.Year, date_To.Month, date_To.Day, _hourEnd, _MinEnd, 59);

                // A separate date control sets the end of the stock-remaining period, widened to
                // 23:59:59 of that day, independent of the sales range.
                DateTime dDateEndForRemaind = new DateTime(dDateToDateForRemaindStock.SelectedDateTime.Year, dDateToDateForRemaindStock.SelectedDateTime.Month, dDateToDateForRemaindStock.SelectedDateTime.Day, 23, 59, 59);
                // Passes the sales range, the stock end date and the person list.
                DataTable _tabl = Cls.ClsSale.ClsSaleMony.GetSalebyPriceBuy_StockPriodly(dDateFrom, dDateTo, dDateEndForRemaind, idGoodSelected,
                                                                                idSale, dcKindCalc, idperson);
                if (chk_Filterdasteh.Checked == true)
                {
                    if (cbo_Dasteh.SelectedValue != null && cbo_Dasteh.SelectedValue.ToString() != "" && int.Parse(cbo_Dasteh.SelectedValue.ToString()) > 0)
                    {

                        DataTable tblIDs = new DataTable();
                        tblIDs.Columns.Add("dcid");
                        for (int i = 0; i < _tabl.Rows.Count; i++)
                        {
                            DataRow row2 = tblIDs.NewRow();
                            row2["dcid"] = _tabl.Rows[i]["dcid"];
                            tblIDs.Rows.Add(row2);
                        }
                        // SaleNormalize is computed per row as dcSumPrice times dcPriod. It is
                        // added before the join so that it is carried into the regrouped table.
                        // Example: sales total 1000 and ratio 0.5 give 500.
                        _tabl.Columns.Add("SaleNormalize", typeof(decimal), "dcSumPrice*dcPriod");
                        // dcCode is set to a different Print_Name value in each path of this
                        // report.
                        dgrMaster.dcCode = (int)Print_Name.گزارش_دوره_ای_انبار_بر_اساس_خصوصیات;
                        DataTable _tblProp = ClsKalaHeader.Get_PropertiesKala(int.Parse(cbo_Dasteh.SelectedValue.ToString()), tblIDs, int.Parse(cbo_Group.SelectedValue.ToString()));


                        DataTable _joinedTable = ClsSetting.DataTableHelper.JoinTwoDataTablesOnOneColumn(_tabl, _tblProp, "dcid", ClsSetting.DataTableHelper.JoinType.Left);
                        // Uses its own regrouping that produces the stock and sale summary columns
                        // declared below.
                        DataTable _tblReport = CreateReport_WithProperties_ForStockProidly(_joinedTable);


                        dgrMaster.DataSource = _tblReport;
                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 100, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcNumSale", 100, "فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcRemaind", 100, "موجودی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPriod", 100, "موجودی/فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAvgLastPriceBuy", 100, "میانگین خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcAvgLastSalePrice", 100, "میانگین آخرین فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumSalePricebyRemaind", 100, "فروش*موجودی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumBuyPricbyRemaind", 100, "خرید*موجودی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                        dgrMaster.InitColumn("dcSumPrice", 100, "مجموع ریال فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("SaleNormalize", 100, "فروش نرمال شده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // The tooltip explains SaleNormalize as the sales total multiplied by the
                        // sales-to-stock ratio.
                        dgrMaster.Gv.Columns["SaleNormalize"].ToolTipText = "مجموع ریال فروش  * (تعداد فروش تقسیم بر تعداد موجودی)";
                        bPrint_Dasteh = true;
                    }
                }
                else
                {
                    // The plain path sets its own dcCode and shows btnGardesh.
                    dgrMaster.dcCode = (int)Print_Name.گزارش_دوره_ای_انبار;
                    this.btnGardesh.Visible = true;
                    // The expression column is added only to a non-null table; binding null clears
                    // the grid.
                    if (_tabl != null) _tabl.Columns.Add("SaleNormalize", typeof(decimal), "dcSumPrice*dcPriod");
                    dgrMaster.DataSource = _tabl;
                    if (_tabl != null)
                    {

                        dgrMaster.InitColumn("dcRow", 30, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcid", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 200, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        // The stock header carries the text of the stock end-date control, not the
                        // sales to date.
                        dgrMaster.InitColumn("dcRemaind", 140, "موجودی تا_" + dDateToDateForRemaindStock.Text, true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcNumSale", 70, "فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPriod", 70, "موجودی/فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPrice", 100, (dcKindCalc == 1 ? "میانگین موزون" : (dcKindCalc == 0 ? "آخرین خرید" : "میانگین متحرک")), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("lastSalePrice", 100, "آخرین فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumStock", 140, "موجودی *" + (dcKindCalc == 1 ? "میانگین موزون" : (dcKindCalc == 0 ? "آخرین خرید" : "میانگین متحرک")), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumSale", 140, "موجودی*آخرین فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcSumPrice", 100, "مجموع ریال فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("SaleNormalize", 100, "فروش نرمال شده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.Gv.Columns["SaleNormalize"].ToolTipText = "مجموع ریال فروش  * (تعداد فروش تقسیم بر تعداد موجودی)";
                        bPrint_Dasteh = false;
                    }
                }
                // The periodic-stock step runs after the grid is filled, in either path, whenever
                // its checkbox is ticked.
                if (chkActivePriodStock.Checked)
                    searchPriodStock();
            }
            #endregion
            /// <summary>
            /// بر حسب مقایسه ای فروش
            /// </summary>
            else if (ReportKind == frmkindReport.مقایسه_ای_فروش)
            {
                // Fetched before the method check with a whole-day range and last argument 0; only
                // method 0 uses the result, so for other methods the grid is left unchanged.
                DataTable _tbl1 = Cls.ClsSale.ClsSaleMony.GetSaleCompareSaleRoom(txt_dDateFrom.SelectedDateTime.Date,
                         txt_dDateTO.SelectedDateTime.Date, idGoodSelected, idSale, 0);
                if (dcKindCalc == 0)
                {
                    // Builds a wide table: one row per good, a block of columns per checked sale
                    // room, and total columns computed by expression.
                    DataTable _tabl = new DataTable();
                    _tabl.Columns.Add("dcRow");
                    _tabl.Columns.Add("dcid");
                    _tabl.Columns.Add("vcName");

                    // Typed numeric columns with default 0 so unset cells count as 0 in the sum
                    // expressions instead of being null.
                    _tabl.Columns.Add("dcPriceBuy", typeof(decimal)).DefaultValue = 0;
                    _tabl.Columns.Add("dcPercentKharid", typeof(decimal)).DefaultValue = 0;
                    _tabl.Columns.Add("dcDiscountKharid", typeof(decimal)).DefaultValue = 0;
                    _tabl.Columns.Add("dcPriceSale", typeof(decimal)).DefaultValue = 0;
                    _tabl.Columns.Add("dcPercentSale", typeof(float)).DefaultValue = 0;
                    _tabl.Columns.Add("dcSumDiscountSale", typeof(decimal)).DefaultValue = 0;
                    // Net sale equals sale price minus sale discount.
                    _tabl.Columns.Add("dcKhalesForosh", typeof(decimal), "dcPriceSale-dcSumDiscountSale").DefaultValue = 0;
                    // The tax percentage is written into the expression text. Example: tax 9,
                    // price 1000, discount 100 give net 900 and 900 + 9*900/100 = 981.
                    _tabl.Columns.Add("dcKhalesForoshAddTax", typeof(decimal), "(dcPriceSale-dcSumDiscountSale)+" + ClsSyConstants.dcTaxPercent.ToString()
                        + " * (dcPriceSale-dcSumDiscountSale)/100").DefaultValue = 0;
                    // Declared but not labelled; the per-room name columns below carry the room
                    // names.
                    _tabl.Columns.Add("vcNameSaleRoom"); //lastRow

                    // Room count: entries in the comma list when rooms are checked, otherwise
                    // every item of the combo. Example: "3,7" gives 2.
                    int cntCboSale;
                    if (idSale != "") cntCboSale = idSale.Split(',').Length;
                    else cntCboSale = Cbo_Sale.Items.Count;
                    // Each row maps a room: column 0 holds the room dcid and column 1 its
                    // position. Rows beyond the number of valid items stay 0.
                    int[,] ids = new int[cntCboSale, 2];
                    int p = 0;
                    // Walks every combo item, taking checked ones, or all when nothing is checked,
                    // and skipping items whose wrapped row has an empty first field.
                    for (int i = 1; i <= Cbo_Sale.Items.Count; i++)
                    {
                        if (Cbo_Sale.CheckBoxItems[i - 1].Checked || idSale == "")
                        {
                            ControlBindingsCollection itemBindings = Cbo_Sale.CheckBoxItems[i - 1].DataBindings;
                            if (itemBindings != null)
                            {
                                // The wrapped DataRow of the combo item supplies the room dcid.
                                ObjectSelectionWrapper<DataRow> itemWrapper = (itemBindings.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;
                                if (itemWrapper != null && itemWrapper.Item[0] != null && itemWrapper.Item[0].ToString() != string.Empty)
                                {
                                    ids[p, 0] = int.Parse(itemWrapper.Item["dcid"].ToString());
                                    // The element is selected before p++ runs, so the stored
                                    // position is the old p. Example: the first valid room with
                                    // dcid 7 gives ids[0,0] = 7, ids[0,1] = 0 and leaves p at 1.
                                    ids[p, 1] = p++;
                                }
                            }
                        }
                    }
                    string soratJam_vorodi = "";
                    string soratJam_foroosh = "";
                    // Per-room columns use suffixes 1 to the room count; the sum expressions are
                    // built in the same loop.
                    for (int k = 1; k < cntCboSale + 1; k++)
                    {
                        _tabl.Columns.Add("vorodikhales_" + (k).ToString(), typeof(float)).DefaultValue = 0;
                        _tabl.Columns.Add("foroshkhales_" + (k).ToString(), typeof(float)).DefaultValue = 0;
                        _tabl.Columns.Add("dcPercent_" + (k).ToString(), typeof(float)).DefaultValue = 0;
                        _tabl.Columns.Add("vcNameSaleRoom_" + (k).ToString());


                        _tabl.Columns.Add("dMaxDateRecive_" + (k).ToString());
                        _tabl.Columns.Add("dMaxDateSale_" + (k).ToString());
                        // Each room adds a "+column" term. Example with two rooms:
                        // "+foroshkhales_1+foroshkhales_2".
                        soratJam_vorodi += "+vorodikhales_" + k.ToString();
                        soratJam_foroosh += "+foroshkhales_" + k.ToString();
                    }
                    // The leading plus is removed so the sale expression starts with a column
                    // name.
                    if (soratJam_foroosh.StartsWith("+"))
                    {
                        soratJam_foroosh = soratJam_foroosh.Remove(0, 1);
                    }
                    if (soratJam_vorodi.StartsWith("+"))
                    {
                        soratJam_vorodi.Remove(0, 1);
                    }
                    // Totals across all rooms are computed by the DataTable from the expression
                    // strings built above.
                    _tabl.Columns.Add("dcSum_vorodikhales", typeof(float), soratJam_vorodi).DefaultValue = 0;
                    _tabl.Columns.Add("dcSum_foroshkhales", typeof(float), soratJam_foroosh).DefaultValue = 0;
                    // Remaining equals total received minus total sold, recomputed whenever a room
                    // cell changes.
                    _tabl.Columns.Add("dcSumRemaind_Khales", typeof(float), "dcSum_vorodikhales - dcSum_foroshkhales").DefaultValue = 0;
                    List<string> _obj = new List<string>();
                    string s = "";
                    string idsall = "";
                    // Each distinct good creates one row; later rows of the same good are skipped,
                    // since all rows of that good are read through the filter below.
                    for (int i = 0; i < _tbl1.Rows.Count; i++)
                    {
                        s = _tbl1.Rows[i]["dcid"].ToString();
                        if (!_obj.Contains(s))
                        {
                            _obj.Add(s);
                            DataRow row = _tabl.NewRow();
                            // The view is filtered to every row of this good, one per room, so the
                            // per-room cells are all filled from one pass.
                            _tbl1.DefaultView.RowFilter = "dcid =" + s;
                            if (_tbl1.DefaultView.Count > 0)
                            {
                                // dcRow holds the index of the good's first row in the source
                                // table, so numbers can skip. Example: good A at rows 0 to 2 and
                                // good B at row 3 give 0 and 3.
                                row["dcRow"] = i;
                                row["dcid"] = _tbl1.DefaultView[0]["dcid"];
                                row["vcName"] = _tbl1.DefaultView[0]["vcName"];
                                row["dcPriceBuy"] = _tbl1.DefaultView[0]["dcPriceBuy"];
                                row["dcPercentKharid"] = _tbl1.DefaultView[0]["dcPercentKharid"];
                                row["dcDiscountKharid"] = _tbl1.DefaultView[0]["dcDiscountKharid"];
                                row["dcPriceSale"] = _tbl1.DefaultView[0]["dcPriceSale"];
                                row["dcPercentSale"] = _tbl1.DefaultView[0]["dcPercentSale"];
                                row["dcSumDiscountSale"] = _tbl1.DefaultView[0]["dcSumDiscountSale"];

                                for (int k = 0; k < _tbl1.DefaultView.Count; k++)
                                {
                                    // The source room id is looked up in ids; the result is used
                                    // as the column suffix, and -1 skips the row.
                                    int pos = GetIndex(int.Parse(_tbl1.DefaultView[k]["dcidSource"].ToString()), ids);
                                    if (pos != -1)
                                    {
                                        row["vorodikhales_" + pos.ToString()] = _tbl1.DefaultView[k]["vorodikhales"];
                                        row["foroshkhales_" + pos.ToString()] = _tbl1.DefaultView[k]["foroshkhales"];
                                        row["dcPercent_" + pos.ToString()] = _tbl1.DefaultView[k]["dcPercent"];
                                        row["vcNameSaleRoom_" + pos.ToString()] = _tbl1.DefaultView[k]["vcNameSaleRoom"];
                                        row["dMaxDateRecive_" + pos.ToString()] = _tbl1.DefaultView[k]["dMaxDateRecive"];
                                        row["dMaxDateSale_" + pos.ToString()] = _tbl1.DefaultView[k]["dMaxDateSale"];
                                    }
                                }
                                // Added only when the filter found rows, which holds for every id
                                // read from the table itself.
                                _tabl.Rows.Add(row);
                            }
                        }
                        if (idsall != "")
                        {
                            idsall = idsall + "," + s;
                        }
                        else
                        {
                            idsall = s;
                        }
                    }
                    // Copies each room's name from the first row that has one into every row, so
                    // every row shows the room names in the per-room columns.
                    for (int k = 0; k < cntCboSale; k++)
                    {
                        _tabl.DefaultView.RowFilter = "vcNameSaleRoom_" + (k + 1).ToString() + "<>''";
                        if (_tabl.DefaultView.Count > 0)
                        {
                            string vName = _tabl.DefaultView[0]["vcNameSaleRoom_" + (k + 1).ToString()].ToString();
                            for (int i = 0; i < _tabl.Rows.Count; i++)
                            {
                                _tabl.Rows[i]["vcNameSaleRoom_" + (k + 1).ToString()] = vName;
                            }
                        }
                    }
                    // The filter is cleared before binding; otherwise the grid, bound through the
                    // default view, would show only the rows of the last filter.
                    _tabl.DefaultView.RowFilter = "";



                    dgrMaster.DataSource = _tabl;




                    if (_tabl != null)
                    {
                        if (_tabl.Rows.Count > 0)
                        {
                            // Here the row-number column is passed false as the fourth argument.
                            dgrMaster.InitColumn("dcRow", 30, "ردیف", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcid", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("vcName", 300, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                            dgrMaster.InitColumn("dcPriceBuy", 80, "فی خرید", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPercentKharid", 50, "خرید%", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                            dgrMaster.InitColumn("dcDiscountKharid", 80, "فی خرید بعداز تخفیف", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPriceSale", 80, "فی فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcPercentSale", 50, "درصد تخفیف", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcSumDiscountSale", 0, "تخفیف", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);

                            dgrMaster.InitColumn("dcKhalesForosh", 80, "خالص فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                            // The fourth argument here is true only when the tax percentage is
                            // positive, and the header shows the percentage.
                            dgrMaster.InitColumn("dcKhalesForoshAddTax", 80, "خالص فروش  با " + ClsSyConstants.dcTaxPercent.ToString() + " ارزش افزوده", (ClsSyConstants.dcTaxPercent > 0), true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                            dgrMaster.InitColumn("vcNameSaleRoom", 0, "تخفیف فروش", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);


                            dgrMaster.InitColumn("dcSum_vorodikhales", 50, "جمع وارده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcSum_foroshkhales", 50, "جمع فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            dgrMaster.InitColumn("dcSumRemaind_Khales", 50, "جمع مانده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            // Per-room received, sold and last-date columns use the same suffixes
                            // 1 to the room count.
                            for (int k = 0; k < cntCboSale; k++)
                            {
                                dgrMaster.InitColumn("vorodikhales_" + (k + 1).ToString(), 50, "وارده " + (k + 1).ToString(), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                                dgrMaster.InitColumn("foroshkhales_" + (k + 1).ToString(), 50, "فروش " + (k + 1).ToString(), true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                                dgrMaster.InitColumn("dMaxDateRecive_" + (k + 1).ToString(), 80, "آخرین ورودی " + (k + 1).ToString(), true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                                dgrMaster.InitColumn("dMaxDateSale_" + (k + 1).ToString(), 80, "آخرین فروش " + (k + 1).ToString(), true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                                dgrMaster.InitColumn("vcNameSaleRoom_" + (k + 1).ToString(), 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                            }
                            // Headers for the per-room percent columns come from the combo's room
                            // names, using the same test as the ids loop so suffix k labels the
                            // k-th selected room.
                            int z2 = 1;
                            for (int j = 0; j < Cbo_Sale.Items.Count; j++)
                            {
                                if (Cbo_Sale.CheckBoxItems[j].Checked || idSale == "")
                                {
                                    ControlBindingsCollection itemBindings = Cbo_Sale.CheckBoxItems[j].DataBindings;
                                    if (itemBindings != null)
                                    {
                                        ObjectSelectionWrapper<DataRow> itemWrapper = (itemBindings.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;
                                        if (itemWrapper != null && itemWrapper.Item[0] != null && itemWrapper.Item[0].ToString() != string.Empty)
                                            dgrMaster.InitColumn("dcPercent_" + z2++, 100, "درصد(" + itemWrapper.Item["vcName"].ToString()
                                            + ")", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An empty result clears the grid rather than showing a table with no
                            // rows.
                            dgrMaster.DataSource = null;
                        }
                    }
                }
            }
            /// <summary>
            /// بر حسب فروش اتحادیه
            /// </summary>
            else if (ReportKind == frmkindReport.فروش_فوق_العاده_اتحادیه)
            {
                // Runs only when a sale room is selected; otherwise the grid keeps the previous
                // report.
                if (cbo_SaleRoom.SelectedValue != null && cbo_SaleRoom.SelectedValue.ToString() != "")
                {
                    // Takes the active price header id from ClsSyConstants instead of the
                    // sale-price combo, and uses no date range.
                    DataTable _table = Cls.ClsSale.ClsSaleMony.GetSaleEtehaDieh(int.Parse(cbo_SaleRoom.SelectedValue.ToString()),
                            ClsSyConstants.dcidActiveHeaderPrice, idGoodSelected);
                    dgrMaster.DataSource = _table;
                    if (_table != null)
                    {
                        dgrMaster.InitColumn("dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcid", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 300, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                        dgrMaster.InitColumn("dcNumRecive", 70, "وارده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcNumSend", 70, "صادره", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcRemaind", 70, "مانده", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("dcPriceSale", 80, "فی فروش", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcDiscountSale", 0, "تخفیف", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPercentDiscount", 50, "درصد تخفیف", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcDiscount", 60, "تخفیف ریالی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);

                        dgrMaster.InitColumn("dcFinalPriceSale", 80, "فی نهایی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);

                        // Count columns show thousands separators and up to three decimals.
                        dgrMaster.Gv.Columns["dcNumSend"].DefaultCellStyle.Format = "#,0.###";
                        dgrMaster.Gv.Columns["dcNumRecive"].DefaultCellStyle.Format = "#,0.###";
                        dgrMaster.Gv.Columns["dcRemaind"].DefaultCellStyle.Format = "#,0.###";

                    }
                }
            }
            else if (ReportKind == frmkindReport.گزارش_نحوه_تسویه__فاکتورها_به_صورت_کلی)
            {
                // Whole-day range, the sale-price id and the method are passed; there is no goods
                // filter.
                DataTable _table = Cls.ClsSale.ClsSaleMony.Get_Report_Sale_KindPay_All(txt_dDateFrom.SelectedDateTime.Date,
                    txt_dDateTO.SelectedDateTime.Date, idSale, int.Parse(cbo_SalePrice.SelectedValue.ToString()), dcKindCalc);
                dgrMaster.DataSource = _table;
                if (_table != null)
                {
                    // Method 1 shows a summary layout and returns; every other method falls
                    // through to the per-invoice layout below.
                    if (dcKindCalc == 1)
                    {
                        dgrMaster.InitColumn("dcRow", 70, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("dcPrice", 100, "فی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                        dgrMaster.InitColumn("vcNameKindSale", 100, "عملیات", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcName", 100, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcNameObjcet", 200, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        dgrMaster.InitColumn("vcNameStock", 200, "فروشگاه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        return;
                    }
                    // Per-invoice detail with number, date, time, client and store.
                    dgrMaster.InitColumn("dcRow", 45, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcNumFactor", 45, "فاکتور", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dDateFactor", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcTimeFactor", 70, "زمان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("dcPrice", 70, "فی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                    dgrMaster.InitColumn("vcExplain", 70, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcNameClient", 150, "مشتری", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcNameKindSale", 70, "عملیات", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcName", 70, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcNameObjcet", 150, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                    dgrMaster.InitColumn("vcNameStock", 150, "فروشگاه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                }
            }
            else if (ReportKind == frmkindReport.گزارش_موجودی_کالا_همراه_با_خصوصیت)
            {
                // Only the to date is used, set to 23:59:59 of that day.
                DateTime date_To = txt_dDateTO.SelectedDateTime;
                DateTime dDateTo = new DateTime(date_To.Year, date_To.Month, date_To.Day, 23, 59, 59);
                dDateTo = new DateTime(date_To.Year, date_To.Month, date_To.Day, 23, 59, 59);
                // A group from cbo_Group is required; the cast needs the value to be a boxed int,
                // and missing selection stops the search with an error message.
                int iddasteh = 0;
                if (cbo_Group.SelectedValue != null)
                {
                    iddasteh = (int)cbo_Group.SelectedValue;
                }
                else
                {
                    ZARA.Message.ShowMessage("لطفا یک گروه را انتخاب نمایید.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A sale-price selection is required in the same way before the query runs.
                int idSalePriceID = 0;
                if (cbo_SalePrice.SelectedValue != null)
                {
                    idSalePriceID = (int)cbo_SalePrice.SelectedValue;
                }
                else
                {
                    ZARA.Message.ShowMessage("لطفا یک قیمت گذاری انتخاب نمایید.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Passes the group id, the end date, the goods and rooms lists and the sale-price
                // id.
                DataTable _tabl = Cls.ClsSale.ClsSaleMony.GoodsByPropwithRemain(iddasteh, dDateTo, idGoodSelected,
                                                                               idSale,  idSalePriceID);

                dgrMaster.DataSource = _tabl;
                dgrMaster.InitColumn("idGood", 100, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("vcName", 200, "شرح کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("vcDisplayName", 200, "نام نمایشی کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("vcThirdName", 200, "نام سوم کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("dcMin", 100, "کد دوم", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("dcMax", 100, "سریال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("dcMax", 100, "سریال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                // dcid is declared but not shown; the property columns follow it in the result.
                dgrMaster.InitColumn("dcid", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);

                // Property columns have no fixed names: every column after dcid up to dcPrice is
                // shown with its own name as header. Example: dcid, Color, Size, dcPrice shows
                // Color and Size.
                for (int j = 0; j < _tabl.Columns.Count; j++)
                {
                    if (_tabl.Columns[j].ColumnName == "dcid")
                    {
                        for (int i = j + 1; i < _tabl.Columns.Count; i++)
                        {
                            // Stops at dcPrice; without a dcPrice column the loop declares every
                            // column after dcid.
                            if (_tabl.Columns[i].ColumnName == "dcPrice") break;
                            dgrMaster.InitColumn(_tabl.Columns[i].ColumnName, 100, _tabl.Columns[i].ColumnName, true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                        }
                        break;
                    }
                }
                // Price, discount and stock columns are declared after the property columns, so
                // they come last.
                dgrMaster.InitColumn("dcPrice", 100, "فی", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                dgrMaster.InitColumn("dcPercentDiscount", 50, "درصد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
                dgrMaster.InitColumn("dcDiscount", 70, "تخفیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other, false);
                dgrMaster.InitColumn("dcRemain", 80, "موجودی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Other);
            }
        }

        #endregion

    }
}
