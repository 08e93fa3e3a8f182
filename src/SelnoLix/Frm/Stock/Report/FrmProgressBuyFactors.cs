/*
 * Lets the user filter a report grid by date range, a comma-separated provider id list, a goods
 * selection and receipt or factor numbers, then runs ClsReports.ProgressSaleByBuy and binds its
 * table to dgrMaster. The provider list lives in vcIdProviders between clicks. btnSearch_Click
 * turns each id list into a one-column table before the query. Row actions read dcid or dcidHeader
 * from the first selected row to open FrmKalaGardesh or FrmIn_Out_Header. Printing sends the bound
 * DataTable with a header built from the date boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using SelnoLix.Cls;
using SelnoLix.Cls.Stock;
using ZARA;

namespace SelnoLix.Frm.Stock.Report
{
    public partial class FrmProgressBuyFactors : ZARAForm
    {
        /// <summary>
        /// Comma-separated provider ids set by btnProvider_Click and cleared by
        /// btnDeleteProvider_Click; empty means no provider rows are sent to the report.
        /// </summary>
        private string vcIdProviders = "";

        public FrmProgressBuyFactors()
        {
            InitializeComponent();
            // Attaching the menu here is what makes right-click on the grid offer the goods-flow
            // and factor actions.
            dgrMaster.ContextMenuStrip = contextMenuStrip1;
            FillCOmbo();
        }


        private void FillCOmbo()
        {
            var clsProvider = new ClsProvider();
            // Loads active providers with the given where clause and appends a row with dcid -1,
            // but the table stays local to this method.
            var dtProvider = clsProvider.Select_All(" where bActive=1 and isnull(dcProducer,1) in (0,1)");
            var drProvider = dtProvider.NewRow();
            drProvider["vcDisplyName"] = "همه";
            drProvider["dcid"] = -1;
            dtProvider.Rows.Add(drProvider);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each filter is passed as a table with one int column dcid; when a filter is empty
            // the table goes with zero rows.
            var dtProvider = new DataTable();
            dtProvider.Columns.Add("dcid", typeof(int));

            var dtKala = new DataTable();
            dtKala.Columns.Add("dcid", typeof(int));
            if (vcIdProviders != "")
            {
                try
                {
                    // Each comma part is parsed as int: "3,7" adds rows 3 and 7. A bad part throws
                    // and the catch swallows it, keeping rows added before it, so "3,x,7" leaves
                    // only row 3.
                    vcIdProviders.Split(',').ToList().ForEach(q => { dtProvider.Rows.Add(int.Parse(q)); });
                }
                catch
                {
                }
            }

            if (uC_KalaFilter1.vcIdSelectedKala != "")
            {
                try
                {
                    uC_KalaFilter1.vcIdSelectedKala.Split(',').ToList().ForEach(q => { dtKala.Rows.Add(int.Parse(q)); });
                }
                catch
                {
                }
            }

            // Factor and receipt numbers go through as raw text; the tooltips show comma-separated
            // lists as the expected input.
            var dt = ClsReports.ProgressSaleByBuy(txt_dDateFrom.SelectedDateTime, txt_dDateTO.SelectedDateTime,
                dtProvider, dtKala, txt_FactorNumber.Text, txt_dcNonumber.Text);

            dgrMaster.DataSource = dt;
            // dcidHeader gets width 0 and is hidden, yet it must stay in the grid because both
            // factor actions read it from the selected row.
            ClsGridFunction.InitColumn(dgrMaster, "dcidHeader", 0, "", false, false, false);
            ClsGridFunction.InitColumn(dgrMaster, "dcid", 85, "کد کالا");
            ClsGridFunction.InitColumn(dgrMaster, "vcName", 140, "شرح کالا");
            ClsGridFunction.InitColumn(dgrMaster, "dcNo", 70, "ش رسید");
            ClsGridFunction.InitColumn(dgrMaster, "dcFactor", 70, "ش فاکتور");
            ClsGridFunction.InitColumn(dgrMaster, "vcNameProvider", 80, "تامین کننده");
            ClsGridFunction.InitColumn(dgrMaster, "vcDateFactor", 100, "تاریخ خرید");
            ClsGridFunction.InitColumn(dgrMaster, "dcNum", 85, "تعداد‌خرید", true, true, true);
            ClsGridFunction.InitColumn(dgrMaster, "dcSumKharid", 85, "مجموع‌خرید", true, true, true);
            ClsGridFunction.InitColumn(dgrMaster, "dcSaled", 85, "فروش‌رفته", true, true, true);
            ClsGridFunction.InitColumn(dgrMaster, "dcPersentSaled", 85, "%‌پیشرفت", true, true, true);
            ClsGridFunction.InitColumn(dgrMaster, "firsFactor", 85, "اولین فاکتور");

            dgrMaster.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void گردشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // The direct cast needs the cell to hold a boxed int; btnGardesh_Click reads the
                // same cell through ToString and int.Parse instead.
                var dcidKala = (int) dgrMaster.SelectedRows[0].Cells["dcid"].Value;
                var vcName = dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString();
                // On a server install the store argument is an empty string, otherwise it is
                // dcidAnbarForosh; btnGardesh_Click always passes an empty string.
                var frm = new FrmKalaGardesh(dcidKala, true, vcName,
                    ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور
                        ? ""
                        : ClsSyConstants.dcidAnbarForosh.ToString(), DateTime.Now, true, 0,
                    ClsSyConstants.DefaultCalcInStock);
                frm.Show();
            }
        }

        private void نمایشفاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                var frm = new FrmIn_Out_Header((int) dgrMaster.SelectedRows[0].Cells["dcidHeader"].Value,
                    ClsSyConstants.enuIN_Out.رسید_انبار,
                    ClsSyConstants.enuSave.ثبت_ریالی, true);
                frm.ShowDialog();
            }
        }

        private void btnProvider_Click(object sender, EventArgs e)
        {
            var frm = new FrmLstProvider(false, "", true);
            // Only an OK result replaces the list, so cancelling keeps the previous provider
            // filter.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                vcIdProviders = frm.vcidselected;
            }
        }

        private void btnDeleteProvider_Click(object sender, EventArgs e)
        {
            vcIdProviders = "";
        }

        private void btnGardesh_Click(object sender, EventArgs e)
        {
            // Unlike the menu and factor handlers, this also requires a bound DataSource before
            // reading the row.
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                var dcidKala = dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString();
                var vcName = dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString();
                var frm = new FrmKalaGardesh(int.Parse(dcidKala), true, vcName, "", DateTime.Now, true, 0,
                    ClsSyConstants.DefaultCalcInStock);
                frm.Show();
            }
        }

        private void dgrMaster_Print(object sender, EventArgs e)
        {
            if (dgrMaster.DataSource != null)
            {
                // If DataSource is not a DataTable, as gives null and that null is what gets
                // printed.
                var dt = dgrMaster.DataSource as DataTable;

                // The header uses the date boxes' Text, while the search used SelectedDateTime.
                var vcReportHeader = "گزارش پیشرفت فاکتورهای خرید از تاریخ" +
                                     txt_dDateFrom.Text +
                                     " تا " +
                                     txt_dDateTO.Text;
                ClsPrint.Print(ClsPrint.bDesigner, dt, ClsPrint.Print_Name.فروش_گزارش_پیشرفت_فاکتورهای_خرید,
                    vcReportHeader);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFactor_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                var frm = new FrmIn_Out_Header((int) dgrMaster.SelectedRows[0].Cells["dcidHeader"].Value,
                    ClsSyConstants.enuIN_Out.رسید_انبار, ClsSyConstants.enuSave.ثبت_ریالی, true);
                frm.ShowDialog();
            }
        }
    }
}
