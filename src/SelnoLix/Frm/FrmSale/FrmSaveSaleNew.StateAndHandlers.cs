/*
 * Holds the sale invoice's shared state and most of its event handlers. CalCute is the central
 * recompute: it reads the grid cells, writes row discounts and final prices, fills the total, tax
 * and payable boxes, and ends in CalcRemained. Payment rows in dtPayMent are kept in step with the
 * payment boxes through PayBox, SetPayRow and GetDifferencPayMent. Goods added from lists, earlier
 * invoices or scale receipts all go through txt_kalaCode_KeyPress by writing the code box and
 * simulating Enter, with flags such as bIsNoalarmMod and bAddKalaByListCRM set only around those
 * calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;
using ZARA.Controls;

namespace SelnoLix.Frm.FrmSale
{
    /// <summary>
    /// The sale invoice's state, helpers and handlers that the other pieces use: totals, payment
    /// rows, row and visitor editing, and the buttons the designer wires.
    /// </summary>
    public partial class FrmSaveSaleNew
    {
        #region state
        SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale enuSale;
        /// <summary>
        /// -1 for an unsaved invoice; printing acts only when it is above 0, and the clock ticks
        /// only while it is 0 or less.
        /// </summary>
        int dcid = -1;
        /// <summary>
        /// While true, changes to the tax check box and NumFactorSale are ignored so loading does
        /// not recompute or re-add anything.
        /// </summary>
        bool bFirstLoad;
        bool bShowOnly;
        bool bReadOnly;
        int dcFormConter;
        int dcidCLientinput = -1;
        /// <summary>
        /// -1 means the cash customer, as set by the Delete key on the customer box; it is passed
        /// to the discount code check.
        /// </summary>
        int dcidClientSelected_InFactor = -1;
        int dcidActiveHeader = -1;
        int dcidVisitor = -1;
        /// <summary>
        /// The invoice-level introducer chosen by btnProducer_Click.
        /// </summary>
        int? dcidVisitorHeader;
        int dcidDriver;
        int dcidSaleHeaderSelected_ForBackOperation;
        int dcLastFactorNumber;
        decimal dcRemaindTashilat;
        decimal dcOldTashilat;
        decimal dcPeiceRemaindTashil_untilDate;
        DateTime? dLastDateFactorLoaded;
        bool bisprint;
        /// <summary>
        /// True during bulk adds; stock shortage messages are appended to vcResultAfterNoAlarm
        /// instead of being shown one by one.
        /// </summary>
        bool bIsNoalarmMod;
        /// <summary>
        /// True only for the duration of btnAcc_Click's save call.
        /// </summary>
        bool bSaveACC;
        bool bChangStockSale;
        bool bAddKalaByListCRM;
        bool bIsUseCodeByfrmSearch;
        bool bCalc_DisTax;
        bool PressEnter;
        /// <summary>
        /// Default quantity for the next simulated entry, reset to 0 after each bulk add.
        /// </summary>
        decimal dcValueDefaultFromFrmSearch;
        NumericUpDown NumFactorSale;
        /// <summary>
        /// The service panel's chosen goods, price and discounts, read by the entry path while
        /// bAddKalaByListCRM is true.
        /// </summary>
        int dcidKala_CRMPanel;
        decimal dcPriceInput_CRMPanel;
        decimal dcPercentDiscountInput_CRMPanel;
        decimal dcPriceDiscountInput_CRMPanel;
        #endregion

        #region helpers
        static decimal Dec(string vcValue)
        {
            decimal dc;
            // Thousands commas are removed before parsing, so "1,250,000" gives 1250000; null or
            // text that does not parse gives 0.
            return decimal.TryParse((vcValue ?? "").Replace(",", ""), out dc) ? dc : 0;
        }

        static decimal Dec(object value)
        {
            // Null and DBNull cells count as 0.
            return value == null || value == DBNull.Value ? 0 : Dec(value.ToString());
        }

        bool IsWholesale()
        {
            // The three wholesale kinds; CalCute uses this with the pre-invoice kind to pick the
            // wholesale tax percent.
            return enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده;
        }

        /// <summary>
        /// Recomputes every row (discount total and final price) and the invoice totals: gross,
        /// row discounts, tax on taxable rows (unless a loaded invoice keeps its stored tax),
        /// payable and remainder after the payments.
        /// </summary>
        void CalCute()
        {
            decimal dcTotal = 0, dcRowsDiscount = 0, dcTaxable = 0, dcNumAll = 0;
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                DataGridViewRow row = dgrMaster.Rows[i];
                // Hidden rows are saved rows removed by btnRemove_Click, so they add nothing to
                // the totals.
                if (!row.Visible)
                    continue;
                decimal dcNum = Dec(row.Cells["dcNum"].Value);
                decimal dcLine = dcNum * Dec(row.Cells["dcPrice"].Value);
                // dcDiscount is per unit: quantity 3 at price 10000 with a 500 discount gives a
                // 30000 line, a 1500 row discount and a final price of 28500.
                decimal dcSumDiscount = dcNum * Dec(row.Cells["dcDiscount"].Value);
                row.Cells["dcSumDiscount"].Value = dcSumDiscount;
                row.Cells["dcFinalPrice"].Value = dcLine - dcSumDiscount;
                dcTotal += dcLine;
                dcRowsDiscount += dcSumDiscount;
                dcNumAll += dcNum;
                // A row with no bHaveTax value counts as taxable.
                if (row.Cells["bHaveTax"].Value == null || row.Cells["bHaveTax"].Value == DBNull.Value || Convert.ToBoolean(row.Cells["bHaveTax"].Value))
                    dcTaxable += dcLine - dcSumDiscount;
            }
            txt_ToTalPrice.Text = dcTotal.ToString("0.##");
            txt_DiscountRows.Text = dcRowsDiscount.ToString("0.##");
            decimal dcDiscount = Dec(txt_Discount.Value);
            txt_TotalDiscount.Text = (dcRowsDiscount + dcDiscount).ToString("0.##");
            Creator_lbl_number.Text = dcNumAll.ToString("0.##");
            // When false, the tax box keeps the stored tax of a loaded invoice instead of being
            // recomputed.
            if (bNeedCalcTax)
            {
                decimal dcPercent = (decimal)(IsWholesale() || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش ? ClsSyConstants.dcTaxPercent_SaleAll : ClsSyConstants.dcTaxPercent);
                // The invoice discount is taken off the taxable base, floored at 0 and rounded to
                // a whole amount: 28500 taxable less a 500 discount at 10 percent gives 2800; an
                // unchecked box gives 0.
                decimal dcTax = ChkMaliatMaliat.Checked ? Math.Round(Math.Max(dcTaxable - dcDiscount, 0) * dcPercent / 100) : 0;
                txt_dcTax.Text = dcTax.ToString("0.##");
            }
            // Payable is total less row discounts, less the invoice discount, plus tax and the
            // overload box: 30000 − 1500 − 500 + 2800 + 0 = 30800.
            decimal dcForPay = dcTotal - dcRowsDiscount - dcDiscount + Dec(txt_dcTax.Value) + Dec(txt_Overload.Value);
            txt_PriceForpay.Text = dcForPay.ToString("0.##");
            CalcRemained();
        }

        /// <summary>The payable amount less every payment box.</summary>
        void CalcRemained()
        {
            // Every payment box counts, credit included; the remainder goes negative when the
            // customer overpays.
            decimal dcPaid = Dec(txt_pocket.Value) + Dec(txt_card.Value) + Dec(txt_Check.Value) + Dec(txt_Bon.Value) + Dec(txt_etebari.Value) + Dec(txt_Tashilat.Value);
            txtRemained.Text = (Dec(txt_PriceForpay.Value) - dcPaid).ToString("0.##");
        }

        void SetZeroPrice()
        {
            // Turning bEnableTextChange off stops the payment boxes' change handlers from
            // recomputing halfway through the clear.
            bEnableTextChange = false;
            txt_pocket.Text = txt_card.Text = txt_Check.Text = txt_Bon.Text = txt_etebari.Text = "0";
            txt_dcPayPrice.Text = txt_dcPayRemaind.Text = txt_TotalDiscount.Text = "0";
            bEnableTextChange = true;
        }

        void finishEditing()
        {
            dgrMaster.EndEdit();
        }

        /// <summary>Numbers the visible rows from 1.</summary>
        void InitGrid()
        {
            // Only visible rows are numbered, so rows A, hidden B and C get 1 and 2 with no gap.
            int n = 0;
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                if (dgrMaster.Rows[i].Visible)
                    dgrMaster.Rows[i].Cells["dcRow"].Value = ++n;
            }
        }

        /// <summary>
        /// The visible row with this item, price, discounts and visitor, or -1. A value of -1 for
        /// the price, discounts or visitor matches any.
        /// </summary>
        int SearchInGrid(string vcdcidKala, decimal dcPrice, decimal dcPercentDiscount, decimal dcDiscount, int dcidVisitorRow)
        {
            // With the separate-rows setting on, no row ever matches, so every entry adds a new
            // row.
            if (ClsSyConstants.bAddGoodsINSeprateRowINSale)
                return -1;
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                DataGridViewRow row = dgrMaster.Rows[i];
                if (!row.Visible || Convert.ToString(row.Cells["dcidKala"].Value) != vcdcidKala)
                    continue;
                if (dcPrice != -1 && Dec(row.Cells["dcPrice"].Value) != dcPrice)
                    continue;
                if (dcPercentDiscount != -1 && Dec(row.Cells["dcPercentDiscount"].Value) != dcPercentDiscount)
                    continue;
                if (dcDiscount != -1 && Dec(row.Cells["dcDiscount"].Value) != dcDiscount)
                    continue;
                // A row without a visitor reads as 0, and any negative id other than -1 is
                // compared as 0, so it matches only rows without a visitor.
                if (dcidVisitorRow != -1 && (int)Dec(row.Cells["dgrdcidVisitor"].Value) != Math.Max(dcidVisitorRow, 0))
                    continue;
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Stock below what the row needs: with saving blocked the user is told and true stops
        /// the entry; with the alarm only the user is told and the entry goes on.
        /// </summary>
        bool checkRemaindKalaAlarm(float dcRemaind)
        {
            string vcText = "موجودی کالا کافی نیست. موجودی: " + dcRemaind;
            // When shortages block saving, the user is told (or the text is collected in no-alarm
            // mode) and true tells the caller to stop the entry.
            if (ClsSyConstants.bCheckAlarm_NotSaving)
            {
                if (bIsNoalarmMod)
                    vcResultAfterNoAlarm += "\n" + vcText;
                else
                    ZARA.Message.ShowMessage(vcText, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            // With only the alarm on, a popup shows outside no-alarm mode and false lets the entry
            // go on.
            if (ClsSyConstants.bCheckAlramKala && !bIsNoalarmMod)
                Popup.PopupManager.ShowPopup(vcText, 5);
            return false;
        }

        void checkorderPoint(int iRow, decimal dcRemaind)
        {
            // Warns when the order point is at or above the stock left after this row: stock 20,
            // quantity 15 and order point 5 gives 5 ≥ 5, so the warning shows.
            if (ClsSyConstants.bCheckMojoodiEtminan && iRow >= 0 && Dec(dgrMaster.Rows[iRow].Cells["dgr_dcOrderPoint"].Value) >= dcRemaind - Dec(dgrMaster.Rows[iRow].Cells["dcNum"].Value))
                Popup.PopupManager.ShowPopup("مقدار موجودی این کالا به نقطه سفارش رسیده است", 5);
        }

        /// <summary>The price table's shape (as FrmSelectMultyKala reads it).</summary>
        DataTable CreateDatatable_ForSaleWithPrice()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcidKala", typeof(int));
            dt.Columns.Add("vcName", typeof(string));
            dt.Columns.Add("dcPrice", typeof(decimal));
            dt.Columns.Add("dcPercentDiscount", typeof(decimal));
            dt.Columns.Add("dcDiscount", typeof(decimal));
            dt.Columns.Add("FinalPrice", typeof(decimal));
            return dt;
        }

        /// <summary>Adds each id through the code box, with its value as the default quantity.</summary>
        void AddKala_ByAutomaticSelection(string[] vcIdKalaSelected, string[] vcAssignedValues)
        {
            for (int i = 0; i < vcIdKalaSelected.Length; i++)
            {
                // A missing value gives a default quantity of 0.
                dcValueDefaultFromFrmSearch = i < vcAssignedValues.Length ? Dec(vcAssignedValues[i]) : 0;
                txt_kalaCode.Text = vcIdKalaSelected[i];
                // Each id goes through the same Enter path as a typed code, so stock checks and
                // row merging apply unchanged.
                txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
            }
            // Reset so a later typed entry does not take the last default.
            dcValueDefaultFromFrmSearch = 0;
        }

        /// <summary>Records the chosen second unit on the current row.</summary>
        void SelectNewAssistentUnit(int dcidUnit)
        {
            // The unit is kept in the Tag of the grid's last row, not of the selected row.
            if (dgrMaster.Rows.Count > 0)
                dgrMaster.Rows[dgrMaster.Rows.Count - 1].Tag = dcidUnit;
        }

        /// <summary>
        /// Keeps one commission row for the sale row in the visitor grid (service panel), priced
        /// at the row's final price; bRecalc only refreshes that price.
        /// </summary>
        void AutoVisitoryCRMPanel(int iRow, bool bRecalc = false)
        {
            DataTable dt = dgrVisitor.DataSource as DataTable;
            if (dt == null || iRow < 0 || iRow >= dgrMaster.Rows.Count)
                return;
            DataGridViewRow row = dgrMaster.Rows[iRow];
            int dcidVisitorRow = (int)Dec(row.Cells["dgrdcidVisitor"].Value);
            object dcidBody = row.Cells["dgr_dcidBody"].Value;
            DataRow found = null;
            foreach (DataRow r in dt.Rows)
            {
                // Deleted rows are skipped because reading their fields throws; the link to the
                // sale row is the body id compared as text, and the last match wins.
                if (r.RowState != DataRowState.Deleted && Convert.ToString(r["dcidSaleBody"]) == Convert.ToString(dcidBody))
                    found = r;
            }
            if (found == null)
            {
                // A refresh never creates a row, and a sale row without a visitor gets none.
                if (bRecalc || dcidVisitorRow <= 0)
                    return;
                found = dt.NewRow();
                // An empty GuidKey marks the row as unsaved, which btnRemoveVisitory_Click uses to
                // delete it rather than hide it.
                found["GuidKey"] = Guid.Empty;
                found["dcidVisitor"] = dcidVisitorRow;
                found["vcName"] = Convert.ToString(row.Cells["dgrNameVisitor"].Value);
                found["dcPercentVisitory"] = 0m;
                found["dcPriceVisitory"] = 0m;
                found["dcRealPriceVisitory"] = 0m;
                found["dcidKala"] = row.Cells["dcidKala"].Value;
                found["vcExplain"] = "";
                found["dcidUser"] = ClsSyConstants.dcidUser;
                found["dcidSaleBody"] = dcidBody;
                found["bDel"] = false;
                found["vcNameKala"] = Convert.ToString(row.Cells["vcName"].Value);
                dt.Rows.Add(found);
            }
            // Found or new, the commission base always follows the row's current final price.
            found["dcPriceFactor"] = Dec(row.Cells["dcFinalPrice"].Value);
        }
        #endregion

        #region payments
        /// <summary>Gives the payment table its columns (once) and empties it.</summary>
        void INITDTPAYMENT()
        {
            // Columns are added only once, so later calls only empty the rows.
            if (dtPayMent.Columns.Count == 0)
            {
                dtPayMent.Columns.Add("dgr_dcid", typeof(int));
                dtPayMent.Columns.Add("dgr_vcCode", typeof(string));
                dtPayMent.Columns.Add("dgr_vcName", typeof(string));
                dtPayMent.Columns.Add("dgr_dcIdDomain", typeof(int));
                dtPayMent.Columns.Add("dgr_vcNameDomain", typeof(string));
                dtPayMent.Columns.Add("dgr_dcPrice", typeof(decimal));
                dtPayMent.Columns.Add("dgr_dDateMilady", typeof(string));
                dtPayMent.Columns.Add("dgr_vcBuyerName", typeof(string));
                dtPayMent.Columns.Add("dgr_vcExplain", typeof(string));
            }
            dtPayMent.Rows.Clear();
        }

        long GetSumPrice(DataTable dt, ClsSyConstants.enuPayMonyKind enuKind)
        {
            decimal dcSum = 0;
            foreach (DataRow r in dt.Rows)
            {
                // Deleted rows are skipped; the sum is cut to a whole amount by the cast, so
                // 1500.75 gives 1500.
                if (r.RowState != DataRowState.Deleted && (int)Dec(r["dgr_dcIdDomain"]) == (int)enuKind)
                    dcSum += Dec(r["dgr_dcPrice"]);
            }
            return (long)dcSum;
        }

        TextBoxMoney PayBox(int enuKind)
        {
            // بن and حواله share txt_Bon; any kind not listed, cash included, maps to txt_pocket.
            switch ((ClsSyConstants.enuPayMonyKind)enuKind)
            {
                case ClsSyConstants.enuPayMonyKind.اعتباری: return txt_etebari;
                case ClsSyConstants.enuPayMonyKind.کارت_خوان: return txt_card;
                case ClsSyConstants.enuPayMonyKind.چک: return txt_Check;
                case ClsSyConstants.enuPayMonyKind.بن:
                case ClsSyConstants.enuPayMonyKind.حواله: return txt_Bon;
                default: return txt_pocket;
            }
        }

        /// <summary>Puts the amount still due into an empty payment box.</summary>
        void OperatingPay(TextBoxMoney txt)
        {
            // Recomputes first so the remainder is current; only a positive remainder is added, so
            // an overpaid invoice adds nothing. Payable 30800 with 10000 in cash puts 20800 into
            // an empty card box.
            CalCute();
            decimal dcRemained = Dec(txtRemained.Value);
            if (dcRemained > 0)
                txt.Value = (Dec(txt.Value) + dcRemained).ToString("0.##");
        }

        /// <summary>The payment rows of this kind are brought to the amount in its box.</summary>
        void GetDifferencPayMent(decimal dcKind)
        {
            int enuKind = (int)dcKind;
            if (dtPayMent.Columns.Count == 0)
                INITDTPAYMENT();
            // The change is applied to the last row of that kind: rows 5000 and 3000 with 10000 in
            // the box give a difference of 2000, and the last row becomes 5000.
            decimal dcDiff = Dec(PayBox(enuKind).Value) - GetSumPrice(dtPayMent, (ClsSyConstants.enuPayMonyKind)enuKind);
            DataRow last = null;
            foreach (DataRow r in dtPayMent.Rows)
            {
                if ((int)Dec(r["dgr_dcIdDomain"]) == enuKind)
                    last = r;
            }
            // With no row of this kind the difference is not recorded; SetPayRow is what creates
            // rows.
            if (last != null && dcDiff != 0)
                last["dgr_dcPrice"] = Dec(last["dgr_dcPrice"]) + dcDiff;
            CalcRemained();
        }

        /// <summary>Replaces the rows of one payment kind by one row with the box's amount.</summary>
        void SetPayRow(ClsSyConstants.enuPayMonyKind enuKind, string vcNameDomain, int dcidObject, string vcCode, string vcName)
        {
            if (dtPayMent.Columns.Count == 0)
                INITDTPAYMENT();
            // Walks backwards so RemoveAt does not shift rows still to be checked.
            for (int i = dtPayMent.Rows.Count - 1; i >= 0; i--)
            {
                if ((int)Dec(dtPayMent.Rows[i]["dgr_dcIdDomain"]) == (int)enuKind)
                    dtPayMent.Rows.RemoveAt(i);
            }
            decimal dcPrice = Dec(PayBox((int)enuKind).Value);
            // A zero box leaves no row of this kind, which clears that payment.
            if (dcPrice == 0)
                return;
            DataRow r = dtPayMent.NewRow();
            r["dgr_dcid"] = dcidObject;
            r["dgr_vcCode"] = vcCode;
            r["dgr_vcName"] = vcName;
            r["dgr_dcIdDomain"] = (int)enuKind;
            r["dgr_vcNameDomain"] = vcNameDomain;
            r["dgr_dcPrice"] = dcPrice;
            // Cheque rows carry the invoice date as yyyy/MM/dd, and حواله rows carry the customer
            // box text as the buyer.
            r["dgr_dDateMilady"] = enuKind == ClsSyConstants.enuPayMonyKind.چک ? txt_dDateFactor.SelectedDateTime.ToString("yyyy/MM/dd") : "";
            r["dgr_vcBuyerName"] = enuKind == ClsSyConstants.enuPayMonyKind.حواله ? txt_client.Text : "";
            r["dgr_vcExplain"] = "";
            dtPayMent.Rows.Add(r);
        }

        private void btnCash_Click(object sender, EventArgs e)
        {
            // The amount due is added only when the box is 0, so pressing again does not add it
            // twice.
            if (Dec(txt_pocket.Value) == 0)
                OperatingPay(txt_pocket);
            txt_pocket.Focus();
        }

        /// <summary>
        /// Card payment: the amount due fills an empty card box, the card reader is this form's,
        /// else the default, else the one picked on frmSel_catr; the box is then locked.
        /// </summary>
        private void btncard_Click(object sender, EventArgs e)
        {
            if (Dec(txt_card.Value) == 0)
                OperatingPay(txt_card);
            // Nothing is due and nothing was typed, so no card row is made.
            if (Dec(txt_card.Value) <= 0)
                return;
            // With no reader chosen on this form, the default reader's id, code and name are
            // loaded.
            if (Card_dcidSelected <= 0 && ClsSyConstants.CardDefault_dcidSelected > 0)
            {
                ClsCart clsCart = new ClsCart();
                clsCart.Fill(ClsSyConstants.CardDefault_dcidSelected);
                Card_dcidSelected = ClsSyConstants.CardDefault_dcidSelected;
                Card_vcCodeSelected = clsCart.vcCode;
                Card_vcNameSelected = clsCart.vcName;
            }
            if (Card_dcidSelected <= 0)
            {
                frmSel_catr frm = new frmSel_catr();
                frm.ShowDialog();
                // An empty tag means the dialog closed without a pick; the box keeps its amount
                // but no payment row is made.
                if (frm.SelectedTag == "")
                    return;
                // Reader ids 1 to 4 are tried in turn, and the first whose code matches the picked
                // tag becomes the id; with no match the id stays unset while the code and name
                // still come from the dialog.
                for (int i = 1; i <= 4 && Card_dcidSelected <= 0; i++)
                {
                    ClsCart clsCart = new ClsCart();
                    clsCart.Fill(i);
                    if (clsCart.vcCode == frm.SelectedTag)
                        Card_dcidSelected = i;
                }
                Card_vcCodeSelected = frm.SelectedTag;
                Card_vcNameSelected = frm.SelectedName;
            }
            SetPayRow(ClsSyConstants.enuPayMonyKind.کارت_خوان, "کارت خوان", Card_dcidSelected, Card_vcCodeSelected, Card_vcNameSelected);
            // Locked so the amount cannot drift from the payment row; cn_ReSendPrice_Click unlocks
            // it and runs the card step again.
            txt_card.Enabled = false;
        }

        private void btncard_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the default-reader menu instead of paying.
            if (e.Button == MouseButtons.Right)
                cn_DefaultCart.Show(btncard, e.Location);
            else
                btncard_Click(sender, e);
        }

        private void cn_ReSendPrice_Click(object sender, EventArgs e)
        {
            txt_card.Enabled = true;
            btncard_Click(sender, e);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (Dec(txt_Check.Value) == 0)
                OperatingPay(txt_Check);
            SetPayRow(ClsSyConstants.enuPayMonyKind.چک, "چک", -1, "", txt_client.Text);
        }

        private void btncredit_Click(object sender, EventArgs e)
        {
            if (Dec(txt_Bon.Value) == 0)
                OperatingPay(txt_Bon);
            SetPayRow(ClsSyConstants.enuPayMonyKind.حواله, "حواله", -1, "", txt_client.Text);
        }

        private void اینکارتخوانبهعنوانکارتخوانپیشفرضانتخابشودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default is set only when a reader has been chosen; 0 clears it.
            if (Card_dcidSelected > 0)
                ClsSyConstants.CardDefault_dcidSelected = Card_dcidSelected;
        }

        private void حذفکارتخوانپیشفرضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsSyConstants.CardDefault_dcidSelected = 0;
        }

        private void txt_pocket_TextChanged(object sender, EventArgs e)
        {
            // Skipped while SetZeroPrice is clearing the boxes.
            if (!bEnableTextChange)
                return;
            CalcRemained();
            txt_dcPayPrice_TextChanged(sender, e);
        }

        /// <summary>What the customer handed over less the payable is the change to give back.</summary>
        private void txt_dcPayPrice_TextChanged(object sender, EventArgs e)
        {
            decimal dcPay = Dec(txt_dcPayPrice.Value);
            // Change equals the amount handed over less the payable, e.g. 50000 − 30800 = 19200;
            // nothing handed over shows 0.
            txt_dcPayRemaind.Text = (dcPay > 0 ? dcPay - Dec(txt_PriceForpay.Value) : 0).ToString("0.##");
        }

        private void txt_Discount_Leave(object sender, EventArgs e)
        {
            CalCute();
        }

        /// <summary>The invoice discount box read as a percent of the total.</summary>
        private void btnPercent_Click(object sender, EventArgs e)
        {
            decimal dcPercent = Dec(txt_Discount.Value);
            // Values from just above 0 up to 100 are read as a percent of the total after row
            // discounts: (30000 − 1500) at 5 percent gives 1425. Anything else stays as an amount.
            if (dcPercent > 0 && dcPercent <= 100)
                txt_Discount.Text = Math.Round((Dec(txt_ToTalPrice.Value) - Dec(txt_DiscountRows.Value)) * dcPercent / 100).ToString("0");
            CalCute();
        }

        private void txt_Tashilat_Enter(object sender, EventArgs e)
        {
            txt_Tashilat.SelectAll();
        }

        private void txt_Tashilat_Leave(object sender, EventArgs e)
        {
            CalCute();
        }

        private void ChkMaliatMaliat_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored during load so a stored invoice keeps its tax; after any later change the
            // tax stays recomputed because bNeedCalcTax remains true.
            if (bFirstLoad)
                return;
            bNeedCalcTax = true;
            CalCute();
        }

        /// <summary>
        /// Applies the typed discount code (valid today and for this customer) as the invoice
        /// discount; pressed again, it takes the applied code off.
        /// </summary>
        private void btnDiscountCode_Click(object sender, EventArgs e)
        {
            // The Accept kind means a code is applied, so this press takes it off: the guid is
            // cleared, the discount zeroed and the save button re-enabled.
            if (btnDiscountCode.Kind == BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Accept)
            {
                gidUsedInFactor = Guid.Empty;
                txt_Discount.Text = "0";
                txtDisCountCode.btnSave_TextBoxWithSave.Enabled = true;
                btnDiscountCode.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Transfer;
                CalCute();
                return;
            }
            string vcCode = txtDisCountCode.txt_TextBoxWithSave.Text.Trim();
            if (vcCode == "")
            {
                txtDisCountCode.Visible = true;
                txtDisCountCode.txt_TextBoxWithSave.Focus();
                return;
            }
            // Totals are recomputed so the code is checked against the current total less row
            // discounts.
            CalCute();
            decimal dcDiscount;
            Guid gid = ClsSale_DicountCode.CheckCode(vcCode, dcidClientSelected_InFactor, DateTime.Now, Dec(txt_ToTalPrice.Value) - Dec(txt_DiscountRows.Value), out dcDiscount);
            // An empty guid from CheckCode means the code is not valid for this customer, date or
            // amount.
            if (gid == Guid.Empty)
            {
                ZARA.Message.ShowMessage("کد تخفیف نامعتبر است", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The guid of the used code is kept with the invoice, and the discount is shown as a
            // whole number.
            gidUsedInFactor = gid;
            txt_Discount.Text = dcDiscount.ToString("0");
            txtDisCountCode.btnSave_TextBoxWithSave.Enabled = false;
            btnDiscountCode.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Accept;
            CalCute();
        }
        #endregion

        #region rows
        DataGridViewRow SelectedRow()
        {
            // Selected rows come first, then the current row; null means neither.
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
                return dgrMaster.SelectedRows[0];
            return dgrMaster.CurrentRow;
        }

        void RowChanged()
        {
            // Totals first, then the credit refresh, then the row numbers over the visible rows.
            CalCute();
            Refresh_tashilat(false);
            InitGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null || !btnAdd.Enabled)
                return;
            row.Cells["dcNum"].Value = Dec(row.Cells["dcNum"].Value) + 1;
            // bChang_RowGrid marks the row as changed for the save.
            row.Cells["bChang_RowGrid"].Value = true;
            RowChanged();
        }

        private void btnMinize_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null || !btnMinize.Enabled)
                return;
            decimal dcNum = Dec(row.Cells["dcNum"].Value);
            // The quantity never drops below 1 here; removing a row goes through btnRemove_Click.
            if (dcNum <= 1)
                return;
            row.Cells["dcNum"].Value = dcNum - 1;
            row.Cells["bChang_RowGrid"].Value = true;
            RowChanged();
        }

        private void btnNum_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null || !btnNum.Enabled)
                return;
            dgrMaster.Focus();
            dgrMaster.CurrentCell = row.Cells["dcNum"];
            // Focus comes first so BeginEdit opens the quantity cell with its text selected.
            dgrMaster.BeginEdit(true);
        }

        /// <summary>
        /// A new row is taken out; a saved row is kept hidden with quantity 0 so the save sends
        /// its removal.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null || !btnRemove.Enabled)
                return;
            // dcOldNum above 0 marks a row that is already saved.
            if (Dec(row.Cells["dcOldNum"].Value) > 0)
            {
                row.Cells["dcNum"].Value = 0;
                row.Cells["bChang_RowGrid"].Value = true;
                row.Visible = false;
            }
            else
            {
                dgrMaster.Rows.Remove(row);
            }
            RowChanged();
        }

        private void dgrMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgrMaster.Rows[e.RowIndex];
            string vcColumn = dgrMaster.Columns[e.ColumnIndex].Name;
            decimal dcPrice = Dec(row.Cells["dcPrice"].Value);
            // A percent edit sets the per-unit amount rounded to whole: price 12000 at 7.5 percent
            // gives 900.
            if (vcColumn == "dcPercentDiscount")
                row.Cells["dcDiscount"].Value = Math.Round(dcPrice * Dec(row.Cells["dcPercentDiscount"].Value) / 100);
            else if (vcColumn == "dcDiscount" || vcColumn == "dcPrice")
                row.Cells["dcPercentDiscount"].Value = dcPrice == 0 ? 0 : Math.Round(Dec(row.Cells["dcDiscount"].Value) * 100 / dcPrice, 2);
            row.Cells["bChang_RowGrid"].Value = true;
            RowChanged();
        }

        private void dgrMaster_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing controls, so unhooking first keeps Grid_Cell_KeyPress
            // from being attached twice.
            e.Control.KeyPress -= Grid_Cell_KeyPress;
            e.Control.KeyPress += Grid_Cell_KeyPress;
        }

        private void dgrMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A plus key on the grid opens goods entry and is not typed into a cell.
            if (e.KeyChar == '+')
            {
                btnAddKala_Click(null, null);
                e.Handled = true;
            }
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnNum_Click(sender, e);
        }

        private void dgrMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgrMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgrMaster_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>A goods row picked on the panel list is added with the panel's price.</summary>
        private void dgrKala_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The panel grid may lack some columns; a missing one reads as 0 or an empty name.
            if (e.RowIndex < 0 || !dgrKala.Columns.Contains("dcidKala"))
                return;
            DataGridViewRow row = dgrKala.Rows[e.RowIndex];
            dcidKala_CRMPanel = (int)Dec(row.Cells["dcidKala"].Value);
            vcTextinput_CRMPanel = dgrKala.Columns.Contains("vcName") ? Convert.ToString(row.Cells["vcName"].Value) : "";
            dcPriceInput_CRMPanel = dgrKala.Columns.Contains("dcPrice") ? Dec(row.Cells["dcPrice"].Value) : 0;
            dcPercentDiscountInput_CRMPanel = dgrKala.Columns.Contains("dcPercentDiscount") ? Dec(row.Cells["dcPercentDiscount"].Value) : 0;
            dcPriceDiscountInput_CRMPanel = dgrKala.Columns.Contains("dcDiscount") ? Dec(row.Cells["dcDiscount"].Value) : 0;
            // The flag is set only around the simulated Enter, so the entry path uses the panel's
            // price and discounts for this row alone.
            bAddKalaByListCRM = true;
            txt_kalaCode.Text = dcidKala_CRMPanel.ToString();
            txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
            bAddKalaByListCRM = false;
        }

        private void نمایشستونویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgrMaster.Columns["dgrNameVisitor"].Visible = !dgrMaster.Columns["dgrNameVisitor"].Visible;
        }

        private void نمایشستونجمعتخفیفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgrMaster.Columns["dcSumDiscount"].Visible = !dgrMaster.Columns["dcSumDiscount"].Visible;
        }

        /// <summary>Goods picked from an earlier invoice are added with their quantities.</summary>
        private void btnSelectFromFactors_Click(object sender, EventArgs e)
        {
            FrmBackFromaFactor frm = new FrmBackFromaFactor(enuSale, DateTime.Now);
            // A cancelled dialog or an empty pick adds nothing.
            if (frm.ShowDialog() != DialogResult.OK || frm.dtSelected.Rows.Count == 0)
                return;
            string[] ids = new string[frm.dtSelected.Rows.Count];
            string[] nums = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i] = frm.dtSelected.Rows[i]["dcidKala"].ToString();
                // The quantity returned from the earlier invoice becomes each row's default
                // quantity.
                nums[i] = frm.dtSelected.Rows[i]["dcNumBack"].ToString();
            }
            // Shortage messages are collected rather than shown for each goods item during the
            // bulk add.
            bIsNoalarmMod = true;
            AddKala_ByAutomaticSelection(ids, nums);
            bIsNoalarmMod = false;
        }

        private void NumFactorSale_ValueChanged(object sender, EventArgs e)
        {
            // Changing the number re-opens goods entry only when the flag is on and loading has
            // finished.
            if (bChangeSaleNumberEvent_ForBackSale && !bFirstLoad)
                btnAddKala_Click(sender, e);
        }

        private void txt_kalaCode_KeyUp_1(object sender, KeyEventArgs e)
        {
        }

        private void txt_kalaCode_Leave(object sender, EventArgs e)
        {
        }

        private void txt_kalaCode_TextChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A scale receipt barcode adds the receipt's goods with their weights, once per invoice.
        /// </summary>
        private void txt_vcBarCodeTarazoo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13 || txt_vcBarCodeTarazoo.Text.Trim() == "")
                return;
            string vcBarcode = txt_vcBarCodeTarazoo.Text.Trim();
            // A positive result is the invoice that already used this receipt.
            int dcNumFactorUsed = SelnoLix.Cls.Tarazoo.ClsSadrTarzoo.CheckExist(dcid, vcBarcode);
            // The commas around both sides make the match exact, so barcode 12 is not found in
            // "112,5"; this list covers receipts added to this invoice before it is saved.
            if (dcNumFactorUsed > 0 || ("," + vcFactorNumberLoaded + ",").Contains("," + vcBarcode + ","))
            {
                ZARA.Message.ShowMessage("این رسید ترازو قبلا در فاکتور " + dcNumFactorUsed + " استفاده شده است", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_vcBarCodeTarazoo.Text = "";
                return;
            }
            DataTable dt = SelnoLix.Cls.Tarazoo.ClsSadrTarzoo.LoadFactor(vcBarcode);
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // The row count before the entry shows whether a new row was appended; if the
                    // goods merged into an existing row, its weight is not written here.
                    int iCount = dgrMaster.Rows.Count;
                    txt_kalaCode.Text = r["dcidKala"].ToString();
                    txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                    if (dgrMaster.Rows.Count > iCount)
                        dgrMaster.Rows[dgrMaster.Rows.Count - 1].Cells["dcNum"].Value = Dec(r["dcNum"]);
                }
                // Recorded only after the receipt's goods were added, so it cannot be added twice
                // to this invoice.
                vcFactorNumberLoaded += (vcFactorNumberLoaded == "" ? "" : ",") + vcBarcode;
                RowChanged();
            }
            txt_vcBarCodeTarazoo.Text = "";
        }
        #endregion

        #region visitors
        /// <summary>Picks a person on the client list; false when none was picked.</summary>
        bool PickPerson(out int dcidPerson, out string vcName, out string vcCode)
        {
            FrmClientList frm = new FrmClientList(true, true, false, false, ClsSyConstants.enu_kindOfGroupPerson.همه, false);
            frm.ShowDialog();
            dcidPerson = frm.dcidSelected;
            vcName = frm.vcSelectedName;
            vcCode = frm.vcSelectedCode;
            // Any id of 0 or less means no pick, and callers then change nothing.
            return dcidPerson > 0;
        }

        void SetVisitorOfRow(DataGridViewRow row, int dcidVisitorRow, string vcName)
        {
            row.Cells["dgrdcidVisitor"].Value = dcidVisitorRow;
            // Visitor 0 shows the fixed no-visitor caption instead of a name.
            row.Cells["dgrNameVisitor"].Value = dcidVisitorRow > 0 ? vcName : "بدون ویزیتور";
            row.Cells["bChang_RowGrid"].Value = true;
        }

        private void tmpChangeVistory_Click(object sender, EventArgs e)
        {
            int dcidPerson; string vcName, vcCode;
            // Needs at least one selected row and a picked person.
            if (dgrMaster.SelectedRows.Count == 0 || !PickPerson(out dcidPerson, out vcName, out vcCode))
                return;
            foreach (DataGridViewRow row in dgrMaster.SelectedRows)
                SetVisitorOfRow(row, dcidPerson, vcName);
        }

        private void حذفویزیتوریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgrMaster.SelectedRows)
                SetVisitorOfRow(row, 0, "");
        }

        private void cnChangeVistitoryAll_Click(object sender, EventArgs e)
        {
            int dcidPerson; string vcName, vcCode;
            if (!PickPerson(out dcidPerson, out vcName, out vcCode))
                return;
            foreach (DataGridViewRow row in dgrMaster.Rows)
                SetVisitorOfRow(row, dcidPerson, vcName);
        }

        private void cmpDeleteAllVisitory_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgrMaster.Rows)
                SetVisitorOfRow(row, 0, "");
        }

        private void txt_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnVisitor_Click(sender, e);
        }

        private void اینویزیتوربهعنوانویزیتورپیشفرضانتخابشودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Kept as default only when a visitor is set; its code and name come from the visitor
            // boxes.
            if (dcidVisitor <= 0)
                return;
            ClsSyConstants.visitoryDefault_dcidSelected = dcidVisitor;
            ClsSyConstants.visitoryDefault_vcCode = txt_visitor.Text;
            ClsSyConstants.visitoryDefault_vcName = lbl_Visitor.Text;
        }

        private void حذفویزیتورپیشفرضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsSyConstants.visitoryDefault_dcidSelected = 0;
            ClsSyConstants.visitoryDefault_vcCode = "";
            ClsSyConstants.visitoryDefault_vcName = "";
        }

        /// <summary>The invoice's introducer (visitor of the header).</summary>
        private void btnProducer_Click(object sender, EventArgs e)
        {
            int dcidPerson; string vcName, vcCode;
            if (!PickPerson(out dcidPerson, out vcName, out vcCode))
                return;
            dcidVisitorHeader = dcidPerson;
            lbl_Producer.Text = vcName;
            txt_Producer.Text = vcCode;
        }

        private void txt_Producer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnProducer_Click(sender, e);
        }

        /// <summary>A commission row for the whole invoice in the visitor grid.</summary>
        private void btnAddVisitory_Click(object sender, EventArgs e)
        {
            DataTable dt = dgrVisitor.DataSource as DataTable;
            int dcidPerson; string vcName, vcCode;
            if (dt == null || !PickPerson(out dcidPerson, out vcName, out vcCode))
                return;
            // An invoice-wide commission row: goods 0, no sale body link, and the payable as its
            // base.
            DataRow r = dt.NewRow();
            r["GuidKey"] = Guid.Empty;
            r["vcName"] = vcName;
            r["dcidVisitor"] = dcidPerson;
            r["dcPriceFactor"] = Dec(txt_PriceForpay.Value);
            r["dcPercentVisitory"] = 0m;
            r["dcPriceVisitory"] = 0m;
            r["dcRealPriceVisitory"] = 0m;
            r["dcidKala"] = 0;
            r["vcExplain"] = "";
            r["dcidUser"] = ClsSyConstants.dcidUser;
            r["bDel"] = false;
            dt.Rows.Add(r);
        }

        private void btnRemoveVisitory_Click(object sender, EventArgs e)
        {
            if (dgrVisitor.SelectedRows == null || dgrVisitor.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dgrVisitor.SelectedRows[0];
            DataRowView view = row.DataBoundItem as DataRowView;
            // An unsaved row, marked by an empty GuidKey, is deleted from the table; a stored row
            // is only hidden in the grid.
            if (view != null && (Guid)view["GuidKey"] == Guid.Empty)
                view.Row.Delete();
            else
                row.Visible = false;
        }

        /// <summary>Double-clicking a commission row selects its sale row.</summary>
        private void dgrVisitor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string vcBody = Convert.ToString(dgrVisitor.Rows[e.RowIndex].Cells["dcidSaleBody"].Value);
            foreach (DataGridViewRow row in dgrMaster.Rows)
                row.Selected = vcBody != "" && Convert.ToString(row.Cells["dgr_dcidBody"].Value) == vcBody;
        }

        /// <summary>Moves the selected commission row up (or down) the visitor list.</summary>
        void MoveVisitorRow(int iStep)
        {
            DataTable dt = dgrVisitor.DataSource as DataTable;
            if (dt == null || dgrVisitor.SelectedRows == null || dgrVisitor.SelectedRows.Count == 0)
                return;
            // The grid index is used as the table index; moving past either end does nothing.
            int i = dgrVisitor.SelectedRows[0].Index, j = i + iStep;
            if (j < 0 || j >= dt.Rows.Count)
                return;
            // The two rows swap their values, not their positions, and the selection follows the
            // moved values.
            object[] items = dt.Rows[i].ItemArray;
            dt.Rows[i].ItemArray = dt.Rows[j].ItemArray;
            dt.Rows[j].ItemArray = items;
            dgrVisitor.Rows[j].Selected = true;
        }

        private void addorder_Click(object sender, EventArgs e)
        {
            MoveVisitorRow(-1);
        }

        private void minizorder_Click(object sender, EventArgs e)
        {
            MoveVisitorRow(1);
        }

        private void btnPrintVisitoryFactor_Click(object sender, EventArgs e)
        {
            PrintFact_Visitor(dcid, true);
        }
        #endregion

        #region client
        private void lblNewClient_LinkClicked(object sender, EventArgs e)
        {
            btnAddClient_Click(sender, e);
        }

        private void txt_client_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnAddClient_Click(sender, e);
        }

        private void txt_client_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete resets the invoice to the cash customer.
            if (e.KeyCode == Keys.Delete)
            {
                txt_client.Text = "نقدی";
                txt_client.Tag = dcidClientSelected_InFactor = -1;
            }
        }

        /// <summary>The customer's credit from the loyalty system and its totals.</summary>
        private void btnGetInFoCRM_Click(object sender, EventArgs e)
        {
            // The credit refresh runs before dcRemaindTashilat is shown, and the totals are then
            // recomputed.
            Refresh_tashilat(true);
            lbl_GardeshTashilat.Text = dcRemaindTashilat.ToString("#,0");
            CalCute();
        }

        private void lbl_GardeshTashilat_LinkClicked(object sender, EventArgs e)
        {
            btnGetInFoCRM_Click(sender, e);
        }

        private void lbl_Tashilat_Click(object sender, EventArgs e)
        {
            btnGetInFoCRM_Click(sender, e);
        }

        /// <summary>The chosen customer's name and mobile.</summary>
        private void btnShowClientData_Click(object sender, EventArgs e)
        {
            // Nothing is shown until a customer is chosen.
            if (dcidClientSelected_InFactor <= 0)
                return;
            ClsClient cls = new ClsClient();
            cls.Fill(dcidClientSelected_InFactor, false);
            ZARA.Message.ShowMessage(cls.vcFirstName + " " + cls.vcLastName + "\n" + cls.vcMobile, "مشتری");
        }

        private void lbl_CRM_Info_Click(object sender, EventArgs e)
        {
            // Needs the access-to-profile setting.
            if (ClsSyConstants.bAccessToProfile_inSale)
                btnShowClientData_Click(sender, e);
        }

        private void lbl_MandehHesab_LinkClicked(object sender, EventArgs e)
        {
            btnShowClientData_Click(sender, e);
        }
        #endregion

        #region form
        private void FrmSaveSaleNew_Load(object sender, EventArgs e)
        {
            // The payment table needs its columns before any payment handler runs.
            if (dtPayMent.Columns.Count == 0)
                INITDTPAYMENT();
            if (ClsSyConstants.bLoadCashInSale)
            {
                // Only this station's cash boxes are listed; a stored invoice selects its own cash
                // box, a new one the station's default.
                DataTable dt = new SelnoLix.Cls.Stock.ClsCash().Select_All(" where dcidStation=" + ClsSyConstants.dcidStation);
                if (dt != null)
                {
                    cbo_Cash.DisplayMember = "vcName";
                    cbo_Cash.ValueMember = "dcid";
                    cbo_Cash.DataSource = dt;
                    cbo_Cash.SelectedValue = dcid > 0 ? clsh.dcidCash : ClsSyConstants.dcidCash;
                    cbo_Cash.Visible = true;
                }
            }
            // For a new invoice the clock starts, and one tick runs at once so the time shows
            // without waiting for the first interval.
            if (dcid <= 0)
            {
                timer1.Enabled = true;
                timer1_Tick(sender, e);
            }
        }

        private void FrmSaveSale_Shown(object sender, EventArgs e)
        {
            if (txt_kalaCode.Visible && txt_kalaCode.Enabled)
                txt_kalaCode.Focus();
        }

        private void FrmSaveSale_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>A new invoice shows the current time.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (dcid <= 0)
                txt_vcTime.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        private void txt_dDateFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                txt_kalaCode.Focus();
        }

        private void txt_vcExplain_Enter(object sender, EventArgs e)
        {
        }

        private void txt_vcExplain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txt_kalaCode.Focus();
        }

        private void ثبتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnSaveOnly_Click(sender, e);
        }

        private void ثبتوچاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSave_Click(sender, e);
        }

        /// <summary>Saves without printing and posts the invoice to accounting.</summary>
        private void btnAcc_Click(object sender, EventArgs e)
        {
            // The flag is set only for this save call and cleared right after it.
            bSaveACC = true;
            btnSaveOnly_Click(sender, e);
            bSaveACC = false;
        }

        int PrintStock()
        {
            // The store picked on the form when its list is bound, visible and set; otherwise the
            // default sales store.
            return cbo_Stock.DataSource != null && cbo_Stock.Visible && cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != ""
                ? int.Parse(cbo_Stock.SelectedValue.ToString()) : ClsSyConstants.dcidAnbarForosh;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Only a saved invoice prints; layout 2 or 1 follows the tax-row setting, and each
            // layout has its own preview setting.
            if (dcid > 0)
                ClsPrint.Fish_Print(dcid, ClsSyConstants.bDefaultPintByTaxRow ? 2 : 1, enuSale, PrintStock(), 0, false,
                    !ClsSyConstants.bDefaultPintByTaxRow ? ClsSyConstants.bPreview_Print : ClsSyConstants.bPreview_Print_2, true);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Always previews, with the same layout choice as printing.
            if (dcid > 0)
                ClsPrint.Fish_Print(dcid, ClsSyConstants.bDefaultPintByTaxRow ? 2 : 1, enuSale, PrintStock(), 0, false, true, true);
        }

        /// <summary>The customer's credit receipt for the saved invoice.</summary>
        private void btnResid_Print_Click(object sender, EventArgs e)
        {
            // Layout 4 as a plain sale, with stock -1 and the credit amount that Refresh_tashilat
            // returns.
            if (dcid > 0)
                ClsPrint.Fish_Print(dcid, 4, ClsSyConstants.enuSaleOrBackSale.فروش, -1, Refresh_tashilat(true), false, false, true);
        }

        /// <summary>The receipt and accounting buttons share F7, so only one shows.</summary>
        private void btnResid_Print_VisibleChanged(object sender, EventArgs e)
        {
            btnAcc.Visible = !btnResid_Print.Visible;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Creator_lbl_number_Click(object sender, EventArgs e)
        {
        }

        private void lbl_Much_Click(object sender, EventArgs e)
        {
        }

        private void lblExplainCash_Click(object sender, EventArgs e)
        {
        }

        private void cbo_Stock_Click(object sender, EventArgs e)
        {
        }

        private void showlastPrice_Click(object sender, EventArgs e)
        {
        }

        private void cnt_contract_loadprice_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
