/*
 * Builds an accounting voucher from sales, cost of goods sold or warehouse operations over a
 * chosen date range, by calling one stored procedure per mode and acting on the status code it
 * returns. The constructor picks the mode, hides or relabels controls for it, and calls FillCombo
 * to load stores, operations, users, cash desks and target references. The reference combo is
 * drawn in colour by cbo_Atf_DrawItem and rebound on each drop-down. btnSend_Click checks the
 * reference and dates, asks for confirmation and calls Save. Save reads the controls into
 * procedure parameters, runs the procedure, then shows a message or opens the voucher. The mode in
 * enu and the domain in enuDomainSysRefrence are set in the constructor before FillCombo, and
 * every later method reads them.
 */
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using SelnoLix.Cls.Stock;
using Create_Properties;
using SelvaTec.Classes;
using SelvaTec.Frm;
using MelteZo;
using MelteZo.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;
using Message = ZARA.Message;

namespace SelnoLix.Frm.FrmSale
{
    /// <summary>
    /// The designer part stacks panels in flowLayoutPanel1: dates, time and number range, operation
    /// and store, user and cash desk, reference, radio buttons, a check box and the button bar.
    /// Each mode hides some of them, and the Shown handler then sizes the form to what is left.
    /// </summary>
    public class FrmSendSalesToACC : ZARAForm
    {
        /// <summary>
        /// Runs in one of four modes chosen by _enu. Each mode sets the title, the reference domain
        /// and which controls are visible, then fills the combos.
        /// </summary>
        public FrmSendSalesToACC(enuTypeForm _enu = enuTypeForm.ارسال_فروش_به_مالی)
        {
            // InitializeComponent must run first, because every later step reads or changes the
            // controls it creates.
            InitializeComponent();
            // When the books are closed, the user is told, the form closes as soon as it is
            // shown (closing it in Load breaks an MDI child under Mono), and the rest of the
            // constructor is skipped.
            if (SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                Message.ShowMessage("دفاتر بسته شده اند و قابل تغییر نمی باشند ");
                // The lambda holds a reference to this form. Close runs on the first Shown event,
                // so the form is never left open for input.
                this.Shown += (s, ev) => this.Close();
                // Returning here leaves enu at its field default and enuDomainSysRefrence at the
                // enum's default value, and FillCombo is never called, so the combos stay empty.
                return;
            }
            // enu and enuDomainSysRefrence must be set before FillCombo, because FillCombo
            // branches on enu and loads references for enuDomainSysRefrence.
            enu = _enu;
            // No case changes a data source. FillCombo and Save choose their queries and
            // procedures from enu on their own.
            switch (enu)
            {

                // Sales mode hides only the document-number range. The time filter, user and cash
                // panel, reference panel and radio buttons stay visible and all feed Save.
                case enuTypeForm.ارسال_فروش_به_مالی:
                    this.Text = "ایجاد سند خودکارحسابداری فروش";
                    enuDomainSysRefrence = Cls_Acc_SyConstants.enuConstant.اسناد_حسابداری_عملیات_فروش;
                    // The chained assignment sets all three Visible properties to false with one
                    // value.
                    this.lbl_Number.Visible = this.Num_To.Visible = this.num_From.Visible = false;
                    break;
                case enuTypeForm.ارسال_بهای_تمام_شده_به_مالی:
                    // In this mode the three radio buttons are relabelled as buy-price methods,
                    // and a fourth one is shown. Save maps them to _dcidDomainTypeBuyPrice 0, 1, 2
                    // and 3, not to dcidDomainKind.
                    this.Text = "ایجاد سند حسابداری بهای کالای فروش رفته";
                    this.rbn_SaleRoom.Text = "آخرین فی خرید";
                    this.rbn_Factor.Text = "میانگین خرید";
                    this.rbn_SaleRoomUser.Text = "FIFO";
                    // The designer starts rdoMianginMotaharek hidden, so this is the only mode
                    // that shows it and can send buy-price method 3.
                    this.rdoMianginMotaharek.Visible = true;
                    enuDomainSysRefrence = Cls_Acc_SyConstants.enuConstant.اسناد_حسابداری_عملیات_فروش_بهای_تمام_شده;
                    this.lbl_Number.Visible = this.Num_To.Visible = this.num_From.Visible = false;
                    // The card follow-number box is hidden because the cost procedure call in Save
                    // adds no @bSaveCardFollowNumber parameter.
                    this.chkCardFollowNumber.Visible = false;
                    break;
                // Warehouse mode keeps lbl_Number, num_From and Num_To visible. They feed
                // @dcStartNumber and @dcEndNumber, which only this mode sends.
                case enuTypeForm.ارسال_انبار_به_مالی:
                    this.Text = "ایجاد سند حسابداری عملیات انبار";
                    // The label changes because FillCombo lists every enabled store in this mode,
                    // not only sale stores.
                    this.lblSaleStock.Text = "انبار/فروشگاه :";
                    enuDomainSysRefrence = Cls_Acc_SyConstants.enuConstant.اسناد_حسابداری_عملیات_مدیریت_انبار;
                    // Warehouse mode hides the user/cash panel and the time filter. Save for this
                    // mode does not send users, cash desks or times.
                    this.PnlUser_Cash.Visible = this.chk_Time.Visible = false;
                    break;
                case enuTypeForm.انتخاب_فاکتور_فروش:
                    this.Text = "انتخاب فاکتورهای فروش";
                    // The relabelled box still feeds @bSaveCardFollowNumber in Save, as in sales
                    // mode.
                    this.chkCardFollowNumber.Text = "فقط کالاهای بدون موجودی";
                    // This mode hides the reference panel, so Send asks for no reference and Save
                    // sends none (a new one).
                    this.PnlRbns.Visible = this.PnlRefrence.Visible = this.lbl_Number.Visible = this.Num_To.Visible = this.num_From.Visible = false;
                    break;
                // Any other value keeps the designer texts and the enum default domain, and
                // matches no case in Save, so sending does nothing.
                default:
                    break;
            }
            // FillCombo runs last so it sees the enu and enuDomainSysRefrence values set above.
            FillCombo();
        }
        /// <summary>
        /// Domain used to load and search the target references for the current mode. It stays at
        /// its default in the invoice-selection mode.
        /// </summary>
        private Cls_Acc_SyConstants.enuConstant enuDomainSysRefrence;

        /// <summary>
        /// Only the constructor assigns this field. FillCombo picks its store and operation queries
        /// from it, and Save picks its procedure from it.
        /// </summary>
        enuTypeForm enu = enuTypeForm.ارسال_فروش_به_مالی;

        /// <summary>
        /// Explicit numeric values, kept as written.
        /// </summary>
        public enum enu_Sale_To_Acc
        {
            کلی = 1, به_تفکیک_روز = 2, به_تفکیک_فروشگاه = 3, به_تفکیک_فاکتور = 4, به_نفکیک_روز_فروشگاه = 5
        }


        /// <summary>
        /// The numeric values are fixed, so any persisted or passed-in value keeps its meaning.
        /// </summary>
        public enum enuTypeForm
        {
            /// <summary>
            /// This is the default constructor argument and the field default. It posts through
            /// Proc_Acc_AutoGenerateDoc_Sale with a domain kind chosen by the radio buttons.
            /// </summary>
            ارسال_فروش_به_مالی = 1,
            /// <summary>
            /// Posts cost of goods sold through Proc_Acc_AutoGenerateDoc_Sale_BahayeTamamShode. The
            /// radio buttons choose the buy-price method, not the grouping.
            /// </summary>
            ارسال_بهای_تمام_شده_به_مالی = 2,
            ارسال_انبار_به_مالی = 3,
            /// <summary>
            /// Runs the sales procedure with no reference panel and no result message.
            /// </summary>
            انتخاب_فاکتور_فروش = 4

        }


        /// <summary>
        /// Fills the store, operation, user, cash-desk and reference lists for the current mode. In
        /// client mode, stores and cash desks are limited to the local dcidStation.
        /// </summary>
        void FillCombo()
        {
            // The instance serves only for the store query below.
            ClsStock ClsStock = new ClsStock();
            // One of the two queries below assigns DT. For a client with dcidStation 7, the filter
            // ends in " and dcidStation=7". On a server the condition part is an empty string, so
            // no station filter is added.
            DataTable DT = null;
            // Warehouse mode lists every enabled store. The other modes list only sale stores,
            // meaning those in the shop domain or with bIsSaleStock set.
            if (enu == enuTypeForm.ارسال_انبار_به_مالی)
                DT = ClsStock.Select_All("where  bEnable=1 \n" + ((ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.کلاینت) ? " and dcidStation=" + SelnoLix.Cls.ClsSyConstants.dcidStation : ""));
            else
                DT = ClsStock.Select_All("where ( dcidDomain=" + ClsSyConstants.enuConstant.فروشگاه.GetHashCode() + " or isnull(bIsSaleStock,0)=1 ) and bEnable=1 \n" + ((ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.کلاینت)  ? " and dcidStation=" + SelnoLix.Cls.ClsSyConstants.dcidStation : ""));
            // Each check-box combo gets a copy of its table, so later changes to DT do not reach
            // the bound list.
            clsComboCheckBox.FillCheckBoxComboBox(Cbo_Sale, DT.Copy(), "vcName", false);

            // The instance serves only for the operation query below.
            Cls.ClsSyConstants CS = new ClsSyConstants();
            // Warehouse mode takes the child operations of parent 13. The other modes take a fixed
            // set of operation ids.
            DataTable dt_Operation = enu == enuTypeForm.ارسال_انبار_به_مالی ? CS.Select_All_Child(13) : CS.Select_All("where dcid in (36,37,69,70)");
            // Each list shows its "vcName" column, but Save reads the "dcid" column of the checked
            // rows, so every table bound here must also carry dcid.
            clsComboCheckBox.FillCheckBoxComboBox(cbo_Operation, dt_Operation.Copy(), "vcName", false);

            // The users list shows a "Name" column instead of vcName and has no station filter in
            // either client or server mode.
            clsComboCheckBox.FillCheckBoxComboBox(cbo_User, new ClsUser().FillGrid().Copy(), "Name", false);

            // On a server an empty filter string is passed, while a client gets only the cash
            // desks of its own station.
            DataTable dt_Cash = new ClsCash().Select_All(Cls.ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.کلاینت ? ("where dcidStation= " + SelnoLix.Cls.ClsSyConstants.dcidStation ) : "");
            clsComboCheckBox.FillCheckBoxComboBox(cbo_Cash, dt_Cash.Copy(), "vcName", false);

            // The references cover the current date range. They are reloaded on each drop-down, so
            // a date change is picked up without reopening the form.
            DataTable DT_Refrence = cls_Acc_OtherSysMethods.GetCodeRefrenceTable(enuDomainSysRefrence, txt_dDateFrom.SelectedDateTime.Date, txt_dDateTO.SelectedDateTime.Date, null);
            // Owner draw hands the painting of each row to cbo_Atf_DrawItem. Fixed mode gives
            // every item the same height.
            cbo_Atf.DrawMode = DrawMode.OwnerDrawFixed;
            // The DrawItem handler is attached only here, once per form. cbo_Atf_DropDown rebinds
            // the data but does not attach it again.
            cbo_Atf.DrawItem += cbo_Atf_DrawItem;
            // The bound table must hold dcCodeReference, dcid and dcColor, because the display
            // members and cbo_Atf_DrawItem read those columns.
            cbo_Atf.DataSource = DT_Refrence;
            cbo_Atf.DisplayMember = "dcCodeReference";
            // SelectedValue yields dcid, which btnSend_Click checks and BtnSearch_Click sets. Save
            // instead parses cbo_Atf.Text, the displayed reference code.
            cbo_Atf.ValueMember = "dcid";
            // A SelectedValue of -1 leaves nothing selected, so the user must pick a reference
            // before sending.
            cbo_Atf.SelectedValue = -1;
        }

        /// <summary>
        /// Draws each reference in a colour taken from its dcColor column: 1 green, 2 orange, 3
        /// red, anything else black. The column must hold an int, or the cast fails.
        /// </summary>
        private void cbo_Atf_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted first, including the highlight of the selected row, and
            // the text is drawn on top of it.
            e.DrawBackground();
            // The row comes from the bound table by e.Index, so the table's row order must match
            // the list's order.
            var text = (cbo_Atf.DataSource as DataTable).Rows[e.Index]["dcCodeReference"].ToString(); ;
            var color = (int)(cbo_Atf.DataSource as DataTable).Rows[e.Index]["dcColor"];
            // dcColor picks one of four brushes, and the text always starts at the item's top-left
            // corner in the combo's font.
            switch (color)
            {
                case 1:
                    e.Graphics.DrawString(text, ((Control)sender).Font, Brushes.Green, e.Bounds.X, e.Bounds.Y);
                    break;
                case 2:
                    e.Graphics.DrawString(text, ((Control)sender).Font, Brushes.Orange, e.Bounds.X, e.Bounds.Y);
                    break;
                case 3:
                    e.Graphics.DrawString(text, ((Control)sender).Font, Brushes.Red, e.Bounds.X, e.Bounds.Y);
                    break;

                // Any colour code other than 1, 2 or 3, including 0, draws in black.
                default:
                    e.Graphics.DrawString(text, ((Control)sender).Font, Brushes.Black, e.Bounds.X, e.Bounds.Y);
                    break;
            }


        }

        /// <summary>
        /// Checks that a reference is chosen and that both dates fall in the accounting year, then
        /// asks for confirmation before posting.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {

            // An empty or null SelectedValue means the typed text matched no listed reference.
            // Invoice-selection mode hides the reference panel, so it has none to check.
            if (enu != enuTypeForm.انتخاب_فاکتور_فروش && (cbo_Atf.SelectedValue == null || cbo_Atf.SelectedValue.ToString() == ""))
            {
                // The form stays open so the user can pick a valid reference and press Send again.
                Message.ShowMessage("عطف انتخابی نامعتبر است.لطفا عطف صحیحی انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Both ends of the range are checked. A false result ends the click here, with no
            // message from this method.
            if (!cls_Acc_Configs.bCheckDateBeInAccYear(txt_dDateFrom.SelectedDateTime) || !cls_Acc_Configs.bCheckDateBeInAccYear(txt_dDateTO.SelectedDateTime))
            {
                return;
            }
            // Only OK leads to Save. Cancel leaves the form and its inputs unchanged.
            if (Message.ShowMessage("اطلاعات ثبت گردد؟", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                Save();
        }
        /// <summary>
        /// Posts through the stored procedure for the current mode and reacts to the status code in
        /// column 0 of the first row. The -3 path can call Save again, so the date check is
        /// repeated here.
        /// </summary>
        void Save()
        {
            if (!cls_Acc_Configs.bCheckDateBeInAccYear(txt_dDateFrom.SelectedDateTime) || !cls_Acc_Configs.bCheckDateBeInAccYear(txt_dDateTO.SelectedDateTime))
            {
                return;
            }
            // Every case builds its own connection, command, adapter and DataSet. The local names
            // differ per case because all the sections of a switch share one scope.
            switch (enu)
            {

                case enuTypeForm.ارسال_فروش_به_مالی:
                    connectin R = new connectin();
                    // The connection comes from connectin. It is opened only around Fill and
                    // closed right after.
                    SqlCommand CmdFactor = new SqlCommand("Proc_Acc_AutoGenerateDoc_Sale", R.returned());
                    // Parameters are added first and given values further down. With
                    // CommandType.StoredProcedure they bind by name, so the order of Add calls
                    // does not matter.
                    SqlParameter dstartDate1 = CmdFactor.Parameters.Add("@dstartDate", System.Data.SqlDbType.Date);
                    SqlParameter dEndDate1 = CmdFactor.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date);
                    // NVarChar is added without a size, so SqlClient takes the size from the
                    // string assigned later.
                    SqlParameter vcidSaleRoom = CmdFactor.Parameters.Add("@vcIdSaleRoom", System.Data.SqlDbType.NVarChar);
                    SqlParameter vcidOperation = CmdFactor.Parameters.Add("@vcIdOperation", System.Data.SqlDbType.NVarChar);

                    SqlParameter dcidDomainKind = CmdFactor.Parameters.Add("@dcidDomainKind", System.Data.SqlDbType.Int);

                    // @dcidUser is the logged-in user from ClsSetUserAccess. The users checked in
                    // cbo_User go separately as @vcidUsers.
                    SqlParameter dcidUser = CmdFactor.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int);
                    SqlParameter dcCodeRefrence = CmdFactor.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int);

                    // Multi-selections are sent as text built by GetSelectedValue from the dcid
                    // column. Parsing that text is left to the procedure.
                    CmdFactor.Parameters.Add("@vcidUsers", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_User, "dcid");
                    CmdFactor.Parameters.Add("@vcIdCash", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_Cash, "dcid");
                    // Empty time strings are sent when the time filter is off.
                    CmdFactor.Parameters.Add("@vcStartTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_startTime.Text : "";
                    CmdFactor.Parameters.Add("@vcEndTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_EndTime.Text : "";
                    CmdFactor.Parameters.Add("@vcExplaine", System.Data.SqlDbType.NVarChar).Value = this.txtExplain.Text;
                    // The check box value is sent as a bit, and this is the only input in sales
                    // mode that comes from chkCardFollowNumber.
                    CmdFactor.Parameters.Add("@bSaveCardFollowNumber", System.Data.SqlDbType.Bit).Value = this.chkCardFollowNumber.Checked;

                    // The table-valued parameter is declared with its type name but given no rows.
                    // In warehouse mode an empty table of the same type is sent instead.
                    var tblDcid = CmdFactor.Parameters.Add("@tbldcid", System.Data.SqlDbType.Structured);
                    tblDcid.Value = null;
                    tblDcid.TypeName = "dbo.type_JustDcidTable";

                    // Dates are sent as ISO "s" text at midnight, for example 2024-03-01T00:00:00.
                    // Only the date part reaches the Date parameter.
                    dstartDate1.Value = this.txt_dDateFrom.SelectedDateTime.Date.ToString("s");
                    dEndDate1.Value = this.txt_dDateTO.SelectedDateTime.Date.ToString("s");
                    // Store ids come from the checked rows of Cbo_Sale, and operation ids from
                    // cbo_Operation, both read from their dcid columns.
                    vcidSaleRoom.Value = clsComboCheckBox.GetSelectedValue(Cbo_Sale, "dcid");
                    vcidOperation.Value = clsComboCheckBox.GetSelectedValue(this.cbo_Operation, "dcid");
                    // Kind 5 means by store, 4 by invoice and 6 by store and user. If no radio is
                    // checked, the parameter keeps no value.
                    if (this.rbn_SaleRoom.Checked)
                        dcidDomainKind.Value = 5;
                    else if (this.rbn_Factor.Checked)
                        dcidDomainKind.Value = 4;
                    else if (this.rbn_SaleRoomUser.Checked)
                        dcidDomainKind.Value = 6;
                    // The same user id is sent whatever is checked in the user combo.
                    dcidUser.Value = ClsSetUserAccess._dcidUser;

                    // A reference of 0 or less leaves the parameter without a value, and label6
                    // tells the user that 0 means a new reference. The text must parse as an int.
                    if (int.Parse(cbo_Atf.Text) > 0)
                        dcCodeRefrence.Value = int.Parse(cbo_Atf.Text);

                    // 600 seconds, which is ten minutes, because a long date range can take a
                    // while to post.
                    CmdFactor.CommandTimeout = 600;
                    // The adapter uses this command as its select command, so the CommandType set
                    // two lines below still applies to Fill.
                    SqlDataAdapter A = new SqlDataAdapter(CmdFactor);
                    DataSet DSS = new DataSet();
                    CmdFactor.CommandType = CommandType.StoredProcedure;
                    // The connection is opened just before Fill and closed right after, whether
                    // Fill succeeds or throws.
                    R.open();
                    try
                    {
                        // A failure here is only shown to the user. Execution then goes on to read
                        // the result set.
                        A.Fill(DSS);
                    }
                    catch (Exception ex)
                    {
                        Message.ShowMessage(ex.ToString());
                    }
                    R.close();
                    // If Fill threw or the procedure returned no row, this block is skipped and
                    // Save ends with no further message.
                    if (DSS != null && DSS.Tables.Count > 0 && DSS.Tables[0].Rows.Count > 0)
                    {
                        // Status codes: 1 posted, -1 no invoices, -2 some invoices already posted,
                        // -3 missing detail account, -4 unbalanced, -5 missing ledger account.
                        int _cod = int.Parse(DSS.Tables[0].Rows[0][0].ToString());
                        string str = "";
                        switch (_cod)
                        {
                            case 1:
                                // Column 1 of the first row holds the reference number, and
                                // dcidAcc is the voucher that gets opened.
                                if (Message.ShowMessage("سند با موفقیت در عطف " + DSS.Tables[0].Rows[0][1].ToString() + " ثبت گردید \n" + "سند مالی نمایش داده شود؟" +"", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    try
                                    {
                                        // Any error while opening the voucher is ignored, because
                                        // the posting has already succeeded.
                                        new frm_Acc_DocNew(int.Parse(DSS.Tables[0].Rows[0]["dcidAcc"].ToString())) { MdiParent = this.MdiParent }.Show();
                                    }
                                    catch
                                    {
                                    }
                                // The case ends here whether the user chose to view the voucher or
                                // not.
                                break;
                            // Return and break both end Save here, because nothing follows the
                            // outer switch.
                            case -1:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -2:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -5:
                                // The list starts empty and gets one line per row of the result
                                // table.
                                string ob_not_found = "";
                                // On -5 each row names one account in vcName, and all of them are
                                // listed.
                                for (int i = 0; i < DSS.Tables[0].Rows.Count; i++)
                                    ob_not_found += DSS.Tables[0].Rows[i]["vcName"].ToString() + "\n";
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که معین آن ثبت نگردیده است \n"  + ob_not_found, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;

                            case -3:
                                // Unlike the cost mode, this message lists no accounts. They are
                                // shown in the dialog opened next.
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n" , "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                // The result table is handed to the related-objects form so the
                                // missing detail accounts can be defined.
                                var frm = new frm_Acc_ObjectList_Related_Tafsillcs(DSS.Tables[0]);
                                // ShowDialog blocks until the related-objects form closes, and its
                                // DialogResult is read afterwards.
                                frm.ShowDialog();
                                // Retry reruns the whole posting and reads the controls again.
                                // Each retry adds one level of recursion.
                                if (frm.DialogResult == DialogResult.Retry)
                                    Save();
                                // After a retry, or when the dialog closes any other way, the case
                                // ends with break.
                                break;

                            case -4:
                                // Return here ends Save without opening anything.
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                        }
                    }

                    break;

                case enuTypeForm.ارسال_بهای_تمام_شده_به_مالی:

                    // This mode opens its own connection, just as the sales case does.
                    connectin R1 = new connectin();
                    // The procedure name is the only point where cost mode differs from sales mode
                    // in where it posts.
                    SqlCommand Cmd = new SqlCommand("Proc_Acc_AutoGenerateDoc_Sale_BahayeTamamShode", R1.returned());
                    SqlParameter dstartDate = Cmd.Parameters.Add("@dstartDate", System.Data.SqlDbType.Date);
                    SqlParameter dEndDate = Cmd.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date);
                    SqlParameter vcIdSaleRoom = Cmd.Parameters.Add("@vcIdSaleRoom", System.Data.SqlDbType.NVarChar);
                    SqlParameter vcIdOperation = Cmd.Parameters.Add("@vcIdOperation", System.Data.SqlDbType.NVarChar);
                    // Cost of goods always uses domain kind 4, whatever radio is checked.
                    Cmd.Parameters.Add("@dcidDomainKind", System.Data.SqlDbType.Int).Value = 4;////حسابداری بهای تمام شده

                    // @dcidUser is again the logged-in user, while the checked users and cash
                    // desks go as text lists below.
                    SqlParameter dcidUser1 = Cmd.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int);
                    SqlParameter dcCodeRefrence1 = Cmd.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int);

                    Cmd.Parameters.Add("@vcidUsers", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_User, "dcid");
                    Cmd.Parameters.Add("@vcIdCash", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_Cash, "dcid");
                    Cmd.Parameters.Add("@vcStartTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_startTime.Text : "";
                    Cmd.Parameters.Add("@vcEndTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_EndTime.Text : "";

                    // The default of 0 matches the first radio button. If none of the four is
                    // checked, the last-buy-price method is sent.
                    int _dcidDomainTypeBuyPrice = 0;

                    // 0 last buy price, 1 average buy, 2 FIFO, 3 moving average. Each one matches
                    // a relabelled radio button.
                    if (this.rbn_SaleRoom.Checked)
                        _dcidDomainTypeBuyPrice = 0;
                    else if (this.rbn_Factor.Checked)
                        _dcidDomainTypeBuyPrice = 1;
                    else if (this.rbn_SaleRoomUser.Checked)
                        _dcidDomainTypeBuyPrice = 2;
                    else if (this.rdoMianginMotaharek.Checked)
                        _dcidDomainTypeBuyPrice = 3;



                    // This parameter, unlike @dcidDomainKind, does follow the radio buttons.
                    Cmd.Parameters.Add("@dcidDomainTypeBuyPrice", System.Data.SqlDbType.Int).Value = _dcidDomainTypeBuyPrice;

                    // Always the goods warehouse type, and never rebuild mode, from this screen.
                    Cmd.Parameters.Add("@dcidDomainType_Stock_Kala", System.Data.SqlDbType.Int).Value = 1;//انبار کالا
                    Cmd.Parameters.Add("@bInRebuildMode", System.Data.SqlDbType.Bit).Value = false;

                    // Dates use the same midnight text form as in sales mode.
                    dstartDate.Value = this.txt_dDateFrom.SelectedDateTime.Date.ToString("s");
                    dEndDate.Value = this.txt_dDateTO.SelectedDateTime.Date.ToString("s");
                    vcIdSaleRoom.Value = clsComboCheckBox.GetSelectedValue(Cbo_Sale, "dcid");
                    vcIdOperation.Value = clsComboCheckBox.GetSelectedValue(this.cbo_Operation, "dcid");
                    // The logged-in user is sent as the voucher creator.
                    dcidUser1.Value = ClsSetUserAccess._dcidUser;

                    // Same rule as for sales: 0 or less means the procedure picks or creates the
                    // reference.
                    if (int.Parse(cbo_Atf.Text) > 0)
                        dcCodeRefrence1.Value = int.Parse(cbo_Atf.Text);

                    // Same 600-second timeout as the other procedures.
                    Cmd.CommandTimeout = 600;
                    SqlDataAdapter A1 = new SqlDataAdapter(Cmd);
                    DataSet DS1 = new DataSet();
                    Cmd.CommandType = CommandType.StoredProcedure;
                    // The connection is opened only around Fill, as in the sales case.
                    R1.open();
                    try
                    {
                        // If Fill throws, the exception text is shown and DS1 stays empty, so the
                        // status block below is skipped.
                        A1.Fill(DS1);
                    }
                    catch (Exception ex)
                    {
                        Message.ShowMessage(ex.ToString());
                    }
                    R1.close();
                    // The rest runs only when the procedure returned at least one row.
                    if (DS1 != null && DS1.Tables.Count > 0 && DS1.Tables[0].Rows.Count > 0)
                    {
                        // In this procedure the success row names its columns dcCodeRefrence and
                        // dcidObject. These names differ from the sales result.
                        int _cod = int.Parse(DS1.Tables[0].Rows[0][0].ToString());
                        // str is filled only by the -3 and -5 loops below. The other codes show
                        // fixed messages.
                        string str = "";
                        switch (_cod)
                        {
                            case 1:
                                // The reference number here comes from the column named
                                // dcCodeRefrence, not from column 1 as in the sales mode.
                                if (Message.ShowMessage("سند با موفقیت در عطف " + DS1.Tables[0].Rows[0]["dcCodeRefrence"].ToString() + " ثبت گردید \n" + "سند مالی نمایش داده شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    try
                                    {
                                        // On success, dcidObject in the first row is the voucher
                                        // id. In the -5 result the same column holds a goods id
                                        // instead.
                                        new frm_Acc_DocNew(int.Parse(DS1.Tables[0].Rows[0]["dcidObject"].ToString())) { MdiParent = this.MdiParent }.Show();
                                    }
                                    catch
                                    {
                                    }

                                break;
                            // The messages for -1, -2 and -4 are the same as in sales mode.
                            case -1:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -2:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -3:
                                // On -3 each row gives the object and its second description.
                                // These are joined into the message rather than opening the
                                // dialog.
                                for (int i = 0; i < DS1.Tables[0].Rows.Count; i++)
                                    str += DS1.Tables[0].Rows[i]["vcExplainObject"].ToString() + " : " + DS1.Tables[0].Rows[i]["vcExplainObject_2"].ToString() + "\n";

                                // All the collected lines follow the fixed message text, one per
                                // missing detail account.
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n" + str, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                return;
                            case -4:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;

                            case -5:
                                // On -5 the goods lack a buy price. They are listed as numbered
                                // lines, for example "1- 15 name".
                                for (int i = 0; i < DS1.Tables[0].Rows.Count; i++)
                                    str += string.Format("{0}- {1} {2} \n", i + 1, DS1.Tables[0].Rows[i]["dcidObject"], DS1.Tables[0].Rows[i]["vcExplainObject"]);
                                // For two goods the text ends with "1- id name" and "2- id name",
                                // each on its own line.
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخابی کالاهایی فروش رفته که فی خرید آنها ثبت نشده است \n" + str, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                        }
                    }
                    break;

                case enuTypeForm.ارسال_انبار_به_مالی:
                    // The warehouse case builds its own connection and command, and assigns each
                    // date as soon as its parameter is added.
                    connectin CN = new connectin();
                    // This procedure receives no users, cash desks, times or domain kind.
                    SqlCommand CM = new SqlCommand("Proc_Acc_AutoGenerateDoc_Stock", CN.returned());
                    SqlParameter dStartDate = CM.Parameters.Add("@dstartDate", System.Data.SqlDbType.Date);
                    dStartDate.Value = this.txt_dDateFrom.SelectedDateTime.Date.ToString("s");
                    SqlParameter dEndDAte = CM.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date);
                    dEndDAte.Value = this.txt_dDateTO.SelectedDateTime.Date.ToString("s");
                    // The number range applies only in warehouse mode. Both values run from 0 to
                    // 100000, the NumericUpDown maximum.
                    CM.Parameters.Add("@dcStartNumber", System.Data.SqlDbType.Int).Value = this.num_From.Value;
                    // The two NumericUpDown values are decimal, and they are sent to Int
                    // parameters.
                    CM.Parameters.Add("@dcEndNumber", System.Data.SqlDbType.Int).Value = this.Num_To.Value;

                    // Store and operation ids are text lists from the checked rows, as in the
                    // other modes.
                    CM.Parameters.Add("@vcIdSaleRoom", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(Cbo_Sale, "dcid");
                    CM.Parameters.Add("@vcIdOperation", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(this.cbo_Operation, "dcid");

                    // tempnumber is the reference parameter. It gets a value only when the typed
                    // code is above 0.
                    var tempnumber = CM.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int);

                    SqlParameter dcidUserStock = CM.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int);

                    // This is the only mode that sends a table rather than null for @tbldcid.
                    SqlParameter _tbldcid = CM.Parameters.Add("@tbldcid", System.Data.SqlDbType.Structured);
                    // The empty table must have a single int column named dcid to match
                    // dbo.type_JustDcidTable.
                    DataTable duplicatedcids = new DataTable();
                    duplicatedcids.Columns.Add("dcid", typeof(int));
                    _tbldcid.Value = duplicatedcids;
                    _tbldcid.TypeName = "dbo.type_JustDcidTable";

                    // The description is sent here as well as in the sales modes, but not in cost
                    // mode.
                    CM.Parameters.Add("@vcExplaine", System.Data.SqlDbType.NVarChar).Value = this.txtExplain.Text;
                    // The current user is recorded as the voucher creator.
                    dcidUserStock.Value = ClsSetUserAccess._dcidUser;

                    // As in the other modes, a code of 0 or less leaves the reference parameter
                    // without a value.
                    if (int.Parse(cbo_Atf.Text) > 0)
                        tempnumber.Value = int.Parse(cbo_Atf.Text);

                    CM.CommandTimeout = 600;
                    SqlDataAdapter AA = new SqlDataAdapter(CM);
                    DataSet DataSS = new DataSet();
                    CM.CommandType = CommandType.StoredProcedure;
                    // The connection is opened only around Fill and closed right after, as in the
                    // other cases.
                    CN.open();
                    try
                    {
                        AA.Fill(DataSS);
                    }
                    catch (Exception ex)
                    {
                        Message.ShowMessage(ex.ToString());
                    }
                    CN.close();
                    // No row means no status, and Save ends silently.
                    if (DataSS != null && DataSS.Tables.Count > 0 && DataSS.Tables[0].Rows.Count > 0)
                    {
                        // Status codes: -7, -6 and 0 end silently. -5 means the voucher has no
                        // rows, and -8 means a purchasing agent must be set. The other codes match
                        // the sales mode.
                        int _cod = int.Parse(DataSS.Tables[0].Rows[0][0].ToString());

                        // Only the codes listed below have a case. Any other code ends Save with
                        // no message.
                        switch (_cod)
                        {
                            case -7:
                                break;
                            case -6:
                                break;
                            case 0:
                                break;
                            // Like the sales mode, the success row gives the reference in column 1
                            // and the voucher id in dcidAcc.
                            case 1:
                                if (Message.ShowMessage("سند با موفقیت در عطف " + DataSS.Tables[0].Rows[0][1].ToString() + " ثبت گردید \n" + "سند مالی نمایش داده شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    try
                                    {
                                        new frm_Acc_DocNew(int.Parse(DataSS.Tables[0].Rows[0]["dcidAcc"].ToString())) { MdiParent = this.MdiParent }.Show();
                                    }
                                    catch
                                    {
                                    }
                                break;
                            case -1:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده هیچ فاکتوری وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -2:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده فاکتور هایی وجود دارد که سند مالی آن ها قبلا ثبت گردیده است", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            case -3:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا در بازه انتخاب شده از حسابی استفاده شده که تفصیل آن ثبت نگردیده است \n", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                // ShowDialog's result is checked directly here. Retry reruns Save
                                // as in the sales case.
                                var StockClass = new frm_Acc_ObjectList_Related_Tafsillcs(DataSS.Tables[0]);
                                // Here the dialog's return value is compared directly, instead of
                                // reading DialogResult after ShowDialog.
                                if (StockClass.ShowDialog() == DialogResult.Retry)
                                    Save();
                                break;

                            case -4:
                                Message.ShowMessage("متاسفانه سند ثبت نگردید زیرا سند تراز نیست ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;

                            case -5:
                                // Code -5 means something different here than in the sales and
                                // cost modes, where it lists missing accounts or buy prices.
                                Message.ShowMessage("هيچ سطري براي سند وجود ندارد ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;

                            case -8:
                                // This str lives only inside this case's switch and is separate
                                // from the one in the cost case.
                                string str = "";
                                // On -8 each row's vcName is appended to the message.
                                for (int i = 0; i < DataSS.Tables[0].Rows.Count; i++)
                                    str += DataSS.Tables[0].Rows[i]["vcName"].ToString() + "\n";
                                // The names follow the message text directly, with no line break
                                // between them.
                                Message.ShowMessage("به دلیل استفاده از خودکار کارپرداز در  شابلون سربار ردیفی در اسناد انبار، باید یک کارپرداز برای سند مشخص فرمایید" + str, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                        }
                    }
                    break;

                // Runs the sales procedure with the same parameters as sales mode. The status code
                // is read but does not change what happens next.
                case enuTypeForm.انتخاب_فاکتور_فروش:
               
                    // This case repeats the sales parameter set without the btnSend reference
                    // check, since the reference panel is hidden.
                    connectin rr11 = new connectin();
                    SqlCommand CmdFactor1 = new SqlCommand("Proc_Acc_AutoGenerateDoc_Sale", rr11.returned());
                    SqlParameter _dstartDate = CmdFactor1.Parameters.Add("@dstartDate", System.Data.SqlDbType.Date);
                    SqlParameter _dEndDate = CmdFactor1.Parameters.Add("@dEndDate", System.Data.SqlDbType.Date);
                    SqlParameter vc_IdSaleRoom = CmdFactor1.Parameters.Add("@vcIdSaleRoom", System.Data.SqlDbType.NVarChar);
                    SqlParameter vc_IdOperation = CmdFactor1.Parameters.Add("@vcIdOperation", System.Data.SqlDbType.NVarChar);

                    // Domain kind uses the same 5, 4 and 6 mapping as sales mode, and stays
                    // without a value if no radio is checked.
                    SqlParameter dcid_DomainKind = CmdFactor1.Parameters.Add("@dcidDomainKind", System.Data.SqlDbType.Int);

                    SqlParameter dcid_User = CmdFactor1.Parameters.Add("@dcidUser", System.Data.SqlDbType.Int);
                    SqlParameter dc_CodeRefrence = CmdFactor1.Parameters.Add("@dcCodeRefrence", System.Data.SqlDbType.Int);

                    CmdFactor1.Parameters.Add("@vcidUsers", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_User, "dcid");
                    CmdFactor1.Parameters.Add("@vcIdCash", System.Data.SqlDbType.NVarChar).Value = clsComboCheckBox.GetSelectedValue(cbo_Cash, "dcid");
                    CmdFactor1.Parameters.Add("@vcStartTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_startTime.Text : "";
                    CmdFactor1.Parameters.Add("@vcEndTime", System.Data.SqlDbType.NVarChar).Value = this.chk_Time.Checked ? this.txt_EndTime.Text : "";
                    CmdFactor1.Parameters.Add("@vcExplaine", System.Data.SqlDbType.NVarChar).Value = this.txtExplain.Text;
                    CmdFactor1.Parameters.Add("@bSaveCardFollowNumber", System.Data.SqlDbType.Bit).Value = this.chkCardFollowNumber.Checked;

                    var tblDcid1 = CmdFactor1.Parameters.Add("@tbldcid", System.Data.SqlDbType.Structured);
                    tblDcid1.Value = null;
                    tblDcid1.TypeName = "dbo.type_JustDcidTable";

                    _dstartDate.Value = this.txt_dDateFrom.SelectedDateTime.Date.ToString("s");
                    _dEndDate.Value = this.txt_dDateTO.SelectedDateTime.Date.ToString("s");
                    vc_IdSaleRoom.Value = clsComboCheckBox.GetSelectedValue(Cbo_Sale, "dcid");
                    vc_IdOperation.Value = clsComboCheckBox.GetSelectedValue(this.cbo_Operation, "dcid");
                    // The radio panel is hidden in this mode, so the designer's default check on
                    // rbn_SaleRoom usually decides, giving 5.
                    if (this.rbn_SaleRoom.Checked)
                        dcid_DomainKind.Value = 5;
                    else if (this.rbn_Factor.Checked)
                        dcid_DomainKind.Value = 4;
                    else if (this.rbn_SaleRoomUser.Checked)
                        dcid_DomainKind.Value = 6;
                    dcid_User.Value = ClsSetUserAccess._dcidUser;

                    // The reference box is hidden in this mode and is left empty: then no reference.
                    if (cbo_Atf.Text != "" && int.Parse(cbo_Atf.Text) > 0)
                        dc_CodeRefrence.Value = int.Parse(cbo_Atf.Text);

                    CmdFactor1.CommandTimeout = 600;
                    SqlDataAdapter A11 = new SqlDataAdapter(CmdFactor1);
                    DataSet DSS1 = new DataSet();
                    CmdFactor1.CommandType = CommandType.StoredProcedure;
                    rr11.open();
                    try
                    {
                        // An exception is shown as text, exactly as in the other cases.
                        A11.Fill(DSS1);
                    }
                    catch (Exception ex)
                    {
                        Message.ShowMessage(ex.ToString());
                    }
                    rr11.close();
                    if (DSS1 != null && DSS1.Tables.Count > 0 && DSS1.Tables[0].Rows.Count > 0)
                    {
                        // No voucher form opens in this mode, whatever code is returned.
                        int _cod = int.Parse(DSS1.Tables[0].Rows[0][0].ToString());
                    }
                    break;
            }
        }





        /// <summary>
        /// Closing does not check whether a posting has run.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also wired to chkCardFollowNumber. Either way, the time boxes follow chk_Time only.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both time boxes start disabled in the designer, so they can only be edited after
            // chk_Time is checked.
            this.txt_startTime.Enabled = this.txt_EndTime.Enabled = this.chk_Time.Checked;
        }

        /// <summary>
        /// Opens the reference search for the current domain and date range. If its id is not in
        /// the list, the selection is ignored.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // The search uses the same domain and date range as the reference list, so it offers
            // the same references.
            var frm = new frm_Acc_SearchCodeRefrence(enuDomainSysRefrence, txt_dDateFrom.SelectedDateTime.Date, txt_dDateTO.SelectedDateTime.Date, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // dcidSelected is matched against the dcid ValueMember. Any exception from the
                    // assignment is swallowed, and the earlier selection remains.
                    cbo_Atf.SelectedValue = frm.dcidSelected;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The designer wires this handler, but it has no body.
        /// </summary>
        private void cbo_Atf_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Rebinds the references for the current dates each time the list opens and clears the
        /// selection. DrawItem stays attached from FillCombo.
        /// </summary>
        private void cbo_Atf_DropDown(object sender, EventArgs e)
        {
            // Each drop-down queries a new table for the current dates, so a changed range is
            // picked up at once.
            DataTable DT_Refrence = cls_Acc_OtherSysMethods.GetCodeRefrenceTable(enuDomainSysRefrence, txt_dDateFrom.SelectedDateTime.Date, txt_dDateTO.SelectedDateTime.Date, null);
            cbo_Atf.DrawMode = DrawMode.OwnerDrawFixed;
            cbo_Atf.DataSource = DT_Refrence;
            cbo_Atf.DisplayMember = "dcCodeReference";
            cbo_Atf.ValueMember = "dcid";
            // Each opening clears the selection, so the user picks again from the fresh list.
            cbo_Atf.SelectedValue = -1;
        }

        /// <summary>
        /// The designer wires this handler to the start date, but it has no body. Date changes
        /// reach the references through the drop-down instead.
        /// </summary>
        private void txt_dDateFrom_SelectedDateTimeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sizes the form to end below PnlDown. Panels hidden in the flow layout move PnlDown up,
        /// so the form shrinks with them.
        /// </summary>
        private void FrmSendSalesToACC_Shown(object sender, EventArgs e)
        {
            // With the designer values Top 31 for flowLayoutPanel1, Top 432 and Height 51 for
            // PnlDown, this gives 31+432+51+43 = 557. Hidden panels lower PnlDown.Top and the
            // result with it.
            this.Height = this.flowLayoutPanel1.Top + this.PnlDown.Top + this.PnlDown.Height + 43;
        }



        #region no use 
        /// <summary>
        /// No handler in the designer code refers to this method.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Even though this method is empty, Save reads rdoMianginMotaharek.Checked directly.
        /// </summary>
        private void rdoMianginMotaharek_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// This releases the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds the buttons built with this.components, which are disposed
                // here.
                components.Dispose();
            }
            // The base class then disposes the form and its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendSalesToACC));
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            this.txt_dDateFrom = new ZARA.Controls.DatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Cbo_Sale = new PresentationControls.CheckBoxComboBox();
            this.lblSaleStock = new System.Windows.Forms.Label();
            this.cbo_Operation = new PresentationControls.CheckBoxComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSend = new BraroRio.Controls.ButtonA(this.components);
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txt_dDateTO = new ZARA.Controls.DatePicker();
            this.rbn_Factor = new System.Windows.Forms.RadioButton();
            this.rbn_SaleRoom = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_User = new PresentationControls.CheckBoxComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbo_Cash = new PresentationControls.CheckBoxComboBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.txt_EndTime = new System.Windows.Forms.MaskedTextBox();
            this.txt_startTime = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chk_Time = new System.Windows.Forms.CheckBox();
            this.num_From = new System.Windows.Forms.NumericUpDown();
            this.Num_To = new System.Windows.Forms.NumericUpDown();
            this.lbl_Number = new System.Windows.Forms.Label();
            this.cbo_Atf = new System.Windows.Forms.ComboBox();
            this.btnSearch = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.txtExplain = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkCardFollowNumber = new System.Windows.Forms.CheckBox();
            this.rbn_SaleRoomUser = new System.Windows.Forms.RadioButton();
            this.PnlDown = new DevComponents.DotNetBar.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PnlDate = new System.Windows.Forms.Panel();
            this.PnlTime = new System.Windows.Forms.Panel();
            this.PnlOprationStock = new System.Windows.Forms.Panel();
            this.PnlUser_Cash = new System.Windows.Forms.Panel();
            this.PnlRefrence = new System.Windows.Forms.Panel();
            this.PnlRbns = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoMianginMotaharek = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.num_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.PnlDown.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.PnlDate.SuspendLayout();
            this.PnlTime.SuspendLayout();
            this.PnlOprationStock.SuspendLayout();
            this.PnlUser_Cash.SuspendLayout();
            this.PnlRefrence.SuspendLayout();
            this.PnlRbns.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(326, 30);
            this.lbFormText.Text = "ثبت خودکار سند حسابداری فروش";
            // 
            // txt_dDateFrom
            // 
            this.txt_dDateFrom.IsAcceptNullOnLeave = false;
            this.txt_dDateFrom.IsNull = false;
            this.txt_dDateFrom.Location = new System.Drawing.Point(148, 13);
            this.txt_dDateFrom.Name = "txt_dDateFrom";
            this.txt_dDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dDateFrom.Size = new System.Drawing.Size(90, 27);
            this.txt_dDateFrom.TabIndex = 8;
            this.txt_dDateFrom.SelectedDateTimeChanged += new System.EventHandler(this.txt_dDateFrom_SelectedDateTimeChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(240, 15);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(44, 23);
            this.label1.TabIndex = 10;
            this.label1.Tag = "XC";
            this.label1.Text = "از تاریخ";
            // 
            // Cbo_Sale
            // 
            this.Cbo_Sale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cbo_Sale.CheckBoxProperties = checkBoxProperties1;
            this.Cbo_Sale.DisplayMemberSingleItem = "";
            this.Cbo_Sale.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cbo_Sale.ForeColor = System.Drawing.Color.DimGray;
            this.Cbo_Sale.FormattingEnabled = true;
            this.Cbo_Sale.Location = new System.Drawing.Point(25, 40);
            this.Cbo_Sale.Name = "Cbo_Sale";
            this.Cbo_Sale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cbo_Sale.Size = new System.Drawing.Size(213, 31);
            this.Cbo_Sale.TabIndex = 36;
            this.Cbo_Sale.Tag = "XC";
            // 
            // lblSaleStock
            // 
            this.lblSaleStock.AutoSize = true;
            this.lblSaleStock.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSaleStock.ForeColor = System.Drawing.Color.Black;
            this.lblSaleStock.Location = new System.Drawing.Point(240, 44);
            this.lblSaleStock.Name = "lblSaleStock";
            this.lblSaleStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaleStock.Size = new System.Drawing.Size(48, 23);
            this.lblSaleStock.TabIndex = 35;
            this.lblSaleStock.Tag = "XC";
            this.lblSaleStock.Text = "فروشگاه";
            // 
            // cbo_Operation
            // 
            this.cbo_Operation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Operation.CheckBoxProperties = checkBoxProperties2;
            this.cbo_Operation.DisplayMemberSingleItem = "";
            this.cbo_Operation.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_Operation.ForeColor = System.Drawing.Color.DimGray;
            this.cbo_Operation.FormattingEnabled = true;
            this.cbo_Operation.Location = new System.Drawing.Point(25, 3);
            this.cbo_Operation.Name = "cbo_Operation";
            this.cbo_Operation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Operation.Size = new System.Drawing.Size(213, 31);
            this.cbo_Operation.TabIndex = 38;
            this.cbo_Operation.Tag = "XC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(240, 7);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(44, 23);
            this.label3.TabIndex = 37;
            this.label3.Tag = "XC";
            this.label3.Text = "عملیات";
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSend.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSend.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSend.HoverImage")));
            this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
            this.btnSend.Kind = BraroRio.Controls.ButtonA.TypeButton.NewDocument;
            this.btnSend.Location = new System.Drawing.Point(237, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSend.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnSend.Size = new System.Drawing.Size(75, 36);
            this.btnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSend.TabIndex = 40;
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Cancellation;
            this.btnClose.Location = new System.Drawing.Point(12, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(117, 15);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(17, 23);
            this.label2.TabIndex = 11;
            this.label2.Tag = "XC";
            this.label2.Text = "تا";
            // 
            // txt_dDateTO
            // 
            this.txt_dDateTO.IsAcceptNullOnLeave = false;
            this.txt_dDateTO.IsNull = false;
            this.txt_dDateTO.Location = new System.Drawing.Point(25, 11);
            this.txt_dDateTO.Name = "txt_dDateTO";
            this.txt_dDateTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dDateTO.Size = new System.Drawing.Size(90, 27);
            this.txt_dDateTO.TabIndex = 9;
            // 
            // rbn_Factor
            // 
            this.rbn_Factor.AutoSize = true;
            this.rbn_Factor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn_Factor.Location = new System.Drawing.Point(9, 3);
            this.rbn_Factor.Name = "rbn_Factor";
            this.rbn_Factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn_Factor.Size = new System.Drawing.Size(106, 27);
            this.rbn_Factor.TabIndex = 44;
            this.rbn_Factor.Text = "به تفکیک فاکتور";
            this.rbn_Factor.UseVisualStyleBackColor = true;
            // 
            // rbn_SaleRoom
            // 
            this.rbn_SaleRoom.AutoSize = true;
            this.rbn_SaleRoom.Checked = true;
            this.rbn_SaleRoom.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn_SaleRoom.Location = new System.Drawing.Point(121, 3);
            this.rbn_SaleRoom.Name = "rbn_SaleRoom";
            this.rbn_SaleRoom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn_SaleRoom.Size = new System.Drawing.Size(114, 27);
            this.rbn_SaleRoom.TabIndex = 44;
            this.rbn_SaleRoom.TabStop = true;
            this.rbn_SaleRoom.Text = "به تفکیک فروشگاه";
            this.rbn_SaleRoom.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(240, 6);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(64, 23);
            this.label4.TabIndex = 37;
            this.label4.Tag = "XC";
            this.label4.Text = "عطف مقصد";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(16, 6);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(76, 21);
            this.label6.TabIndex = 37;
            this.label6.Tag = "XC";
            this.label6.Text = "عطف جدید = 0";
            // 
            // cbo_User
            // 
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_User.CheckBoxProperties = checkBoxProperties3;
            this.cbo_User.DisplayMemberSingleItem = "";
            this.cbo_User.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_User.ForeColor = System.Drawing.Color.DimGray;
            this.cbo_User.FormattingEnabled = true;
            this.cbo_User.Location = new System.Drawing.Point(25, 3);
            this.cbo_User.Name = "cbo_User";
            this.cbo_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_User.Size = new System.Drawing.Size(213, 31);
            this.cbo_User.TabIndex = 50;
            this.cbo_User.Tag = "XC";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(240, 6);
            this.lblUser.Name = "lblUser";
            this.lblUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUser.Size = new System.Drawing.Size(70, 23);
            this.lblUser.TabIndex = 49;
            this.lblUser.Tag = "XC";
            this.lblUser.Text = "کاربر صندوق";
            // 
            // cbo_Cash
            // 
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBoxProperties4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Cash.CheckBoxProperties = checkBoxProperties4;
            this.cbo_Cash.DisplayMemberSingleItem = "";
            this.cbo_Cash.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_Cash.ForeColor = System.Drawing.Color.DimGray;
            this.cbo_Cash.FormattingEnabled = true;
            this.cbo_Cash.Location = new System.Drawing.Point(25, 40);
            this.cbo_Cash.Name = "cbo_Cash";
            this.cbo_Cash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Cash.Size = new System.Drawing.Size(213, 31);
            this.cbo_Cash.TabIndex = 48;
            this.cbo_Cash.Tag = "XC";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCash.ForeColor = System.Drawing.Color.Black;
            this.lblCash.Location = new System.Drawing.Point(240, 43);
            this.lblCash.Name = "lblCash";
            this.lblCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCash.Size = new System.Drawing.Size(81, 23);
            this.lblCash.TabIndex = 47;
            this.lblCash.Tag = "XC";
            this.lblCash.Text = "صندوق/سیستم";
            // 
            // txt_EndTime
            // 
            this.txt_EndTime.BackColor = System.Drawing.Color.White;
            this.txt_EndTime.Enabled = false;
            this.txt_EndTime.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_EndTime.ForeColor = System.Drawing.Color.Black;
            this.txt_EndTime.Location = new System.Drawing.Point(52, 5);
            this.txt_EndTime.Mask = "00:00";
            this.txt_EndTime.Name = "txt_EndTime";
            this.txt_EndTime.Size = new System.Drawing.Size(63, 30);
            this.txt_EndTime.TabIndex = 51;
            this.txt_EndTime.Text = "2359";
            this.txt_EndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_startTime
            // 
            this.txt_startTime.BackColor = System.Drawing.Color.White;
            this.txt_startTime.Enabled = false;
            this.txt_startTime.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_startTime.ForeColor = System.Drawing.Color.Black;
            this.txt_startTime.Location = new System.Drawing.Point(175, 5);
            this.txt_startTime.Mask = "00:00";
            this.txt_startTime.Name = "txt_startTime";
            this.txt_startTime.Size = new System.Drawing.Size(63, 30);
            this.txt_startTime.TabIndex = 52;
            this.txt_startTime.Text = "0000";
            this.txt_startTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(117, 8);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(17, 23);
            this.label10.TabIndex = 55;
            this.label10.Tag = "XC";
            this.label10.Text = "تا";
            // 
            // chk_Time
            // 
            this.chk_Time.AutoSize = true;
            this.chk_Time.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_Time.Location = new System.Drawing.Point(243, 7);
            this.chk_Time.Name = "chk_Time";
            this.chk_Time.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Time.Size = new System.Drawing.Size(68, 27);
            this.chk_Time.TabIndex = 57;
            this.chk_Time.Text = "از ساعت";
            this.chk_Time.UseVisualStyleBackColor = true;
            this.chk_Time.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // num_From
            // 
            this.num_From.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.num_From.Location = new System.Drawing.Point(148, 5);
            this.num_From.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_From.Name = "num_From";
            this.num_From.Size = new System.Drawing.Size(90, 30);
            this.num_From.TabIndex = 58;
            // 
            // Num_To
            // 
            this.Num_To.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Num_To.Location = new System.Drawing.Point(25, 5);
            this.Num_To.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.Num_To.Name = "Num_To";
            this.Num_To.Size = new System.Drawing.Size(90, 30);
            this.Num_To.TabIndex = 58;
            // 
            // lbl_Number
            // 
            this.lbl_Number.AutoSize = true;
            this.lbl_Number.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Number.ForeColor = System.Drawing.Color.Black;
            this.lbl_Number.Location = new System.Drawing.Point(240, 8);
            this.lbl_Number.Name = "lbl_Number";
            this.lbl_Number.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Number.Size = new System.Drawing.Size(56, 23);
            this.lbl_Number.TabIndex = 10;
            this.lbl_Number.Tag = "XC";
            this.lbl_Number.Text = "از شماره :";
            // 
            // cbo_Atf
            // 
            this.cbo_Atf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_Atf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_Atf.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_Atf.FormattingEnabled = true;
            this.cbo_Atf.Location = new System.Drawing.Point(137, 3);
            this.cbo_Atf.Name = "cbo_Atf";
            this.cbo_Atf.Size = new System.Drawing.Size(101, 31);
            this.cbo_Atf.TabIndex = 59;
            this.cbo_Atf.DropDown += new System.EventHandler(this.cbo_Atf_DropDown);
            this.cbo_Atf.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbo_Atf_PreviewKeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnSearch.Location = new System.Drawing.Point(100, -1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 30);
            this.btnSearch.TabIndex = 256;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // txtExplain
            // 
            this.txtExplain.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExplain.Location = new System.Drawing.Point(25, 40);
            this.txtExplain.Multiline = true;
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExplain.Size = new System.Drawing.Size(213, 49);
            this.txtExplain.TabIndex = 257;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(240, 43);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(32, 23);
            this.label5.TabIndex = 37;
            this.label5.Tag = "XC";
            this.label5.Text = "شرح";
            // 
            // chkCardFollowNumber
            // 
            this.chkCardFollowNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkCardFollowNumber.Location = new System.Drawing.Point(3, 402);
            this.chkCardFollowNumber.Name = "chkCardFollowNumber";
            this.chkCardFollowNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardFollowNumber.Size = new System.Drawing.Size(235, 27);
            this.chkCardFollowNumber.TabIndex = 57;
            this.chkCardFollowNumber.Text = "شماره پیگیری کارت خوان  ثبت گردد";
            this.chkCardFollowNumber.UseVisualStyleBackColor = true;
            this.chkCardFollowNumber.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // rbn_SaleRoomUser
            // 
            this.rbn_SaleRoomUser.AutoSize = true;
            this.rbn_SaleRoomUser.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn_SaleRoomUser.Location = new System.Drawing.Point(85, 36);
            this.rbn_SaleRoomUser.Name = "rbn_SaleRoomUser";
            this.rbn_SaleRoomUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn_SaleRoomUser.Size = new System.Drawing.Size(150, 27);
            this.rbn_SaleRoomUser.TabIndex = 258;
            this.rbn_SaleRoomUser.Text = "به تفکیک فروشگاه و کاربر";
            this.rbn_SaleRoomUser.UseVisualStyleBackColor = true;
            // 
            // PnlDown
            // 
            this.PnlDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.PnlDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PnlDown.Controls.Add(this.btnClose);
            this.PnlDown.Controls.Add(this.btnSend);
            this.PnlDown.DisabledBackColor = System.Drawing.Color.Empty;
            this.PnlDown.Location = new System.Drawing.Point(0, 432);
            this.PnlDown.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDown.Name = "PnlDown";
            this.PnlDown.Size = new System.Drawing.Size(323, 51);
            // 
            // 
            // 
            this.PnlDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PnlDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PnlDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PnlDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PnlDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PnlDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PnlDown.Style.GradientAngle = 90;
            this.PnlDown.TabIndex = 259;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.PnlDate);
            this.flowLayoutPanel1.Controls.Add(this.PnlTime);
            this.flowLayoutPanel1.Controls.Add(this.PnlOprationStock);
            this.flowLayoutPanel1.Controls.Add(this.PnlUser_Cash);
            this.flowLayoutPanel1.Controls.Add(this.PnlRefrence);
            this.flowLayoutPanel1.Controls.Add(this.PnlRbns);
            this.flowLayoutPanel1.Controls.Add(this.chkCardFollowNumber);
            this.flowLayoutPanel1.Controls.Add(this.PnlDown);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 31);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(324, 481);
            this.flowLayoutPanel1.TabIndex = 260;
            // 
            // PnlDate
            // 
            this.PnlDate.Controls.Add(this.txt_dDateFrom);
            this.PnlDate.Controls.Add(this.txt_dDateTO);
            this.PnlDate.Controls.Add(this.label2);
            this.PnlDate.Controls.Add(this.label1);
            this.PnlDate.Location = new System.Drawing.Point(0, 0);
            this.PnlDate.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDate.Name = "PnlDate";
            this.PnlDate.Size = new System.Drawing.Size(321, 41);
            this.PnlDate.TabIndex = 261;
            // 
            // PnlTime
            // 
            this.PnlTime.Controls.Add(this.Num_To);
            this.PnlTime.Controls.Add(this.num_From);
            this.PnlTime.Controls.Add(this.lbl_Number);
            this.PnlTime.Controls.Add(this.chk_Time);
            this.PnlTime.Controls.Add(this.txt_startTime);
            this.PnlTime.Controls.Add(this.label10);
            this.PnlTime.Controls.Add(this.txt_EndTime);
            this.PnlTime.Location = new System.Drawing.Point(0, 41);
            this.PnlTime.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTime.Name = "PnlTime";
            this.PnlTime.Size = new System.Drawing.Size(321, 38);
            this.PnlTime.TabIndex = 262;
            // 
            // PnlOprationStock
            // 
            this.PnlOprationStock.Controls.Add(this.cbo_Operation);
            this.PnlOprationStock.Controls.Add(this.label3);
            this.PnlOprationStock.Controls.Add(this.lblSaleStock);
            this.PnlOprationStock.Controls.Add(this.Cbo_Sale);
            this.PnlOprationStock.Location = new System.Drawing.Point(0, 79);
            this.PnlOprationStock.Margin = new System.Windows.Forms.Padding(0);
            this.PnlOprationStock.Name = "PnlOprationStock";
            this.PnlOprationStock.Size = new System.Drawing.Size(321, 76);
            this.PnlOprationStock.TabIndex = 262;
            // 
            // PnlUser_Cash
            // 
            this.PnlUser_Cash.Controls.Add(this.cbo_User);
            this.PnlUser_Cash.Controls.Add(this.lblUser);
            this.PnlUser_Cash.Controls.Add(this.cbo_Cash);
            this.PnlUser_Cash.Controls.Add(this.lblCash);
            this.PnlUser_Cash.Location = new System.Drawing.Point(0, 155);
            this.PnlUser_Cash.Margin = new System.Windows.Forms.Padding(0);
            this.PnlUser_Cash.Name = "PnlUser_Cash";
            this.PnlUser_Cash.Size = new System.Drawing.Size(321, 77);
            this.PnlUser_Cash.TabIndex = 261;
            // 
            // PnlRefrence
            // 
            this.PnlRefrence.Controls.Add(this.txtExplain);
            this.PnlRefrence.Controls.Add(this.btnSearch);
            this.PnlRefrence.Controls.Add(this.cbo_Atf);
            this.PnlRefrence.Controls.Add(this.label6);
            this.PnlRefrence.Controls.Add(this.label5);
            this.PnlRefrence.Controls.Add(this.label4);
            this.PnlRefrence.Location = new System.Drawing.Point(0, 232);
            this.PnlRefrence.Margin = new System.Windows.Forms.Padding(0);
            this.PnlRefrence.Name = "PnlRefrence";
            this.PnlRefrence.Size = new System.Drawing.Size(321, 92);
            this.PnlRefrence.TabIndex = 261;
            // 
            // PnlRbns
            // 
            this.PnlRbns.Controls.Add(this.flowLayoutPanel2);
            this.PnlRbns.Location = new System.Drawing.Point(3, 327);
            this.PnlRbns.Name = "PnlRbns";
            this.PnlRbns.Size = new System.Drawing.Size(238, 69);
            this.PnlRbns.TabIndex = 262;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rbn_SaleRoom);
            this.flowLayoutPanel2.Controls.Add(this.rbn_Factor);
            this.flowLayoutPanel2.Controls.Add(this.rbn_SaleRoomUser);
            this.flowLayoutPanel2.Controls.Add(this.rdoMianginMotaharek);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(238, 69);
            this.flowLayoutPanel2.TabIndex = 261;
            // 
            // rdoMianginMotaharek
            // 
            this.rdoMianginMotaharek.AutoSize = true;
            this.rdoMianginMotaharek.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoMianginMotaharek.Location = new System.Drawing.Point(131, 69);
            this.rdoMianginMotaharek.Name = "rdoMianginMotaharek";
            this.rdoMianginMotaharek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdoMianginMotaharek.Size = new System.Drawing.Size(104, 27);
            this.rdoMianginMotaharek.TabIndex = 259;
            this.rdoMianginMotaharek.Text = "میانگین متحرک";
            this.rdoMianginMotaharek.UseVisualStyleBackColor = true;
            this.rdoMianginMotaharek.Visible = false;
            // 
            // FrmSendSalesToACC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 513);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSendSalesToACC";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmSendSalesToACC_Shown);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.num_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.PnlDown.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.PnlDate.ResumeLayout(false);
            this.PnlDate.PerformLayout();
            this.PnlTime.ResumeLayout(false);
            this.PnlTime.PerformLayout();
            this.PnlOprationStock.ResumeLayout(false);
            this.PnlOprationStock.PerformLayout();
            this.PnlUser_Cash.ResumeLayout(false);
            this.PnlUser_Cash.PerformLayout();
            this.PnlRefrence.ResumeLayout(false);
            this.PnlRefrence.PerformLayout();
            this.PnlRbns.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The container passed to btnSend, btnClose and btnSearch, and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The start date, read by FillCombo, cbo_Atf_DropDown, BtnSearch_Click, btnSend_Click and
        /// Save.
        /// </summary>
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private System.Windows.Forms.Label label1;
        private PresentationControls.CheckBoxComboBox Cbo_Sale;
        /// <summary>
        /// The label reads as shop in most modes and is renamed to warehouse/shop in warehouse
        /// mode.
        /// </summary>
        private System.Windows.Forms.Label lblSaleStock;
        private PresentationControls.CheckBoxComboBox cbo_Operation;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The send button, which also answers Ctrl+P through its designer shortcut.
        /// </summary>
        private BraroRio.Controls.ButtonA btnSend;
        /// <summary>
        /// The close button, which also answers Alt+F4 through its designer shortcut.
        /// </summary>
        private BraroRio.Controls.ButtonA btnClose;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The end date, checked against the accounting year together with the start date.
        /// </summary>
        private ZARA.Controls.DatePicker txt_dDateTO;
        /// <summary>
        /// Gives domain kind 4 in the sales modes, or buy-price method 1 in cost mode.
        /// </summary>
        private System.Windows.Forms.RadioButton rbn_Factor;
        /// <summary>
        /// Checked in the designer, so a radio choice exists from the start. It gives kind 5, or
        /// buy-price method 0.
        /// </summary>
        private System.Windows.Forms.RadioButton rbn_SaleRoom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private PresentationControls.CheckBoxComboBox cbo_User;
        private System.Windows.Forms.Label lblUser;
        private PresentationControls.CheckBoxComboBox cbo_Cash;
        private System.Windows.Forms.Label lblCash;
        /// <summary>
        /// The mask is 00:00 and the designer text is 2359. With the default text format, Text then
        /// reads "23:59" when sent.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txt_EndTime;
        /// <summary>
        /// The start time, which defaults to "00:00" under the same mask.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txt_startTime;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Turns the time filter on. When it is off, both times are sent as empty strings.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Time;
        /// <summary>
        /// The start of the document-number range, from 0 to 100000. Only warehouse mode sends it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_From;
        private System.Windows.Forms.NumericUpDown Num_To;
        private System.Windows.Forms.Label lbl_Number;
        /// <summary>
        /// The target reference. Its Text is parsed as the code, and its SelectedValue is the dcid.
        /// </summary>
        private System.Windows.Forms.ComboBox cbo_Atf;
        /// <summary>
        /// The search button, which opens the reference search for the current domain and dates.
        /// </summary>
        private BraroRio.Controls.Buttton_SmallA btnSearch;
        private System.Windows.Forms.TextBox txtExplain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkCardFollowNumber;
        /// <summary>
        /// Gives domain kind 6 in the sales modes, or buy-price method 2 in cost mode.
        /// </summary>
        private System.Windows.Forms.RadioButton rbn_SaleRoomUser;
        /// <summary>
        /// The last control in the flow, whose position sets the form height in the Shown handler.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx PnlDown;
        /// <summary>
        /// The top-to-bottom flow of panels. Hiding a panel pulls the ones below it upward.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel PnlDate;
        /// <summary>
        /// Hidden in warehouse mode, where its combos are not sent.
        /// </summary>
        private System.Windows.Forms.Panel PnlUser_Cash;
        /// <summary>
        /// Hidden in invoice mode, which is why btnSend_Click skips the reference check there.
        /// </summary>
        private System.Windows.Forms.Panel PnlRefrence;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Hidden in invoice mode. The radio buttons inside share one container, so they form one
        /// group.
        /// </summary>
        private System.Windows.Forms.Panel PnlRbns;
        /// <summary>
        /// Holds both the time filter and the number range, and each mode hides one part or the
        /// other.
        /// </summary>
        private System.Windows.Forms.Panel PnlTime;
        private System.Windows.Forms.Panel PnlOprationStock;
        /// <summary>
        /// Only visible in cost mode. It gives buy-price method 3.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoMianginMotaharek;
    }
}
