/*
 * Dialog listing up to 500 goods that match the search text, with a tick column. Pressing Enter in
 * the search box reruns the query. On OK the ticked ids are collected into vcResultIdKala and
 * DialogResult is OK; the close button gives Cancel and leaves the result "".
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// Finds goods (tblKalaHeader) by name or code; the ticked goods' ids are vcResultIdKala after
    /// OK (comma-separated; "" when none).
    /// </summary>
    public class FrmSearchKala : ZARAForm
    {
        public string vcResultIdKala = "";
        private TextBox txtSearch;
        private DataGridView dgrMaster;
        private Button btnOk;
        private Button btnClose;

        /// <param name="enuKind">What the caller filters with the result (not a filter of this list).</param>
        /// <param name="dcFirst">-1 at every caller.</param>
        /// <param name="vcCaption">Shown as the screen's title when given.</param>
        /// <param name="vcLast">"" at every caller.</param>
        public FrmSearchKala(ClsSyConstants.enuFrmSearchKala enuKind, int dcFirst, string vcCaption, string vcLast)
        {
            InitializeComponent();
            lbFormText.Text = Text = "جستجوی کالا" + (string.IsNullOrEmpty(vcCaption) ? "" : " - " + vcCaption);
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // Empty text lists the first 500 goods by name. Otherwise a row matches when its name
            // contains the text or its id equals it exactly, so "12" finds dcid 12 and every name
            // containing "12".
            DataTable dt = ClsParamSql.Select(@"SELECT TOP 500 dcid, vcName FROM tblKalaHeader
WHERE @vcText = '' OR vcName LIKE '%' + @vcText + '%' OR CAST(dcid AS NVARCHAR(50)) = @vcText ORDER BY vcName", "",
                ClsParamSql.P("vcText", txtSearch.Text.Trim()));
            if (dt != null)
                dt.Columns.Add("bSelect", typeof(bool)).DefaultValue = false;
            dgrMaster.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited in the grid, so it is in the table before the rows
            // are read.
            dgrMaster.EndEdit();
            vcResultIdKala = "";
            // Ids are joined with commas in row order; ticking ids 5 and 9 gives "5,9".
            if (dgrMaster.DataSource is DataTable dt)
                foreach (DataRow r in dt.Rows)
                    if (r["bSelect"] != DBNull.Value && (bool)r["bSelect"])
                        vcResultIdKala += (vcResultIdKala == "" ? "" : ",") + r["dcid"];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter; the query runs only then, not on each keystroke.
            if (e.KeyChar == 13)
                RefreshGrid();
        }

        private void InitializeComponent()
        {
            txtSearch = new TextBox { Name = "txtSearch", Dock = DockStyle.Top };
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            btnOk = new Button { Name = "btnOk", Text = "انتخاب" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            txtSearch.KeyPress += txtSearch_KeyPress;
            btnOk.Click += btnOk_Click;
            btnClose.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(dgrMaster);
            Controls.Add(txtSearch);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            ClientSize = new System.Drawing.Size(600, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmSearchKala";
        }
    }
}
