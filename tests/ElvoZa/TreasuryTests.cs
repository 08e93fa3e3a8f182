/*
 * Drives the treasury screens through their own private handlers and checks the SQL they send and
 * the messages they show. Most tests open a screen the way the menu does, as an MDI child of main,
 * fill its combo lists with hand-built tables, set controls through private fields and then search
 * db's recorded lines. The constructor sets user 3 and replaces ZARA.Message.Answer with a hook
 * that stores each text and answers Yes. Dispose restores Unattended.Answer and disposes the
 * ElvoZa.Frm forms and main. Pump runs after steps that start awaited work, so the lines and
 * messages that work leads to are there before the asserts look.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElvoZa.Cls;
using ElvoZa.Frm;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// ElvoZa: the treasury against the SQL Server stand-in. The stand-in returns no rows: the rows the
// database would hold are put where the code reads them (the lists' DataSources).
[Collection("SqlStandIn")]
public class TreasuryTests : IDisposable
{
    readonly SqlStandIn db;
    readonly List<string> messages = new List<string>();
    readonly Form main = new Form { IsMdiContainer = true };

    public TreasuryTests(SqlStandIn db)
    {
        this.db = db;
        // dcidUser is static; the payment save is expected to send it as @dcidUser=3.
        SelnoLix.Cls.ClsSyConstants.dcidUser = 3;
        // Every message is answered Yes, so prompts go ahead without anyone pressing a button.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.Yes; };
        main.Show();
    }

    public void Dispose()
    {
        // The shared hook is put back so later tests do not write into this instance's list.
        ZARA.Message.Answer = Unattended.Answer;
        // The forms are copied to a list first, since disposing one removes it from
        // Application.OpenForms.
        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "ElvoZa.Frm").ToList())
            form.Dispose();
        main.Dispose();
    }

    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, All).GetValue(form);

    /// <summary>
    /// The (object, EventArgs) signature picks the event handler when the name is overloaded. It is
    /// called with a null sender.
    /// </summary>
    static void Click(object form, string handler) =>
        form.GetType().GetMethod(handler, All, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty });

    /// <summary>Lets the screens' awaited lookups finish.</summary>
    static void Pump()
    {
        // Thirty rounds of DoEvents with 10 ms sleeps, about 300 ms in all, let continuations
        // posted to the UI thread run.
        for (int i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>A list as the database gives it (dcid, vcName), with value chosen.</summary>
    static void Choose(object form, string combo, object value, params object[] idNames)
    {
        // idNames alternates id and name: (0, "a", 5, "b") gives rows 0 and 5.
        var t = new DataTable();
        t.Columns.Add("dcid", typeof(int));
        t.Columns.Add("vcName");
        for (int i = 0; i < idNames.Length; i += 2)
            t.Rows.Add(idNames[i], idNames[i + 1]);
        ComboBox box = Get<ComboBox>(form, combo);
        box.DataSource = t;
        box.DisplayMember = "vcName";
        box.ValueMember = "dcid";
        // This is set last because selecting by value needs ValueMember set and the list already
        // bound.
        box.SelectedValue = value;
    }

    /// <summary>The document screen of a catalogue member, opened the way the menu opens it.</summary>
    Frm_Trs_NewPayment Open(ClsForm_MenuMaker.enuForms member)
    {
        new ClsEvents(null, main, null).FillEvents(null, member)(null, EventArgs.Empty);
        var form = (Frm_Trs_NewPayment)main.MdiChildren.Last();
        // Pumping before Clear lets the start-up messages arrive first, so they are dropped with
        // the rest.
        Pump();
        // The day's accounting references come from a procedure that the stand-in answers with no result
        // table, which SelvaTec's GetCodeRefrenceTable reports; only what the test then does is counted.
        messages.Clear();
        // DpBabat holds only entry 0 and DpProject holds project 1, which the saves send as
        // @dcidProject=1.
        Choose(form, "DpBabat", 0, 0, "انتخاب کنید");
        Choose(form, "DpProject", 1, 1, "پروژه یک");
        return form;
    }

    [Fact]
    public void PaymentFromTheCatalogueSavesACashLineAndTheOpenedLineAgain()
    {
        int mark = db.Lines.Length;
        var form = Open(ClsForm_MenuMaker.enuForms.خزانه_داری_عملیات_پرداخت);
        Assert.Equal(clsSyConstants.OprationTypes.عملیات_پرداخت, form.OprationType);
        // The babat list for a payment filters on domain type 403, the value the save sends as
        // @dcidDomainType.
        Assert.Contains("[ttb].[dcidDomainType] = 403", db.WaitForLine("FROM    [dbo].[tbl_Trs_Babat]", from: mark));
        // Cash (the switch's start) from bank account 5 to detail account 20001.
        Choose(form, "DpSourceCash", 5, 5, "حساب جاری");
        Get<ZARA.Controls.TextBoxMoney>(form, "TxtSourceAmountCheque").Value = "500000";
        Get<TextBox>(form, "TxtTaf1").Text = "20001";
        Get<TextBox>(form, "TxtTitle").Text = "Pay-1";
        Click(form, "BtnSave_Click");
        // @HID=0 is a new document; its body is a one-row table-valued parameter.
        string save = db.WaitForLine("RPC: Proc_Trs_NewPayment @HID=0,", from: mark);
        Assert.Contains("@dcidDomainType=403, @vcTitle=N'Pay-1', @dcidAccDocHeader=0, @dcidProject=1, @dcidUser=3", save);
        // '[^']+' accepts any quoted value in that place. 5, 20001 and 500000 are the source
        // account, detail account and amount set above, in the places the screen gives them.
        Assert.Matches(@"VALUES \(0, 1, NULL, NULL, NULL, NULL, NULL, N'', N'', '[^']+', NULL, NULL, 5, NULL, NULL, NULL, 20001, NULL, NULL, NULL, NULL, NULL, NULL, 500000, N''\), @IsChequeOpration=0, @Status=5", save);
        // The stand-in gives the procedure no new id back.
        Assert.Contains("ثبت انجام نشد", messages);

        // Document 88 is open; its line 12 is opened for editing through the model and saved again.
        form.EditingID = 88;
        var lines = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(form, "GrdAllPayment").Gv;
        int row = lines.Rows.Add();
        lines.Rows[row].Cells["dcid"].Value = 12;
        lines.Rows[row].Cells["GrdAllChequeCashCode"].Value = (byte)1;
        // The handler is called without arguments, so CurrentCell decides which row it opens.
        lines.CurrentCell = lines.Rows[row].Cells["GrdMasterDesc"];
        form.GetType().GetMethod("GrdAllPayment_CellDoubleClick", All).Invoke(form, new object[] { null, null });
        // The line is read through the entity model, so its id 12 appears as @p__linq__0.
        Assert.Contains("@p__linq__0=12", db.WaitForLine("FROM [dbo].[tbl_Trs_PaymentBody]", from: mark));
        // What the edit leaves once the line is read: its id, amount and account.
        form.GetType().GetProperty("SourceEditingRowID", All).SetValue(form, 12);
        Get<ZARA.Controls.TextBoxMoney>(form, "TxtSourceAmountCheque").Value = "450000";
        Get<TextBox>(form, "TxtTaf1").Text = "20001";
        Click(form, "BtnSave_Click");
        // With document 88 open, the save sends @HID=88 and the body row carries the line's own id
        // 12 in place of 0.
        Assert.Contains("@Body=TVP_PaymentBody VALUES (12, 1,", db.WaitForLine("RPC: Proc_Trs_NewPayment @HID=88,"));
    }

    [Fact]
    public void ReceiptOfTwoChequesIsSavedLineByLine()
    {
        var form = Open(ClsForm_MenuMaker.enuForms.خزانه_داری_عملیات_دریافت);
        // The switch is turned off from the cash setting of its start, and the lines entered below
        // go out as kind 3.
        Get<DevComponents.DotNetBar.Controls.SwitchButton>(form, "switchButton2").Value = false;
        Pump();
        Choose(form, "DpSourceCheque", 2, 2, "صندوق مرکزی");
        Choose(form, "DpBankBranch", 9, 9, "شعبه مرکزی");
        Click(form, "BtnDebtorCreditorMulti_Click");
        // The total is the sum of the two cheques: 300000 + 400000 = 700000.
        Get<ZARA.Controls.TextBoxMoney>(form, "TxtSourceAmountCheque").Value = "700000";
        // Each entry is amount, cheque number and detail account, added as one line per press of
        // BtnAddDebtor.
        foreach (var cheque in new[] { new[] { "300000", "111", "30001" }, new[] { "400000", "112", "30002" } })
        {
            Get<ZARA.Controls.TextBoxMoney>(form, "TxtAmount").Value = cheque[0];
            Get<TextBox>(form, "TxtChequeNumber").Text = cheque[1];
            Get<TextBox>(form, "TxtCurrentNumber").Text = "4455";
            Get<ZARA.Controls.DatePicker>(form, "TxtDueDateCheque").Text = "1403/05/01";
            Get<TextBox>(form, "TxtTaf1").Text = cheque[2];
            Get<ComboBox>(form, "DpBankBranch").SelectedValue = 9;
            Click(form, "BtnAddDebtor_Click");
        }
        Click(form, "BtnSave_Click");
        // Receipts send @dcidDomainType=402 where payments send 403. The due date typed in the
        // Persian calendar reaches the body as its Gregorian value.
        string save = db.WaitForLine("Proc_Trs_NewPayment @HID=0, @dcidDomainType=402");
        // Each cheque: kind 3, its number, due date, branch and current account, kept in fund 2,
        // received from its detail account.
        Assert.Contains("VALUES (0, 3, NULL, 111, '2024-07-22 00:00:00.0000000', 9, 4455, NULL, NULL, NULL, NULL, NULL, NULL, 2, NULL, NULL, NULL, NULL, NULL, NULL, 30001, NULL, NULL, 300000, N''), "
            + "(0, 3, NULL, 112, '2024-07-22 00:00:00.0000000', 9, 4455, NULL, NULL, NULL, NULL, NULL, NULL, 2, NULL, NULL, NULL, NULL, NULL, NULL, 30002, NULL, NULL, 400000, N'')", save);
        Assert.Contains("@Status=1", save);
    }

    [Fact]
    public void TheBalanceLinkOfALineWithoutDetailAccountOpensNothing()
    {
        var form = Open(ClsForm_MenuMaker.enuForms.خزانه_داری_عملیات_پرداخت);
        var lines = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(form, "GrdAllPayment").Gv;
        // A new row has no detail account. Since Open cleared the start-up messages, the link must
        // add none.
        lines.CurrentCell = lines.Rows[lines.Rows.Add()].Cells["GrdMasterDesc"];
        form.GetType().GetMethod("lbRemainPrice_LinkClicked", All).Invoke(form, new object[] { null, null });
        Assert.Empty(messages);
    }

    /// <summary>A ticked cheque as the cheque lists give it (their columns).</summary>
    static DataTable Cheque(int dcidCheque, int dcStatus)
    {
        // Only the five columns added after this loop have a type; the rest stay string and empty.
        var t = new DataTable();
        foreach (string c in ("dcidBody RowNumber CertainBes CerExplainBes Taf1ExplainBes Taf2ExplainBes Taf3ExplainBes TafsillBes1 TafsillBes2 TafsillBes3 vcBankAccount vcExplain vcProject UniqueID "
            + "dcidHead Status vcdDateDueDate dcidDicBranch dcCurrentAccount dcChequeNumber vcdDate dDate Certain CerExplain Tafsill1 Taf1Explain Tafsill2 Taf2Explain Tafsill3 Taf3Explain Bank Fund "
            + "dcidChequeSet dcidProject Taf1First Taf2First Taf3First Taf1ExplainFirst Taf2ExplainFirst Taf3ExplainFirst").Split(' '))
            t.Columns.Add(c);
        t.Columns.Add("Selected", typeof(bool));
        t.Columns.Add("dcidCheque", typeof(int));
        t.Columns.Add("dcStatus", typeof(int));
        t.Columns.Add("dcAmount", typeof(long));
        t.Columns.Add("dDateDueDate", typeof(DateTime));
        DataRow r = t.Rows.Add();
        // One ticked row: cheque id and status from the arguments, amount 2500000, due ten days
        // from today and cheque number 556677.
        r["Selected"] = true; r["dcidCheque"] = dcidCheque; r["dcStatus"] = dcStatus; r["dcAmount"] = 2500000L; r["dDateDueDate"] = DateTime.Today.AddDays(10); r["dcChequeNumber"] = "556677";
        return t;
    }

    [Fact]
    public void SpendingAChequeNeedsItsReceiverAndItsHistoryIsShown()
    {
        // Built for cheque 41 in status 1 during a receipt operation; the history lookup below
        // names @dcidCheque=41.
        using (var form = new frm_Trs_ChequeOprationProgressComplete(clsPaymentHeaders.Status.خرج, Cheque(41, 1), clsSyConstants.OprationTypes.عملیات_دریافت))
        {
            form.Show();
            Pump();
            messages.Clear(); // the stand-in's missing reference table, reported at the start (see Open)
            Click(form, "btnHistory_Click");
            Pump();
            Assert.Contains("@dcidCheque=41", db.WaitForLine("RPC: Proc_Trs_GetAllChequeHistory"));

            Choose(form, "cboProject", 1, 1, "پروژه یک");
            // Three presses of OK. The first two are refused with one message each, before
            // txtCodeCertainBed and then txtCodeTafsill_Bed_1 are filled, and the third closes the
            // dialog with OK.
            Click(form, "btnOk_Click");
            Get<TextBox>(form, "txtCodeCertainBed").Text = "1101";
            Click(form, "btnOk_Click");
            Get<TextBox>(form, "txtCodeTafsill_Bed_1").Text = "30001";
            Click(form, "btnOk_Click");
            Assert.Equal(new[] { "معین دریافت کننده چک را وارد نمایید", "تفصیل 1 دریافت کننده چک را وارد نمایید" }, messages);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("خرج چک دریافتنی", form.Title);
        }
    }

    [Fact]
    public void BillOfTheChosenLineOpensWithItsAmountInWords()
    {
        var form = Open(ClsForm_MenuMaker.enuForms.خزانه_داری_عملیات_پرداخت);
        var lines = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(form, "GrdAllPayment").Gv;
        int row = lines.Rows.Add();
        lines.Rows[row].Cells["dcid"].Value = 12;
        lines.CurrentCell = lines.Rows[row].Cells["GrdMasterDesc"];
        Click(form, "BtnPrintResid_Click");
        Pump();
        var bill = Application.OpenForms.OfType<Frm_Trs_PrintBill>().Last();
        Assert.Contains("@dcid=12", db.WaitForLine("[ttpb].[dcid] = @dcid"));
        Get<ZARA.Controls.TextBoxMoney>(bill, "TxtPrice").Value = "1500000";
        Assert.Equal("یک میلیون و پانصد هزار", Get<Label>(bill, "TxtPriceString").Text);
        bill.Close();
    }

    [Fact]
    public void IssuedChequesReportFromTheCatalogueSearchesTheChosenAccount()
    {
        // The treasury's definition screens are in the catalogue too.
        Assert.All(new[] { ClsForm_MenuMaker.enuForms.خزانه_داری_تعریف_صندوق_ها, ClsForm_MenuMaker.enuForms.خزانه_داری_تعریف_حساب_ها, ClsForm_MenuMaker.enuForms.خزانه_داری_تعریف_دسته_چک,
            ClsForm_MenuMaker.enuForms.خزانه_داری_تعریف_بابت, ClsForm_MenuMaker.enuForms.خزانه_داری_تعریف_پروژه }, m => Assert.NotNull(new ClsEvents(null, main, null).FillEvents(null, m)));
        new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.خزانه_داری_گزارش_چکهای_صادره)(null, EventArgs.Empty);
        var report = (frm_Trs_Report2)main.MdiChildren.Last();
        Pump();
        // The bank list holds a placeholder 0 and account 5; choosing 5 makes the search send
        // @BankAccount=5.
        Choose(report, "cboBank", 5, 0, "انتخاب کنید", 5, "بانک ملت - جاری");
        Pump();
        Click(report, "btnSearch_Click");
        string search = db.WaitForLine("AS [vcAccountName]");
        Assert.Contains("@BankAccount=5", search);
    }

    [Fact]
    public void PrintingTheIssuedChequesReportBeforeAnySearchDoesNothing()
    {
        new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.خزانه_داری_گزارش_چکهای_صادره)(null, EventArgs.Empty);
        var report = (frm_Trs_Report2)main.MdiChildren.Last();
        Pump();
        foreach (string option in new[] { "tsNoGroup_Click", "tsCurrentGrouping_Click", "tsCurrentAndStatusGrouping_Click" })
            Click(report, option);
        Assert.Null(Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(report, "dgrMaster").DataSource);
    }

    [Fact]
    public void VoidingAnUnusedChequeWritesTheNextTreasuryDocumentAndZeroesTheCheque()
    {
        new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.خزانه_داری_گزارش_چکهای_صادره)(null, EventArgs.Empty);
        var report = (frm_Trs_Report2)main.MdiChildren.Last();
        Pump();
        // Searching binds a DataTable. With no rows returned, the cheque added below becomes row 0
        // and is the one selected.
        Click(report, "btnSearch_Click");
        Pump();
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(report, "dgrMaster");
        DataTable cheques = (DataTable)grid.DataSource;
        DataRow unused = cheques.NewRow();
        unused["dcid"] = 77; unused["Status"] = "استفاده نشده";
        cheques.Rows.Add(unused);
        grid.Rows[0].Selected = true;
        // The user chooses the document's project in the operation dialog and confirms it.
        var answer = new System.Windows.Forms.Timer { Interval = 50 };
        answer.Tick += (s, e) =>
        {
            foreach (var dialog in Application.OpenForms.OfType<frm_Trs_ChequeOprationProgressComplete>().Where(f => f.Visible).ToList())
            {
                Choose(dialog, "cboProject", 1, 1, "پروژه یک");
                Click(dialog, "btnOk_Click");
            }
        };
        using (var rows = new PayrollRows())
        {
            // Cheque 77's entity, with amount 5000 and number 1234, is handed to PayrollRows under
            // [dbo].[tbl_Trs_Cheques] for the length of the block.
            rows.Put("[dbo].[tbl_Trs_Cheques]", new ElvoZa.tbl_Trs_Cheques { dcid = 77, dcAmount = 5000, dcChequeNumber = 1234 });
            answer.Start();
            Click(report, "BtnDeleteCheque_Click");
            // The timer is disposed right after the click returns, so it answers no later dialog.
            answer.Dispose();
            Pump();
        }
        // No document of the kind yet: the next code is 1.
        string header = db.WaitForLine("INSERT [dbo].[tbl_Trs_PaymentHeaders]");
        Assert.Matches(@"@0=1,", header);
        // The cheque's update is expected with 0 as its first parameter.
        Assert.Contains("@0=0,", db.WaitForLine("UPDATE [dbo].[tbl_Trs_Cheques]"));
    }
}
