/*
 * Binds DataTable rows to a CheckBoxComboBox and reads or sets its checks. FillCheckBoxComboBox
 * wraps the rows in a ListSelectionWrapper so each item shows one column. GetSelectedValue joins a
 * chosen column from the checked rows into a comma-separated string, and CheckedSpecialId checks
 * the item matching one id. Both readers cast each item back to ObjectSelectionWrapper<DataRow>,
 * so the box must be filled by this class first.
 */
using PresentationControls;
using System.Data;
using System.Windows.Forms;

namespace SelnoLix.Cls.ClsSetting
{
    public class clsComboCheckBox
    {
        public static void FillCheckBoxComboBox(CheckBoxComboBox cboCheckBoxComboBox, DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            // A null table leaves the box as it was.
            if (dt != null)
            {
                cboCheckBoxComboBox.DataSource = new ListSelectionWrapper<DataRow>(dt.Rows, vcDisplyName);
                // These name members of the wrapper items, not DataTable columns; the column shown
                // comes from vcDisplyName.
                cboCheckBoxComboBox.DisplayMemberSingleItem = "Name";
                cboCheckBoxComboBox.DisplayMember = "NameConcatenated";
                cboCheckBoxComboBox.ValueMember = "Selected";
                if (bSelectAll)
                {
                    // With bSelectAll, every item starts checked.
                    for (int i = 0; i < cboCheckBoxComboBox.CheckBoxItems.Count; i++)
                    {
                        cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
                    }
                }
            }
        }

        /// <summary>The rows' vcName as the items, none checked.</summary>
        public static void FillCheckBoxComboBox(CheckBoxComboBox cboCheckBoxComboBox, DataTable dt)
        {
            FillCheckBoxComboBox(cboCheckBoxComboBox, dt, "vcName", false);
        }

        public static string GetSelectedValue(CheckBoxComboBox cboCheckBoxComboBox, string vcSelectedValueColumn)
        {
            string vcId = string.Empty;
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                if (cboCheckBoxComboBox.CheckBoxItems[i].Checked)
                {
                    ControlBindingsCollection binding = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                    if (binding != null)
                    {
                        ObjectSelectionWrapper<DataRow> selectItem = (binding.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;

                        // Skips a row whose first column is null or empty, even when it is
                        // checked.
                        if (selectItem != null && selectItem.Item[0] != null)
                            if (selectItem.Item[0].ToString() != string.Empty)
                            {
                                // Checked rows with ids 3 and 7 give "3,7,". The last comma is cut
                                // below to make "3,7", and no checked rows leave an empty string.
                                vcId += selectItem.Item[vcSelectedValueColumn]?.ToString() + ",";
                            }
                    }
                }
            }

            if (vcId.Contains(",")) vcId = vcId.Remove(vcId.Length - 1, 1);
            return vcId;
        }

        public static void CheckedSpecialId(CheckBoxComboBox cboCheckBoxComboBox, string vcSelectedValueColumn, int dcid)
        {
            for (int i = 0; i < cboCheckBoxComboBox.Items.Count; i++)
            {
                ControlBindingsCollection binding = cboCheckBoxComboBox.CheckBoxItems[i].DataBindings;
                if (binding != null)
                {
                    ObjectSelectionWrapper<DataRow> selectItem = (binding.Control as CheckBoxComboBoxItem).ComboBoxItem as ObjectSelectionWrapper<DataRow>;

                    if (selectItem != null && selectItem.Item[0] != null)
                        if (selectItem.Item[0].ToString() != string.Empty)
                            if (selectItem.Item[vcSelectedValueColumn].ToString() == dcid.ToString())
                            {
                                cboCheckBoxComboBox.CheckBoxItems[i].Checked = true;
                                return;
                            }
                }
            }
        }


    }
}
