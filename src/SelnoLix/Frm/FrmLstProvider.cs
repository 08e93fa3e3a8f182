/*
 * Lists the active suppliers with a tick column added to the query result. On OK the ticked rows'
 * dcid values are joined into vcidselected and the form closes with OK; the close button returns
 * Cancel and leaves vcidselected as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The suppliers list (tblProvider, active ones). The ticked suppliers' ids are vcidselected
    /// (comma-separated) after OK.
    /// </summary>
    public class FrmLstProvider : ZARAForm
    {
        /// <summary>
        /// Comma-separated ids such as "3,8,12"; an empty string when nothing was ticked.
        /// </summary>
        public string vcidselected = "";
        private DataGridView dgrMaster;
        private Button btnOk;
        private Button btnClose;

        /// <param name="bFirst">False at every caller.</param>
        /// <param name="vcFirst">"" at every caller.</param>
        /// <param name="bMultiSelect">True at every caller.</param>
        public FrmLstProvider(bool bFirst, string vcFirst, bool bMultiSelect)
        {
            InitializeComponent();
            DataTable dt = new ClsProvider().Select_All(" where bActive=1");
            if (dt != null)
                dt.Columns.Add("bSelect", typeof(bool)).DefaultValue = false;
            dgrMaster.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited so it is in the table before the rows are read.
            dgrMaster.EndEdit();
            vcidselected = "";
            if (dgrMaster.DataSource is DataTable dt)
                foreach (DataRow r in dt.Rows)
                    if (r["bSelect"] != DBNull.Value && (bool)r["bSelect"])
                        vcidselected += (vcidselected == "" ? "" : ",") + r["dcid"];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnOk = new Button { Name = "btnOk", Text = "انتخاب" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            btnOk.Click += btnOk_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(dgrMaster);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            lbFormText.Text = Text = "لیست تامین کنندگان";
            ClientSize = new System.Drawing.Size(600, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmLstProvider";
        }
    }
}
