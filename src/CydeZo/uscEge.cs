/*
 * Picks an age range with two spin boxes enabled by a check box. Each change rebuilds vcResult.
 * For example, with the box checked and values 20 and 40, vcResult is "20,40"; with the box
 * unchecked it is "".
 */
using System;
using System.Windows.Forms;

namespace CydeZo
{
    /// <summary>An age range in years; vcResult is the chosen range as "from,to" ("" when none).</summary>
    public class uscEge : UserControl
    {
        private readonly CheckBox chkEge = new CheckBox { Text = "سن", Left = 280, Width = 55 };
        private readonly NumericUpDown numFrom = new NumericUpDown { Maximum = 150, Width = 50, Left = 150 };
        private readonly NumericUpDown numTo = new NumericUpDown { Maximum = 150, Width = 50, Left = 40, Value = 150 };
        /// <summary>
        /// Stays null until the first change event fires, so a fresh control reports null, not "".
        /// </summary>
        private string _vcResult;

        public uscEge()
        {
            Controls.AddRange(new Control[] { chkEge, numFrom, numTo });
            chkEge.CheckedChanged += (s, e) => Calc();
            numFrom.ValueChanged += (s, e) => Calc();
            numTo.ValueChanged += (s, e) => Calc();
        }

        private void Calc()
        {
            // The two values are not compared, so 60 and 30 give "60,30".
            _vcResult = chkEge.Checked ? ((int)numFrom.Value).ToString() + "," + ((int)numTo.Value).ToString() : "";
        }

        /// <summary>
        /// Setting it changes only the string; the controls keep their values, and the next change
        /// overwrites it.
        /// </summary>
        public string vcResult { get { return _vcResult; } set { _vcResult = value; } }

    }
}
