/*
 * Resets the sale form to a blank factor and starts a save from the print-and-save button.
 * NewOrder clears the lines, totals, payments, driver, visitor, discount and customer fields. It
 * takes the next factor number from clsh.GetNextdcidFactor and then applies the ClsSyConstants
 * settings for tax, focus, default visitor, contract and price list. btnSave_PerClick sets
 * bisprint, then runs SaveOrde_newVersion with the save button disabled while it runs.
 */
using BraroRio;
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;

using TelleRel.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        /// <summary>
        /// With bJustClear false the factor number is always replaced; with true it only moves
        /// down, as traced below.
        /// </summary>
        private void NewOrder(bool bJustClear = false)
        {
            pnlTags.Controls.Clear();
            // The active price header is reset only when prices follow the customer group;
            // otherwise dcidActiveHeader keeps its last value.
            if (ClsSyConstants.bLoadSaleKalaPriceHeader_byCustomerGroup)
            {
                dcidActiveHeader = ClsSyConstants.dcidActiveHeaderPrice;
            }
            dcidSaleHeaderSelected_ForBackOperation = 0;
            if (NumFactorSale != null)
            {
                // The flag is held false only while Value is set to 1, then restored, so anything
                // reading it during the assignment sees false.
                bChangeSaleNumberEvent_ForBackSale = false;
                NumFactorSale.Value = 1;
                bChangeSaleNumberEvent_ForBackSale = true;
            }
            dcidDriver = 0;
            txtDriverCode.Text = "";
            lblDriverInfo.Text = "کد راننده";
            bCalc_DisTax = false;
            NewForDiscountCode();
            dLastDateFactorLoaded = null;
            vcFactorNumberLoaded = "";
            lbl_Producer.Text = "معرف فاکتور :";
            txt_Producer.Text = "";
            dcidVisitorHeader = null;
            if (!ClsSyConstants.bFix_Visitor)
            {
                dcidVisitor = -1;
                txt_visitor.Text = "";
                lbl_Visitor.Text = "(Ctrl+Shift+A)";
            }
            dgrMaster.Rows.Clear();
            txt_vcExplain.Clear();
            txt_Discount.Text = "0";
            txt_DiscountRows.Text = "0";
            txt_Overload.Text = "0";
            txt_Tashilat.Text = "0";
            txt_dcPayPrice.Text = "0";
            lbl_MandehHesab.Text = "0";
            lblTextMandehHesab.Text = "مانده:";
            dcRemaindTashilat = 0;
            dcOldTashilat = 0;
            lbl_Tashilat.Text = "تسهیلات:";
            lbl_GardeshTashilat.Text = "0";
            lbCountBuy.Text = "تعداد خرید:0";
            lblGroupOfClient.Text = "گروه:";
            lbSumBuy.Text = lbTavalod.Text = lbDateLastBuy.Text = "";
            SetZeroPrice();
            Creator_lbl_number.Text = "0";
            // Example: current 120 and next 118 sets 118 whatever bJustClear is; current 120, next
            // 125 and bJustClear true keeps 120.
            int dcidFactor = clsh.GetNextdcidFactor(0, enuSale);
            dcPeiceRemaindTashil_untilDate = 0;
            // Marks the remaining-facility amount, just zeroed, for recalculation.
            bNeedCal_dcPeiceRemaindTashil_untilDate = true;
            if (dcidFactor < txt_Factor.Value || !bJustClear)
            {
                txt_Factor.Value = dcidFactor;
            }
            txt_client.Text = "نقدی";
            txt_client.Tag = "-1";
            dcidClientSelected_InFactor = -1;
            if (!ClsSyConstants.bDefaultPosition_Cursor_InvisitoryLocation || ClsSyConstants.bFix_Visitor)
            {
                txt_kalaCode.Focus();
            }
            else
            {
                txt_visitor.Focus();
            }

            txt_PriceForpay.Text = "0";
            txtRemained.Text = "0";
            txt_ToTalPrice.Text = "0";
            txt_dcTax.Text = "0";
            txt_etebari.Text = "0";
            txt_RoundFactor.Text = "0";
            dtPayMent.Clear();
            txt_etebari.Enabled = true;
            txt_Discount.Enabled = ClsSyConstants.bChangeFactorDiscount;
            // Only kinds other than the two return kinds and فروش_عمده_تحویل_نشده re-enable the
            // card field; for those three it keeps its previous Enabled state.
            if (enuSale != ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده && enuSale != ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش && enuSale != ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
            {
                txt_card.Enabled = true;
                if (ClsSyConstants.bSave_BackSale_bySalefactor && NumFactorSale != null)
                {
                    NumFactorSale.Focus();
                    NumFactorSale.Select(0, NumFactorSale.Value.ToString().Length);
                }
            }

            // When the relevant tax percent is zero, ChkMaliatMaliat is not touched and keeps the
            // state of the previous factor.
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش)
            {
                if (ClsSyConstants.dcTaxPercent > 0)
                {
                    // With selectivity off, tax is forced on; with it on, the configured default
                    // decides.
                    if (ClsSyConstants.bTaxSelectivity_InSale)
                    {
                        if (ClsSyConstants.bWIthTaxByDefaultInSale)
                        {
                            ChkMaliatMaliat.Checked = true;
                        }
                        else
                        {
                            ChkMaliatMaliat.Checked = false;
                        }
                    }
                    else
                    {
                        ChkMaliatMaliat.Checked = true;
                    }
                }
            }
            else if (ClsSyConstants.dcTaxPercent_SaleAll > 0)
            {
                ChkMaliatMaliat.Checked = true;
            }


            // Everything is enabled first so that only plain فروش can be narrowed by the two
            // permission flags below.
            btnSaveOnly.Enabled = btnSave.Enabled = txt_kalaCode.Enabled = txt_client.Enabled = btnAdd.Enabled = btnRemove.Enabled = btnChangeVisitory.Enabled = btnNum.Enabled = btnMinize.Enabled = true;
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش)
            {
                btnSaveOnly.Enabled = bActiveSaleOnly;
                btnSave.Enabled = bActiveSaleWithPrint;
            }
            if (ClsSyConstants.visitoryDefault_dcidSelected > 0)
            {
                txt_visitor.Text = ClsSyConstants.visitoryDefault_vcCode;
                lbl_Visitor.Text = ClsSyConstants.visitoryDefault_vcName;
                dcidVisitor = ClsSyConstants.visitoryDefault_dcidSelected;
            }
            if (ClsSyConstants.bShowBarcodeSaleTarazoo && ClsSyConstants.bActiveBarCodeTarazooPosition)
            {
                txt_vcBarCodeTarazoo.Focus();
            }
            timer1.Enabled = true;
            txt_dDateFactor.SelectedDateTime = DateTime.Now;

            if ((enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش) && ClsSyConstants.bIs_SelnoLix)
            {
                txt_client.Focus();
                txt_dDateFactor.Text = "";
            }
            if (ClsSyConstants.bSendFactorToCRMbyUser)
            {
                chk_SendToCRM.Checked = true;
            }
            // -1 marks that no saved factor is loaded.
            dcid = -1;
            if (ClsSyConstants.Default_enuKindOFSaleFactor == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
            {
                RefreshVisitoryOrd();
            }
            // Clearing the contract needs a bound list; Guid.Empty is assigned as the selected
            // value.
            if (ClsSyConstants.bActiveContractInSale && (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))
            {
                if (cbo_Contract.DataSource != null)
                {
                    cbo_Contract.SelectedValue = Guid.Empty;
                }
            }
            // Setting "-1" forces the user to pick a price list again after each save.
            if (ClsSyConstants.bForceChoosenSalePriceLIstAfterAnySave && cboPriceHeader.Visible && cboPriceHeader.DataSource != null)
            {
                cboPriceHeader.SelectedValue = "-1";
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnSave_PerClick();
        }
        void btnSave_PerClick()
        {
            // The save proceeds only while bSaving is true; otherwise the click returns silently
            // without a message.
            if (!bSaving)
            {
                return;
            }
            // Marks this save as one that prints, unlike the save-only button.
            bisprint = true;
            if (btnSave.Enabled)
            {
                // The button is disabled during SaveOrde_newVersion, so a second click is ignored
                // until the save returns; a disabled button shows the message below instead.
                btnSave.Enabled = false;
                SaveOrde_newVersion();
                btnSave.Enabled = true;
            }
            else
                ZARA.Message.ShowMessage("امکان ثبت فاکتور وجود ندارد");
        }
    }
}
