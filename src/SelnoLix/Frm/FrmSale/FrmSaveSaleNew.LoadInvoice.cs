/*
 * Fills the sale form from a stored invoice identified by dcid and prepares its side panels.
 * fillFrom first picks a default tax-checkbox state from the sale kind, optionally reloads clsh,
 * and decides from shift, connection and auto-save settings whether the form is read-only. It then
 * copies clsh values into the text boxes and loads three tables: item rows from clsb into
 * dgrMaster, payment rows from clsm into dtPayMent and the per-kind total boxes, and used bon
 * numbers into tags. RefreshVisitoryOrd binds and lays out the dgrVisitor grid, and
 * NewForDiscountCode clears the discount-code input for a new entry.
 */
namespace SelnoLix.Frm.FrmSale
{
    using BraroRio.SelvivikGrid;
    using BraroRio.Controls;
    using SelnoLix;
    using SelnoLix.Cls;
    using SelnoLix.Cls.BONS;
    using static SelnoLix.Cls.ClsSale;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmSaveSaleNew : Form
    {
        /// <summary>
        /// Loads every part of the form from the invoice dcid; pass false only when clsh already
        /// holds the wanted invoice, since the form is then filled from its current values without
        /// calling Fill.
        /// </summary>
        private void fillFrom(bool bNeedFillClass = true)
        {
            // Sets a starting tax-checkbox state from global settings only; lines further down can
            // still override it from the loaded dcTax.
            switch (this.enuSale)
            {
                // Both of these kinds are checked only when dcTaxPercent is positive and
                // bWIthTaxByDefaultInSale is set; with a zero rate the box stays unchecked
                // whatever the default flag says.
                case SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش:
                case SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش:
                    if (SelnoLix.Cls.ClsSyConstants.dcTaxPercent > 0.0)
                    {
                        if (SelnoLix.Cls.ClsSyConstants.bWIthTaxByDefaultInSale)
                        {
                            this.ChkMaliatMaliat.Checked = true;
                            break;
                        }
                        this.ChkMaliatMaliat.Checked = false;
                        break;
                    }
                    this.ChkMaliatMaliat.Checked = false;
                    break;

                // Every other sale kind uses dcTaxPercent_SaleAll alone, with no separate default
                // flag.
                default:
                    if (SelnoLix.Cls.ClsSyConstants.dcTaxPercent_SaleAll > 0.0)
                    {
                        this.ChkMaliatMaliat.Checked = true;
                        break;
                    }
                    this.ChkMaliatMaliat.Checked = false;
                    break;
            }
            if (bNeedFillClass)
            {
                // Fill must run before any clsh field is read below; dLastLoadedDate is captured
                // right after it so the form keeps the time of this load.
                this.clsh.Fill(this.dcid);
                this.dLastDateFactorLoaded = this.clsh.dLastLoadedDate;
            }
            // dcidDomain is an integer, so it is compared with the integer value of each enum
            // member; for any other domain the form title is left as it was.
            if (this.clsh.dcidDomain == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده.GetHashCode())
            {
                this.Text = "فروش عمده";
            }
            else if (this.clsh.dcidDomain == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده.GetHashCode())
            {
                this.Text = "فروش عمده تحویل نشده";
            }
            this.timer1.Enabled = false;
            // Decides editability in order: with dcidShift of zero or less, only bShowOnly
            // matters; otherwise a client without a direct server connection, or show-only mode,
            // is always read-only; otherwise editing is allowed only when the auto-save flag
            // matching this sale kind is on. Example: dcidShift 5 on the server, kind فروش_عمده
            // and bAutoSaveToAccInTotalSale false gives read-only.
            if (this.clsh.dcidShift <= 0)
            {
                this.bReadOnly = this.bShowOnly;
            }
            else if (((SelnoLix.Cls.ClsSyConstants.Server_Client != SelnoLix.Cls.ClsSyConstants.enuServer_Client.سرور) && !SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer) || this.bShowOnly)
            {
                this.bReadOnly = true;
            }
            else if ((SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSale && ((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش))) || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInTotalSale && ((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده))) || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSaleNotDeliverd && (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)))
            {
                this.bReadOnly = false;
            }
            else
            {
                this.bReadOnly = true;
            }
            if (this.bReadOnly)
            {
                this.btnSave.Enabled = false;
                this.btnSaveOnly.Enabled = false;
                this.btnMinize.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnNum.Enabled = false;
                this.btnChangeVisitory.Enabled = false;
                this.btnRemove.Enabled = false;
                this.txt_kalaCode.Enabled = false;
                this.txt_client.Enabled = false;
            }
            else
            {
                // Each chained assignment passes the same true value along, so all nine controls
                // disabled in the other branch end up enabled here.
                bool flag = this.btnChangeVisitory.Enabled = this.btnMinize.Enabled = true;
                flag = this.btnNum.Enabled = flag;
                flag = this.btnRemove.Enabled = this.btnAdd.Enabled = flag;
                flag = this.txt_client.Enabled = this.txt_kalaCode.Enabled = this.btnSave.Enabled = flag;
                this.btnSaveOnly.Enabled = flag;
            }
            // The cash combo is set only when it already has a selected value, so a combo with no
            // selection keeps it.
            if (SelnoLix.Cls.ClsSyConstants.bLoadCashInSale && (this.cbo_Cash.SelectedValue != null))
            {
                this.cbo_Cash.SelectedValue = this.clsh.dcidCash;
            }
            this.txt_client.Text = this.clsh.vcNameClient;
            this.txt_Overload.Text = this.clsh.dcOverPrice.ToString();
            // The client id is kept both in a field and in the text box Tag so later code can read
            // it from either place.
            this.dcidClientSelected_InFactor = this.clsh.dcidClient;
            this.txt_client.Tag = this.dcidClientSelected_InFactor;
            this.txt_Factor.Text = this.clsh.dcNumFactor.ToString();
            this.txt_vcExplain.Text = this.clsh.vcExplain;
            this.txt_Discount.Text = this.clsh.dcDiscount.ToString();
            // For the two return kinds a negative dcTashilat is shown as its positive value; for
            // example -500 is displayed as 500. dcOldTashilat still keeps the signed value -500.
            if ((((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)) && (this.clsh.dcTashilat < 0M)))
            {
                this.txt_Tashilat.Text = (this.clsh.dcTashilat * -1M).ToString();
            }
            else
            {
                this.txt_Tashilat.Text = this.clsh.dcTashilat.ToString();
            }
            this.dcOldTashilat = this.clsh.dcTashilat;
            if (this.clsh.dcidVisitor.HasValue)
            {
                this.lbl_Producer.Text = ClsClient.GetNameClient(this.clsh.dcidVisitor.GetValueOrDefault(0));
                this.dcidVisitorHeader = this.clsh.dcidVisitor;
            }
            this.txt_dDateFactor.SelectedDateTime = this.clsh.dDateFactor.GetValueOrDefault();
            this.txt_vcTime.Text = this.clsh.vcTimeFactor;
            // A stored tax above zero always checks the box, overriding the default chosen in the
            // switch.
            if (this.clsh.dcTax > 0M)
            {
                this.ChkMaliatMaliat.Checked = true;
            }
            this.txt_dcTax.Text = this.clsh.dcTax.ToString();
            // With zero stored tax only the three wholesale kinds are forced unchecked; فروش and
            // برگشت_از_فروش keep the default picked at the top.
            if (this.clsh.dcTax == 0M)
            {
                if (((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده)) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))
                {
                    this.ChkMaliatMaliat.Checked = false;
                }
            }
            this.txt_RoundFactor.Text = this.clsh.dcRoundFactor.ToString();
            this.bNeedCalcTax = false;
            if ((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده))
            {
                // The flag is cleared while NumFactorSale is set and restored after, so code that
                // reads it can tell this load apart from a user changing the number.
                this.bChangeSaleNumberEvent_ForBackSale = false;
                this.dcidSaleHeaderSelected_ForBackOperation = this.clsh.dcidSaleHeader_ForBackSale;
                // NumFactorSale can be null, in which case only the selected sale id is stored.
                if (this.NumFactorSale != null)
                {
                    this.NumFactorSale.Value = this.clsh.dcNumFacotr_ForBackSale;
                }
                this.bChangeSaleNumberEvent_ForBackSale = true;
            }
            if (((this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)) || (this.enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))
            {
                try
                {
                    // The contract combo is set only for a saved invoice with a bound data source;
                    // any exception from the lookup is swallowed so the rest of the form still
                    // loads.
                    if ((SelnoLix.Cls.ClsSyConstants.bActiveContractInSale && (this.dcid > 0)) && (this.cbo_Contract.DataSource != null))
                    {
                        this.cbo_Contract.SelectedValue = ClsSaleHeader.ContractofSale(this.dcid);
                    }
                }
                catch
                {
                }
                // The stock combo is set for the three wholesale kinds whether or not the contract
                // lookup succeeded.
                this.cbo_Stock.SelectedValue = this.clsh.dcidSys;
            }
            if (SelnoLix.Cls.ClsSyConstants.bSendFactorToCRMbyUser)
            {
                this.chk_SendToCRM.Checked = this.clsh.CheckSentbyUserToCRM(this.dcid);
            }
            // A null table leaves the grid rows untouched; a non-null table replaces them
            // completely.
            DataTable table = this.clsb.Select_All(this.dcid);
            if (table != null)
            {
                this.dgrMaster.Rows.Clear();
                for (int i = 0; i <= (table.Rows.Count - 1); i++)
                {
                    float num2;
                    this.dgrMaster.Rows.Add();
                    // index points to the row just added, and dcRow is the grid count after the
                    // add, so rows are numbered 1, 2, 3 in load order.
                    int index = this.dgrMaster.Rows.Count - 1;
                    // dcidRow is always -1 for loaded rows; the stored row id goes into
                    // dgr_dcidBody instead.
                    this.dgrMaster.Rows[index].Cells["dcidRow"].Value = -1;
                    this.dgrMaster.Rows[index].Cells["dcRow"].Value = this.dgrMaster.Rows.Count;
                    // The code column shows either the barcode or dcMin depending on
                    // bShow_FirstExternalCode.
                    if (SelnoLix.Cls.ClsSyConstants.bShow_FirstExternalCode)
                    {
                        this.dgrMaster.Rows[index].Cells["dcidOldKala_Code"].Value = table.Rows[i]["Barcode"].ToString();
                    }
                    else
                    {
                        this.dgrMaster.Rows[index].Cells["dcidOldKala_Code"].Value = table.Rows[i]["dcMin"].ToString();
                    }
                    this.dgrMaster.Rows[index].Cells["dgr_dcidBody"].Value = table.Rows[i]["dcid"];
                    this.dgrMaster.Rows[index].Cells["dcidKala"].Value = table.Rows[i]["dcidKala"];
                    this.dgrMaster.Rows[index].Cells["vcName"].Value = table.Rows[i]["vcName"].ToString();
                    this.dgrMaster.Rows[index].Cells["dcPrice"].Value = table.Rows[i]["dcPrice"];
                    this.dgrMaster.Rows[index].Cells["dcPercentDiscount"].Value = table.Rows[i]["dcPercentDiscount"];
                    this.dgrMaster.Rows[index].Cells["dcDiscount"].Value = table.Rows[i]["dcDiscount"];
                    // A quantity that does not parse becomes 0; the same value is written to
                    // dcOldNum so the loaded quantity is kept next to any later edit.
                    float.TryParse(table.Rows[i]["dcNum"].ToString(), out num2);
                    this.dgrMaster.Rows[index].Cells["dcNum"].Value = num2;
                    this.dgrMaster.Rows[index].Cells["dcOldNum"].Value = num2;
                    this.dgrMaster.Rows[index].Cells["dgrdcidVisitor"].Value = table.Rows[i]["dcidVisitor"];
                    this.dgrMaster.Rows[index].Cells["dgrNameVisitor"].Value = table.Rows[i]["vcNameVisitor"].ToString();
                    // Each loaded row starts as unchanged.
                    this.dgrMaster.Rows[index].Cells["bChang_RowGrid"].Value = false;
                    this.dgrMaster.Rows[index].Cells["dgr_dcOrderPoint"].Value = table.Rows[i]["dcOrderPoint"];
                    this.dgrMaster.Rows[index].Cells["dgr_dcType"].Value = table.Rows[i]["dcType"];
                    this.dgrMaster.Rows[index].Cells["bHaveTax"].Value = table.Rows[i]["bHaveTax"];
                }
                // Scrolls to the last row; with an empty grid the index is -1 and the resulting
                // exception is ignored.
                try
                {
                    this.dgrMaster.FirstDisplayedScrollingRowIndex = this.dgrMaster.RowCount - 1;
                }
                catch
                {
                }
            }
            this.dgrMaster.Refresh();
            this.dgrMaster.RefreshEdit();
            DataTable table2 = this.clsm.Select_All(this.dcid);
            if (table2 != null)
            {
                // INITDTPAYMENT runs before any row is added, so dtPayMent holds only rows from
                // this invoice.
                this.INITDTPAYMENT();
                for (int num4 = 0; num4 <= (table2.Rows.Count - 1); num4++)
                {
                    int num6;
                    // A dcidObject that does not parse gives 0, while dcidDomain below uses
                    // int.Parse and throws on a non-integer value.
                    int.TryParse(table2.Rows[num4]["dcidObject"].ToString(), out num6);
                    int num5 = num6;
                    int enuDomain = int.Parse(table2.Rows[num4]["dcidDomain"].ToString());
                    // Rows of this domain do not go into dtPayMent; their dcPrice is written to
                    // txt_pocket, so if several exist the last one read wins.
                    if (enuDomain != 0x31)
                    {
                        DataRow row = this.dtPayMent.NewRow();
                        row["dgr_dcid"] = num5;
                        row["dgr_vcCode"] = table2.Rows[num4]["vcCode"].ToString();
                        row["dgr_vcName"] = "";
                        row["dgr_dcIdDomain"] = table2.Rows[num4]["dcidDomain"].ToString();
                        // The display name comes from casting the domain number to enuPayMonyKind;
                        // a number with no matching member prints as its digits.
                        row["dgr_vcNameDomain"] = ((SelnoLix.Cls.ClsSyConstants.enuPayMonyKind)enuDomain).ToString();
                        if (enuDomain == SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.چک.GetHashCode())
                        {
                            // vcNvarchar_00 carries a different value per kind: a date for چک and
                            // a buyer name for بن and حواله.
                            row["dgr_dDateMilady"] = table2.Rows[num4]["vcNvarchar_00"].ToString();
                        }
                        if ((enuDomain == SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.بن.GetHashCode()) || (enuDomain == SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.حواله.GetHashCode()))
                        {
                            row["dgr_vcBuyerName"] = table2.Rows[num4]["vcNvarchar_00"].ToString();
                        }
                        row["dgr_vcName"] = table2.Rows[num4]["vcName"].ToString();
                        row["dgr_dcPrice"] = table2.Rows[num4]["dcPrice"].ToString();
                        row["dgr_vcExplain"] = table2.Rows[num4]["vcExplain"].ToString();
                        this.dtPayMent.Rows.Add(row);
                    }
                    else
                    {
                        this.txt_pocket.Value = table2.Rows[num4]["dcPrice"].ToString();
                    }
                }
                // Each total box shows GetSumPrice over dtPayMent for one kind; the اعتباری and
                // کارت_خوان boxes are locked once their total is above zero.
                long num = this.GetSumPrice(this.dtPayMent, SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.اعتباری);
                this.txt_etebari.Text = num.ToString();
                if (num > 0L)
                {
                    this.txt_etebari.Enabled = false;
                }
                long sumCheck = this.GetSumPrice(this.dtPayMent, SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.چک);
                this.txt_Check.Text = sumCheck.ToString();
                // The bon box holds the two kinds حواله and بن added together, for example 200
                // plus 300 shows 500.
                long sumPrice = this.GetSumPrice(this.dtPayMent, SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.حواله) + this.GetSumPrice(this.dtPayMent, SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.بن);
                this.txt_Bon.Text = sumPrice.ToString();
                long num7 = this.GetSumPrice(this.dtPayMent, SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.کارت_خوان);
                this.txt_card.Text = num7.ToString();
                if (num7 > 0L)
                {
                    this.txt_card.Enabled = false;
                }
            }
            ClsBonUsed used = new ClsBonUsed();
            // The filter is built by appending dcid to a where clause, so the text passed is, for
            // example, " where dcidFactor=42".
            DataTable table3 = used.Select_All(" where dcidFactor=" + this.dcid, "");
            if ((table3 != null) && (table3.Rows.Count > 0))
            {
                string bonNumbers = string.Empty;
                for (int k = 0; k <= (table3.Rows.Count - 1); k++)
                {
                    // Each number is prefixed with a comma, so numbers 12 and 15 build ",12,15",
                    // and trimming the leading comma below gives "12,15".
                    bonNumbers = bonNumbers + "," + table3.Rows[k]["dcBonNumBer"].ToString();
                }
                if ((bonNumbers.Length > 0) && bonNumbers.StartsWith(","))
                {
                    bonNumbers = bonNumbers.TrimStart(new char[] { ',' });
                    this.txt_Bon.Tag = bonNumbers;
                    // btnBon takes dcidOrgan from the first row only, even when several rows were
                    // read.
                    this.btnBon.Tag = table3.Rows[0]["dcidOrgan"].ToString();
                }
            }
            // Refresh_tashilat runs only for a saved invoice whose dcidShift is exactly -1, after
            // all boxes above are filled.
            if ((this.clsh.dcidShift == -1L) && (this.dcid > 0L))
            {
                this.Refresh_tashilat(false);
            }
            // The visitor grid is refreshed only for the پنل_فروش_خدماتی factor kind.
            if (SelnoLix.Cls.ClsSyConstants.Default_enuKindOFSaleFactor == SelnoLix.Cls.ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
            {
                this.RefreshVisitoryOrd();
            }
        }

        private void RefreshVisitoryOrd()
        {
            // Uses the form field dcid, so fillFrom must have set the invoice first; a null result
            // leaves the grid as it was.
            DataTable visitoryOfOrde = ClsSale_VisitoryFactors.GetVisitoryOfOrde(dcid);
            if (visitoryOfOrde != null)
            {
                this.dgrVisitor.DataSource = visitoryOfOrde;
                // Each InitColumn call sets name, width, caption and display options for one
                // column; columns given width 0 and an empty caption are the id, key and flag
                // columns.
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcRow", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "vcName", 100, "نام", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcPriceFactor", 80, "مبلغ فاکتور", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcPercentVisitory", 80, "درصد ویزیتور", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcidKala", 60, "کد کالا", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcPriceVisitory", 80, "مبلغ ویزیتور", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcRealPriceVisitory", 80, "خالص ویزیتوری", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "vcDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "vcExplain", 80, "توضیحات", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "flNameUser", 80, "کاربر", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcidVisitor", 0, "", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcidUser", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "GuidKey", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcidSaleBody", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dDate", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "bDel", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "dcidVisitor", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                ClsGridFunction.InitColumn(this.dgrVisitor, "vcNameKala", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, (ColumnType)5, false);
                // The format groups thousands and shows up to four decimals, so 1234.56789 appears
                // as 1,234.5679 and 12.5 as 12.5.
                this.dgrVisitor.Gv.Columns["dcPercentVisitory"].DefaultCellStyle.Format = "#,0.####";
                // The explanation column fills the remaining grid width.
                this.dgrVisitor.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

        }

        /// <summary>
        /// Resets discount-code state for a new invoice; nothing happens unless
        /// bIs_ActiveDiscountCode is set.
        /// </summary>
        private void NewForDiscountCode()
        {
            if (SelnoLix.Cls.ClsSyConstants.bIs_ActiveDiscountCode)
            {
                // Guid.Empty marks that no discount code is tied to the invoice.
                this.gidUsedInFactor = Guid.Empty;
                this.txtDisCountCode.btnSave_TextBoxWithSave.Enabled = true;
                this.txtDisCountCode.txt_TextBoxWithSave.Text = "";
                // When the button is in its Accept state, its click handler is called directly
                // with null sender and arguments, so that handler must not rely on either.
                if (this.btnDiscountCode.Kind == BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Accept)
                {
                    this.btnDiscountCode_Click(null, null);
                }
            }

        }
    }
}
