using System.Drawing;
using System.Windows.Forms;

namespace IxviRa.cls
{
    /// <summary>
    /// Adds text at the end of a rich text box in the given colour; the text typed after it keeps the
    /// box's own colour.
    /// </summary>
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }
    }
}
