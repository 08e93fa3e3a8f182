/*
 * Applies one batch action to every in/out document that matches a filter: it either steps each
 * document's status flag back by one or, when built with 1, prices the documents automatically as
 * a group. FillCombo loads the operation types and the stores during construction. The user then
 * picks an operation, an optional set of stores, a kind, and a date or number range. btnOk_Click
 * turns these choices into a where clause and fetches the matching headers through
 * ClsIn_OutHeader.Select_All_2. It then either rewrites each header or runs one of three pricing
 * routines on each document, and cbo_Amaliat_SelectedIndexChanged recomputes the OK button's
 * permission whenever the operation changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SelnoLix.Frm
{
    public partial class FrmReverseSave : ZARA.ZARAForm
    {

        #region Variables
        /// <summary>
        /// Mode fixed at construction: 1 selects group pricing and any other value selects reverse
        /// mode. It also decides whether the status flag filter goes into the query and which
        /// confirmation branch runs.
        /// </summary>
        int dcidDomain = -1;
        /// <summary>
        /// Stays false until the constructor finishes, so a SelectedIndexChanged raised while
        /// FillCombo binds cbo_Amaliat does not swap the OK button's handlers or permission before
        /// the first SetPermision call.
        /// </summary>
        bool bChangePermisionAfterChangCombo = false;
        #endregion
        #region Constructor
        /// <summary>
        /// With the default -1 the form opens in reverse mode.
        /// </summary>
        public FrmReverseSave(int _dcidDomain = -1)
        {
            InitializeComponent();
            dcidDomain = _dcidDomain;
            // In pricing mode the two designer items of cboKind are replaced by three pricing
            // bases and the first is preselected. In reverse mode nothing is preselected, so the
            // user must pick a kind.
            if (dcidDomain == 1)
            {
                // ریالی
                this.Text = "ریالی کردن به صورت گروهی";
                cboKind.Items.Clear();
                lblKinde.Text = "براساس :";
                cboKind.Items.Add("میانگین قیمت");
                cboKind.Items.Add("آخرین قیمت");
                cboKind.Items.Add("میانگین متحرک");
                cboKind.SelectedIndex = 0;
                // The button's Tag gets a different value in each mode and is assigned before
                // SetPermision runs.
                btnOk.Tag = 8;
            }
            else
                btnOk.Tag = 32;
            // The combos are filled before the permission call and before the flag is raised, so
            // binding them cannot trigger the permission swap.
            FillCombo();
            // The first permission always uses the رسید_انبار form, whatever operation ends up
            // preselected. Later changes of the operation recompute it.
            SelnoLix.Cls.ClsSetting.ClsSetPermision.SetPermision(btnOk, GetFormName(SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_انبار), true);
            bChangePermisionAfterChangCombo = true;
        }
        #endregion

        #region Privet  Method
        private void FillCombo()
        {
            SelnoLix.Cls.ClsSyConstants psyConstants = new SelnoLix.Cls.ClsSyConstants();
            // Loads the constants whose dcidParent equals the integer value of
            // انواع_عملیات_نقل_انتقال. For an int-backed enum, GetHashCode returns that value.
            DataTable dt = psyConstants.Select_All(" where dcidParent=" + SelnoLix.Cls.ClsSyConstants.enuIN_Out.انواع_عملیات_نقل_انتقال.GetHashCode().ToString () + "\n ");
            // On a null result the combo stays unbound, SelectedValue stays null, and btnOk_Click
            // stops at its first check.
            if (dt != null)
            {
                cbo_Amaliat.DisplayMember = "vcName";
                cbo_Amaliat.ValueMember = "dcid";
                // dcid becomes SelectedValue, which later code parses into an enuIN_Out.
                cbo_Amaliat.DataSource = dt;
            }
            // Keeps only enabled rows whose domain is انبار or فروشگاه, each written as its
            // integer value inside the IN list.
            string str = " where dcidDomain in(" + SelnoLix.Cls.ClsSyConstants.enuConstant.انبار.GetHashCode().ToString() + "," + SelnoLix.Cls.ClsSyConstants.enuConstant.فروشگاه.GetHashCode().ToString() + ") and bEnable=1";
            SelnoLix.Cls.Stock.ClsStock psStock = new SelnoLix.Cls.Stock.ClsStock();
            DataTable dt1 = psStock.Select_All(str);
            SelnoLix.Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cboSource, dt1, "vcName", false);
        }

        /// <summary>
        /// Detaches every Click handler on the control. It reads Control's private click key
        /// (EventClick in .NET Framework, ClickEvent in Mono) and Events list through reflection.
        /// The indexer returns the combined delegate for the key, so a single RemoveHandler call
        /// clears all subscribers.
        /// </summary>
        private static void RemoveClickEvent(Control control)
        {
            object clickKey = (typeof(Control).GetField("EventClick", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                ?? typeof(Control).GetField("ClickEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)).GetValue(control);
            EventHandlerList handlers = (EventHandlerList)control.GetType().GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control, null);
            handlers.RemoveHandler(clickKey, handlers[clickKey]);
        }

        /// <summary>
        /// Maps each listed enuIN_Out member to the enuForms member of the same name. Any other
        /// value falls back to رسید_انبار.
        /// </summary>
        private SelnoLix.Cls.ClsSetting.ClsForms.enuForms GetFormName(SelnoLix.Cls.ClsSyConstants.enuIN_Out enu)
        {
            SelnoLix.Cls.ClsSetting.ClsForms.enuForms formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.رسید_انبار;
            switch (enu)
            {
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_انبار:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.رسید_انبار;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.نقل_انتقال;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_تولید:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.حواله_به_تولید;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_تولید:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.برگشت_از_تولید;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_فروشگاه:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.حواله_به_فروشگاه;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_فروشگاه:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.برگشت_از_فروشگاه;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.برگشت_از_رسید:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.برگشت_از_رسید;
                    break;
                case SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی:
                    formID = SelnoLix.Cls.ClsSetting.ClsForms.enuForms.نقل_انتقال_فروشگاهی;
                    break;
            }
            return formID;
        }
        #endregion
        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            SelnoLix.Cls.ClsIn_OutHeader psInOutHeader = new SelnoLix.Cls.ClsIn_OutHeader();
            // Everything below needs a chosen operation type. A null or empty SelectedValue drops
            // to the final else, which prompts the user and focuses cbo_Amaliat.
            if (cbo_Amaliat.SelectedValue != null && cbo_Amaliat.SelectedValue.ToString() != "")
            {
                string whereClause = string.Empty;
                if (rbnDate.Checked == true)
                {
                    // Both dates are cut to midnight and written in the sortable "s" pattern. The
                    // column is cast to DATE and BETWEEN includes both ends, so documents dated on
                    // the last day are kept.
                    whereClause = " and cast(dDateFactor AS DATE) between '" + dFromDate.SelectedDateTime.Date.ToString("s") + "' and '" + dToDate.SelectedDateTime.Date.ToString("s") + "'";
                }
                else
                {
                    // Example: from 5 to 9 yields " and dcNo BETWEEN 5  AND 9". A from value above
                    // the to value matches nothing. Both controls hold values from 1 to 100000000.
                    whereClause = " and dcNo BETWEEN " + txt_dcFromNum.Value.ToString() + "  AND " + txt_dcToNum.Value.ToString();
                }
                int DomaintFlag = 0;
                if (cboKind.SelectedItem != null)
                {

                    // Index 0 gives flag 11. Any other index gives 10, except that reverse mode
                    // refuses the حواله_به_فروشگاه and نقل_انتقال_فروشگاهی operations. In pricing
                    // mode the value worked out here never reaches the query.
                    if (cboKind.SelectedIndex == 0)
                        DomaintFlag = 11;
                    else
                    {
                        SelnoLix.Cls.ClsSyConstants.enuIN_Out enuAmaliat = (SelnoLix.Cls.ClsSyConstants.enuIN_Out)(int.Parse(cbo_Amaliat.SelectedValue.ToString()));
                        if (dcidDomain != 1 && (enuAmaliat == SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_به_فروشگاه || enuAmaliat == SelnoLix.Cls.ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی))
                        {
                            ZARA.Message.ShowMessage("امکان ثبت معکوس وجود ندارد", "عدم امکان عملیات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        else
                        {
                            DomaintFlag = 10;
                        }
                    }
                }
                else
                {
                    // Reached when no kind is selected, which is the starting state in reverse
                    // mode. The prompt's wording depends on the mode.
                    if (dcidDomain != 1)
                        ZARA.Message.ShowMessage("لطفا نوع بازگشت را مشخص نمایید");
                    else
                        ZARA.Message.ShowMessage("لطفا نوع ریالی کردن را مشخص نمایید");
                    cboKind.Focus();
                    return;
                }
                // In reverse mode only documents whose flag equals the chosen value are kept, so
                // every row decremented later starts at that value.
                if (dcidDomain != 1)
                    whereClause += "  AND dcDomainFlag =" + DomaintFlag.ToString();
                // The checked stores' dcid values, used as an IN list. With none checked the
                // string is empty and no store filter is added. Otherwise a document matches when
                // either its sender or its receiver is in the list.
                string strSourceReceiver = SelnoLix.Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cboSource, "dcid");
                if (strSourceReceiver != "")
                    whereClause += " and (dcidSender in (" + strSourceReceiver + ") or dcidReciver in (" + strSourceReceiver + "))";
                // The clause starts with the operation type and appends the fragments built above,
                // each of which begins with "and".
                DataTable dtSelect = psInOutHeader.Select_All_2(" where dcDomainType=" + int.Parse(cbo_Amaliat.SelectedValue.ToString()).ToString() + whereClause);
                if (dtSelect != null && dtSelect.Rows.Count > 0)
                {
                    if (dcidDomain == 1)
                    {
                        if (ZARA.Message.ShowMessage("تعداد  " + dtSelect.Rows.Count.ToString () + " یافت شد آیا می خواهید اسناد انتخاب شده براساس  " + cboKind.Text + "  ریالی شوند؟", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // This first pass only checks. Any failing document ends the method
                            // before a single document is priced.
                            for (int i = 0; i < dtSelect.Rows.Count; i++)
                            {
                                int cur_Did = int.Parse(dtSelect.Rows[i]["dcid"].ToString());
                                DateTime CurrentDate = Convert.ToDateTime(dtSelect.Rows[i]["dDateFactor"].ToString());
                                // A row passes only when its flag is at least ثبت_دائم and below
                                // ثبت_ریالی. The message picks a reason text for flags 11, 9 and
                                // 12 and adds none for other values.
                                if (int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) < SelnoLix.Cls.ClsSyConstants.enuSave.ثبت_دائم.GetHashCode() ||
                                    int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) >= SelnoLix.Cls.ClsSyConstants.enuSave.ثبت_ریالی.GetHashCode())
                                {
                                    ZARA.Message.ShowMessage("ریالی کردن اسناد یافت شده ممکن نیست." +
                                        "\nمشکل در سند شماره :" + dtSelect.Rows[i]["dcNo"].ToString () + " \n " +
                                        (int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) == 11 ? "سند در گذشته ریالی شده است" :
                                        int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) == 9 ? "سند در وضعیت ثبت موقت می باشد" :
                                        int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) == 12 ? "سند در وضعیت ثبت مالی می باشد" :
                                        ""), "عدم ریالی شدن", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;

                                }
                                // Runs a per-document check; any non-empty error text aborts the
                                // whole batch.
                                string strError = psInOutHeader.Check_ForAtuRialy(cur_Did);
                                if (strError != "")
                                {
                                    ZARA.Message.ShowMessage(strError, "عدم امکان ریالی کردن", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }

                            }
                            // Counts the documents that the automatic routine could not price
                            // completely.
                            int ExecuteError = 0;
                            for (int i = 0; i < dtSelect.Rows.Count; i++)
                            {
                                int cur_Did = int.Parse(dtSelect.Rows[i]["dcid"].ToString());
                                if (cboKind.SelectedItem != null)
                                {
                                    if (cboKind.SelectedIndex == 0)
                                    {
                                        // A positive return is reported as the number of items
                                        // left without a price. The header is reloaded to get dcNo
                                        // and dcDomainType, the document opens non-modally in
                                        // FrmIn_Out_Header with ثبت_ریالی, and the loop moves on
                                        // to the next document.
                                        int intP = psInOutHeader.Atu_Rialy_AvG(cur_Did);
                                        if (intP > 0)
                                        {
                                            psInOutHeader.Fill(cur_Did);
                                            ZARA.Message.ShowMessage("کاربر گرامی تعداد  ( " + intP.ToString() + " ) کالای بدون ریال در سند ( " + psInOutHeader.dcNo.ToString() + " )  وجود دارد .برای ریالی کردن این سند باید از ریالی کردن دستی استفاده نمایید." +
                                                "سند به صورت خودکار برای شما باز می شود ", "عدم ریالی شدن به صورت کامل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            SelnoLix.Frm.FrmIn_Out_Header frm = new SelnoLix.Frm.FrmIn_Out_Header(cur_Did, (SelnoLix.Cls.ClsSyConstants.enuIN_Out)(psInOutHeader.dcDomainType), SelnoLix.Cls.ClsSyConstants.enuSave.ثبت_ریالی, false);
                                            frm.Show();
                                            ExecuteError++;
                                        }
                                    }
                                    else if (cboKind.SelectedIndex == 1)
                                    {
                                        // Handled the same way as index 0, but with the last-price
                                        // routine.
                                        int intP = psInOutHeader.Atu_Rialy_lastPrice(cur_Did);
                                        if (intP > 0)
                                        {
                                            psInOutHeader.Fill(cur_Did);
                                            ZARA.Message.ShowMessage("کاربر گرامی تعداد  ( " + intP.ToString() + " ) کالای بدون ریال در سند ( " + psInOutHeader.dcNo.ToString() + " ) وجود دارد .برای ریالی کردن این سند باید از ریالی کردن دستی استفاده نمایید." +
                                                "سند به صورت خودکار برای شما باز می شود ", "عدم ریالی شدن به صورت کامل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            SelnoLix.Frm.FrmIn_Out_Header frm = new SelnoLix.Frm.FrmIn_Out_Header(cur_Did, (SelnoLix.Cls.ClsSyConstants.enuIN_Out)(psInOutHeader.dcDomainType), SelnoLix.Cls.ClsSyConstants.enuSave.ثبت_ریالی, false);
                                            frm.Show();
                                            ExecuteError++;
                                        }
                                    }
                                    else
                                    {
                                        // Index 2, and any other index, uses the moving-average
                                        // routine.
                                        int intP = psInOutHeader.Atu_Rialy_DynamicAvG(cur_Did);
                                        if (intP > 0)
                                        {
                                            psInOutHeader.Fill(cur_Did);
                                            ZARA.Message.ShowMessage("کاربر گرامی تعداد  ( " + intP.ToString() + " ) کالای بدون ریال در سند ( " + psInOutHeader.dcNo.ToString() + " ) وجود دارد .برای ریالی کردن این سند باید از ریالی کردن دستی استفاده نمایید." +
                                                "سند به صورت خودکار برای شما باز می شود ", "عدم ریالی شدن به صورت کامل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            SelnoLix.Frm.FrmIn_Out_Header frm = new SelnoLix.Frm.FrmIn_Out_Header(cur_Did, (SelnoLix.Cls.ClsSyConstants.enuIN_Out)(psInOutHeader.dcDomainType), SelnoLix.Cls.ClsSyConstants.enuSave.ثبت_ریالی, false);
                                            frm.Show();
                                            ExecuteError++;
                                        }
                                    }
                                }
                            }
                            // Example: 7 found with 2 incomplete reports 5 priced and shows a
                            // warning icon. With none incomplete the icon is Information and the
                            // last line is empty.
                            ZARA.Message.ShowMessage("تعداد ( " + dtSelect.Rows.Count.ToString() + " ) یافت شد \n تعداد  ( " +
                                (dtSelect.Rows.Count - ExecuteError).ToString() + " ) با موفقیت ریالی شد\n" +
                                (ExecuteError > 0 ? "تعداد ( " + ExecuteError.ToString() + " ) به صورت خودکار ریالی نشد" : ""), "خلاصه گزارش",
                                MessageBoxButtons.OK, ExecuteError > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        // Answering No leaves every document unchanged.
                        if (ZARA.Message.ShowMessage("تعداد  " + dtSelect.Rows.Count.ToString () + " یافت شد\nآیا از برگشت اسناد پیدا شده مطئن هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Cursor = Cursors.WaitCursor;
                            for (int i = 0; i < dtSelect.Rows.Count; i++)
                            {
                                int cur_Did = int.Parse(dtSelect.Rows[i]["dcid"].ToString());
                                // Fill loads the header, and the flag is then set to the row's
                                // value minus one. Because of the flag filter above, a batch
                                // chosen with 11 is written back as 10, and one chosen with 10 as
                                // 9. dcid is set again from the row before Write.
                                psInOutHeader.Fill(cur_Did);
                                psInOutHeader.dcDomainFlag = int.Parse(dtSelect.Rows[i]["dcDomainFlag"].ToString()) - 1;
                                psInOutHeader.dcid = cur_Did;
                                psInOutHeader.Write("");
                            }
                            ZARA.Message.ShowMessage("عملیات با موفقیت انجام شد");
                            Cursor = Cursors.Arrow;
                        }
                        return;
                    }
                }
                else
                    ZARA.Message.ShowMessage("موردی یافت نشد");
            }
            else
            {
                ZARA.Message.ShowMessage("لطفا نوع سند را انتخاب نمایید");
                cbo_Amaliat.Focus();
                return;
            }
        }

        /// <summary>
        /// Acts only after construction and only with a valid selection. RemoveClickEvent strips
        /// every Click subscriber from btnOk, and btnOk_Click is added back exactly once.
        /// SetPermision then applies the form mapped from the new operation.
        /// </summary>
        private void cbo_Amaliat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_Amaliat.SelectedValue != null && cbo_Amaliat.SelectedValue.ToString() != "" && bChangePermisionAfterChangCombo == true)
            {
                RemoveClickEvent(btnOk);
                this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
                SelnoLix.Cls.ClsSyConstants.enuIN_Out enAmaliat = (SelnoLix.Cls.ClsSyConstants.enuIN_Out)(int.Parse(cbo_Amaliat.SelectedValue.ToString()));
                SelnoLix.Cls.ClsSetting.ClsSetPermision.SetPermision(btnOk, GetFormName(enAmaliat), true);
            }
        }

        /// <summary>
        /// Bound to btnClose, which the designer also gives the F4 shortcut.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Empty body; btnOk_Click reads the chosen kind directly when it runs.
        /// </summary>
        private void cboKind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body; btnOk_Click reads the checked stores through GetSelectedValue.
        /// </summary>
        private void cboSource_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
