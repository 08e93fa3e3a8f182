using System;
using System.Windows.Forms;
// The main window is the class Main (Menu.cs names it so); Program starts it as Form1.
using Form1 = MelteZo.Main;

namespace MelteZo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With no connection settings in the registry, the settings screen asks for them first;
            // then the user signs in, and only a signed-in user gets the main window.
            if (Create_Properties.Class.ClsDbConfig.ISDBNULL())
                new Create_Properties.FrmConnection2("").ShowDialog();
            // The attachments (014, 017) live in a database of their own, with settings of their own.
            if (Create_Properties.Class.ClsDbConfig.GetRegisterySoftWare(Create_Properties.Class.ClsConstants.vcKey_DataBase + TelleRel.Utility.clsConstant.dbKeyAttachment) == null)
                new TelleRel.Utility.dboperation().showSelectdbForm(TelleRel.Utility.clsConstant.dbKeyAttachment);
            if (new FrmLogin().ShowDialog() != DialogResult.OK)
                return;
            Application.Run(new Form1());
        }
    }
}
