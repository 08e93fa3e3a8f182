// Stand-in for DevComponents.DotNetBar.Controls SwitchButton (outside library, not served): a CheckBox shown as a toggle
// button; Value is Checked, ValueChanged follows it, and the caption is OnText or OffText.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class SwitchButton : CheckBox
    {
        private string _onText = "";
        private string _offText = "";

        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color SwitchBackColor { get; set; }
        public object ValueObject { get; set; }

        public string OnText { get => _onText; set { _onText = value ?? ""; ShowState(); } }
        public string OffText { get => _offText; set { _offText = value ?? ""; ShowState(); } }

        public bool Value { get => Checked; set => Checked = value; }

        public event EventHandler ValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            ValueChanged?.Invoke(this, e);
        }

        private void ShowState() => Text = Checked ? OnText : OffText;
    }
}
