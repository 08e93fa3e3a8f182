using System.Windows.Forms;
using SelnoLix.Cls.ClsSetting;

namespace MelteZo
{
    /// <summary>
    /// The main window: the MDI container that hosts the side menu. Program starts it under the
    /// name Form1, Menu names it Main.
    /// </summary>
    public class Main : Form
    {
        public Menu menu;

        public Main()
        {
            InitializeComponent();
            menu.FormList = ClsForm_MenuMaker.GetLsForms(this);
            menu.init();
            // Alarms due for the signed-in user open with the window (013).
            Shown += (s, e) => { if (FenvaVia.Frm.FrmAlarmList.CheckHasAlarm()) new FenvaVia.Frm.FrmAlarmList { MdiParent = this }.Show(); };
        }

        private void InitializeComponent()
        {
            this.menu = new MelteZo.Menu();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Right;
            this.menu.Name = "menu";
            this.menu.Width = 250;
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menu);
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
