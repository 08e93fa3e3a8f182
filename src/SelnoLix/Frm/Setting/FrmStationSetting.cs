/*
 * Event handlers for a station settings form. Checkbox handlers enable or show the inputs they
 * govern. Combo handlers load dependent lists and message text. Button handlers open child dialogs
 * and then rebind the combos those dialogs affect. The two message combos share a pattern: a
 * boolean flag is cleared while a combo is refilled and set again afterwards, and the change
 * handler only loads message text while that flag is true. The formula button rewrites a stored
 * procedure and then runs a sample calculation.
 */
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;
using SelnoLix.Cls.ClsSetting;
using SelnoLix.Cls.Stock;
using CydeZo.Class;
using SelnoLix.AllUserControls;
using System;
using System.Windows.Forms;
using ZARA;
using CydeZo;

namespace SelnoLix.Frm.Setting
{
    public partial class FrmStationSetting : ZARAForm
    {
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void chk_ACtiveDefaultPrice_CheckedChanged(object sender, EventArgs e)
        {
            // The price combo can be edited only while the default-price checkbox is ticked.
            cbo_Price.Enabled = chk_ACtiveDefaultPrice.Checked;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void chkActiveTax_CheckedChanged(object sender, EventArgs e)
        {
            // Each tax checkbox below enables only its own rate box; unticking it disables the box
            // but keeps the typed value.
            txt_dcTax.Enabled = chkActiveTax.Checked;
        }

        private void chkTax_SaleAll_CheckedChanged(object sender, EventArgs e)
        {
            txt_TaxSaleAll.Enabled = chkTax_SaleAll.Checked;
        }

        private void chkTax_buy_CheckedChanged(object sender, EventArgs e)
        {
            txtTax_Buy.Enabled = chkTax_buy.Checked;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void chk_DirectServer_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbnAsanPardakht_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_ActivePosSystem_CheckedChanged(object sender, EventArgs e)
        {
            // All controls inside the POS panel follow the POS checkbox through the panel's
            // Enabled state.
            pnl_AsanPardakht.Enabled = chk_ActivePosSystem.Checked;
        }

        private void num_BarcodeTender_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbo_KindPay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbo_KindPay.SelectedValue != null)
            {
                // The value is converted through its string form, so a boxed int, a long or a
                // numeric string all parse the same way; a non-numeric value would throw here.
                var ks = int.Parse(cbo_KindPay.SelectedValue.ToString());
                // Only the pay kind compared here shows the card combo. Any other selection hides
                // the combo and its label but leaves its data in place.
                if(ks == ClsSyConstants.enuPayMonyKind.کارت_خوان.GetHashCode())
                {
                    cbo_Cart.Visible = lblCart.Visible = true;
                    // The card list is loaded once, on the first time this pay kind is chosen, and
                    // reused after that. Display and value members are set before binding so the
                    // list shows names straight away.
                    if(cbo_Cart.DataSource == null)
                    {
                        ClsCart cart = new ClsCart();
                        var dtt = cart.SelectAllComBo();
                        cbo_Cart.DisplayMember = "vcName";
                        cbo_Cart.ValueMember = "dcid";

                        cbo_Cart.DataSource = dtt;
                    }
                }
                else
                {
                    cbo_Cart.Visible = lblCart.Visible = false;
                }
            }
        }

        private void cbo_GroupsKala_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbo_GroupsKala.SelectedValue != null)
            {
                ClsDictionary cls = new ClsDictionary();
                // Properties are reloaded on every group change, so the properties combo always
                // lists the children of the group currently selected.
                var dt = cls.Select_All_Child((int)cbo_GroupsKala.SelectedValue, "");
                cbo_Properties.DisplayMember = "vcName";
                cbo_Properties.ValueMember = "dcid";
                cbo_Properties.DataSource = dt;
            }
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void superTabControlPanel1_Click(object sender, EventArgs e)
        {

        }

        private void cbo_KindOfPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DataSource check skips the calls WinForms makes while the combo is still being
            // bound.
            if (cbo_KindOfPanel.SelectedValue != null && cbo_KindOfPanel.DataSource != null)
            {
                if ((ClsSyConstants.enuKindOFSaleFactor)cbo_KindOfPanel.SelectedValue == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
                {
                    chk_AutoVisitory.Visible = true;
                    chk_PrintVisitory.Visible = true;
                }
                else
                {
                    chk_PrintVisitory.Visible = false;
                    chk_AutoVisitory.Visible = false;

                }
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var id = 0;
            // Remember the current message id so it can be selected again once the list is
            // refilled after the dialog closes.
            if(cbo_Message.SelectedValue != null && cbo_Message.SelectedValue.ToString() != "")
            {
                id = (int)cbo_Message.SelectedValue;
            }
            new FrmMessages(FrmMessages.enu_DomainOfForms.موجودی_فروشگاه_آنلاین).ShowDialog();
            // Clearing the flag stops cbo_Message_SelectedIndexChanged from loading message text
            // for each transient selection made while the combo is rebound.
            bChangCombo_onlineShopMessage = false;
            FillComboMessage(1);
            bChangCombo_onlineShopMessage = true;

            if(id > 0)
            {
                // This selection fires the change handler with the flag set again, so the text box
                // is refreshed with the rebound message.
                cbo_Message.SelectedValue = id;
            }
        }

        /// <summary>
        /// idCommo chooses which combos to refill: 0 refills both, 1 refills only cbo_Message, 2
        /// refills only cboMessageAPI, and any other value refills neither.
        /// </summary>
        private void FillComboMessage(int idCommo = 0)
        {
            ClsTblMessages cls = new ClsTblMessages();

            if(idCommo == 0 || idCommo == 1)
            {
                var dt = cls.Select_All(FrmMessages.enu_DomainOfForms.موجودی_فروشگاه_آنلاین);
                cbo_Message.DisplayMember = "vcHeader";
                cbo_Message.ValueMember = "dcid";
                cbo_Message.DataSource = dt;
            }
            if(idCommo == 0 || idCommo == 2)
            {
                var dt = cls.Select_All(FrmMessages.enu_DomainOfForms.اطلاع_رسانی_به_اپراتور_جهت_ثبت_فروش_توسط_فروشگاه_آنلاین);
                cboMessageAPI.DisplayMember = "vcHeader";
                cboMessageAPI.ValueMember = "dcid";
                cboMessageAPI.DataSource = dt;
            }
        }

    

        private void cbo_Message_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Message text loads only when the flag is set, which skips the rebinding done in
            // btnAdd_Click.
            if (bChangCombo_onlineShopMessage)
            {
                ClsTblMessages cls = new ClsTblMessages();
                if (cbo_Message.SelectedValue != null && cbo_Message.SelectedValue.ToString() != "")
                {
                    // Fill loads the message row by id, and its vcText is then shown as RTF.
                    cls.Fill((int)cbo_Message.SelectedValue);
                    txt_messageText.Rtf = cls.vcText;
                    txt_messageText.Refresh();
                }
            }
        }

        private void btnCalcFormula_Click(object sender, EventArgs e)
        {
            try
            {
                string st = "";
                // With a non-empty formula, the typed text becomes the procedure body as it is,
                // between BEGIN and END. With an empty formula, the body just returns a zero
                // dcPrice.
                if (txt_SaleFormula.Text.Trim() != "")
                {
                    st = "ALTER PROC proc_CalcSaleFormula(@BasePrice DECIMAL(18, 3),@dcWeight DECIMAL(18, 3),@FirstPrice DECIMAL(18, 3)) \n" +
                        "AS \n" +
                        "BEGIN \n" +
                        txt_SaleFormula.Text.ToString() + "\n" +
                        "END";
                }
                else
                {
                    st = "ALTER PROC proc_CalcSaleFormula(@BasePrice DECIMAL(18, 3), @dcWeight DECIMAL(18, 3),@FirstPrice DECIMAL(18, 3)) \n" +
                        "AS \n" +
                        "BEGIN \n" +
                        " select cast( 0  as decimal) as dcPrice\n" +
                        "END";
                }
                Create_Properties.IDU id = new Create_Properties.IDU();

                // The procedure is redefined before the test calculation, so CalcFormulaForSale
                // below runs against the formula just entered.
                id.Doing(st);

                // The sample result uses the weight box parsed as a decimal together with the
                // fixed argument 1000. A non-numeric weight throws and is reported by the catch
                // below.
                txt_result.Text = SelnoLix.Cls.ClsSyConstants.CalcFormulaForSale(decimal.Parse(txt_weight.Value), 1000).ToString();

            }
            catch (Exception ex)
            {
                // Any failure, whether in altering the procedure or in the calculation, is shown
                // to the user with the full exception text instead of being rethrown.
                ZARA.Message.ShowMessage("خطای پیش بینی نشده" + "\n" + ex.ToString());
            }
        }

        private void btnRefreshPrice_Click(object sender, EventArgs e)
        {
            var price = ClsWebServices.updateGoldPrice(true);
            // A result of zero or less leaves the sale price box unchanged.
            if (price > 0)
            {
                txt_salePriceFormula.Text = price.ToString();
            }
        }

        private void btnAnalyzer_Click(object sender, EventArgs e)
        {
            // Follows the same refill pattern as btnAdd_Click, but with its own flag and combo,
            // and without restoring the previous selection.
            new FrmMessages(FrmMessages.enu_DomainOfForms.اطلاع_رسانی_به_اپراتور_جهت_ثبت_فروش_توسط_فروشگاه_آنلاین).ShowDialog();
            bChangCombo_onlineShopMessageAnalyzer = false;
            FillComboMessage(2);
            bChangCombo_onlineShopMessageAnalyzer = true;
        }

        private void cboMessageAPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bChangCombo_onlineShopMessageAnalyzer)
            {
                ClsTblMessages cls = new ClsTblMessages();
                // Same gating as cbo_Message_SelectedIndexChanged, applied to the analyzer message
                // box.
                if (cboMessageAPI.SelectedValue != null && cboMessageAPI.SelectedValue.ToString() != "")
                {
                    cls.Fill((int)cboMessageAPI.SelectedValue);
                    txt_AnalyzerMessage.Rtf = cls.vcText;
                    txt_AnalyzerMessage.Refresh();
                }
            }
        }

        private void cboStationonlineshopNalayzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStationonlineshopNalayzer.SelectedValue != null)
            {
                ClsStock cls = new ClsStock();
                // Lists the enabled stocks of the selected station. The station id is cast to int,
                // so the combo value must be a boxed int.
                var dt = cls.Select_All( " where ts.dcid=" + ((int)cboStationonlineshopNalayzer.SelectedValue).ToString() + " and t.bEnable=1");

                if (dt != null)
                {
                    cboStockOnlineShopAnalayzer.DataSource = dt;
                    cboStockOnlineShopAnalayzer.DisplayMember = "vcName";
                    cboStockOnlineShopAnalayzer.ValueMember = "dcid";

                    // While the station combo is being loaded for the first time, the stored
                    // analyzer stock id is preselected. Later station changes keep whatever the
                    // new binding selects.
                    if (bFirtsLoadStation)
                    {
                        cboStockOnlineShopAnalayzer.SelectedValue = ClsSyConstants.dcidStock_onlineShop_Analayzer;
                    }
                }
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void chkShowPosPprop_CheckedChanged(object sender, EventArgs e)
        {
            flpMain.Visible = chkShowPosPprop.Checked;

            if(chkShowPosPprop.Checked)
            {
                // Disposing a child control removes it from flpMain.Controls, so this loop ends
                // once every previously built selector is gone.
                while (flpMain.Controls.Count > 0)
                    flpMain.Controls[0].Dispose();
                ClsDictionary cls = new ClsDictionary();
                var dt = cls.Select_All_Active(ClsSyConstants.enuConstant.گروه, "");

                if(dt != null && dt.Rows.Count > 0)
                {
                    // One selector is built for each active group, in the order of the rows.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        GroupPropSelector gps = new GroupPropSelector();
                        gps.Dock = DockStyle.Top;
                        gps.dcidGroup = (int)dr["dcid"];
                        gps.vcName = (string)dr["vcName"];
                        flpMain.Controls.Add(gps);
                        // The shared clsconfig is refilled for each group, filtered by dcF1 equal
                        // to the group id. Its dcF2 holds the saved property.
                        this.clsconfig.FillDomain(ClsSyConstants.enuConstant.کانفیگ_نمایش_مبلغ_بر_حسب_خصوصیات_فاکتور_فروش.GetHashCode(), "", "and dcF1=" + gps.dcidGroup.ToString());
                        // A property is preselected only when a config row was found (dcid > 0)
                        // and it stores a property (dcF2 > 0). Otherwise the selector keeps its
                        // default.
                        if(clsconfig.dcid > 0 && clsconfig.dcF2 > 0)
                        {
                            gps.dcidProp = clsconfig.dcF2;
                        }
                    }
                }
            }
        }


        private void chkSelectablePriceByUser_CheckedChanged(object sender, EventArgs e)
        {
         
          
        }

        private void numDayOfSelectablePriceByUser_ValueChanged(object sender, EventArgs e)
        {
         
        }

        private void btnAddRelationSalePriceToCustomerGroup_Click(object sender, EventArgs e)
        {
            // Opened with -1 and shown modally; nothing on this form is refreshed after it closes.
            new SelnoLix.Frm.SetPrice.FrmRelationSalePriceToCustomerGroup(-1).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
