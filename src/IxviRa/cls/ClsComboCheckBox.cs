/*
 * Binds a DataTable to a CheckBoxComboBox and then reads or sets its checks by a value column.
 * FillCheckBoxComboBox wraps each row so that every list item carries its DataRow.
 * GetSelectedValue and CheckedSpecialId reach that row through each check box item's DataBindings
 * control, so they only work on a combo filled this way. Both skip rows whose first column is
 * DBNull or an empty string.
 */
using System.Data;

namespace IxviRa.cls
{
    class ClsComboCheckBox
    {
        public static void FillCheckBoxComboBox(PresentationControls.CheckBoxComboBox cboCheckBoxComboBox, DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            // A null table leaves the combo unchanged.
            if (dt != null)
            {
                cboCheckBoxComboBox.DataSource = new PresentationControls.ListSelectionWrapper<DataRow>(dt.Rows, vcDisplyName);
                cboCheckBoxComboBox.DisplayMemberSingleItem = "Name";
                cboCheckBoxComboBox.DisplayMember = "NameConcatenated";
                cboCheckBoxComboBox.ValueMember = "Selected";

                // This runs after DataSource is set, so it checks the items that were just bound.
                if (bSelectAll)
                    for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
                    {
                        cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
                    }
            }
        }

        public static string GetSelectedValue(PresentationControls.CheckBoxComboBox cboCheckBoxComboBox, string vcSelectedValueColumn)
        {
            string Value = string.Empty;
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                if (cboCheckBoxComboBox.CheckBoxItems[i].Checked == true)
                {
                    var binding = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                    if (binding != null)
                    {
                        var item = ((PresentationControls.CheckBoxComboBoxItem)binding.Control).ComboBoxItem as PresentationControls.ObjectSelectionWrapper<DataRow>;
                        if (item != null && item.Item[0] != null && item.Item[0].ToString() != string.Empty)
                            Value += item.Item[vcSelectedValueColumn]?.ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma: checked values 3 and 7 build "3,7," and return "3,7". With
            // nothing checked, the result is an empty string.
            if (Value.Contains(","))
                Value = Value.Remove(Value.Length - 1, 1);

            return Value;
        }

        public static void CheckedSpecialId(PresentationControls.CheckBoxComboBox cboCheckBoxComboBox, string vcSelectedValueColumn, int dcid)
        {
            string ReturnValue = string.Empty;
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                var binding = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                if (binding != null)
                {
                    var item = ((PresentationControls.CheckBoxComboBoxItem)binding.Control).ComboBoxItem as PresentationControls.ObjectSelectionWrapper<DataRow>;
                    // Compares string forms, so dcid 12 matches a cell whose ToString is "12".
                    // Only the first match is checked, and every other item keeps its state.
                    if (item != null && item.Item[0] != null && item.Item[0].ToString() != string.Empty && item.Item[vcSelectedValueColumn].ToString() == dcid.ToString())
                    {
                        cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;

                        return;
                    }
                }
            }
        }
    }
}
