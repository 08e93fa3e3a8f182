// Stand-in for DevComponents.DotNetBar.Controls DataGridViewMaskedTextBoxAdvColumn (outside library, not served): a plain
// text column; its colours go to the cell style, the mask and editing settings are kept (cells edit as plain text).
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewMaskedTextBoxAdvColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string Mask { get; set; }
        public CultureInfo Culture { get; set; }
        public ImeMode ImeMode { get; set; }
        public char PasswordChar { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public string Text { get; set; }

        public Color BackColor
        {
            get => DefaultCellStyle.BackColor;
            set => DefaultCellStyle.BackColor = value;
        }

        public Color ForeColor
        {
            get => DefaultCellStyle.ForeColor;
            set => DefaultCellStyle.ForeColor = value;
        }
    }
}
