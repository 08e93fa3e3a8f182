/*
 * Drives the letters inbox grid and the letter dialog as a user would, then checks the SQL text
 * they log. Each dialog test calls GridBind on a grid, appends a letter row to it with Letter, and
 * opens a dialog on that row. Actions go through private handlers called by reflection or through
 * button clicks, and every assertion waits for a matching logged line. xUnit builds a new instance
 * for each test, so the constructor makes every test start as user 7, and Dispose calls Forget
 * after the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalroLor.GUI;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// 017: the letters inbox and the letter dialog against the SQL Server stand-in. The stand-in returns
// no rows: the letter and the users the database would hold are put where the code reads them.
[Collection("SqlStandIn")]
public class KartablTests : IDisposable
{
    readonly SqlStandIn db;

    public KartablTests(SqlStandIn db)
    {
        this.db = db;
        // Dispose calls AttachmentDb.Forget after each test, the counterpart of this PointAt.
        AttachmentDb.PointAt(db);
        MelteZo.ClsSetUserAccess._dcidUser = 7;
    }

    public void Dispose() => AttachmentDb.Forget();

    /// <summary>
    /// Searches child controls at every depth; when no control has the name, indexing [0] throws
    /// IndexOutOfRangeException.
    /// </summary>
    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>A letter row as the inbox lists it, in the inbox's own columns.</summary>
    static DataRow Letter(frmKartabl_LetterGrid grid, int dcid, int condition)
    {
        // GridBind must run first so the grid's DataSource is a DataTable with the inbox's
        // columns, which NewRow copies.
        grid.GridBind();
        DataTable t = (DataTable)Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(grid, "Grid").DataSource;
        DataRow r = t.NewRow();
        r["dcid"] = dcid; r["dcidDomainType"] = 813; r["dcidDomainCondition"] = condition; r["dcidDicUrgency"] = 3;
        // Inserter, sender and receiver are all 7, the constructor's user; dcField_2 is dcid +
        // 100, so letter 41 carries 141, the @dcidObject the referral test looks for.
        r["dcidInserter"] = 7; r["dcidSender"] = 7; r["dcidReciver"] = 7; r["vcSubject"] = "Subject-017"; r["dcField_2"] = dcid + 100;
        t.Rows.Add(r);
        return r;
    }

    /// <summary>
    /// Calls a private instance handler with a null sender; throws when no such method exists.
    /// </summary>
    static void Call(object o, string handler) =>
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    /// <summary>
    /// The value is added as a row first because SelectedValue only takes a value the bound table
    /// holds; the box's DataSource must be a two-column DataTable.
    /// </summary>
    static void Choose(ComboBox box, int value)
    {
        ((DataTable)box.DataSource).Rows.Add(value, "name " + value);
        box.SelectedValue = value;
    }

    [Fact]
    public void InboxOpensFromTheCatalogueAndListsTheUsersLetters()
    {
        // User 8 lets the inbox query be told apart from lines logged as the constructor's user 7.
        MelteZo.ClsSetUserAccess._dcidUser = 8;
        MelteZo.ClsSetUserAccess._dcidRole = 1;
        using (var main = new MelteZo.Main())
        {
            main.Show();
            // FillEvents returns the catalogue's handler; invoking it opens the inbox as an MDI
            // child of main.
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.کارتابل_اداری)(null, EventArgs.Empty);
            Assert.IsType<frmKartabl_LetterGrid>(main.MdiChildren.Last());
            string list = db.WaitForLine("declare @dcidUser int =8");
            Assert.Contains("T1.dcidReciver = @dcidUser", list);
            Assert.Contains("T1.dcidDomainCondition <> 806", list);
        }
    }

    [Fact]
    public void ReferringALetterMarksItSeenShowsItsHistoryAndAttachmentsAndAddsTheNextUsersRow()
    {
        var grid = new frmKartabl_LetterGrid();
        using (var letter = new frmKartabl_Letter(41, true, Letter(grid, 41, 803), grid))
        {
            letter.Show();
            // Opening letter 41 with condition 803 must log an update of its condition to 804.
            Assert.NotNull(db.WaitForLine("[dcidDomainCondition] = 804 WHERE dcid=41"));
            Assert.Contains("@dcidDomain INT = 813", db.WaitForLine("DECLARE @dcidObject INT = 141"));

            string opened = null;
            // The hook records the title of the modal window the handler opens.
            using (Modals.Answer(text => opened = text))
                Call(letter, "btnHistory_Click");
            Assert.Equal("FrmHistory", opened);
            Assert.Contains("@dcid=41", db.WaitForLine("INNER JOIN h ON k.dcid = h.dcidParent"));

            Choose(Get<ComboBox>(letter, "cbodcidErjaShodeBe"), 5);
            Choose(Get<ComboBox>(letter, "cbodcidDicUrgency"), 3);
            using (Modals.Answer(text => { }))
                Get<Button>(letter, "btnErja").PerformClick();
            // The referral updates letter 41 to condition 805, then adds a child letter from user
            // 7 to receiver 5 with condition 803.
            Assert.Contains("@dcidDomainCondition=805,", db.WaitForLine("RPC: updatetblKartabl_Letter @dcid=41,"));
            string next = db.WaitForLine("RPC: addtblKartabl_Letter @dcidParent=41,");
            Assert.Contains("@dcidSender=7, @dcidReciver=5,", next);
            Assert.Contains("@dcidDomainCondition=803,", next);
        }
        grid.Dispose();
    }

    [Fact]
    public void OnlyADraftCanBeDeleted()
    {
        var grid = new frmKartabl_LetterGrid();
        string said = null;
        // Every question is answered Yes, so only the handler's own check can keep letter 43 from
        // being deleted.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { said = text; return DialogResult.Yes; };
        try
        {
            using (var seen = new frmKartabl_Letter(43, true, Letter(grid, 43, 804), grid))
            {
                seen.Show();
                Assert.False(Get<Button>(seen, "btnDelete").Enabled);
                Call(seen, "btnDelete_Click");
                // The button for the 804 letter is disabled, and calling its handler directly must
                // give the refusal text instead.
                Assert.StartsWith("فقط اسناد پیشنویس", said);
            }
            using (var draft = new frmKartabl_Letter(42, true, Letter(grid, 42, 807), grid))
            {
                draft.Show();
                Get<Button>(draft, "btnDelete").PerformClick();
                Assert.NotNull(db.WaitForLine("RPC: deletetblKartabl_Letter @dcid=42"));
            }
            // The 300 ms wait confirms that no delete was logged for letter 43.
            Assert.Null(db.WaitForLine("RPC: deletetblKartabl_Letter @dcid=43", 300));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; grid.Dispose(); }
    }

    /// <summary>The inbox with the list base's search flag, column and text set.</summary>
    class SearchedInbox : frmKartabl_LetterGrid
    {
        /// <summary>
        /// The list base's protected search fields are set here, before any GridBind reads them.
        /// </summary>
        public SearchedInbox() { searchflag = true; searchfield = "T1.vcSubject"; searchtext = "Subject-017"; }
    }

    [Fact]
    public void ASearchNarrowsTheInboxOnTheSearchedColumn()
    {
        using (var grid = new SearchedInbox())
        {
            // The log length is taken as a mark so lines logged by earlier tests cannot match.
            int mark = db.Lines.Length;
            grid.GridBind();
            string list = db.WaitForLine("declare @dcidUser int =7", from: mark);
            Assert.NotNull(list);
            Assert.Contains(" AND T1.vcSubject like @searchtext", list);
            Assert.Contains("@searchtext=N'Subject-017'", list);
        }
    }
}
