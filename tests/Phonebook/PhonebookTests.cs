/*
 * Drives the phonebook screens (address book grid and entry, call list and its entry, follow-ups,
 * calls report, call list control and dictionary) and checks the SQL text and RPC calls that
 * SqlStandIn logs, waiting for each with db.WaitForLine. Forms reached through the menu are opened
 * by the handler that ClsEvents.FillEvents returns, as MDI children of a container made by Main;
 * the other forms are built and shown directly. Offer supplies combo values, and private handlers
 * are invoked by reflection with a null sender. ZARA.Message.Answer is shared by all tests, so
 * tests that replace it restore Unattended.Answer in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Phonebook.GUI;
using Phonebook.Interface;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// 007: the address book, the call list, its follow-ups and the calls report against the SQL Server
// stand-in. The stand-in returns no rows: the rows the database would hold are put into the lists
// the forms bound.
[Collection("SqlStandIn")]
public class PhonebookTests
{
    readonly SqlStandIn db;

    public PhonebookTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Searches nested controls and takes the first match; throws when no control has that name.
    /// </summary>
    static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>
    /// Invokes a private (sender, EventArgs) handler with a null sender and EventArgs.Empty.
    /// </summary>
    static void Call(object o, string method) =>
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    /// <summary>Puts a row into the list a combo was bound to and selects it.</summary>
    static void Offer(Control f, string combo, object value, string text)
    {
        var cbo = Find<ComboBox>(f, combo);
        ((DataTable)cbo.DataSource).Rows.Add(value, text);
        // Selecting the new last item raises the combo's selection events, as a user's pick would.
        cbo.SelectedIndex = cbo.Items.Count - 1;
    }

    static Form Open(Form main, ClsForm_MenuMaker.enuForms member)
    {
        // The menu handler opens its form inside main, the MDI container.
        new ClsEvents(null, main, null).FillEvents(null, member)(null, EventArgs.Empty);
        // The form just opened is taken as the last of main's MDI children.
        return main.MdiChildren.Last();
    }

    static Form Main()
    {
        // The container is made an MDI container and shown so the menu handlers can add children
        // to it.
        var main = new Form { IsMdiContainer = true };
        main.Show();
        return main;
    }

    /// <summary>Opens the entry dialog of the grid's client and phone type and saves number.</summary>
    static void AddPhone(frmAddressBookGrid grid, string number)
    {
        // Uses the same client 4007, phone type -148 and name as the grid the tests open.
        using (var entry = new frmAddressBook(grid, 4007, -148, "Ali-007"))
        {
            entry.Show();
            // The entry needs a selection in both combos before it saves; -148 matches the type
            // the grid filters on.
            Offer(entry, "cbodcidDicType", -1, "هیچکدام");
            Offer(entry, "cbodcidDomainType", -148, "تلفن");
            Find<TextBox>(entry, "txtvcAddressOrPhone").Text = number;
            // Saving sends an addtblAddressBook RPC; the dialog is disposed afterwards.
            Call(entry, "btnMaterialSabt_Click");
        }
    }

    [Fact]
    public void AClientsTwoPhoneNumbersAreSavedAndListed()
    {
        using (var grid = new frmAddressBookGrid(4007, -148, "Ali-007"))
        {
            grid.Show();
            // The grid's load query filters on both the client and the phone type.
            Assert.NotNull(db.WaitForLine("where T1.dcidClient= 4007 AND T1.dcidDomainType=-148"));
            AddPhone(grid, "02100000007");
            AddPhone(grid, "22000007");
        }
        foreach (string number in new[] { "02100000007", "22000007" })
        {
            // Each number appears in only one RPC line, so waiting for the number finds that save.
            string rpc = db.WaitForLine(number);
            Assert.StartsWith("RPC: addtblAddressBook", rpc);
            Assert.Contains("@dcidClient=4007", rpc);
            Assert.Contains("@dcidDomainType=-148", rpc);
        }
    }

    [Fact]
    public void ANewEntryAfterEditingARowIsAddedForThatRowsClient()
    {
        var rows = new DataTable();
        foreach (string c in "dcidClient dcidClientvcFirstName dcidDicType dcidDomainType vcTitle vcAddressOrPhone dDateTimeInsert bActive dDateTime dcField_1 vcText_1".Split(' '))
            rows.Columns.Add(c);
        // A row in the column layout the entry reads when editing, for client 4017.
        rows.Rows.Add(4017, "Ali-017", null, -148, "", "02100000017", null, true, null, "", "");
        using (var entry = new frmAddressBook(7017, true, rows.Rows[0], null))
        {
            entry.Show();
            Assert.NotNull(db.WaitForLine("where T1.dcidClient= 4017 AND T1.dcidDomainType=-148"));
            Offer(entry, "cbodcidDicType", -1, "هیچکدام");
            // Switches the entry from editing that row to a new entry; the save that follows adds
            // a record for the row's client 4017.
            Call(entry, "buttonA1_Click");
            Offer(entry, "cbodcidDomainType", -148, "تلفن");
            Find<TextBox>(entry, "txtvcAddressOrPhone").Text = "02100000027";
            Call(entry, "btnMaterialSabt_Click");
        }
        string rpc = db.WaitForLine("02100000027");
        Assert.StartsWith("RPC: addtblAddressBook", rpc);
        Assert.Contains("@dcidClient=4017", rpc);
    }

    [Fact]
    public void AMalformedPhoneNumberIsSavedOnlyWhenTheUserAgrees()
    {
        // Holds the last message shown, to check that the number was questioned.
        string asked = null;
        try
        {
            using (var grid = new frmAddressBookGrid(4007, -148, "Ali-007"))
            {
                // Answering No to the warning drops the save of 12-007.
                ZARA.Message.Answer = (text, caption, buttons, icon) => { asked = text; return DialogResult.No; };
                AddPhone(grid, "12-007");
                Assert.Contains("شماره وارد شده صحیح نیست", asked);
                // Answering Yes saves 13-007 despite the same warning.
                ZARA.Message.Answer = (text, caption, buttons, icon) => DialogResult.Yes;
                AddPhone(grid, "13-007");
            }
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
        Assert.NotNull(db.WaitForLine("13-007"));
        // Waiting 500 ms is enough for a line that must never appear.
        Assert.Null(db.WaitForLine("12-007", 500));
    }

    [Fact]
    public void ACallAndAFollowUpAreLoggedAndListed()
    {
        using (var main = Main())
        {
            // The menu entry opens the call list over all clients, which loads through
            // tblCommunication.
            Assert.IsType<frmCommunicationGrid>(Open(main, ClsForm_MenuMaker.enuForms.باشگاه_لیست_تماسها));
            Assert.NotNull(db.WaitForLine("FROM   tblCommunication T1"));

            var calls = new frmCommunicationGrid(4007);
            calls.Show();
            Assert.NotNull(db.WaitForLine("DECLARE @dcidClient INT = 4007"));
            // A call entry for client 4007, whose RPC must carry that client.
            var call = new frmCommunication(calls, 4007, "Ali-007", -1);
            call.Show();
            Find<TextBox>(call, "txtvcTitle").Text = "Call-007";
            Find<Button>(call, "btnok").PerformClick();
            string rpc = db.WaitForLine("Call-007");
            Assert.StartsWith("RPC: addtblCommunication", rpc);
            Assert.Contains("@dcidClient=4007", rpc);

            var followUps = new frmCommunicationToFollowGrid();
            followUps.Show();
            Assert.NotNull(db.WaitForLine("A2.vcTitle as dcidCommunication"));
            var followUp = new frmCommunicationToFollow(followUps);
            followUp.Show();
            // Call 5007 is offered as the call to follow up and 6007 is typed as the follow-up;
            // both reach the same RPC.
            Offer(followUp, "cbodcidCommunication", 5007, "Call-007");
            Find<TextBox>(followUp, "txtdcidFollow").Text = "6007";
            Find<Button>(followUp, "btnok").PerformClick();
            Assert.Contains("@dcidCommunication=5007", db.WaitForLine("@dcidFollow=6007"));
        }
    }

    [Fact]
    public void ADoubleClickOnAnEmptyCallListAsksForARow()
    {
        string said = null;
        // The message text is captured so its wording can be checked after the form closes.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { said = text; return DialogResult.OK; };
        try
        {
            using (var calls = new frmCommunicationGrid(4016))
            {
                calls.Show();
                DataGridView gv = Find<BraroRio.SelvivikGrid.SelvivikDataGridView>(calls, "Grid").Gv;
                // OnDoubleClick is protected, so it is invoked by reflection on the inner grid,
                // which has no rows.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gv, new object[] { EventArgs.Empty });
            }
            Assert.StartsWith("هیچ موردی برای اصلاح انتخاب نشده است", said);
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void TheCallListCopiesNoMissingEmailIntoTheAddressBook()
    {
        using (var calls = new frmCommunicationGrid(4029))
        {
            calls.Show();
            string copy = db.WaitForLine("DECLARE @dcidClient INT = 4029");
            Assert.NotNull(copy);
            // A NULL e-mail, like a NULL address, is left out, so no NULL row is added on each bind.
            Assert.Contains("WHERE ISNULL(vcEmail, '') <> ''", copy);
        }
    }

    [Fact]
    public void ACallFromTheWholeCallListIsSentForTheChosenClient()
    {
        // The timer ticks inside the modal client list's message loop, since the handler call
        // below does not return until that list closes.
        using (var main = Main())
        using (var timer = new Timer { Interval = 50 })
        {
            Find<Button>(Open(main, ClsForm_MenuMaker.enuForms.باشگاه_لیست_تماسها), "btnnew").PerformClick();
            var call = Application.OpenForms.OfType<frmCommunication>().Last();
            timer.Tick += (s, e) =>
            {
                // Ticks that come before the client list is visible do nothing.
                var clients = Application.OpenForms.OfType<SelnoLix.Frm.FrmClientList>().FirstOrDefault(f => f.Visible);
                if (clients == null)
                    return;
                // Stopped first so the list is answered only once.
                timer.Stop();
                var grid = Find<DataGridView>(clients, "dgrMaster");
                ((DataTable)grid.DataSource).Rows.Add(4027, "27", "Client-027", "");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Find<Button>(clients, "btnOk").PerformClick();
            };
            timer.Start();
            Call(call, "buttton_SmallAdcidClient_Click");
            Find<TextBox>(call, "txtvcTitle").Text = "Call-027";
            Find<Button>(call, "btnok").PerformClick();
            // The call is saved for the picked client.
            Assert.Contains("@dcidClient=4027", db.WaitForLine("Call-027"));
        }
    }

    [Fact]
    public void TheCallsReportFiltersOnTheCheckedCallers()
    {
        using (var main = Main())
        {
            var report = (FrmCommunicationReports)Open(main, ClsForm_MenuMaker.enuForms.گزارش_تماس_ها);
            // The report first searches with no callers checked, an empty @vcCallers.
            Assert.NotNull(db.WaitForLine("@vcCallers=N''"));

            var users = new DataTable();
            users.Columns.Add("dcid");
            users.Columns.Add("vcName");
            users.Rows.Add("4070", "User-007");
            var callers = Find<PresentationControls.CheckBoxComboBox>(report, "cboCaller");
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(callers, users, "vcName", false);
            // Checking a caller puts its dcid into @vcCallers, here '4070'.
            callers.CheckBoxItems[0].Checked = true;
            Call(report, "btnSearch_Click");
            Assert.Contains("FROM   tblCommunication T1", db.WaitForLine("@vcCallers=N'4070'"));
        }
    }

    [Fact]
    public void TheCallListControlNarrowsToTheRelatedItem()
    {
        using (var host = new Form())
        {
            var list = new CominucationListUserControl();
            host.Controls.Add(list);
            host.Show();
            // Client 4008 and related item 88: the list is narrowed by both.
            list.init(4008, 88);
            Assert.Contains("AND T1.dcFeild_1 = 88", db.WaitForLine("WHERE  T1.dcidClient = 4008"));
        }
    }

    [Fact]
    public void ACallTypeIsSavedWithItsContactWay()
    {
        using (var grid = new Phonebook.GUI.frmDictionaryGrid(-144, "نوع تماس"))
        {
            grid.Show();
            // Call types of domain -144 are listed together with their contact way.
            Assert.Contains("AS cominucationType", db.WaitForLine("WHERE  T1.dcidDomain = -144"));
            using (var entry = new frmDictionaryWithCombo(grid, -144, "نوع تماس", -1))
            {
                entry.Show();
                // The contact way -177 is sent as text in @vcCode.
                Offer(entry, "cbovcCode", -177, "تلفن همراه");
                Find<TextBox>(entry, "txtvcName").Text = "Type-007";
                Find<Button>(entry, "btnok").PerformClick();
            }
        }
        string rpc = db.WaitForLine("Type-007");
        Assert.StartsWith("RPC: addtblDictionary_2", rpc);
        Assert.Contains("@vcCode=N'-177'", rpc);
        Assert.Contains("@dcidDomain=-144", rpc);
    }
}
