using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using fenmeNia;
using fenmeNia.Classes;
using Xunit;

// 020: tags against the SQL Server stand-in. The stand-in returns no rows: the tag buttons the
// database's tags would give are put on the dialog's panel where RefreshData puts them.
[Collection("SqlStandIn")]
public class TagTests
{
    readonly SqlStandIn db;

    public TagTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Searches child controls at every depth and takes the first match; a missing name throws.
    /// </summary>
    static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static void AddTickedTag(FrmSelectTags frm, int dcid)
    {
        Find<FlowLayoutPanel>(frm, "pnlControls").Controls.Add(new btnSelect { dcid = dcid, vcText = "VIP", ColorDefault = Color.Gold, bISSelected = true });
    }

    /// <summary>
    /// The click handler is private, so reflection calls it with a null sender.
    /// </summary>
    static void Ok(FrmSelectTags frm) =>
        typeof(FrmSelectTags).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

    [Fact]
    public void TagIsCreatedThenTiedToAPerson()
    {
        // With dcid -1, Write is expected to log an insert into [tblTags] that carries the name
        // and the colour's ARGB value.
        var tag = new ClsTags { dcid = -1, vcName = "VIP-020", dcColor = Color.Gold.ToArgb(), dcidUser = 3, bActive = true, vcExplain = "" };
        Assert.True(tag.Write());
        string insert = db.WaitForLine("VIP-020");
        Assert.Contains("[tblTags]", insert);
        Assert.Contains("'" + Color.Gold.ToArgb() + "'", insert);

        using (var frm = new FrmSelectTags(ClsTags.enuDomainTag.اشخاص, 4020, 3))
        {
            AddTickedTag(frm, 71);
            Ok(frm);
        }
        // When tagging person 4020, the test expects the form to first delete that object's
        // relations under domain 152.
        Assert.NotNull(db.WaitForLine("DELETE FROM tblTagsRelationObjects WHERE dcidDomain=152 AND dcidObject=4020"));
        // It then expects a new relation row: domain 152, object 4020, tag 71, user 3, and a final
        // flag of False.
        Assert.NotNull(db.WaitForLine("Values('152','4020','71', GetDate() ,'3','False')"));
    }

    [Fact]
    public void PickModeListsTheTaggedObjectsOrMinusOneWhenNoneCarryIt()
    {
        // The fourth argument turns on pick mode; the object id is -1.
        using (var frm = new FrmSelectTags(ClsTags.enuDomainTag.فاکتور, -1, 3, true))
        {
            frm.Show();
            AddTickedTag(frm, 72);
            frm.lsSelectedTag = new Cls_TagType[1];
            Ok(frm);
            Assert.NotNull(db.WaitForLine("WHERE  t.dcidDomain = 153 \\n       AND t.dcidTag IN (72)"));
            // No rows come back, so no object carries tag 72 and the form reports "-1".
            Assert.Equal("-1", frm.vcIdObjectSelected);
            Assert.Equal(72, frm.lsSelectedTag[0].dcid);
        }
    }
}
