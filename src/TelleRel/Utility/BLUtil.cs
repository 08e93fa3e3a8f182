/*
 * Builds and styles columns for the WinForms DataGrid, opens forms as MDI children, and binds
 * DataTable rows to a CheckBoxComboBox and reads the checked rows back. The column helpers add
 * styles to a caller-supplied DataGridTableStyle, which SetTableStyle also colors, so one table
 * style collects both colors and columns before it is attached to a grid. FillCheckBoxComboBox
 * wraps each row, and GetSelectedValue later walks those wrappers to join one column's values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Management;
namespace TelleRel.Utility
{
    public class BLUtil
    {
        public BLUtil()
        {

        }
        /// <summary>
        /// Static, so one value is shared across the whole process; it starts as true.
        /// </summary>
        public static bool bOkForClose = true;
        #region Methods
        /// <summary>
        /// Returns the column's editing TextBox so callers can attach handlers to it; on failure
        /// the error is shown in a message box and null is returned.
        /// </summary>
        public TextBox AddTextBoxCol(string mappingName, string headerText, string formatString, HorizontalAlignment alignment, int width, DataGridTableStyle gridStyle, bool isReadOnly)
        {
            try
            {
                DataGridTextBoxColumn gridcoltxt = new DataGridTextBoxColumn();
                gridcoltxt.TextBox.WordWrap = true;
                gridcoltxt.TextBox.Multiline = true;
                gridcoltxt.MappingName = mappingName;
                gridcoltxt.HeaderText = headerText;
                gridcoltxt.Format = formatString;
                gridcoltxt.TextBox.TextAlign = alignment;
                // Cell display stays left-aligned, while the editing TextBox uses the requested
                // alignment.
                gridcoltxt.Alignment = HorizontalAlignment.Left;
                gridcoltxt.TextBox.TextAlign = alignment;
                gridcoltxt.Width = width;
                // An empty NullText makes DBNull cells show blank instead of the grid's default
                // null text.
                gridcoltxt.NullText = "";
                gridcoltxt.ReadOnly = isReadOnly;
                gridStyle.GridColumnStyles.Add(gridcoltxt);
                return gridcoltxt.TextBox;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Unable process your request.");
            }
            return null;
        }

        public void AddBoolCol(string mappingName, string headerText, string formatString, HorizontalAlignment alignment, int width, DataGridTableStyle gridStyle, bool isReadOnly)
        {
            try
            {
                DataGridBoolColumn dgBoolCol = new DataGridBoolColumn();
                dgBoolCol.MappingName = mappingName;
                dgBoolCol.HeaderText = headerText;
                dgBoolCol.Alignment = alignment;
                dgBoolCol.Width = width;
                // With AllowNull false the check box switches only between checked and unchecked,
                // with no third null state.
                dgBoolCol.AllowNull = false;
                dgBoolCol.NullText = "";
                dgBoolCol.ReadOnly = isReadOnly;
                gridStyle.GridColumnStyles.Add(dgBoolCol);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Unable process your request.");
            }
        }

        public void SetTableStyle(DataGridTableStyle tblstyle)
        {
            try
            {
                // Alternating rows get pale yellow against the white base color.
                tblstyle.AlternatingBackColor = Color.FromArgb(255, 255, 192);
                tblstyle.BackColor = Color.White;
                tblstyle.ForeColor = Color.Black;
                tblstyle.HeaderForeColor = Color.Black;
                tblstyle.LinkColor = Color.Black;
                tblstyle.SelectionBackColor = Color.RoyalBlue;
                tblstyle.SelectionForeColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Unable to set Style");
            }
        }

        /// <summary>
        /// Keeps one MDI child open at a time: obj opens inside parent only when no child is
        /// active; otherwise the user is told which form to close.
        /// </summary>
        public void showForm(Form obj, Form parent)
        {
            if (parent.ActiveMdiChild == null)
            {
                obj.MdiParent = parent;
                obj.Show();
            }
            else
            {
                MessageBox.Show("Close" + parent.ActiveMdiChild.Text + " First ", "Another Form is Open", MessageBoxButtons.OK);
            }
        }
        #endregion
    }
    public class clsComboCheckBox
    {
        /// <summary>
        /// A null table leaves the combo box untouched; with bSelectAll every item is checked after
        /// binding.
        /// </summary>
        public static void FillCheckBoxComboBox(PresentationControls.CheckBoxComboBox cboCheckBoxComboBox, System.Data.DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            if (dt != null)
            {
                cboCheckBoxComboBox.DataSource = new PresentationControls.ListSelectionWrapper<System.Data.DataRow>(dt.Rows, vcDisplyName);
                cboCheckBoxComboBox.DisplayMemberSingleItem = "Name";
                cboCheckBoxComboBox.DisplayMember = "NameConcatenated";
                cboCheckBoxComboBox.ValueMember = "Selected";
                if (bSelectAll)
                    for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
                        cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
            }
        }
        /// <summary>
        /// Joins the chosen column of every checked row with commas, skipping rows whose first
        /// column is null or empty; returns an empty string when nothing qualifies.
        /// </summary>
        public static string GetSelectedValue(PresentationControls.CheckBoxComboBox cboCheckBoxComboBox, string vcSelectedValueColumn)
        {
            string strSelectedValue = string.Empty;
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                if (cboCheckBoxComboBox.CheckBoxItems[i].Checked)
                {
                    System.Windows.Forms.ControlBindingsCollection objDataBindings = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                    if (objDataBindings != null)
                    {
                        PresentationControls.ObjectSelectionWrapper<System.Data.DataRow> objDataRow = (objDataBindings.Control as PresentationControls.CheckBoxComboBoxItem).ComboBoxItem as PresentationControls.ObjectSelectionWrapper<System.Data.DataRow>;
                        if ((objDataRow != null) && (objDataRow.Item[0] != null) && (objDataRow.Item[0].ToString() != string.Empty))
                        {
                            strSelectedValue += objDataRow.Item[vcSelectedValueColumn]?.ToString() + ",";
                        }
                    }
                }
            }
            // Every appended value ends with a comma, so the last character is dropped: checked
            // ids 3 and 7 build "3,7," and return "3,7".
            if (strSelectedValue.Contains(","))
            {
                strSelectedValue = strSelectedValue.Remove(strSelectedValue.Length - 1, 1);
            }
            return strSelectedValue;
        }
    }
}
