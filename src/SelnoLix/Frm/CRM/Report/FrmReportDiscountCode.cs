/*
 * Lists discount codes for a date range in the dgrMaster grid and prints what the grid's table
 * view holds. The search button passes the two pickers' dates to
 * ClsSale.ClsSale_DicountCode.ReportDiscountCode and binds the returned table. It then configures
 * columns by name, so column setup always follows binding. Printing reads dgrMaster.DataSource
 * back as a DataTable and titles the output with the pickers' current text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using Create_Properties;
using BraroRio.SelvivikGrid;
using FarsiLibrary.Win.Controls;
using BraroRio.Controls;

namespace SelnoLix.Frm.CRM.Report
{
    public partial class FrmReportDiscountCode : ZARA.ZARAForm
    {
        public FrmReportDiscountCode()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // .Date drops the time of day from each picked value, so both bounds reach the report
            // at midnight. Whether the end day itself is included is decided inside
            // ReportDiscountCode.
            DataTable dt = ClsSale.ClsSale_DicountCode.ReportDiscountCode(txt_dStartDate.SelectedDateTime.Date, txt_dEndDate.SelectedDateTime.Date);
            // The grid is tagged with this report's menu form code before its data source is set.
            dgrMaster.dcCode = (int)Cls.ClsSetting.ClsForm_MenuMaker.enuForms.گزارش_کدهای_تخفیف_دار;
            dgrMaster.DataSource = dt;

            // InitColumn addresses columns by name after binding. A null result skips all column
            // setup, leaving the grid unconfigured.
            if (dt != null)
            {
                ClsGridFunction.InitColumn(dgrMaster, "dcRow", 45, "ردیف", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "bIsPublice", 45, "عمومی", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcCode", 45, "کد تخفیف", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "startDate", 70, "شروع", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "endDate", 70, "پایان", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "bExpire", 45, "اعتبار", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcNumBuy", 45, "تعداد", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcPercentDiscount", 45, "درصد", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                // This column differs from the others only in the seventh flag, which is true
                // here.
                ClsGridFunction.InitColumn(dgrMaster, "dcmaxDiscount", 70, "حداکثر", true, true, true,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 120, "مشتری", true, true, false,
                                 DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                // dcidClient is given width 0 and an empty header instead of being dropped from
                // the table.
                ClsGridFunction.InitColumn(dgrMaster, "dcidClient", 0, "", false, false, false,
                                 DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "flNameUser", 80, "کاربر", true, true, false,
                                 DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcNumFactor", 40, "فاکتور", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcsaleRoom", 70, "فروشگاه", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcDate", 70, "تاریخ", true, true, false,
                                  DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.NumericComma, false);

            }

            // Setting vcName to Fill makes the customer column take up whatever width the
            // fixed-width columns leave.
            if (dt != null)
                dgrMaster.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void dgrMaster_Print(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null)
            {
                // DefaultView.ToTable copies the rows that pass the view's current filter, in its
                // current sort order. The printout therefore matches the view rather than the full
                // underlying table.
                DataTable dt = (dgrMaster.DataSource as DataTable).DefaultView.ToTable();
                // The title uses the pickers' Text at print time. It can differ from the dates
                // last searched if the user changed the pickers after pressing search.
                ClsPrint.Print(ClsPrint.bDesigner, dt, ClsPrint.Print_Name.گزارش_کدهای_تخفیف_دار, "گزارش کدهای تخفیف دار  از تاریخ " + txt_dStartDate.Text + " تا " + txt_dEndDate.Text, false);
            }
        }
    }
}
