// 002_CreateProperties: the connection settings screen writes the settings, encrypted, to the registry
// (ClsDbConfig.WritedbConfiginRegister) and connectin builds its connection string from them. A named
// server's settings are used, so the program's default settings stay as they are.
using System.Linq;
using System.Windows.Forms;
using Create_Properties;
using Create_Properties.Class;
using Xunit;

namespace CreatePropertiesTests
{
    public class ConnectionSettingsTests
    {
        /// <summary>
        /// Every registry value the screen writes is named setting name plus Key, which is how the
        /// finally block finds them to delete.
        /// </summary>
        const string Key = "ZaraTest";

        /// <summary>
        /// Windows login gives Integrated Security with no user or password. Otherwise the string
        /// carries User ID, with a space before its semicolon, and the password exactly as typed,
        /// quote included.
        /// </summary>
        [Theory]
        [InlineData(false, "server=127.0.0.1;initial catalog=Sales_01;User ID=sa ;Password=p'w")]
        [InlineData(true, "server=127.0.0.1;initial catalog=Sales_01;Integrated Security=True;")]
        public void SettingsScreenWritesWhatConnectinReads(bool windows, string expected)
        {
            string[] names = { ClsConstants.vcKey_Server, ClsConstants.vcKey_DataBase, ClsConstants.vcKey_UserName, ClsConstants.vcKey_PassWord, ClsConstants.vcKey_vcKeyWindows };
            try
            {
                using (var frm = new FrmConnection2(Key))
                {
                    frm.Show();
                    Set(frm, "txtServer", "127.0.0.1");
                    Set(frm, "cboDataBase", "Sales_01");
                    Set(frm, "txtUserName", "sa");
                    Set(frm, "txtPassWord", "p'w");
                    ((CheckBox)frm.Controls.Find("chkWindows", true).Single()).Checked = windows;
                    ((Button)frm.Controls.Find("btnSave", true).Single()).PerformClick();
                }
                // The stored server must differ from the typed text, showing it is not kept as
                // typed.
                Assert.NotEqual("127.0.0.1", new ZARA.Registry().Read(ClsConstants.vcKey_Server + Key));
                // Constructing connectin sets the static ConnectionString, so a throwaway
                // instance, disposed at once, is enough to read it.
                new connectin(Key).Dispose();
                Assert.Equal(expected, connectin.ConnectionString);

                // With vcSelectedYears "02" the expected catalogue becomes Sales_02 in place of
                // Sales_01.
                connectin.vcSelectedYears = "02";
                new connectin(Key).Dispose();
                Assert.Equal(expected.Replace("Sales_01", "Sales_02"), connectin.ConnectionString);
            }
            finally
            {
                // These values are static, so they are put back even when an assert fails. Each
                // ClsConstants value is set back to its key name.
                connectin.vcSelectedYears = "";
                var registry = new ZARA.Registry();
                foreach (string name in names)
                    registry.DeleteKey(name + Key);
                ClsConstants.Server = ClsConstants.vcKey_Server;
                ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase;
                ClsConstants.UserName = ClsConstants.vcKey_UserName;
                ClsConstants.PassWord = ClsConstants.vcKey_PassWord;
                ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows;
            }
        }

        /// <summary>
        /// Single throws when the name is missing or matches more than one control.
        /// </summary>
        static void Set(Form frm, string name, string text) => frm.Controls.Find(name, true).Single().Text = text;
    }
}
