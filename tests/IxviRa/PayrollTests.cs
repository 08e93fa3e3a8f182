/*
 * Drives the payroll screens (period list, work-day entry, formula builder and installment
 * deductions) and checks the SQL that SqlStandIn logged since the test began. Each test opens a
 * form, fills its grids and private fields, and invokes its private handlers by reflection.
 * Queries made through Entity Framework get their rows from PayrollRows, which swaps each empty
 * answer for the rows put under the longest matching text. The constructor sets the static state
 * the forms share (user 7, an open period) and routes every message box into asked, answering Yes
 * or OK. Dispose restores the default answer and unregisters the interceptor, and Statements and
 * Logged poll the log for the statements the handlers send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxviRa;
using IxviRa.cls;
using IxviRa.frm;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// IxviRa: the payroll screens against the SQL Server stand-in, through db_SalaryEntities (Entity Framework)
// and the part's raw SQL. The stand-in returns no rows: the rows the database would hold are put where
// the code reads them (PayrollRows for Entity Framework's queries, the grids' tables for the rest).
[Collection("SqlStandIn")]
public partial class PayrollTests : IDisposable
{
    readonly SqlStandIn db;
    /// <summary>
    /// Registers itself with DbInterception on construction, so every Entity Framework command in
    /// the process passes through it until Dispose runs.
    /// </summary>
    readonly PayrollRows rows = new PayrollRows();
    /// <summary>
    /// The text of each message box shown during the test, in the order shown; tests check a
    /// refusal or a success by its exact wording.
    /// </summary>
    readonly List<string> asked = new List<string>();
    readonly int first;

    public PayrollTests(SqlStandIn db)
    {
        this.db = db;
        // Lines logged before this point belong to earlier tests in the shared collection;
        // Statements skips them, so an earlier test's statement can never satisfy this test's
        // assertions.
        first = db.Lines.Length;
        // User 7 is what later shows up as the procedure's argument and as @dcidUser=7 in the
        // merge.
        MelteZo.ClsSetUserAccess._dcidUser = 7;
        // ClsConstants is static and shared by every test, so each test starts from an open
        // period.
        ClsConstants.bIsClosedPeriod = false;
        // OKCancel prompts get OK and every other prompt gets Yes, so confirmations go ahead
        // instead of blocking on a modal box.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { asked.Add(text); return buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.Yes; };
    }

    public void Dispose()
    {
        // Without this, later tests' messages would keep landing in this instance's asked list.
        ZARA.Message.Answer = Unattended.Answer;
        // Left registered, the interceptor would keep replacing answers to the next test's queries
        // with these rows.
        rows.Dispose();
    }

    /// <summary>
    /// Searches all nested controls; throws IndexOutOfRangeException when no control has that name
    /// and InvalidCastException when the first match is not a T.
    /// </summary>
    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static void Call(object o, string handler)
    {
        MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        // The handler is assumed to take (sender, args): one taking DataGridViewCellEventArgs gets
        // cell (0, 0), any other gets EventArgs.Empty, and the sender is always null.
        bool cell = m.GetParameters()[1].ParameterType == typeof(DataGridViewCellEventArgs);
        m.Invoke(o, new object[] { null, cell ? new DataGridViewCellEventArgs(0, 0) : EventArgs.Empty });
    }

    /// <summary>
    /// An active period with only the fields the tests vary; closed goes into bIsClaculated.
    /// </summary>
    static tblPeriod Period(int dcid, bool closed) => new tblPeriod { dcid = dcid, dcYear = 1402, dcMonth = 7, bActive = true, bIsClaculated = closed, dDate = DateTime.Now };

    [Fact]
    public void PeriodListOpensFromTheCatalogueAndRefusesANewPeriodWhileOneIsOpen()
    {
        // The list reads this active period when it loads, which is where dcidPeriod = 5 comes
        // from.
        rows.Put("[slr].[tblPeriods]", Period(5, false));
        // FillEvents returns the menu item's click handler; invoking it opens the period list,
        // found afterwards among the open forms.
        new ClsEvents(null, null, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حقوق_دستمزد_لیست_دوره_ها)(null, EventArgs.Empty);
        using (var list = Application.OpenForms.OfType<frmPeriodLst>().Single())
        {
            Assert.Equal(5, ClsConstants.dcidPeriod);
            Assert.Contains("WHERE 1 = [Extent1].[bActive]", Logged("FROM [slr].[tblPeriods] AS [Extent1]"));
            // With period 5 still open, the new-period button refuses with a message, and the 300
            // ms wait confirms the procedure never ran.
            Call(list, "BtnNew_Click");
            Assert.Contains("دوره جاری هنوز باز است . ابتدا باید دوره جاری را ببندید", asked);
            Assert.Null(Logged("Proc_GenerateNewPeriod", 300));
            // Period 5 is now closed. The second Put gives the query for unclosed periods no rows:
            // that query holds both keys, and the 29-character filter key outranks the
            // 18-character table key, so its empty list wins.
            rows.Put("[slr].[tblPeriods]", Period(5, true));
            rows.Put("0 = [Extent1].[bIsClaculated]");
            Call(list, "BtnNew_Click");
            // The procedure is called with the user id set in the constructor.
            Assert.NotNull(Logged("exec slr.[Proc_GenerateNewPeriod] 7"));
        }
    }

    [Fact]
    public void APeriodWithItsCalculationDateIsRead()
    {
        // Every column the period query selects must exist as a property, so all of them are
        // spelled out; nullable properties become columns of their underlying type.
        rows.Put("[slr].[tblPeriods]", new { dcid = 8, dcYear = 1402, dcMonth = 8, bActive = true, dcidUser = 7, dDate = DateTime.Now, dcidLastUser = (int?)null,
            dLastDate = (DateTime?)null, bDel = false, bIsClaculated = (bool?)true, dDateCalc = (DateTime?)DateTime.Now, dcidUserCalc = (int?)7, dcDayCount = (int?)30 });
        using (var list = new frmPeriodLst())
        {
            list.Show();
            Assert.Equal(8, ClsConstants.dcidPeriod);
            // A period whose bIsClaculated is true is read as closed.
            Assert.True(ClsConstants.bIsClosedPeriod);
        }
    }

    [Fact]
    public void ClosingAndReopeningTheActivePeriodWritesItsFlag()
    {
        rows.Put("[slr].[tblPeriods]", Period(6, false));
        using (var list = new frmPeriodLst())
        {
            list.Show();
            // First the grid row shows the period open ("False") and the button closes it; then
            // the row shows it closed and the button reopens it.
            foreach (string closed in new[] { "False", "True" })
            {
                var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(list, "Grid");
                ((DataTable)grid.DataSource).Rows.Add("1", "6", "7", "1402", "30", "True", closed);
                grid.Gv.Rows[0].Selected = true;
                // The query filtered on bActive, the longer key, answers with period 6 carrying
                // the flag opposite to the grid row's.
                rows.Put("WHERE 1 = [Extent1].[bActive]", Period(6, closed == "False"));
                Call(list, "BtnOpenClose_Click");
                // The table key gets the same flag, so later reads of tblPeriods see the toggled
                // state.
                rows.Put("[slr].[tblPeriods]", Period(6, closed == "False"));
                Assert.Equal(closed == "False", ClsConstants.bIsClosedPeriod);
            }
            // Both updates carry period id @3=6: the first writes 1 (closed), the second 0
            // (reopened).
            string[] updates = Statements("UPDATE [slr].[tblPeriods]", 2);
            Assert.Contains("[bIsClaculated] = @2", updates[0]);
            Assert.Contains("@2=1, @3=6", updates[0]);
            Assert.Contains("@2=0, @3=6", updates[1]);
        }
    }

    [Fact]
    public void DeletingTheActivePeriodAlsoClearsItsActiveFlag()
    {
        rows.Put("[slr].[tblPeriods]", Period(6, false));
        using (var list = new frmPeriodLst())
        {
            list.Show();
            var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(list, "Grid");
            ((DataTable)grid.DataSource).Rows.Add("1", "6", "7", "1402", "30", "True", "False");
            grid.Gv.Rows[0].Selected = true;
            // Deleting sends an UPDATE, not a DELETE: one statement sets both bDel and bActive.
            Call(list, "BtnDelete_Click");
            string update = Logged("UPDATE [slr].[tblPeriods]");
            Assert.Contains("[bDel] = @", update);
            Assert.Contains("[bActive] = @", update);
        }
    }

    [Fact]
    public void WorkDaysOfTwoPeopleAreSavedInOneMerge()
    {
        // The work-day screen works in period 5, the same id the period query returns.
        ClsConstants.dcidPeriod = 5;
        rows.Put("[slr].[tblSalaryLists]", new tblSalaryList { dcid = 3, vcName = "لیست 3", dDate = DateTime.Now });
        rows.Put("[slr].[tblPeriods]", Period(5, false));
        new ClsEvents(null, null, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حقوق_دستمزد_ثبت_کارکرد)(null, EventArgs.Empty);
        using (var entry = Application.OpenForms.OfType<frmPersonelFonction>().Single())
        {
            // Picking a salary list loads it through raw SQL keyed on the list's id, 3.
            Call(entry, "CboSalaryList_SelectedValueChanged");
            Assert.NotNull(Logged("where tsl.dcid=3"));
            // The pivot the rule's query gives: a person a row, a function (relation 11) a column.
            var pivot = new DataTable();
            pivot.Columns.Add("vcName"); pivot.Columns.Add("dcidRulePerson", typeof(int)); pivot.Columns.Add("11", typeof(decimal));
            pivot.Rows.Add("علی", 21, 22m); pivot.Rows.Add("رضا", 22, 19.5m);
            var functions = new DataTable();
            functions.Columns.Add("dcid", typeof(int)); functions.Columns.Add("vcName");
            functions.Rows.Add(11, "روز کار");
            Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(entry, "Grid_Function").DataSource = pivot;
            // The private _dtColumnsName maps the pivot's column "11" to a function; the save
            // reads the function ids from it.
            entry.GetType().GetField("_dtColumnsName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(entry, functions);
            Call(entry, "BrnSave_Click");
            string merge = Logged("MERGE INTO slr.tblFunctionValues");
            Assert.Contains("USING @tblTemp t2", merge);
            // Each pivot row becomes one (NULL, function, person, value) row of the table-valued
            // parameter: person 21 with 22 days becomes (NULL, 11, 21, 22.0), and all rows go in a
            // single MERGE with user 7.
            Assert.Contains("@tblTemp=Type_BenefitValues VALUES (NULL, 11, 21, 22.0), (NULL, 11, 22, 19.5), @dcidUser=7", merge);
            // This message would mean the save failed.
            Assert.DoesNotContain("مشکلی در ثبت اطلاعات وجود دارد با پشتیبانی تماس بگیرید", asked);
        }
    }

    [Fact]
    public void AFormulaBuiltFromABenefitAndAWorkItemIsCodedAndSavedWithTheFactor()
    {
        ClsConstants.dcidPeriod = 5;
        rows.Put("[dbo].[tbSyConstants]", new tbSyConstant { dcid = 511, vcName = "مزایا", dcidParent = 510 });
        // The 2 passed here comes back as @dcidRole = 2 in the formula builder's query.
        using (var factor = new frmEffectivefactor(0, 2))
        {
            factor.Show();
            Call(factor, "BtnFurmolaMaker_Click");
            var maker = Application.OpenForms.OfType<frmFurmolaMaker>().Single();
            Assert.Contains("DECLARE @dcidRole INT= 2;", Logged("FROM slr.tblRelation_Rule_Benefit"));
            // Benefit 4 with sample value 1000, and function 6 with sample value 10.
            Item(maker, "dgr_Benefits", 4, "پایه حقوق", "1000");
            Item(maker, "dgr_Function", 6, "روز کار", "10");
            RichTextBox persian = Get<RichTextBox>(maker, "txtFurmulaPersian");
            // A double-click appends the item's code (B for a benefit, F for a function, then its
            // id) to the English box; the operator typed in between goes into the Persian box.
            Call(maker, "Dgr_Benefits_CellDoubleClick");
            persian.AppendText("*");
            Call(maker, "Dgr_Function_CellDoubleClick");
            Assert.Equal(" B4 * F6 ", Get<RichTextBox>(maker, "txtFurmolaEng").Text);
            // The sum evaluates the formula on the sample values: 1000 * 10 = 10000.
            Assert.Equal("10000", Get<TextBox>(maker, "txtSum").Text);
            Call(maker, "BtnSelect_Click");
            // The factor screen receives the Persian form, with spaces in each name replaced by
            // underscores and the item's id appended.
            Assert.Equal(" پایه_حقوق_4 * روز_کار_6 ", Get<TextBox>(factor, "txtFurmola").Text);

            // Saving without a name is refused with a message and writes nothing.
            Call(factor, "BtnSave_Click");
            Assert.Contains("لطفا شرح را وارد کنید", asked);
            Get<TextBox>(factor, "txtName").Text = "حقوق ماه";
            Call(factor, "BtnSave_Click");
            Assert.Contains("N'حقوق ماه'", Logged("INSERT [slr].[tblEffective_Factors]"));
            // The new factor's id comes back as 100 from NewId, so both link rows carry @0=100:
            // one with 501 and benefit 4, the other with 507 and function 6.
            string[] items = Statements("INSERT [slr].[tblRelation_EffectivFactor_Object]", 2);
            Assert.Contains("@0=100, @1=501, @2=4", items[0]);
            Assert.Contains("@0=100, @1=507, @2=6", items[1]);
            // A successful save closes the dialog with Yes.
            Assert.Equal(DialogResult.Yes, factor.DialogResult);
        }
    }

    [Fact]
    public void AnInstallmentDeductionIsPausedAndResumed()
    {
        using (var list = new FrmInstallmentDeductionLst())
        {
            list.Show();
            Assert.NotNull(Logged("FROM slr.tblInstallmentDeduction tid"));
            // Status 554 is paused into 557, then 557 is resumed into 554.
            foreach (string status in new[] { "554", "557" })
            {
                // The handler loads deduction 12 through Entity Framework in the same status the
                // grid shows.
                rows.Put("[slr].[tblInstallmentDeduction]", new tblInstallmentDeduction { dcid = 12, dcidDomainStatus = int.Parse(status), dDate = DateTime.Now });
                Deduction(list, status);
                Call(list, "BtnMoratorium_Click");
            }
            string[] updates = Statements("UPDATE [slr].[tblInstallmentDeduction]", 2);
            // The updates come in order: the pause writes 557, the resume writes 554.
            Assert.Contains("@0=557", updates[0]);
            Assert.Contains("@0=554", updates[1]);
            Assert.Contains("کسری با موفقیت متوقف گردید", asked);
            Assert.Contains("کسری با موفقیت مجددا فعال گردید", asked);
        }
    }

    [Fact]
    public void ASettledDeductionIsNeitherPausedNorResumedAndAUsedOneIsNotDeleted()
    {
        using (var list = new FrmInstallmentDeductionLst())
        {
            list.Show();
            // A temporary value whose parent is deduction 12 makes the deduction count as used in
            // the current period.
            rows.Put("[slr].[tblTemporaryBenAndDedValues]", new tblTemporaryBenAndDedValue { dcid = 40, dcidParentInstallmentDeducation = 12, dDate = DateTime.Now });
            // Status 555 is neither of the two the moratorium button switches between, so the
            // button leaves it alone.
            Deduction(list, "555");
            Call(list, "BtnMoratorium_Click");
            Call(list, "BtnDelete_Click");
            Assert.Contains("مورد انتخاب شده قابل حذف نیست زیرا در دوره جاری از آن استفاده شده", asked);
            // Neither button wrote an update; 300 ms is enough to wait for a statement that should
            // not come.
            Assert.Null(Logged("UPDATE [slr].[tblInstallmentDeduction]", 300));
        }
    }

    /// <summary>A row of one of the formula builder's lists (its id a number, as the database gives it).</summary>
    static void Item(frmFurmolaMaker maker, string grid, int dcid, string name, string sample)
    {
        var g = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(maker, grid);
        var t = (DataTable)g.DataSource;
        // A DataColumn's type can change only while the table has no rows, so each grid takes a
        // single Item call.
        t.Columns["dcid"].DataType = typeof(int);
        // Values go in column order: name, id, sample value.
        t.Rows.Add(name, dcid, sample);
        g.Gv.Rows[0].Selected = true;
    }

    /// <summary>The installment deduction 12 in the list, in the given status, selected.</summary>
    static void Deduction(FrmInstallmentDeductionLst list, string status)
    {
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(list, "Grid");
        var t = (DataTable)grid.DataSource;
        // Clearing first keeps deduction 12 as the only row, so row 0 is always that deduction.
        t.Rows.Clear();
        // The third value is the status the handlers read.
        t.Rows.Add("1", "12", status, "وام", "عادی", "5000000", "1402/07", "2", "1000000");
        grid.Gv.Rows[0].Selected = true;
    }

    /// <summary>The first count statements this test logged that hold text, in order (waiting up to 5 s for them).</summary>
    string[] Statements(string text, int count, int timeoutMs = 5000)
    {
        // Polls every 100 ms, so the default 5000 ms gives 50 tries; it stops as soon as count
        // matches are logged.
        for (int i = 0; i < timeoutMs / 100 && db.Lines.Skip(first).Count(l => l.Contains(text)) < count; i++)
            System.Threading.Thread.Sleep(100);
        // Returns fewer than count, possibly none, when the wait runs out.
        return db.Lines.Skip(first).Where(l => l.Contains(text)).Take(count).ToArray();
    }

    /// <summary>The first statement this test logged that holds text; null if none came within timeoutMs.</summary>
    string Logged(string text, int timeoutMs = 5000) => Statements(text, 1, timeoutMs).FirstOrDefault();
}

/// <summary>
/// Rows the database would hold, for Entity Framework's queries while it lives: each query still goes to
/// the stand-in (which logs it), and its empty answer is replaced with the rows put here for the table it
/// reads, in the columns it selects. An update or delete counts one row and an insert gets id 100, as the
/// database would answer.
/// </summary>
sealed class PayrollRows : IDbCommandInterceptor, IDisposable
{
    /// <summary>
    /// Each key is text searched for in a command; a second Put with the same key replaces its
    /// rows.
    /// </summary>
    readonly Dictionary<string, object[]> rows = new Dictionary<string, object[]>();

    public PayrollRows() { DbInterception.Add(this); }

    public void Dispose() => DbInterception.Remove(this);

    /// <summary>The rows for the queries whose text holds text (e.g. the table "[slr].[tblPeriods]"); the longest text that
    /// a query holds decides. No entities: no rows.</summary>
    public void Put(string text, params object[] entities) => rows[text] = entities;

    public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> context)
    {
        // Only queries with an outer Entity Framework extent get rows; the match's position marks
        // where the selected columns end.
        Match from = Regex.Match(command.CommandText, @"FROM \[\w+\]\.\[\w+\] AS \[Extent1\]");
        // An insert that reads back scope_identity() gets a one-row reader with the new id instead
        // of the usual lookup.
        if (context.Exception == null && command.CommandText.StartsWith("INSERT") && command.CommandText.Contains("scope_identity()"))
        {
            context.Result.Dispose();
            context.Result = NewId(command);
            return;
        }
        // Among the keys the command contains, the longest wins, so a filter key can override its
        // table's key.
        object[] entities = rows.Where(r => command.CommandText.Contains(r.Key)).OrderByDescending(r => r.Key.Length).Select(r => r.Value).FirstOrDefault();
        // Failed commands, queries without the extent, and keys with no rows keep SqlStandIn's
        // empty answer.
        if (context.Exception != null || !from.Success || entities == null || entities.Length == 0)
            return;
        var table = new DataTable();
        // All entities under one key are read with the first one's type.
        Type type = entities[0].GetType();
        // Column names come from the AS [alias] parts before FROM, in select order:
        // "[Extent1].[dcid] AS [dcid]" gives dcid. Each name must be a property of the entity
        // type.
        List<string> names = Regex.Matches(command.CommandText.Substring(0, from.Index), @"AS \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        foreach (string name in names)
        {
            Type t = type.GetProperty(name).PropertyType;
            // A DataTable column can't be Nullable<T>, so int? becomes int and null values go in
            // as DBNull.
            table.Columns.Add(name, Nullable.GetUnderlyingType(t) ?? t);
        }
        foreach (object e in entities)
            table.Rows.Add(names.Select(n => type.GetProperty(n).GetValue(e) ?? DBNull.Value).ToArray());
        // The original reader is disposed before it is replaced, so it is not left open.
        context.Result.Dispose();
        context.Result = table.CreateDataReader();
    }

    /// <summary>An insert reads back the new row's id: it gets 100.</summary>
    static DbDataReader NewId(DbCommand command)
    {
        var table = new DataTable();
        table.Columns.Add("dcid", typeof(int));
        table.Rows.Add(100);
        return table.CreateDataReader();
    }

    public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> context)
    {
        // Entity Framework checks the affected-row count of its updates and deletes and treats
        // zero as a concurrency failure, so each one reports one row, as the database would.
        if (context.Exception == null && Regex.IsMatch(command.CommandText, @"^\s*(UPDATE|DELETE)\b"))
            context.Result = 1;
    }

    /// <summary>
    /// The other hooks leave commands and scalar results untouched.
    /// </summary>
    public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> context) { }
    public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> context) { }
    public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> context) { }
    public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> context) { }
}
