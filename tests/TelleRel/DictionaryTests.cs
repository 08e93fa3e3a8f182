using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TelleRel.GUI;
using Xunit;

// The dictionary editor of 015 against the SQL Server stand-in: what the list and the entry form send.
[Collection("SqlStandIn")]
public class DictionaryTests
{
    readonly SqlStandIn db;

    public DictionaryTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Searches child controls at any depth. With no match, indexing the empty array throws.
    /// </summary>
    static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];

    [Fact]
    public void ListAsksForTheDomainsRows()
    {
        using (var grid = new frmDictionaryGrid(-148, "نوع تماس"))
        {
            grid.Show();
            // Any earlier listing could satisfy this check on its own. The domain id check below
            // ties the query to this grid.
            Assert.NotNull(db.WaitForLine("FROM   tblDictionary_2 T1"));
            Assert.NotNull(db.WaitForLine("WHERE  T1.dcidDomain = -148"));
        }
    }

    [Fact]
    public void ACodeFilterNarrowsTheDomainsRows()
    {
        // The filter is set after the constructor and before Show, so the grid must read _vcCode
        // when it loads. The expected line shows the code sent to LIKE without wildcards.
        using (var grid = new frmDictionaryGrid(-154, "نوع تماس") { _vcCode = "12" })
        {
            grid.Show();
            Assert.NotNull(db.WaitForLine("WHERE  T1.dcidDomain = -154 AND T1.vcCode LIKE '12'"));
        }
    }

    [Fact]
    public void DeleteSendsTheSelectedRowsId()
    {
        using (var grid = new frmDictionaryGrid(-151, "نوع تماس"))
        {
            grid.Show();
            // The control named Grid wraps the DataGridView that holds the rows. The row added
            // below assumes the id is the table's first column and the name its second.
            DataGridView gv = ((BraroRio.SelvivikGrid.SelvivikDataGridView)Find(grid, "Grid")).Gv;
            ((DataTable)gv.DataSource).Rows.Add(88, "Gone-015");
            gv.Rows[0].Selected = true;
            // Yes answers the delete confirmation. The finally block restores the Cancel answer
            // that the other tests rely on.
            ZARA.Message.Answer = (text, caption, buttons, icon) => DialogResult.Yes;
            try { ((Button)Find(grid, "btndelete")).PerformClick(); }
            finally { ZARA.Message.Answer = Unattended.Answer; }
            Assert.NotNull(db.WaitForLine("deletetblDictionary_2 @dcid=88"));
        }
    }

    [Fact]
    public void EditOpensTheRowSelectedInASortedList()
    {
        using (var grid = new frmDictionaryGrid(-152, "نوع تماس"))
        {
            grid.Show();
            DataGridView gv = ((BraroRio.SelvivikGrid.SelvivikDataGridView)Find(grid, "Grid")).Gv;
            ((DataTable)gv.DataSource).Rows.Add(1, "Alpha-015");
            ((DataTable)gv.DataSource).Rows.Add(2, "Beta-015");
            // After the descending sort, Beta-015 is the first row shown but the second row of the
            // DataTable. Edit must therefore follow the view's selection, not the table's row
            // index.
            gv.Sort(gv.Columns["vcName"], System.ComponentModel.ListSortDirection.Descending);
            // Clears whatever selection the sort left, so only the first row shown is selected.
            gv.ClearSelection();
            gv.Rows[0].Selected = true;
            // Stays null if no entry form ever shows, which fails the final check.
            string opened = null;
            using (var timer = new Timer { Interval = 50 })
            {
                // Ticks come from the message loop, so they still arrive while the edit click
                // waits on the form it opens. The handler reads the name from that form and closes
                // it by setting DialogResult.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is frmDictionary && f.Visible) { opened = Find(f, "txtvcName").Text; f.DialogResult = DialogResult.Cancel; break; }
                };
                timer.Start();
                ((Button)Find(grid, "btnedit")).PerformClick();
            }
            Assert.Equal("Beta-015", opened);
        }
    }

    [Fact]
    public void DoubleClickOnARowOpensItOnce()
    {
        using (var grid = new frmDictionaryGrid(-153, "نوع تماس"))
        {
            grid.Show();
            DataGridView gv = ((BraroRio.SelvivikGrid.SelvivikDataGridView)Find(grid, "Grid")).Gv;
            ((DataTable)gv.DataSource).Rows.Add(3, "Once-015");
            gv.Rows[0].Selected = true;
            // Places the pointer over the middle of the first row's name cell, where a real
            // double-click would happen.
            Rectangle cell = gv.GetCellDisplayRectangle(gv.Columns["vcName"].Index, 0, false);
            Cursor.Position = gv.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            // Collects distinct entry forms. A double-click that opened the form twice would leave
            // two entries and fail Assert.Single.
            var opened = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is frmDictionary && f.Visible) { opened.Add(f); f.DialogResult = DialogResult.Cancel; break; }
                };
                timer.Start();
                // What the grid does on a mouse double-click over a cell.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gv, new object[] { EventArgs.Empty });
            }
            Assert.Single(opened);
        }
    }

    [Fact]
    public void OkAddsTheTypedName()
    {
        // A new entry for domain -149. The domain id must appear in the add call, as checked
        // below.
        using (var entry = new frmDictionary(-149, "نوع تماس", -1))
        {
            entry.Show();
            Find(entry, "txtvcName").Text = "Added-015";
            ((Button)Find(entry, "btnok")).PerformClick();
            string rpc = db.WaitForLine("addtblDictionary_2 @vcName=N'Added-015'");
            Assert.NotNull(rpc);
            Assert.Contains("-149", rpc);
        }
    }

    [Fact]
    public void OkUpdatesTheEditedRow()
    {
        // Untyped columns hold strings. The null for dcidParent is stored as DBNull.
        var t = new DataTable();
        foreach (string c in new[] { "vcName", "vcCode", "dcidParent", "dcidDomain", "bEnable", "vcField_1", "vcField_2" })
            t.Columns.Add(c);
        DataRow row = t.Rows.Add("Old-015", "", null, "-150", "True", "", "");
        // 77 is the id the update must carry. The row supplies the values the form shows at start,
        // as the next check confirms.
        using (var entry = new frmDictionary(77, true, row, null, -150, "نوع تماس", -1))
        {
            entry.Show();
            Assert.Equal("Old-015", Find(entry, "txtvcName").Text);
            Find(entry, "txtvcName").Text = "Edited-015";
            ((Button)Find(entry, "btnok")).PerformClick();
            string rpc = db.WaitForLine("updatetblDictionary_2 @dcid=77");
            Assert.NotNull(rpc);
            Assert.Contains("Edited-015", rpc);
        }
    }
}
