// Stand-in for a DevComponents.DotNetBar style colour (outside library, not served): a colour or the colour-scheme part it
// is taken from; kept only, nothing is drawn from it.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}
