/*
 * Lists rows loaded by a stored procedure, filtered by the group combo and by the filter control,
 * and lets the user switch each row's bEnable flag in the grid. Search builds the EXEC text from
 * the filter's selected ids and the combo's value, then rebinds dgrMaster. Changes are saved
 * through ClsKalaHeader.DisableEnable, either one row per checkbox click or as a comma-separated
 * dcid list from the context menu. Two flags coordinate the events: bSearchCombo mutes
 * combo-triggered searches while the code sets the combo itself, and bSaveAll mutes the per-cell
 * save while a menu action rewrites many cells.
 */
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using SelnoLix.AllUserControls;
using SelnoLix.Cls;
using Create_Properties;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
namespace SelnoLix.Frm.Kala
{
    public partial class FrmEnableDisableKala : ZARAForm
    {
        private FlowLayoutPanel flowLayoutPanel1;

        private Panel panel1;
        private UC_KalaFilter uC_KalaFilter1;
        private ButtonA btnFilter;
        private Label label1;
        private ComboBox cboGroup;
        private SelvivikDataGridView dgrMaster;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private ToolStripMenuItem حذفانتخابهمهToolStripMenuItem;
        private ToolStripMenuItem تیکزدنمواردانتخابیToolStripMenuItem;
        private ToolStripMenuItem حذفتیکمواردانتخابیToolStripMenuItem;
        /// <summary>
        /// Stays false until the constructor has finished FillComBo, so binding and preselecting
        /// the combo there does not fire Search through SelectedIndexChanged; FillComBo runs the
        /// first Search itself.
        /// </summary>
        private bool bSearchCombo;
        /// <summary>
        /// Checked by dgrMaster_CellEndEdit; the menu handlers clear it while they rewrite bEnable
        /// cells, then save the whole batch with one call.
        /// </summary>
        private bool bSaveAll = true;

        public FrmEnableDisableKala()
        {
            InitializeComponent();
            FillComBo();
            bSearchCombo = true;
      
        }

        private void FillComBo()
        {
            ClsDictionary _clsDictionary = new ClsDictionary();
            // GetHashCode on an enum member returns its underlying integer, so the filter compares
            // dcidDomain with that number; rows come back in dcRank order.
            DataTable dt = _clsDictionary.Select_All("where dcidDomain =" + ClsSyConstants.enuConstant.گروه.GetHashCode() +
                "  order by dcRank",
                ClsSyConstants.vcServerName_Database);

            cboGroup.DisplayMember = "vcName";
            cboGroup.ValueMember = "dcid";

            // The extra row with dcid -1 stands for no group filter; it is added after the ranked
            // rows, so it is listed last, and selecting it below makes the first search send
            // @dcidGroup=-1.
            DataRow dr = dt.NewRow();
            dr["vcName"] = "همه";
            dr["dcid"] = -1;
            dt.Rows.Add(dr);

            cboGroup.DataSource = dt;

            cboGroup.SelectedValue = -1;

            Search();
        }

        #region OTHER MATERIAL

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being rebound; skipping then avoids
            // building a query with an empty @dcidGroup.
            if (bSearchCombo &&
                cboGroup.SelectedValue != null)
            {
                Search();
            }
        }

        #endregion OTHER MATERIAL

        #region SEARCH BUTTON

        private void uC_KalaFilter1_Event_AfterClick_FilterKala(object sender, EventArgs e)
        {
            // Muting the combo handler while resetting the group to -1 keeps this click to a
            // single Search instead of two.
            bSearchCombo = false;
            cboGroup.SelectedValue = -1;
            bSearchCombo = true;
            Search();
        }

        private void Search()
        {
            // Single quotes in the selected id text are doubled so the string literal stays
            // closed, and a null selection becomes an empty literal; the group value is appended
            // unquoted, e.g. @vcIdKala='' ,@dcidGroup=-1.
            string query = " EXEC Proc_LoadKalaForDisable_Enable @vcIdKala='" +
              (uC_KalaFilter1.vcIdSelectedKala ?? "").Replace("'", "''") + "' ," +
              "@dcidGroup=" + cboGroup.SelectedValue;

            Create_Properties.select _select = new Create_Properties.select();

            DataTable dt = _select.selected_DataTable(query, ClsSyConstants.vcServerName_Database);

            // Bound even when the query returns null, but columns are set up only for a real
            // table; these column names must match the procedure's result, because the handlers
            // below read the dcid and bEnable cells by name.
            dgrMaster.DataSource = dt;
            if (dt != null)
            {


                ClsGridFunction.InitColumn(dgrMaster, "dcRow", 50, "ردیف", true, true, false,
               DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);
           

                ClsGridFunction.InitColumn(dgrMaster, "dcid", 100, "کد کالا", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);

           
                ClsGridFunction.InitColumn(dgrMaster, "dcMin", 100, "کد دوم", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcMax", 100, "سریال", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 150, "شرح", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);

                ClsGridFunction.InitColumn(dgrMaster, "bEnable", 80, "فعال", true, false, false,
                    DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.dcTextBox, false);
            }
        }



        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets bEnable on every grid row and collects the dcid values into one list: ids 5 and
            // 9 give "5,9," which is trimmed to "5,9"; an empty grid sends an empty string.
            string Keys = "";
            bSaveAll = false;
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                dgrMaster.Rows[i].Cells["bEnable"].Value = true;
                Keys += dgrMaster.Rows[i].Cells["dcid"].Value.ToString() + ",";

            }
            ClsKalaHeader.DisableEnable(Keys != "" ? Keys.Remove(Keys.Length - 1, 1) : "", true);
            bSaveAll = true;
        }

        private void حذفانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as enabling all rows, but clears the flag and sends false.
            bSaveAll = false;
            string Keys = "";
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                dgrMaster.Rows[i].Cells["bEnable"].Value = false;
                Keys += dgrMaster.Rows[i].Cells["dcid"].Value.ToString() + ",";
            }
            ClsKalaHeader.DisableEnable(Keys != "" ? Keys.Remove(Keys.Length - 1, 1) : "", false);
            bSaveAll = true;
        }

        private void تیکزدنمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bSaveAll = false;
            string Keys = "";
            // Only the rows in SelectedRows are changed and sent, with the same key list format as
            // the all-rows handlers.
            for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
            {
                dgrMaster.SelectedRows[i].Cells["bEnable"].Value = true;
                Keys += dgrMaster.SelectedRows[i].Cells["dcid"].Value.ToString() + ",";
            }
            ClsKalaHeader.DisableEnable(Keys != "" ? Keys.Remove(Keys.Length - 1, 1) : "", true);
            bSaveAll = true;
        }

        private void حذفتیکمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the enable-selected handler, sending false.
            bSaveAll = false;
            string Keys = "";
            for (int i = 0; i < dgrMaster.SelectedRows.Count; i++)
            {
                dgrMaster.SelectedRows[i].Cells["bEnable"].Value = false;
                Keys += dgrMaster.SelectedRows[i].Cells["dcid"].Value.ToString() + ",";
            }
            ClsKalaHeader.DisableEnable(Keys != "" ? Keys.Remove(Keys.Length - 1, 1) : "", false);
            bSaveAll = true;
        }
        #endregion

        /// <summary>
        /// Wired to the grid's CellContentClick in the designer, so it runs on the click itself,
        /// before the checkbox value is committed. That is why the value read here is negated: the
        /// cell still holds the state from before the click. A header click (row -1) saves nothing.
        /// </summary>
        private void dgrMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (bSaveAll && e.RowIndex >= 0 &&
                dgrMaster.Gv.Columns[e.ColumnIndex].Name == "bEnable")
            {
                // A single dcid is sent in the same key format as the batch lists, together with
                // the flipped value.
                ClsKalaHeader.DisableEnable(dgrMaster.Gv.Rows[e.RowIndex].Cells["dcid"].Value.ToString(),
                    !(bool)dgrMaster.Gv.Rows[e.RowIndex].Cells["bEnable"].Value);
            }
        }

    }
}
