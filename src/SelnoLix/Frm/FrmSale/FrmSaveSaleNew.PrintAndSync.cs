/*
 * Prints per-visitor commission slips, posts the sale's accounting document, and works out the
 * tashilat amount a client may use on the current factor by way of the CRM. The grids, text boxes
 * and fields it reads (such as clsh, dcid, enuSale, dcRemaindTashilat) belong to the form, and
 * these methods write results back into those controls. Refresh_tashilat sends the sale to
 * ClsCRM.SendSaleToCRM and adds any per-item tashilat, then may refill txt_Tashilat and
 * txt_vcExplain. SaveBon and checkForOtherPay read the bon, card and check boxes, and the key
 * handler reformats price entry in the master grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using BraroRio.SelvivikGrid;
using ZARA.Controls;
using SelvaTec.Classes;
using BraroRio.Controls;
using static SelnoLix.Cls.ClsSale;
using SelnoLix.Cls.CRM;
using SelnoLix.Cls.BONS;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        #region mehtod

        /// <summary>
        /// Does nothing unless visitor auto-print is on and a saved header id is given. Otherwise
        /// it prints one report per distinct visitor in dgrVisitor, built from the grid rows that
        /// have an item and that visitor's id.
        /// </summary>
        void PrintFact_Visitor(int dcidHeaderInFactor, bool bDirect)
        {
            if (ClsSyConstants.bPrintAutoVistory_InSale && dcidHeaderInFactor > 0)
            {
                // The bound table is copied so that the filtering and extra columns below never
                // touch the grid's own data source.
                System.Data.DataTable DtKala = (this.dgrVisitor.DataSource as System.Data.DataTable).Copy();


                // Copies the edited cell values into the copy by index, so grid row i must line up
                // with table row i of the bound DataTable.
                for (int i = 0; i < dgrVisitor.Rows.Count; i++)
                {
                    DtKala.Rows[i]["dcPriceFactor"] = dgrVisitor.Rows[i].Cells["dcPriceFactor"].Value;
                    DtKala.Rows[i]["dcPercentVisitory"] = dgrVisitor.Rows[i].Cells["dcPercentVisitory"].Value;
                    DtKala.Rows[i]["dcPriceVisitory"] = dgrVisitor.Rows[i].Cells["dcPriceVisitory"].Value;
                    DtKala.Rows[i]["dcRealPriceVisitory"] = dgrVisitor.Rows[i].Cells["dcRealPriceVisitory"].Value;
                    DtKala.Rows[i]["vcName"] = dgrVisitor.Rows[i].Cells["vcName"].Value;
                    DtKala.Rows[i]["dcidVisitor"] = dgrVisitor.Rows[i].Cells["dcidVisitor"].Value;
                }
                string vcIn = "";
                string vcNameClient = "";
                string Mobile = "";
                // Client name and mobile come from the client record only when the header has a
                // client; otherwise they stay empty.
                if (clsh.dcidClient > 0)
                {
                    SelnoLix.Cls.ClsClient client = new SelnoLix.Cls.ClsClient();
                    client.fillClass(clsh.dcidClient);
                    vcNameClient = client.vcFirstName + " " + client.vcLastName;
                    Mobile = client.vcMobile;
                }
                int cntPrinted = 0;
                if (dcidHeaderInFactor > 0)
                {
                    // A direct print adds to the stored count before it is read back, so the slip
                    // shows a count that includes this print.
                    if (bDirect)
                    {
                        clsh.AddCountOFPrint(dcidHeaderInFactor);
                    }
                    cntPrinted = clsh.GetCountSaleFactorLogPrint(dcidHeaderInFactor);
                }
                for (int i = 0; i < dgrVisitor.Rows.Count; i++)
                {

                    // vcIn collects the visitor ids already handled, so a visitor listed on
                    // several grid rows is printed once. For example, ids 5, 7, 5 print for 5,
                    // print for 7, then filter out 5 on the third pass.
                    DtKala.DefaultView.RowFilter = " dcidKala>0 and  dcidVisitor =" + dgrVisitor.Rows[i].Cells["dcidVisitor"].Value.ToString() + (vcIn != "" ? " and dcidVisitor not in (" + vcIn + ") " : "");
                    if (DtKala.DefaultView.Count > 0)
                    {
                        // The filtered rows become a separate table, and the client and factor
                        // fields are added as columns but filled only on row 0, which is where the
                        // report reads them.
                        System.Data.DataTable G = DtKala.DefaultView.ToTable();
                        G.Columns.Add("vcNameClient");
                        G.Columns.Add("dcNumFactor");
                        G.Columns.Add("vcMobile");
                        G.Columns.Add("FactorExplain");
                        G.Columns.Add("dcOverPrice", typeof(decimal));
                        G.Columns.Add("cntPrinted", typeof(int));
                        // A filled client always gives at least the space between the names, so
                        // the text box fallback applies only when there is no client id.
                        G.Rows[0]["vcNameClient"] = vcNameClient != "" ? vcNameClient : txt_client.Text;
                        G.Rows[0]["dcOverPrice"] = txt_Overload.Value;
                        G.Rows[0]["dcNumFactor"] = txt_Factor.Value;
                        G.Rows[0]["vcMobile"] = Mobile;
                        G.Rows[0]["FactorExplain"] = txt_vcExplain.Text;
                        G.Rows[0]["cntPrinted"] = cntPrinted;
                        SelnoLix.Cls.ClsPrint.Print(ClsPrint.bDesigner, G, ClsPrint.Print_Name.چاپ_ویزیتوری_خودکار_فاکتور_فروش, "", true);
                    }

                    if (vcIn == "")
                    {
                        vcIn += dgrVisitor.Rows[i].Cells["dcidVisitor"].Value.ToString();
                    }
                    else
                    {
                        vcIn += " , " + dgrVisitor.Rows[i].Cells["dcidVisitor"].Value.ToString();
                    }
                }
            }
        }


        /// <summary>
        /// Posts the accounting document for one sale header through Execute_AutoGenerateDoc_Sale.
        /// It returns true only when that call succeeds, and on success it also clears bSaveACC. A
        /// header id of zero or less adds no row, so nothing is posted and false is returned.
        /// </summary>
        bool SaveToAcc(int dcidHeaderinSale, int dcidAccInAccounting)
        {

            System.Data.DataTable dtTemp;
            dtTemp = new System.Data.DataTable();
            dtTemp.Columns.Add("dcid", typeof(int));
            dtTemp.Columns.Add("dcidAcc", typeof(int));

            if (dcidHeaderinSale > 0)
            {
                dtTemp.Rows.Add(dcidHeaderinSale, dcidAccInAccounting);
            }
            try
            {
                if (dtTemp.Rows.Count > 0 && cls_Acc_OtherSysMethods.Execute_AutoGenerateDoc_Sale(dtTemp, this, cls_Acc_OtherSysMethods.enuSelectCodeRefrenceType.فاکتور_فروش))
                {
                    bSaveACC = false;
                    return true;
                }
            }
            catch (Exception err)
            {
                // Any exception from posting is shown to the user with its full text and ends as a
                // false return instead of being thrown further.
                ZARA.Message.ShowMessage("خطای نامشخص در ثبت سند مالی فاکتور پیش آمده است." + "لطفا با پشتیبانی سیستم تماس بگیرید" + "\n" + err.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }



        /// <summary>
        /// DoWork handler for a BackgroundWorker; the worker must be started with the boxed int
        /// sale id as its argument, or the cast throws.
        /// </summary>
        private void syncSaleToCRM(object sender, DoWorkEventArgs e)
        {
            ClsCRM.Sync_CRM((int)e.Argument);
        }

        /// <summary>
        /// Returns the tashilat total for this factor: the CRM consignment value plus the per-item
        /// value. It may also fill lbl_Tashilat, txt_Tashilat and txt_vcExplain. Unless bDoAnyWay
        /// is set, online CRM sync and its service must both be on; the listed sale types and a
        /// missing client return 0 early.
        /// </summary>
        decimal Refresh_tashilat(bool bDoAnyWay = false)
        {
            if (!bDoAnyWay)
            {
                if (!ClsSyConstants.bSyncCRM_Online || !ClsSyConstants.bActiveSerive_SyncCRM)
                {
                    return 0;
                }
            }
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
            {
                return 0;
            }

            if (!ClsSyConstants.bSyncFactoromdeh)
            {
                if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده ||
                    enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده ||
                    enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                {
                    return 0;
                }
            }
            // The client id is kept in the Tag as text; a value of zero or less means no client
            // and ends the calculation.
            int dcidClient = int.Parse(txt_client.Tag.ToString());
            if (dcidClient <= 0)
            {
                return 0;
            }
            decimal dcPriceOfSale = 0;
            // In this mode only visible grid rows count toward the price sent to the CRM, while
            // the per-item table further down takes every row.
            if (SelnoLix.Cls.ClsSyConstants.bCRM_JustKalaWithDiscount)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("dcidKala", typeof(int));
                dt.Columns.Add("dcPrice", typeof(decimal));

                for (int i = 0; i < dgrMaster.Rows.Count; i++)
                {
                    if (dgrMaster.Rows[i].Visible)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["dcidKala"] = dgrMaster.Rows[i].Cells["dcidKala"].Value;
                        // Domains 37 and 70 (the returns) send negative line prices here; the line-discount
                        // table below uses the sale type to pick the sign instead.
                        dr["dcPrice"] = decimal.Parse(dgrMaster.Rows[i].Cells["dcFinalPrice"].Value.ToString()) * ((clsh.dcidDomain == (int)ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || clsh.dcidDomain == (int)ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده) ? -1 : 1);

                        dt.Rows.Add(dr);
                    }
                }
                dcPriceOfSale = ClsKalaWithDisCount.GetPriceOfSale(dt);
            }
            // Sends the price with a sign: positive for the three sale types listed in the
            // condition, negative for every other type. Without per-item mode the price is the
            // total minus row discounts minus the factor discount. For example, 500,000 − 20,000 −
            // 30,000 = 450,000, or 480,000 when bSendPriceToCRM_WithOutDisCount skips the factor
            // discount. An unsaved factor (dcid ≤ 0) is sent as -1.
            System.Data.DataSet dsEx = ClsCRM.SendSaleToCRM(dcidClient
                                                , dcid > 0 ? dcid : -1
                                        , DateTime.Now
                                        , (SelnoLix.Cls.ClsSyConstants.bCRM_JustKalaWithDiscount ? dcPriceOfSale : decimal.Parse(txt_ToTalPrice.Value) -
                                                                                 decimal.Parse(txt_DiscountRows.Value) -
                                                                             (SelnoLix.Cls.ClsSyConstants.bSendPriceToCRM_WithOutDisCount ? 0 : decimal.Parse(txt_Discount.Value))
                                        ) * ((enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده) ? 1 : -1)
                                        , decimal.Parse(txt_Tashilat.Value), 1, "", true, ref this.dcPeiceRemaindTashil_untilDate, this.bNeedCal_dcPeiceRemaindTashil_untilDate);
            decimal dcTashilatKala = 0;
            decimal FinalDcTashilat = 0;
            if (ClsSyConstants.bCRM_ActiveDiscountRow)
            {
                try
                {
                    // The factor time is split from txt_vcTime as hours:minutes. Malformed text
                    // throws, and the empty catch then leaves both per-item values at zero.
                    DateTime dateFact = new DateTime(this.txt_dDateFactor.SelectedDateTime.Year, this.txt_dDateFactor.SelectedDateTime.Month, this.txt_dDateFactor.SelectedDateTime.Day, int.Parse(txt_vcTime.Text.Split(':')[0]), int.Parse(txt_vcTime.Text.Split(':')[1]), 0);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Columns.Add("dcidKala", typeof(int));
                    dt.Columns.Add("dcPrice", typeof(decimal));

                    for (int i = 0; i < dgrMaster.Rows.Count; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["dcidKala"] = dgrMaster.Rows[i].Cells["dcidKala"].Value;
                        dr["dcPrice"] = decimal.Parse(dgrMaster.Rows[i].Cells["dcFinalPrice"].Value.ToString()) * ((enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده) ? (-1) : 1);

                        dt.Rows.Add(dr);
                    }
                    // With a client and a tashilat already entered, a client whose group has
                    // dcDomain 3 gets no per-item tashilat, and FinalDcTashilat also stays 0.
                    // Every other case asks the CRM for the per-item value.
                    if (dcidClient > 0 && decimal.Parse(txt_Tashilat.Value) > 0)
                    {
                        SelnoLix.Cls.ClsClient cl = new SelnoLix.Cls.ClsClient();
                        cl.fillClass(dcidClient);
                        Sale_FramWork2.Class.ClsGroup gr = new Sale_FramWork2.Class.ClsGroup();
                        gr.Fill(cl.dcidGroup, false);
                        if (gr.dcDomain == 3)
                        {
                            dcTashilatKala = 0;
                        }
                        else
                        {
                            FinalDcTashilat = dcTashilatKala = SelnoLix.Cls.CRM.ClsCRM.Get_Tashilat_KalaSetting_For_A_Factor(dcidClient, dateFact, dt);
                        }
                    }
                    else
                    {
                        FinalDcTashilat = dcTashilatKala = SelnoLix.Cls.CRM.ClsCRM.Get_Tashilat_KalaSetting_For_A_Factor(dcidClient, dateFact, dt);
                    }
                }
                catch
                {

                }
            }
            decimal dcTashilat_TashilatConsignment = 0;
            // When the CRM returns rows, the first cell of table 0 is the consignment value, and
            // the final result becomes that value plus the per-item value.
            if (dsEx != null)
            {
                if (dsEx.Tables[0].Rows.Count > 0)
                {
                    decimal.TryParse(dsEx.Tables[0].Rows[0][0].ToString(), out dcTashilat_TashilatConsignment);
                    FinalDcTashilat = dcTashilat_TashilatConsignment + dcTashilatKala;
                    bNeedCal_dcPeiceRemaindTashil_untilDate = false;
                    if (ClsSyConstants.buseTashilatOnlie)
                    {
                        // The label shows only the consignment and until-date parts.
                        // dcRemaindTashilat is then reassigned to include the per-item part, and
                        // that larger figure drives the fill below.
                        lbl_Tashilat.Text = (this.dcRemaindTashilat = dcTashilat_TashilatConsignment + dcPeiceRemaindTashil_untilDate).ToString();
                        this.dcRemaindTashilat = dcTashilat_TashilatConsignment + dcPeiceRemaindTashil_untilDate + dcTashilatKala;
                        decimal dcRemaindTashilat_InFactor = decimal.Parse(txt_ToTalPrice.Value);
                        if (ClsSyConstants.PercentageValueOfRemainGift < 100)
                        {
                            // Caps the usable share at a percentage of the total. The long cast
                            // and the integer division both drop fractions: 1,234,567 × 30 =
                            // 37,037,010, then / 100 = 370,370.
                            dcRemaindTashilat_InFactor = (long)(decimal.Parse(txt_ToTalPrice.Value) * ClsSyConstants.PercentageValueOfRemainGift) / 100;
                        }
                        // The box gets the smaller of the remaining tashilat and the cap, or
                        // always the remaining value when the percentage is 100. For example,
                        // remaining 200,000 against a 370,370 cap fills 200,000. For returns, a
                        // negative remaining is first turned positive before the same comparison.
                        if (ClsSyConstants.bFillTashilat)
                        {
                            if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
                            {
                                if (dcRemaindTashilat < 0)
                                {
                                    if (dcRemaindTashilat_InFactor > this.dcRemaindTashilat * -1 || ClsSyConstants.PercentageValueOfRemainGift == 100)
                                    {
                                        txt_Tashilat.Text = (this.dcRemaindTashilat * -1).ToString();
                                    }
                                    else
                                    {
                                        txt_Tashilat.Text = dcRemaindTashilat_InFactor.ToString();
                                    }
                                }
                                else
                                {
                                    if (dcRemaindTashilat_InFactor > this.dcRemaindTashilat || ClsSyConstants.PercentageValueOfRemainGift == 100)
                                    {
                                        txt_Tashilat.Text = this.dcRemaindTashilat.ToString();
                                    }
                                    else
                                    {
                                        txt_Tashilat.Text = dcRemaindTashilat_InFactor.ToString();
                                    }
                                }
                            }
                            else if (dcRemaindTashilat_InFactor > this.dcRemaindTashilat || ClsSyConstants.PercentageValueOfRemainGift == 100)
                            {
                                txt_Tashilat.Text = this.dcRemaindTashilat.ToString();
                            }
                            else
                            {
                                txt_Tashilat.Text = dcRemaindTashilat_InFactor.ToString();
                            }
                        }
                    }
                    // Whenever table 0 had rows, the until-date flag ends up true again, so the
                    // next CRM call recalculates the until-date amount passed by ref.
                    this.bNeedCal_dcPeiceRemaindTashil_untilDate = true;
                }

                if (SelnoLix.Cls.ClsSyConstants.bAutoFillExplainFieldForCRM)
                {
                    if (dsEx.Tables[1] != null && dsEx.Tables[1].Rows.Count > 0)
                    {
                        string s = "";
                        // Builds one "( price * percent% )" term per row of table 1, joined by
                        // "+". Rows (100, 5) and (200, 10) give "( 100 * 5% ) + ( 200 * 10% ) ="
                        // followed by the consignment total.
                        for (int QQ = 0; QQ < dsEx.Tables[1].Rows.Count; QQ++)
                        {
                            s += "( ";
                            s += dsEx.Tables[1].Rows[QQ]["dcBuyPrice"].ToString() + " * " + dsEx.Tables[1].Rows[QQ]["dcPercentTashil"].ToString() + "% ) + ";

                        }
                        if (s.Trim().EndsWith("+"))
                        {
                            // Drops the trailing "+ " left by the loop so the sum ends on its last
                            // term before the "=".
                            s = s.Remove(s.Length - 2, 2);
                        }
                        this.txt_vcExplain.Text = s + "=" + dcTashilat_TashilatConsignment.ToString("N0");
                    }
                    else
                    {
                        this.txt_vcExplain.Text = "";
                    }
                }
            }


            return FinalDcTashilat;
        }

        /// <summary>
        /// Reports whether card, check or bon holds any text other than exactly "0", so a value
        /// such as "0.00" also counts as another payment.
        /// </summary>
        bool checkForOtherPay()
        {
            if (this.txt_card.Text != "0")
            {
                return true;
            }
            if (this.txt_Check.Text != "0")
            {
                return true;
            }
            if (this.txt_Bon.Text != "0")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs only when both the bon Tag and the organ Tag are set and are not "-1". It deletes
        /// the used-bon records keyed by the form's dcid, then writes one record per
        /// comma-separated bon number against dcidHeader.
        /// </summary>
        void SaveBon(int dcidHeader)
        {
            if (this.txt_Bon.Tag != null && this.txt_Bon.Tag.ToString() != "-1")
            {
                if (this.btnBon.Tag != null && this.btnBon.Tag.ToString() != "-1")
                {
                    SelnoLix.Cls.BONS.ClsBonUsed Bon = new SelnoLix.Cls.BONS.ClsBonUsed();
                    Bon.Delete(dcid);

                    // An empty Tag still passes the checks above, so the deletion happens but no
                    // new records are written.
                    if (this.txt_Bon.Tag.ToString().Length > 0)
                    {
                        string[] NumBons;
                        NumBons = this.txt_Bon.Tag.ToString().Split(',');
                        // A single ClsBonUsed instance is reused, and all of its fields are set
                        // again before each Write, so each bon number is saved with the same
                        // client, user and organ and a shift of 0.
                        for (int i = 0; i < NumBons.Length; i++)
                        {
                            Bon.dcidClient = int.Parse(this.txt_client.Tag.ToString());
                            Bon.dcidFactor = dcidHeader;
                            Bon.dcidSys = ClsSyConstants.dcidAnbarForosh;
                            Bon.dcidUser = ClsSyConstants.dcidUser;
                            Bon.dcidShift = 0;
                            Bon.dDateUsed = DateTime.Now;
                            Bon.dcidOrgan = int.Parse(this.btnBon.Tag.ToString());
                            // Each entry must parse as a long; spaces around the commas are
                            // trimmed by long.Parse, but an empty entry between two commas throws.
                            Bon.dcBonNumBer = long.Parse(NumBons[i]);
                            Bon.Write();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The cell text is read before the key is applied, so any reformatting below works on the
        /// value as it was before this key press.
        /// </summary>
        private void Grid_Cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = dgrMaster.EditingControl.Text;
            string Column = dgrMaster.CurrentCell.OwningColumn.Name;
            int rowCount = dgrMaster.CurrentRow.Index;


            try
            {
                // '+' is a shortcut for adding an item row and never reaches the cell.
                if (e.KeyChar == '+')
                {
                    btnAddKala_Click(null, null);
                    e.Handled = true;
                }
                else if (Column == "dcPrice" || Column == "dcDiscount")
                {
                    // In price and discount cells '.' multiplies by a thousand by appending "000",
                    // so "12" becomes "12000". The value is then reparsed without commas and the
                    // cell is rewritten only when lbConvertText reports different text.
                    if (e.KeyChar == '.')
                    {
                        lbConvertText.Comma = true;
                        this.dgrMaster.EditingControl.Text = s = s + "000";
                        lbConvertText.Text = double.Parse(s.Replace(",", ""), System.Globalization.NumberStyles.Float).ToString();
                        if (lbConvertText.Text != s)
                        {
                            this.dgrMaster.EditingControl.Text = lbConvertText.Text;
                        }
                        // Moves the caret to the end after the text is replaced, so further digits
                        // are appended rather than inserted at the start.
                        SendKeys.Send("{END}");
                        e.Handled = true;
                    }
                    else
                    {
                        // Letters and symbols are blocked, while control keys such as Backspace
                        // still pass through.
                        if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                        {
                            e.Handled = true;
                        }
                        lbConvertText.Text = double.Parse(s.Replace(",", ""), System.Globalization.NumberStyles.Float).ToString();
                        if (lbConvertText.Text != s)
                        {
                            this.dgrMaster.EditingControl.Text = lbConvertText.Text;
                        }
                        SendKeys.Send("{END}");
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Closes the form; this handler does no save or sync of its own.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
