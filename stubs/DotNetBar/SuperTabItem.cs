// Stand-in for DevComponents.DotNetBar SuperTabItem (outside library, not served): the tab of a SuperTabControl; its Text
// is the caption of the attached SuperTabControlPanel (a TabPage).
namespace DevComponents.DotNetBar
{
    public class SuperTabItem : BaseItem
    {
        private SuperTabControlPanel _attachedControl;

        public bool CloseButtonVisible { get; set; }

        public SuperTabControlPanel AttachedControl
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
