/*
 * Shows a single SelvivikDataGridView that fills the base form's 800 by 450 client area.
 */
using System.Windows.Forms;

namespace BraroRio.SelvivikGrid
{
    /// <summary>
    /// Developer test window of the grid, opened from BraroRio.Form2: one SelvivikDataGridView
    /// filling the form.
    /// </summary>
    public class Form1 : ZARA.ZARAForm
    {
        public SelvivikDataGridView selvivikDataGridView1;

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            selvivikDataGridView1 = new SelvivikDataGridView();
            SuspendLayout();
            lbFormText.Text = "Form1";
            selvivikDataGridView1.Dock = DockStyle.Fill;
            selvivikDataGridView1.Name = "selvivikDataGridView1";
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(selvivikDataGridView1);
            Controls.SetChildIndex(selvivikDataGridView1, 0);
            Name = "Form1";
            Text = "";
            ResumeLayout(false);
        }
    }
}
