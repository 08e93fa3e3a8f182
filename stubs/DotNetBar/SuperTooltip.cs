// Stand-in for DevComponents.DotNetBar SuperTooltip (outside library, not served): shows a control's super tooltip as a
// plain ToolTip (title, then body).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTooltip : Component
    {
        private readonly ToolTip _tip = new ToolTip();

        public SuperTooltipInfo DefaultTooltipSettings { get; set; }

        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            string text = info == null ? null
                : string.IsNullOrEmpty(info.HeaderText) ? info.BodyText
                : info.HeaderText + "\n" + info.BodyText;
            _tip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
