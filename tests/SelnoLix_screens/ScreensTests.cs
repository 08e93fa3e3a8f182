/*
 * Opens SelnoLix's stock, goods, price, message and settings screens the way the menu does. Where
 * SqlStandIn returns nothing, the tests fill the screens' lists by hand, then call handlers
 * through reflection. They check either the SQL logged by SqlStandIn or the last message-box text.
 * Each test gets a new MDI main window, shown in the constructor, and a message hook that answers
 * Yes to Yes/No questions and OK otherwise while recording each text. Dispose restores
 * Unattended.Answer and disposes the window. Screens whose constructors fail on empty answers are
 * made with Build instead of through the menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// SelnoLix's stock, goods and settings screens against the SQL Server stand-in (no rows: a screen's lists
// are filled in the test where a database would fill them). Screens open as the menu opens them,
// through the catalogue's handlers (ClsEvents.FillEvents) under a main window.
[Collection("SqlStandIn")]
public class ScreensTests : IDisposable
{
    readonly SqlStandIn db;
    readonly Form main = new Form { IsMdiContainer = true };
    /// <summary>
    /// Holds the text of every message box in the order shown; most tests check the last one.
    /// </summary>
    readonly List<string> messages = new List<string>();

    public ScreensTests(SqlStandIn db)
    {
        this.db = db;
        // Yes/No questions get Yes, so a save that asks for confirmation goes ahead.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
        main.Show();
    }

    public void Dispose()
    {
        ZARA.Message.Answer = Unattended.Answer;
        main.Dispose();
    }

    /// <summary>
    /// Runs the catalogue handler with this MDI window as parent and returns its newest child, the
    /// screen just opened. The NotNull stops the test early when an entry has no handler.
    /// </summary>
    Form Open(ClsForm_MenuMaker.enuForms enu)
    {
        EventHandler open = new ClsEvents(null, main, null).FillEvents(null, enu);
        Assert.NotNull(open);
        open(null, EventArgs.Empty);
        return main.MdiChildren.Last();
    }

    /// <summary>
    /// Builds a screen whose constructor stops on the stand-in's empty answers (a lookup with no rows, a
    /// setting at 0); the screen is kept as the constructor left it.
    /// </summary>
    static T Build<T>(params object[] args) where T : Form
    {
        // GetUninitializedObject creates the object without running any constructor, field
        // initializers included. Running the constructor on it afterwards lets the test keep the
        // object even when that constructor throws partway through.
        var f = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
        // The constructor is chosen by the runtime types of args, so an int argument finds an
        // (int) constructor. A TargetInvocationException raised inside it is swallowed, and the
        // form keeps whatever state it had reached.
        try { typeof(T).GetConstructor(args.Select(a => a.GetType()).ToArray()).Invoke(f, args); } catch (TargetInvocationException) { }
        return f;
    }

    /// <summary>
    /// Searches nested controls as well and takes the first match; a missing name throws
    /// IndexOutOfRangeException.
    /// </summary>
    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static object Call(object o, string method, params object[] args) =>
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

    static object Field(object o, string name) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Values are laid out row after row. With columns "dcid,vcName" and four values, two rows are
    /// added. Every column is a string column, so 12 is stored as "12".
    /// </summary>
    static DataTable Table(string columns, params object[] values)
    {
        var t = new DataTable();
        string[] c = columns.Split(',');
        foreach (string n in c)
            t.Columns.Add(n);
        for (int i = 0; i < values.Length; i += c.Length)
            t.Rows.Add(values.Skip(i).Take(c.Length).ToArray());
        return t;
    }

    /// <summary>
    /// Two stores, with ids 1 and 2. Because Table makes string columns, tests set SelectedValue to
    /// the string "2", not the number.
    /// </summary>
    static DataTable Stores() => Table("dcid,vcName", 1, "انبار مرکزی", 2, "فروشگاه");

    void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);

    [Fact]
    public void TheStockCountOpensAnIssueForShortagesAndAReceiptForSurplusesOfItsStore()
    {
        Form count = Open(ClsForm_MenuMaker.enuForms.انبار_عملیات_انبارگردانی);
        Get<ComboBox>(count, "cbo_Stock").DataSource = Stores();
        Get<ComboBox>(count, "cbo_Stock").DisplayMember = "vcName";
        Get<ComboBox>(count, "cbo_Stock").ValueMember = "dcid";
        // Store 2 is chosen before the counted rows are set; the next test reverses this order.
        Get<ComboBox>(count, "cbo_Stock").SelectedValue = "2";
        // A Difrence of -4 is a shortage, 6 is a surplus and 0 is neither. One issue for 4 of item
        // 12 and one receipt for 6 of item 15 are expected, and item 17 produces no document.
        DataTable counted = Table("dcid,vcName,Difrence,dcidDomain", 12, "شیر", -4, 41, 15, "نان", 6, 40, 17, "ماست", 0, -1);
        count.GetType().GetField("dtGeneral", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(count, counted);
        Click(count, "btnSave_Click");
        // Takes the two newest in/out documents in opening order, so documents left open by other
        // tests are ignored.
        var docs = Application.OpenForms.OfType<SelnoLix.Frm.FrmIn_Out_Header>().Reverse().Take(2).Reverse().ToArray();
        Assert.Equal(2, docs.Length);
        // The shortage document hides its receiver box and the surplus document hides its sender
        // box, so each uses only the counted store.
        Assert.False(Get<ComboBox>(docs[0], "cbo_Reciver").Visible);
        // dcNum is the decimal 4 although Difrence held "-4", so the shortage is issued as a
        // positive quantity.
        Assert.Equal(4m, ((DataTable)Field(docs[0], "dtBody")).Rows[0]["dcNum"]);
        Assert.False(Get<ComboBox>(docs[1], "cbo_Sender").Visible);
        Assert.Equal(6m, ((DataTable)Field(docs[1], "dtBody")).Rows[0]["dcNum"]);
        foreach (Form f in docs)
            f.Dispose();
    }

    [Fact]
    public void AStockCountMadeForOneStoreIsNotSavedUnderAnotherChosenAfterIt()
    {
        Form count = Open(ClsForm_MenuMaker.enuForms.انبار_عملیات_انبارگردانی);
        var store = Get<ComboBox>(count, "cbo_Stock");
        store.DataSource = Stores();
        store.DisplayMember = "vcName";
        store.ValueMember = "dcid";
        store.SelectedValue = "2";
        DataTable counted = Table("dcid,vcName,Difrence,dcidDomain", 12, "شیر", -4, 41, 15, "نان", 6, 40);
        count.GetType().GetField("dtGeneral", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(count, counted);
        int before = Application.OpenForms.OfType<SelnoLix.Frm.FrmIn_Out_Header>().Count();
        // Choosing store 1 after the rows were counted for store 2 must stop the save from
        // creating any document.
        store.SelectedValue = "1";
        Click(count, "btnSave_Click");
        // Skips the documents that were open before the click. Any found are disposed before the
        // assert, so a failure doesn't leave them open.
        var docs = Application.OpenForms.OfType<SelnoLix.Frm.FrmIn_Out_Header>().Skip(before).ToArray();
        foreach (Form f in docs)
            f.Dispose();
        Assert.Empty(docs);
        count.Dispose();
    }

    [Fact]
    public void GoodsAreSwitchedOffAndOnInBulkOrOneByOne()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.فعال_غیرفعال_کردن_کالاها);
        // On opening, the screen lists goods with an empty id filter and group -1.
        Assert.NotNull(db.WaitForLine("EXEC Proc_LoadKalaForDisable_Enable @vcIdKala='' ,@dcidGroup=-1"));
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "dgrMaster");
        grid.DataSource = Table("dcid,vcName,bEnable", 12, "شیر", true, 15, "نان", true);
        // The bulk untick handler sends both ids in one call with bEnable=0. The ticked-selection
        // handler below sends only the selected row's id 15 with bEnable=1.
        Click(f, "حذفانتخابهمهToolStripMenuItem_Click");
        Assert.NotNull(db.WaitForLine("@bEnable=0, @vcIds=N'12,15'"));
        grid.Gv.ClearSelection();
        grid.Rows[1].Selected = true;
        Click(f, "تیکزدنمواردانتخابیToolStripMenuItem_Click");
        Assert.NotNull(db.WaitForLine("@bEnable=1, @vcIds=N'15'"));
        f.Dispose();
    }

    [Fact]
    public void TickingAGoodsBoxSavesTheClickedGoodsNotTheSelectedOne()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.فعال_غیرفعال_کردن_کالاها);
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "dgrMaster");
        var goods = Table("dcid,vcName", 12, "شیر", 15, "نان");
        // The bool column holds true in every row. The event then reports an edit in row 1 while
        // row 0 is the selected row.
        goods.Columns.Add("bEnable", typeof(bool)).DefaultValue = true;
        foreach (DataRow r in goods.Rows)
            r["bEnable"] = true;
        grid.DataSource = goods;
        grid.Gv.ClearSelection();
        grid.Rows[0].Selected = true;
        int from = db.Lines.Length;
        Call(f, "dgrMaster_CellEndEdit", null, new DataGridViewCellEventArgs(grid.Columns["bEnable"].Index, 1));
        // The edited row's id 15 must be sent, not the selected row's 12, with bEnable=0.
        Assert.Contains("@bEnable=0, @vcIds=N'15'", db.WaitForLine("@vcIds=", 5000, from));
        f.Dispose();
    }

    [Fact]
    public void TheStationSettingsAreKeptForTheStationAndStoredInTheirConfigs()
    {
        // The static flag is saved here and restored in finally, so the toggled value doesn't
        // reach other tests.
        bool oneStep = ClsSyConstants.bStock_oneStep;
        try
        {
            // Built directly because the screen's constructor stops on an empty answer.
            using (var f = Build<SelnoLix.Frm.Setting.FrmStationSetting>())
            {
                Get<CheckBox>(f, "chk_OneStepStock").Checked = !oneStep;
                Get<TextBox>(f, "txt_number1").Text = "09120000001";
                Click(f, "btnSave_Click");
                Assert.Equal(!oneStep, ClsSyConstants.bStock_oneStep);
                // Saving changes ClsSyConstants.bStock_oneStep at once. The station's numbers go
                // to the config row whose dcidDomain is that enuConstant value.
                Assert.Contains("@vcT1=N'09120000001'", db.WaitForLine("@dcidDomain=" + (int)ClsSyConstants.enuConstant.کانفیگ_پردازش_خودکار_فروشگاه_آنلاین_API_2 + ", @dcF1"));
            }
        }
        finally { ClsSyConstants.bStock_oneStep = oneStep; }
    }

    [Fact]
    public void ADepartmentIsSavedWithItsGroupRows()
    {
        // Opening from the menu checks the department list query; the entry screen is then built
        // directly with -1.
        Open(ClsForm_MenuMaker.enuForms.دپارتمان_کالا);
        Assert.NotNull(db.WaitForLine("FROM tblDepartments d"));
        using (var f = Build<SelnoLix.Frm.Kala.FrmKalaDepartments>(-1))
        {
            // createColumns gives dtm2 its columns before the row is added; the row's last three
            // values are the group, set and subset ids.
            Call(f, "createColumns", Field(f, "dtm2"));
            Get<TextBox>(f, "txtVcName").Text = "لبنیات";
            ((DataTable)Field(f, "dtm2")).Rows.Add("گروه", "دسته", "زیردسته", 3, 4, 5);
            Click(f, "btnSave_Click");
            Assert.Contains("@vcName=N'لبنیات'", db.WaitForLine("INSERT INTO tblDepartments "));
            // The body row carries ids 3, 4 and 5 from the added row.
            Assert.Contains("@dcidGroup=3, @dcidSet=4, @dcidSubSet=5", db.WaitForLine("INSERT INTO tblDepartmentsBody"));
        }
    }

    [Fact]
    public void TheDeleteButtonRemovesTheRowSelectedInTheSortedDepartmentGrid()
    {
        using (var f = Build<SelnoLix.Frm.Kala.FrmKalaDepartments>(-1))
        {
            var rows = (DataTable)Field(f, "dtm2");
            Call(f, "createColumns", rows);
            rows.Rows.Add("گروه", "دسته", "ماست", 3, 4, 5);
            rows.Rows.Add("گروه", "دسته", "شیر", 3, 4, 6);
            var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "dgrM2");
            grid.DataSource = rows;
            Call(f, "initGrid", grid);
            f.Show();
            // Sorted by dcidSubSet in descending order, grid row 0 shows table row 1, the one with
            // 6. Deleting must remove that row and leave only 5.
            grid.Gv.Sort(grid.Columns["dcidSubSet"], System.ComponentModel.ListSortDirection.Descending);
            grid.Gv.ClearSelection();
            grid.Rows[0].Selected = true;
            Click(f, "btnDeleteRow_Click");
            Assert.Equal(new object[] { 5 }, rows.Rows.Cast<DataRow>().Select(r => r["dcidSubSet"]).ToArray());
        }
    }

    [Fact]
    public void TheFormsOfOneOperationAreRenumberedOrTheUserIsToldThereAreNone()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.ردیف_کردن_فرم_ها);
        // Only the transfer kind is offered. SqlStandIn returns no forms, so the query is followed
        // by the 'none found' message.
        Get<ComboBox>(f, "cbo_Amaliat").DataSource = Table("dcid,vcName", (int)ClsSyConstants.enuIN_Out.نقل_انتقال, "نقل و انتقال");
        Click(f, "btnOk_Click");
        Assert.NotNull(db.WaitForLine("FROM tblIn_OutHeader  where dcDomainType=" + (int)ClsSyConstants.enuIN_Out.نقل_انتقال));
        Assert.Equal("موردی یافت نشد", messages.Last());
    }

    [Fact]
    public void AnExternalCodeIsLinkedToGoodsUnlessItFallsInTheSystemsOwnCodeRange()
    {
        Open(ClsForm_MenuMaker.enuForms.لیست_کدهای_خارجی);
        Form f = Open(ClsForm_MenuMaker.enuForms.افزودن_لیست_کدهای__خارجی);
        // Barcode 1234567 is refused as falling in the system's own code range, while A-6260 below
        // is linked to goods 12.
        Get<TextBox>(f, "txt_kalaCode").Text = "12";
        Get<TextBox>(f, "txt_Barcode").Text = "1234567";
        Click(f, "btnAdd_Click");
        Assert.StartsWith("کاربر گرامی بارکد انتخاب شده در رنج کدهای اصلی سیستم", messages.Last());
        Get<TextBox>(f, "txt_kalaCode").Text = "12";
        Get<TextBox>(f, "txt_Barcode").Text = "A-6260";
        Click(f, "btnAdd_Click");
        Assert.NotNull(db.WaitForLine("@dcOldKala=N'A-6260', @dcNewkala=12"));
    }

    [Fact]
    public void TheAddButtonStoresTheBarcodeTypedAfterARefusedEnter()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.افزودن_لیست_کدهای__خارجی);
        Get<TextBox>(f, "txt_kalaCode").Text = "x";
        Get<TextBox>(f, "txt_Barcode").Text = "B-1";
        // Enter (char 13) with a non-numeric goods code is refused with a message. The Add click
        // after it must still store the newly typed barcode B-2 for goods 12.
        Call(f, "txt_Barcode_KeyPress", null, new KeyPressEventArgs((char)13));
        Assert.Equal("کاربر گرامی کد کالای وارد شده نامعتبر است", messages.Last());
        Get<TextBox>(f, "txt_kalaCode").Text = "12";
        Get<TextBox>(f, "txt_Barcode").Text = "B-2";
        int from = db.Lines.Length;
        // The sender passed is the Add button itself, as a real click would pass it.
        Call(f, "btnAdd_Click", Field(f, "btnAdd"), EventArgs.Empty);
        Assert.NotNull(db.WaitForLine("@dcOldKala=N'B-2', @dcNewkala=12", 5000, from));
    }

    [Fact]
    public void TheSettingsScreenListsTheExchangedTablesAndKeepsTheClubOptions()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.تنظیمات);
        // The screen reads the exchanged tables when it opens.
        Assert.NotNull(db.WaitForLine("FROM tblRSDataServer WHERE  bDel =0"));
        Get<CheckBox>(f, "chk_SyncCRMOnline").Checked = true;
        Click(f, "btnSave_Click");
        // Saving with the box ticked sets the static flag at once; it is then set back to false
        // for other tests.
        Assert.True(ClsSyConstants.bSyncCRM_Online);
        ClsSyConstants.bSyncCRM_Online = false;
    }

    [Fact]
    public void TheFastSearchesListPersonsAndAddAValueTypedInTheGoodsProperty()
    {
        using (var persons = new SelnoLix.Frm.FrmFastSearchClient())
        {
            // RefreshData queries the client table without showing the form.
            persons.RefreshData();
            Assert.NotNull(db.WaitForLine("FROM   tblClient c"));
        }
        using (var values = new SelnoLix.Frm.FrmFastCodeSearch { dcidParent = 44 })
        {
            var grid = (BraroRio.SelvivikGrid.SelvivikDataGridView)Field(values, "Grid");
            grid.txtSearch.Text = "قرمز";
            // Insert in the search box adds the typed text as a new value under dcidParent 44,
            // with an empty code and domain 5.
            Call(values, "TxtSearch_KeyDown", grid.txtSearch, new KeyEventArgs(Keys.Insert));
            Assert.NotNull(db.WaitForLine("@vcName=N'قرمز', @vcCode=N'', @dcidParent=44, @dcidDomain=5"));
        }
    }

    [Fact]
    public void AStoreWithNoNameIsRefused()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.لیست_انبارها);
        // Stock inserts are counted before and after, so the refused save must add none.
        int before = db.Lines.Count(l => l.Contains("tblStock ("));
        Click(f, "btnSave_Click");
        Assert.Equal("کاربر گرامی فیلد نام را پر نمایید", messages.Last());
        Assert.Equal(before, db.Lines.Count(l => l.Contains("tblStock (")));
    }

    [Fact]
    public void TheShopsListOpensWithItsStationsAndStoresAShopOfTheChosenOne()
    {
        Form shops = Open(ClsForm_MenuMaker.enuForms.لیست_فروشگاه);
        Assert.NotNull(db.WaitForLine("Select * from [tblStation]"));
        // The station a database would hold, in the table the screen read (its columns as tblStation has them).
        var station = Get<ComboBox>(shops, "CboStation");
        ((DataTable)station.DataSource).Rows.Add(3, "ایستگاه یک", false);
        // The int 3 matches the station row added to the table the screen had read.
        station.SelectedValue = 3;
        Get<TextBox>(shops, "txt_vcName").Text = "شعبه مرکزی";
        Click(shops, "btnSave_Click");
        // The new shop is stored with the chosen station's id.
        Assert.Contains("@dcidStation=3", db.WaitForLine("INSERT INTO tblStock"));
    }

    [Fact]
    public void InvoicesAreClosedByNumberInTheChosenSaleStoreOnly()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.بستن_فاکتورها);
        // Closing by number from 1 to 9: the first click, with no store chosen, gives a message.
        // The second click, with store 2, queries invoices of domains 36 and 37 in that range.
        Get<RadioButton>(f, "rbnNumber").Checked = true;
        Get<ZARA.Controls.TextBoxMoney>(f, "txt_From").Value = "1";
        Get<ZARA.Controls.TextBoxMoney>(f, "txt_To").Value = "9";
        Click(f, "btnCloseFactor_Click");
        Assert.Equal("لطفا انبار فروش را مشخص نمایید", messages.Last());
        var store = Get<ComboBox>(f, "cboStock");
        store.DataSource = Stores();
        store.ValueMember = "dcid";
        store.SelectedValue = "2";
        Click(f, "btnCloseFactor_Click");
        Assert.NotNull(db.WaitForLine("where dcNumFactor between 1 and 9 and dcidDomain IN (36,37) and dcidShift < 3  and dcidSys=2"));
        // No invoices come back, so the last message is the range refusal.
        Assert.StartsWith("در بازه انتخاب شده امکان انجام عملیات نمی باشد", messages.Last());
    }

    [Fact]
    public void WholesaleInvoicesOfBothKindsAreClosedWhenNeitherKindIsTicked()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.بستن_فاکتورها);
        Get<RadioButton>(f, "rbnAll").Checked = true;
        Get<CheckBox>(f, "chk_Sale").Checked = false;
        // With all selected and neither kind ticked, both wholesale kinds, domains 69 and 70, go
        // into the query.
        Get<CheckBox>(f, "chk_backSale").Checked = false;
        Get<ZARA.Controls.TextBoxMoney>(f, "txt_From").Value = "1";
        Get<ZARA.Controls.TextBoxMoney>(f, "txt_To").Value = "9";
        var store = Get<ComboBox>(f, "cboStock");
        store.DataSource = Stores();
        store.ValueMember = "dcid";
        store.SelectedValue = "2";
        int from = db.Lines.Length;
        Click(f, "btnCloseFactor_Click");
        Assert.Contains("dcidDomain IN (69,70)", db.WaitForLine("where dcNumFactor between 1 and 9", 5000, from));
        f.Dispose();
    }

    [Fact]
    public void ShopTransfersCannotBeSteppedBackFromPermanentOthersAreLookedUpAtThatStage()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.ثبت_معکوس);
        var kind = Get<ComboBox>(f, "cbo_Amaliat");
        kind.DataSource = Table("dcid,vcName", (int)ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی, "نقل و انتقال فروشگاهی", (int)ClsSyConstants.enuIN_Out.نقل_انتقال, "نقل و انتقال");
        // The second kind is chosen with the shop transfer first in the list, which is refused
        // with a message.
        Get<ComboBox>(f, "cboKind").SelectedIndex = 1;
        Click(f, "btnOk_Click");
        Assert.Equal("امکان ثبت معکوس وجود ندارد", messages.Last());
        // Index 1 is the ordinary transfer in the kind table; it is looked up with dcDomainFlag
        // 10, and nothing is found.
        kind.SelectedIndex = 1;
        Click(f, "btnOk_Click");
        Assert.NotNull(db.WaitForLine("where dcDomainType=" + (int)ClsSyConstants.enuIN_Out.نقل_انتقال + " and cast(dDateFactor AS DATE) between"));
        // Checks the latest query for the ordinary transfer, not an earlier one.
        Assert.Contains("AND dcDomainFlag =10", db.Lines.Last(l => l.Contains("dcDomainType=" + (int)ClsSyConstants.enuIN_Out.نقل_انتقال + " and")));
        Assert.Equal("موردی یافت نشد", messages.Last());
    }

    [Fact]
    public void ShopTransfersArePricedInAGroupByTheSecondKind()
    {
        Form f = Open(ClsForm_MenuMaker.enuForms.ریالی_کردن_گروهی);
        Get<ComboBox>(f, "cbo_Amaliat").DataSource = Table("dcid,vcName", (int)ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی, "نقل و انتقال فروشگاهی");
        // On the group pricing screen, the same second kind with a shop transfer runs the lookup
        // instead of refusing.
        Get<ComboBox>(f, "cboKind").SelectedIndex = 1;
        int from = db.Lines.Length;
        Click(f, "btnOk_Click");
        Assert.NotNull(db.WaitForLine("where dcDomainType=" + (int)ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی + " and cast(dDateFactor AS DATE) between", 5000, from));
        Assert.DoesNotContain("امکان ثبت معکوس وجود ندارد", messages);
    }

    [Fact]
    public void TheChangedPricesOfAGoodsGroupAreSetInTheChosenList()
    {
        Form lists = Open(ClsForm_MenuMaker.enuForms.قیمت_گذاری_کالاها);
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(lists, "dgrMaster");
        grid.DataSource = Table("dcid,vcName", 3, "لیست عمده");
        grid.Rows[0].Selected = true;
        Click(lists, "btnSetPrice_Click");
        // The price screen opened by btnSetPrice_Click is the newest MDI child.
        var prices = (SelnoLix.Frm.SetPrice.FrmSetPriceKala)main.MdiChildren.Last();
        var group = (ComboBox)Field(prices, "cbo_Group");
        group.DataSource = Table("dcid,vcName", 40, "لبنیات");
        int from = db.Lines.Length;
        Click(prices, "btnLoad_Click");
        // Loading asks for the selected list 3 and group 40.
        Assert.Contains("@dcidHeader=3, @dcidGroup=40", db.WaitForLine("FROM tblKalaHeader", 5000, from));
        var goods = (DataTable)((DataGridView)Field(prices, "dgrMaster")).DataSource;
        // The last value marks a changed price: only item 12 is true, so only its price may be
        // inserted.
        goods.Rows.Add(12, "شیر", 1000m, 0m, 0m, true);
        goods.Rows.Add(15, "نان", 500m, 0m, 0m, false);
        from = db.Lines.Length;
        Click(prices, "btnSave_Click");
        Assert.Contains("@dcidHeader=3, @dcidKala=12", db.WaitForLine("INSERT INTO tblSaleKalaPriceBody", 5000, from));
        Assert.DoesNotContain(db.Lines.Skip(from), l => l.Contains("@dcidKala=15"));
        // The message reports how many prices were stored, here 1.
        Assert.Equal("تعداد 1 قیمت ثبت شد", messages.Last());
    }

    [Fact]
    public void AStockReceiptIsStoredForItsStoreAndATransferNeedsTwoDifferentStores()
    {
        Form receipt = Open(ClsForm_MenuMaker.enuForms.رسید_انبار);
        // A receipt hides the sender box and is stored with sender 0 and the chosen receiver 2.
        Assert.False(Get<ComboBox>(receipt, "cbo_Sender").Visible);
        var store = Get<ComboBox>(receipt, "cbo_Reciver");
        store.DataSource = Stores();
        store.SelectedValue = "2";
        ((DataTable)Field(receipt, "dtBody")).Rows.Add(12, "شیر", 5m, 1000m);
        int from = db.Lines.Length;
        Click(receipt, "btnSave_Click");
        string stored = db.WaitForLine("INSERT INTO tblIn_OutHeader", 5000, from);
        Assert.Contains("@dcidSender=0, @dcidReciver=2,", stored);
        Assert.Contains("@dcDomainType=" + (int)ClsSyConstants.enuIN_Out.رسید_انبار + ",", stored);

        Form transfer = Open(ClsForm_MenuMaker.enuForms.نقل_و_انتقال_جدید);
        var sender = Get<ComboBox>(transfer, "cbo_Sender");
        var receiver = Get<ComboBox>(transfer, "cbo_Reciver");
        sender.DataSource = Stores();
        receiver.DataSource = Stores();
        // The same store on both sides is refused before anything is stored. After store 1 is
        // chosen as sender, the save goes ahead.
        sender.SelectedValue = receiver.SelectedValue = "2";
        ((DataTable)Field(transfer, "dtBody")).Rows.Add(12, "شیر", 5m, 1000m);
        from = db.Lines.Length;
        Click(transfer, "btnSave_Click");
        Assert.Equal("انبار فرستنده و گیرنده یکی است", messages.Last());
        sender.SelectedValue = "1";
        Click(transfer, "btnSave_Click");
        Assert.Contains("@dcidSender=1, @dcidReciver=2,", db.WaitForLine("INSERT INTO tblIn_OutHeader", 5000, from));
    }

    [Fact]
    public void ADiscountCodeMadeFromItsListIsStored()
    {
        Form list = Open(ClsForm_MenuMaker.enuForms.باشگاه_مشتریان_کدهای_تخفیف_دار);
        int from = db.Lines.Length;
        // btnNew_Click opens the discount-code dialog modally, so a 50 ms timer fills and saves it
        // from inside the modal loop. The timer stops itself once it finds the dialog, so it acts
        // only once.
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                var code = Application.OpenForms.OfType<SelnoLix.Frm.FrmSale.FrmDiscountCode>().FirstOrDefault(f => f.Visible);
                if (code == null)
                    return;
                timer.Stop();
                ((TextBox)Field(code, "txt_vcCode")).Text = "OFF10";
                ((NumericUpDown)Field(code, "num_dcPercentDiscount")).Value = 10;
                Click(code, "btnSave_Click");
            };
            timer.Start();
            Click(list, "btnNew_Click");
        }
        string stored = db.WaitForLine("INSERT INTO tblSale_DicountCode", 5000, from);
        Assert.Contains("@vcCode=N'OFF10'", stored);
        Assert.Contains("@dcPercentDiscount=10", stored);
    }

    [Fact]
    public void EachShopsPrintSettingsAreShownAndWrittenToItsOwnRow()
    {
        Form settings = Open(ClsForm_MenuMaker.enuForms.تنظیمات);
        int from = db.Lines.Length;
        string shown = null, shownForNew = null;
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                var print = Application.OpenForms.OfType<SelnoLix.Frm.Setting.FrmConfigPrint>().FirstOrDefault(f => f.Visible);
                if (print == null)
                    return;
                timer.Stop();
                // The print settings hold one row, id 9, for shop 2 with phone 021-1; shop 3 has
                // no row.
                print.GetType().GetField("dtConfigs", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(print, Table("dcid,dcidSale,vcName,vcCode,vcMobile,vcPhone,vcFax,vcAddress,vcClientVoice,vcTelegram,vcEmail,vcWebSite,vcFaceBook,vcTabligh",
                        9, 2, "شعبه یک", "", "", "021-1", "", "", "", "", "", "", "", ""));
                var shop = Get<ComboBox>(print, "cbo_Shop");
                shop.DataSource = Table("dcid,vcName", 2, "شعبه یک", 3, "شعبه دو");
                // Choosing shop 2 must show its phone. After saving, choosing shop 3 must show an
                // empty box, and its save inserts a new row rather than updating row 9.
                shop.SelectedValue = "2";
                shown = Get<TextBox>(print, "txt_vcPhone").Text;
                Get<TextBox>(print, "txt_vcPhone").Text = "021-2";
                Click(print, "btnSave_Click");
                shop.SelectedValue = "3";
                shownForNew = Get<TextBox>(print, "txt_vcPhone").Text;
                Get<TextBox>(print, "txt_vcName").Text = "شعبه دو";
                Click(print, "btnSave_Click");
                // Closing ends the modal loop, so btnConfigPrint_Click returns.
                print.Close();
            };
            timer.Start();
            Click(settings, "btnConfigPrint_Click");
        }
        Assert.Equal("021-1", shown);
        Assert.Equal("", shownForNew);
        Assert.Contains("[vcPhone]='021-2'", db.WaitForLine("UPDATE [tblConfigPrint]", 5000, from));
        // Shop 2's change updates row 9 by its dcid.
        Assert.EndsWith("WHERE dcid=9", db.WaitForLine("UPDATE [tblConfigPrint]", 5000, from));
        Assert.Contains("Values('3','شعبه دو'", db.WaitForLine("Insert Into[tblConfigPrint]", 5000, from));
    }

    [Fact]
    public void TheInboxDeletesTheChosenMessageByItsKey()
    {
        Form inbox = Open(ClsForm_MenuMaker.enuForms.باشگاه_لیست_پیامهای_دریافتی);
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(inbox, "dgrMaster");
        ((DataTable)grid.DataSource).Rows.Add(5, 0, 0, 1, "", "09120000777", "سلام", "", "صندوق دریافت", -1, "k-77");
        // The row's last value, k-77, is the message key the delete must send.
        grid.Rows[0].Selected = true;
        int from = db.Lines.Length;
        Click(inbox, "btnDelete_Click");
        Assert.Contains("@vcKeySMS=N'k-77'", db.WaitForLine("DELETE FROM tblSmsInbox", 5000, from));
    }

    [Fact]
    public void ANewPriceListIsSavedUnderTheTypedName()
    {
        Form lists = Open(ClsForm_MenuMaker.enuForms.قیمت_گذاری_کالاها);
        int from = db.Lines.Length;
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                // Uses the same modal pattern as the discount code: the price-list entry is filled
                // and saved from the timer.
                var entry = Application.OpenForms.OfType<SelnoLix.Frm.FrmSale.FrmSaleHeaderSetPrice>().FirstOrDefault(f => f.Visible);
                if (entry == null)
                    return;
                timer.Stop();
                Get<TextBox>(entry, "txt_vcName").Text = "لیست عمده";
                Click(entry, "btnSave_Click");
            };
            timer.Start();
            Click(lists, "btnNew_Click");
        }
        Assert.Contains("@vcName=N'لیست عمده'", db.WaitForLine("INSERT INTO tblSaleKalaPriceHeader", 5000, from));
    }
}
