// Stand-in for DevComponents.DotNetBar ButtonX (outside library, not served): a plain Button. Text and Image show, Click
// fires; Shortcuts click the button when pressed on its form; sub-items open as a drop-down menu; Tooltip shows as a
// tooltip; Checked toggles on click when AutoCheckOnClick. Colour table, style and hover image are only kept.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private string _tooltip;
        private ToolTip _tip;
        private eButtonTextAlignment _textAlignment;
        private Form _keyForm;
        private ContextMenuStrip _popup;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Image HoverImage { get; set; }
        public EllipticalShapeDescriptor Shape { get; set; }
        public bool AutoCheckOnClick { get; set; }
        /// <summary>
        /// Checked is only a flag here, and the button does not draw as pressed, unlike a checked
        /// ButtonX in DotNetBar.
        /// </summary>
        public bool Checked { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        public Color TextColor { get => ForeColor; set => ForeColor = value; }

        public eButtonTextAlignment TextAlignment
        {
            get => _textAlignment;
            set
            {
                _textAlignment = value;
                // Only Right is told apart here, so every other value, Center included, gives
                // left-aligned text, whereas ButtonX centres it for Center.
                TextAlign = value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public string Tooltip
        {
            get => _tooltip;
            set
            {
                _tooltip = value;
                if (_tip == null)
                    _tip = new ToolTip();
                _tip.SetToolTip(this, value);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick)
                Checked = !Checked;
            base.OnClick(e);
            if (SubItems.Count > 0 && ShowSubItems)
            {
                _popup?.Dispose();
                _popup = new ContextMenuStrip { RightToLeft = RightToLeft };
                foreach (BaseItem item in SubItems)
                    foreach (ToolStripItem entry in item.CreateMenuItems())
                        _popup.Items.Add(entry);
                _popup.Show(this, new Point(0, Height));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Shortcuts.Count == 0 || _keyForm != null)
                return;
            _keyForm = FindForm();
            if (_keyForm == null)
                return;
            _keyForm.KeyPreview = true;
            _keyForm.KeyDown += OnFormKeyDown;
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || !CanSelect || !Shortcuts.Contains((eShortcut)e.KeyData))
                return;
            e.Handled = true;
            PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_keyForm != null)
                    _keyForm.KeyDown -= OnFormKeyDown;
                _tip?.Dispose();
                _popup?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
