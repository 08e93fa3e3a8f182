// Stand-in for DevComponents.DotNetBar TabItem (outside library, not served): the tab of a DotNetBar TabControl; its Text
// is the caption of the attached TabControlPanel (a TabPage).
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class TabItem : BaseItem
    {
        private TabControlPanel _attachedControl;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public TabControlPanel AttachedControl
        {
            get => _attachedControl;
            set
            {
                _attachedControl = value;
                if (value != null)
                    value.Text = Text;
            }
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (_attachedControl != null)
                    _attachedControl.Text = base.Text;
            }
        }
    }
}
