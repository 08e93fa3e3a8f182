// Stand-in for DevComponents.DotNetBar.Metro.ColorTables MetroColorGeneratorParameters (outside library, not served): the
// two colours a metro colour table is made from; nothing reads them, so they are not kept.
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}
