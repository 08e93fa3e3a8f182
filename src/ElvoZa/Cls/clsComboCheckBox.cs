/*
 * Binds DataTable rows to a CheckBoxComboBox from PresentationControls and moves selections in and
 * out of it as comma-separated text. Each item wraps one DataRow, so reading or setting a
 * selection means unwrapping the item back to its row and comparing a chosen column. The string
 * built from the checked items uses the same comma format that the setter splits, so a saved
 * selection can be restored.
 */
using PresentationControls;
using System;
using System.Data;
using System.Linq;

namespace ElvoZa.Cls
{
    public class clsComboCheckBox
    {
        /// <summary>
        /// Does nothing when dt is null. With bSelectAll set, every item starts checked.
        /// </summary>
        public static void FillCheckBoxComboBox(CheckBoxComboBox cboCheckBoxComboBox, DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            if (dt != null)
            {
                // Create a list of checkbox combo box items from the database
                cboCheckBoxComboBox.DataSource = new ListSelectionWrapper<DataRow>(dt.Rows, vcDisplyName);
                cboCheckBoxComboBox.DisplayMemberSingleItem = "Name";
                cboCheckBoxComboBox.DisplayMember = "NameConcatenated";
                cboCheckBoxComboBox.ValueMember = "Selected";
                if (bSelectAll)
                {
                    for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
                    {
                        cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
                    }
                }
            }
        }

        public static string GetSelectedValue(CheckBoxComboBox cboCheckBoxComboBox, String vcSelectedValueColumn)
        {
            string vcIds = string.Empty;

            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                // Each checked item is traced from its data binding back to the wrapped DataRow;
                // the value is then read from vcSelectedValueColumn.
                if (cboCheckBoxComboBox.CheckBoxItems[i].Checked == true)
                {
                    var doataSource = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                    if (doataSource != null)
                    {
                        var v = (doataSource.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;
                        if (v != null)
                            if (v.Item[0] != null && v.Item[0].ToString() != string.Empty)
                                vcIds += v.Item[vcSelectedValueColumn]?.ToString() + ",";
                    }

                }
            }

            // Drops the trailing comma. Example: items with ids 3 and 7 checked build "3,7," and
            // return "3,7", while nothing checked returns an empty string.
            if (vcIds.Contains(","))
                vcIds = vcIds.Remove(vcIds.Length - 1, 1);

            return vcIds;
        }

        /// <summary>
        /// Only ever checks items and never unchecks them, so any earlier checks stay. UnCheckedAll
        /// clears them when the text should be the whole selection.
        /// </summary>
        public static void SetValues(CheckBoxComboBox cboCheckBoxComboBox, String vcSelectedValueColumn, string vcValuesForSet)
        {
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                var doataSource = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                if (doataSource != null)
                {
                    var v = (doataSource.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;
                    if (v != null)
                        if (v.Item[0] != null && v.Item[0].ToString() != string.Empty)
                        {
                            // Each value is compared as exact text, so "3, 7" would match 3 but
                            // not 7 because of the space.
                            foreach (string stringValueAllowed in vcValuesForSet.Split(','))
                            {
                                if (stringValueAllowed == v.Item[vcSelectedValueColumn].ToString())
                                {
                                    cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
                                }
                            }
                        }

                }

            }
        }

        public static void UnCheckedAll(CheckBoxComboBox cboCheckBoxComboBox)
        {
            for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
            {
                cboCheckBoxComboBox.CheckBoxItems[i].Checked = false;
            }
        }


        public static void CheckedAll(CheckBoxComboBox cboCheckBoxComboBox)
        {
            for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
            {
                cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
            }
        }
    }
}
