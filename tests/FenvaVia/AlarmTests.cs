using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenvaVia;
using FenvaVia.Frm;
using PresentationControls;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// FenvaVia: alert settings (Entity Framework, dbAlarmEntities) and the alert list against the SQL Server stand-in.
// The stand-in returns no rows: the rows the database would hold are put where the code reads them
// (AlarmRows for Entity Framework's queries, the combos' and the grid's tables for the raw SQL).
[Collection("SqlStandIn")]
public class AlarmTests : IDisposable
{
    readonly SqlStandIn db;
    /// <summary>
    /// Registers itself as an interceptor as soon as the test class is built, so every Entity
    /// Framework command in the test passes through it until Dispose.
    /// </summary>
    readonly AlarmRows rows = new AlarmRows();
    readonly List<string> asked = new List<string>();

    public AlarmTests(SqlStandIn db)
    {
        this.db = db;
        // The asserted SQL expects this id, as "@dcidUser int = 13" and "@dcidUserReciver=13".
        MelteZo.ClsSetUserAccess._dcidUser = 13;
        // Each message is recorded and answered OK, so confirmations go ahead and refusals can be
        // checked by their text.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { asked.Add(text); return DialogResult.OK; };
    }

    public void Dispose()
    {
        ZARA.Message.Answer = Unattended.Answer;
        rows.Dispose();
    }

    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>
    /// Calls a private event handler with a null sender and empty args; a misspelt handler name
    /// gives a null method and a NullReferenceException.
    /// </summary>
    static void Call(object o, string handler) =>
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    /// <summary>The roles (or users) as init fills them from tblRole/tblUser; the one of dcid ticked.</summary>
    static void Offer(Control f, string combo, int dcid)
    {
        // A one-row list, so Offer(f, "cboRole", 31) leaves the combo holding just "R31", ticked.
        var t = new DataTable();
        t.Columns.Add("dcid", typeof(int));
        t.Columns.Add("vcName");
        t.Rows.Add(dcid, "R" + dcid);
        var cbo = Get<CheckBoxComboBox>(f, combo);
        clsComboCheckBox.FillCheckBoxComboBox(cbo, t, "vcName", false);
        clsComboCheckBox.CheckedSpecialId(cbo, "dcid", dcid);
    }

    static string Uid(string insert) => "@1=" + Regex.Match(insert, @"@0=('[-0-9a-f]+')").Groups[1].Value;

    /// <summary>
    /// Counts every line logged so far, so tests compare counts taken before and after a step.
    /// </summary>
    int Inserts(string table) => db.Lines.Count(l => l.Contains("INSERT [dbo].[" + table + "]"));

    [Fact]
    public void ACheckAlertSavedFromTheAccountingSettingsIsReadBackAndListed()
    {
        using (var f = new Frm_AllarmSetting(Frm_AllarmSetting.enuDomainType.چک_های_پرداختی))
        {
            f.Show();
            Get<CheckBox>(f, "chkAlarm").Checked = true;
            Offer(f, "cboRole", 31);
            Get<CheckBox>(f, "chkPreAlarm").Checked = true;
            Get<NumericUpDown>(f, "txtDatePre").Value = 5;
            Get<RichTextBox>(f, "txtText_PreUser").Text = "cheque-013 due";
            Offer(f, "cboUser_PreSMS", 41);
            Call(f, "btnSelect_Click");
        }
        // EF numbers the columns in order: @0 uid, @1 dcidDomain, @3 dcDayCount; a receiver's @1 is its setting's uid.
        Assert.NotNull(db.WaitForLine(", @2=41"));
        string pre = db.WaitForLine("N'cheque-013 due'");
        Assert.Contains("INSERT [dbo].[tbl_Alarm_Setting]", pre);
        // The pre-alert row is stored under domain 421 and the main alert under 420, which the
        // next line picks by.
        Assert.Contains("@1=421, @2=1, @3=5,", pre);
        string alert = db.Lines.Last(l => l.Contains("INSERT [dbo].[tbl_Alarm_Setting]") && l.Contains("@1=420,"));
        Assert.Contains(db.Lines, l => l.Contains("INSERT [dbo].[tbl_Alarm_Recivers]([uid], [uidAllarmSetting], [dcidRole]") && l.EndsWith(Uid(alert) + ", @2=31"));
        // A user receiver leaves the four middle columns NULL and carries only the setting's uid
        // and the user id.
        Assert.Contains(db.Lines, l => l.Contains("VALUES (@0, @1, NULL, NULL, NULL, NULL, @2)") && l.EndsWith(Uid(pre) + ", @2=41"));

        // The EF read of tbl_Alarm_Setting now returns this row, so the second screen shows the
        // pre-alert ticked, 5 days and the text.
        rows.Put("tbl_Alarm_Setting", new tbl_Alarm_Setting { uid = Guid.NewGuid(), dcidDomain = 421, bActive = true, dcDayCount = 5, bActiveSms = true, vcText = "cheque-013 due", vcTimeSend = "10:00", vcText_OtherSide = "", vcTimeSend_OtherSide = "10:00", dDate = DateTime.Now });
        using (var f = new Frm_AllarmSetting(Frm_AllarmSetting.enuDomainType.هشدار_چک_پرداختنی))
        {
            Assert.True(Get<CheckBox>(f, "chkPreAlarm").Checked);
            Assert.Equal(5, Get<NumericUpDown>(f, "txtDatePre").Value);
            Assert.Equal("cheque-013 due", Get<RichTextBox>(f, "txtText_PreUser").Text);
        }

        // The alert list: ProcGetAlarms gives the user's alerts; ticking all as seen and closing saves them.
        var list = (FrmAlarmList)Opened(typeof(FrmAlarmList));
        Assert.Contains("declare @dcidUser int = 13 ", db.WaitForLine("execute  [dbo].[ProcGetAlarms]  @dcidUser"));
        var alarms = new DataTable();
        alarms.Columns.Add("uid", typeof(Guid));
        alarms.Columns.Add("bObserved", typeof(bool));
        foreach (string c in new[] { "dcidDomain", "dcidObject", "vcName", "vcExplain" })
            alarms.Columns.Add(c);
        Guid uid = Guid.NewGuid();
        // One unseen alert; the menu handler marks every row as seen, and closing the list sends
        // them.
        alarms.Rows.Add(uid, false, 421, 7, "cheque 7", "5 days to due");
        var grid = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(list, "Grid");
        grid.DataSource = alarms;
        list.Show();
        Call(list, "مشاهدههمهToolStripMenuItem_Click");
        list.Close();
        string saved = db.WaitForLine("ProcAlarmSaveObservation @dcidUserReciver=13");
        // The seen flag travels as bit 1 next to the alert's uid.
        Assert.EndsWith("@tblUid=type_BitWithUIDTable VALUES ('" + uid + "', 1)", saved);
        Assert.Equal(DialogResult.OK, list.DialogResult);
    }

    /// <summary>
    /// A screen whose constructor reads what the stand-in can't give (ProcGetAlarms' columns): run as
    /// the program runs it, kept as its constructor left it.
    /// </summary>
    static Form Opened(Type t)
    {
        // Making the object first and then running the constructor on it keeps the instance, and
        // what the constructor set before it threw, even when construction fails.
        var f = (Form)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
        try { t.GetConstructor(Type.EmptyTypes).Invoke(f, null); } catch (TargetInvocationException) { }
        return f;
    }

    [Fact]
    public void AnSmsPreAlertWithoutTextIsRefusedAndStockSafetyKeepsOneRow()
    {
        int before = Inserts("tbl_Alarm_Setting");
        using (var f = new Frm_AllarmSetting(Frm_AllarmSetting.enuDomainType.چک_های_دریافتی_و_برگشتی))
        {
            f.Show();
            Get<CheckBox>(f, "chkPreAlarm").Checked = true;
            // Text of spaces alone is refused: the form stays shown and no setting row is
            // inserted.
            Get<RichTextBox>(f, "txtText_PreUser").Text = "  ";
            Call(f, "btnSelect_Click");
            Assert.Contains("لطفا متن پیام را وارد نمایید", asked);
            Assert.True(f.Visible);
        }
        Assert.Equal(before, Inserts("tbl_Alarm_Setting"));

        using (var f = new Frm_AllarmSetting(Frm_AllarmSetting.enuDomainType.کالا_موجودی_اطمینان))
        {
            f.Show();
            Get<CheckBox>(f, "chkAlarm").Checked = true;
            Call(f, "btnSelect_Click");
        }
        Assert.NotNull(db.WaitForLine("@1=428,"));
        // Skipping the count taken before the refused try leaves only the stock-safety save's
        // inserts; exactly one is expected, for domain 428.
        var added = db.Lines.Where(l => l.Contains("INSERT [dbo].[tbl_Alarm_Setting]")).Skip(before).ToList();
        Assert.Single(added);
        Assert.Matches(@"@\d+=428\b", added[0]);
    }

    [Fact]
    public void CheckHasAlarmRefreshesTheAlarmsAndFindsNoneWithoutRows()
    {
        Assert.False(FrmAlarmList.CheckHasAlarm());
        string sql = db.WaitForLine("execute  [dbo].[ProcRefreshAlarms]");
        Assert.Contains("declare @dcidUser int = 13 ", sql);
        Assert.Contains("tob.uid is null", sql);
    }
}

/// <summary>
/// Rows the database would hold, for Entity Framework's queries while it lives: the stand-in still gets
/// each query (and logs it); its empty answer is replaced by the rows put here for the table read, in the
/// columns selected. GetDate() gives now; an insert, update or delete counts one row, as the database would.
/// </summary>
sealed class AlarmRows : IDbCommandInterceptor, IDisposable
{
    /// <summary>
    /// Table name to the entities served for it; Put replaces any earlier rows for that table.
    /// </summary>
    readonly Dictionary<string, object[]> rows = new Dictionary<string, object[]>();

    public AlarmRows() { DbInterception.Add(this); }
    /// <summary>
    /// Without this the interceptor would keep rewriting reads in later tests.
    /// </summary>
    public void Dispose() => DbInterception.Remove(this);
    public void Put(string table, params object[] entities) => rows[table] = entities;

    public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> context)
    {
        if (context.Exception != null)
            return;
        var table = new DataTable();
        // Matches only Entity Framework's single-table reads from dbo, aliased Extent1.
        Match from = Regex.Match(command.CommandText, @"FROM \[dbo\]\.\[(\w+)\] AS \[Extent1\]");
        if (command.CommandText == "select GetDate()")
        {
            table.Columns.Add("d", typeof(DateTime));
            table.Rows.Add(DateTime.Now);
        }
        else if (from.Success && rows.TryGetValue(from.Groups[1].Value, out object[] entities) && entities.Length > 0)
        {
            Type type = entities[0].GetType();
            // Column names are the aliases before FROM, in SELECT order; the Extent1 alias comes
            // after from.Index and is left out.
            var names = Regex.Matches(command.CommandText.Substring(0, from.Index), @"AS \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            foreach (string name in names)
            {
                Type t = type.GetProperty(name).PropertyType;
                // A DataTable column can't be Nullable<T>, so the underlying type is used and null
                // values become DBNull.
                table.Columns.Add(name, Nullable.GetUnderlyingType(t) ?? t);
            }
            foreach (object e in entities)
                table.Rows.Add(names.Select(n => type.GetProperty(n).GetValue(e) ?? DBNull.Value).ToArray());
        }
        else
            return;
        context.Result.Dispose();
        context.Result = table.CreateDataReader();
    }

    public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> context)
    {
        // Entity Framework's save expects one affected row for each insert, update or delete it
        // sends.
        if (context.Exception == null)
            context.Result = 1;
    }

    public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> context) { }
    public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> context) { }
    public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> context) { }
    public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> context) { }
}
