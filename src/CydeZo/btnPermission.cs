/*
 * A flat, borderless button that shows an on/off flag through its background: setting Permission
 * to true paints SelectedColor, false paints UnSelectedColor, and both use _ForColor for the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CydeZo
{
    public partial class btnPermission : Button
    {
        public Color SelectedColor = Color.DodgerBlue;
        public Color UnSelectedColor = Control.DefaultBackColor;
        public Color _ForColor = Color.Black;

        private bool _Permission;
        public btnPermission()
        {
            InitializeComponent();
            this.FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize =0;
        }

        public bool Permission
        {
            get { return _Permission; }
            // Colours are applied only inside this setter, so changing SelectedColor,
            // UnSelectedColor or _ForColor afterwards shows nothing until Permission is assigned
            // again.
            set { _Permission = value;
                if (value)
                {
                    BackColor = SelectedColor;
                    ForeColor = _ForColor;
                }
                else
                {
                    BackColor = UnSelectedColor;
                    ForeColor = _ForColor;
                }
            }
        }
    }
}
