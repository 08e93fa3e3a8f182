// 001_BraroRio: the paths that read the database, against the SQL Server stand-in.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRio.Controls;
using BraroRio.SelvivikGrid;
using Xunit;

namespace BraroRioTests
{
    /// <summary>
    /// Tests of one xUnit collection run one after another, so the SQL lines each test waits for
    /// are not mixed with another test's. xUnit passes the SqlStandIn instance to the constructor.
    /// </summary>
    [Collection("SqlStandIn")]
    public class DbTests
    {
        readonly SqlStandIn sql;
        public DbTests(SqlStandIn sql) { this.sql = sql; }

        [Fact]
        public void TestProgramButtonsFillTheGridAndOpenFindAndReplace()
        {
            using (var frm = new BraroRio.Form1())
            {
                frm.Show();
                // buttonA2's handler is expected to select from tblDictionary_2 and bind the
                // result to selvivikDataGridView1. The asserts treat WaitForLine as returning the
                // matching SQL line, or null.
                Priv.Call(frm, "buttonA2_Click_1");
                Assert.NotNull(sql.WaitForLine("Select * from tblDictionary_2"));
                Assert.NotNull(Priv.Get<SelvivikDataGridView>(frm, "selvivikDataGridView1").DataSource);
                Priv.Call(frm, "buttonA1_Click_1");
                // Any visible FrmFindAndReplaceText among the open forms counts as buttonA1 having
                // opened it.
                Assert.Contains(Application.OpenForms.OfType<FrmFindAndReplaceText>(), f => f.Visible);
                FrmFindAndReplaceText.Hide();
            }
        }

        [Fact]
        public void GridWithACodeReadsTheUsersColumnSettings()
        {
            // dcidUser is static and stays 5 after this test. The query InitColumn runs is
            // expected to declare it as @dcidUser.
            ClsGridFunction.dcidUser = 5;
            var dt = new DataTable();
            dt.Columns.Add("vcName");
            var grid = new SelvivikDataGridView { dcCode = 77, DataSource = dt };
            ClsGridFunction.InitColumn(grid, "vcName", 100, "نام", true, true);
            // The two spaces after '=' belong to the expected text, so this match depends on the
            // exact spacing of the query's DECLARE line.
            Assert.NotNull(sql.WaitForLine("DECLARE @dcCode INT =  77"));
            Assert.NotNull(sql.WaitForLine("DECLARE @dcidUser INT = 5"));
        }

        [Fact]
        public void ExcellInputMapsSheetColumnsAndRefusesAWrongType()
        {
            // Each row is a target field: vcEName becomes the Tag of the sheet column mapped to
            // it, and DataType decides which sheet columns may fill it.
            var fields = new DataTable();
            fields.Columns.Add("vcEName");
            fields.Columns.Add("vcPName");
            fields.Columns.Add("dcIndex", typeof(int));
            fields.Columns.Add("DataType", typeof(Type));
            fields.Rows.Add("vcName", "نام", 0, typeof(string));
            fields.Rows.Add("dcCount", "تعداد", 1, typeof(decimal));
            using (var frm = new ExcellInput(100, 10, fields))
            {
                Assert.NotNull(sql.WaitForLine("tblInputExcellTemplate"));
                frm.CreateControl();
                // What SelectExcellFile binds once it has read the sheet.
                var sheet = new DataTable();
                sheet.Columns.Add("Name", typeof(string));
                sheet.Columns.Add("Note", typeof(string));
                sheet.Rows.Add("a", "b");
                var input = Priv.Get<SelvivikDataGridView>(frm, "GridExcellInput");
                var final = Priv.Get<SelvivikDataGridView>(frm, "GridFinal");
                var columns = Priv.Get<SelvivikDataGridView>(frm, "GridColumns");
                input.DataSource = sheet;
                final.DataSource = sheet.Copy();
                // Every column is made NotSortable first because DataGridView refuses
                // ColumnHeaderSelect while any column is sorted automatically.
                foreach (DataGridViewColumn c in input.Gv.Columns.Cast<DataGridViewColumn>().Concat(final.Gv.Columns.Cast<DataGridViewColumn>()))
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                foreach (DataGridViewColumn c in final.Gv.Columns)
                    c.Visible = false;
                input.Gv.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

                // Maps the first field, vcName, to the Name column. The column turns visible in
                // GridFinal with Tag vcName, and the field leaves GridColumns, so two rows become
                // one.
                columns.Gv.Rows[0].Selected = true;
                input.Gv.Columns["Name"].Selected = true;
                Priv.Call(frm, "btnAdd_Click");
                Assert.True(final.Gv.Columns["Name"].Visible);
                Assert.Equal("vcName", final.Gv.Columns["Name"].Tag);
                Assert.Equal(1, columns.Rows.Count);

                // A text column can't fill the decimal field.
                columns.Gv.Rows[0].Selected = true;
                input.Gv.Columns["Note"].Selected = true;
                // ZaraMessages.Capture gathers the messages shown inside the block into shown. The
                // refused mapping must show exactly one and leave Note hidden.
                using (ZaraMessages.Capture(out var shown))
                {
                    Priv.Call(frm, "btnAdd_Click");
                    Assert.Single(shown);
                }
                Assert.False(final.Gv.Columns["Note"].Visible);
            }
        }
    }
}
