// Stand-in for DevComponents.DotNetBar RibbonTabItem (outside library, not served): a ribbon tab, a ButtonItem that
// shows its RibbonPanel while checked.
namespace DevComponents.DotNetBar
{
    public class RibbonTabItem : ButtonItem
    {
        private bool _checked;
        private RibbonPanel _panel;

        public bool Checked
        {
            get => _checked;
            set
            {
                _checked = value;
                if (_panel != null)
                    _panel.Visible = value;
            }
        }

        public RibbonPanel Panel
        {
            get => _panel;
            set
            {
                _panel = value;
                if (value != null)
                    value.Visible = _checked;
            }
        }
    }
}
