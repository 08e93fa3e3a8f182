// Stand-in for PresentationControls ObjectSelectionWrapper<T> (outside library, not served): one item of a
// ListSelectionWrapper - the wrapped Item, its display Name, whether it is Selected (checked), and NameConcatenated, the
// names of all selected items of the list, which the combo shows as its text.
using System.ComponentModel;
using System.Data;

namespace PresentationControls
{
    public class ObjectSelectionWrapper<T>
    {
        private readonly ListSelectionWrapper<T> _list;

        public ObjectSelectionWrapper(T item, ListSelectionWrapper<T> list)
        {
            Item = item;
            _list = list;
        }

        public T Item { get; }

        public bool Selected { get; set; }

        public string Name
        {
            get
            {
                object item = Item;
                string property = _list.DisplayNameProperty;
                if (item == null)
                    return "";
                if (string.IsNullOrEmpty(property))
                    return item.ToString();
                if (item is DataRow row)
                    return row[property]?.ToString();
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(item)[property];
                return descriptor == null ? item.ToString() : descriptor.GetValue(item)?.ToString();
            }
        }

        public string NameConcatenated => _list.SelectedNames;

        public override string ToString() => Name;
    }
}
