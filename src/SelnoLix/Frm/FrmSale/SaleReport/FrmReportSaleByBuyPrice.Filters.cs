/*
 * Filter helpers for the sale-by-buy-price report. They fill the group combo, limit the grid's
 * rows to a range of dcPriod, and tick or untick every store in Cbo_Sale from its context menu.
 */
using System;
using System.Data;
using SelnoLix.Cls;

namespace SelnoLix.Frm.FrmSale.SaleReport
{
    public partial class FrmReportSaleByBuyPrice
    {
        /// <summary>The goods groups the properties report is run for.</summary>
        private void FillGroups()
        {
            DataTable dt = new ClsDictionary().Select_All_Active(ClsSyConstants.enuConstant.گروه, "");
            cbo_Group.DisplayMember = "vcName";
            cbo_Group.ValueMember = "dcid";
            // The member names are set before DataSource, so the first binding already shows
            // vcName and gives dcid as SelectedValue.
            cbo_Group.DataSource = dt;
        }

        /// <summary>
        /// Keeps the rows whose stock-to-sale ratio (dcPriod) lies between the two period bounds.
        /// </summary>
        private void searchPriodStock()
        {
            DataTable dt = dgrMaster.DataSource as DataTable;
            if (dt == null || !dt.Columns.Contains("dcPriod"))
                return;
            // The filter only narrows the bound table's DefaultView, and both bounds are
            // inclusive. InvariantCulture keeps the decimal point a "." as the DataView expression
            // needs, so numP1 = 0.5 and numP2 = 1 give "dcPriod >= 0.5 AND dcPriod <= 1". If numP1
            // is above numP2, no row is shown.
            dt.DefaultView.RowFilter = "dcPriod >= " + numP1.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " AND dcPriod <= " + numP2.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reached from the context menu attached to Cbo_Sale.
        /// </summary>
        private void SelectAllStock_Click(object sender, EventArgs e)
        {
            foreach (var item in Cbo_Sale.CheckBoxItems)
                item.Checked = true;
        }

        private void DeselectAllStock_Click(object sender, EventArgs e)
        {
            foreach (var item in Cbo_Sale.CheckBoxItems)
                item.Checked = false;
        }
    }
}
