// Stand-in for DevComponents.DotNetBar ButtonItem (outside library, not served): a button item shown as a flat Button
// with its Text and Image; with sub-items a click opens them as a drop-down menu, otherwise it raises Click.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        private Image _image;
        private Icon _icon;
        private Color _foreColor = Color.Empty;
        private Size _fixedSize = Size.Empty;

        public Image Image { get => _image; set { _image = value; OnChanged(); } }
        public Icon Icon { get => _icon; set { _icon = value; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; OnChanged(); } }
        public Size FixedSize { get => _fixedSize; set { _fixedSize = value; OnChanged(); } }
        public Image ImageSmall { get; set; }
        /// <summary>
        /// ImageIndex and ImageSmall are only kept: the view shows Image, or Icon as a bitmap,
        /// while DotNetBar can take the image from an image list by index.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool AutoExpandMenuItem { get; set; }
        /// <summary>
        /// BeginGroup, ImagePosition, ButtonStyle and PopupSide are only kept too: no separator
        /// goes before the item, and the image always sits before the text.
        /// </summary>
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; } = true;
        public bool ShowSubItems { get; set; } = true;
        public int SubItemsExpandWidth { get; set; }

        public event CollectionChangeEventHandler SubItemsChanged;

        protected override void OnSubItemsChanged(CollectionChangeEventArgs e) => SubItemsChanged?.Invoke(this, e);

        protected override void CopyTo(BaseItem copy)
        {
            base.CopyTo(copy);
            var button = (ButtonItem)copy;
            button.Image = Image;
            button.Icon = Icon;
            button.ImageIndex = ImageIndex;
            button.ForeColor = ForeColor;
            button.FixedSize = FixedSize;
        }

        internal override Image MenuImage => Image ?? Icon?.ToBitmap();

        internal override Control CreateView()
        {
            var view = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageBeforeText };
            view.FlatAppearance.BorderSize = 0;
            void Sync()
            {
                view.Text = Text;
                view.Image = MenuImage;
                view.Enabled = Enabled;
                view.Visible = Visible;
                if (!ForeColor.IsEmpty)
                    view.ForeColor = ForeColor;
                bool fixedSize = FixedSize.Width > 0 && FixedSize.Height > 0;
                view.AutoSize = !fixedSize;
                if (fixedSize)
                    view.Size = FixedSize;
            }
            Sync();
            EventHandler follow = (s, e) => Sync();
            Changed += follow;
            view.Disposed += (s, e) => Changed -= follow;
            view.Click += (s, e) =>
            {
                if (SubItems.Count > 0 && (ShowSubItems || AutoExpandOnClick))
                    ShowPopup(view);
                else
                    RaiseClick();
            };
            return view;
        }
    }
}
