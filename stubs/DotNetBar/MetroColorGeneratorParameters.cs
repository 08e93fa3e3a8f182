// Stand-in for DevComponents.DotNetBar.Metro.ColorTables MetroColorGeneratorParameters (outside library, not served): the
// two colours a metro colour table is made from; kept only.
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
