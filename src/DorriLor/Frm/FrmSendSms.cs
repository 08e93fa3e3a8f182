/*
 * Collects recipient mobile numbers in lsPhones, filters them by prefix, and then either stores
 * them as scheduled messages or sends them at once. Numbers come from the text box, from a text
 * file or from a client-selection dialog. After most additions AnalizeNumber classifies each
 * entry, updates the count labels, tooltips and clipboard text fields, and drops invalid numbers
 * and those in unchecked groups. btnSendSms writes one ClsSms record per number, using the date
 * and time fields. btnSendToAll sends at once, on one of three paths chosen by DomainPanel and
 * ClsSms.bIsDeliveryState; the context-menu items re-enter it through PerformClick after setting
 * bShowSendItems and bsendByUsualNumber.
 */
using BraroRio.Controls;
using SelnoLix.Cls;
using Create_Properties;
using CydeZo;
using SMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using ButtonA = BraroRio.Controls.ButtonA;

namespace DorriLor.Frm
{
    public partial class FrmSendSms : ZARAForm
    {
        /// <summary>
        /// While true and ClsSms.bIsDeliveryState is on, btnSendToAll only opens the line-choice
        /// menu and returns. Both menu handlers clear it around their nested PerformClick, so that
        /// call goes on to send instead of opening the menu again.
        /// </summary>
        private bool bShowSendItems = true;
        /// <summary>
        /// Set only around a nested btnSendToAll.PerformClick and reset right after it. It makes
        /// the Mellat/Fentenor branch use the batched send from the usual number instead of the
        /// per-number worker.
        /// </summary>
        bool bsendByUsualNumber = false;
        bool bStop;
        /// <summary>
        /// These text fields gather one number per line for the tooltips and the copy-to-clipboard
        /// links. AnalizeNumber clears them and fills them again on each run.
        /// </summary>
        string vcNumberFaild = "";
        string vcHamrahAvalNumber = "";
        string vcIrancellNumber = "";

        string vcOtherNumber = "";
        string vcRightelNumber = "";
        public FrmSendSms()
        {
            // The service-line worker reads the message text box directly. Turning this check off
            // stops that call from throwing a cross-thread exception.
            System.Windows
                .Forms.Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        /// <summary>
        /// Merges the numbers in a chosen text file with those already listed into one set. A
        /// separate worker then replaces the whole list, and AnalizeNumber runs once that worker
        /// completes.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "txt files (*.txt)|*.txt";
            openFileDialog.Title = "لطفا یک فایل متنی انتخاب کنید.";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] lines = File
                    .ReadAllLines(openFileDialog
                        .FileName);
                System.Collections.Generic.HashSet<string>
                    fileListHash =
                        new System.Collections.Generic
                            .HashSet<string>();
                // Empty lines and lines over 11 characters are skipped, and a leading "0" is added
                // when missing, so "9121234567" becomes "09121234567". The HashSet then keeps only
                // one copy of repeated numbers.
                foreach (string mobile in lines)
                {
                    if (mobile != string.Empty)
                    {
                        if (mobile.Length <= 11)
                        {
                            string vcMobile = mobile;
                            if (!vcMobile.StartsWith("0"))
                            {
                                vcMobile = "0" + vcMobile;
                            }
                            fileListHash.Add(vcMobile);
                        }
                    }
                }

                // Existing entries get the same zero prefix, so a number that is both listed and
                // in the file ends up in the set once.
                foreach (var lsPhones_item in lsPhones.Items)
                {
                    string vcMobile =
                    lsPhones_item as string;
                    if (!vcMobile.StartsWith("0"))
                    {
                        vcMobile = "0" + vcMobile;
                    }
                    fileListHash.Add(vcMobile);
                }
                // A HashSet promises no enumeration order, so the rebuilt list need not follow the
                // file's order or the old list's order.
                string[] newPhone =
                    fileListHash.ToArray();
                // This local worker hides the designer field of the same name. The file load
                // therefore uses its own handlers and does not start the send worker or fire
                // backgroundWorker1_RunWorkerCompleted.
                BackgroundWorker
                               backgroundWorker1 =
                               new BackgroundWorker();
                backgroundWorker1.
                    DoWork +=
                   new DoWorkEventHandler(bgw_DoWork);
                System.Windows
                    .Forms.Control
                    .CheckForIllegalCrossThreadCalls = false;

                backgroundWorker1.
                    RunWorkerCompleted +=
                   new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
                // The merged array is the worker argument; bgw_DoWork reads it back from
                // e.Argument.
                backgroundWorker1.
                    RunWorkerAsync(newPhone);
            }
        }

        /// <summary>
        /// Runs after the list has been replaced, so the prefix filter and the counters apply to
        /// the merged list.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AnalizeNumber();
        }

        /// <summary>
        /// Runs on a worker thread and hands the clear and refill of lsPhones to the UI thread.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] newPhone = (string[])e.Argument;
            // Invoke waits for the UI thread to finish the refill, so completion, and with it
            // AnalizeNumber, always follows the new contents.
            Invoke((MethodInvoker)delegate
            {
                lsPhones.Items.Clear();
                lsPhones.Items.AddRange(newPhone);
            });
        }

        /// <summary>
        /// The typed number is added only when Search_In finds no match and CheckPhone accepts it.
        /// AnalizeNumber runs in every case, so a number from an unchecked group is removed
        /// straight after it is added.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            if (!Search_In(txtPhone.Text))
            {
                if (CheckPhone(txtPhone.Text))
                {
                    lsPhones.Items.Add(txtPhone.Text);
                    txtPhone.Text = "";
                    txtPhone.Focus();
                }
            }
            AnalizeNumber();
        }

        /// <summary>
        /// An empty input returns true, which makes bt_Add_Click treat it as a duplicate and add
        /// nothing. Matching is exact text, so "0912..." and "912..." count as different numbers.
        /// </summary>
        private bool Search_In(string INputEmail)
        {
            if (INputEmail == string.Empty)
            {
                return true;
            }
            bool New = false;
            foreach (string Email in lsPhones.Items)
            {
                if (Email == INputEmail)
                {
                    // Selecting the match shows the user which existing entry blocked the
                    // addition.
                    lsPhones.SelectedItem = Email;
                    return true;
                }
            }

            return New;
        }


        /// <summary>
        /// Only the length is tested here, and digits and prefixes are left to AnalizeNumber. With
        /// txtPhone limited to 11 characters, an entry from the box passes only at 10 or 11
        /// characters.
        /// </summary>
        private bool CheckPhone(string phone)
        {
            bool newPhone = true;
            if (phone.Length < 10)
            {
                newPhone = false;
            }

            return newPhone;
        }

        private void bt_Remove_Click(object sender, EventArgs e)
        {
            if (lsPhones.SelectedItem != null)
            {
                if (ZARA.Message.ShowMessage(
                    "مورد انتخاب شده حذف شود؟",
                    "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    // By item, not index: a running service-line send may have removed or moved
                    // the selected number while the question was open.
                    lsPhones.Items
                        .Remove(lsPhones
                            .SelectedItem);
                    // Here the counter becomes the full item count, whereas AnalizeNumber sets it
                    // to the total of the checked groups. The two agree once AnalizeNumber has
                    // removed invalid numbers and unchecked groups.
                    lbl_emailCounter.Text =
                        lsPhones.Items.Count
                            .ToString();
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the list as scheduled panel messages through SendSMS. NowSend stays false, so the
        /// date and time fields decide the send time.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            btnSendSms.Enabled = false;
            SendSMS(ClsSyConstants.enuSMS.پنل);
            btnSendSms.Enabled = true;
        }

        /// <summary>
        /// Immediate bulk send. The Mellat/Fentenor panel either sends one number at a time on a
        /// worker (service line) or sends in batches of 100 (usual line). Every other panel goes
        /// through ParsGreen in a single call.
        /// </summary>
        private void btnSendToAll_Click(object sender, EventArgs e)
        {
            // A message of only whitespace is refused before any menu, question or send.
            if (Creator_txt_Message.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("لطفا متن پیام را وارد نمایید");
                return;
            }


            if (Creator_txt_Message.Text == "")
            {
                ZARA.Message.ShowMessage("لطفا متن را وارد نمایید");
                Creator_txt_Message.Focus();
                return;
            }

            // With delivery state on and bShowSendItems still true, the click opens the
            // line-choice menu and stops there. The menu items put the configured numbers into
            // their labels and then call PerformClick again with bShowSendItems cleared.
            if (ClsSms.bIsDeliveryState)
            {
                if (bShowSendItems)
                {
                    usuallNumber.Text = "ارسال از خط عمومی(" + ClsSms.vcNumber + ")";
                    serviceNumber.Text = "ارسال از خط خدماتی(" + ClsSms.vcServiceNumber + ")";
                    // The x offset lines up the menu's right edge with the button's right edge.
                    // With the designer's 181-pixel menu and 125-pixel button, x is -(181-125) =
                    // -56, so the menu opens above, from 56 pixels left of the button to its right
                    // edge.
                    this.contextMenuStrip1.Show(sender as Control, new Point((this.contextMenuStrip1.Width - (sender as Control).Width) * -1, 0), ToolStripDropDownDirection.AboveRight);
                    // btnactiveSend appears whenever an earlier send left btnSendToAll disabled,
                    // so the user can turn it back on.
                    btnactiveSend.Visible = !btnSendToAll.Enabled;
                    return;
                }
            }

            // The question shows the full list count, and answering No leaves the list and the
            // buttons unchanged.
            if (ZARA.Message.ShowMessage("تعداد گیرندگان " + lsPhones.Items.Count.ToString() + "" +
                                        " تایید میشود؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            if (Creator_txt_Message.Text == "")
            {
                ZARA.Message.ShowMessage("لطفا متن را وارد نمایید");
                Creator_txt_Message.Focus();
                return;
            }
            // -1 stands for no batch sent yet. With an empty list it stays -1, so none of the
            // result messages after the loop are shown.
            int nMessaginResult = -1;
            int nSendMessageCount = 0;
            string[] vcTo;
            int nLastSend = 0;

            // When DomainPanel matches this panel value, sending goes through SendSMS: either the
            // worker path or the batched path.
            if (ClsSyConstants.DomainPanel == (int)ClsSyConstants.enuSMS.ملت_شاتوت)
            {
                // This is the per-number worker path, taken when delivery state is on and the
                // usual line was not requested.
                if (ClsSms.bIsDeliveryState && !bsendByUsualNumber)
                {
                    // The result of CheckSentSMS(0) is treated as the number of sends still
                    // allowed. If it is below the list count, the user may switch to the usual
                    // line or give up.
                    int nCount = ClsSms.CheckSentSMS(0);
                    if (nCount < lsPhones.Items.Count)
                    {
                        if (ZARA.Message.ShowMessage("کاربر گرامی با توجه به این موضوع که شما از ارسال خدماتی شرکت استفاده می نمایید،در ارسال های خود محدودیت تعداد (" + ClsSyConstants.dcCountLimitationOfSMS + ") ارسال پیام در روز را دارید.لطفا یا تعداد ارسال های خود را کاهش دهید یا برای حل این موضوع با پشتیبانی تماس گرفته و درخواست افزایش تعداد ارسال خدماتی بدهید\nتعداد مانده روز جاری:" + nCount.ToString() + "\nآیا میخواهید پیام ها با خطوط معمولی ارسال شود؟", "تعداد ارسال غیر مجاز", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Control reaches this point only with bShowSendItems false, so the
                            // nested click skips the menu, asks for confirmation again and takes
                            // the batched branch. The return that follows keeps this outer call
                            // from sending anything itself.
                            bsendByUsualNumber = true;
                            btnSendToAll.PerformClick();
                            bsendByUsualNumber = false;
                        }
                        return;
                    }

                    // The worker does not turn the button back on when it finishes. The final line
                    // of this method shows btnactiveSend for that purpose.
                    btnSendToAll.Enabled = false;
                    // panelEx1 holds lsSent, lsNotSend and the sent counter that the worker fills.
                    panelEx1.Visible = true;
                    string[] vcMobiles = lsPhones.Items.OfType<string>().ToArray();
                    // The worker sends to this array and removes each number from lsPhones as it
                    // goes, so numbers added or removed meanwhile don't change what is sent.
                    backgroundWorker1.RunWorkerAsync(vcMobiles);
                }
                else
                {
                    // This batched path also leaves the button disabled, so btnactiveSend shows at
                    // the end of the method.
                    btnSendToAll.Enabled = false;
                    while (nLastSend < lsPhones.Items.Count)
                    {
                        // Each batch takes up to 100 numbers from nLastSend on. For 250 numbers
                        // the batches hold 100, 100 and 50, and nLastSend goes 0 → 100 → 200 →
                        // 250.
                        vcTo = new string[Math.Min(100, lsPhones.Items.Count - nLastSend)];
                        for (int i = 0; i < vcTo.Length; i++)
                        {
                            vcTo[i] = lsPhones.Items[nLastSend++].ToString();

                        }
                        if (ClsSyConstants.DomainPanel == (int)ClsSyConstants.enuSMS.ملت_شاتوت)
                        {
                            var sendSmsClass = new SendSMS(ClsSms.vcUserName,
                                ClsSms.vcPassWord, vcTo,
                                ClsSms.vcNumber)
                            {
                                Body = Creator_txt_Message.Text,
                                IsFlash = false
                            };
                            // Only a result of 1 counts as success. Any other code ends the loop,
                            // so later batches are never sent and nSendMessageCount counts only
                            // the batches that succeeded.
                            nMessaginResult = sendSmsClass.Send();
                            if (nMessaginResult != 1)
                            {
                                break;
                            }
                            else
                            {
                                nSendMessageCount += vcTo.Length;
                            }
                        }
                    }
                    // Codes 1, 2, 0 and 5 each get their own message, and any other code shows
                    // nothing.
                    if (nMessaginResult == 1)
                    {
                        ZARA.Message.ShowMessage(
                            ".ارسال با موفقیت انجام شد" + " تعداد پیام ارسال شده با موفقیت" +
                            " (" + nSendMessageCount.ToString() + ") می باشد");
                    }
                    else if (nMessaginResult == 2)
                    {
                        ZARA.Message.ShowMessage(
                            "اعتبار برای ارسال کافی نمی باشد");
                    }
                    else if (nMessaginResult == 0)
                    {
                        ZARA.Message.ShowMessage(
                            "نام " +
                            " کاربری یا کلمه عبور اشتباه است");
                    }
                    else if (nMessaginResult == 5)
                    {
                        ZARA.Message.ShowMessage(
                            "شماره پیامک ارسال کننده اشتباه است");
                    }
                }
            }
            else
            {
                // On this path btnactiveSend shows at once, and btnSendToAll is re-enabled only
                // when the 2000-number limit rejects the send.
                btnactiveSend.Visible = true;
                if (lsPhones.Items.Count > 2000)
                {
                    ZARA.Message.ShowMessage("کاربر گرامی تعداد شماره های درخواستی از حد مجاز بیشتر است.حداکثر ارسال در یک بار 2000 شماره می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnSendToAll.Enabled = true;
                    return;
                }
                vcTo = new string[lsPhones.Items.Count];
                for (int i = 0; i < lsPhones.Items.Count; i++)
                {
                    vcTo[i] = lsPhones.Items[i].ToString();
                }
                string[] vcReceptors = null;
                int nRecID = 0;
                string vcRes = "";
                // A return value of 1 counts as success. nRecID is read as the number sent, so 500
                // listed numbers with nRecID 480 report 20 failures.
                if (ParsGreenSMS.SendSMS(Creator_txt_Message.Text, vcTo, ref vcReceptors,
                           ref nRecID, ref vcRes,
                         ClsSyConstants.vcKeyPanleSMS_ParsGreen,
                         ClsSyConstants.vcNumberPanelSMS_ParsGreen,
                         false) == 1)
                {
                    ZARA.Message.ShowMessage(vcRes + "\nتعداد پیام ارسالی :" + nRecID.ToString() + "\nتعداد پیام ناموفق :" + (lsPhones.Items.Count - nRecID));
                }
                else
                {
                    ZARA.Message.ShowMessage(vcRes, "خطای ارسال پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Ties the re-enable button to the send button's state once a branch has finished.
            btnactiveSend.Visible = !btnSendToAll.Enabled;
        }




        /// <summary>
        /// Stores rather than sends: one ClsSms record per listed number, all with the same send
        /// time, text and domain. NowSend true would use the current time, but the only caller
        /// shown keeps the default false.
        /// </summary>
        private void SendSMS(ClsSyConstants.enuSMS enusms, bool NowSend = false)
        {
            IDU IDU = new IDU();
            if (Creator_txt_Message.Text.Trim() == string.Empty)
            {
                ZARA.Message.ShowMessage("لطفا متن را وارد نمایید");

                Creator_txt_Message.Focus();
                return;
            }
            if (lsPhones.Items.Count == 0)
            {
                ZARA.Message.ShowMessage(
                    "هیچ شماره انتخاب نشده است.لطفا ابتدا شماره یا شماره های گیرندگان را وارد نمایید سپس دکمه ارسال را بزنید.");
                return;
            }
            string VcNumberResiver = string.Empty, vcTime = string.Empty, vcMessageText;
            // One ClsSms instance is reused for every number. dcDateCreate and dcStatues are set
            // once, while the per-number fields are overwritten before each Write.
            ClsSms ClsSms = new ClsSms();
            ClsSms.dcDateCreate =
                System.DateTime.Now;
            ClsSms.dcStatues = 0;
            ClsDateTime.ConvertDateToIntTyp(mskDateSend.Text);
            vcTime = mskTimeSend.Text;
            vcMessageText = Creator_txt_Message.Text;
            DateTime vcSendDate;
            if (!NowSend)
            {
                // The time text follows the "00:00" mask, so "10:30" gives hour 10 from characters
                // 0–1 and minute 30 from characters 3–4. Text shorter than the mask is refused.
                int nHour, nMinute;
                if (vcTime.Length < 5 || !Int32.TryParse(vcTime.Substring(0, 2), out nHour) ||
                    !Int32.TryParse(vcTime.Substring(3, 2), out nMinute))
                {
                    ZARA.Message.ShowMessage("لطفا ساعت ارسال را کامل وارد نمایید");
                    mskTimeSend.Focus();
                    return;
                }
                // The date comes from the picker's SelectedDateTime and not from its text; only
                // the hour and minute come from mskTimeSend.
                vcSendDate = new DateTime(mskDateSend.SelectedDateTime.Year,
                    mskDateSend.SelectedDateTime.Month, mskDateSend.SelectedDateTime.Day,
                    nHour, nMinute, 0);
            }
            else
            {
                vcSendDate = DateTime.Now;
            }
            for (int i = 0; i < lsPhones.Items.Count; i++)
            {
                ClsSms.vcMobileReciver = lsPhones.Items[i].ToString();

                ClsSms.dcDateSend = vcSendDate;
                ClsSms.vctime = vcTime;
                ClsSms.vcText = vcMessageText;
                // For an int-based enum, GetHashCode returns the underlying value, so dcDomain
                // receives the enuSMS number.
                ClsSms.dcDomain = enusms.GetHashCode();
                // Only numbers that pass Check_Message are written, yet the success popup below
                // appears either way.
                if (ClsSms.Check_Message(ClsSms.vcMobileReciver,
                   ClsSms.dcDateSend.ToString(), ClsSms.vcText))
                    ClsSms.Write();
            }
            Popup.PopupManager.ShowPopup("لیست ارسالی با موفقیت ثبت شد", 5);
        }

        /// <summary>
        /// Classifies each entry by prefix into the four checkbox groups or as invalid, and counts
        /// each class. It refills the five number-list fields and marks for removal every invalid
        /// entry and every entry whose group is unchecked. It then rebuilds lsPhones without the
        /// marked entries and returns a text report.
        /// </summary>
        private string AnalizeNumber()
        {
            vcNumberFaild = vcHamrahAvalNumber = vcIrancellNumber = vcRightelNumber = vcOtherNumber = "";

            int hamrahAval = 0, iranCell = 0, rightel = 0, otherNumber = 0, incorectNumber = 0;
            string deletedItemIndex = "";
            for (int i = 0; i < lsPhones.Items.Count; i++)
            {
                string phone = lsPhones.Items[i].ToString();
                decimal num = 0;
                // When parsing fails num stays 0, so any non-numeric entry counts as invalid, as
                // does an all-zero one. Forms with a leading plus such as "+989121234567" parse,
                // so they reach the prefix tests.
                decimal.TryParse(phone.Trim(), out num);
                if (phone.Length < 10 || num == 0)
                {

                    incorectNumber++;
                    deletedItemIndex += "," + i;
                    vcNumberFaild += lsPhones.Items[i].ToString() + "\n";

                    continue;
                }
                // The order of the tests matters: the final group's "09", "9" and "+989" prefixes
                // would also match the three earlier groups. For example, "09351234567" fails the
                // first test and lands in the chkIrancell group.
                if (phone.StartsWith("091") || phone.StartsWith("91") || phone.StartsWith("099")
                    || phone.StartsWith("99") || phone.StartsWith("+9891") ||
                    phone.StartsWith("+9899"))
                {

                    if (!chkHamraheAval.Checked)
                    {
                        deletedItemIndex += "," + i;
                    }
                    // Entries of an unchecked group are still counted and listed in their field
                    // before being removed, but the report below shows 0 for that group.
                    hamrahAval++;
                    vcHamrahAvalNumber += lsPhones.Items[i]?.ToString() + "\n";
                }
                else if (phone.StartsWith("093") || phone.StartsWith("93") ||
                          phone.StartsWith("090") || phone.StartsWith("90") || phone.StartsWith("+9890") || phone.StartsWith("+9893"))
                {
                    if (!chkIrancell.Checked)
                    {
                        deletedItemIndex += "," + i;
                    }
                    iranCell++;
                    vcIrancellNumber += lsPhones.Items[i].ToString() + "\n";
                }
                else if (phone.StartsWith("092") || phone.StartsWith("92") || phone.StartsWith("+9892"))
                {
                    rightel++;
                    if (!chkRightel.Checked)
                    {
                        deletedItemIndex += "," + i;
                    }
                    vcRightelNumber += lsPhones.Items[i].ToString() + "\n";
                }

                else if (phone.StartsWith("+989") || phone.StartsWith("9") || phone.StartsWith("09"))
                {
                    // This group takes whatever still starts with "09", "9" or "+989" after the
                    // three specific prefix groups.
                    otherNumber++;
                    if (!chkOtherNumber.Checked)
                    {
                        deletedItemIndex += "," + i;
                    }
                    vcOtherNumber += lsPhones.Items[i].ToString() + "\n";
                }
                else
                {
                    // Any other prefix, for example "02112345678", counts as invalid and is
                    // removed.
                    incorectNumber++;
                    deletedItemIndex += "," + i;
                    vcNumberFaild += lsPhones.Items[i].ToString() + "\n";
                }
            }


            // The total adds only the checked groups, which matches what stays in the list after
            // removal.
            int nAllResultData = 0;
            string vcResultAll = " گزارش پیام های فیلتر شده :\n";
            if (chkHamraheAval.Checked)
            {
                vcResultAll += "همراه اول :" + hamrahAval.ToString() + "\n";
                nAllResultData += hamrahAval;
                lbl_Hamrah.Text = hamrahAval.ToString();
                toolTip1.SetToolTip(lbl_Hamrah, vcHamrahAvalNumber);
            }
            else
            {
                lbl_Hamrah.Text = "0";
            }
            if (chkIrancell.Checked)
            {
                vcResultAll += " ایرانسل :" + iranCell.ToString() + "\n";
                nAllResultData += iranCell;
                lblIranCell.Text = iranCell.ToString();
                toolTip1.SetToolTip(lblIranCell, vcIrancellNumber);
            }
            else
            {
                lblIranCell.Text = "0";
            }
            if (chkRightel.Checked)
            {
                vcResultAll += " رایتل :" + rightel.ToString() + "\n";
                nAllResultData += rightel;
                lblRightel.Text = rightel.ToString();
                toolTip1.SetToolTip(lblRightel, vcRightelNumber);
            }
            else
            {
                lblRightel.Text = "0";
            }
            if (chkOtherNumber.Checked)
            {
                vcResultAll += " سایر شماره ها :" + otherNumber.ToString() + "\n";
                nAllResultData += otherNumber;
                lbl_otherNumber.Text = otherNumber.ToString();
                toolTip1.SetToolTip(lbl_otherNumber, vcOtherNumber);
            }
            else
            {
                lbl_otherNumber.Text = "0";
            }

            lbl_emailCounter.Text = nAllResultData.ToString();
            vcResultAll += "شماره نادرست :" + incorectNumber.ToString() + "\n";
            lblFaild.Text = incorectNumber.ToString();

            // The array is sized to the old count. Slots left unfilled stay null and are skipped
            // when the list is refilled.
            string[] vcNewMobiles = new string[lsPhones.Items.Count];
            int nLastNewMobiles = 0;

            if (deletedItemIndex != "")
            {
                // Indexes are collected as ",3,7", so the leading comma is dropped before
                // splitting into "3" and "7".
                deletedItemIndex = deletedItemIndex.Remove(0, 1);
                string[] vcDeleteIndex = deletedItemIndex.Split(',');
                bool bRemove = true;
                for (int i = 0; i < lsPhones.Items.Count; i++)
                {
                    for (int y = 0; y < vcDeleteIndex.Length; y++)
                    {

                        // Matching is by text, so each copy of a flagged number is dropped, not
                        // only the copy at the flagged index.
                        if (lsPhones.Items[i].ToString() == lsPhones.Items[int.Parse(vcDeleteIndex[y])].ToString())
                        {
                            bRemove = false;
                            break;
                        }
                    }
                    if (bRemove)
                    {
                        vcNewMobiles[nLastNewMobiles++] = lsPhones.Items[i].ToString();

                    }
                    bRemove = true;
                }
                // Numbers removed because their group was unchecked do not return when the box is
                // checked again; they have to be added again.
                lsPhones.Items.Clear();

                try
                {
                    for (int t = 0; t < vcNewMobiles.Length; t++)
                    {
                        if (vcNewMobiles != null && vcNewMobiles[t] != null && vcNewMobiles[t].ToString() != "")
                            lsPhones.Items.Add(vcNewMobiles[t]);
                    }
                }
                catch
                {
                }
            }
            // The invalid-number tooltip is refreshed even when nothing was removed.
            toolTip1.SetToolTip(lblFaild, "لیست شماره های نادرست \n" + vcNumberFaild);
            return vcResultAll;
        }

        private void groupPanel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The refresh button reapplies the checkbox filter to the current list.
        /// </summary>
        private void buttton_SmallA1_Click(object sender, EventArgs e)
        {
            AnalizeNumber();
        }

        /// <summary>
        /// Clipboard.SetText throws on an empty string, hence the early return. Lines are converted
        /// to "\r\n" so they paste as separate lines.
        /// </summary>
        private void lblFaild_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (vcNumberFaild == "")
                return;
            Clipboard.SetText(vcNumberFaild.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های نادرست در کلیبورد سیستم کپی شد", 5);
        }

        /// <summary>
        /// Same copy pattern as the invalid-number link, using the chkHamraheAval group's text.
        /// </summary>
        private void lbl_Hamrah_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (vcHamrahAvalNumber == "")
                return;
            Clipboard.SetText(vcHamrahAvalNumber.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های همراه اول در کلیبورد سیستم کپی شد", 5);

        }

        /// <summary>
        /// Same copy pattern, using the chkIrancell group's text.
        /// </summary>
        private void lblIranCell_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (vcIrancellNumber == "")
                return;
            Clipboard.SetText(vcIrancellNumber.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های ایرانسل در کلیبورد سیستم کپی شد", 5);

        }

        /// <summary>
        /// Same copy pattern, using the chkRightel group's text.
        /// </summary>
        private void lblRightel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (vcRightelNumber == "")
                return;
            Clipboard.SetText(vcRightelNumber.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های رایتل در کلیبورد سیستم کپی شد", 5);
        }

        /// <summary>
        /// Same copy pattern, using the chkOtherNumber group's text.
        /// </summary>
        private void lbl_otherNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (vcOtherNumber == "")
                return;
            Clipboard.SetText(vcOtherNumber.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("سایر شماره ها در کلیبورد سیستم کپی شد", 5);
        }

        private void lsPhones_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the current contents of lsSent, which the worker fills during a send.
        /// </summary>
        private void btnAddSent_Click(object sender, EventArgs e)
        {
            string vcSent = "";
            for (int i = 0; i < lsSent.Items.Count; i++)
            {
                vcSent += lsSent.Items[i].ToString() + "\n";
            }
            if (vcSent == "")
                return;
            Clipboard.SetText(vcSent.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های ارسال شده در کلیبورد سیستم کپی شد", 5);

        }

        /// <summary>
        /// Copies lsNotSend: numbers of the wrong length and numbers whose send threw.
        /// </summary>
        private void btnAddNotSent_Click(object sender, EventArgs e)
        {
            string vcNotSend = "";
            for (int i = 0; i < lsNotSend.Items.Count; i++)
            {
                vcNotSend += lsNotSend.Items[i].ToString() + "\n";
            }
            if (vcNotSend == "")
                return;
            Clipboard.SetText(vcNotSend.Replace("\n", "\r\n"));
            Popup.PopupManager.ShowPopup("شماره های ارسال نشده در کلیبورد سیستم کپی شد", 5);
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (ZARA.Message.ShowMessage(
                   "تمامی موارد حذف شود؟",
                   "", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) ==
                   DialogResult.Yes)
            {
                // Only the list is cleared; the counter labels and the copy fields keep their
                // values until AnalizeNumber runs again.
                lsPhones.Items.Clear();

            }
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the box acts as the add button. Passing nulls works because
                // bt_Add_Click does not read its arguments.
                bt_Add_Click(null, null);
            }
        }

        /// <summary>
        /// dt goes to the dialog and is replaced by its dtOut. A null dtOut clears dt and adds
        /// nothing.
        /// </summary>
        private void btnSelectClient_Click(object sender, EventArgs e)
        {
            CydeZo.Form.FrmRecivers frmClient = new CydeZo.Form.FrmRecivers(dt);
            frmClient.ShowDialog();
            if (frmClient.dtOut != null)
            {
                dt = frmClient.dtOut;
            }
            else
            {
                if (dt != null)
                    dt.Clear();
                return;
            }

            // Each row adds vcMobile, or vcMobile_2 when the first is blank, and rows with both
            // blank are skipped. No duplicate check is made here.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["vcMobile"].ToString().Trim() != "")
                {
                    lsPhones.Items.Add(dt.Rows[i]["vcMobile"].ToString().Trim());
                }
                else if (dt.Rows[i]["vcMobile_2"].ToString().Trim() != "")
                {
                    lsPhones.Items.Add(dt.Rows[i]["vcMobile_2"].ToString().Trim());
                }
            }
            AnalizeNumber();
        }

        /// <summary>
        /// Keeps the last client selection between openings of the dialog.
        /// </summary>
        System.Data.DataTable dt;
    

        private void mskTimeSend_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Sends one message per number of the list taken when the send was confirmed, on the
        /// worker thread, and removes each number from lsPhones as it goes. Numbers that are not
        /// 10–11 characters long are moved straight to the not-sent list. The list boxes and the
        /// counter are changed on the UI thread, so the user may edit the list meanwhile.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] vcMobiles = (string[])e.Argument;
            List<string> lsNotSendNumber = new List<string>();
            foreach (string phone in vcMobiles)
            {
                // The length must be 10 or 11, so "912123456" (9 characters) goes straight to the
                // not-sent list without a send attempt.
                if (phone.Length < 10 || phone.Length > 11)
                {
                    Invoke((MethodInvoker)delegate { lsPhones.Items.Remove(phone); });
                    lsNotSendNumber.Add(phone);
                    Invoke((MethodInvoker)delegate { lsNotSend.Items.Add(phone); });
                    continue;
                }
                try
                {
                    // The number is removed before the send, so if the send throws it appears only
                    // in lsNotSend and no longer in lsPhones.
                    Invoke((MethodInvoker)delegate { lsPhones.Items.Remove(phone); });
                    SendSMS smsClass = new SendSMS(ClsSms.vcUserName,
                        ClsSms.vcPassWord, new string[1],
                        ClsSms.vcNumber);
                    smsClass.To = new string[1];
                    smsClass.Body = Creator_txt_Message.Text;
                    smsClass.IsFlash = false;
                    smsClass.To[0] = phone;
                    smsClass.Send();
                    // RecID[0] identifies this single message. When GetDelivery returns 9, the
                    // same message is sent again from vcServiceNumber and CheckSentSMS(1) is
                    // called, but the number is still counted once.
                    string messageId = smsClass.RecID[0];
                    if (smsClass.GetDelivery(messageId) == 9)
                    {
                        smsClass.From = ClsSms.vcServiceNumber;
                        smsClass.Send();
                        ClsSms.CheckSentSMS(1);
                    }
                    Invoke((MethodInvoker)delegate
                    {
                        lsSent.Items.Add(phone);
                        // The counter is kept as label text and parsed again for each message,
                        // from Value, which is the text without its thousands separators.
                        lblNumberSent.Text = (int.Parse(lblNumberSent.Value) + 1).ToString();
                    });

                }
                catch
                {
                    // Any exception from the send or the delivery check puts the number in the
                    // not-sent list, and the loop goes on with the next number.
                    Invoke((MethodInvoker)delegate { lsNotSend.Items.Add(phone); });
                    lsNotSendNumber.Add(phone);
                }

            }
            // The not-sent list goes back through e.Result for the completion handler.
            e.Result = lsNotSendNumber;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shows the not-sent numbers one per line, or a success popup when there are none.
            // btnSendToAll stays disabled either way.
            List<string> lsNotSendNumbers = e.Result as List<string>;
            if (lsNotSendNumbers.Count > 0)
            {
                string vcNumbers = "";
                for (int i = 0; i < lsNotSendNumbers.Count; i++)
                {
                    vcNumbers += "\n" + lsNotSendNumbers[i];
                }
                ZARA.Message.ShowMessage("تعداد " + lsNotSendNumbers.Count.ToString() + "" +
                    " پیام ارسال نشد" + vcNumbers,
               "شماره نادرست",
               MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Popup.PopupManager.ShowPopup("تمامی پیام ها با موفقیت ارسال شد", 5);

            }
        }

        /// <summary>
        /// PerformClick runs the send handler synchronously, so both flags apply only to the nested
        /// call. They are restored after it returns, even when that call started the worker.
        /// </summary>
        private void ارسالازخطمعمولیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bShowSendItems = false;
            bsendByUsualNumber = true;
            btnSendToAll.PerformClick();
            bShowSendItems = true;
            bsendByUsualNumber = false;
        }

        private void ارسالازخطخدماتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing bsendByUsualNumber sends the nested call down the worker path, after the
            // daily-count check.
            bShowSendItems = false;
            bsendByUsualNumber = false;
            btnSendToAll.PerformClick();
            bShowSendItems = true;
            bsendByUsualNumber = false;
        }

        private void btnRefreshSend_Click(object sender, EventArgs e)
        {
            btnSendToAll.Enabled = true;

        }

        /// <summary>
        /// Re-enables sending after an earlier send left the button disabled, and hides itself
        /// until that happens again.
        /// </summary>
        private void btnactiveSend_Click(object sender, EventArgs e)
        {
            btnSendToAll.Enabled = true;
            btnactiveSend.Visible = false;
        }
    }
}
