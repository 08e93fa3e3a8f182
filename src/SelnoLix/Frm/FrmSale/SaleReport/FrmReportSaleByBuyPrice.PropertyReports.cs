/*
 * Builds per-subset summary tables from flat report rows and opens a stock-movement form for the
 * selected grid row. Each CreateReport method walks its input rows and replaces an empty subset id
 * with 0 and an empty subset name with a placeholder. The first time a grouping key appears, it
 * adds one output row, and that row's totals come from DataTable.Compute filtered on the same key.
 * Later rows with that key are skipped, because Compute has already summed them. These methods
 * change the table they are given, and cboKindCalc's selection shapes both the row labels and the
 * costing kind handed to FrmKalaGardesh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoLix;
using SelnoLix.Cls;
using System.Data.SqlClient;
using System.Data.Entity;

namespace SelnoLix.Frm.FrmSale.SaleReport
{
    public partial class FrmReportSaleByBuyPrice : ZARA.ZARAForm
    {
        //*******************************************
        #region ApplycationMassaege

        private DataTable CreateReport_WithProperties_PayKind(DataTable dtAllIN
                                                     , int dcDomain = 0)
        {
            // The sort makes the ToTable copy below come out ordered by subset id, so output rows
            // appear in ascending subset order.
            dtAllIN.DefaultView.Sort = "dcidSubSet";
            foreach (DataRow dr in dtAllIN.Rows)
            {
                // An empty id would turn the Compute filter into "dcidSubSet=" with no value,
                // which cannot be parsed, so such ids are set to 0 here on the caller's table.
                if (dr["dcidSubSet"].ToString() == "")
                {
                    dr["dcidSubSet"] = 0;
                }
            }
            // DefaultValue affects only rows added later; existing rows with empty names are
            // patched in the loop below instead.
            dtAllIN.Columns["dcidSubSet"].DefaultValue = 0;
            dtAllIN.Columns["vcNameSubSet"].DefaultValue = "نامشخص";

            // Rows are read from this sorted copy, so the name patch in the loop changes only the
            // copy, while the id patch above has already changed dtAllIN.
            DataTable dtAll = dtAllIN.DefaultView.ToTable();
            DataTable dt = new DataTable();
            // With seed 1 and step 1, the first row added gets dcRow 1, the second 2, and so on,
            // without the loop setting it.
            DataColumn dcRow = dt.Columns.Add("dcRow");
            dcRow.DataType = Type.GetType("System.Int32");
            dcRow.AutoIncrement = true;
            dcRow.AutoIncrementSeed = 1;
            dcRow.AutoIncrementStep = 1;
            dt.Columns.Add("vcName").DefaultValue = "";
            if (dcDomain == 1)
            {
                // For dcDomain 1, one column is added per payment kind, and each output row holds
                // that subset's totals.
                dt.Columns.Add("SumCash", typeof(decimal)).DefaultValue = 0;
                dt.Columns.Add("SumCard", typeof(decimal)).DefaultValue = 0;
                dt.Columns.Add("SumCheck", typeof(decimal)).DefaultValue = 0;
                dt.Columns.Add("SumBon", typeof(decimal)).DefaultValue = 0;
                dt.Columns.Add("SumEtebari", typeof(decimal)).DefaultValue = 0;
                // SumTotal is an expression column, so it recalculates from the five sums; for
                // example Cash 100 and Card 50 with the rest 0 gives 150.
                dt.Columns.Add("SumTotal", typeof(decimal), "SumCash+SumCard+SumCheck+SumBon+SumEtebari").DefaultValue = 0;

            }
            else
            {

                // For any value other than 1, these two columns are used; the loop fills them only
                // when dcDomain is 0.
                dt.Columns.Add("dcSumPrice", typeof(decimal)).DefaultValue = 0;
                dt.Columns.Add("vcKindName").DefaultValue = "";

            }


            // This dictionary only records which keys already have an output row; its stored names
            // are not read again.
            Dictionary<string, string> dicSubset = new Dictionary<string, string>();

            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                if (dtAll.Rows[i]["vcNameSubSet"].ToString() == "")
                {
                    dtAll.Rows[i]["vcNameSubSet"] = "نامشخص";
                }
                // With dcDomain 0 the key joins subset, domain and organ ids, so subset 5, domain
                // 2, organ 7 gives "5_2_7" and each such combination gets its own row. Otherwise
                // the subset id alone is the key, for example "5".
                string vckey = "";
                if (dcDomain == 0) //کالا
                {
                    vckey = dtAll.Rows[i]["dcidSubSet"].ToString() + "_" + dtAll.Rows[i]["dcidDomain"].ToString()
                        + "_" + dtAll.Rows[i]["dcidOrgan"].ToString();
                }
                else
                {
                    vckey = dtAll.Rows[i]["dcidSubSet"].ToString();
                }

                // Only the first row with a given key creates an output row; its aggregates
                // already cover every matching row.
                if (!dicSubset.ContainsKey(vckey))
                {
                    if (!dicSubset.ContainsKey(vckey))
                    {
                        dicSubset.Add(vckey, dtAll.Rows[i]["vcNameSubSet"].ToString());
                    }
                    DataRow dr = dt.NewRow();
                    int drCount = dt.Rows.Count;

                    dr["vcName"] = dtAll.Rows[i]["vcNameSubSet"].ToString();

                    object Compute = 0;
                    int Kala_OrganOrNot = 0;
                    // Kala_OrganOrNot becomes 1 only when the combo is bound, has a selection, has
                    // non-empty text and its value is 1. The cast requires SelectedValue to hold a
                    // boxed int.
                    if (cboKindCalc.DataSource != null && cboKindCalc.SelectedValue != null && cboKindCalc.SelectedValue.ToString() != "" && cboKindCalc.Text != "")
                    {
                        if ((int)cboKindCalc.SelectedValue == 1)
                        {
                            Kala_OrganOrNot = 1;
                        }
                    }
                    if (dcDomain == 0)
                    {

                        // The label is the kind name, and in mode 1 it also gets "_" plus the
                        // organ name when that name is not empty; for example kind "A" and organ
                        // "B" give "A_B".
                        dr["vcKindName"] = dtAll.Rows[i]["vckindName"].ToString()
                            + (Kala_OrganOrNot == 1
                            ? dtAll.Rows[i]["vcNameOrgan"].ToString() != "" ? "_" + dtAll.Rows[i]["vcNameOrgan"].ToString() : ""
                            : "");
                        // The filter repeats the three ids of the key, so the sum covers exactly
                        // the rows grouped under this output row.
                        Compute = dtAll.Compute("sum(dcPrice)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]
                           + " and dcidDomain=" + dtAll.Rows[i]["dcidDomain"] + " and dcidOrgan=" + dtAll.Rows[i]["dcidOrgan"]);
                        if (Compute != null)
                        {
                            dr["dcSumPrice"] = Compute;
                        }
                    }
                    else if (dcDomain == 1)
                    {
                        // Here only the subset id filters, matching the subset-only key. Column
                        // names are bracketed in each of the five sums.
                        Compute = dtAll.Compute("sum([Cash])", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["SumCash"] = Compute;
                        }
                        Compute = 0;
                        Compute = dtAll.Compute("sum([Card])", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["SumCard"] = Compute;
                        }
                        Compute = 0;
                        Compute = dtAll.Compute("sum([Etebari])", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["SumEtebari"] = Compute;
                        }
                        Compute = 0;
                        Compute = dtAll.Compute("sum([Bon])", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["SumBon"] = Compute;
                        }
                        Compute = 0;
                        Compute = dtAll.Compute("sum([Check])", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["SumCheck"] = Compute;
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }

        #endregion

        //*******************************************
        #region ApplycationMassaege

        private System.Data.DataTable CreateReport_WithProperties(DataTable dtAll)
        {
            // dcRow here is a plain column filled by hand, unlike the auto-increment column in the
            // method above.
            DataTable dt = new DataTable();
            dt.Columns.Add("dcRow");
            dt.Columns.Add("vcName").DefaultValue = "";
            dt.Columns.Add("dcNum", typeof(float)).DefaultValue = 0;
            dt.Columns.Add("dcSumKharid", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcSumDiscountTakhfif", typeof(decimal)).DefaultValue = 0;
            // Net purchase is an expression column: purchase total minus purchase discount.
            dt.Columns.Add("dcSumKharid_khales", typeof(decimal), "dcSumKharid-dcSumDiscountTakhfif").DefaultValue = 0;
            dt.Columns.Add("dcSumForosh", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcSumDiscountForosh", typeof(decimal)).DefaultValue = 0;
            // Net sale works the same way: sale total minus sale discount.
            dt.Columns.Add("dcSumForosh_khales", typeof(decimal), "dcSumForosh-dcSumDiscountForosh").DefaultValue = 0;
            dt.Columns.Add("dcAvgPercentSood", typeof(float)).DefaultValue = 0;
            dt.Columns.Add("dcSumAllSood", typeof(decimal)).DefaultValue = 0;

            // These expression columns are added to the caller's table. Passing the same table in
            // twice throws, because the column names would already exist.
            dtAll.Columns.Add("dcTotalKharid", typeof(decimal), "dcPrice*dcNum");
            // The per-row purchase discount is price times percent over 100 times quantity; price
            // 200, 10 percent and quantity 3 give 60.
            dtAll.Columns.Add("dcTotoalDiscount_Kharid", typeof(decimal), "(dcPrice*dcPercentDiscount/100)*dcNum");
            dtAll.Columns.Add("dcTotalPriceSale", typeof(decimal), "dcPriceSale*dcNum").DefaultValue = 0;
            // dcSumDisCountSale is multiplied by quantity, so it is treated as a per-unit
            // discount.
            dtAll.Columns.Add("dcTotoalDiscountSale", typeof(decimal), "dcSumDisCountSale*dcNum");

            // Keys are integer subset ids, so int.Parse below throws if an id is not integer text.
            Dictionary<int, string> dicSubset = new Dictionary<int, string>();

            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                // The same normalization as above keeps both int.Parse and the Compute filters
                // valid.
                if (dtAll.Rows[i]["dcidSubSet"].ToString() == "")
                {
                    dtAll.Rows[i]["dcidSubSet"] = 0;
                }

                if (dtAll.Rows[i]["vcNameSubSet"].ToString() == "")
                {
                    dtAll.Rows[i]["vcNameSubSet"] = "نامشخص";
                }

                if (!dicSubset.ContainsKey(int.Parse(dtAll.Rows[i]["dcidSubSet"].ToString())))
                {
                    dicSubset.Add(int.Parse(dtAll.Rows[i]["dcidSubSet"].ToString()), dtAll.Rows[i]["vcNameSubSet"].ToString());
                    DataRow dr = dt.NewRow();
                    int drCount = dt.Rows.Count;

                    // dcRow is read before the row is added, so numbering here starts at 0.
                    dr["dcRow"] = dt.Rows.Count;
                    dr["vcName"] = dtAll.Rows[i]["vcNameSubSet"].ToString();
                    // Each aggregate filters on this row's subset id, so every total covers all
                    // input rows of that subset.
                    object Compute = dtAll.Compute("sum(dcNum)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcNum"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(dcTotalKharid)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumKharid"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(dcTotoalDiscount_Kharid)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumDiscountTakhfif"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(dcTotalPriceSale)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumForosh"] = Compute;
                    }

                    Compute = dtAll.Compute("sum(dcTotoalDiscountSale)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumDiscountForosh"] = Compute;
                    }
                    try
                    {
                        // Margin percent is (net sale minus net purchase) divided by net sale,
                        // times 100; net sale 1000 and net purchase 800 give 20.
                        Compute = dtAll.Compute("(((sum(dcTotalPriceSale)-sum(dcTotoalDiscountSale))-(sum(dcTotalKharid)-sum(dcTotoalDiscount_Kharid)))/(sum(dcTotalPriceSale)-sum(dcTotoalDiscountSale)))*100"
                            , " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                        if (Compute != null)
                        {
                            dr["dcAvgPercentSood"] = Compute;
                        }
                    }
                    catch
                    {
                        dr["dcAvgPercentSood"] = 0;
                    }
                    // The input must already carry a dcAllSood column; unlike the four totals
                    // above, this one is not derived here.
                    Compute = dtAll.Compute("Sum(dcAllSood)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumAllSood"] = Compute;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// A stock-turnover variant grouped by subset id only, with the same id and name
        /// normalization and 0-based dcRow as the method above.
        /// </summary>
        private System.Data.DataTable CreateReport_WithProperties_ForStockProidly(DataTable dtAll)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcRow");
            dt.Columns.Add("vcName").DefaultValue = "";

            //ستونهای جدید
            dt.Columns.Add("dcNumSale", typeof(float)).DefaultValue = 0;
            dt.Columns.Add("dcRemaind", typeof(decimal)).DefaultValue = 0;
            // dcPriod is units sold divided by remaining stock, or -1 when nothing remains; 30
            // sold with 10 remaining gives 3.
            dt.Columns.Add("dcPriod", typeof(decimal), "IIF(dcRemaind=0 , -1 , dcNumSale/dcRemaind)").DefaultValue = 0;
            dt.Columns.Add("dcAvgLastPriceBuy", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcAvgLastSalePrice", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcSumSalePricebyRemaind", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcSumBuyPricbyRemaind", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("dcSumPrice", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("SaleNormalize", typeof(decimal)).DefaultValue = 0;
            Dictionary<int, string> dicSubset = new Dictionary<int, string>();

            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                if (dtAll.Rows[i]["dcidSubSet"].ToString() == "")
                {
                    dtAll.Rows[i]["dcidSubSet"] = 0;
                }

                if (dtAll.Rows[i]["vcNameSubSet"].ToString() == "")
                {
                    dtAll.Rows[i]["vcNameSubSet"] = "نامشخص";
                }

                if (!dicSubset.ContainsKey(int.Parse(dtAll.Rows[i]["dcidSubSet"].ToString())))
                {
                    dicSubset.Add(int.Parse(dtAll.Rows[i]["dcidSubSet"].ToString()), dtAll.Rows[i]["vcNameSubSet"].ToString());
                    DataRow dr = dt.NewRow();
                    int drCount = dt.Rows.Count;

                    dr["dcRow"] = dt.Rows.Count;
                    dr["vcName"] = dtAll.Rows[i]["vcNameSubSet"].ToString();
                    object Compute = dtAll.Compute("sum(dcNumSale)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcNumSale"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(dcRemaind)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcRemaind"] = Compute;
                    }
                    // The two price columns are plain averages over the subset's rows, not
                    // weighted by quantity.
                    Compute = dtAll.Compute("Avg(dcPrice)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcAvgLastPriceBuy"] = Compute;
                    }
                    Compute = dtAll.Compute("Avg(lastSalePrice)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcAvgLastSalePrice"] = Compute;
                    }
                    // The input columns dcSumSale and dcSumStock feed the two "by remaining"
                    // output columns.
                    Compute = dtAll.Compute("sum(dcSumSale)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumSalePricebyRemaind"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(dcSumStock)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumBuyPricbyRemaind"] = Compute;
                    }

                    Compute = dtAll.Compute("sum(dcSumPrice)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["dcSumPrice"] = Compute;
                    }
                    Compute = dtAll.Compute("sum(SaleNormalize)", " dcidSubSet=" + dtAll.Rows[i]["dcidSubSet"]);
                    if (Compute != null)
                    {
                        dr["SaleNormalize"] = Compute;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        #endregion
        //*******************************************

        #region ApplycationMassaege
        private void btnGardesh_Click(object sender, EventArgs e)
        {
            // The handler does nothing unless the grid is bound and at least one row is selected.
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // When the category filter is on, the rows cannot be traced to a single item, so a
                // warning is shown and nothing opens.
                if (chk_Filterdasteh.Checked)
                {
                    ZARA.Message.ShowMessage("کاربر گرامی قابلیت مشاهده گردش این رکورد وجود ندارد", "عدم امکان نمایش", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int dcid = -1;
                // The item id comes from kalaID when the grid has that column, otherwise from
                // dcid. Either value must parse as an int.
                if (dgrMaster.Gv.Columns.Contains("kalaID"))
                {
                    dcid = int.Parse(dgrMaster.SelectedRows[0].Cells["kalaID"].Value.ToString());
                }
                else
                {
                    dcid = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                }
                string vcNameKala = dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString();


                // The costing kind defaults to the enum member shown here; combo values 1, 2 and 3
                // pick the other three members, and any other value keeps the default.
                Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm myKind =
                    Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm.آخرین_خرید;
                // Unlike the label logic above, this check does not reject an empty SelectedValue
                // string before the int cast.
                if (cboKindCalc.DataSource != null && cboKindCalc.SelectedValue != null && cboKindCalc.Text != "")
                {
                    if ((int)cboKindCalc.SelectedValue == 1)
                    {
                        myKind = Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm.میانگین_موزون_خرید;
                    }
                    else if ((int)cboKindCalc.SelectedValue == 2)
                    {
                        myKind = Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm.فایفو;
                    }
                    else if ((int)cboKindCalc.SelectedValue == 3)
                    {
                        myKind = Frm.Stock.Report.FrmViewer_SoratMojooDiKala.enu_kindForm.میانگین_متحرک;
                    }
                }

                // A server instance passes an empty store id, and a client passes its own sale
                // store id. The movement is shown as of the current time.
                FrmKalaGardesh myForm = new FrmKalaGardesh(dcid, true, vcNameKala
                    , (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور) ? "" : ClsSyConstants.dcidAnbarForosh.ToString(), DateTime.Now, true, 0, myKind, false);
                // Show opens the movement form without blocking, so the report stays usable.
                myForm.Show();
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing ends this report form.
            Close();
        }
    }
}
