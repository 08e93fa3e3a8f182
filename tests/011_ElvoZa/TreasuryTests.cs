using System;
using System.Linq;
using System.Data.Entity;
using ElvoZa;
using Xunit;

// 011: the treasury against the SQL Server stand-in, which answers with no rows.
[Collection("SqlStandIn")]
public class TreasuryTests
{
    readonly SqlStandIn db;

    public TreasuryTests(SqlStandIn db)
    {
        this.db = db;
    }

    [Fact]
    public void ContextReadsAndCallsProceduresThroughItsModel()
    {
        using (var context = new MatEntities())
        {
            int dcid = context.tbl_Trs_PaymentHeaders.Where(q => q.dcCode == 15 && q.dcidDomainType == 403).Select(q => q.dcid).DefaultIfEmpty(0).FirstOrDefault();
            Assert.Equal(0, dcid);
            context.Proc_Trs_DeletePaymentBodies("12,13", 7, 3, 403);
        }
        Assert.Contains("FROM [dbo].[tbl_Trs_PaymentHeaders]", db.WaitForLine("[dcCode]"));
        Assert.Contains("@IDs=N'12,13'", db.WaitForLine("Proc_Trs_DeletePaymentBodies"));
    }
}
public class AmbigProbe { [Xunit.Fact] public void DocHeader() { using (var c = new ElvoZa.MatEntities()) { c.tbl_Acc_DocumentHeader.Where(q => q.dcid == 1).ToList(); c.tbl_Trs_PaymentBody.Include(q => q.tbl_Trs_PaymentHeaders.tbl_Acc_DocumentHeader).Where(q => q.dcid == 1).ToList(); } } }
