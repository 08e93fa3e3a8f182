/*
 * Fills and adjusts the sale invoice grid dgrMaster from outside sources: an Excel sheet of goods
 * and quantities, package barcodes that expand into several goods, a price formula for one row,
 * and a driver code lookup. Rows added here get a negative dcidRow and a non-positive dgr_dcidBody
 * so they stay apart from saved rows. The form fields dcid, dcidActiveHeader, dcidVisitor and
 * dcidDriver are shared with the rest of the form. After Excel import or formula pricing, CalCute
 * and Refresh_tashilat are called once the grid cells are set.
 */
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;
using SelvaTec.Classes;
using System;
using System.Data;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FarsiLibrary.Win;
using SelvaTec.Frm;
namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : System.Windows.Forms.Form
    {
        #region بارگذاری اقلام فاکتور از اکسل

        /// <summary>
        /// Imports rows from the first sheet of the chosen workbook, prices them through
        /// SaleInputExcell, and appends one grid row per returned item. Items whose quantity
        /// exceeds remaining stock are added with quantity 0 and are then reported and exported to
        /// Excel for later adjustment.
        /// </summary>
        private void بارگذاریاقلامفاکتورازاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Holds one row per short item: the goods id and the missing amount, which is the
            // requested quantity minus the remaining stock.
            DataTable dtAlarm = new DataTable();
            dtAlarm.Columns.Add("کد");
            dtAlarm.Columns.Add("مقدار");
            // Collects the short goods ids as a comma-separated list with a trailing comma; a
            // non-empty value triggers the report after the loop.
            string strdcid = "";

            OpenFileDialog odfExcel = new OpenFileDialog();
            odfExcel.Filter = "Excel Files(.xls)|*.xls|Excel Files(.xlsx)|*.xlsx| Excel Files(*.xlsm)|*.xlsm";
            if (odfExcel.ShowDialog() == DialogResult.OK)
            {
                // Only a sheet named Sheet1 is read; a null result skips the import silently.
                DataTable dt = Create_Properties.ClsReadFromExel.GetExcel(odfExcel.FileName, "Sheet1$");
                if (dt != null)
                {
                    try
                    {

                        int iidAnbar = 0;//انبار ها 
                        // For the three listed enuSale values the user must pick a warehouse in
                        // cbo_Stock, otherwise the import stops; every other mode uses the fixed
                        // default sale warehouse.
                        if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                        {
                            if (cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != "")
                            {
                                iidAnbar = int.Parse(cbo_Stock.SelectedValue.ToString());
                            }
                            else
                            {
                                ZARA.Message.ShowMessage("لطفا انبار فروش را انتخاب نمایید", "عدم انتخاب انبار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            iidAnbar = SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh;
                        }

                        // A new invoice (dcid not positive) is priced at the current time; a saved
                        // one uses its own date and time fields.
                        DateTime dDateFactor = DateTime.Now;

                        if (dcid > 0)
                        {
                            // txt_vcTime must hold three colon-separated parts such as 14:05:30;
                            // fewer parts or non-numbers throw and are reported by the catch
                            // below.
                            dDateFactor = new DateTime(txt_dDateFactor.SelectedDateTime.Date.Year, txt_dDateFactor.SelectedDateTime.Date.Month, txt_dDateFactor.SelectedDateTime.Date.Day, int.Parse(txt_vcTime.Text.Split(':')[0]), int.Parse(txt_vcTime.Text.Split(':')[1]), int.Parse(txt_vcTime.Text.Split(':')[2]));
                        }

                        // Stores the chosen price header in the form field: the visible, bound and
                        // non-empty cboPriceHeader selection wins, otherwise the global active
                        // header is used.
                        dcidActiveHeader = cboPriceHeader.Visible && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : ClsSyConstants.dcidActiveHeaderPrice;
                        DataTable dtSale = ClsSaleHeader.SaleInputExcell(dt, dcidActiveHeader, dDateFactor, iidAnbar);
                        // Checked only when some sheet rows were dropped. The sum of the sheet's
                        // second column is compared with the sum of dcNum; for example 10 rows
                        // summing to 25 against 8 rows summing to 20 shows the warning, while
                        // dropped rows whose quantities still match the total do not.
                        if (dt.Rows.Count > dtSale.Rows.Count)
                        {
                            string vcColName = dt.Columns[1].ColumnName;
                            object rdcExcelTotle = dt.Compute("sum([" + vcColName + "])", "");
                            object rdcSaleTotle = dtSale.Compute("sum(dcNum)", "");
                            if (decimal.Parse(rdcExcelTotle.ToString()) != decimal.Parse(rdcSaleTotle.ToString()))
                            {
                                ZARA.Message.ShowMessage("کاربر گرامی تعداد اقلام ورودی با تعداد اقلام پردازش شده متفاوت است. دقت کنید گروه کالاهای ورودی به انبار فروش انتخابی انتساب داده شده باشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        for (int i = 0; i < dtSale.Rows.Count; i++)
                        {
                            dgrMaster.Rows.Add();
                            int row = dgrMaster.Rows.Count - 1;
                            dgrMaster.Rows[row].Cells["dcidRow"].Value = -1;//جدید
                            // New rows get the negated row index as their body id, so index 4 gets
                            // -4 and the first row gets 0.
                            dgrMaster.Rows[row].Cells["dgr_dcidBody"].Value = dgrMaster.Rows[row].Index * -1;
                            // Taken after the Add, so this is the one-based position of the new
                            // row.
                            dgrMaster.Rows[row].Cells["dcRow"].Value = dgrMaster.Rows.Count;

                            dgrMaster.Rows[row].Cells["dcidOldKala_Code"].Value = "";
                            dgrMaster.Rows[row].Cells["dcidKala"].Value = dtSale.Rows[i]["dcidkala"];
                            dgrMaster.Rows[row].Cells["vcName"].Value = dtSale.Rows[i]["vcName"].ToString();
                            dgrMaster.Rows[row].Cells["dcPrice"].Value = dtSale.Rows[i]["dcPrice"];
                            dgrMaster.Rows[row].Cells["dcPercentDiscount"].Value = dtSale.Rows[i]["dcPercentDiscount"];
                            dgrMaster.Rows[row].Cells["dcDiscount"].Value = dtSale.Rows[i]["dcDiscount"];
                            decimal dcNum;
                            // A value that does not parse leaves the quantity at 0, which then
                            // never exceeds remaining stock.
                            decimal.TryParse(dtSale.Rows[i]["dcNum"].ToString(), out dcNum);
                            decimal dcRemained;
                            decimal.TryParse(dtSale.Rows[i]["dcRemaind"].ToString(), out dcRemained);

                            dgrMaster.Rows[row].Cells["dcOldNum"].Value = 0;//چون کالا جدید است, تعداد قدیمی =0
                            dgrMaster.Rows[row].Cells["dgrdcidVisitor"].Value = dcidVisitor;
                            dgrMaster.Rows[row].Cells["dgrNameVisitor"].Value = dcidVisitor > 0 ? lbl_Visitor.Text : "بدون ویزیتور";
                            dgrMaster.Rows[row].Cells["bChang_RowGrid"].Value = false;
                            // These direct casts need decimal, int and bool columns from
                            // SaleInputExcell; any other type throws InvalidCastException, which
                            // the outer catch shows.
                            dgrMaster.Rows[row].Cells["dgr_dcOrderPoint"].Value = (decimal)dtSale.Rows[i]["dcOrderPoint"];
                            dgrMaster.Rows[row].Cells["dgr_dcType"].Value = (int)dtSale.Rows[i]["dcType"];
                            dgrMaster.Rows[row].Cells["bHaveTax"].Value = (bool)dtSale.Rows[i]["bHaveTax"];
                            // Return invoices are never checked for stock. Otherwise, with the
                            // alarm setting on and, for example, quantity 5 against 3 remaining,
                            // the alarm gets a row with 2 and the grid row gets quantity 0.
                            if (enuSale != ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده && enuSale != ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش && dcNum > dcRemained && ClsSyConstants.bCheckAlarm_NotSaving)
                            {
                                //چک موجودی و افزودن کد های بدون موجودی برای تعدیل مثبت
                                strdcid += dtSale.Rows[i]["dcidkala"].ToString() + ",";
                                dtAlarm.Rows.Add(dtSale.Rows[i]["dcidkala"], (dcNum - dcRemained));
                                dgrMaster.Rows[row].Cells["dcNum"].Value = 0;
                            }
                            else
                            {
                                dgrMaster.Rows[row].Cells["dcNum"].Value = dcNum;
                            }
                            // Scrolls to the newest row; any error from scrolling is ignored so
                            // one row cannot stop the import.
                            try
                            {
                                dgrMaster.FirstDisplayedScrollingRowIndex = dgrMaster.RowCount - 1;
                            }
                            catch { }
                        }
                        // Totals are recalculated once after all rows are in, not per row.
                        CalCute();
                        Refresh_tashilat(false);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the import is shown in full, and rows already added stay
                        // in the grid.
                        ZARA.Message.ShowMessage(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Sits outside the try, so shortages collected before an exception are still
                    // reported and exported.
                    if (strdcid.Length > 0)
                    {
                        ZARA.Message.ShowMessage("کد های زیر فاقد موجودی می باشد.بعد از تایید خروجی اکسل برای شما ایجاد خواهد شد\n" + strdcid, "عدم موجودی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The shortage table is written as an .xls file in the application's
                        // startup folder.
                        Create_Properties.ClsReadFromExel.ExcelExport(dtAlarm, Application.StartupPath + @"\" + "کدهای_نیاز_به_تعدیل_مثبت" + ".xls", true);
                    }
                }
            }
        }
        #endregion

        #region محاسبه قیمت با فرمول
        /// <summary>
        /// Replaces the first selected row's price with CalcFormulaForSale of its quantity and
        /// price, then sets its quantity to 1.
        /// </summary>
        private void CalcPriceByFormula_Click(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                decimal dcNum;
                decimal.TryParse(dgrMaster.SelectedRows[0].Cells["dcNum"].Value.ToString(), out dcNum);
                decimal dcPrice;
                decimal.TryParse(dgrMaster.SelectedRows[0].Cells["dcPrice"].Value.ToString(), out dcPrice);
                // A zero, negative or unparsable quantity leaves the row unchanged.
                if (dcNum > 0)
                {
                    decimal dcResult = SelnoLix.Cls.ClsSyConstants.CalcFormulaForSale(dcNum, dcPrice);
                    dgrMaster.SelectedRows[0].Cells["dcPrice"].Value = dcResult;
                    dgrMaster.SelectedRows[0].Cells["dcNum"].Value = 1;
                    CalCute(); Refresh_tashilat(false);
                    // The row's visitor assignment is refreshed only in the service sale panel
                    // mode with group visitors active.
                    if (SelnoLix.Cls.ClsSyConstants.Default_enuKindOFSaleFactor == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی && SelnoLix.Cls.ClsSyConstants.bActiveGroupVisitory)
                    {
                        AutoVisitoryCRMPanel(dgrMaster.SelectedRows[0].Index, true);
                    }
                    InitGrid();
                }
            }
        }
        #endregion

        /// <summary>
        /// Asks the web service class to refresh gold prices, passing false.
        /// </summary>
        private void cntupdateGoldPrice_Click(object sender, EventArgs e)
        {
            SelnoLix.Cls.ClsWebServices.updateGoldPrice(false);
        }

        /// <summary>
        /// On Enter with a non-empty code, looks up the person; on success stores the client id in
        /// dcidDriver, shows the name and moves focus to the goods code box.
        /// </summary>
        private void txtDriverCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtDriverCode.Text.Trim() != "" && e.KeyChar == 13)
            {
                DataTable dtDriver = SelnoLix.Cls.CRM.ClsCarts.GetPersonInFo(txtDriverCode.Text);
                if (dtDriver != null && dtDriver.Rows.Count > 0)
                {
                    // Direct casts need an int dcidClient and a string flName in the first
                    // returned row.
                    dcidDriver = (int)dtDriver.Rows[0]["dcidClient"];
                    lblDriverInfo.Text = (string)dtDriver.Rows[0]["flName"];
                    txt_kalaCode.Focus();
                }
                else
                {
                    ZARA.Message.ShowMessage("راننده شناسایی نشد.لطفا کد راننده را یادداشت نموده و از طریق بخش رانندگان شماره فاکتور را به راننده انتساب دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        }

        /// <summary>
        /// Sends each visible row that has a goods id, with its dcFinalPrice, plus the remaining
        /// amount from txtRemained, to the price-by-properties dialog; with no such rows no dialog
        /// opens.
        /// </summary>
        private void مشاهدهمبلغبرحسبخصوصیاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtGoods = new DataTable();
            dtGoods.Columns.Add("dcidGood", typeof(int));
            dtGoods.Columns.Add("dcPrice", typeof(decimal));
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                if (dgrMaster.Rows[i].Visible && dgrMaster.Rows[i].Cells["dcidKala"].Value != null && dgrMaster.Rows[i].Cells["dcidKala"].Value.ToString() != string.Empty)
                {
                    dtGoods.Rows.Add(dgrMaster.Rows[i].Cells["dcidKala"].Value, dgrMaster.Rows[i].Cells["dcFinalPrice"].Value);

                }
            }
            if (dtGoods.Rows.Count > 0)
            {
                FrmShowPricebyPropOfGoods frm = new FrmShowPricebyPropOfGoods(dtGoods, decimal.Parse(txtRemained.Value));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Any answer other than Yes cancels closing while the grid has rows; an empty grid closes
        /// without asking.
        /// </summary>
        private void FrmSaveSaleNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgrMaster.Rows.Count > 0)
            {

                if (ZARA.Message.ShowMessage("فرم دارای اطلاعات می باشد.آیا از فرم خارج می شوید؟", "خروج؟", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }



        }

        /// <summary>
        /// Adds all goods of a package barcode to the grid. Runs on Enter with non-empty text, or
        /// on a slash whatever the text holds.
        /// </summary>
        private void txtBarcoePackage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarcodePackage.Text != string.Empty || e.KeyChar == '/')
            {
                e.Handled = true;
                // An entry of 0 only clears the box.
                if (txtBarcodePackage.Text == "0")
                {
                    txtBarcodePackage.Text = "";
                    return;
                }

                // These are filled by the out parameters of the stock query for new rows. The new
                // row's fields take whatever they hold after that query.
                int dcType = 249;
                bool bHaveTax = true;
                bool bPreSaleNotDone = false;
                decimal dcOrderPoint = 0;
                bool bHaveTax_AfterPrice = false;

                int barcode;
                if (int.TryParse(txtBarcodePackage.Text, out barcode))
                {
                    SelnoLix.Cls.ClsBarcodePackages clsBrc = new SelnoLix.Cls.ClsBarcodePackages();

                    // Each returned row gives a goods id, name and per-package quantity, priced
                    // against the global active price header.
                    DataTable dtGoods = clsBrc.GetGoodsByBarcodes(barcode, SelnoLix.Cls.ClsSyConstants.dcidActiveHeaderPrice, "");
                    if (dtGoods != null && dtGoods.Rows.Count > 0)
                    {
                        for (int j = 0; j < dtGoods.Rows.Count; j++)
                        {
                            int dcidKalaRow = (int)dtGoods.Rows[j]["dcid"];
                            // -1 means the goods is not yet in the grid; otherwise the existing
                            // row receives the package quantity.
                            int row = SearchInGrid(dcidKalaRow.ToString(), -1, -1, -1, -1);
                            if (row == -1)
                            {
                                dgrMaster.Rows.Add();
                                row = dgrMaster.Rows.Count - 1;
                                dgrMaster.Rows[row].Cells["dcidRow"].Value = -1;//جدید
                                dgrMaster.Rows[row].Cells["dgr_dcidBody"].Value = dgrMaster.Rows[row].Index * -1;
                                dgrMaster.Rows[row].Cells["dcRow"].Value = dgrMaster.Rows.Count;
                                dgrMaster.Rows[row].Cells["dcidKala"].Value = dcidKalaRow;
                                dgrMaster.Rows[row].Cells["vcName"].Value = dtGoods.Rows[j]["vcName"].ToString();
                                // The new row starts with the package's own quantity; its price
                                // and discounts come from the stock query below.
                                dgrMaster.Rows[row].Cells["dcNum"].Value = (int)dtGoods.Rows[j]["dcNum"];
                                try
                                {
                                    dgrMaster.FirstDisplayedScrollingRowIndex = dgrMaster.RowCount - 1;
                                }
                                catch { }

                                float? _dcWeight;
                                // Stock is always read from the default sale warehouse, not
                                // cbo_Stock. The price header follows the same rule as the Excel
                                // import but falls back to the form's dcidActiveHeader field. The
                                // out values overwrite the locals declared above.
                                DataTable dt = ClsIn_OutBody.Count_Kala_ForSaLe_WithPrice(dcidKalaRow, SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh, cboPriceHeader.Visible && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : dcidActiveHeader, txt_dDateFactor.SelectedDateTime.Date, out _dcWeight, out bHaveTax_AfterPrice, out dcType, out bPreSaleNotDone, out dcOrderPoint, out bHaveTax);
                                // With no price row, both discounts are set to 0 and the price
                                // cell is left empty.
                                if (dt == null || dt.Rows.Count == 0)
                                {
                                    dgrMaster.Rows[row].Cells["dcPercentDiscount"].Value = 0;
                                    dgrMaster.Rows[row].Cells["dcDiscount"].Value = 0;
                                }
                                else
                                {
                                    dgrMaster.Rows[row].Cells["dcPrice"].Value = decimal.Parse(dt.Rows[0]["dcPrice"].ToString());
                                    dgrMaster.Rows[row].Cells["dcPercentDiscount"].Value = float.Parse(dt.Rows[0]["dcPercentDiscount"].ToString());
                                    // The discount is cut to a whole number, so 12.7 becomes 12.
                                    dgrMaster.Rows[row].Cells["dcDiscount"].Value = (int)float.Parse(dt.Rows[0]["dcDiscount"].ToString());
                                }

                                dgrMaster.Rows[row].Cells["dcOldNum"].Value = 0;//چون کالا جدید است, تعداد قدیمی =0
                                dgrMaster.Rows[row].Cells["dgr_dcOrderPoint"].Value = dcOrderPoint;
                                dgrMaster.Rows[row].Cells["dgr_dcType"].Value = dcType;
                                dgrMaster.Rows[row].Cells["bHaveTax"].Value = bHaveTax;
                            }
                            else
                            {
                                // Adds the package quantity to the current one: a row holding 2
                                // with a package of 3 becomes 5.
                                dgrMaster.Rows[row].Cells["dcNum"].Value = float.Parse(dgrMaster.Rows[row].Cells["dcNum"].Value.ToString()) + int.Parse(dtGoods.Rows[j]["dcnum"].ToString());
                                if (dgrMaster.Rows[row].Cells["dcOldNum"].Value == null)
                                {
                                    dgrMaster.Rows[row].Cells["dcOldNum"].Value = 0;
                                }
                            }
                            // Both new and merged rows are flagged as changed, unlike Excel rows,
                            // which start unflagged.
                            dgrMaster.Rows[row].Cells["bChang_RowGrid"].Value = true;
                        }
                    }
                    else
                    {
                        ZARA.Message.ShowMessage("بارکد وارد شده یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    ZARA.Message.ShowMessage("بارکد وارد شده نامعتبر است ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                // The box is cleared after every lookup, found or not, ready for the next scan.
                txtBarcodePackage.Text = "";

            }

        }

        /// <summary>
        /// Prints only a saved invoice while the main print button is enabled, using the cbo_Stock
        /// warehouse when set and otherwise the default sale warehouse.
        /// </summary>
        private void btnPrint3_Click(object sender, EventArgs e)
        {
            if (dcid > 0)
            {
                if (btn_Print.Enabled)
                {
                    // The preview setting depends on bDefaultPintByTaxRow: when it is true
                    // bPreview_Print is passed, otherwise bPreview_Print_2.
                    SelnoLix.Cls.ClsPrint.Fish_Print(dcid,  6,enuSale, cbo_Stock.DataSource != null && cbo_Stock.Visible && cbo_Stock.SelectedValue.ToString() != ""
                                                      ? int.Parse(cbo_Stock.SelectedValue.ToString())
                                                      : ClsSyConstants.dcidAnbarForosh, 0, false, ClsSyConstants.bDefaultPintByTaxRow ? ClsSyConstants.bPreview_Print : ClsSyConstants.bPreview_Print_2, true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then the base form.
        /// </summary>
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
