// Stand-in for DevComponents.DotNetBar CheckBoxItem (outside library, not served): a check box item shown as a CheckBox
// (a checkable entry in a menu); Checked toggles and raises CheckedChanged.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class CheckBoxItem : BaseItem
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            }
        }

        public event CheckBoxChangeEventHandler CheckedChanged;

        internal override Control CreateView()
        {
            var view = new CheckBox { AutoSize = true };
            void Sync()
            {
                view.Text = Text;
                view.Checked = Checked;
                view.Enabled = Enabled;
                view.Visible = Visible;
            }
            Sync();
            EventHandler follow = (s, e) => Sync();
            Changed += follow;
            view.Disposed += (s, e) => Changed -= follow;
            view.CheckedChanged += (s, e) => Checked = view.Checked;
            return view;
        }

        internal override IEnumerable<ToolStripItem> CreateMenuItems()
        {
            var entry = new ToolStripMenuItem(Text) { CheckOnClick = true, Checked = Checked, Enabled = Enabled, Available = Visible };
            entry.CheckedChanged += (s, e) => Checked = entry.Checked;
            yield return entry;
        }
    }
}
