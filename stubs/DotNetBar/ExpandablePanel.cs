// Stand-in for DevComponents.DotNetBar ExpandablePanel (outside library, not served): a plain Panel that writes its
// TitleText across the top; it does not collapse, and its style settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandablePanel : Panel
    {
        private string _titleText = "";

        public Color CanvasColor { get; set; }
        public eCollapseDirection CollapseDirection { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle TitleStyle { get; } = new ItemStyle();

        public string TitleText
        {
            get => _titleText;
            set { _titleText = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var flags = TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
            if (RightToLeft == RightToLeft.Yes)
                flags |= TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, TitleText, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
