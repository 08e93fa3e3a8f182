// Stand-in for DevComponents.DotNetBar BaseItem (outside library, not served): a toolbar/menu item as a component with
// Text, Name, Tag, Visible, Enabled, Click and SubItems. Containers show items as plain WinForms controls (CreateView)
// and sub-items as a drop-down menu (CreateMenuItems); clicking an item without sub-items raises Click with the item as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        private string _text = "";
        private bool _visible = true;
        private bool _enabled = true;
        private ContextMenuStrip _popup;

        public BaseItem()
        {
            SubItems = new SubItemsCollection();
            SubItems.Changed += (s, e) => OnSubItemsChanged(e);
        }

        public virtual string Text { get => _text; set { _text = value ?? ""; OnChanged(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; OnChanged(); } }
        public bool GlobalItem { get; set; }
        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        /// <summary>Raised when a shown property changes, so the control showing the item can follow.</summary>
        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        protected virtual void OnSubItemsChanged(CollectionChangeEventArgs e) { }

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        /// <summary>Raises Click as a click on the item does (public, as tests click menu items through it).</summary>
        public void RaiseClick() => OnClick(EventArgs.Empty);

        /// <summary>A new item of the same kind with the same shown values; handlers are not copied.</summary>
        public virtual BaseItem Clone()
        {
            BaseItem copy = (BaseItem)Activator.CreateInstance(GetType());
            CopyTo(copy);
            return copy;
        }

        protected virtual void CopyTo(BaseItem copy)
        {
            copy.Text = Text;
            copy.Name = Name;
            copy.Tag = Tag;
            copy.Visible = Visible;
            copy.Enabled = Enabled;
            copy.GlobalItem = GlobalItem;
        }

        /// <summary>The control that shows this item inside a bar or container; null for items that show nothing there.</summary>
        internal virtual Control CreateView() => null;

        /// <summary>The entries that show this item inside a drop-down menu.</summary>
        internal virtual IEnumerable<ToolStripItem> CreateMenuItems()
        {
            var entry = new ToolStripMenuItem(Text, MenuImage) { Enabled = Enabled, Available = Visible };
            foreach (BaseItem sub in SubItems)
                foreach (ToolStripItem subEntry in sub.CreateMenuItems())
                    entry.DropDownItems.Add(subEntry);
            if (SubItems.Count == 0)
                entry.Click += (s, e) => RaiseClick();
            yield return entry;
        }

        internal virtual Image MenuImage => null;

        /// <summary>Opens the sub-items as a drop-down menu under the control that shows this item.</summary>
        internal void ShowPopup(Control anchor)
        {
            _popup?.Dispose();
            _popup = new ContextMenuStrip { RightToLeft = anchor.RightToLeft };
            foreach (BaseItem sub in SubItems)
                foreach (ToolStripItem entry in sub.CreateMenuItems())
                    _popup.Items.Add(entry);
            _popup.Show(anchor, new Point(0, anchor.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _popup?.Dispose();
            base.Dispose(disposing);
        }
    }
}
