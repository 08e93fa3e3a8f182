using System;
using System.Windows.Forms;

namespace TelleRel
{
    /// <summary>
    /// The window TelleRel.Program runs: one button that opens this part's dictionary list
    /// (frmDictionaryGrid). The program itself starts from MelteZo.Program.
    /// </summary>
    public class Form1 : Form
    {
        private Button btnDictionary;

        public Form1()
        {
            btnDictionary = new Button();
            btnDictionary.Name = "btnDictionary";
            btnDictionary.Text = "frmDictionaryGrid";
            btnDictionary.Dock = DockStyle.Fill;
            btnDictionary.Click += new EventHandler(btnDictionary_Click);
            Controls.Add(btnDictionary);
            Text = "TelleRel";
        }

        private void btnDictionary_Click(object sender, EventArgs e)
        {
            new TelleRel.GUI.frmDictionaryGrid().Show();
        }
    }
}
