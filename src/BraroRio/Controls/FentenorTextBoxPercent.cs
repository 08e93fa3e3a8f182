/*
 * Restricts a TextBox to percentages up to 100. It drops key presses other than digits, a single
 * decimal point and backspace. After each change an empty box becomes 0 and a value above 100 is
 * rejected. Hosts hook in through the public delegate fields, which run after these checks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZARA;

namespace BraroRio.Controls
{
    public class FentenorTextBoxPercent : System.Windows.Forms.TextBox
    {
        #region جزئیات
        public System.EventHandler Text_TextChanged;
        #endregion
        private System.ComponentModel.IContainer components = null;



        public FentenorTextBoxPercent()
        {
            InitializeComponent();
        }
        public FentenorTextBoxPercent(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Setting Text to 0 here raises TextChanged again, so the nested call notifies
        /// Text_TextChanged before this call continues. For input 150 the value parses above 100,
        /// so the box shows a message, resets to 0 and returns. Text that does not parse, such as a
        /// lone point, reaches subscribers unchanged.
        /// </summary>
        private void FentenorTextBoxPercent_TextChanged(object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0";
                this.SelectionStart = this.Text.Length;
                this.SelectionLength = 0;
            }
            float val = 0.0f;
            bool isNumeric = float.TryParse(this.Text, out val);
            if (isNumeric == true)
            {
                if (val > 100)
                {
                    ZARA.Message.ShowMessage("درصد وارد شده نامعتبر است", "عدم اعتبار درصد", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Text = "0";
                    this.SelectionStart = this.Text.Length;
                    this.SelectionLength = 0;
                    this.Focus();
                    return;
                }
            }

            Text_TextChanged?.Invoke(sender, e);
        }
        public EventHandler Text_KeyPress;
        /// <summary>
        /// With 12.5 in the box a second point is refused while digits and backspace pass;
        /// Text_KeyPress is still invoked for refused keys.
        /// </summary>
        private void FentenorTextBoxPercent_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)))
            {
                if (e.KeyChar != '.' || this.Text.Contains('.'))
                {
                    if (e.KeyChar != (char)Keys.Back)
                        e.Handled = true;
                }
            }
            Text_KeyPress?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextChanged += new System.EventHandler(this.FentenorTextBoxPercent_TextChanged);
            this.KeyPress += new KeyPressEventHandler(this.FentenorTextBoxPercent_KeyPress);

            this.ResumeLayout(false);

        }
    }
}
