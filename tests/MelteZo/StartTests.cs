/*
 * Drives MelteZo's main window and side menu against SqlStandIn. The tests build the menu tree
 * from a hand-filled row table and check that a licence refusal opens nothing. They open screens
 * through ClsEvents.FillEvents, save role permissions for the active screen, and check the window
 * entry of a screen opened by code. They also check the role grid, the role entry and the sign-in
 * refusals. Each test that opens Main sets ClsSetUserAccess._dcidRole first, because the window's
 * load queries by that role.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MelteZo;
using MelteZo.GUI;
using SelnoLix.Cls.ClsSetting;
using Xunit;
using static RenraTo.ClsSyConstants;

// The start of 021: the side menu from its rows, the licence check on a leaf, the catalogue's handler,
// the control permissions of the open screen, the sign-in and the role entry, against the SQL Server stand-in.
[Collection("SqlStandIn")]
public class StartTests
{
    readonly SqlStandIn db;

    public StartTests(SqlStandIn db) { this.db = db; }

    [Fact]
    public void MenuBuildsItsTreeAndALeafIsRefusedByTheLicenceCheck()
    {
        // The role is set before the menu builds, so a value left by an earlier test doesn't carry
        // into this one.
        ClsSetUserAccess._dcidRole = -1;
        using (var host = new Form { IsMdiContainer = true })
        {
            var menu = new MelteZo.Menu { Width = 250 };
            host.Controls.Add(menu);
            // The rows the menu builds from, in the columns of ClsMenuMaker.GetDataTableForTreeView (the stand-in has none).
            var rows = new DataTable();
            // Each column's type comes from its name prefix: vc gives string, b gives bool, and
            // anything else gives int. With int for dcidParent, the root row can hold null there.
            foreach (string c in "dcid vcName vcText dcidDomain dcidParent dcField_1 dcField_2 bEnable bVisible".Split(' '))
                rows.Columns.Add(c, c.StartsWith("vc") ? typeof(string) : c.StartsWith("b") ? typeof(bool) : typeof(int));
            // Row 1 is the root, with no parent. Rows 2 and 3 sit under it, but row 3 has bVisible
            // false, so only row 2 should become a leaf; the Assert.Single below checks this.
            rows.Rows.Add(1, "Setting", "تنظيمات", 1, null, 0, 0, true, true);
            rows.Rows.Add(2, "", "گروه هاي کاربري", 3, 1, 88, -1, true, true);
            rows.Rows.Add(3, "", "ليست کاربران", 3, 1, 87, -1, true, false);
            // SqlStandIn returns no menu rows, so the table is written straight into the private
            // field. It must be there before init reads it.
            typeof(MelteZo.Menu).GetField("dtMenuMaker", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu, rows);
            menu.FormList = ClsForm_MenuMaker.GetLsForms(host);
            menu.init();

            // The root is picked out by its treeNodeProperty tag, because Items may also hold
            // ButtonItems that are not built from rows.
            ButtonItem root = Assert.Single(menu.Items.OfType<ButtonItem>(), i => i.Tag is treeNodeProperty);
            Assert.Equal("تنظيمات", root.Text);
            RibbonTabItem leaf = Assert.IsType<RibbonTabItem>(Assert.Single(root.SubItems.Cast<BaseItem>()));
            // 88 is row 2's dcField_1, so the leaf's domain form is taken from that column.
            Assert.Equal(88, ((treeNodeProperty)leaf.Tag).dcidDomainForm);
            Assert.NotNull(((treeNodeProperty)leaf.Tag).EventOpenForm);

            string shown = null;
            // Captures the message text instead of showing a box. The finally block restores the
            // unattended answer for later tests.
            ZARA.Message.Answer = (text, caption, buttons, icon) => { shown = text; return DialogResult.OK; };
            try { leaf.RaiseClick(); } finally { ZARA.Message.Answer = Unattended.Answer; }
            Assert.Contains("این آیتم برای شما فعال نمی باشد", shown);
            // The refusal must also stop the screen from opening, so no MDI child may appear.
            Assert.Empty(host.MdiChildren);
        }
    }

    [Fact]
    public void CatalogueHandlerOpensTheRoleListInTheMainWindow()
    {
        ClsSetUserAccess._dcidRole = 1;
        using (var main = new Main())
        {
            main.Show();
            // Waiting for the role-filtered query shows that the window's load has read the role
            // set above.
            Assert.NotNull(db.WaitForLine("tctr.dcidRole= 1"));
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.لیست_گروههای_کاربری)(null, EventArgs.Empty);
            Assert.IsType<frmRoleGrid>(Assert.Single(main.MdiChildren));
        }
    }

    [Fact]
    public void PermissionsOpenForTheActiveScreenAndSaveTheRolesTickedFlags()
    {
        ClsSetUserAccess._dcidRole = 5;
        using (var main = new Main())
        {
            main.Show();
            Application.DoEvents(); // the menu follows the window's screens from its first paint
            var events = new ClsEvents(null, main, null);
            events.FillEvents(null, ClsForm_MenuMaker.enuForms.تعیین_سطوح_دسترسی)(null, EventArgs.Empty);
            // No screen has been entered through the menu yet, so the permissions handler opens
            // nothing.
            Assert.Empty(main.MdiChildren);
            // The menu enters a screen its leaf opened, as Item_Click does (the licence check refuses the leaf here).
            typeof(MelteZo.Menu).GetField("bAddedByMenu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main.menu, true);
            events.FillEvents(null, ClsForm_MenuMaker.enuForms.لیست_گروههای_کاربری)(null, EventArgs.Empty);
            // Registers the role list's form property, domain 88, as an open screen. The save
            // below is expected to carry 88 as dcField_1.
            main.menu.lstOpenFormProperty.Add(main.menu.FormList.First(p => p.dcidDomainForm == 88));
            events.FillEvents(null, ClsForm_MenuMaker.enuForms.تعیین_سطوح_دسترسی)(null, EventArgs.Empty);
            var permissions = Assert.IsType<ManagePermissions>(main.MdiChildren.Last());
            Control[] rows = permissions.Controls.Find("Fpnlcontrols", true)[0].Controls.Cast<Control>().ToArray();
            // These are the four control rows in screen order; rows[1] is the new-button row whose
            // box is unticked next.
            Assert.Equal(new[] { "pnlbtnedit", "pnlbtnnew", "pnlGrid", "pnlbtndelete" }, rows.Select(r => r.Name));
            ((CheckBox)rows[1].Controls["chkEbtnnew"]).Checked = false;
            // Lines logged before this mark are left out of the save checks.
            int from = db.Lines.Length;
            ((Button)permissions.Controls.Find("btnSave", true)[0]).PerformClick();
            Assert.Contains("@dcField_1=88", db.WaitForLine("addtblMenuMaker @vcName=N'btnnew'", 5000, from));
            Func<string[]> saved = () => db.Lines.Skip(from).Where(l => l.StartsWith("RPC: addtblControlToRole")).ToArray();
            // The four addtblControlToRole calls may be logged after the click returns, so the
            // test spins for up to five seconds until all four are there.
            System.Threading.SpinWait.SpinUntil(() => saved().Length == 4, 5000);
            // Only the second row, the unticked new button, is saved with bActive=0. Each row is
            // saved for role 5 with bvisible=1.
            Assert.Equal(new[] { 1, 0, 1, 1 }.Select(a => "RPC: addtblControlToRole @dcidRole=5, @dcidControl=-1, @bvisible=1, @bActive=" + a), saved());
        }
    }

    [Fact]
    public void AScreenOpenedByCodeGetsItsOwnWindowEntry()
    {
        ClsSetUserAccess._dcidRole = 1;
        using (var main = new Main())
        {
            main.Show();
            Application.DoEvents(); // the menu follows the window's screens from its first paint
            new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.لیست_گروههای_کاربری)(null, EventArgs.Empty);
            Form roles = Assert.Single(main.MdiChildren);
            // A screen opened by code gets an entry whose strName is its form's hash code as text.
            Assert.Equal(roles.GetHashCode().ToString(), main.menu.EntryOf(roles).strName);
        }
    }

    [Fact]
    public void RoleListAsksForARowWhenEditIsPressedWithNoneSelected()
    {
        using (var grid = new frmRoleGrid())
        {
            grid.Show();
            string shown = null;
            ZARA.Message.Answer = (text, caption, buttons, icon) => { shown = text; return DialogResult.OK; };
            try
            {
                ((Button)grid.Controls.Find("btnedit", true)[0]).PerformClick();
                ((Button)grid.Controls.Find("btndelete", true)[0]).PerformClick();
            }
            finally { ZARA.Message.Answer = Unattended.Answer; }
            // shown keeps only the latest text, so this checks what remained after both clicks.
            Assert.Contains("هیچ موردی برای اصلاح انتخاب نشده است", shown);
        }
    }

    [Fact]
    public void SignInRefusesAnEmptyFieldAndAnUnknownUser()
    {
        using (var login = new FrmLogin())
        {
            login.Show();
            // A name is typed but the password is left empty. The assert below shows that no query
            // with the encrypted name reaches the database.
            login.txtUserName.Text = "empty-pw-021";
            login.btnOk.PerformClick();
            Assert.DoesNotContain(db.Lines, l => l.Contains(ZARA.CryptorEngine.Encrypt("empty-pw-021", true)));
            login.txtUserName.Text = "nobody-021";
            login.txtPassWord.Text = "pw";
            login.btnOk.PerformClick();
            // The name is sent encrypted, so the query is found by searching for Encrypt's output
            // rather than the plain name.
            Assert.NotNull(db.WaitForLine(ZARA.CryptorEngine.Encrypt("nobody-021", true)));
            // An unknown user must not close the dialog with OK and must leave a message in
            // lblMessage.
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.NotEqual("", login.lblMessage.Text);
        }
    }

    [Fact]
    public void RoleEntrySendsTheTypedName()
    {
        using (var grid = new frmRoleGrid())
        using (var entry = new frmRole(grid))
        {
            grid.Show();
            entry.Show();
            entry.Controls.Find("txtvcName", true)[0].Text = "Role-021";
            ((Button)entry.Controls.Find("btnok", true)[0]).PerformClick();
            // The typed name must appear in the addtblRole call.
            Assert.Contains("Role-021", db.WaitForLine("addtblRole"));
        }
    }
}
