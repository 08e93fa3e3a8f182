// Stand-in for the DevComponents.DotNetBar item collection (outside library, not served) behind Items, SubItems and Tabs:
// a list of BaseItem with AddRange, reporting each change so the control that shows the items can follow.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event CollectionChangeEventHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, item));
        }

        protected override void RemoveItem(int index)
        {
            BaseItem item = this[index];
            base.RemoveItem(index);
            Changed?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, item));
        }

        protected override void SetItem(int index, BaseItem item)
        {
            BaseItem old = this[index];
            base.SetItem(index, item);
            Changed?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, old));
            Changed?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, item));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
    }
}
