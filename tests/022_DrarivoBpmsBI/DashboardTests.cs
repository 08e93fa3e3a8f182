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
using Xunit;

namespace DrarivoBpmsBITests
{
    /// <summary>
    /// Answers the modal windows the code opens while it lives: message boxes are recorded and answered
    /// with Answer; any other dialog is handed to the handler (after the tick, so it may open more).
    /// </summary>
    sealed class Modals : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public Modals(Action<Form> dialog = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f))
                        continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", Priv.All).GetValue(f));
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
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name)
        {
            PropertyInfo p = o.GetType().GetProperty(name, All);
            return (T)(p != null ? p.GetValue(o) : o.GetType().GetField(name, All).GetValue(o));
        }

        public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, All).Invoke(o, args);

        public static void Click(object o, string button) => Get<Button>(o, button).PerformClick();
    }

    [Collection("SqlStandIn")]
    public class DashboardTests
    {
        readonly SqlStandIn sql;
        public DashboardTests(SqlStandIn sql) { this.sql = sql; }
        ~DashboardTests() { }
        public static void Dbg(SqlStandIn sql, string note) => File.AppendAllText("/tmp/bi022/debug.txt", note + "\n" + string.Join("\n", sql.Lines) + "\n-----\n");

        /// <summary>The rows getdashboardGroupList gives: group 1, its sub-group 2, and dashboard 3 (version 7) under 2.</summary>
        static DataTable Tree()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "ID", "OBJ_ID", "NAME", "TITLE", "idversion", "FILE_NAME" })
                dt.Columns.Add(c);
            dt.Rows.Add("1", null, "Sales", "فروش", null, null);
            dt.Rows.Add("2", "1", "Monthly", "ماهانه", null, null);
            dt.Rows.Add("3", "2", "board", "داشبورد", "7", "board.qvw");
            return dt;
        }

        static FrmMainDesign_New Designer()
        {
            var frm = new FrmMainDesign_New();
            frm.Show();
            Priv.Call(frm, "filltree", Tree(), new ImageList());
            return frm;
        }

        static TreeView Tree(FrmMainDesign_New frm) => Priv.Get<TreeView>(frm, "trw2");

        static void Select(FrmMainDesign_New frm, string id)
        {
            File.AppendAllText("/tmp/bi022/debug.txt", "nodes " + Tree(frm).GetNodeCount(true) + " " + string.Join(",", Tree(frm).Nodes.Cast<TreeNode>().Select(n => n.Name)) + "\n");
            Tree(frm).SelectedNode = Tree(frm).Nodes.Find(Tree().Select("ID='" + id + "'")[0]["NAME"].ToString(), true)[0];
        }

        /// <summary>Gives FrmObjects the DOMAINS row type 169 and the tree's objects as parents, then runs its Load again.</summary>
        static void Seed(Form o)
        {
            ((DataTable)Priv.Get<ComboBox>(o, "CboROW_TYPE").DataSource).Rows.Add("169", "گروه بندي داشبورد");
            Priv.Get<ComboBox>(o, "CboROW_TYPE").SelectedValue = "169";
            foreach (DataRow r in Tree().Rows)
                ((DataTable)Priv.Get<ComboBox>(o, "CboOBJ_ID").DataSource).Rows.Add(r["ID"], "/" + r["TITLE"]);
            Priv.Call(o, "FrmObjects_Load", null, EventArgs.Empty);
        }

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
            using (var frm = Designer())
            {
                Assert.NotNull(sql.WaitForLine("LEFT JOIN pfw.VERSIONS v ON v.OBJ_ID = o.ID"));
                using (new Modals(Fill("خرید", "Buy")))
                    Priv.Call(frm, "TSMNew_Click", null, EventArgs.Empty);
                string insert = sql.WaitForLine("RPC: pfw.SP_AddObject");
                Assert.Contains("@RowType=169", insert);
                Assert.Contains("@ObjectId=NULL", insert);
                Assert.Contains("N'Buy'", insert);

                Priv.Call(frm, "filltree", Tree(), new ImageList());
                Select(frm, "1");
                using (new Modals(Fill("شعبه", "Branch")))
                    Priv.Call(frm, "TSMNewUderGroups_Click", null, EventArgs.Empty);
                sql.WaitForLine("N'Branch'"); Dbg(sql, "t1");
                Assert.Contains("@ObjectId=1,", sql.WaitForLine("N'Branch'"));

                Priv.Call(frm, "filltree", Tree(), new ImageList());
                Select(frm, "2");
                using (var modals = new Modals(Fill("ماهانه جدید", "Monthly2")))
                {
                    Priv.Call(frm, "TSMEdit_Click", null, EventArgs.Empty);
                    Assert.Contains("اطلاعات با موفقیت ذخیره شد.", modals.Messages);
                }
                Assert.NotNull(sql.WaitForLine("SELECT ID, OBJ_ID, NAME, TITLE FROM pfw.OBJECTS WHERE ID = @ID', N'@ID int', @ID=2"));
                string update = sql.WaitForLine("UPDATE pfw.OBJECTS SET OBJ_ID");
                Assert.Contains("@ObjId=1, @Name=N'Monthly2'", update);
                Assert.Contains("@ID=2", update);

                using (var modals = new Modals { Answer = DialogResult.Yes })
                {
                    Priv.Call(frm, "TSMDelete_Click", null, EventArgs.Empty);
                    Assert.Equal("حذف انجام شد", modals.Messages.Last());
                }
                Assert.NotNull(sql.WaitForLine("DELETE FROM pfw.OBJECTS WHERE ID = @ID', N'@ID int', @ID=2"));
            }
        }

        [Fact]
        public void DesignerCreatesADashboardAndOpensItInATab()
        {
            using (var frm = Designer())
            {
                Select(frm, "2");
                using (var modals = new Modals(Fill("فروش روزانه", "daily")))
                {
                    Priv.Call(frm, "TSMDashBoard_Click", null, EventArgs.Empty);
                    // The stand-in adds no row, so the dialog stops before writing the file.
                    Assert.Equal(new[] { "سیستم با خطا مواجه شده است" }, modals.Messages);
                }
                Assert.NotNull(sql.WaitForLine("AND FILE_NAME = @FileName', N'@FileName nvarchar(9)', @FileName=N'daily.qvw'"));
                Assert.Contains("@ObjectId=2, @Name=N'daily'", sql.WaitForLine("N'daily'"));

                Select(frm, "3");
                Priv.Call(frm, "trw_NodeMouseDoubleClick", null, null);
                Assert.NotNull(sql.WaitForLine("WHERE v.ID = @ID', N'@ID int', @ID=7"));
                Assert.Contains(Priv.Get<Control>(frm, "Stp").Controls.Cast<Control>(), c => c.Name == "SuperTabControlPanel_7");
                Assert.True(Tree(frm).Enabled);
            }
        }

        [Fact]
        public void DashboardOpensWithItsScriptAndSavesTheReloadSetting()
        {
            var cls = new ClsDashboard();
            string path = cls.CreateDirectoryBI() + "t022.qvw";
            File.WriteAllBytes(path, new byte[0]);
            File.Delete(cls.CreateDirectoryBI() + "t022.JPEG");
            using (var bi = new BI())
            {
                Priv.Call(bi, "LoadQvFile", 5, path, "", false, null);
                Assert.NotNull(sql.WaitForLine("AND ROW_TYPE = 171 ORDER BY SET_ORDER, ID', N'@ObjId int', @ObjId=5"));
                Assert.NotNull(sql.WaitForLine("AND ROW_TYPE = 170 ORDER BY SET_ORDER, ID', N'@ObjId int', @ObjId=5"));
                Assert.Equal(path, bi.AxQ.DocName);
                Assert.True(bi.AxQ.ActiveDocument.GetProperties().ShowTabRow);
                Assert.True(File.Exists(cls.CreateDirectoryBI() + "t022.JPEG"));

                Priv.Set(bi, "_FileName", "t022.qvw");
                Priv.Set(bi, "brefresh", true);
                Priv.Get<DevComponents.DotNetBar.CheckBoxItem>(bi, "ChkReload").Checked = true;
                Assert.NotNull(sql.WaitForLine("SELECT LayoutXML FROM pfw.USER_CONFIGURATIONS"));
                Assert.Contains("<Setting Name=\"Drarivo.Bpms.BI.BI.t022.qvw.ChkReload\" PropertyName=\"Checked\" Value=\"True\" />",
                    sql.WaitForLine("INSERT INTO pfw.USER_CONFIGURATIONS"));
            }
        }

        [Fact]
        public void ParametersAreRefusedWhileOneIsEmptyThenReturned()
        {
            using (var frm = new FrmInputParameters(5))
            {
                frm.Show();
                Assert.NotNull(sql.WaitForLine("@ObjId=5"));
                var table = (DataTable)Priv.Get<DataGridView>(frm, "dgtgrid").DataSource;
                table.Rows.Add("Year", "سال", "int", " ", "in");
                using (var modals = new Modals())
                {
                    Priv.Click(frm, "ButtonX1");
                    Assert.Equal(new[] { "مقدار پارامتر ها نمی تواند خالی باشد" }, modals.Messages);
                }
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
