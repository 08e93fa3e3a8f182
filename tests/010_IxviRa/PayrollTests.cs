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

// 010: the payroll screens against the SQL Server stand-in, through db_SalaryEntities (Entity Framework)
// and the part's raw SQL. The stand-in returns no rows: the rows the database would hold are put where
// the code reads them (PayrollRows for Entity Framework's queries, the grids' tables for the rest).
[Collection("SqlStandIn")]
public class PayrollTests : IDisposable
{
    readonly SqlStandIn db;
    readonly PayrollRows rows = new PayrollRows();
    readonly List<string> asked = new List<string>();

    public PayrollTests(SqlStandIn db)
    {
        this.db = db;
        MelteZo.ClsSetUserAccess._dcidUser = 7;
        ClsConstants.bIsClosedPeriod = false;
        ZARA.Message.Answer = (text, caption, buttons, icon) => { asked.Add(text); return buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.Yes; };
    }

    public void Dispose()
    {
        ZARA.Message.Answer = null;
        rows.Dispose();
    }

    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static void Call(object o, string handler) =>
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    static tblPeriod Period(int dcid, bool closed) => new tblPeriod { dcid = dcid, dcYear = 1402, dcMonth = 7, bActive = true, bIsClaculated = closed, dDate = DateTime.Now };

    [Fact]
    public void PeriodListOpensFromTheCatalogueAndRefusesANewPeriodWhileOneIsOpen()
    {
        rows.Put("[slr].[tblPeriods]", Period(5, false));
        EventHandler open = new ClsEvents(null, null, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حقوق_دستمزد_لیست_دوره_ها);
        open(null, EventArgs.Empty);
        var list = Application.OpenForms.OfType<frmPeriodLst>().Single();
        try
        {
            Assert.Equal(5, ClsConstants.dcidPeriod);
            Assert.Contains("WHERE 1 = [Extent1].[bActive]", db.WaitForLine("FROM [slr].[tblPeriods] AS [Extent1]"));
            Call(list, "BtnNew_Click");
            Assert.Contains("دوره جاری هنوز باز است . ابتدا باید دوره جاری را ببندید", asked);
            Assert.Null(db.WaitForLine("Proc_GenerateNewPeriod", 500));
            rows.Put("[slr].[tblPeriods]", Period(5, true));
            rows.Put("0 = [Extent1].[bIsClaculated]");
            Call(list, "BtnNew_Click");
            Assert.NotNull(db.WaitForLine("exec slr.[Proc_GenerateNewPeriod] 7"));
        }
        finally { list.Close(); System.IO.File.WriteAllLines("/tmp/pay010/log.txt", db.Lines); }
    }
}

/// <summary>
/// Rows the database would hold, for Entity Framework's queries while it lives: each query still goes to
/// the stand-in (which logs it), and its empty answer is replaced with the rows put here for the table it
/// reads, in the columns it selects. An update or delete counts one row, as the database would.
/// </summary>
sealed class PayrollRows : IDbCommandInterceptor, IDisposable
{
    readonly Dictionary<string, object[]> rows = new Dictionary<string, object[]>();

    public PayrollRows() { DbInterception.Add(this); }

    public void Dispose() => DbInterception.Remove(this);

    /// <summary>The rows for the queries whose text holds text (e.g. the table "[slr].[tblPeriods]"); the longest text that
    /// a query holds decides. No entities: no rows.</summary>
    public void Put(string text, params object[] entities) => rows[text] = entities;

    public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> context)
    {
        Match from = Regex.Match(command.CommandText, @"FROM \[\w+\]\.\[\w+\] AS \[Extent1\]");
        object[] entities = rows.Where(r => command.CommandText.Contains(r.Key)).OrderByDescending(r => r.Key.Length).Select(r => r.Value).FirstOrDefault();
        if (context.Exception != null || !from.Success || entities == null || entities.Length == 0)
            return;
        var table = new DataTable();
        Type type = entities[0].GetType();
        List<string> names = Regex.Matches(command.CommandText.Substring(0, from.Index), @"AS \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        foreach (string name in names)
        {
            Type t = type.GetProperty(name).PropertyType;
            table.Columns.Add(name, Nullable.GetUnderlyingType(t) ?? t);
        }
        foreach (object e in entities)
            table.Rows.Add(names.Select(n => type.GetProperty(n).GetValue(e) ?? DBNull.Value).ToArray());
        context.Result.Dispose();
        context.Result = table.CreateDataReader();
    }

    public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> context)
    {
        if (context.Exception == null && Regex.IsMatch(command.CommandText, @"^\s*(UPDATE|DELETE)\b"))
            context.Result = 1;
    }

    public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> context) { }
    public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> context) { }
    public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> context) { }
    public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> context) { }
}
