/*
 * Drives the voucher entry screen frm_Acc_DocNew through reflection against the SqlStandIn
 * fixture, then checks which SQL lines reach that fixture's log. NewVoucher builds each screen. It
 * forces the window handle, binds the three combo boxes to small dcid/vcName tables, installs a
 * typed body table in dtBody's template field and calls the private New. Answering routes every
 * message box through the static ZARA.Message.Answer hook, recording each text and choosing the
 * button. Each test restores Unattended.Answer in finally, so later tests in the collection do not
 * inherit the hook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelnoLix.Cls.ClsSetting;
using SelvaTec.Classes;
using SelvaTec.Frm;
using Xunit;

// SelvaTec's voucher entry (frm_Acc_DocNew) against the SQL Server stand-in. The stand-in answers with no
// rows, so the screen's lists (voucher types, systems, branches) and the body's typed columns, which the
// database would give, are set here; the rest runs through the screen's own code.
[Collection("SqlStandIn")]
public class VoucherTests
{
    /// <summary>
    /// The fixture is shared by the whole SqlStandIn collection, so its log also holds statements
    /// from other tests. The assertions therefore match on text unique to each test, such as the
    /// acc012 subjects.
    /// </summary>
    readonly SqlStandIn db;

    public VoucherTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Looks up a private instance method by name. Exceptions thrown inside it arrive wrapped in
    /// TargetInvocationException, and an unknown name fails with NullReferenceException on the null
    /// MethodInfo.
    /// </summary>
    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    /// <summary>
    /// Writes a private instance field directly. It is used to seed state that the screen would
    /// otherwise load from the database.
    /// </summary>
    static void Set(object o, string name, object value) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);

    /// <summary>
    /// Searches all nested controls. If no control has the name, indexing [0] throws
    /// IndexOutOfRangeException; if several match, the first is taken.
    /// </summary>
    static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>The catalogue's voucher screen, with the lists and body columns the database would give, ready for a new voucher.</summary>
    static frm_Acc_DocNew NewVoucher()
    {
        var frm = new frm_Acc_DocNew(-1);
        // Reading Handle creates the window without showing it. This way the controls exist before
        // the combo boxes are bound below.
        IntPtr handle = frm.Handle;
        // Arguments go in (dcid, vcName) pairs. The voucher type list holds only ids 112 and 113,
        // which the edit tests below switch between and away from.
        Bind(Find<ComboBox>(frm, "cbodcidDomainType"), 112, "عادی", 113, "پیشنویس");
        Bind(Find<ComboBox>(frm, "cboRefrence"), 106, "حسابداری");
        Bind(Find<ComboBox>(frm, "cbodcidBranch"), 1, "مرکزی");
        var body = new DataTable();
        // Column types follow the name prefix. Names starting dcCode or dcBe are long, other dc
        // names int, b names bool, dDateAttach DateTime, and the rest, including
        // dDateAttachPersian, string. The tests' Rows.Add fills by position, so fifteen values
        // land in dcOrder through dcBesTankar: for example 1, 1, 11, null, 1101, ..., "a", 1000,
        // 0.
        foreach (string c in ("dcOrder dcCodeGroup dcCodeGeneral ExplaneGeneral dcCodeCertain ExplaneCertain dcCodeTafzil_1 ExplaneTafzil_1 dcCodeTafzil_2 ExplaneTafzil_2 " +
                              "dcCodeTafzil_3 ExplaneTafzil_3 ExplaneText dcBedehKar dcBesTankar dcidDicAttach AttachTypeText vcCodeAttach dDateAttach dDateAttachPersian " +
                              "dcidAttachment dcidDomainNature bHaveFollow bHaveDueDate vcExplaneAttach dcidDomainAttach").Split(' '))
            body.Columns.Add(c, c.StartsWith("dcCode") || c.StartsWith("dcBe") ? typeof(long) : c.StartsWith("dc") ? typeof(int)
                : c.StartsWith("b") ? typeof(bool) : c == "dDateAttach" ? typeof(DateTime) : typeof(string));
        // Seeds the screen's body template with these columns, in place of the schema a query
        // would return.
        Set(frm, "dtBodySample", body);
        // Fails right here if preparing an empty voucher returns false. That way a later failure
        // points at saving, not setup.
        Assert.True((bool)Call(frm, "New", true));
        return frm;
    }

    /// <summary>
    /// Expects alternating id and name arguments. An odd count throws IndexOutOfRangeException at
    /// rows[i + 1].
    /// </summary>
    static void Bind(ComboBox cbo, params object[] rows)
    {
        var dt = new DataTable();
        dt.Columns.Add("dcid", typeof(int));
        dt.Columns.Add("vcName", typeof(string));
        for (int i = 0; i < rows.Length; i += 2) dt.Rows.Add(rows[i], rows[i + 1]);
        // Once DisplayMember and ValueMember are set, SelectedValue gives the dcid column and the
        // text shows vcName.
        cbo.DataSource = dt;
        cbo.DisplayMember = "vcName";
        cbo.ValueMember = "dcid";
    }

    /// <summary>
    /// Returns the live dtBody object, so rows added through it are the ones the save handlers
    /// read.
    /// </summary>
    static DataTable Body(frm_Acc_DocNew frm) =>
        (DataTable)frm.GetType().GetField("dtBody", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

    /// <summary>
    /// Every message text is appended to the returned list in the order shown, and answer decides
    /// the button. Because the hook is static, callers must put Unattended.Answer back themselves.
    /// </summary>
    static List<string> Answering(Func<string, DialogResult> answer)
    {
        var shown = new List<string>();
        ZARA.Message.Answer = (text, caption, buttons, icon) => { shown.Add(text); return answer(text); };
        return shown;
    }

    [Fact]
    public void CatalogueHoldsTheVoucherScreen()
    {
        // Only checks that the catalogue yields a handler for the new-voucher member. The handler
        // is not invoked, so no screen opens.
        using (var main = new Form { IsMdiContainer = true })
            Assert.NotNull(new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حسابداری_سند_جدید));
    }

    [Fact]
    public void BalancedVoucherIsSavedAndAnUnbalancedOneRefused()
    {
        // Cancel is returned only for the unbalanced-voucher text, which stops that save. Every
        // other prompt is confirmed with OK.
        var shown = Answering(text => text.Contains("سند تراز نیست") ? DialogResult.Cancel : DialogResult.OK);
        try
        {
            using (var frm = NewVoucher())
            {
                Find<TextBox>(frm, "txtvcSubject").Text = "acc012-unbalanced";
                // The first line holds 1000 in dcBedehKar and the second 400 in dcBesTankar, so
                // the two sides differ by 600.
                Body(frm).Rows.Add(1, 1, 11, null, 1101, null, 2001, null, null, null, null, null, "a", 1000L, 0L);
                Body(frm).Rows.Add(2, 2, 21, null, 2101, null, 2002, null, null, null, null, null, "b", 0L, 400L);
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains(shown, t => t.Contains("سند تراز نیست"));
                Assert.DoesNotContain(shown, t => t.Contains("سند با موفقیت ثبت گردید"));

                // Raising the second line to 1000 matches the first line's 1000. The new subject
                // lets the log checks tell the two attempts apart.
                Body(frm).Rows[1]["dcBesTankar"] = 1000L;
                Find<TextBox>(frm, "txtvcSubject").Text = "acc012-balanced";
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains("سند با موفقیت ثبت گردید", shown.Last());
            }
            string header = db.WaitForLine("acc012-balanced");
            Assert.Contains("Insert Into[tbl_Acc_DocumentHeader]", header);
            // The header insert must carry 1000 twice in adjacent quoted values, once for each
            // side of the balanced voucher.
            Assert.Contains("'1000','1000'", header);
            Assert.NotNull(db.WaitForLine("Proc_Acc_InsertUpdate_Docbody"));
            // Checking the unbalanced subject's absence shows the refused attempt sent nothing to
            // the database.
            Assert.DoesNotContain(db.Lines, l => l.Contains("acc012-unbalanced"));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void ClosingStaysOpenWhenTheAskedSaveIsRefused()
    {
        // Answering Yes to the question asked before leaving starts a save. That save hits the
        // unbalanced rows, and Cancel is returned to the refusal message.
        var shown = Answering(text => text.Contains("قبل از خروج") ? DialogResult.Yes : text.Contains("سند تراز نیست") ? DialogResult.Cancel : DialogResult.OK);
        try
        {
            using (var frm = NewVoucher())
            {
                Body(frm).Rows.Add(1, 1, 11, null, 1101, null, 2001, null, null, null, null, null, "a", 1000L, 0L);
                Body(frm).Rows.Add(2, 2, 21, null, 2101, null, 2002, null, null, null, null, null, "b", 0L, 400L);
                // Cancel starts as false, so a true value afterwards can only have been set by the
                // closing handler.
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Call(frm, "frm_Acc_DocNew_FormClosing", null, closing);
                Assert.Contains(shown, t => t.Contains("سند تراز نیست"));
                Assert.True(closing.Cancel);
            }
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void OnlyDraftAndNormalVouchersCanBeEdited()
    {
        var shown = Answering(text => DialogResult.OK);
        try
        {
            using (var frm = NewVoucher())
            {
                // objHeader is the header object Save reads, so changing its type here changes
                // what Save checks.
                var header = (cls_Acc_DocumentHeader)frm.GetType().GetField("objHeader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // _dcid 7 gives the voucher an existing id, so the accepted save below is logged
                // as an UPDATE.
                Set(frm, "_dcid", 7);
                // 115 is not among the types bound in NewVoucher, and Save must refuse it with the
                // draft-and-normal-only message.
                header.dcidDomainType = 115;
                Find<TextBox>(frm, "txtvcSubject").Text = "acc012-closing";
                Assert.False((bool)Call(frm, "Save"));
                Assert.Contains("فقط اسناد پیشنویس و عادی امکان اصلاح دارند", shown.Last());

                // Switching back to 112, the first bound type, lets the same voucher save.
                header.dcidDomainType = 112;
                Find<TextBox>(frm, "txtvcSubject").Text = "acc012-edited";
                Assert.True((bool)Call(frm, "Save"));
            }
            Assert.DoesNotContain(db.Lines, l => l.Contains("acc012-closing"));
            // The logged statement is matched case-insensitively, so either casing of UPDATE
            // satisfies the check.
            Assert.Contains("UPDATE", db.WaitForLine("acc012-edited"), StringComparison.OrdinalIgnoreCase);
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void UnbalancedVoucherOfAnotherTypeIsNotEditedAsADraft()
    {
        var shown = Answering(text => DialogResult.OK);
        try
        {
            using (var frm = NewVoucher())
            {
                var header = (cls_Acc_DocumentHeader)frm.GetType().GetField("objHeader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Set(frm, "_dcid", 7);
                header.dcidDomainType = 115;
                Find<TextBox>(frm, "txtvcSubject").Text = "acc012-closing-unbalanced";
                // A single unbalanced line is added too. The type refusal must still come first,
                // and the header's type must remain 115 afterwards.
                Body(frm).Rows.Add(1, 1, 11, null, 1101, null, 2001, null, null, null, null, null, "a", 1000L, 0L);
                Assert.False((bool)Call(frm, "Save"));
                Assert.Contains("فقط اسناد پیشنویس و عادی امکان اصلاح دارند", shown.Last());
                Assert.Equal(115, header.dcidDomainType);
            }
            Assert.DoesNotContain(db.Lines, l => l.Contains("acc012-closing-unbalanced"));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    /// <summary>
    /// Reaches the body class by its full name through the header class's assembly and uses its
    /// parameterless constructor.
    /// </summary>
    static object BodyLine() => Activator.CreateInstance(typeof(cls_Acc_DocumentHeader).Assembly.GetType("SelvaTec.Classes.cls_Acc_DocumentBody"));

    [Fact]
    public void DeletingABodyLineMarksThatLine()
    {
        var line = BodyLine();
        // Delete takes the line's dcid. The logged statement marks bDel on that row instead of
        // removing it.
        line.GetType().GetMethod("Delete").Invoke(line, new object[] { 4242012 });
        Assert.Contains("UPDATE dbo.tbl_Acc_DocumentBody SET bDel = 1", db.WaitForLine("where dcid=4242012"));
    }

    [Fact]
    public void BodyLineTextReadBackIsWrittenUnchanged()
    {
        var line = BodyLine();
        var text = line.GetType().GetProperty("vcExplaneAttach");
        line.GetType().GetProperty("dcid").SetValue(line, -1);
        text.SetValue(line, "acc012 it's");
        // Reading the value back and setting it again must not change it. The logged literal must
        // show the apostrophe doubled exactly once.
        text.SetValue(line, text.GetValue(line));
        line.GetType().GetMethod("Write").Invoke(line, null);
        Assert.Contains("'acc012 it''s'", db.WaitForLine("acc012 it"));
    }
}
