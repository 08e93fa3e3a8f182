/*
 * Saves the sale invoice shown on the form. It first validates the total, the card and credit
 * amounts, the customer and the remainder. It then builds three tables: the changed body rows
 * (dtBodyChang), the payment lines (dtp) and the visitor shares (dtConsoleVisitor). These go with
 * the header fields to clsh.SaveNewVersion. The method reads and changes shared form state as it
 * runs (dcid, clsh, dtPayMent, txt_pocket), so the steps depend on their order. After a positive
 * invoice id comes back it runs optional follow-ups (driver, contract, accounting document, CRM,
 * lottery, printing, kartable upload) and resets the form for the next invoice.
 */
using SelnoLix.Cls;
using SelnoLix.Cls.CRM;
using SelnoLix.Cls.Kartabl;
using SelnoLix.Cls.Tarazoo;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using FarsiLibrary.Win;
using SelvaTec.Classes;
using SelvaTec.Frm;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Media;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using Timer = System.Windows.Forms.Timer;
using ZARA;
using ZARA.Controls;
using BraroRio;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        /// <summary>
        /// Validation happens before anything is written, and each early return leaves the invoice
        /// unsaved. Some of those returns also set txt_pocket back to "0" because the cash amount
        /// may already have been adjusted. A negative dcid means a new invoice; a positive one is
        /// the id of the invoice being edited.
        /// </summary>
        private void SaveOrde_newVersion()
        {
            // Moving focus off txt_Discount lets that control finish its own focus-leave handling
            // before the totals below are parsed.
            if (txt_Discount.Focused)
                txt_vcExplain.Focus();
            // Runs before any grid cell is read, so the dcNum, dcPrice and discount values taken
            // from dgrMaster below are the ones finishEditing leaves.
            finishEditing();
            // With an empty grid and no loaded invoice there is nothing to save, so the form is
            // just reset to a fresh order.
            if (this.dgrMaster.Rows.Count == 0 && dcid < 0)
            {
                NewOrder(false);
                return;
            }
            // Only a new invoice is refused at a zero total. An edited invoice (dcid >= 0) may
            // still be saved at zero, for example after all its rows are removed.
            if (decimal.Parse(txt_ToTalPrice.Value) == decimal.Zero && dcid < 0)
            {
                ZARA.Message.ShowMessage("مبلغ فاکتور نامعتبر است", "عدم اعتبار مبلغ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A positive card amount is refused while txt_card is still enabled. The code treats a
            // disabled box as meaning a card reader has already been chosen.
            if (decimal.Parse(txt_card.Value) > 0 && txt_card.Enabled)
            {
                ZARA.Message.ShowMessage("کاربر گرامی برای مبلغ وارد شده در فیلد کارت خوان ،کارت خوانی انتخاب نشده است.لطفا ابتدا کارت خوانی را انتخاب نمایید و یا مبلغ کارت خوان را صفر کنید", "عدم انتخاب کارت خوان", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same rule for the credit amount: a positive value in an enabled txt_etebari means no
            // credit person has been picked yet.
            if (decimal.Parse(txt_etebari.Value) > 0 && txt_etebari.Enabled)
            {
                ZARA.Message.ShowMessage("کاربر گرامی برای مبلغ وارد شده در فیلد اعتباری ،شخصی انتخاب نشده است.لطفا ابتدا شخصی را انتخاب نمایید و یا مبلغ اعتباری را صفر کنید", "عدم انتخاب شخص اعتباری", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // txt_client.Tag holds the chosen client id as text. An empty Tag leaves
            // clsh.dcidClient unchanged.
            if (txt_client.Tag.ToString() != "")
                clsh.dcidClient = int.Parse(txt_client.Tag.ToString());
            // When a customer is mandatory for new invoices and none is set, the new-client dialog
            // is opened through its link handler. The Tag is then read again, and a save without a
            // client is still refused.
            if (dcid <= 0 && SelnoLix.Cls.ClsSyConstants.bNeedCustomerInSale && clsh.dcidClient <= 0)
            {

                this.lblNewClient_LinkClicked(null, new EventArgs());
                if (txt_client.Tag.ToString() != "")
                    clsh.dcidClient = int.Parse(txt_client.Tag.ToString());
                if (clsh.dcidClient <= 0)
                {
                    ZARA.Message.ShowMessage("کاربر گرامی با توجه به این موضوع که انتخاب مشتری در ثبت فاکتور اجباری می باشد،شما باید شخصی را برای ثبت فاکتور انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_pocket.Value = "0";
                    return;
                }
            }
            // A negative remainder means more was paid than owed. On Yes the remainder is added to
            // the cash box; for example, pocket 100000 with remainder -20000 becomes 80000, and
            // the cash line is reduced.
            if (decimal.Parse(txtRemained.Value) < decimal.Zero)
            {
                if (ZARA.Message.ShowMessage("کاربر گرامی مانده فاکتور نامعتبر است. در صورت ادامه مانده فاکتور از مبلغ نقدی کسر می شود.با این حال ادامه می دهید؟", "مانده فاکتور!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var cashBox = this.txt_pocket;
                    cashBox.Value = (decimal.Parse(txt_pocket.Value) + decimal.Parse(txtRemained.Value)).ToString();
                }
                else
                {
                    return;
                }
            }
            // Payment lines for the accounting attachment. The column order must match the
            // positional dtp.Rows.Add call in the loop below.
            DataTable dtp = new DataTable();
            dtp.Columns.Add("dcidobject", typeof(int));
            dtp.Columns.Add("dcPrice", typeof(long));
            dtp.Columns.Add("dcidDomain", typeof(int));
            dtp.Columns.Add("vcCode", typeof(string));
            dtp.Columns.Add("vcExplain", typeof(string));
            dtp.Columns.Add("vcNvarchar_00", typeof(string));

            //'----------------هدر و جزئیاتی که تغییرات در آنها صورت گرفته پر میشود
            this.dtBodyChang.Rows.Clear();
            // dtBodyChang is cleared just above and refilled with only the rows that are new,
            // edited or changed in quantity, so unchanged rows are not sent to SaveNewVersion.
            for (int i = 0; i <= dgrMaster.Rows.Count - 1; i++)
            {
                // Rows without a dcidKala value, such as an empty input row, are skipped.
                if (!(dgrMaster.Rows[i].Cells["dcidKala"].Value.ToString() == string.Empty))
                {
                    // dcFNum is the quantity change against the loaded quantity: dcNum 5 and
                    // dcOldNum 3 give 2. A row goes in if bChang_RowGrid is true or this change is
                    // non-zero.
                    float dcFNum = float.Parse(dgrMaster.Rows[i].Cells["dcNum"].Value.ToString()) - float.Parse(dgrMaster.Rows[i].Cells["dcOldNum"].Value.ToString());
                    if ((System.Convert.ToBoolean(dgrMaster.Rows[i].Cells["bChang_RowGrid"].Value.ToString())) || dcFNum != 0)
                    {
                        DataRow changedRow = dtBodyChang.NewRow();
                        changedRow["dcid"] = dgrMaster.Rows[i].Cells["dgr_dcidBody"].Value;
                        changedRow["dcidKala"] = dgrMaster.Rows[i].Cells["dcidKala"].Value;
                        changedRow["dcNum"] = dgrMaster.Rows[i].Cells["dcNum"].Value;
                        changedRow["dcPrice"] = dgrMaster.Rows[i].Cells["dcPrice"].Value;
                        changedRow["dcPercentDiscount"] = dgrMaster.Rows[i].Cells["dcPercentDiscount"].Value;
                        // An empty discount cell is stored as "0" instead of an empty value.
                        changedRow["dcDiscount"] = dgrMaster.Rows[i].Cells["dcDiscount"].Value.ToString() != "" ? dgrMaster.Rows[i].Cells["dcDiscount"].Value : "0";
                        // dcidHeader is left at 0 here; the header id itself is passed to
                        // SaveNewVersion as dcid.
                        changedRow["dcidHeader"] = 0;
                        changedRow["dcFNum"] = dcFNum;
                        changedRow["vcTime"] = Create_Properties.ClsDateTime.Time_Now(true);
                        changedRow["dcidUser"] = SelnoLix.Cls.ClsSyConstants.dcidUser;
                        changedRow["dcidSys"] = SelnoLix.Cls.ClsSyConstants.dcidStation;
                        // The visitor id stays -1 when the cell is empty or not an integer,
                        // because the parse failure is swallowed.
                        int toatlVisitorFactor = -1;
                        try
                        {
                            toatlVisitorFactor = int.Parse(dgrMaster.Rows[i].Cells["dgrdcidVisitor"].Value.ToString());
                        }
                        catch
                        {
                        }
                        changedRow["dcidVisitor"] = (toatlVisitorFactor);
                        changedRow["dDate"] = DateTime.Now;
                        dtBodyChang.Rows.Add(changedRow);
                    }
                }
            }
            // dtPayMent gets its columns from INITDTPAYMENT if it has none yet, so the Compute
            // calls and column reads below can run.
            if (dtPayMent.Columns.Count == 0)
                INITDTPAYMENT();
            //'------نحوه پرداخت به صورت پیش فرض --------
            if (SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays == ClsSyConstants.enuKindOfPays.اعتباری && decimal.Parse(txtRemained.Value) > decimal.Zero)
            {
                // Default pay kind اعتباری with money still owed: an empty credit box is filled
                // with the whole remainder and btnEtebari is clicked to register it. Otherwise
                // btnEtebari is clicked with the amount already there. istatus stops a second
                // click in the same pass.
                bool istatus = false;
                if (decimal.Parse(txt_etebari.Value) == 0)
                {
                    txt_etebari.Value = txtRemained.Value;
                    btnEtebari.PerformClick();
                    istatus = true;
                }
                if (decimal.Parse(txtRemained.Value) > decimal.Zero && !istatus)
                {
                    btnEtebari.PerformClick();
                }
                var paymentRows = dtPayMent;
                // Sums the registered credit lines. An enum's GetHashCode gives its integer value,
                // so the filter reads, for example, "dgr_dcIdDomain = 2" for a member whose value
                // is 2.
                object val = paymentRows.Compute("sum(dgr_dcPrice)", "dgr_dcIdDomain = " + (SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.اعتباری).GetHashCode().ToString());

                if (val != null)
                {
                    decimal dcPrice;
                    decimal.TryParse(val.ToString(), out dcPrice);
                    // The save stops if the registered credit sum differs from the credit box, the
                    // box is zero, or a remainder is still left after the click. For example, a
                    // 50000 box with 50000 registered and remainder 0 passes.
                    if (dcPrice != decimal.Parse(txt_etebari.Value) || ((decimal.Parse(txt_etebari.Value) == decimal.Zero) || ((decimal.Parse(txtRemained.Value) > decimal.Zero))))
                    {
                        ZARA.Message.ShowMessage("نوع تسویه فاکتور مشخص نشده است.لطفا ابتدا نحوه تسویه را مشخص نمایید", "نحوه تسویه نامشخص", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else if (SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays == ClsSyConstants.enuKindOfPays.کارت_خوان && decimal.Parse(txtRemained.Value) > 0 &&
                (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))
            {
                // Same flow for the کارت_خوان default, but only for the four selling kinds listed.
                // Return kinds fall through to the cash branch below.
                bool istatus = false;
                if (decimal.Parse(txt_card.Value) == decimal.Zero)
                {
                    txt_card.Value = txtRemained.Value;
                    btncard_Click(null, null);

                    istatus = true;
                }
                if (decimal.Parse(txtRemained.Value) > decimal.Zero && !istatus)
                {
                    btncard_Click(null, null);
                }
                var paymentRows = dtPayMent;
                // Sums the registered card-reader lines, filtered by that enum member's integer
                // value.
                object val = paymentRows.Compute("sum(dgr_dcPrice)", "dgr_dcIdDomain = " + (SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.کارت_خوان).GetHashCode().ToString());
                if (val != null)
                {
                    decimal dcPrice;
                    decimal.TryParse(val.ToString(), out dcPrice);
                    // Same consistency check as for credit: the card sum must equal txt_card, be
                    // non-zero, and leave no remainder.
                    if (dcPrice != decimal.Parse(txt_card.Value) || ((decimal.Parse(txt_card.Value) == decimal.Zero) || ((decimal.Parse(txtRemained.Value) > decimal.Zero))))
                    {
                        ZARA.Message.ShowMessage("نوع تسویه فاکتور مشخص نشده است.لطفا ابتدا نحوه تسویه را مشخص نمایید", "نحوه تسویه نامشخص", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else if (SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays == ClsSyConstants.enuKindOfPays.نقدی ||
            (SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays == ClsSyConstants.enuKindOfPays.کارت_خوان &&
            (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)))
            {
                // Cash default, or card default on a return: whatever remains goes into cash. For
                // example, pocket 0 and remainder 30000 give pocket 30000. Both values are parsed
                // as long here.
                var cashBox = this.txt_pocket;
                cashBox.Value = (long.Parse(txt_pocket.Value) + long.Parse(txtRemained.Value)).ToString();
            }

            // Any non-zero cash amount replaces all existing cash lines in dtPayMent with one line
            // holding txt_pocket, so saving again does not pile up cash rows.
            if ((decimal.Parse(txt_pocket.Value) != 0))
            {
                dtPayMent.DefaultView.RowFilter = "dgr_dcIdDomain=" + ((int)SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.نقدی).GetHashCode().ToString();
                if (dtPayMent.DefaultView.Count > 0)
                {
                    // Removes from the end because each removal shrinks the filtered view, which
                    // would shift the indexes still to be visited.
                    for (int i = dtPayMent.DefaultView.Count - 1; i >= 0; i--)
                        dtPayMent.Rows.Remove(dtPayMent.DefaultView[i].Row);
                }
                // Clears the filter so the default view again covers every payment row.
                dtPayMent.DefaultView.RowFilter = "";

                DataRow dr = dtPayMent.NewRow();
                // The cash line has no object id, so dgr_dcid is -1. That value still passes the
                // non-empty check in the loop below.
                dr["dgr_dcid"] = (-1);
                dr["dgr_vcCode"] = "";
                dr["dgr_vcName"] = "";
                dr["dgr_dcIdDomain"] = ((SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.نقدی).GetHashCode());
                dr["dgr_vcNameDomain"] = "نقدی";
                dr["dgr_dcPrice"] = txt_pocket.Value;
                dr["dgr_vcExplain"] = "";
                dtPayMent.Rows.Add(dr);
            }
            //برای ذخیره کردن در جدول جزئیات نحوه پرداخت در پیوست حسابداری
            for (int i = 0; i <= dtPayMent.Rows.Count - 1; i++)
            {
                // clsm is reset for each payment row so a vcCode, vcExplain or vcNvarchar_00 from
                // the previous row cannot leak into this one. Rows with an empty dgr_dcid or
                // dgr_dcIdDomain are skipped.
                clsm.ResetAllProperties();
                if (dtPayMent.Rows[i]["dgr_dcid"] != null && dtPayMent.Rows[i]["dgr_dcid"].ToString() != "")
                {
                    clsm.dcidobject = int.Parse(dtPayMent.Rows[i]["dgr_dcid"].ToString());
                    if (dtPayMent.Rows[i]["dgr_dcIdDomain"] != null && dtPayMent.Rows[i]["dgr_dcIdDomain"].ToString() != "")
                    {
                        clsm.dcidDomain = int.Parse(dtPayMent.Rows[i]["dgr_dcIdDomain"].ToString());
                        if (dtPayMent.Rows[i]["dgr_dcPrice"] != null && dtPayMent.Rows[i]["dgr_dcPrice"].ToString() != "")
                        {
                            clsm.dcPrice = long.Parse(dtPayMent.Rows[i]["dgr_dcPrice"].ToString());
                        }
                        if (dtPayMent.Rows[i]["dgr_vcCode"] != null && dtPayMent.Rows[i]["dgr_vcCode"].ToString() != "")
                        {
                            clsm.vcCode = dtPayMent.Rows[i]["dgr_vcCode"].ToString();
                        }
                        if (dtPayMent.Rows[i]["dgr_vcExplain"] != null && dtPayMent.Rows[i]["dgr_vcExplain"].ToString() != "")
                        {
                            clsm.vcExplain = dtPayMent.Rows[i]["dgr_vcExplain"].ToString();
                        }
                        // vcNvarchar_00 carries a different value per domain: the buyer name for
                        // بن and حواله lines, and the dgr_dDateMilady value for چک lines. Other
                        // domains leave it empty after the reset.
                        if (dtPayMent.Rows[i]["dgr_dcIdDomain"].ToString() == ((int)SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.بن).GetHashCode().ToString() || dtPayMent.Rows[i]["dgr_dcIdDomain"].ToString() == ((int)SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.حواله).GetHashCode().ToString())
                        {
                            if (dtPayMent.Rows[i]["dgr_vcBuyerName"] != null && dtPayMent.Rows[i]["dgr_vcBuyerName"].ToString() != "")
                            {
                                clsm.vcNvarchar_00 = dtPayMent.Rows[i]["dgr_vcBuyerName"].ToString();
                            }
                        }
                        else if (dtPayMent.Rows[i]["dgr_dcIdDomain"].ToString() == ((int)SelnoLix.Cls.ClsSyConstants.enuPayMonyKind.چک).GetHashCode().ToString() && dtPayMent.Rows[i]["dgr_dDateMilady"] != null && dtPayMent.Rows[i]["dgr_dDateMilady"].ToString() != "")
                        {
                            clsm.vcNvarchar_00 = dtPayMent.Rows[i]["dgr_dDateMilady"].ToString();
                        }
                        // Lines whose amount is zero are left out of dtp.
                        if (clsm.dcPrice != 0)
                            dtp.Rows.Add(clsm.dcidobject, clsm.dcPrice, clsm.dcidDomain, clsm.vcCode, clsm.vcExplain, clsm.vcNvarchar_00);
                    }
                }
            }
            //---------------console visitor--------------------\\

            DataTable dtConsoleVisitor = new DataTable();
            // One row per visitor share of this invoice; dcidSaleHeader is filled from dcid below.
            dtConsoleVisitor.Columns.Add("GuidKey", typeof(Guid));
            dtConsoleVisitor.Columns.Add("dcidVisitor", typeof(int));
            dtConsoleVisitor.Columns.Add("dcidSaleHeader", typeof(int));
            dtConsoleVisitor.Columns.Add("dcidSaleBody", typeof(long));
            dtConsoleVisitor.Columns.Add("dcPercentVisitory", typeof(decimal));
            dtConsoleVisitor.Columns.Add("dcPriceVisitory", typeof(decimal));
            dtConsoleVisitor.Columns.Add("vcExplain", typeof(string));
            dtConsoleVisitor.Columns.Add("bDel", typeof(bool));
            dtConsoleVisitor.Columns.Add("dDate", typeof(DateTime));
            dtConsoleVisitor.Columns.Add("dcidUser", typeof(int));
            // Visitor rows are only gathered when dgrVisitor is bound; otherwise an empty table is
            // sent.
            if (dgrVisitor.DataSource != null)
            {
                for (int i = 0; i < dgrVisitor.Rows.Count; i++)
                {
                    // Rows that are not visible in the grid are not sent.
                    if (dgrVisitor.Rows[i].Visible)
                    {
                        // A row is sent if it has no GuidKey (new), or has a key but no
                        // dcidSaleBody, or has a key and a positive dcidKala while
                        // bActiveGroupVisitory is on. Keyed rows that match none of these are not
                        // sent again.
                        if (((Guid)dgrVisitor.Rows[i].Cells["GuidKey"].Value) == Guid.Empty ||
                            ((dgrVisitor.Rows[i].Cells["dcidSaleBody"].Value.ToString() == "" &&
                              ((Guid)dgrVisitor.Rows[i].Cells["GuidKey"].Value) != Guid.Empty) ||
                             (((Guid)dgrVisitor.Rows[i].Cells["GuidKey"].Value) != Guid.Empty) &&
                             int.Parse(dgrVisitor.Rows[i].Cells["dcidKala"].Value.ToString()) > 0 &&
                             SelnoLix.Cls.ClsSyConstants.bActiveGroupVisitory)
                            )
                        {
                            DataRow visitorRow = dtConsoleVisitor.NewRow();
                            // An empty GuidKey is stored as DBNull instead of Guid.Empty.
                            if ((Guid)dgrVisitor.Rows[i].Cells["GuidKey"].Value != Guid.Empty)
                            {
                                visitorRow["GuidKey"] = dgrVisitor.Rows[i].Cells["GuidKey"].Value;
                            }
                            else
                            {
                                visitorRow["GuidKey"] = DBNull.Value;
                            }
                            visitorRow["dcidVisitor"] = dgrVisitor.Rows[i].Cells["dcidVisitor"].Value;
                            visitorRow["dcidSaleHeader"] = dcid;
                            visitorRow["dcidUser"] = SelnoLix.Cls.ClsSyConstants.dcidUser;
                            // These unboxing casts need the cells to hold decimal values.
                            visitorRow["dcPercentVisitory"] = (decimal)dgrVisitor.Rows[i].Cells["dcPercentVisitory"].Value;
                            visitorRow["dcPriceVisitory"] = (decimal)dgrVisitor.Rows[i].Cells["dcPriceVisitory"].Value;
                            // Takes the date from txt_dDateFactor and the time from txt_vcTime,
                            // which must have three colon-separated parts. For example, "14:05:30"
                            // gives 14:05:30 on the chosen day.
                            visitorRow["dDate"] = new DateTime((txt_dDateFactor.SelectedDateTime).Year, (txt_dDateFactor.SelectedDateTime).Month, (txt_dDateFactor.SelectedDateTime).Day, int.Parse(txt_vcTime.Text.Split(':')[0]), int.Parse(txt_vcTime.Text.Split(':')[1]), int.Parse(txt_vcTime.Text.Split(':')[2]));
                            visitorRow["bDel"] = false;
                            visitorRow["vcExplain"] = dgrVisitor.Rows[i].Cells["vcExplain"].Value.ToString();
                            // dcidSaleBody is only kept when group visitory is on. If the cast
                            // fails, the column keeps its default DBNull.
                            if (SelnoLix.Cls.ClsSyConstants.bActiveGroupVisitory)
                            {
                                try
                                {
                                    visitorRow["dcidSaleBody"] = (long)dgrVisitor.Rows[i].Cells["dcidSaleBody"].Value;
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                visitorRow["dcidSaleBody"] = DBNull.Value;
                            }

                            dtConsoleVisitor.Rows.Add(visitorRow);
                        }
                    }
                }
            }

            //---------ذخیره کردن اطلاعاتی که باید در جدول هدر ذخیره شوند--------------\\

            if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
            {
                // Wholesale kinds and the sale pre-invoice take their stock from cbo_Stock, and a
                // missing selection stops the save.
                if (cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != "")
                {
                    clsh.dcidSys = int.Parse(cbo_Stock.SelectedValue.ToString());
                }
                else
                {
                    ZARA.Message.ShowMessage("لطفا انبار فروش را انتخاب نمایید", "عدم انتخاب انبار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_pocket.Value = "0";
                    return;
                }
            }
            else
            {
                // Other kinds: a new invoice uses the configured dcidAnbarForosh. An edited one is
                // refused when GetLastDateFactor reports a later date than dLastDateFactorLoaded.
                if (dcid <= 0)
                {
                    clsh.dcidSys = SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh;
                }
                else
                {
                    DateTime? ddateLast = SelnoLix.Cls.ClsSale.ClsSaleHeader.GetLastDateFactor(clsh.dcid);
                    if (dLastDateFactorLoaded != null && ddateLast != null && dLastDateFactorLoaded < ddateLast)
                    {
                        ZARA.Message.ShowMessage("کاربر گرامی این فاکتور تغییراتی داشته و نمیتوانید فاکتور را ثبت نمایید.لطفا از فاکتور خارج شوید", "تغییرات فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            // Header defaults for a new invoice: current user, cash, shift 0 and the current time.
            // dDateFactor is overwritten from the picker a few lines below.
            if (dcid < 0)
            {
                clsh.dcidUser = SelnoLix.Cls.ClsSyConstants.dcidUser;
                clsh.dcRemaindTashilat = dcRemaindTashilat;
                clsh.dDateFactor = DateTime.Now;
                clsh.vcTimeFactor = txt_vcTime.Text;
                clsh.dcidShift = 0;
                clsh.dcidCash = SelnoLix.Cls.ClsSyConstants.dcidCash;
            }

            // isexit marks an edit of an invoice whose dcidShift is -1. Such an edit resets the
            // shift, refreshes user, cash and dcRemaindTashilat, saves against dcidAnbarForosh,
            // and closes the form after the save.
            bool isexit = false;
            if (clsh.dcidShift == -1 && (dcid > 0))
            {
                clsh.dcidShift = 0;
                clsh.dcidCash = SelnoLix.Cls.ClsSyConstants.dcidCash;
                clsh.dcRemaindTashilat = dcRemaindTashilat;
                isexit = true;
                clsh.dcidUser = SelnoLix.Cls.ClsSyConstants.dcidUser;
            }
            else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                clsh.dDateFactor = txt_dDateFactor.SelectedDateTime;
            // Any remaining -1 shift is normalised to 0. After the branches above, dDateFactor is
            // always taken from the picker.
            if (clsh.dcidShift == -1)
                clsh.dcidShift = 0;
            clsh.dDateFactor = txt_dDateFactor.SelectedDateTime;
            // The original id is kept so that a negative return from SaveNewVersion on an edit can
            // fall back to it.
            int dcidtemp = dcid;

            //ویرایش دوباره فاکتور --------------------------

            int? iacc = clsh.dcidAcc;

            // On a server or a direct connection, with automatic accounting on for this sale kind,
            // an existing accounting document that CheckAccDocIsEditable rejects stops the save.
            // iacc is read before the save replaces anything.
            if (SelnoLix.Cls.ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer)
            {
                if (((SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش))
                     || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInTotalSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده))
                     || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSaleNotDeliverd && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))))
                {
                    if (iacc.GetValueOrDefault(0) > 0 && !SelvaTec.Classes.cls_Acc_OtherSysMethods.CheckAccDocIsEditable((int)iacc))
                    {
                        return;
                    }
                }
            }

            //پاک کردن سند قبلی-----------------------
            if (dcid > 0 && clsh.dcidShift == 3)
            {
                // An edited invoice in shift 3 first has its old accounting document removed
                // through DeleteFromAcc. On success the stored state and clsh.dcidShift go to 0;
                // on failure nothing is saved.
                if (SelnoLix.Cls.ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer)
                {
                    if ((SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش))
                    || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInTotalSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده))
                    || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSaleNotDeliverd && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)))
                    {
                        int? iacc_old = clsh.dcidAcc;
                        if (iacc_old.GetValueOrDefault(0) > 0)
                        {
                            DataTable dt1 = new DataTable();
                            dt1.Columns.Add("dcid", typeof(int));
                            dt1.Rows.Add(dcid);
                            if (clsh.dcidShift == 3)
                            {
                                if (SelvaTec.Classes.cls_Acc_OtherSysMethods.DeleteFromAcc(dt1, SelvaTec.Classes.cls_Acc_OtherSysMethods.enuTypeSystems.فروش))
                                {
                                    clsh.UpdateStateFactor(dcid, 0);
                                    clsh.dcidShift = 0;
                                }
                                else
                                    return;
                            }
                        }
                    }
                }
            }

            // For wholesale kinds the shift passed to the save is 0 when printing and 1 otherwise.
            // Later code reads this value.
            if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
            {
                if (bisprint)
                    clsh.dcidShift = 0;
                else
                    clsh.dcidShift = 1;
            }
            // Read just before the call; the same txt_Tashilat value is read again when deciding
            // on the print flag.
            decimal Tashilat = decimal.Parse(txt_Tashilat.Value);
            // Passes the client id from the Tag, falling back to clsh.dcidClient, and 0 for an
            // empty round factor. dcRemaindTashilat is sent only for new invoices or isexit edits.
            // Cash comes from cbo_Cash only when bLoadCashInSale is set and a value is selected.
            int dcidSaleNew = clsh.SaveNewVersion(txt_client.Tag.ToString() != "" ? int.Parse(txt_client.Tag.ToString()) : clsh.dcidClient, txt_dDateFactor.SelectedDateTime.Date,
                   txt_vcTime.Text, enuSale.GetHashCode(), decimal.Parse(txt_Discount.Value),
                   decimal.Parse(txt_dcTax.Value), decimal.Parse(txt_Overload.Value),
                   txt_RoundFactor.Text != "" ? float.Parse(txt_RoundFactor.Text) : 0f,
                   Tashilat, dcid < 0 || isexit ? dcRemaindTashilat : decimal.Zero, dtBodyChang, dtp, dcid,
                   isexit ? SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh : clsh.dcidSys, (SelnoLix.Cls.ClsSyConstants.bLoadCashInSale && cbo_Cash.SelectedValue != null ? (int)cbo_Cash.SelectedValue : clsh.dcidCash),
                   dcidVisitorHeader, txt_vcExplain.Text, txt_client.Text, clsh.dcidShift,
                   chk_SendToCRM.Checked, dtConsoleVisitor, dcidSaleHeaderSelected_ForBackOperation);

            // A negative result falls back to the original id, so an edit still runs the
            // follow-ups. For a new invoice that id is negative, so everything in the block below
            // is skipped.
            if (dcidSaleNew < 0)
                dcidSaleNew = dcidtemp;
            if (dcidSaleNew > 0)
            {
                // The driver is saved only when an id or a non-blank code is given.
                if (SelnoLix.Cls.ClsSyConstants.bActiveSaveDriverInSale)
                {
                    if (dcidDriver > 0 || txtDriverCode.Text.Trim().Length > 0)
                        SelnoLix.Cls.ClsSale.ClsSaleHeader.SaveAutoDriver(dcidDriver, dcidSaleNew, txtDriverCode.Text.Trim());
                }
                // A contract is linked only for wholesale kinds, and only when a non-empty Guid is
                // selected in cbo_Contract.
                if (SelnoLix.Cls.ClsSyConstants.bActiveContractInSale)
                {
                    if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده
                        || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده
                        || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده
                        )
                    {
                        if (cbo_Contract.DataSource != null && cbo_Contract.SelectedValue != null && cbo_Contract.SelectedValue.ToString() != "" && (Guid)cbo_Contract.SelectedValue != Guid.Empty)
                        {
                            SelnoLix.Cls.ClsSale.ClsSaleHeader.SaveContractInSale(dcidSaleNew, (Guid)cbo_Contract.SelectedValue);
                        }
                    }
                }

                // The same server and auto-accounting test as before the save. SaveToAcc gets the
                // new id and the document id captured before saving.
                if (SelnoLix.Cls.ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer)
                {
                    if ((SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش))
                    || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInTotalSale && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده))
                    || (SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInSaleNotDeliverd && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)))
                    {
                        SaveToAcc(dcidSaleNew, iacc.GetValueOrDefault(0)); //ثبت در حسابداری
                    }
                }
                // This stays 0 unless CRM sync and row tashilat printing are on and a client is
                // set. It is passed to every Fish_Print call below.
                decimal dcPriceMasrafkonandeh = 0;
                if (SelnoLix.Cls.ClsSyConstants.bActiveSerive_SyncCRM && SelnoLix.Cls.ClsSyConstants.bPrintTashilatRadifiFactor && clsh.dcidClient > 0)
                {
                    // Built from the header date (or now) and the hour and minute of vcTimeFactor;
                    // seconds are always 0.
                    DateTime dtS = new DateTime(
                        (clsh.dDateFactor ?? DateTime.Now).Year,
                        (clsh.dDateFactor ?? DateTime.Now).Month,
                        (clsh.dDateFactor ?? DateTime.Now).Day,
                        int.Parse(clsh.vcTimeFactor.Split(':')[0]),
                        int.Parse(clsh.vcTimeFactor.Split(':')[1]), 0);
                    DataTable dtKalaForCRM = new DataTable();
                    dtKalaForCRM.Columns.Add("dcidKala", typeof(int));
                    dtKalaForCRM.Columns.Add("dcPrice", typeof(decimal));
                    for (int i = 0; i < dgrMaster.Rows.Count; i++)
                    {
                        DataRow rw = dtKalaForCRM.NewRow();
                        rw["dcidKala"] = dgrMaster.Rows[i].Cells["dcidKala"].Value;
                        // Prices are negated when the header domain is مشتری_ضایعاتی_فروش or
                        // برگشت_از_فروش. For example, a dcFinalPrice of 12000 is sent as -12000.
                        rw["dcPrice"] = decimal.Parse(dgrMaster.Rows[i].Cells["dcFinalPrice"].Value.ToString()) * ((clsh.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.مشتری_ضایعاتی_فروش || clsh.dcidDomain == (int)SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش) ? -1 : 1);
                        dtKalaForCRM.Rows.Add(rw);
                    }
                    //=کاهش مبلغ براساس محاسبه مصارف مدل تخفیف
                    dcPriceMasrafkonandeh = ClsCRM.Get_Tashilat_KalaSetting_For_A_Factor(clsh.dcidClient, dtS, dtKalaForCRM);//محاسبه مصارف مدل برای فروش
                }

                // For a plain sale, an invoice number loaded from a scale barcode is linked to the
                // new id.
                if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش && SelnoLix.Cls.ClsSyConstants.bShowBarcodeSaleTarazoo && vcFactorNumberLoaded != "")
                {
                    ClsSadrTarzoo.Save_Loaded(dcidSaleNew, vcFactorNumberLoaded);
                }
                // A discount code used on this invoice is recorded against the new id.
                if (SelnoLix.Cls.ClsSyConstants.bIs_ActiveDiscountCode && gidUsedInFactor != Guid.Empty)
                {
                    SelnoLix.Cls.ClsSale.ClsSale_DicountCode.SaveIntoServer(gidUsedInFactor, dcidSaleNew);
                }
                // The lottery applies only to new plain sales for which TimeLottry returns true.
                // It prints receipt type 3 and may play 01.wav from the startup folder; any sound
                // error is ignored.
                if ((dcid < 0) && (dcidSaleNew > 0) && (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش) && SelnoLix.Cls.ClsSyConstants.bActive_timeLottry && clsh.TimeLottry(dcidSaleNew))
                {
                    ClsPrint.Fish_Print(dcidSaleNew, 3, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش, -1, dcPriceMasrafkonandeh, false, false, true);
                    if (!SelnoLix.Cls.ClsSyConstants.bPlayMusic_TimeLottry_InServer)
                    {
                        try
                        {
                            SoundPlayer player = new SoundPlayer(Application.StartupPath + "\\01.wav");
                            player.Play();
                        }
                        catch
                        {
                        }
                    }
                }
                // When printing, wholesale kinds print with the stock and the preview flag chosen
                // by bDefaultPintByTaxRow. Other kinds print as فروش, and the last flag is false
                // only when bDonotPrintAfterUseTashilat is set and tashilat was used.
                if (bisprint)
                {
                    if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                    {
                        ClsPrint.Fish_Print(dcidSaleNew, SelnoLix.Cls.ClsSyConstants.bDefaultPintByTaxRow ? 2 : 1, enuSale, (cbo_Stock.DataSource != null && cbo_Stock.Visible && cbo_Stock.SelectedValue.ToString() != "" ? int.Parse(cbo_Stock.SelectedValue.ToString()) : SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh), dcPriceMasrafkonandeh, false, !SelnoLix.Cls.ClsSyConstants.bDefaultPintByTaxRow ? SelnoLix.Cls.ClsSyConstants.bPreview_Print : SelnoLix.Cls.ClsSyConstants.bPreview_Print_2, true);
                        if (SelnoLix.Cls.ClsSyConstants.bPrintAutoVistory_InSale)
                        {
                            PrintFact_Visitor(dcidSaleNew, false);
                        }
                    }
                    else
                    {
                        ClsPrint.Fish_Print(dcidSaleNew, SelnoLix.Cls.ClsSyConstants.bDefaultPintByTaxRow ? 2 : 1, SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش, -1, dcPriceMasrafkonandeh, false, SelnoLix.Cls.ClsSyConstants.bPreview_Print, (!SelnoLix.Cls.ClsSyConstants.bDonotPrintAfterUseTashilat || !(decimal.Parse(txt_Tashilat.Value) > 0)));
                        if (SelnoLix.Cls.ClsSyConstants.bPrintAutoVistory_InSale)
                        {
                            PrintFact_Visitor(dcidSaleNew, false);
                        }
                    }
                }
                else if (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                {
                    // A wholesale save that does not print goes to the kartable on client stations
                    // without a direct connection. On the server with bSaveACC it goes to the
                    // accounting document flow.
                    if (SelnoLix.Cls.ClsSyConstants.Server_Client != ClsSyConstants.enuServer_Client.سرور && SelnoLix.Cls.ClsSyConstants.bDirectConnectionServer == false)
                    {
                        SelnoLix.Cls.ClsSale.ClsSaleHeader saleHeader = new SelnoLix.Cls.ClsSale.ClsSaleHeader();
                        string WhareQuery = " where dcid=" + dcidSaleNew;
                        bool iexist;
                        // If no header comes back, either a popup reports nothing to send, or the
                        // invoice is marked shift 0 as temporary. The form is then reset and the
                        // method returns before the trailing resets at its end.
                        DataSet dss = saleHeader.Select_All_ForKartable(WhareQuery, out iexist);
                        if ((dss == null) || dss.Tables[0].Rows.Count == 0)
                        {
                            if (iexist)
                                Popup.PopupManager.ShowPopup("موردی جهت ارسال به سرور یافت نشد", 5);
                            else
                            {
                                saleHeader.Update_dcidShift_TO_SendInKartable(WhareQuery, 0);
                                Popup.PopupManager.ShowPopup("فاکتور به صورت موقت ثبت شد", 5);
                            }
                            btnNewOrder_Click(null, null);
                            return;
                        }
                        // The header DataSet is written to file_XML\SaleHeader.xml and read back
                        // as text. Single quotes are doubled, in the way SQL string literals
                        // escape them.
                        dss.WriteXml(Application.StartupPath + "\\file_XML\\SaleHeader.xml");
                        clskartabl kartablEntry = new clskartabl();
                        kartablEntry.dcid = -1;
                        kartablEntry.dcidSender = SelnoLix.Cls.ClsSyConstants.dcidStation;
                        kartablEntry.dcidReciver = SelnoLix.Cls.ClsSyConstants.dcidGeneralStation;

                        kartablEntry.dDateSend = DateTime.Now.Date;
                        kartablEntry.dcDomainType = SelnoLix.Cls.ClsSyConstants.enuKartable.سرفصل_فروش.GetHashCode();
                        kartablEntry.vcTimeSend = Create_Properties.ClsDateTime.Time_Now(0);
                        kartablEntry.vcTableName = "tblSaleHeader";
                        kartablEntry.vcHeader = this.Text;
                        kartablEntry.dcidUserSend = SelnoLix.Cls.ClsSyConstants.dcidUser;
                        kartablEntry.dcidSys = SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh;
                        kartablEntry.vcFile = File.ReadAllText(Application.StartupPath + "\\file_XML\\SaleHeader.xml").Replace("'", "''");
                        kartablEntry.vcPrivateText = " فاکتور " + (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده ? " فروش عمده " : (enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده ? " فروش عمده تحویل نشده " : " برگشت از فروش عمده ")) + "  شماره (" + txt_Factor.Value + ")";
                        kartablEntry.dcidParent = null;
                        kartablEntry.dcDomainOPerate = SelnoLix.Cls.ClsSyConstants.enuRecordeKartable.در_انتظار_ارسال.GetHashCode();
                        // A positive result from Write counts as queued. Otherwise the invoice is
                        // marked shift 0 and reported as saved temporarily.
                        if (kartablEntry.Write("") > 0)
                        {
                            Popup.PopupManager.ShowPopup("فاکتور با موفقیت در کارتابل ذخیره شد", 5);
                        }
                        else
                        {
                            saleHeader.Update_dcidShift_TO_SendInKartable(WhareQuery, 0);
                            Popup.PopupManager.ShowPopup("فاکتور به صورت موقت ثبت شد", 5);
                        }
                    }
                    else if (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور && bSaveACC)
                    {
                        // The saved header is reloaded from the database. A linked document with a
                        // shift above 2 is only opened for viewing; otherwise, within the
                        // accounting year, any old document is deleted and a new one is generated.
                        SelnoLix.Cls.ClsSale.ClsSaleHeader savedHeader = new SelnoLix.Cls.ClsSale.ClsSaleHeader();
                        savedHeader.Fill(dcidSaleNew);
                        if (savedHeader.dcidAcc != null && savedHeader.dcidShift > 2)
                        {
                            frm_Acc_DocNew frmDoc = new frm_Acc_DocNew((int)savedHeader.dcidAcc, 0);
                            frmDoc.MdiParent = this.MdiParent;
                            frmDoc.Show();
                        }
                        else
                        {
                            if (!SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(savedHeader.dDateFactor ?? DateTime.Now))
                            {
                                ZARA.Message.ShowMessage("تاریخ فاکتور در تاریخ سال مالی نمی باشد.", "بازه تاریخی سال مالی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                //اگر سند در حسابداری ثبت شده باشد باید سند قبلی را پاک کرد
                                if ((savedHeader.dcidAcc > 0))
                                {
                                    DataTable dt1 = new DataTable();
                                    dt1.Columns.Add("dcid", typeof(int));
                                    dt1.Rows.Add(dcidSaleNew);
                                    SelvaTec.Classes.cls_Acc_OtherSysMethods.DeleteFromAcc(dt1, SelvaTec.Classes.cls_Acc_OtherSysMethods.enuTypeSystems.فروش);
                                }
                                DataTable dt = new DataTable();
                                dt.Columns.Add("dcid", typeof(int));
                                dt.Columns.Add("dcidAcc", typeof(int));
                                DataRow rw = dt.NewRow();
                                rw["dcid"] = dcidSaleNew;
                                rw["dcidAcc"] = savedHeader.dcidAcc;
                                dt.Rows.Add(rw);
                                if (dt.Rows.Count > 0)
                                {
                                    SelvaTec.Classes.cls_Acc_OtherSysMethods.Execute_AutoGenerateDoc_Sale(dt, this, SelvaTec.Classes.cls_Acc_OtherSysMethods.enuSelectCodeRefrenceType.p_Select_By_dcid_Sale);
                                }
                            }
                        }
                    }
                    // Wholesale invoices that were not printed above are printed here in every
                    // case, with the same arguments as the print branch.
                    ClsPrint.Fish_Print(dcidSaleNew, SelnoLix.Cls.ClsSyConstants.bDefaultPintByTaxRow ? 2 : 1, enuSale, (cbo_Stock.DataSource != null && cbo_Stock.Visible && cbo_Stock.SelectedValue.ToString() != "" ? int.Parse(cbo_Stock.SelectedValue.ToString()) : SelnoLix.Cls.ClsSyConstants.dcidAnbarForosh), dcPriceMasrafkonandeh, false, !SelnoLix.Cls.ClsSyConstants.bDefaultPintByTaxRow ? SelnoLix.Cls.ClsSyConstants.bPreview_Print : SelnoLix.Cls.ClsSyConstants.bPreview_Print_2, true);
                    if (SelnoLix.Cls.ClsSyConstants.bPrintAutoVistory_InSale)
                    {
                        PrintFact_Visitor(dcidSaleNew, false);
                    }
                }
                // After a new plain sale, the tashilat receipt amount comes from
                // Refresh_tashilat(true). With the ShatootIsland settings and no tashilat, it
                // falls back to a percentage of the total, for example 2000000 × 0.05 = 100000.
                if (SelnoLix.Cls.ClsSyConstants.bActive_PrintTashilatAfterSaveFactor && dcid < 0 && dcidSaleNew > 0 && enuSale == SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale.فروش)
                {
                    decimal dcend = Refresh_tashilat(true);

                    if (SelnoLix.Cls.ClsSyConstants.bActivePercentDiscountForPrintBonSilozeInShatootIsland && dcend == 0 && SelnoLix.Cls.ClsSyConstants.bActiveShatootIsland && decimal.Parse(txt_Tashilat.Value) == 0)
                    {
                        dcend = decimal.Parse(txt_ToTalPrice.Value) * SelnoLix.Cls.ClsSyConstants.PercentDiscountForPrintBonSilozeInShatootIsland;
                    }
                    if (dcend > 0)
                    {
                        // This if has no braces, so it governs the whole if/else below. Receipts
                        // print only when bSendFactorToCRMbyUser is off or chk_SendToCRM is
                        // checked.
                        if (!ClsSyConstants.bSendFactorToCRMbyUser || (ClsSyConstants.bSendFactorToCRMbyUser && chk_SendToCRM.Checked))
                        if (ClsSyConstants.bActive_PrintTashilatAfterSaveFactor_2 && ClsSyConstants.bActive_PrintTashilatAfterSaveFactor_2_DisignMode)
                        {
                            // In design mode only receipt type 5 prints. Otherwise type 4 prints,
                            // followed by type 5 when bActive_PrintTashilatAfterSaveFactor_2 is
                            // on.
                            ClsPrint.Fish_Print(dcidSaleNew, 5, ClsSyConstants.enuSaleOrBackSale.فروش, -1, dcend, true, false, true);
                        }
                        else
                        {
                            ClsPrint.Fish_Print(dcidSaleNew, 4, ClsSyConstants.enuSaleOrBackSale.فروش, -1, dcend, false, false, true);
                            if (ClsSyConstants.bActive_PrintTashilatAfterSaveFactor_2)
                            {
                                ClsPrint.Fish_Print(dcidSaleNew, 5, ClsSyConstants.enuSaleOrBackSale.فروش, -1, dcend, false, false, true); //چاپ رسید الگو تسویه در صورت انتخاب نوع 5با طراحی
                            }
                        }
                    }
                }

                // Online CRM sync runs syncSaleToCRM on a BackgroundWorker with the new id, and
                // the save does not wait for it.
                if (SelnoLix.Cls.ClsSyConstants.bActiveSerive_SyncCRM &&
                    SelnoLix.Cls.ClsSyConstants.bSyncCRM_Online == true)
                {
                    //ارسال فاکتور فروش
                    BackgroundWorker w8 = new BackgroundWorker();
                    w8.DoWork += syncSaleToCRM;
                    w8.RunWorkerAsync(dcidSaleNew);
                }

                // bFirstLoad is true while NewOrder(false) clears the form and is set back to
                // false at the end.
                bFirstLoad = true;
                NewOrder(false);
            }
            //-------------پاک کردن ممبر بن تا در گردشی های بعدی به مشکل برینخورد------------\\
            if (isexit)
                this.Close();
            // Runs after every path that reaches the end, saved or not; an isexit edit closes the
            // form just before. dcid returns to -1, clsh is cleared, and the bon Tags go back to
            // "-1".
            dcid = -1;
            clsh.ResetAllProperties();
            btnBon.Tag = "-1";
            txt_Bon.Tag = "-1";
            bFirstLoad = false;
        }
    }
}
