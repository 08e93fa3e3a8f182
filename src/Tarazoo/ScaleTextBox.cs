/*
 * Shows the number on a scale's seven-segment display as text. During initialization timer1 is
 * enabled at a 1000 ms interval, and each tick calls read. read asks the ActiveX scale control to
 * capture its display, then samples eight segment states for each of five digits. It decodes each
 * digit with SevenSegmentToDecimal and writes the parsed number into the inner text box. Value
 * exposes that text, and Stop halts the polling.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Tarazoo
{
    public partial class ScaleTextBox : UserControl
    {
        /// <summary>
        /// Returns whatever read last wrote, including "ERROR"; the text stays unchanged while
        /// reads fail or are skipped.
        /// </summary>
        public string Value => textBox1.Text;
        /// <summary>
        /// Only reports the port of the scale control, while the model below can also be set
        /// through this control.
        /// </summary>
        public SMDOCX2.ComEnum ComEnum => axCalbevanScaleOCX21.CommPort;
        public SMDOCX2.ModEnum ModEnum { get => axCalbevanScaleOCX21.Model; set => axCalbevanScaleOCX21.Model = value; }
        public ScaleTextBox()
        {
             // InitializeComponent enables timer1, so polling begins as soon as the control is
             // constructed.
             InitializeComponent();
        }

        /// <summary>
        /// Does nothing unless ReadDisplay(0) reports success, and any exception is swallowed, so
        /// the previous text stays in place.
        /// </summary>
        void read()
        {
            try
            {
                if (axCalbevanScaleOCX21.ReadDisplay(0))
                {
                    // These are the Answer indexes for each named segment of the first digit.
                    // Every later digit uses the same indexes shifted by 8, so digit1 spans
                    // indexes 1 to 8 and digit5 spans 33 to 40.
                    byte segA = 7, segB = 8, segC = 2, segD = 3, segE = 4, segF = 6, segG = 5, segPoint = 1;
                    string digit1 = SevenSegmentToDecimal(axCalbevanScaleOCX21.Answer(segA).ToString(), axCalbevanScaleOCX21.Answer(segB).ToString(), axCalbevanScaleOCX21.Answer(segC).ToString(), axCalbevanScaleOCX21.Answer(segD).ToString(), axCalbevanScaleOCX21.Answer(segE).ToString(), axCalbevanScaleOCX21.Answer(segF).ToString(), axCalbevanScaleOCX21.Answer(segG).ToString(), axCalbevanScaleOCX21.Answer(segPoint).ToString());

                    segA += 8; segB += 8; segC += 8; segD += 8; segE += 8; segF += 8; segG += 8; segPoint += 8;
                    string digit2 = SevenSegmentToDecimal(axCalbevanScaleOCX21.Answer(segA).ToString(), axCalbevanScaleOCX21.Answer(segB).ToString(), axCalbevanScaleOCX21.Answer(segC).ToString(), axCalbevanScaleOCX21.Answer(segD).ToString(), axCalbevanScaleOCX21.Answer(segE).ToString(), axCalbevanScaleOCX21.Answer(segF).ToString(), axCalbevanScaleOCX21.Answer(segG).ToString(), axCalbevanScaleOCX21.Answer(segPoint).ToString());

                    segA += 8; segB += 8; segC += 8; segD += 8; segE += 8; segF += 8; segG += 8; segPoint += 8;
                    string digit3 = SevenSegmentToDecimal(axCalbevanScaleOCX21.Answer(segA).ToString(), axCalbevanScaleOCX21.Answer(segB).ToString(), axCalbevanScaleOCX21.Answer(segC).ToString(), axCalbevanScaleOCX21.Answer(segD).ToString(), axCalbevanScaleOCX21.Answer(segE).ToString(), axCalbevanScaleOCX21.Answer(segF).ToString(), axCalbevanScaleOCX21.Answer(segG).ToString(), axCalbevanScaleOCX21.Answer(segPoint).ToString());

                    segA += 8; segB += 8; segC += 8; segD += 8; segE += 8; segF += 8; segG += 8; segPoint += 8;
                    string digit4 = SevenSegmentToDecimal(axCalbevanScaleOCX21.Answer(segA).ToString(), axCalbevanScaleOCX21.Answer(segB).ToString(), axCalbevanScaleOCX21.Answer(segC).ToString(), axCalbevanScaleOCX21.Answer(segD).ToString(), axCalbevanScaleOCX21.Answer(segE).ToString(), axCalbevanScaleOCX21.Answer(segF).ToString(), axCalbevanScaleOCX21.Answer(segG).ToString(), axCalbevanScaleOCX21.Answer(segPoint).ToString());

                    segA += 8; segB += 8; segC += 8; segD += 8; segE += 8; segF += 8; segG += 8; segPoint += 8;
                    string digit5 = SevenSegmentToDecimal(axCalbevanScaleOCX21.Answer(segA).ToString(), axCalbevanScaleOCX21.Answer(segB).ToString(), axCalbevanScaleOCX21.Answer(segC).ToString(), axCalbevanScaleOCX21.Answer(segD).ToString(), axCalbevanScaleOCX21.Answer(segE).ToString(), axCalbevanScaleOCX21.Answer(segF).ToString(), axCalbevanScaleOCX21.Answer(segG).ToString(), axCalbevanScaleOCX21.Answer(segPoint).ToString());

                    decimal result;
                    // digit5 is placed leftmost, so digit1 becomes the rightmost character. For
                    // example "-", "1", "2.", "5", "0" join to "-12.50", which parses to -12.50.
                    // Two decimal points or a "-" inside the number fail the parse and show ERROR.
                    if (decimal.TryParse($"{digit5}{digit4}{digit3}{digit2}{digit1}", NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                        textBox1.Text = result.ToString();
                    else
                        textBox1.Text = "ERROR";
                }
            }
            catch (Exception ex)
            {
                //Error Read Display
            }
        }
        /// <summary>
        /// Maps eight segment states to one character, treating a segment as lit only when its
        /// string is exactly "1". A pattern matching no branch keeps number at 0, so an all-dark
        /// digit renders as "0".
        /// </summary>
        String SevenSegmentToDecimal(String sa, string sb, string sc, string sd, string se, string sf, string sg, string sp)
        {

            bool a = sa == "1";
            bool b = sb == "1";
            bool c = sc == "1";
            bool d = sd == "1";
            bool e = se == "1";
            bool f = sf == "1";
            bool g = sg == "1";
            bool p = sp == "1";

            int number = 0;

            // Branches are tried in order, and each needs an exact on/off pattern for segments a
            // to g. For example, only a, b and c lit gives 7.
            if ((a && b && c && d && e && f && (g == false)))//0
                number = 0;
            else if ((a == false) && b && c && (d == false) && (e == false) && (f == false) && (g == false))//1
                number = 1;
            else if ((a && b && (c == false)) && d && e && (f == false) && g)//2
                number = 2;
            else if ((a && b && c && d && (e == false) && (f == false)) && g)//3
                number = 3;
            else if ((a == false) && b && c && (d == false) && (e == false) && f && g)//4
                number = 4;
            else if ((a && (b == false)) && c && d && (e == false) && f && g)//5
                number = 5;
            else if ((a && (b == false)) && c && d && e && f && g)//6
                number = 6;
            else if (a && b && c && (d == false) && (e == false) && (f == false) && (g == false))//7
                number = 7;
            else if (a && b && c && d && e && f && g)//8
                number = 8;
            else if ((a && b && c && d && (e == false)) && f && g)//9
                number = 9;
            else if ((a == false) && (b == false) && (c == false) && (d == false) && (e == false) && (f == false) && g)//-
                return "-";

            // The point segment appends "." to the digit, as in "7.", but the minus pattern has
            // already returned without it.
            if (p)
                return $"{number}.";
            else
                return $"{number}";
        }

        /// <summary>
        /// Runs read every 1000 ms on the UI thread; this catch keeps any exception from leaving
        /// the tick handler.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                read();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Disabling the timer ends polling, after which Value keeps its last reading.
        /// </summary>
        public void Stop()
        {
            timer1.Enabled = false;
        }
    }
}
