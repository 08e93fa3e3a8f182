using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoLix.Cls.ClsSetting;
using SelvaTec.Classes;
using SelvaTec.Frm;
using Xunit;

// SelvaTec's reports and the services other parts post through, against the SQL Server stand-in
// (which answers with no rows).
[Collection("SqlStandIn")]
public class ReportTests
{
    /// <summary>
    /// The shared fixture from the "SqlStandIn" collection; its log of received statements is read
    /// through WaitForLine.
    /// </summary>
    readonly SqlStandIn db;

    public ReportTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Sends every message box to a recorder that answers OK and stores its text. Callers must
    /// restore Unattended.Answer afterwards.
    /// </summary>
    static List<string> Answering()
    {
        var shown = new List<string>();
        ZARA.Message.Answer = (text, caption, buttons, icon) => { shown.Add(text); return DialogResult.OK; };
        return shown;
    }

    [Fact]
    public void TrialBalanceRunsForACodeAndDateRange()
    {
        var shown = Answering();
        try
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // FillEvents returns an event handler, and invoking it at once opens the trial
                // balance form as an MDI child of main.
                new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حسابداری_ترازـکل)(null, EventArgs.Empty);
                Form dialog = Assert.Single(main.MdiChildren);
                dialog.Controls.Find("txtCertain_From", true)[0].Text = "1101";
                dialog.Controls.Find("txtCertain_To", true)[0].Text = "1199";
                ((ZARA.Controls.DatePicker)dialog.Controls.Find("dFromDate", true)[0]).SelectedDateTime = new DateTime(2024, 3, 20);
                ((ZARA.Controls.DatePicker)dialog.Controls.Find("dToDate", true)[0]).SelectedDateTime = new DateTime(2025, 3, 20);
                ((Button)dialog.Controls.Find("btnSave", true)[0]).PerformClick();
            }
            string sql = db.WaitForLine("adb.dcCodeCertain BETWEEN 1101 AND 1199");
            Assert.Contains("BETWEEN CAST( '2024-03-20T00:00:00'AS DATE) AND CAST( '2025-03-20T00:00:00'AS DATE)", sql);
            Assert.Contains("هیچ حسابی یافت نشد", shown);
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void LedgerGeneralListIsNotNarrowedByTheCertainList()
    {
        var codes = new DataTable();
        // Only the columns the ledger reads are added; the two rows belong to different general
        // codes.
        foreach (string c in new[] { "dcCodeGeneral", "dcCodeCertain", "dcCodeTafsillGroup", "dcCodeTafsill" }) codes.Columns.Add(c, typeof(long));
        foreach (string c in new[] { "vcExplaneGeneral", "vcExplaneCertain" }) codes.Columns.Add(c);
        codes.Rows.Add(11L, 1101L, null, null, "موجودی نقد", "صندوق");
        codes.Rows.Add(21L, 2101L, null, null, "بدهی", "وام");
        var book = new Cls_Acc_NoteBook { Type = frm_Acc_Fillters.Enu_Acc_FillterType.دفترـکلـمعین, objFilter = new Cls_Acc_Fillter { dcCodeGeneral = 11 }, dtCodes = codes };
        // The filter on general code 11 keeps only the row for 1101, while GetGenerals still
        // returns both general codes.
        Assert.Single(book.GetCertain().Rows);
        Assert.Equal(2, book.GetGenerals().Rows.Count);
    }

    [Fact]
    public void LedgerOfACertainAccountRunsItsProcedure()
    {
        Answering();
        var book = new Cls_Acc_NoteBook
        {
            Type = frm_Acc_Fillters.Enu_Acc_FillterType.دفترـکلـمعین,
            objFilter = new Cls_Acc_Fillter { dcCodeCertain = 1101, dcCodeCertainStart = 1101, dcCodeCertainEnd = 1101 },
            dcMonthCountPeriod = 12
        };
        try
        {
            // The stand-in's procedures return no result set, so the ledger shows that error and stays empty.
            book.Fill_DdtMain();
            Assert.Null(book.dtMain);
            // The month count set on the book reaches the procedure as a parameter.
            Assert.Contains("@dcMonthCountPeriod=12", db.WaitForLine("Proc_Acc_GetNoteBook_Body_Certain"));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void SaleVoucherReferencesAreAskedUnderTheSaleSystem()
    {
        Answering();
        try
        {
            // SelnoLix's sale posting asks for the sale system's references (107).
            int mark = db.Lines.Length;
            cls_Acc_OtherSysMethods.GetCodeRefrenceTable(Cls_Acc_SyConstants.enuConstant.اسناد_حسابداری_عملیات_فروش, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), null);
            Assert.Contains("@dcDomiansysRefrence=107", db.WaitForLine("Proc_Acc_GetCodeReference", from: mark));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void DatesOutsideTheFinancialYearAreRefusedWhenTheCheckIsOn()
    {
        var shown = Answering();
        try
        {
            cls_Acc_Configs.dAccYearStart = new DateTime(2024, 3, 20);
            cls_Acc_Configs.dAccYearEnd = new DateTime(2025, 3, 20);
            cls_Acc_Configs.bConfigAvoidSaveAccDocOutOfYear = true;
            // The end of the year is 2025-03-20 at midnight, but 23:00 on that day still passes,
            // so the check compares whole days. No message is shown.
            Assert.True(cls_Acc_Configs.bCheckDateBeInAccYear(new DateTime(2025, 3, 20, 23, 0, 0)));
            Assert.Empty(shown);
            // The next day is refused, and exactly one message explains why.
            Assert.False(cls_Acc_Configs.bCheckDateBeInAccYear(new DateTime(2025, 3, 21)));
            Assert.Single(shown);
            cls_Acc_Configs.bConfigAvoidSaveAccDocOutOfYear = false;
            // With the check off, any date passes, even one years outside the range.
            Assert.True(cls_Acc_Configs.bCheckDateBeInAccYear(new DateTime(2030, 1, 1)));
        }
        finally
        {
            // These are static values shared by all tests, so they are reset even when an
            // assertion fails.
            cls_Acc_Configs.bConfigAvoidSaveAccDocOutOfYear = false;
            cls_Acc_Configs.dAccYearStart = cls_Acc_Configs.dAccYearEnd = default(DateTime);
            ZARA.Message.Answer = Unattended.Answer;
        }
    }

    [Fact]
    public void TrialBalanceTotalsAreZeroAtALevelWithoutRows()
    {
        var dt = new DataTable();
        dt.Columns.Add("dcDomainType", typeof(int));
        dt.Columns.Add("dcBedehKar", typeof(long));
        dt.Columns.Add("dcBesTankar", typeof(long));
        // One row with debit 900 and credit 300, so the running balance is 900 − 300 = 600 on the
        // debit side.
        dt.Rows.Add(2, 900L, 300L);
        var taraz = new cls_Acc_Taraz_Az { dtMain = dt, Level = cls_Acc_Taraz_Az.Enu_Taraz_Level.کل };
        taraz.ClacCumBedBes();
        Assert.Equal(600, taraz.dcSumMondeBed);
        // The certain level has no rows, so its totals are 0, not the general level's.
        Assert.True(taraz.NextLevel());
        taraz.ClacCumBedBes();
        Assert.Equal(0, taraz.dcSumBed);
        Assert.Equal(0, taraz.dcSumMondeBed);
    }
}
