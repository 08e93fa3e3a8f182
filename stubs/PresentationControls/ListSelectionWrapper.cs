// Stand-in for PresentationControls ListSelectionWrapper<T> (outside library, not served): wraps each object of a source
// collection (e.g. DataTable.Rows) in an ObjectSelectionWrapper<T>, to be the DataSource of a CheckBoxComboBox.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PresentationControls
{
    public class ListSelectionWrapper<T> : List<ObjectSelectionWrapper<T>>
    {
        public ListSelectionWrapper(IEnumerable source, string usePropertyAsDisplayName)
        {
            DisplayNameProperty = usePropertyAsDisplayName;
            foreach (object item in source)
                Add(new ObjectSelectionWrapper<T>((T)item, this));
        }

        public string DisplayNameProperty { get; }

        internal string SelectedNames => string.Join(", ", this.Where(w => w.Selected).Select(w => w.Name));
    }
}
