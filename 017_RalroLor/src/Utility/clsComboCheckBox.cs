using System.Data;
using PresentationControls;

namespace RalroLor.Utility
{
    /// <summary>
    /// Fills a multi-select combo (CheckBoxComboBox) with the rows of a table; the same helper as
    /// 019's SelnoLix.Cls.ClsSetting.clsComboCheckBox, in this part's Utility namespace.
    /// </summary>
    public class clsComboCheckBox
    {
        /// <summary>One check box a row, captioned by the column vcDisplyName; bSelectAll checks them all.</summary>
        public static void FillCheckBoxComboBox(CheckBoxComboBox cboCheckBoxComboBox, DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            if (dt != null)
            {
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
    }
}
