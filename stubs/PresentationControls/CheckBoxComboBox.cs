// Stand-in for PresentationControls CheckBoxComboBox (outside library, not served): a ComboBox whose drop-down is a list of
// check boxes, one per item (CheckBoxItems, index-aligned with Items); the text shows the checked items' names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxComboBox : ComboBox
    {
        private readonly List<CheckBoxComboBoxItem> _checkBoxItems = new List<CheckBoxComboBoxItem>();
        private CheckBoxProperties _checkBoxProperties = new CheckBoxProperties();
        private FlowLayoutPanel _list;
        private ToolStripDropDown _popup;

        public CheckBoxComboBox()
        {
            DropDownHeight = 1;
            IntegralHeight = false;
        }

        public string DisplayMemberSingleItem { get; set; }

        public CheckBoxProperties CheckBoxProperties
        {
            get => _checkBoxProperties;
            set
            {
                _checkBoxProperties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem item in _checkBoxItems)
                    ApplyProperties(item);
            }
        }

        /// <summary>One check box per entry of Items, in the same order; rebuilt when Items has changed.</summary>
        public List<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                SyncCheckBoxItems();
                return _checkBoxItems;
            }
        }

        private void SyncCheckBoxItems()
        {
            bool same = _checkBoxItems.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++)
                same = ReferenceEquals(_checkBoxItems[i].ComboBoxItem, Items[i]);
            if (same)
                return;
            var old = _checkBoxItems.ToList();
            _checkBoxItems.Clear();
            foreach (object entry in Items)
            {
                CheckBoxComboBoxItem item = old.FirstOrDefault(o => ReferenceEquals(o.ComboBoxItem, entry));
                if (item == null)
                {
                    item = new CheckBoxComboBoxItem(this, entry) { Text = SingleItemText(entry) };
                    ApplyProperties(item);
                }
                else
                    old.Remove(item);
                _checkBoxItems.Add(item);
            }
            foreach (CheckBoxComboBoxItem gone in old)
                gone.Dispose();
        }

        private string SingleItemText(object entry)
        {
            if (!string.IsNullOrEmpty(DisplayMemberSingleItem))
            {
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(entry)[DisplayMemberSingleItem];
                if (descriptor != null)
                    return descriptor.GetValue(entry)?.ToString();
            }
            return GetItemText(entry);
        }

        private void ApplyProperties(CheckBoxComboBoxItem item)
        {
            item.AutoSize = true;
            item.ForeColor = _checkBoxProperties.ForeColor;
            item.RightToLeft = _checkBoxProperties.RightToLeft;
        }

        /// <summary>Shows the names of the checked items, comma separated, as the combo's text.</summary>
        internal void ShowCheckedItems()
        {
            Text = string.Join(", ", _checkBoxItems.Where(i => i.Checked).Select(i => i.Text));
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SyncCheckBoxItems();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke((Action)ShowCheckList);
        }

        private void ShowCheckList()
        {
            DroppedDown = false;
            if (_popup == null)
            {
                _list = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
                _popup = new ToolStripDropDown { Padding = Padding.Empty };
                _popup.Items.Add(new ToolStripControlHost(_list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false });
            }
            _list.Controls.Clear();
            foreach (CheckBoxComboBoxItem item in CheckBoxItems)
                _list.Controls.Add(item);
            int height = Math.Min(300, _checkBoxItems.Sum(i => i.PreferredSize.Height + i.Margin.Vertical) + 4);
            _list.Size = new Size(Math.Max(Width, _checkBoxItems.Select(i => i.PreferredSize.Width + 30).DefaultIfEmpty(0).Max()), height);
            _popup.Items[0].Size = _list.Size;
            _popup.RightToLeft = RightToLeft;
            _popup.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _list?.Controls.Clear();
                _popup?.Dispose();
                foreach (CheckBoxComboBoxItem item in _checkBoxItems)
                    item.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
