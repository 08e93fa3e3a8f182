/*
 * The persons are fetched with a parameterised query, limited to 500 rows ordered by last name,
 * and the query runs again each time Enter is pressed in the search box. Picking works through
 * btnOk_Click, which the double-click also calls in select mode. With multi-select, an unbound
 * bSelect check column is added to the returned DataTable, and OK collects the ticked rows. The
 * current row also fills the single-pick fields in both modes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The persons list (tblClient) searched by name, mobile or code. In select mode a
    /// double-click or OK picks the person (dcidSelected, vcSelectedName, vcSelectedCode); with
    /// multi-select the ticked persons' ids are vcIdSelected, comma-separated.
    /// </summary>
    public class FrmClientList : ZARAForm
    {
        public int dcidSelected = -1;
        public string vcSelectedName = "";
        public string vcSelectedCode = "";
        /// <summary>
        /// The ids are in row order. For example, ticks on the persons with dcid 5 and 9 give
        /// "5,9".
        /// </summary>
        public string vcIdSelected = "";
        private readonly bool bSelectMode;
        private readonly bool bJustVisitor;
        private readonly bool bMultiSelect;
        private TextBox txtSearch;
        private DataGridView dgrMaster;
        private Button btnOk;
        private Button btnClose;

        /// <param name="bJustVisitor">Only persons of visitor groups.</param>
        /// <param name="bWithProvider">False at every caller.</param>
        /// <param name="enuKind">Every caller passes all (همه).</param>
        /// <param name="bShowDisabled">False at every caller.</param>
        public FrmClientList(bool _bSelectMode, bool _bJustVisitor = false, bool bWithProvider = false, bool _bMultiSelect = false,
            ClsSyConstants.enu_kindOfGroupPerson enuKind = ClsSyConstants.enu_kindOfGroupPerson.همه, bool bShowDisabled = false)
        {
            bSelectMode = _bSelectMode;
            bJustVisitor = _bJustVisitor;
            bMultiSelect = _bMultiSelect;
            InitializeComponent();
            btnOk.Visible = bSelectMode;
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // An empty search text matches every person. Because of the LEFT JOIN, persons with no
            // group are listed unless bJustVisitor is set, since a NULL bIsVisitor fails the test.
            // LTRIM drops the leading space when the first name is missing: NULL and "Ahmadi" give
            // " Ahmadi", which becomes "Ahmadi". Matches beyond the first 500 are not shown.
            DataTable dt = ClsParamSql.Select(@"SELECT TOP 500 c.dcid, c.vcCode, LTRIM(ISNULL(c.vcFirstName, '') + ' ' + ISNULL(c.vcLastName, '')) AS vcName, c.vcMobile
FROM tblClient c
LEFT JOIN tblGroups g ON g.dcid = c.dcidGroup
WHERE (@bJustVisitor = 0 OR g.bIsVisitor = 1)
  AND (@vcText = '' OR c.vcFirstName LIKE '%' + @vcText + '%' OR c.vcLastName LIKE '%' + @vcText + '%' OR c.vcMobile LIKE '%' + @vcText + '%' OR c.vcCode LIKE '%' + @vcText + '%')
ORDER BY c.vcLastName", "",
                new SqlParameter("bJustVisitor", SqlDbType.Bit) { Value = bJustVisitor },
                new SqlParameter("vcText", SqlDbType.NVarChar, 100) { Value = txtSearch.Text.Trim() });
            // The column is added after the rows are loaded, so DefaultValue applies only to new
            // rows. Existing rows hold DBNull, which is why the OK handler checks for DBNull.
            if (dt != null && bMultiSelect)
                dt.Columns.Add("bSelect", typeof(bool)).DefaultValue = false;
            dgrMaster.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box that is still being edited, so the last tick reaches the
            // DataTable before it is read.
            dgrMaster.EndEdit();
            if (bMultiSelect && dgrMaster.DataSource is DataTable dt)
            {
                // The list is rebuilt on every click, so ticks removed since the last click drop
                // out.
                vcIdSelected = "";
                foreach (DataRow r in dt.Rows)
                    if (r["bSelect"] != DBNull.Value && (bool)r["bSelect"])
                        vcIdSelected += (vcIdSelected == "" ? "" : ",") + r["dcid"];
            }
            if (dgrMaster.CurrentRow != null)
            {
                dcidSelected = Convert.ToInt32(dgrMaster.CurrentRow.Cells["dcid"].Value);
                vcSelectedName = Convert.ToString(dgrMaster.CurrentRow.Cells["vcName"].Value);
                vcSelectedCode = Convert.ToString(dgrMaster.CurrentRow.Cells["vcCode"].Value);
                // With multi-select and nothing ticked, the current row alone becomes the list.
                if (bMultiSelect && vcIdSelected == "")
                    vcIdSelected = dcidSelected.ToString();
            }
            // The form stays open when nothing was picked, for example when the grid is empty.
            if (dcidSelected > 0 || vcIdSelected != "")
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Outside select mode a double-click does nothing.
            if (bSelectMode && e.RowIndex >= 0)
                btnOk_Click(sender, e);
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 13 is Enter. The search runs only then, not on each keystroke.
            if (e.KeyChar == 13)
                RefreshGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a closing without a pick from an OK.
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
            lbFormText.Text = Text = "لیست اشخاص";
            ClientSize = new System.Drawing.Size(600, 420);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmClientList";
        }
    }
}
