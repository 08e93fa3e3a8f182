// Stand-in for PresentationControls CheckBoxComboBoxItem (outside library, not served): the CheckBox shown for one item
// of a CheckBoxComboBox; ComboBoxItem is that item. Checking it marks a wrapped item Selected and updates the combo text.
using System;

namespace PresentationControls
{
    public class CheckBoxComboBoxItem : System.Windows.Forms.CheckBox
    {
        private readonly CheckBoxComboBox _owner;

        public CheckBoxComboBoxItem(CheckBoxComboBox owner, object comboBoxItem)
        {
            _owner = owner;
            ComboBoxItem = comboBoxItem;
        }

        public object ComboBoxItem { get; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Type type = ComboBoxItem?.GetType();
            if (type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ObjectSelectionWrapper<>))
                type.GetProperty("Selected").SetValue(ComboBoxItem, Checked);
            base.OnCheckedChanged(e);
            _owner.ShowCheckedItems();
        }
    }
}
