using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvlaTra;
using EvlaTra.Forms;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// EvlaTra: formulas, production runs and the cost-of-goods report against the SQL Server stand-in, through
// dbProductionEntities (Entity Framework) and the part's raw SQL. The stand-in returns no rows: the rows the
// database would hold are put where the code reads them (ProductionRows for Entity Framework's queries, the
// grids' typed tables for the raw SQL).
[Collection("SqlStandIn")]
public class ProductionTests : IDisposable
{
    readonly SqlStandIn db;
    readonly ProductionRows rows = new ProductionRows();
    readonly List<string> asked = new List<string>();

    public ProductionTests(SqlStandIn db)
    {
        this.db = db;
        MelteZo.ClsSetUserAccess._dcidUser = 18;
        ZARA.Message.Answer = (text, caption, buttons, icon) => { asked.Add(text); return DialogResult.OK; };
    }

    public void Dispose()
    {
        ZARA.Message.Answer = Unattended.Answer;
        rows.Dispose();
    }

    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

    static DataTable Table(string columns, params object[][] values)
    {
        var t = new DataTable();
        foreach (string c in columns.Split(' '))
        {
            string[] p = c.Split(':');
            t.Columns.Add(p[0], p[1] == "g" ? typeof(Guid) : p[1] == "i" ? typeof(int) : p[1] == "l" ? typeof(long) : p[1] == "d" ? typeof(decimal) : p[1] == "b" ? typeof(bool) : typeof(string));
        }
        foreach (object[] v in values) t.Rows.Add(v);
        return t;
    }

    [Fact]
    public void FormulaOfTwoMaterialsAndACostIsSaved()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.تولید_فرمول_جدید)(null, EventArgs.Empty);
            var f = Assert.IsType<FrmFormula>(Assert.Single(main.MdiChildren));
            // The rows the search and account pickers add, in the columns the formula's query gives.
            const string kala = "uId:g uIdHeader:g dcidKala:i vcKalaName:s dcidUnit:i vcUnit:s dcValue:d dcPercentCost:d";
            f._dtProduct = Table(kala, new object[] { Guid.Empty, Guid.Empty, 501, "cake", 6, "pc", 1m, 1m });
            f._dtRawMaterial = Table(kala, new object[] { Guid.Empty, Guid.Empty, 601, "flour", 7, "kg", 2.5m, DBNull.Value }, new object[] { Guid.Empty, Guid.Empty, 602, "sugar", 7, "kg", 0.75m, DBNull.Value });
            f._dtCost = Table("uId:g uIdHeader:g dcidCertain:i dcCodeCertain:l vcExplainCertain:s dcidTafsil:i dcCodeTafsil:l vcExplainTafsil:s vcExplain:s dcPrice:l",
                new object[] { Guid.Empty, Guid.Empty, DBNull.Value, DBNull.Value, DBNull.Value, 9001, 110101L, "bakery wages", "wages", 1200L });
            Call(f, "InitGridColumns");
            Get<TextBox>(f, "txtName").Text = "formula-018";
            Get<CheckBox>(f, "chkbEnable").Checked = true;
            Click(f, "BtnSave_Click");
        }
        Assert.Contains("فرمول ثبت شود؟", asked);
        // Enabling it switches off the product's other enabled formulas first.
        Assert.Contains("AND fbk.dcidKalaProduct = 501", db.WaitForLine("SET fh.bEnable = 0"));
        Assert.Contains("INSERT [prd].[tblFormulaHeader]", db.WaitForLine("N'formula-018'"));
        var kalaRows = db.Lines.Where(l => l.Contains("INSERT [prd].[tblFormulaBody_Kala]")).ToList();
        Assert.Contains(kalaRows, l => l.EndsWith("@2=719, @3=601, @4=7, @5=2.500"));
        Assert.Contains(kalaRows, l => l.EndsWith("@2=719, @3=602, @4=7, @5=0.750"));
        Assert.EndsWith("@2=9001, @3=1200", db.WaitForLine("INSERT [prd].[tblFormulaBody_Cost]"));
        Assert.EndsWith("@2=501, @3=1.000, @4=1.000", db.WaitForLine("INSERT [prd].[tblFormulaBody_Product]"));
    }

    [Fact]
    public void AStoredProductsCostShareHeldAsAWholeNumberIsSaved()
    {
        Guid stored = Guid.NewGuid();
        rows.Put("tblFormulaBody_Product", new tblFormulaBody_Product { uId = stored, dcidKalaProduct = 502, dcPercentRawMaterial = 1m, dcPercentCost = 0m });
        using (var main = new Form { IsMdiContainer = true })
        {
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.تولید_فرمول_جدید)(null, EventArgs.Empty);
            var f = Assert.IsType<FrmFormula>(Assert.Single(main.MdiChildren));
            // The share typed as 2 in a column that the raw-material query gives as "null as dcPercentCost" (an int).
            const string kala = "uId:g uIdHeader:g dcidKala:i vcKalaName:s dcidUnit:i vcUnit:s dcValue:d dcPercentCost:i";
            f._dtProduct = Table(kala, new object[] { stored, Guid.Empty, 502, "bread", 6, "pc", 1m, 2 });
            f._dtRawMaterial = Table(kala, new object[] { Guid.Empty, Guid.Empty, 601, "flour", 7, "kg", 2.5m, DBNull.Value });
            f._dtCost = Table("uId:g uIdHeader:g dcidCertain:i dcCodeCertain:l vcExplainCertain:s dcidTafsil:i dcCodeTafsil:l vcExplainTafsil:s vcExplain:s dcPrice:l");
            Call(f, "InitGridColumns");
            Get<TextBox>(f, "txtName").Text = "formula-018-share";
            Click(f, "BtnSave_Click");
        }
        Assert.Contains("@0=2.000", db.WaitForLine("UPDATE [prd].[tblFormulaBody_Product]"));
    }

    /// <summary>A product card, three warehouses and the account of the run's cost.</summary>
    void RunRows()
    {
        rows.Put("tblStkProduct", new tblStkProduct { dcid = 7, vcCode = "L1", vcTolid = "line 1", bActive = true });
        rows.Put("tblStock", new tblStock { dcid = 1, vcName = "raw", dcidStation = 0, bEnable = true, dcidDomain = -1 },
            new tblStock { dcid = 2, vcName = "waste", dcidStation = 0, bEnable = true, dcidDomain = -1 }, new tblStock { dcid = 3, vcName = "goods", dcidStation = 0, bEnable = true, dcidDomain = -1 });
        rows.Put("tbl_Acc_Coding", new tbl_Acc_Coding { dcid = 9001, dcCode = 110101 });
    }

    static DataTable Field(FrmProduction f, string name) =>
        (DataTable)typeof(FrmProduction).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

    /// <summary>
    /// A new run opened from the catalogue, for the card and warehouses above; with a product, 40 of
    /// cake (501), each taking 2.5 of 601 and 1 of 602 and costing 300, as its formula gives them.
    /// </summary>
    static FrmProduction NewRun(Form main, bool withProduct)
    {
        new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.تولید_عملیات_تولید_جدید)(null, EventArgs.Empty);
        var f = Assert.IsType<FrmProduction>(Assert.Single(main.MdiChildren));
        Get<ComboBox>(f, "cboStkProduct").SelectedValue = 7;
        Get<ComboBox>(f, "cboStockRawMaterial").SelectedValue = 1;
        Get<ComboBox>(f, "cboStockWasteMaterial").SelectedValue = 2;
        Get<ComboBox>(f, "cboStockProduct").SelectedValue = 3;
        if (withProduct)
        {
            ((DataTable)Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "Grid").DataSource).Rows.Add(501, "cake", 40m);
            Field(f, "_dtRawMaterial").Rows.Add(501, 601, 7, 2.5m);
            Field(f, "_dtRawMaterial").Rows.Add(501, 602, 7, 1m);
            Field(f, "_dtCost").Rows.Add(501, 0, 0L, 9001, 110101L, 300L);
        }
        return f;
    }

    [Fact]
    public void ProductionIssuesTheFormulasMaterialsReceivesTheProductAndPostsItsVoucher()
    {
        RunRows();
        // The voucher's reference dialog: answered with OK as the user would.
        using (var timer = new Timer { Interval = 200 })
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, true);
            Get<TextBox>(f, "txtName").Text = "run-018";
            timer.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<SelvaTec.Frm.frm_Acc_SearchCodeRefrence>().ToList()) Get<Button>(d, "btnOk").PerformClick(); };
            timer.Start();
            // The accounting step priced at the last buy price: permanent documents, priced, and the voucher.
            try { Click(f, "Acconting_Last_ToolStripMenuItem_Click"); }
            catch (TargetInvocationException e) when (e.InnerException is IndexOutOfRangeException) { } // the stand-in's voucher procedure returns no table
        }
        // The issue from the raw warehouse to the product card holds the formula's quantities times 40.
        string issue = db.WaitForLine("N'حواله به تولید شماره :");
        Assert.Contains("INSERT [dbo].[tblIn_OutHeader]", issue);
        Assert.Contains(db.Lines, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=601, @2=100.000,"));
        Assert.Contains(db.Lines, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=602, @2=40.000,"));
        Assert.Contains("INSERT [dbo].[tblIn_OutHeader]", db.WaitForLine("N'رسید از عملیات تولید شماره :"));
        Assert.Contains(db.Lines, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=501, @2=40.000,"));
        Assert.Contains(db.Lines, l => l.Contains("INSERT [prd].[tblProductionCosts]") && l.EndsWith("@5=300"));
        // Priced: the product receipt takes the materials' and costs' price.
        string uId = Regex.Match(db.WaitForLine("N'run-018'"), @"@0='([-0-9a-f]+)'").Groups[1].Value;
        Assert.Contains("UPDATE iob", db.WaitForLine("DECLARE @uIdHeader UNIQUEIDENTIFIER='" + uId + "'"));
        // One voucher for the issue and the receipt (start and end on one day), by the ids the database gave them.
        string voucher = db.WaitForLine("Proc_Acc_AutoGenerateDoc_Stock");
        Assert.Contains("سند خودکار از سیستم تولید", voucher);
        Assert.Matches(@"@tbldcid=type_JustDcidTable VALUES \(\d+\), \(\d+\)", voucher);
    }

    [Fact]
    public void AProductEnteredIntoANewRunBringsItsFormulasMaterialsAndCostsToTheTemporarySave()
    {
        RunRows();
        var formula = Guid.NewGuid();
        rows.Put("tblKalaHeader", new tblKalaHeader { dcid = 501, vcName = "cake" });
        rows.Put("tblFormulaBody_Product", new tblFormulaBody_Product { uIdFormulaHeader = formula, dcidKalaProduct = 501 });
        rows.Put("tblFormulaHeader", new tblFormulaHeader { uId = formula, bEnable = true });
        rows.Put("tblFormulaBody_Kala", new tblFormulaBody_Kala { uId = Guid.NewGuid(), uIdHeader = formula, dcidDomain = 719, dcidKala = 601, dcidUnit = 7, dcValue = 2.5m },
            new tblFormulaBody_Kala { uId = Guid.NewGuid(), uIdHeader = formula, dcidDomain = 720, dcidKala = 603, dcidUnit = 7, dcValue = 0.1m });
        rows.Put("tblFormulaBody_Cost", new tblFormulaBody_Cost { uIdHeader = formula, dcidTafsil = 9001, dcPrice = 300 });
        int from = db.Lines.Length;
        // The goods search, answered as the user would: cake picked.
        using (var timer = new Timer { Interval = 200 })
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, false);
            timer.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<SelnoLix.Frm.frmSearch>().ToList()) {
                var found = Get<DataGridView>(d, "dgrMaster");
                found.DataSource = Table("dcid:i vcName:s", new object[] { 501, "cake" });
                found.CurrentCell = found.Rows[0].Cells[0];
                Get<Button>(d, "btnOk").PerformClick(); } };
            timer.Start();
            Click(f, "Grid_DoubleClick");
            ((DataTable)Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "Grid").DataSource).Rows[0]["dcValue"] = 40m;
            Click(f, "BtnSave_Movaghat_Click");
        }
        // The run keeps the formula's lines per unit; its issue and waste receipt hold them times 40.
        var sent = db.Lines.Skip(from).ToList();
        Assert.Contains(sent, l => l.Contains("INSERT [prd].[tblProductionMaterials]") && l.EndsWith("@2=719, @3=501, @4=601, @5=7, @6=2.500"));
        Assert.Contains(sent, l => l.Contains("INSERT [prd].[tblProductionMaterials]") && l.EndsWith("@2=720, @3=501, @4=603, @5=7, @6=0.100"));
        Assert.Contains(sent, l => l.Contains("INSERT [prd].[tblProductionCosts]") && l.EndsWith("@2=501, @3=0, @4=9001, @5=300"));
        Assert.Contains(sent, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=601, @2=100.000,"));
        Assert.Contains(sent, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=603, @2=4.000,"));
        Assert.Contains(sent, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=501, @2=40.000,"));
    }

    [Fact]
    public void ARunWithoutProductsIsRefusedAndNothingIsSaved()
    {
        RunRows();
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, false);
            int inserts = db.Lines.Count(l => l.Contains("INSERT [prd].[tblProductionHeader]"));
            Click(f, "BtnSave_Movaghat_Click");
            Assert.Contains("هیچ محصولی انتخاب نشده", asked);
            Assert.Equal(inserts, db.Lines.Count(l => l.Contains("INSERT [prd].[tblProductionHeader]")));
        }
    }

    [Fact]
    public void AStoredRunWithAVoucherLoadsWithoutOpeningTheVoucher()
    {
        RunRows();
        Guid stored = Guid.NewGuid();
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, false);
            // The run as saved at the accounting stage, with its voucher 5, loaded as a save or the number box loads it.
            rows.Put("tblProductionHeader", new tblProductionHeader { uId = stored, dcNumber = 1, dcidDomain = 12, dcidShenasname = 7,
                dcidStockRawMaterial = 1, dcidStockWasteMaterial = 2, dcidStockProduct = 3, dcidAcc_1 = 5, dDateStart = DateTime.Today, dDateEnd = DateTime.Today });
            typeof(FrmProduction).GetField("_uIdHeader", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, stored);
            Call(f, "LoadData");
            var opened = Application.OpenForms.OfType<SelvaTec.Frm.frm_Acc_DocNew>().ToList();
            opened.ForEach(d => d.Close());
            Assert.Equal("5", Get<TextBox>(f, "lbAcconting_1").Text);
            Assert.Empty(opened);
        }
    }

    [Fact]
    public void AProductLeftAtZeroIsNotPutOnTheReceipt()
    {
        RunRows();
        int from = db.Lines.Length;
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, true);
            ((DataTable)Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "Grid").DataSource).Rows.Add(502, "bread", 0m);
            Click(f, "BtnSave_Movaghat_Click");
        }
        // The warning promised that the product at zero is not saved; the user went on.
        Assert.Contains(asked, a => a.Contains("محصول با مقدار صفر  ثبت نخواهد شد"));
        var sent = db.Lines.Skip(from).ToList();
        Assert.Contains(sent, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=501, @2=40.000,"));
        Assert.DoesNotContain(sent, l => l.Contains("INSERT [dbo].[tblIn_OutBody]") && l.Contains("@1=502,"));
    }

    [Fact]
    public void ACancelledVoucherLeavesTheRunsLinesPerUnitForTheNextSave()
    {
        RunRows();
        // The run's lines as the save stores them: per unit of cake.
        rows.Put("tblProductionMaterials", new tblProductionMaterial { uId = Guid.NewGuid(), dcidDomain = 719, dcidKalaProduct = 501, dcidKala = 601, dcidUnit = 7, dcValue = 2.5m },
            new tblProductionMaterial { uId = Guid.NewGuid(), dcidDomain = 719, dcidKalaProduct = 501, dcidKala = 602, dcidUnit = 7, dcValue = 1m });
        rows.Put("tblProductionCosts", new tblProductionCost { dcidKalaProduct = 501, dcidTafsil = 9001, dcPrice = 300 });
        using (var timer = new Timer { Interval = 200 })
        using (var main = new Form { IsMdiContainer = true })
        {
            var f = NewRun(main, true);
            // The voucher's reference dialog: cancelled.
            timer.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<SelvaTec.Frm.frm_Acc_SearchCodeRefrence>().ToList()) Get<Button>(d, "btnCancel").PerformClick(); };
            timer.Start();
            Click(f, "Acconting_Last_ToolStripMenuItem_Click");
            timer.Stop();
            Assert.Contains(db.Lines, l => l.Contains("INSERT [prd].[tblProductionCosts]") && l.EndsWith("@5=300"));
            // The form stays open for another try; its lines are still per unit, not times 40.
            Assert.Equal(new[] { 300L }, Field(f, "_dtCost").Rows.Cast<DataRow>().Select(r => (long)r["dcPrice"]));
            Assert.Equal(new[] { 2.5m, 1m }, Field(f, "_dtRawMaterial").Rows.Cast<DataRow>().Select(r => (decimal)r["dcValue"]));
        }
    }

    [Fact]
    public void CostOfGoodsReportListsThePeriodsOrdersAndReadsTheTickedOnes()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.گزارش_بهای_تمام_شده_مهام)(null, EventArgs.Empty);
            var f = Assert.IsType<frm_ReportCostOfGoods>(Assert.Single(main.MdiChildren));
            Get<ZARA.Controls.DatePicker>(f, "txt_dDateFrom").SelectedDateTime = new DateTime(2026, 3, 21);
            Get<ZARA.Controls.DatePicker>(f, "txt_dDateTO").SelectedDateTime = new DateTime(2026, 4, 20);
            Click(f, "BtnSearch_Click");
            string list = db.WaitForLine("BETWEEN '2026-03-21T00:00:00' AND '2026-04-20T00:00:00'");
            Assert.Contains("ioh.dcDomainType = 71", list);
            Assert.Contains("isnull(sp.bIsCombination,1)=1", list);

            // Two orders listed, the second ticked: the detail procedure gets that one.
            try
            {
                Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "Grid_StkProduct").DataSource = Table("dcid:i vcCode:s vcTolid:s bActive:b vcActive:s bSelect:b",
                    new object[] { 7, "L1", "line 1", true, "باز", false }, new object[] { 8, "L2", "line 2", true, "باز", true });
            }
            catch (IndexOutOfRangeException) { } // entering the first row runs the report; the stand-in's procedure returns no tables
            Assert.EndsWith("@tblStkProductInput=type_JustDcidTable VALUES (8)", db.WaitForLine("Proc_GetProductionReportBase_Detail @bIsCombination=1"));
        }
    }

    [Fact]
    public void CostOfGoodsUsageOfASelectedCostOpensForItsDetailAccount()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.گزارش_بهای_تمام_شده_مهام)(null, EventArgs.Empty);
            var f = Assert.IsType<frm_ReportCostOfGoods>(Assert.Single(main.MdiChildren));
            // A cost row in the columns the report's cost table gives, selected on the cost tab.
            var costs = Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(f, "Grid_Cost");
            costs.DataSource = Table("dcRowNumber:i dcidTadsil:i dcCode:l vcExplain:s", new object[] { 1, 9001, 110101L, "wages" });
            Get<TabControl>(f, "TabControl").SelectedIndex = 2;
            costs.Rows[0].Selected = true;
            Click(f, "BtnUsage_Click");
            foreach (var usage in Application.OpenForms.OfType<FrmReportUsage>().ToList()) usage.Close();
        }
        Assert.Contains("@dcidTafsill=9001", db.WaitForLine("Proc_GetProductionReportBase_Usage"));
    }
}

/// <summary>
/// Rows the database would hold, for Entity Framework's queries while it lives: the stand-in still gets each
/// query (and logs it); its empty answer is replaced by the rows put here for the table read, in the columns
/// selected. GetDate() gives now, an aggregate gives NULL, an insert gets the next identity, and an insert,
/// update or delete counts one row, as the database would.
/// </summary>
sealed class ProductionRows : IDbCommandInterceptor, IDisposable
{
    readonly Dictionary<string, object[]> rows = new Dictionary<string, object[]>();
    int identity;

    public ProductionRows() { DbInterception.Add(this); }
    public void Dispose() => DbInterception.Remove(this);
    public void Put(string table, params object[] entities) => rows[table] = entities;

    public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> context)
    {
        if (context.Exception != null)
            return;
        string sql = command.CommandText;
        var table = new DataTable();
        Match from = Regex.Match(sql, @"FROM \[\w+\]\.\[(\w+)\] AS \[Extent1\]");
        if (sql == "select GetDate()")
        {
            table.Columns.Add("d", typeof(DateTime));
            table.Rows.Add(DateTime.Now);
        }
        else if (sql.StartsWith("INSERT") && sql.Contains("scope_identity()"))
        {
            table.Columns.Add(Regex.Match(sql, @"SELECT \[(\w+)\]").Groups[1].Value, typeof(int));
            table.Rows.Add(++identity);
        }
        else if (sql.Contains("[GroupBy1]"))
        {
            table.Columns.Add("A1", typeof(int));
            table.Rows.Add(DBNull.Value);
        }
        else if (from.Success && rows.TryGetValue(from.Groups[1].Value, out object[] entities) && entities.Length > 0)
        {
            Type type = entities[0].GetType();
            var names = Regex.Matches(sql.Substring(0, from.Index), @"AS \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            foreach (string name in names)
            {
                Type t = type.GetProperty(name)?.PropertyType ?? typeof(int);
                table.Columns.Add(name, Nullable.GetUnderlyingType(t) ?? t);
            }
            foreach (object e in entities)
                table.Rows.Add(names.Select(n => type.GetProperty(n) is PropertyInfo p ? p.GetValue(e) ?? DBNull.Value : 1).ToArray());
        }
        else
            return;
        context.Result.Dispose();
        context.Result = table.CreateDataReader();
    }

    public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> context)
    {
        if (context.Exception == null)
            context.Result = 1;
    }

    public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> context) { }
    public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> context) { }
    public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> context) { }
    public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> context) { }
}
