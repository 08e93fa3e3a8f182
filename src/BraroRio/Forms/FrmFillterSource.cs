/*
 * Shows a table in a grid with only its display column visible, filters the rows as the user
 * types, and returns the chosen row's value and display text. Typing in the search box rewrites
 * the table's default-view row filter through EscapeLikeValue. Up and Down in the box move the
 * grid selection with wraparound. Enter, a double-click or the save button copy the first selected
 * row into SelectedValue and SelectedText and close with OK. The fields _vcValueMember and
 * _vcDisplayMember name the columns read throughout.
 */
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZARA;

namespace BraroRio.Forms
{
    public partial class FrmFillterSource : ZARAForm
    {
        private SelvivikDataGridView dgrMaster;
        private PanelEx panelEx1;
        private Controls.ButtonA btnExit;
        private Controls.ButtonA btnSave;
        private LabelX labelX1;
        private TextBox txtSearch;
        /// <summary>
        /// Stays empty until a row is confirmed; the caller reads it after ShowDialog returns OK.
        /// </summary>
        public string SelectedValue = string.Empty;
        public string SelectedText = string.Empty;

        private string _vcValueMember = "";
        private string _vcDisplayMember = "";

        /// <summary>
        /// With a null or empty table no data source is bound, so the handlers that first check
        /// DataSource do nothing.
        /// </summary>
        public FrmFillterSource(DataTable dt, string vcDisPlayMember = "vcName", string vcValueMember = "dcid", string vcDisplayHeader = "نام")
        {
            _vcValueMember = vcValueMember;
            _vcDisplayMember = vcDisPlayMember;
            InitializeComponent();
            if (dt != null && dt.Rows.Count > 0)
            {
                dgrMaster.DataSource = dt;
                // All columns are hidden first, then only the display column is shown, with the
                // given header.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dgrMaster.Gv.Columns[i].Visible = false;

                }

                dgrMaster.Gv.Columns[vcDisPlayMember].Visible = true;

                dgrMaster.Gv.Columns[vcDisPlayMember].HeaderText = vcDisplayHeader;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is returned unless a row is selected; the first selected row supplies both
            // the value and the text.
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {

                SelectedValue = dgrMaster.SelectedRows[0].Cells[_vcValueMember].Value.ToString();
                SelectedText = dgrMaster.SelectedRows[0].Cells[_vcDisplayMember].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closing without setting DialogResult means ShowDialog does not return OK, so the combo
        /// box keeps its current selection.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dgrMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.PerformClick();
            }
        }

        /// <summary>
        /// Moves the selection one row down and wraps from the last row to the first; with 3 rows,
        /// index 2 goes to 0.
        /// </summary>
        private void FN_DownGrid()
        {
            if (dgrMaster.DataSource != null && dgrMaster.Rows.Count > 0)
            {
                int _index = dgrMaster.CurrentRow.Index;
                if (_index < dgrMaster.Rows.Count - 1)
                {
                    dgrMaster.Gv.CurrentCell = dgrMaster.Gv.Rows[_index + 1].Cells[_vcDisplayMember];
                    dgrMaster.Gv.Rows[_index + 1].Selected = true;
                    dgrMaster.Gv.Rows[_index + 1].Cells[_vcDisplayMember].Selected = true;

                }
                else
                {
                    if (_index == dgrMaster.Rows.Count - 1)
                    {
                        dgrMaster.Gv.CurrentCell = dgrMaster.Gv.Rows[0].Cells[_vcDisplayMember];
                        dgrMaster.Rows[0].Selected = true;
                        dgrMaster.Rows[0].Cells[_vcDisplayMember].Selected = true;
                    }
                }
            }

        }



        /// <summary>
        /// Moves the selection one row up and wraps from the first row to the last.
        /// </summary>
        private void Fn_UPGrid()
        {
            if (dgrMaster.DataSource != null && dgrMaster.Rows.Count > 0)
            {
                int _index = dgrMaster.CurrentRow.Index;
                if (dgrMaster.Rows[0] == dgrMaster.CurrentRow)
                {
                    dgrMaster.Gv.CurrentCell = dgrMaster.Gv.Rows[dgrMaster.Rows.Count - 1].Cells[_vcDisplayMember];
                    dgrMaster.Rows[dgrMaster.Rows.Count - 1].Cells[_vcDisplayMember].Selected = true;
                    dgrMaster.Rows[dgrMaster.Rows.Count - 1].Selected = true;
                }
                else
                {
                    dgrMaster.Gv.CurrentCell = dgrMaster.Gv.Rows[_index - 1].Cells[_vcDisplayMember];
                    dgrMaster.Rows[_index - 1].Selected = true;
                    dgrMaster.Rows[_index - 1].Cells[_vcDisplayMember].Selected = true;

                }
            }

        }


        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnSave.PerformClick();
            }


            else
            {
                if (e.KeyData == Keys.Up)
                {

                    // Marks the key as handled so the text box does not also process it.
                    e.Handled = true;
                    Fn_UPGrid();
                }
                else
                {
                    if (e.KeyData == Keys.Down)
                    {
                        e.Handled = true;
                        FN_DownGrid();
                    }
                }
            }




        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSave.PerformClick();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            var table = dgrMaster.DataSource as DataTable;
            if (table == null)
                return;

            // Filters on the display column with a contains match after replacing ی with ي. For
            // the input 50%, the filter becomes vcName like '%50[%]%' when vcName is the display
            // column.
            table.DefaultView.RowFilter = _vcDisplayMember + " like '%" + EscapeLikeValue(txtSearch.Text.Replace('ی', 'ي').Replace('گ', 'گ')) + "%'";
        }

        /// <summary>
        /// Escapes text for a quoted LIKE literal in a DataView row filter. Wildcards and brackets
        /// are wrapped in brackets and single quotes are doubled, so a'b becomes a''b.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    builder.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    builder.Append("''");
                else
                    builder.Append(c);
            }
            return builder.ToString();
        }
    }
}
