// Stand-in for DevComponents.DotNetBar LabelItem (outside library, not served): a text item shown as a Label.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelItem : BaseItem
    {
        private Font _font;
        private Color _foreColor = Color.Empty;

        public Font Font { get => _font; set { _font = value; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; OnChanged(); } }
        /// <summary>
        /// Border, padding and Stretch settings are only kept, and the Label shows none of them,
        /// whereas LabelItem draws its border and padding.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public bool CanCustomize { get; set; } = true;
        public int PaddingBottom { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }

        internal override Control CreateView()
        {
            var view = new Label { AutoSize = true };
            void Sync()
            {
                view.Text = Text;
                view.Visible = Visible;
                if (Font != null)
                    view.Font = Font;
                if (!ForeColor.IsEmpty)
                    view.ForeColor = ForeColor;
            }
            Sync();
            EventHandler follow = (s, e) => Sync();
            Changed += follow;
            view.Disposed += (s, e) => Changed -= follow;
            return view;
        }

        internal override IEnumerable<ToolStripItem> CreateMenuItems()
        {
            yield return new ToolStripLabel(Text) { Available = Visible };
        }
    }
}
