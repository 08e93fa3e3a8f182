// SelnoLix without its Frm screens: the customer-club, SMS, poll, goods-control and sale/stock classes as the
// program joins them (the menu catalogue's handlers), against the SQL Server and SMS gateway stand-ins.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using Xunit;

[Collection("SqlStandIn")]
public class SelnoLixBaseTests : IClassFixture<SmsGatewayStandIn>
{
    readonly SqlStandIn sql;
    readonly SmsGatewayStandIn gateway;
    /// <summary>
    /// Collects the text of every message box shown; xUnit builds a new instance for each test, so
    /// each test starts with an empty list.
    /// </summary>
    readonly List<string> shown = new List<string>();

    public SelnoLixBaseTests(SqlStandIn sql, SmsGatewayStandIn gateway)
    {
        this.sql = sql;
        this.gateway = gateway;
        // Yes/No questions are answered Yes and all other boxes OK, so a test only sees the texts,
        // never a blocking dialog.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { shown.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
    }

    /// <summary>
    /// Reads a private instance field by name; throws when the field is missing.
    /// </summary>
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    static void Click(object o, string handler) =>
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    /// <summary>
    /// Runs the catalogue's handler for enu against main and takes the last MDI child, so the
    /// handler must open exactly one new child.
    /// </summary>
    static Form OpenFromCatalogue(Form main, ClsForm_MenuMaker.enuForms enu)
    {
        new ClsEvents(null, main, null).FillEvents(null, enu)(null, EventArgs.Empty);
        return main.MdiChildren.Last();
    }

    [Fact]
    public void SmsToAGroup_GoesOutInOneBatch_AndAnEmptyTextIsRefused()
    {
        // The SMS panel settings are saved before the send screen is opened from the catalogue.
        SMS.SendVariables.domain = 0;
        using (var panel = new SMS.frmPanelSms(0))
        {
            Field<RadioButton>(panel, "rbnsmsonline").Checked = true;
            Field<TextBox>(panel, "txtvcUserName").Text = "club";
            Field<TextBox>(panel, "txtPass1").Text = Field<TextBox>(panel, "txtPass2").Text = "secret";
            Field<TextBox>(panel, "txtNumber").Text = "30001234";
            Click(panel, "btnSave_Click");
        }
        using (var main = new Form { IsMdiContainer = true })
        {
            var frm = (DorriLor.Frm.FrmSendSms)OpenFromCatalogue(main, ClsForm_MenuMaker.enuForms.باشگاه_مشتریان_ارسال_پیام_انبوه);
            var list = Field<ListBox>(frm, "lsPhones");
            list.Items.AddRange(new object[] { "09121110001", "09351110002" });

            Click(frm, "btnSendToAll_Click");
            // With no text, the refusal is the last message shown, and within 500 ms the gateway
            // sees no line for the first number.
            Assert.Equal("لطفا متن پیام را وارد نمایید", shown.Last());
            Assert.Null(gateway.WaitForLine(l => l.Contains("09121110001"), 500));

            Field<CydeZo.AllUserControl.uac_Texbox_Messanger>(frm, "Creator_txt_Message").Text = "club news";
            Click(frm, "btnSendToAll_Click");
            // With text, both numbers go out in a single SendSms line, joined by a comma.
            Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("SendSms ") && l.Contains("to=09121110001,09351110002") && l.Contains("text=club news")));
        }
    }

    [Fact]
    public void QueuedSms_KeepsOnlyValidNumbers()
    {
        using (var frm = new DorriLor.Frm.FrmSendSms())
        {
            // One well-formed number and one with letters: only the first may reach the SQL log.
            Field<ListBox>(frm, "lsPhones").Items.AddRange(new object[] { "09121110003", "0912abc0003" });
            Field<CydeZo.AllUserControl.uac_Texbox_Messanger>(frm, "Creator_txt_Message").Text = "later";
            Click(frm, "btnSendSms_Click");
        }
        Assert.NotNull(sql.WaitForLine("09121110003"));
        Assert.Null(sql.WaitForLine("0912abc0003", 500));
    }

    [Fact]
    public void ServiceLineSend_SendsEveryConfirmedNumber_WhileTheListIsCleared()
    {
        SMS.SendVariables.domain = 0;
        // Delivery state on and a limit of 100; the finally block restores false and 0 for the
        // tests that follow.
        SMS.SendVariables.bIsDeliveryState = true;
        ClsSyConstants.dcCountLimitationOfSMS = 100;
        try
        {
            using (var frm = new DorriLor.Frm.FrmSendSms())
            {
                frm.Show();
                var list = Field<ListBox>(frm, "lsPhones");
                list.Items.AddRange(new object[] { "09121110021", "09121110022", "09121110023" });
                Field<CydeZo.AllUserControl.uac_Texbox_Messanger>(frm, "Creator_txt_Message").Text = "service news";
                Click(frm, "ارسالازخطخدماتیToolStripMenuItem_Click");
                // The list is cleared right after the click, so every number must still reach the
                // gateway without being read back from the list.
                list.Items.Clear();
                var worker = Field<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
                // Pumps window messages for up to 30 s while the worker is busy, so its completion
                // events, posted to this thread, can run.
                for (DateTime end = DateTime.Now.AddSeconds(30); worker.IsBusy && DateTime.Now < end;)
                    Application.DoEvents();
            }
            foreach (string number in new[] { "09121110021", "09121110022", "09121110023" })
                Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("SendSms ") && l.Contains("to=" + number)));
        }
        finally
        {
            SMS.SendVariables.bIsDeliveryState = false;
            ClsSyConstants.dcCountLimitationOfSMS = 0;
        }
    }

    [Fact]
    public void ServiceLineSend_PastAThousandSent_StillCountsTheNumberAsSent()
    {
        SMS.SendVariables.domain = 0;
        SMS.SendVariables.bIsDeliveryState = true;
        ClsSyConstants.dcCountLimitationOfSMS = 100;
        try
        {
            using (var frm = new DorriLor.Frm.FrmSendSms())
            {
                frm.Show();
                var counter = Field<ZARA.Controls.LabelMoney>(frm, "lblNumberSent");
                // The counter starts at 1000; sending one number must give 1001 with nothing in
                // lsNotSend.
                counter.Text = "1000";
                Field<ListBox>(frm, "lsPhones").Items.Add("09121110031");
                Field<CydeZo.AllUserControl.uac_Texbox_Messanger>(frm, "Creator_txt_Message").Text = "service news";
                Click(frm, "ارسالازخطخدماتیToolStripMenuItem_Click");
                var worker = Field<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
                for (DateTime end = DateTime.Now.AddSeconds(30); worker.IsBusy && DateTime.Now < end;)
                    Application.DoEvents();

                Assert.Empty(Field<ListBox>(frm, "lsNotSend").Items);
                Assert.Equal("1001", counter.Value);
            }
        }
        finally
        {
            SMS.SendVariables.bIsDeliveryState = false;
            ClsSyConstants.dcCountLimitationOfSMS = 0;
        }
    }

    [Fact]
    public void Inbox_ReadsThePanelsMessages_AndDeletesOneThere()
    {
        // Receive returns the new message's key; FromPanel is private static, so it is reached by
        // reflection and returns the panel's rows as a DataTable.
        string id = gateway.Receive("09120000777", "3000", "is my order ready?");
        var rows = (DataTable)typeof(DorriLor.Class.ClsSmsInbox).GetMethod("FromPanel", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        DataRow row = Assert.Single(rows.Rows.Cast<DataRow>(), r => (string)r["vcKeySMS"] == id);
        Assert.Equal("is my order ready?", row["vcBody"]);
        // Exactly one row carries that key, with the body sent and panel 1.
        Assert.Equal(1, row["dcidDomainPanel"]);

        using (var inbox = new DorriLor.Frm.FrmInbox())
        {
            // Constructing the inbox logs its select from tblSmsInbox; the grid is then bound to
            // the panel's rows so the delete acts on the received message.
            Assert.NotNull(sql.WaitForLine("FROM tblSmsInbox"));
            var grid = Field<BraroRio.SelvivikGrid.SelvivikDataGridView>(inbox, "dgrMaster");
            inbox.Show();
            grid.DataSource = rows;
            // The grid row at the table row's index is selected, which holds only while the grid
            // is unsorted.
            grid.Rows[rows.Rows.IndexOf(row)].Selected = true;
            Click(inbox, "btnDel_Click");
        }
        Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("DeleteMsg") && l.Contains(id)));
        Assert.NotNull(sql.WaitForLine("vcKeySMS = @vcKeySMS"));
    }

    [Fact]
    public void PollGroupQuestionAndAnswer_AreAddedThroughTheirDialogs()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            // The group is opened from the catalogue; the question and answer dialogs are built
            // directly with group 4 and question 9, which the asserts then find in the logged
            // procedure calls.
            Form group = OpenFromCatalogue(main, ClsForm_MenuMaker.enuForms.باشگاه_نظرسنجی_آفلاین);
            Field<TextBox>(group, "textBox_GroupName").Text = "service";
            Click(group, "button_AddEdit_Click");
        }
        using (var question = new Polls.Forms.frm_AddEditQuetions("-1", 4, ""))
        {
            Field<TextBox>(question, "textBox_Question").Text = "how fast?";
            Click(question, "button_AddEdit_Click");
        }
        using (var answer = new Polls.Forms.frm_AddEditAnswer("-1", 9, ""))
        {
            Field<TextBox>(answer, "textBox_Answer").Text = "fast";
            Click(answer, "button_AddEdit_Click");
        }
        Assert.NotNull(sql.WaitForLine("InsertIntblGroupQuestion @vcName = 'service'"));
        Assert.NotNull(sql.WaitForLine("[InsertInQuestion] @dcidGroup = 4"));
        Assert.NotNull(sql.WaitForLine("[InsertInAnswer] @dicdQuestion = 9"));
    }

    [Fact]
    public void GoodsPropertyValues_TickedInTheList_FilterTheGoodsQuery()
    {
        // Set id 12 becomes the alias suffix tkb12 and the dcidSet value in the join.
        var grid = new SelnoLix.AllUserControls.UC_kalaListGrid("رنگ", 12);
        var values = new DataTable();
        values.Columns.Add("dcid", typeof(int));
        values.Columns.Add("vcName");
        values.Columns.Add("vcCode");
        values.Rows.Add(3, "red", "r");
        values.Rows.Add(4, "green", "g");
        values.Rows.Add(5, "blue", "b");
        grid.DataSource = values;
        // The bCheck column is set after binding; ticking rows 0 and 2 gives ids 3 and 5 and the
        // names red and blue.
        values.Rows[0]["bCheck"] = values.Rows[2]["bCheck"] = true;

        string join = grid.GetResult();

        Assert.StartsWith(" INNER JOIN   tblKalaBody tkb12 ON  tkb12.dcidKalaHeader = tkh.dcid", join);
        Assert.Contains("dcidSet =12", join);
        Assert.Contains("dcidSubSet IN (3,5)", join);
        Assert.Equal("red,blue", grid.vcNameSelected);
    }

    [Fact]
    public void TierLadder_IsKeptWhenATierAmountIsLeftEmpty()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            // The group combo gets one row, 7, and tier txt53 is emptied, so save must refuse with
            // a message and, within 500 ms after the mark, log no DELETE FROM tblTashilat.
            Form frm = OpenFromCatalogue(main, ClsForm_MenuMaker.enuForms.تعریف_پلکان_باشگاه_مشتریان);
            var groups = new DataTable();
            groups.Columns.Add("dcid", typeof(int));
            groups.Columns.Add("vcName");
            groups.Rows.Add(7, "gold");
            var group = Field<ComboBox>(frm, "cboGroup");
            group.DataSource = groups;
            group.ValueMember = "dcid";
            Field<ZARA.Controls.TextBoxMoney>(frm, "txt53").Value = "";
            int mark = sql.Lines.Length;

            Click(frm, "btnSave_Click");

            Assert.Equal("مبلغ پلکان شماره نا معتبر است.", shown.Last());
            Assert.Null(sql.WaitForLine("DELETE FROM tblTashilat", 500, mark));
        }
    }

    [Fact]
    public void Organ_IsStored()
    {
        // The class is found by name in the assembly of ClsSyConstants and filled through its
        // properties; dcid -1 is passed to Write.
        Type organ = typeof(ClsSyConstants).Assembly.GetType("SelnoLix.Cls.BONS.ClsOrgan");
        object o = Activator.CreateInstance(organ);
        organ.GetProperty("dcid").SetValue(o, -1);
        organ.GetProperty("vcName").SetValue(o, "Refinery co-op");
        var saved = ClsSyConstants.Server_Client;
        // Server_Client is switched only for the Write call and restored in finally.
        ClsSyConstants.Server_Client = ClsSyConstants.enuServer_Client.کلاینت;
        try { organ.GetMethod("Write").Invoke(o, null); }
        finally { ClsSyConstants.Server_Client = saved; }

        Assert.NotNull(sql.WaitForLine("Refinery co-op"));
    }

    [Fact]
    public void CallerIdRing_IsRecordedAndLookedUpAmongTheClients()
    {
        var call = new CydeZo.Class.CallerID.ClsCallerID { dcid = -1, vcNumber = "02188776655", vcLine = "2" };
        Assert.True(call.Write());
        // Write must return true; the extra filter limits the call list to this number.
        call.Select_All_Call(" AND t.vcNumber = '02188776655'");

        Assert.NotNull(sql.WaitForLine("[tblCallerId] ([vcNumber],[vcLine],[bDel]) Values('02188776655','2'"));
        string lookup = sql.WaitForLine("LEFT JOIN tblClient tc ON EXISTS");
        // The lookup matches clients on the last 8 digits of the number.
        Assert.Contains("RIGHT(t.vcNumber, 8)", lookup);
    }

    [Fact]
    public void ClubSettings_AreInsertedUnderTheirKeys_AndOnlyOneServerSendsSms()
    {
        // The mark keeps statements from earlier tests out of both waits below.
        int mark = sql.Lines.Length;
        using (var frm = new CydeZo.Form.Setting.frmSMSSetting())
        {
            var users = new DataTable();
            users.Columns.Add("dcid", typeof(int));
            users.Columns.Add("vcLName");
            users.Rows.Add(8, "admin");
            frm.Show();
            var dpUsers = Field<ComboBox>(frm, "DpUsers");
            dpUsers.ValueMember = "dcid";
            dpUsers.DataSource = users;
            // 40 must be logged as @dcF1=40 in the insert.
            Field<NumericUpDown>(frm, "numMaxPercentageValueofRemainGift").Value = 40;
            Click(frm, "btnSave_Click");
        }

        // Spaces are removed before matching, so the spacing of "@dcidDomain =" in the logged text
        // does not matter.
        string uncheck = sql.WaitForLine("UPDATE tblConfigs SET b1 = 0", from: mark).Replace(" ", "");
        Assert.Contains("@dcidDomain=" + (int)ClsSyConstants.enuConstant.کانفیگ_سرور_ارسال_کننده_پیام, uncheck);
        string insert = sql.WaitForLine("@dcF1=40", from: mark);
        Assert.Contains("INSERT INTO tblConfigs", insert);
        Assert.Contains("@dcidDomain=" + (int)ClsSyConstants.enuConstant.کانفیگ_حداکثر_میزان_مصرف_تسهیلات_مشتری, insert.Replace(" ", ""));
    }

    [Fact]
    public void PersonSearch_JoinsFiltersInOrderWithTheirAndOr()
    {
        using (var frm = new CydeZo.Form.FrmRecivers(null))
        {
            Field<CheckBox>(frm, "chkName").Checked = true;
            Field<TextBox>(frm, "txtSerch").Text = "Karimi";
            Field<CheckBox>(frm, "chCountBuy").Checked = true;
            // The Or handler is called with btnOr_3 as its sender, the button the handler reads to
            // know which join to switch; the name and buy-count filters are then joined by OR.
            frm.GetType().GetMethod("btnOr_1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { Field<CydeZo.btnPermission>(frm, "btnOr_3"), EventArgs.Empty });
            Field<CheckBox>(frm, "chk_bIsHaveNumber").Checked = true;

            Click(frm, "btnSearch_Click");
        }
        // Doubled single quotes in the logged text are collapsed before matching.
        string line = sql.WaitForLine("FROM tblClient tc").Replace("''", "'");
        // The two OR-joined filters sit in one parenthesis, which is ANDed with the mobile filter.
        Assert.Contains("((ISNULL(tc.vcFirstName, '') + ' ' + ISNULL(tc.vcLastName, '')) LIKE @vcName OR s.dcCountBuy BETWEEN @dcCountFrom AND @dcCountTo)", line);
        Assert.Contains("AND (ISNULL(tc.vcMobile, '') <> '' OR ISNULL(tc.vcMobile_2, '') <> '')", line);
        Assert.Contains("@vcName=N'%Karimi%'", line.Replace(" ", ""));
    }
}
