// 022_DrarivoBpmsBI: the dashboard designer, the dashboard control and the parameter dialog, against the
// SQL Server stand-in. The stand-in returns no rows: where a job needs the rows the database would hold
// (the row types of DOMAINS, the tree), the test puts them where the code would have read them.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Drarivo.Bpms.BI;
using SelnoLix.Cls.ClsSetting;
using Xunit;

namespace DrarivoBpmsBITests
{
    /// <summary>
    /// Answers the modal windows the code opens while it lives: message boxes are recorded and answered
    /// with Answer; any other dialog is handed to the handler (after the tick, so it may open more).
    /// </summary>
    sealed class Modals : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and a modal dialog's message loop still
        /// dispatches its ticks. Polling every 50 ms therefore reaches dialogs while the code is
        /// waiting on them.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Forms already handled: Add returns false for them, so each dialog is answered or handed
        /// over once.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public Modals(Action<Form> dialog = null)
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first, because closing or opening a dialog changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f))
                        continue;
                    // Message boxes are recognised by type name, and their text comes from the
                    // private field msgbox_text.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", Priv.All).GetValue(f));
                        // Setting DialogResult on a modal form closes it, and its ShowDialog call
                        // returns Answer.
                        f.DialogResult = Answer;
                    }
                    else if (dialog != null)
                        f.BeginInvoke(new Action(() => dialog(f)));
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    static class Priv
    {
        /// <summary>
        /// Instance members of any visibility; static members are not found with these flags.
        /// </summary>
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name)
        {
            PropertyInfo p = o.GetType().GetProperty(name, All);
            // A property of that name is preferred over a field. When neither exists, GetField
            // gives null and the call throws.
            return (T)(p != null ? p.GetValue(o) : o.GetType().GetField(name, All).GetValue(o));
        }

        public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

        /// <summary>
        /// The method is found by name alone, so args must fit its parameters, and an overloaded
        /// name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, All).Invoke(o, args);

        /// <summary>
        /// PerformClick raises Click as a press would, but does nothing when the button cannot be
        /// selected, such as when it is hidden or disabled.
        /// </summary>
        public static void Click(object o, string button) => Get<Button>(o, button).PerformClick();
    }

    [Collection("SqlStandIn")]
    public class DashboardTests
    {
        readonly SqlStandIn sql;
        public DashboardTests(SqlStandIn sql) { this.sql = sql; }

        /// <summary>The rows getdashboardGroupList gives: group 1, its sub-group 2, and dashboard 3 (version 7) under 2.</summary>
        static DataTable Tree()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "ID", "OBJ_ID", "NAME", "TITLE", "idversion", "FILE_NAME" })
                dt.Columns.Add(c);
            // A null OBJ_ID makes a row a top group. ID and OBJ_ID are strings, which Seed parses
            // back to int.
            dt.Rows.Add("1", null, "Sales", "فروش", null, null);
            dt.Rows.Add("2", "1", "Monthly", "ماهانه", null, null);
            dt.Rows.Add("3", "2", "board", "داشبورد", "7", "board.qvw");
            return dt;
        }

        /// <summary>Opens the catalogue member's screen as the menu does, under a main window.</summary>
        static Form Open(Form main, ClsForm_MenuMaker.enuForms member)
        {
            // FillEvents returns a handler for the member. Calling it opens the screen, which is
            // taken as the newest MDI child of main.
            new ClsEvents(null, main, null).FillEvents(null, member)(null, EventArgs.Empty);
            return main.MdiChildren.Last();
        }

        static Form Main()
        {
            var main = new Form { IsMdiContainer = true };
            main.Show();
            return main;
        }

        static TreeView Tree(FrmMainDesign_New frm) => Priv.Get<TreeView>(frm, "trw2");

        /// <summary>Fills the tree with Tree() (as Loadtree does from the database) and selects the node of id.</summary>
        static void Select(FrmMainDesign_New frm, string id)
        {
            Priv.Call(frm, "filltree", Tree(), new ImageList());
            // TreeNodeCollection.Find matches node names, so the row of the id is looked up for
            // its NAME (id 2 gives Monthly) and searched at every level. A missing node makes [0]
            // throw.
            Tree(frm).SelectedNode = Tree(frm).Nodes.Find(Tree().Select("ID='" + id + "'")[0]["NAME"].ToString(), true)[0];
        }

        /// <summary>
        /// Gives FrmObjects its two lists as the database fills them (GetDomains: row type 169;
        /// objects_getFullParent: the tree's objects and the blank row), selects the row type as its
        /// constructor does and runs its Load again.
        /// </summary>
        static void Seed(Form o)
        {
            var types = new DataTable();
            types.Columns.Add("ID", typeof(int));
            types.Columns.Add("TITLE");
            types.Rows.Add(169, "گروه بندي داشبورد");
            var parents = types.Clone();
            parents.Columns["TITLE"].ColumnName = "fulltitle";
            parents.Rows.Add(0, "");
            foreach (DataRow r in Tree().Rows)
                parents.Rows.Add(int.Parse((string)r["ID"]), "/" + r["TITLE"]);
            Priv.Get<ComboBox>(o, "CboROW_TYPE").DataSource = types;
            Priv.Get<ComboBox>(o, "CboROW_TYPE").SelectedValue = 169;
            Priv.Get<ComboBox>(o, "CboOBJ_ID").DataSource = parents;
            // Load runs again so the form works from the lists just set, as if its own queries had
            // filled them.
            Priv.Call(o, "FrmObjects_Load", null, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a handler for Modals: FrmObjects gets its lists first, then title and name are
        /// typed and ButtonX1 is pressed. A dialog still visible after the press is closed so the
        /// test does not wait on it.
        /// </summary>
        static Action<Form> Fill(string title, string name) => d =>
        {
            if (d is FrmObjects)
                Seed(d);
            Priv.Get<TextBox>(d, "TxtTITLE").Text = title;
            Priv.Get<TextBox>(d, "TxtNAME").Text = name;
            Priv.Click(d, "ButtonX1");
            if (d.Visible)
                d.Close();
        };

        [Fact]
        public void DesignerAddsRenamesAndDeletesGroups()
        {
            using (var main = Main())
            {
                var frm = (FrmMainDesign_New)Open(main, ClsForm_MenuMaker.enuForms.طراحی_داشبورد_هوش_تجاری);
                Assert.NotNull(sql.WaitForLine("LEFT JOIN pfw.VERSIONS v ON v.OBJ_ID = o.ID"));
                using (new Modals(Fill("خرید", "Buy")))
                    Priv.Call(frm, "TSMNew_Click", null, EventArgs.Empty);
                // TSMNew adds a top group, so @ObjectId is NULL; after group 1 is selected,
                // TSMNewUderGroups sends @ObjectId=1.
                Assert.Contains("RPC: pfw.SP_AddObject @RowType=169, @ObjectId=NULL, @Name=N'Buy', @Title=N'خرید'", sql.WaitForLine("N'Buy'"));

                Select(frm, "1");
                using (new Modals(Fill("شعبه", "Branch")))
                    Priv.Call(frm, "TSMNewUderGroups_Click", null, EventArgs.Empty);
                Assert.Contains("@ObjectId=1,", sql.WaitForLine("N'Branch'"));

                Select(frm, "2");
                using (var modals = new Modals(Fill("ماهانه جدید", "Monthly2")))
                {
                    Priv.Call(frm, "TSMEdit_Click", null, EventArgs.Empty);
                    Assert.Contains("اطلاعات با موفقیت ذخیره شد.", modals.Messages);
                }
                // Editing group 2 first reads its NAME and TITLE by @ID=2. The update then keeps
                // its parent, @ObjId=1, and writes the new name.
                Assert.NotNull(sql.WaitForLine("NAME, TITLE FROM pfw.OBJECTS WHERE ID = @ID', N'@ID int', @ID=2"));
                string update = sql.WaitForLine("UPDATE pfw.OBJECTS SET OBJ_ID");
                Assert.Contains("@ObjId=1, @Name=N'Monthly2'", update);
                Assert.Contains("@ID=2", update);

                // Answer Yes confirms the delete prompt. Node 2 is still selected, so the DELETE
                // names @ID=2.
                using (var modals = new Modals { Answer = DialogResult.Yes })
                {
                    Priv.Call(frm, "TSMDelete_Click", null, EventArgs.Empty);
                    Assert.Equal("حذف انجام شد", modals.Messages.Last());
                }
                Assert.NotNull(sql.WaitForLine("DELETE FROM pfw.OBJECTS WHERE ID = @ID', N'@ID int', @ID=2"));
            }
        }

        [Fact]
        public void DeletingAGroupCanBeCancelledAtThePrompt()
        {
            using (var main = Main())
            {
                var frm = (FrmMainDesign_New)Open(main, ClsForm_MenuMaker.enuForms.طراحی_داشبورد_هوش_تجاری);
                Select(frm, "2");
                // mark is the count of lines recorded so far; the search below only looks at lines
                // after it.
                int mark = sql.Lines.Length;
                // The user presses the prompt's No button; a prompt without one offers only OK.
                var seen = new HashSet<Form>();
                // A timer of its own is used because the prompt needs a particular button pressed,
                // while Modals only sets DialogResult.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                            if (f.Modal && f.Visible && f.GetType().Name == "MessageBoxForm" && seen.Add(f))
                            {
                                var buttons = f.Controls.OfType<Button>().ToArray();
                                (buttons.FirstOrDefault(b => b.Text == "No") ?? buttons.First()).PerformClick();
                            }
                    };
                    timer.Start();
                    Priv.Call(frm, "TSMDelete_Click", null, EventArgs.Empty);
                }
                // WaitForLine, bounded and started at mark, must come back null: no DELETE was
                // recorded once the prompt was refused.
                Assert.Null(sql.WaitForLine("DELETE FROM pfw.OBJECTS", 1000, mark));
            }
        }

        [Fact]
        public void DesignerCreatesADashboardOpensItInATabAndShowsTheDashboards()
        {
            using (var main = Main())
            {
                var frm = (FrmMainDesign_New)Open(main, ClsForm_MenuMaker.enuForms.طراحی_داشبورد_هوش_تجاری);
                Select(frm, "2");
                using (var modals = new Modals(Fill("فروش روزانه", "daily")))
                {
                    Priv.Call(frm, "TSMDashBoard_Click", null, EventArgs.Empty);
                    // The stand-in adds no row, so the dialog stops before writing the file.
                    Assert.Equal(new[] { "سیستم با خطا مواجه شده است" }, modals.Messages);
                }
                // The file name is NAME plus .qvw: daily gives daily.qvw, nine characters, hence
                // nvarchar(9).
                Assert.NotNull(sql.WaitForLine("AND FILE_NAME = @FileName', N'@FileName nvarchar(9)', @FileName=N'daily.qvw'"));
                Assert.Contains("@ObjectId=2, @Name=N'daily'", sql.WaitForLine("N'daily'"));

                Select(frm, "3");
                // Double-clicking dashboard node 3 loads version 7, the row's idversion, and adds
                // a tab panel named after it. The tree must be enabled again afterwards.
                Priv.Call(frm, "trw_NodeMouseDoubleClick", null, null);
                Assert.NotNull(sql.WaitForLine("WHERE v.ID = @ID', N'@ID int', @ID=7"));
                Assert.Contains(Priv.Get<Control>(frm, "Stp").Controls.Cast<Control>(), c => c.Name == "SuperTabControlPanel_7");
                Assert.True(Tree(frm).Enabled);

                // ButtonItem15's dialog is closed as soon as it appears; only the query it ran,
                // for dashboards only, is checked.
                using (new Modals(d => d.Close()))
                    Priv.Call(frm, "ButtonItem15_Click", null, EventArgs.Empty);
                Assert.NotNull(sql.WaitForLine("@OnlyGroups=0, @All=0, @OnlyDashboards=1"));
                Assert.IsType<FrmPresentBIWin8>(Open(main, ClsForm_MenuMaker.enuForms.نمایش_داشبورد_هوش_تجاری));
            }
        }

        [Fact]
        public void DashboardOpensWithItsScriptAndSavesTheReloadSetting()
        {
            var cls = new ClsDashboard();
            // An empty file is written into the folder CreateDirectoryBI returns, for LoadQvFile
            // to open.
            string path = cls.CreateDirectoryBI() + "t022.qvw";
            File.WriteAllBytes(path, new byte[0]);
            using (var bi = new BI())
            {
                // LoadQvFile gets 5 with the path, and both lookups that follow, one per row type,
                // send it as @ObjId=5.
                Priv.Call(bi, "LoadQvFile", 5, path, "", false, null);
                Assert.NotNull(sql.WaitForLine("AND ROW_TYPE = 171 ORDER BY SET_ORDER, ID', N'@ObjId int', @ObjId=5"));
                Assert.NotNull(sql.WaitForLine("AND ROW_TYPE = 170 ORDER BY SET_ORDER, ID', N'@ObjId int', @ObjId=5"));
                Assert.Equal(path, bi.AxQ.DocName);
                Assert.True(bi.AxQ.ActiveDocument.GetProperties().ShowTabRow);
                Assert.Equal("", bi.AxQ.ActiveDocument.GetProperties().Script);

                // The private fields are set first, so ticking ChkReload saves a setting named
                // after the type's full name, the file and the control:
                // Drarivo.Bpms.BI.BI.t022.qvw.ChkReload.
                Priv.Set(bi, "_FileName", "t022.qvw");
                Priv.Set(bi, "brefresh", true);
                Priv.Get<DevComponents.DotNetBar.CheckBoxItem>(bi, "ChkReload").Checked = true;
                // The user's layout is read before it is written. With no layout row returned, the
                // setting is stored by INSERT.
                Assert.NotNull(sql.WaitForLine("SELECT LayoutXML FROM pfw.USER_CONFIGURATIONS"));
                Assert.Contains("<Setting Name=\"Drarivo.Bpms.BI.BI.t022.qvw.ChkReload\" PropertyName=\"Checked\" Value=\"True\" />",
                    sql.WaitForLine("INSERT INTO pfw.USER_CONFIGURATIONS"));
            }
        }

        [Fact]
        public void ParametersAreRefusedWhileOneIsEmptyThenReturned()
        {
            using (var frm = new FrmInputParameters(6))
            {
                frm.Show();
                Assert.NotNull(sql.WaitForLine("AND ROW_TYPE = 171 ORDER BY SET_ORDER, ID', N'@ObjId int', @ObjId=6"));
                var table = (DataTable)Priv.Get<DataGridView>(frm, "dgtgrid").DataSource;
                // The default value is a single space, which counts as empty, so the first press
                // is refused with one message.
                table.Rows.Add("Year", "سال", "int", " ", "in");
                using (var modals = new Modals())
                {
                    Priv.Click(frm, "ButtonX1");
                    Assert.Equal(new[] { "مقدار پارامتر ها نمی تواند خالی باشد" }, modals.Messages);
                }
                // After the refusal myActionForm is 2 and no parameters are returned. After a real
                // value it is 1, the table comes back and the form hides.
                Assert.Equal(2, frm.myActionForm);
                Assert.Null(frm.DataTableParameters);

                table.Rows[0]["DefultValue"] = "1403";
                Priv.Click(frm, "ButtonX1");
                Assert.Equal(1, frm.myActionForm);
                Assert.Equal("1403", frm.DataTableParameters.Rows[0]["DefultValue"]);
                Assert.False(frm.Visible);
            }
        }
    }
}
