// Stand-in for DevComponents.DotNetBar StyleManager (outside library, not served): the component that picks the global
// style; its settings are kept, no theme is applied.
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container?.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
