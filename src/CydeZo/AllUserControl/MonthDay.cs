/*
 * Four NumericUpDown boxes sit side by side: start month, start day, end month and end day. Each
 * of the four int properties reads or writes its own box's Value directly.
 */
using System;
using System.Windows.Forms;

namespace CydeZo.AllUserControl
{
    /// <summary>A range of the Persian year by month and day (from MStart/DStart to MEnd/DEnd), e.g. for birthdays.</summary>
    public class MonthDay : UserControl
    {
        /// <summary>
        /// Days allow 1 to 31 in every month. Assigning a property outside its box's range throws,
        /// as NumericUpDown.Value does for out-of-range values.
        /// </summary>
        private readonly NumericUpDown numMStart = new NumericUpDown { Minimum = 1, Maximum = 12, Width = 42, Left = 0 };
        private readonly NumericUpDown numDStart = new NumericUpDown { Minimum = 1, Maximum = 31, Width = 42, Left = 46 };
        private readonly NumericUpDown numMEnd = new NumericUpDown { Minimum = 1, Maximum = 12, Width = 42, Left = 100 };
        private readonly NumericUpDown numDEnd = new NumericUpDown { Minimum = 1, Maximum = 31, Width = 42, Left = 146 };

        public MonthDay()
        {
            Controls.AddRange(new Control[] { numMStart, numDStart, numMEnd, numDEnd });
        }

        public int MStart { get { return (int)numMStart.Value; } set { numMStart.Value = value; } }
        public int DStart { get { return (int)numDStart.Value; } set { numDStart.Value = value; } }
        public int MEnd { get { return (int)numMEnd.Value; } set { numMEnd.Value = value; } }
        public int DEnd { get { return (int)numDEnd.Value; } set { numDEnd.Value = value; } }

    }
}
