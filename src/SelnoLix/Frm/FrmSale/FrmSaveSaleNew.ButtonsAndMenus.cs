/*
 * Runs the buttons, menus and key events of a sale or sale-return invoice form. The main flows are
 * adding goods lines, choosing a visitor or client, adding a credit payment row to dtPayMent,
 * saving, printing, and moving between invoices by number. Adding goods takes one of two paths.
 * Return modes can copy lines from an earlier sale invoice picked in FrmBackFromaFactor. Every
 * other case goes through the frmSearch dialog into AddKala_ByAutomaticSelection. Changing
 * txt_Factor loads the invoice with that number into clsh and sets dcid, which is -1 for a new
 * invoice. The save, print and access checks elsewhere depend on that dcid. The menu items call
 * the button handlers with null sender and arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using static SelnoLix.Cls.ClsSale;
using ClsSetting = SelnoLix.Cls.ClsSetting;
using ZARA;
using FarsiLibrary.Win;
using FarsiLibrary.Win.Controls;
using static SelnoLix.Cls.ClsSyConstants;
using TelleRel;
using System.Windows.Forms.VisualStyles;
using MelteZo;
using DevComponents.DotNetBar;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        /// <summary>
        /// Adds goods lines to the grid, but only while bSaving is true. In the return-by-invoice
        /// mode the grid is rebuilt from the chosen sale invoice and the method returns. Otherwise
        /// the chosen goods are passed on in two parallel arrays of ids and values.
        /// </summary>
        private void btnAddKala_Click(object sender, EventArgs e)
        {
            if (!bSaving)
                return;
            // Only the two return modes can take this branch, and only when
            // bSave_BackSale_bySalefactor is set. With the setting off, they fall through to the
            // normal search dialog like every other mode.
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
            {
                if (ClsSyConstants.bSave_BackSale_bySalefactor)
                {
                    // The reference date is the current time for a new invoice. For a loaded
                    // invoice (dcid > 0) it is built from the date picker plus txt_vcTime, which
                    // must hold three colon-separated integers; "14:05:30" gives hour 14, minute
                    // 5, second 30.
                    DateTime dClearDate = DateTime.Now;
                    if (dcid > 0)
                    {
                        dClearDate = new DateTime(txt_dDateFactor.SelectedDateTime.Date.Year,
                            txt_dDateFactor.SelectedDateTime.Date.Month,
                            txt_dDateFactor.SelectedDateTime.Date.Day
                            , Int32.Parse(txt_vcTime.Text.Split(':')[0]),
                            Int32.Parse(txt_vcTime.Text.Split(':')[1]),
                            Int32.Parse(txt_vcTime.Text.Split(':')[2]));
                    }
                    FrmBackFromaFactor frm = new FrmBackFromaFactor(enuSale, dClearDate);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The visitor grid is emptied as soon as the dialog returns OK. This
                        // happens even when no lines were selected, so the visitor rows only ever
                        // describe the chosen invoice.
                        if (dgrVisitor.DataSource != null)
                        {
                            ((DataTable)dgrVisitor.DataSource).Clear();
                        }
                        DataTable dtSaleVisitor = null;
                        // When no lines were selected, the goods grid, client and totals are left
                        // as they were.
                        if (frm.dtSelected.Rows.Count > 0)
                        {
                            // Existing rows are not removed. Their quantity is set to 0 and they
                            // are hidden, so only the copied lines stay visible with a quantity.
                            for (int i = 0; i < dgrMaster.Rows.Count; i++)
                            {

                                dgrMaster.Rows[i].Cells["dcNum"].Value = 0;
                                dgrMaster.Rows[i].Visible = false;
                            }
                            // Visitor shares are loaded only for the service-sale panel with group
                            // visitory active. In every other case dtSaleVisitor stays null, and
                            // the per-line visitor step below is skipped.
                            if (Default_enuKindOFSaleFactor == enuKindOFSaleFactor.پنل_فروش_خدماتی && bActiveGroupVisitory)
                            {
                                dtSaleVisitor = ClsSale_VisitoryFactors.GetVisitoryOfOrde(frm.dcidSaleHeaderSelected);
                            }
                            txt_client.Text = frm.vcNameClient;
                            txt_client.Tag = dcidClientSelected_InFactor = frm.dcidClient;
                            // The flag is false only while NumFactorSale takes the chosen
                            // invoice's number, and it is set back to true straight after.
                            bChangeSaleNumberEvent_ForBackSale = false;
                            NumFactorSale.Value = frm.dcNumFactor;
                            txt_vcExplain.Text = frm.vcExplain;
                            // Keeps the id of the source sale header, so that later code working
                            // on this return knows which invoice it came from.
                            dcidSaleHeaderSelected_ForBackOperation = frm.dcidSaleHeaderSelected;
                            bChangeSaleNumberEvent_ForBackSale = true;
                            for (int i = 0; i < frm.dtSelected.Rows.Count; i++)
                            {
                                // Each selected source line is appended as a new row, and j is the
                                // index of that last row.
                                dgrMaster.Rows.Add();
                                decimal dcNum_LeftBackSale = 0;
                                int j = dgrMaster.Rows.Count - 1;
                                dgrMaster.Rows[j].Cells["dcidRow"].Value = -1;
                                // The body id is the negative of the row index (row index 3 gets
                                // -3). The visitor row added below stores the same negative value,
                                // which links the two rows before the line has a saved id.
                                dgrMaster.Rows[j].Cells["dgr_dcidBody"].Value = dgrMaster.Rows[j].Index * -1;
                                // Gives the 1-based row number, which equals the row count just
                                // after the add.
                                dgrMaster.Rows[j].Cells["dcRow"].Value = dgrMaster.Rows.Count;
                                dgrMaster.Rows[j].Cells["dcidOldKala_Code"].Value = frm.dtSelected.Rows[i]["dcMin"].ToString();
                                dgrMaster.Rows[j].Cells["dcidKala"].Value = frm.dtSelected.Rows[i]["dcidKala"];
                                dgrMaster.Rows[j].Cells["vcName"].Value = frm.dtSelected.Rows[i]["vcName"].ToString();
                                dgrMaster.Rows[j].Cells["dcPrice"].Value = frm.dtSelected.Rows[i]["dcPrice"];
                                dgrMaster.Rows[j].Cells["dcPercentDiscount"].Value = frm.dtSelected.Rows[i]["dcPercentDiscount"];
                                dgrMaster.Rows[j].Cells["dcDiscount"].Value = frm.dtSelected.Rows[i]["dcDiscount"];
                                // When dcNumBack is empty or not numeric, TryParse leaves the
                                // quantity at 0.
                                decimal.TryParse(frm.dtSelected.Rows[i]["dcNumBack"].ToString()
                                        , out dcNum_LeftBackSale);
                                /*زمانی که برگشت از فاکتور در فاکتور قبلی زده شود 
                                 * زمانی که در صفحه ثبت برگشت مجدد ، فاکتور فروش انتخاب گردد 
                                 * تعداد قبل برای برگشت فاکتور فروش با  احتساب برگشت های قبلی انتخا */
                                dgrMaster.Rows[j].Cells["dcNum"].Value = dcNum_LeftBackSale;
                                dgrMaster.Rows[j].Cells["dcOldNum"].Value = 0;
                                dgrMaster.Rows[j].Cells["dgrdcidVisitor"].Value = frm.dtSelected.Rows[i]["dcidVisitor"];
                                dgrMaster.Rows[j].Cells["dgrNameVisitor"].Value = frm.dtSelected.Rows[i]["vcNameVisitor"].ToString();
                                dgrMaster.Rows[j].Cells["bChang_RowGrid"].Value = false;
                                dgrMaster.Rows[j].Cells["dgr_dcOrderPoint"].Value = 0;
                                // Every copied line gets the ارزش_افزوده tax type, while bHaveTax
                                // is copied from the source line.
                                dgrMaster.Rows[j].Cells["dgr_dcType"].Value = ((int)ClsSyConstants.enuTaxType.ارزش_افزوده);
                                dgrMaster.Rows[j].Cells["bHaveTax"].Value = frm.dtSelected.Rows[i]["bHaveTax"];
                                // Scrolling to the new row is best effort. An exception here is
                                // swallowed so that it cannot stop the remaining lines from being
                                // copied.
                                try
                                {
                                    dgrMaster.FirstDisplayedScrollingRowIndex = dgrMaster.RowCount - 1;
                                }
                                catch { }
                                if (Default_enuKindOFSaleFactor == enuKindOFSaleFactor.پنل_فروش_خدماتی && bActiveGroupVisitory)
                                {
                                    if (dtSaleVisitor != null)
                                    {
                                        if (dtSaleVisitor.Rows.Count > 0)
                                        {
                                            // The filter keeps the visitor records whose
                                            // dcidSaleBody equals the source line's dcid, and only
                                            // the first match is used.
                                            dtSaleVisitor.DefaultView.RowFilter = "dcidSaleBody=" + frm.dtSelected.Rows[i]["dcid"].ToString();
                                            // The new visitor row takes the next row number and an
                                            // empty Guid as its id, and copies the amounts and
                                            // goods id. Its explanation wraps the source text with
                                            // the return wording and the source invoice number. It
                                            // also records the current user, the date and time
                                            // from the pickers, and the negative link value of the
                                            // grid row.
                                            if (dtSaleVisitor.DefaultView.Count > 0)
                                            {
                                                (dgrVisitor.DataSource as DataTable).Rows.Add(dgrVisitor.Rows.Count + 1, Guid.Empty
                                                , dtSaleVisitor.DefaultView[0]["vcName"]
                                                , dtSaleVisitor.DefaultView[0]["dcidVisitor"]
                                                , dtSaleVisitor.DefaultView[0]["dcPriceFactor"]
                                                , dtSaleVisitor.DefaultView[0]["dcPercentVisitory"]
                                                , dtSaleVisitor.DefaultView[0]["dcPriceVisitory"]
                                                , dtSaleVisitor.DefaultView[0]["dcRealPriceVisitory"]
                                                , dtSaleVisitor.DefaultView[0]["dcidKala"]
                                                , txt_dDateFactor.Text
                                                , "برگشت " + dtSaleVisitor.DefaultView[0]["vcExplain"]?.ToString()
                                                + " از فاکتور فروش " + frm.dcNumFactor.ToString()
                                                , ClsSyConstants.vcNameUser
                                                , new DateTime(txt_dDateFactor.SelectedDateTime.Date.Year
                                                        , txt_dDateFactor.SelectedDateTime.Date.Month
                                                        , txt_dDateFactor.SelectedDateTime.Date.Day
                                                        , Int32.Parse(txt_vcTime.Text.Split(':')[0])
                                                        , Int32.Parse(txt_vcTime.Text.Split(':')[1])
                                                        , Int32.Parse(txt_vcTime.Text.Split(':')[2]))
                                                , ClsSyConstants.dcidUser
                                                , dgrMaster.Rows[j].Index * -1
                                                , false, dtSaleVisitor.DefaultView[0]["vcNameKala"]
                                                );
                                            }
                                        }
                                    }
                                }
                            }
                            // Totals, installments and the grid layout are refreshed once, after
                            // every line has been added, rather than once per line.
                            CalCute();
                            Refresh_tashilat(false);
                            InitGrid();
                        }
                    }
                    // In this mode the method ends here whether the dialog was accepted or
                    // cancelled, so the search dialog is never shown.
                    return;
                }
            }

            // The wholesale-type and pre-invoice modes search in the store chosen in cbo_Stock, or
            // in none if nothing is chosen. All other modes search in the fixed sale store
            // dcidAnbarForosh.
            string vcStockForAdd = "";
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
               || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش
               || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده
                )
            {
                if (cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != "")
                {
                    vcStockForAdd = cbo_Stock.SelectedValue.ToString();
                }
            }
            else
            {
                vcStockForAdd = ClsSyConstants.dcidAnbarForosh.ToString();
            }

            // True for the four sale-type modes and false for the return modes. The value is
            // passed to the search dialog.
            bool bkalaServiz = (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش ||
                enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
               || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده
               || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش);

            // Prices are loaded into the search only when the user is not denied prices and
            // bLoad_SaleKala_WithPrice is set.
            var frmSearch_SelectKala = new frmSearch("tblKalaHeader", "vcName", "dcid", true
               , "dcid"
               , vcStockForAdd
               , !ClsSyConstants.bAccessDenid_PriceInSaleFactor && bLoad_SaleKala_WithPrice
               , true
               , bkalaServiz
               , false
               , dcidActiveHeader
               );
            if (frmSearch_SelectKala.ShowDialog() == DialogResult.OK)
            {
                // A result counts when a single id was returned or when the multi-select list is
                // not empty.
                if (frmSearch_SelectKala.dcidResult != -1 || frmSearch_SelectKala.vcidKalaSelected.Length > 0)
                {
                    if (frmSearch_SelectKala.bNeedCalc_Prepayment_byTafsil && frmSearch_SelectKala.vcEnglishName.Length > 0)
                    {
                        // vcEnglishName is split on '~'. When its third part is "True", its first
                        // part names a product, and that product is added by code and then
                        // switched to its second unit. The method returns afterwards whether or
                        // not the product had such a unit.
                        if (((string)frmSearch_SelectKala.vcEnglishName.Split('~').GetValue(2)) == "True")
                        {
                            var GetClProduct = new ClsMasterSale();
                            GetClProduct.Fill_ForGrid(((string)frmSearch_SelectKala.vcEnglishName.Split('~').GetValue(0)), false, false);
                            GetClProduct.Fill_Unit2(GetClProduct.dcidUnit);
                            if (GetClProduct.dcid > 0 && GetClProduct.clsUnit2?.dcidMainUnit2 > 0)
                            {
                                txt_kalaCode.Text = GetClProduct.dcid.ToString();
                                // Simulating Enter in the code box reuses the normal code-entry
                                // path to add the line. That line must exist before
                                // SelectNewAssistentUnit changes its unit.
                                txt_kalaCode_KeyPress(null, new KeyPressEventArgs(Convert.ToChar(Keys.Enter)));
                                SelectNewAssistentUnit(GetClProduct.clsUnit2.dcidMainUnit2);
                            }
                            return;
                        }
                    }

                    string[] vcAssignedValues,
                        vcIdKalaSelected;

                    // A multi-selection gives two comma-separated lists paired by position.
                    // bIsNoalarmMod is raised only for this case, but it is lowered after the add
                    // in both cases.
                    if (frmSearch_SelectKala.vcidKalaSelected.Length > 0)
                    {
                        bIsNoalarmMod = true;
                        vcAssignedValues = frmSearch_SelectKala.vcValueKalaSelected.Split(',');
                        vcIdKalaSelected = frmSearch_SelectKala.vcidKalaSelected.Split(',');
                    }
                    else
                    {
                        vcAssignedValues = new string[] { frmSearch_SelectKala.dcValRemaind.ToString() };
                        // A single pick is sent by its code rather than its id when
                        // bIsUseCodeByfrmSearch is set and the code is neither "0" nor empty. Its
                        // value is dcValRemaind.
                        vcIdKalaSelected = (bIsUseCodeByfrmSearch && frmSearch_SelectKala.vcCode_Selected != "0" && frmSearch_SelectKala.vcCode_Selected != "")
                        ? new string[] { frmSearch_SelectKala.vcCode_Selected }
                        : new string[] { frmSearch_SelectKala.dcidResult.ToString() };
                    }

                    AddKala_ByAutomaticSelection(vcIdKalaSelected, vcAssignedValues);
                    bIsNoalarmMod = false;

                    // Problems collected during the add are shown in one error message.
                    // vcResultAfterNoAlarm is then emptied so that the next add starts clean.
                    if (vcResultAfterNoAlarm != "")
                    {
                        ZARA.Message.ShowMessage("مشکلاتی در درج برخی کالاها پیش آماده است." +
                            "لطفا بررسی نمایید." +
                            "شرح مشکلات " + vcResultAfterNoAlarm,
                                   "", System.Windows.Forms.MessageBoxButtons.OK,
                                   System.Windows.Forms.MessageBoxIcon.Error);
                        vcResultAfterNoAlarm = "";
                    }
                }
            }



        }

        private void txt_visitor_Leave(object sender, EventArgs e)
        {

        }

        private void txt_visitor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Picks the visitor from the person list. If the list closes without a positive selection,
        /// the previous visitor is kept.
        /// </summary>
        private void btnVisitor_Click(object sender, EventArgs e)
        {
            FrmClientList frm = new FrmClientList(true, true, false, false, ClsSyConstants.enu_kindOfGroupPerson.همه, false);
            frm.ShowDialog();
            if (frm.dcidSelected > 0)
            {
                dcidVisitor = frm.dcidSelected;
                lbl_Visitor.Text = frm.vcSelectedName;
                txt_visitor.Text = frm.vcSelectedCode;
            }
        }

        /// <summary>
        /// Adds a credit payment row for the invoice's client. With no client set, it opens the
        /// new-client link and, if a client was created, runs itself again. A zero-amount credit
        /// row already in dtPayMent is removed and the handler rerun. Any other existing credit row
        /// only triggers a recalculation of the difference.
        /// </summary>
        private void btnEtebari_Click(object sender, EventArgs e)
        {
            if (dcidClientSelected_InFactor <= 0)
            {
                lblNewClient_LinkClicked(null, new EventArgs());
                if (dcidClientSelected_InFactor > 0)
                {
                    btnEtebari_Click(null, null);
                }
                return;
            }
            int nCode = -1;
            string vcCode = "";
            // nCode stays -1 when the client Tag is missing or not an integer, which leads to the
            // difference recalculation at the end.
            if (txt_client.Tag != null)
            {
                Int32.TryParse(txt_client.Tag.ToString(), out nCode);
                vcCode = txt_client.Text;
            }

            if (dtPayMent != null && dtPayMent.Rows.Count > 0)
            {
                dtPayMent.DefaultView.RowFilter =
                    " dgr_dcPrice=0 and dgr_dcIdDomain=" + ClsSyConstants.enuPayMonyKind.اعتباری.GetHashCode();
                if (dtPayMent.DefaultView.Count > 0)
                {
                    // After the empty credit row is removed, the rerun finds no zero-amount row
                    // and goes on to the other credit-row check or to adding a new row.
                    DataRow r = dtPayMent.DefaultView[0].Row;
                    dtPayMent.Rows.Remove(r);
                    btnEtebari_Click(null, null);
                    return;
                }
                else if (dtPayMent.Select("dgr_dcIdDomain=" + ClsSyConstants.enuPayMonyKind.اعتباری.GetHashCode()).Length > 0)
                {
                    // When a credit row with an amount already exists, only the remaining
                    // difference is recalculated; otherwise a credit row is added below.
                    txt_etebari.Enabled = false;
                    GetDifferencPayMent((decimal)ClsSyConstants.enuPayMonyKind.اعتباری);
                    return;
                }
            }

            if (nCode > 0)
            {
                ClsClient Cl = new ClsClient();
                Cl.Fill(nCode, false);
                // The client must exist. When bNeedTafsilCodeForSale is set, it must also have a
                // positive dcCodeTafsill. Otherwise the handler returns without adding a row.
                if (Cl.dcid > 0
                    && (!ClsSyConstants.bNeedTafsilCodeForSale || (ClsSyConstants.bNeedTafsilCodeForSale && Cl.dcCodeTafsill > 0)))
                {
                    if (ClsSyConstants.bNeedMaxCreadit_insale)
                    {
                        // The credit limit is checked only when the client has a tafsil code and
                        // bNeedMaxCreadit_insale holds. In the other case the difference is
                        // recalculated and no row is added.
                        if (Cl.dcCodeTafsill > 0 && bNeedMaxCreadit_insale)
                        {
                            // The check gets several values. The system id is the loaded
                            // invoice's, or the sale store for a new invoice. The mode is passed
                            // as an int and the factor number is -1 when new. The amount is the
                            // credit box if it is positive, otherwise the remaining balance;
                            // credit "0" with remaining "250000" checks 250000. The client id is
                            // dcidSys on a client without a direct connection, else dcid.
                            var vcReturn = SelvaTec.Classes.cls_Acc_OtherSysMethods.CheckMaxCreaditForSale(dcid > 0 ?
                          clsh.dcidSys : ClsSyConstants.dcidAnbarForosh
                          , (int)enuSale, dcid > 0 ? clsh.dcNumFactor : -1, long.Parse(txt_etebari.Value) > 0 ? long.Parse(txt_etebari.Value) : long.Parse(txtRemained.Value)
                          , (Server_Client == enuServer_Client.کلاینت && !bDirectConnectionServer ? Cl.dcidSys : Cl.dcid));

                            // A dcMaxCreadit of -1 stops silently. A positive dcErrCode means the
                            // limit is exceeded: it blocks when bAllarmType is false, and
                            // otherwise asks the user whether to continue.
                            if (vcReturn.dcMaxCreadit == -1)
                                return;
                            if (vcReturn.dcErrCode > 0)
                            {
                                if (!vcReturn.bAllarmType)
                                {
                                    ZARA.Message.ShowMessage("سقف اعتبار تفصیل انتخاب شده از حد مجاز عبور کرده است",
                                        "اعتبار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    return;
                                }
                                if (ZARA.Message.ShowMessage("سقف اعتبار تفصیل انتخاب شده از حد مجاز عبور کرده است.با این حال ادامه می دهید؟", "اعتبار؟",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning)
                                    != DialogResult.Yes)
                                    return;
                            }
                        }
                        else
                        {
                            GetDifferencPayMent((decimal)ClsSyConstants.enuPayMonyKind.اعتباری);

                            return;
                        }
                    }
                    // The table is set up only when it has no columns yet, so the cash or card
                    // rows already entered stay beside the new credit row.
                    if (dtPayMent.Columns.Count == 0)
                        INITDTPAYMENT();
                    // The tooltip shows the client text that the credit row is also named with.
                    toolTip1.SetToolTip(btnEtebari, vcCode);



                    // When the credit box is zero, OperatingPay runs on it first, and the row then
                    // takes whatever value the box holds.
                    if (decimal.Parse(txt_etebari.Value) == 0)
                    {
                        OperatingPay(txt_etebari);
                    }
                    DataRow r;
                    // The row stores the client id, the client text as its name, the credit kind
                    // as its domain and the box value as its amount. The box is then disabled.
                    r = dtPayMent.NewRow();
                    r["dgr_dcid"] = nCode;
                    r["dgr_vcCode"] = "";
                    r["dgr_vcName"] = vcCode;
                    r["dgr_dcIdDomain"] = ClsSyConstants.enuPayMonyKind.اعتباری.GetHashCode();
                    r["dgr_vcNameDomain"] = "اعتباری";
                    r["dgr_dcPrice"] = txt_etebari.Value;
                    r["dgr_vcExplain"] = "";
                    dtPayMent.Rows.Add(r);
                    txt_etebari.Enabled = false;
                    return;
                }
                return;
            }


            // With no usable client code, only the credit difference is recalculated.
            GetDifferencPayMent((int)ClsSyConstants.enuPayMonyKind.اعتباری);



        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Escape key closes the form.
        /// </summary>
        private void FrmSaveSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The payment menu items forward to the matching button handlers with null sender and
        /// arguments, so those handlers are reached without a real event.
        /// </summary>
        private void نقدیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnCash_Click(null, null);
        }

        private void کارتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btncard_Click(null, null);
        }

        private void چکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnCheck_Click(null, null);
        }

        private void حوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btncredit_Click(null, null);
        }

        private void اعتباریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnEtebari_Click(null, null);
        }

        private void FrmSaveSale_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txt_kalaCode_TextChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Saves without printing by setting bisprint to false. Saving is allowed only while
        /// btnSave is enabled, and the access rules set when an invoice loads can disable it. The
        /// button is disabled during the save so that a second click cannot start another one.
        /// </summary>
        private void btnSaveOnly_Click(object sender, EventArgs e)
        {
            if (!bSaving)
                return;
            bisprint = false;
            if (btnSave.Enabled)
            {
                btnSaveOnly.Enabled = false;
                SaveOrde_newVersion();
                btnSaveOnly.Enabled = true;
            }
            else
            {
                ZARA.Message.ShowMessage("امکان ثبت فاکتور وجود ندارد");
            }
        }



        private void txt_kalaCode_TextAlignChanged(object sender, EventArgs e)
        {

        }

        private void groupMony_Click(object sender, EventArgs e)
        {

        }



        private void btnAddClient_Click(object sender, EventArgs e)
        {
            FrmClientList frm = new FrmClientList(true, false, false, false, ClsSyConstants.enu_kindOfGroupPerson.همه, false);
            frm.ShowDialog();
            if (frm.dcidSelected > 0)
            {
                txt_client.Tag = dcidClientSelected_InFactor = frm.dcidSelected;
                txt_client.Text = frm.vcSelectedName;
            }
        }

        private void panelEx2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints only a saved invoice (dcid &gt; 0) while the print button is enabled.
        /// bDefaultPintByTaxRow selects print kind 1 or 2 and the matching preview flag.
        /// </summary>
        private void btnPrint_2_Click(object sender, EventArgs e)
        {
            if (dcid > 0 && btn_Print.Enabled)
            {
                ClsPrint.Fish_Print(dcid, ClsSyConstants.bDefaultPintByTaxRow ? 1 : 2, enuSale,
                    cbo_Stock.DataSource != null && cbo_Stock.Visible && cbo_Stock.SelectedValue.ToString() != ""
                        ? int.Parse(cbo_Stock.SelectedValue.ToString())
                        : ClsSyConstants.dcidAnbarForosh, 0, false,
                    ClsSyConstants.bDefaultPintByTaxRow ? bPreview_Print : bPreview_Print_2, true);
            }
        }

        private void خانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txt_kalaCode.Focus();
        }

        /// <summary>
        /// Loads the invoice whose number is in txt_Factor. It is skipped during the first load,
        /// and the form is reset with NewOrder(true) before the lookup.
        /// </summary>
        private void txt_Factor_ValueChanged(object sender, EventArgs e)
        {
            if (bFirstLoad)
                return;
            NewOrder(true);
            {
                int dcNumFactor = Int32.Parse(txt_Factor.Value.ToString());
                clsh.FillWithFactorNumber(dcNumFactor, enuSale, false, 0);
                dLastDateFactorLoaded = clsh.dLastLoadedDate;
                if (clsh.dcid > 0)
                {
                    // When only the user's own invoices may be shown and this one belongs to
                    // another cash, another number is looked up instead. If the previous number
                    // was larger, GetNextFactor_Number is asked, otherwise GetLastFactor_Number. A
                    // positive result is written to txt_Factor; if there is none, a new invoice is
                    // started.
                    if (ClsSyConstants.bShowOnlySaleFactor_ForMe && ClsSyConstants.dcidCash != clsh.dcidCash)
                    {
                        int dcidNewFactorNumber = 0;
                        if (dcLastFactorNumber > (int)txt_Factor.Value)
                        {

                            dcidNewFactorNumber = clsh.GetNextFactor_Number(enuSale, (int)txt_Factor.Value);

                        }
                        else
                        {
                            dcidNewFactorNumber = clsh.GetLastFactor_Number(enuSale, (int)txt_Factor.Value);
                        }
                        if (dcidNewFactorNumber > 0)
                        {
                            txt_Factor.Value = dcidNewFactorNumber;
                        }
                        else
                        {

                            btnNewOrder_Click(null, null);
                        }
                        // dcLastFactorNumber records the number just handled, so the next change
                        // can be compared against it.
                        dcLastFactorNumber = (int)txt_Factor.Value;
                        return;
                    }
                    dcLastFactorNumber = (int)txt_Factor.Value;
                    dcid = clsh.dcid;
                    // For wholesale modes on the server, a shift above 1 clears the store filter.
                    // A shift of 1 or less, and the not-found case below, limit the stores to this
                    // station.
                    if (clsh.dcidShift > 1)
                    {
                        if ((enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                        || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                        || enuSale == enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                            && (Server_Client == enuServer_Client.سرور && cbo_Stock.DataSource != null))
                        {
                            ((DataTable)cbo_Stock.DataSource).DefaultView.RowFilter = "";
                        }
                    }
                    else
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                        || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                            || enuSale == enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                    {
                        if (Server_Client == enuServer_Client.سرور && cbo_Stock.DataSource != null)
                        {
                            ((DataTable)cbo_Stock.DataSource).DefaultView.RowFilter = " dcidStation= " + dcidStation.ToString();
                        }
                    }
                    this.fillFrom(false);
                    CalCute();
                    bNeedCalcTax = true;
                }
                else
                {
                    if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                        || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                        || enuSale == enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                    {
                        if (Server_Client == enuServer_Client.سرور && cbo_Stock.DataSource != null)
                        {
                            ((DataTable)cbo_Stock.DataSource).DefaultView.RowFilter = " dcidStation= " + dcidStation.ToString();
                        }
                    }
                    // An unknown number leaves a new, empty invoice. This is the same reset as
                    // btnNewOrder_Click.
                    dcid = -1;
                    clsh.ResetAllProperties();
                    btnBon.Tag = "-1";
                    txt_Bon.Tag = "-1";
                    bFirstLoad = false;
                }
                {
                    ClsSetUserAccess clsAccess = new ClsSetUserAccess();
                    bool bAddNew, bEdit;
                    bAddNew = bEdit = true;
                    // For a loaded invoice, the list form is chosen by mode, and any mode not
                    // listed uses the wholesale-return list. Saving needs both add and edit access
                    // to its btnUpdate, otherwise both save buttons are disabled.
                    if (dcid > 0)
                    {
                        ClsSetting.ClsForm_MenuMaker.enuForms enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_برگشت_از_فروش_عمده;
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش)
                        {
                            enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_فاکتورهای_فروش;
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده)
                        {
                            enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_فروش_عمده;
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                        {
                            enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_فاکتورهای_عمده_تحویل_نشده;
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش)
                        {
                            enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_برگشت_از_فروشها;
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
                        {
                            enuF = ClsSetting.ClsForm_MenuMaker.enuForms.لیست_برگشت_از_فروش_عمده;
                        }

                        clsAccess.FindUserAccessOfButton((int)enuF, "btnUpdate", out bAddNew, out bEdit);
                        if (!(bAddNew && bEdit))
                        {
                            btnSave.Enabled = btnSaveOnly.Enabled = false;
                        }
                    }
                    // In plain sale mode, each save button is also gated by its own setting.
                    // Combining it with the current Enabled value means this step can only turn a
                    // button off, never back on.
                    if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش)
                    {
                        btnSaveOnly.Enabled = bActiveSaleOnly && btnSaveOnly.Enabled;
                        btnSave.Enabled = bActiveSaleWithPrint && btnSave.Enabled;
                    }
                }
                // CRM details are fetched on the server, on a direct connection or with online
                // sync, and only when the sync service is active.
                if ((Server_Client == enuServer_Client.سرور) || bDirectConnectionServer || bSyncCRM_Online)
                {
                    if (bActiveSerive_SyncCRM)
                    {
                        btnGetInFoCRM_Click(null, null);
                    }
                }

            }
        }
        /// <summary>
        /// Starts a new invoice: the form is reset, dcid becomes -1, the header object is cleared
        /// and the bon tags are set to "-1".
        /// </summary>
        private void btnNewOrder_Click(object sender, EventArgs e)
        {
            NewOrder(false);
            dcid = -1;
            clsh.ResetAllProperties();
            btnBon.Tag = "-1";
            txt_Bon.Tag = "-1";
            bFirstLoad = false;

        }

        /// <summary>
        /// Steps to the previous invoice number, which loads it through txt_Factor_ValueChanged.
        /// Nothing happens while number changes are limited, and the number never goes below 1.
        /// </summary>
        private void فاکتورقبلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (blimitation_ChangeFactorNumber_Sale == false)
            {
                if (txt_Factor.Value != 1)
                {
                    txt_Factor.Value--;
                }
            }
        }

        /// <summary>
        /// Steps to the next number with no upper bound here. An unknown number leaves a new, empty
        /// invoice.
        /// </summary>
        private void فاکتوربعدیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (blimitation_ChangeFactorNumber_Sale == false)
            {
                txt_Factor.Value++;
            }
        }
    }
}
