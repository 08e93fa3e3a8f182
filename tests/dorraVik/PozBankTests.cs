using System.Linq;
using System.Threading;
using dorraVik;
using Xunit;
using Kind = dorraVik.ClsBase_PozBank.enuKindPoz;

// 003's card-reader payments against the SQL Server stand-in, which has no tblBase_PozBank rows.
[Collection("SqlStandIn")]
public class PozBankTests
{
    readonly SqlStandIn db;

    public PozBankTests(SqlStandIn db) { this.db = db; }

    [Fact]
    public void SendPriceToPosIgnoresTheKindGivenAndFallsBackToAsanPardakht()
    {
        bool bOk;
        // The kind passed is the Top kind, yet the result matches the AsanPardakht path with no
        // settings row: false with an empty string.
        string text = ClsBase_PozBank.SendPriceToPos(Kind.تاپ, 3031, 7, 25000, 1, out bOk);
        Assert.False(bOk);
        Assert.Equal("", text); // the Top path would have said "خطای پیش بینی نشده ای رخ داده است"
        // The settings lookup must filter on both the bank id and workstation 7.
        Assert.Contains("AND t.dcUnicIdSys = 7", db.WaitForLine("WHERE  t.dcidBank = 3031 "));
        Assert.NotNull(db.WaitForLine("DECLARE @dcidBank INT = 3031 "));
    }

    [Fact]
    public void GetKindpozeFiltersTheWorkstationOnlyWhenOneIsGiven()
    {
        Assert.Equal(Kind.آسان_پرداخت, ClsBase_PozBank.GetKindpoze(3032, 9));
        // With a workstation given, its filter sits just before the active flag in the same WHERE
        // clause.
        Assert.Contains("AND t.dcUnicIdSys = 9       AND t.bActive = 1", db.WaitForLine("WHERE  t.dcidBank = 3032 "));
        Assert.Equal(Kind.آسان_پرداخت, ClsBase_PozBank.GetKindpoze(3033));
        // Without a workstation, the WHERE clause for bank 3033 has no workstation condition at
        // all.
        Assert.DoesNotContain("dcUnicIdSys =", db.WaitForLine("WHERE  t.dcidBank = 3033 "));
    }

    [Fact]
    public void EachKindsPathWithoutASettingsRowReportsNoPayment()
    {
        bool b1, b2, b3, b4, b5;
        Assert.Null(ClsBase_PozBank.Buy_BehPardakhtlan(3034, 7, 25000, 1, out b1));
        Assert.Null(ClsBase_PozBank.Buy_WithAsanPardakht_Sync(3034, 7, 25000, 1));
        Assert.Equal("", ClsBase_PozBank.Buy_Mabnacart(3034, 7, 25000, 1, out b2));
        Assert.Equal("", ClsBase_PozBank.Buy_SamanKish(3034, 7, 25000, 1, out b3));
        // Among the six paths, only Top returns a message when no settings row is found; the
        // others return null or an empty string.
        Assert.Equal("خطای پیش بینی نشده ای رخ داده است", ClsBase_PozBank.Buy_Top(3034, 7, 25000, 1, out b4));
        Assert.Equal("", ClsBase_PozBank.BuyNavako(3034, 7, 25000, 1, out b5));
        Assert.False(b1 || b2 || b3 || b4 || b5);
        // Polls for up to 100 × 50 ms, about 5 s, until all six calls' lookups have reached the
        // log. The pattern holds a literal backslash-n because the log line carries the
        // statement's line break in that form.
        for (int i = 0; i < 100 && db.Lines.Count(l => l.Contains("DECLARE @dcidBank INT = 3034 \\nDECLARE @dcUnicId INT = 7")) < 6; i++)
            Thread.Sleep(50);
        Assert.Equal(6, db.Lines.Count(l => l.Contains("DECLARE @dcidBank INT = 3034 \\nDECLARE @dcUnicId INT = 7")));
    }
}
