/*
 * Edits one server's connection settings, stored in the registry under value names made of a base
 * name plus the key suffix. The constructor builds the controls, then fills each one by decrypting
 * its stored value; a value that is missing or unreadable leaves the field empty. The connect
 * button asks ClsDbConfig.TestConnection for the server's database list and fills the combo with
 * it. Saving first points the shared ClsConstants names at this server's suffix, then passes the
 * entered values to ClsDbConfig.WritedbConfiginRegister.
 */
using Create_Properties.Class;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace Create_Properties
{
    /// <summary>
    /// Connection settings of one server (key = the server's name suffix, "" for the default one):
    /// server, database, user, password and Windows authentication. "اتصال" lists the server's
    /// databases; "ذخیره" writes the settings, encrypted, through ClsDbConfig.WritedbConfiginRegister.
    /// </summary>
    public class FrmConnection2 : ZARAForm
    {
        private readonly string key;
        private TextBox txtServer;
        private TextBox txtUserName;
        private TextBox txtPassWord;
        private CheckBox chkWindows;
        private ComboBox cboDataBase;
        private Button btnTest;
        private Button btnSave;
        private Button btnCancel;

        public FrmConnection2(string key)
        {
            // A null key is treated as the default server.
            this.key = key ?? "";
            InitializeComponent();
            // Runs after the controls exist, since it writes into them.
            LoadSettings();
        }

        private void InitializeComponent()
        {
            txtServer = new TextBox { Name = "txtServer", Location = new Point(20, 45), Size = new Size(220, 24) };
            txtUserName = new TextBox { Name = "txtUserName", Location = new Point(20, 75), Size = new Size(220, 24) };
            txtPassWord = new TextBox { Name = "txtPassWord", Location = new Point(20, 105), Size = new Size(220, 24), UseSystemPasswordChar = true };
            chkWindows = new CheckBox { Name = "chkWindows", Location = new Point(20, 135), Size = new Size(220, 24), Text = "اعتبارسنجی ویندوز" };
            cboDataBase = new ComboBox { Name = "cboDataBase", Location = new Point(20, 165), Size = new Size(220, 24) };
            btnTest = new Button { Name = "btnTest", Location = new Point(20, 200), Size = new Size(70, 28), Text = "اتصال" };
            btnSave = new Button { Name = "btnSave", Location = new Point(95, 200), Size = new Size(70, 28), Text = "ذخیره" };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(170, 200), Size = new Size(70, 28), Text = "انصراف", DialogResult = DialogResult.Cancel };
            chkWindows.CheckedChanged += chkWindows_CheckedChanged;
            btnTest.Click += btnTest_Click;
            btnSave.Click += btnSave_Click;

            string[] captions = { "سرور", "نام کاربری", "رمز عبور", "", "بانک اطلاعاتی" };
            for (int i = 0; i < captions.Length; i++)
                Controls.Add(new Label { Text = captions[i], Location = new Point(250, 48 + 30 * i), Size = new Size(100, 24) });
            Controls.AddRange(new Control[] { txtServer, txtUserName, txtPassWord, chkWindows, cboDataBase, btnTest, btnSave, btnCancel });

            lbFormText.Text = "تنظیمات اتصال به بانک اطلاعاتی";
            Text = lbFormText.Text;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(370, 245);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximizeDblClick = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        /// <summary>Shows the settings already stored for this server, where they can be read.</summary>
        private void LoadSettings()
        {
            // Each value is read under its base name joined with this key, so key 2 reads Server2,
            // DataBase2 and so on.
            Registry registry = new Registry();
            txtServer.Text = ReadSetting(registry, ClsConstants.vcKey_Server);
            cboDataBase.Text = ReadSetting(registry, ClsConstants.vcKey_DataBase);
            txtUserName.Text = ReadSetting(registry, ClsConstants.vcKey_UserName);
            txtPassWord.Text = ReadSetting(registry, ClsConstants.vcKey_PassWord);
            // Only a case-insensitive True checks the box, so a missing value leaves it off.
            // Setting Checked fires CheckedChanged, which enables or disables the user and
            // password boxes to match.
            chkWindows.Checked = ReadSetting(registry, ClsConstants.vcKey_vcKeyWindows).Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private string ReadSetting(Registry registry, string name)
        {
            try
            {
                // A value that is not a string, or any failure while reading or decrypting, gives
                // an empty field instead of an error.
                string value = registry.Read(name + key) as string;
                return value == null ? "" : CryptorEngine.Decrypt(value, true, ClsDbConfig.vcKeyHashData);
            }
            catch
            {
                return "";
            }
        }

        private void chkWindows_CheckedChanged(object sender, EventArgs e)
        {
            // Windows authentication takes no user name or password, so both boxes are disabled
            // while it is checked.
            txtUserName.Enabled = txtPassWord.Enabled = !chkWindows.Checked;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            DataSet ds = ClsDbConfig.TestConnection(chkWindows.Checked, txtServer.Text, txtUserName.Text, txtPassWord.Text);
            // A null result, or one with no tables, counts as a failed connection.
            if (ds == null || ds.Tables.Count == 0)
            {
                ZARA.Message.ShowMessage("اتصال به سرور برقرار نشد.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The typed database name is kept while the list is refilled, so the current choice
            // survives a reconnect.
            string selected = cboDataBase.Text;
            cboDataBase.Items.Clear();
            // The first column of each row of the first table becomes one database entry.
            foreach (DataRow row in ds.Tables[0].Rows)
                cboDataBase.Items.Add(row[0].ToString());
            cboDataBase.Text = selected;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The values go under this server's names, as connectin reads them.
            ClsConstants.Server = ClsConstants.vcKey_Server + key;
            ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase + key;
            ClsConstants.UserName = ClsConstants.vcKey_UserName + key;
            ClsConstants.PassWord = ClsConstants.vcKey_PassWord + key;
            ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows + key;
            // The names set just above stay pointed at this server after saving. Server and
            // database are trimmed, while the user name and password are written exactly as typed.
            ClsDbConfig.WritedbConfiginRegister(txtServer.Text.Trim(), cboDataBase.Text.Trim(), txtUserName.Text, txtPassWord.Text, chkWindows.Checked);
            // The default server's connection string is cached; the next connectin reads the new one.
            if (key == "")
                connectin.MyConnectionString = "";
            // OK tells the opener the settings were saved; the cancel button returns Cancel
            // instead.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
