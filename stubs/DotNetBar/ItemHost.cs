// Part of the DevComponents.DotNetBar stand-ins (no counterpart that the code names): keeps one WinForms control per item
// of an item collection inside the control that owns the collection (bar, ribbon bar, item container), in collection order.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal sealed class ItemHost
    {
        private readonly Control _owner;
        private readonly SubItemsCollection _items;
        private readonly Dictionary<BaseItem, Control> _views = new Dictionary<BaseItem, Control>();

        public ItemHost(Control owner, SubItemsCollection items)
        {
            _owner = owner;
            _items = items;
            items.Changed += OnItemsChanged;
            foreach (BaseItem item in items)
                Show(item);
        }

        /// <summary>Stops following the collection (the owner is going away).</summary>
        public void Detach() => _items.Changed -= OnItemsChanged;

        private void OnItemsChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add)
                Show((BaseItem)e.Element);
            else if (e.Action == CollectionChangeAction.Remove)
                Hide((BaseItem)e.Element);
            else
            {
                foreach (BaseItem item in new List<BaseItem>(_views.Keys))
                    Hide(item);
                foreach (BaseItem item in _items)
                    Show(item);
            }
        }

        private void Show(BaseItem item)
        {
            if (_views.ContainsKey(item))
                return;
            Control view = item.CreateView();
            if (view == null)
                return;
            _views[item] = view;
            _owner.Controls.Add(view);
            int index = _items.IndexOf(item);
            if (index < _items.Count - 1)
            {
                int position = 0;
                for (int i = 0; i < index; i++)
                    if (_views.TryGetValue(_items[i], out Control before))
                        position = _owner.Controls.GetChildIndex(before) + 1;
                _owner.Controls.SetChildIndex(view, position);
            }
        }

        private void Hide(BaseItem item)
        {
            if (!_views.TryGetValue(item, out Control view))
                return;
            _views.Remove(item);
            _owner.Controls.Remove(view);
            view.Dispose();
        }
    }
}
