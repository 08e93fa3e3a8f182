// The program's own data access (Create_Properties.IDU, Create_Properties.select) reaches the SQL
// Server stand-in through connectin and the connection settings in the registry, and sends the statement
// it built from its input.
using System.Data;
using Xunit;

[Collection("SqlStandIn")]
public class ConnectionReachesStandInTests
{
    readonly SqlStandIn sql;

    public ConnectionReachesStandInTests(SqlStandIn sql) { this.sql = sql; }

    [Fact]
    public void Doing_SendsTheCommandWithArabicLettersMadePersian()
    {
        Assert.True(new Create_Properties.IDU().Doing("update tblGoods set vcName = N'كيك' where dcid = 7"));

        Assert.NotNull(sql.WaitForLine("SQL: update tblGoods set vcName = N'کیک' where dcid = 7"));
    }

    [Fact]
    public void SelectedDataTable_ReturnsTheNamedColumnsAndNoRows()
    {
        DataTable dt = new Create_Properties.select().selected_DataTable("select dcid as ValueMember, vcName as DisplayMember from tblUnits", "");

        Assert.NotNull(sql.WaitForLine("SQL: select dcid as ValueMember, vcName as DisplayMember from tblUnits"));
        Assert.Equal(new[] { "ValueMember", "DisplayMember" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
        Assert.Empty(dt.Rows);
    }

    [Fact]
    public void DoingWithScop_AsksForTheNewIdInTheInsertsOwnBatch()
    {
        new Create_Properties.IDU().Doing_WithScop("insert into tblUnits (vcName) values (N'x')");

        Assert.NotNull(sql.WaitForLine("SQL: insert into tblUnits (vcName) values (N'x')\\nselect SCOPE_IDENTITY()"));
    }
}
