/*
 * The script is split into batches, and each batch is sent through Create_Properties.IDU.Doing in
 * order. A batch that raises SqlException is counted and the loop goes on, so later batches still
 * run after a failure. The progress bar moves one step per batch, and a final message reports
 * success or the number of failed batches.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// Runs a database creation script on the program's database: each batch the script's "GO"
    /// lines separate is sent on its own, as SQL Server's tools do.
    /// </summary>
    public class FrmCreateDb : ZARAForm
    {
        private readonly string vcScript;
        private Button btnCreate;
        private Button btnClose;
        private ProgressBar progressBar1;

        /// <param name="bServer">True at every caller.</param>
        public FrmCreateDb(bool bServer, string vcScript)
        {
            // A null script becomes empty. It then yields no batches, and the button reports
            // success without running anything.
            this.vcScript = vcScript ?? "";
            btnCreate = new Button { Name = "btnCreate", Text = "ساخت بانک اطلاعاتی" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            progressBar1 = new ProgressBar { Dock = DockStyle.Top };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnCreate, btnClose });
            btnCreate.Click += btnCreate_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(progressBar1);
            Controls.Add(bottom);
            lbFormText.Text = Text = "ساخت بانک اطلاعاتی";
            ClientSize = new System.Drawing.Size(420, 120);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmCreateDb";
        }

        /// <summary>The script's batches: the text between "GO" words that end a line.</summary>
        private static string[] Batches(string vcScript)
        {
            // The pattern needs only a word boundary before GO, not the start of a line. It is
            // case-insensitive and allows trailing spaces or tabs. For example, "CREATE TABLE a(x
            // int)\r\nGO\r\nSELECT 1" gives two batches. Pieces that are blank after trimming are
            // dropped.
            return Array.FindAll(Regex.Split(vcScript, @"\bGO[ \t]*(?:\r?\n|$)", RegexOptions.IgnoreCase), b => b.Trim() != "");
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            string[] batches = Batches(vcScript);
            // With the maximum set to the batch count, the bar is full after the last batch,
            // whether that batch failed or not.
            progressBar1.Maximum = batches.Length;
            progressBar1.Value = 0;
            int dcFailed = 0;
            Create_Properties.IDU idu = new Create_Properties.IDU();
            foreach (string b in batches)
            {
                try
                {
                    idu.Doing(b);
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    // Only SqlException is caught. Any other exception leaves the loop and skips
                    // the final message.
                    dcFailed++;
                }
                progressBar1.Value++;
            }
            // For example, 2 failures out of 10 batches give a message naming 2 of 10 parts.
            ZARA.Message.ShowMessage(dcFailed == 0 ? "بانک اطلاعاتی ساخته شد" : "تعداد " + dcFailed + " بخش از " + batches.Length + " بخش اجرا نشد");
        }
    }
}
