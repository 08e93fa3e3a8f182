using System;
using System.Windows.Forms;
using static SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker;

namespace SelnoLix.Cls.ClsSetting
{
    /// <summary>
    /// Joins each catalogue member (ClsForm_MenuMaker.enuForms) to the screen it opens under the
    /// main window.
    /// </summary>
    public class ClsEvents
    {
        private Form frmMDIParent;

        public ClsEvents(object sender, Form frmMDIParent, object e)
        {
            this.frmMDIParent = frmMDIParent;
        }

        /// <summary>
        /// The handler that opens the member's screen as an MDI child of the main window, or null
        /// when the screen is in no file of the program. One case line a screen.
        /// </summary>
        public EventHandler FillEvents(object sender, enuForms enu)
        {
            switch (enu)
            {
                case enuForms.تعیین_سطوح_دسترسی: return Open(() => new MelteZo.ManagePermissions());
                case enuForms.لیست_گروههای_کاربری: return Open(() => new MelteZo.GUI.frmRoleGrid());
                case enuForms.باشگاه_تنظیمات_پنل_پیامک: return Open(() => new SMS.frmPanelSms(SMS.SendVariables.domain));
                case enuForms.طراحی_داشبورد_هوش_تجاری: return Open(() => new Drarivo.Bpms.BI.FrmMainDesign_New());
                case enuForms.نمایش_داشبورد_هوش_تجاری: return Open(() => new Drarivo.Bpms.BI.FrmPresentBIWin8());
                case enuForms.کارتابل_اداری: return Open(() => new RalroLor.GUI.frmKartabl_LetterGrid());
                case enuForms.باشگاه_لیست_تماسها: return Open(() => new Phonebook.GUI.frmCommunicationGrid());
                case enuForms.گزارش_تماس_ها: return Open(() => new Phonebook.GUI.FrmCommunicationReports());
                case enuForms.رانندگان_تنظیمات: return Open(() => new CydaDor.frmDirverSetting());
                default: return null;
            }
        }

        private EventHandler Open(Func<Form> create)
        {
            return (s, e) =>
            {
                Form frm = create();
                frm.MdiParent = frmMDIParent;
                frm.Show();
            };
        }

        /// <summary>
        /// Fits an MDI child to the main window's MDI area.
        /// </summary>
        public static void SetFormSize(Form frm, Form frmMain)
        {
            if (frm == null || frmMain == null)
                return;
            foreach (Control ctr in frmMain.Controls)
            {
                if (ctr is MdiClient)
                {
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.Size = ctr.ClientSize;
                    return;
                }
            }
        }
    }
}
