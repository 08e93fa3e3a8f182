/*
 * Lets the user pick one row from a table the caller names. The constructor reduces the table and
 * column names to plain identifiers. RefreshGrid lists up to 500 id/name pairs, filtered by the
 * search box each time Enter is pressed. Choosing a row with OK or a double-click puts its id in
 * dcidResult and closes with OK; Close returns Cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// Searches one table by its display column (goods by default) and returns the picked row's
    /// id in dcidResult (-1 for none).
    /// </summary>
    public class frmSearch : ZARAForm
    {
        /// <summary>
        /// Stays -1 until a row is chosen, so read it only after DialogResult.OK.
        /// </summary>
        public int dcidResult = -1;
        public string vcidKalaSelected = "";
        public string vcValueKalaSelected = "";
        public decimal dcValRemaind = 1;
        public string vcCode_Selected = "";
        public string vcEnglishName = "";
        public bool bNeedCalc_Prepayment_byTafsil;
        private readonly string vcTable, vcDisplayColumn, vcIdColumn;
        private TextBox txtSearch;
        private DataGridView dgrMaster;
        private Button btnOk;
        private Button btnClose;

        /// <param name="bJustEnable">True at every caller.</param>
        /// <param name="vcidSource">The stores the caller works in (not a filter of this list).</param>
        /// <param name="bWithPrice">Whether the caller may show prices (not shown here).</param>
        /// <param name="dcidPriceHeader">The caller's price list (not shown here).</param>
        public frmSearch(string _vcTable, string _vcDisplayColumn, string vcValueColumn, bool bJustEnable, string _vcIdColumn,
            string vcidSource = "", bool bWithPrice = false, bool bWithRemaind = false, bool bWithService = false, bool _bMultiSelect = false, int dcidPriceHeader = -1)
        {
            vcTable = Identifier(_vcTable, "tblKalaHeader");
            vcDisplayColumn = Identifier(_vcDisplayColumn, "vcName");
            // An explicit id column wins, and an empty one falls back to the value column.
            // Example: ("", "vcCode") gives vcCode, while ("", "a b") fails the identifier check
            // and gives dcid.
            vcIdColumn = Identifier(_vcIdColumn != "" ? _vcIdColumn : vcValueColumn, "dcid");
            InitializeComponent();
            RefreshGrid();
        }

        /// <summary>Table and column names come from the callers; anything but a plain name takes the default.</summary>
        static string Identifier(string vcName, string vcDefault)
        {
            // The names are pasted into the SQL inside brackets. Only a letter or underscore
            // followed by letters, digits or underscores passes; "a]b", "tbl Kala" or null takes
            // the default.
            return vcName != null && Regex.IsMatch(vcName, "^[A-Za-z_][A-Za-z0-9_]*$") ? vcName : vcDefault;
        }

        private void RefreshGrid()
        {
            // An empty search lists everything. Otherwise a row matches when its display text
            // contains the search text or its id, cast to text, equals it exactly. Example: "12"
            // finds names containing 12 and the row with id 12, but not id 120.
            DataTable dt = ClsParamSql.Select("SELECT TOP 500 [" + vcIdColumn + "] AS dcid, [" + vcDisplayColumn + "] AS vcName FROM [" + vcTable + "]"
                + " WHERE @vcText = '' OR [" + vcDisplayColumn + "] LIKE '%' + @vcText + '%' OR CAST([" + vcIdColumn + "] AS NVARCHAR(50)) = @vcText ORDER BY [" + vcDisplayColumn + "]", "",
                new SqlParameter("vcText", SqlDbType.NVarChar, 100) { Value = txtSearch.Text.Trim() });
            dgrMaster.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, the earlier dcidResult is kept; on an empty grid that is -1, so
            // the dialog stays open.
            if (dgrMaster.CurrentRow != null)
                dcidResult = Convert.ToInt32(dgrMaster.CurrentRow.Cells["dcid"].Value);
            if (dcidResult == -1)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnOk_Click(sender, e);
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is Enter; the grid is re-queried only then, not on every keystroke.
            if (e.KeyChar == 13)
                RefreshGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            txtSearch = new TextBox { Dock = DockStyle.Top, Name = "txtSearch" };
            dgrMaster = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, Name = "dgrMaster", SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnOk = new Button { Text = "انتخاب", Name = "btnOk" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            txtSearch.KeyPress += txtSearch_KeyPress;
            dgrMaster.CellDoubleClick += dgrMaster_CellDoubleClick;
            btnOk.Click += btnOk_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(dgrMaster);
            Controls.Add(txtSearch);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            lbFormText.Text = Text = "جستجو";
            ClientSize = new System.Drawing.Size(600, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmSearch";
        }
    }
}
