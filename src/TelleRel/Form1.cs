using System.Windows.Forms;

namespace TelleRel
{
    /// <summary>
    /// The window TelleRel.Program runs; the program itself starts from MelteZo.Program.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "TelleRel";
        }
    }
}
