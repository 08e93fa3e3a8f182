// Stand-in for DevComponents.AdvTree AdvTree (outside library, not served): a plain TreeView.
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
