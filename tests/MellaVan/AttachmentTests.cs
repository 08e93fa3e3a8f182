using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Create_Properties.Class;
using MellaVan;
using MellaVan.GUI;
using TelleRel.Utility;
using Xunit;

// 014: the attachment panel, the file archive, the file dialog and the picture gallery against the
// SQL Server stand-in. The stand-in returns no rows: the rows the database would hold are put where
// the code would have read them.
[Collection("SqlStandIn")]
public class AttachmentTests : IDisposable
{
    readonly SqlStandIn db;

    public AttachmentTests(SqlStandIn db)
    {
        this.db = db;
        AttachmentDb.PointAt(db);
        // What the sign-in leaves for the attachment screens: the user and the user names.
        clsConstant.dcidUser = 3;
        clsConstant.dtUsers = new DataTable();
        clsConstant.dtUsers.Columns.Add("dcidUser", typeof(int));
        clsConstant.dtUsers.Columns.Add("vcName");
        clsConstant.dtUsers.Rows.Add(3, "Mella Test");
    }

    public void Dispose() => AttachmentDb.Forget();

    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

    static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, All).Invoke(o, args);

    [Fact]
    public void PanelListsARecordsFilesAndSavesNewAndRemovedLinks()
    {
        using (var host = new Form())
        {
            var panel = new FentenorAtachment_UserControl();
            host.Controls.Add(panel);
            host.Show();
            panel.init(55, 813);
            string list = db.WaitForLine("DECLARE @dcidObject INT = 55");
            Assert.Contains("INNER JOIN tblFileToObject", list);
            Assert.Contains("@dcidDomain INT = 813", list);

            // A stored link (file 8), a file just picked (7) and one picked and dropped again (9).
            panel.dtFiles.Rows.Add("8", "old.pdf", "", "1", "pdf", "-1", "3", null, "", "12");
            panel.dtFiles.Rows.Add("7", "new.pdf", "", "1", "pdf", "-1", "3", null, "", "-1");
            panel.dtFiles.Rows.Add("9", "drop.pdf", "", "1", "pdf", "-1", "3", null, "", "-1");
            // Mono, unlike .NET, keeps the currency manager's position while binding is suspended and
            // refuses to hide the row there: the current row is one that stays.
            panel.Grid.Gv.CurrentCell = panel.Grid.Gv.Rows[1].Cells["vcfileName"];
            foreach (int i in new[] { 0, 2 })
            {
                panel.Grid.Gv.ClearSelection();
                panel.Grid.Gv.Rows[i].Selected = true;
                panel.btnDelete_Click(null, EventArgs.Empty);
            }
            panel.SaveAttachment();

            string add = db.WaitForLine("RPC: addtblFileToObject @dcidFile=7,");
            Assert.Contains("@dcidObject=55,", add);
            Assert.Contains("@dcidDomain=813,", add);
            Assert.Contains("@dcidUser=3,", add);
            Assert.Contains("@dcidFile INT = 8 ", db.WaitForLine("FROM   tblFileToObject \\nWHERE  dcidApp = @dcidApp"));
            Assert.DoesNotContain(db.Lines, l => l.StartsWith("RPC: addtblFileToObject @dcidFile=9,") || l.Contains("@dcidFile INT = 9 "));
        }
    }

    [Fact]
    public void ArchiveListsTheAppsFilesWithTheirUsersName()
    {
        using (var grid = new frmFilesGrid(3, clsConstant.dcidApp, clsConstant.dtUsers))
        {
            grid.Show();
            Assert.NotNull(db.WaitForLine("from tblFiles T1 where T1.dcidApp = -1"));
            DataTable shown = (DataTable)Field<BraroRio.SelvivikGrid.SelvivikDataGridView>(grid, "Grid").DataSource;
            Assert.Contains("vcName", shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }
    }

    [Fact]
    public void FileDialogStoresNothingWithoutAFileAndStaysOpenWhenTheStoreFails()
    {
        using (var entry = new frmFiles(1, 3))
        {
            entry.Show();
            ((Button)entry.Controls.Find("btnok", true)[0]).PerformClick();
            Assert.Null(db.WaitForLine("from tblFiles where dcidApp=", 500));
        }
        File.WriteAllText("O'Brien.txt", "abc");
        try
        {
            using (var entry = new frmFiles(1, 3))
            {
                entry.Show();
                Call(entry, "Load", "O'Brien.txt");
                string shown = null;
                using (Modals.Answer(text => shown = text))
                    ((Button)entry.Controls.Find("btnok", true)[0]).PerformClick();
                Assert.NotNull(db.WaitForLine("And vcfileName='O''Brien.txt'"));
                string rpc = db.WaitForLine("RPC: addtblFiles @vcfileName=N'O''Brien.txt'");
                Assert.Contains("@binaryFile=0x616263", rpc);
                Assert.Contains("@dcfileSize=3,", rpc);
                // The stand-in returns no new id: the failure is shown and the dialog stays open.
                Assert.StartsWith("Can't Add Record", shown);
                Assert.False(entry.IsDisposed);
            }
        }
        finally { File.Delete("O'Brien.txt"); }
    }

    [Fact]
    public void GalleryShowsAPictureAndSavesItAsTheClientsPng()
    {
        string path = Path.Combine(Path.GetTempPath(), "mella014.png");
        using (var bmp = new System.Drawing.Bitmap(2, 2)) bmp.Save(path);
        try
        {
            using (var gallery = new frmShowAttachment_Pic(55, false, new DataTable(), "photo", "عکس", ""))
            {
                gallery.Show();
                Assert.Contains("@dcidObject INT= 55", db.WaitForLine("AND tfto.dcField_1 = @dcField_1"));
                Call(gallery, "Load", path);
                Assert.NotNull(Field<PictureBox>(gallery, "Pic").BackgroundImage);
                Call(gallery, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains("@vcfileType=N'png'", db.WaitForLine("RPC: addtblFiles @vcfileName=N'photo'"));
                string link = db.WaitForLine("RPC: addtblFileToObject @dcidFile=-1");
                Assert.Contains("@dcidDomain=4,", link);
                Assert.Contains("@dcField_1=2,", link);
            }
        }
        finally { File.Delete(path); }
    }
}

/// <summary>The Attachment database's connection settings, written the way the settings screen writes them, pointed at the stand-in.</summary>
static class AttachmentDb
{
    static readonly string[] Keys = { ClsConstants.vcKey_Server, ClsConstants.vcKey_DataBase, ClsConstants.vcKey_UserName, ClsConstants.vcKey_PassWord, ClsConstants.vcKey_vcKeyWindows };

    public static void PointAt(SqlStandIn db)
    {
        string key = clsConstant.dbKeyAttachment;
        ClsConstants.Server = Keys[0] + key; ClsConstants.DataBaseName = Keys[1] + key; ClsConstants.UserName = Keys[2] + key;
        ClsConstants.PassWord = Keys[3] + key; ClsConstants.Windo = Keys[4] + key;
        ClsDbConfig.WritedbConfiginRegister("127.0.0.1," + db.Port, "Attachment", "sa", "standin", false);
        ClsConstants.Server = Keys[0]; ClsConstants.DataBaseName = Keys[1]; ClsConstants.UserName = Keys[2];
        ClsConstants.PassWord = Keys[3]; ClsConstants.Windo = Keys[4];
    }

    public static void Forget()
    {
        foreach (string k in Keys)
            new ZARA.Registry().DeleteKey(k + clsConstant.dbKeyAttachment);
    }
}

/// <summary>Answers the modal windows opened while it lives (a message box, or a dialog the code opens) by closing them; the text of message boxes goes to the callback.</summary>
sealed class Modals : IDisposable
{
    readonly Timer timer = new Timer { Interval = 50 };

    public static Modals Answer(Action<string> message) => new Modals(message);

    Modals(Action<string> message)
    {
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                    message((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                else
                    message(f.GetType().Name);
                f.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
    }

    public void Dispose() => timer.Dispose();
}
