using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZARA.Controls
{
    /// <summary>
    /// Persian (Jalali) date box: a masked text box "yyyy/MM/dd" (e.g. "1403/02/05") whose
    /// SelectedDateTime is the Gregorian DateTime of the date shown. An empty box reads "    /  /".
    /// </summary>
    public class DatePicker : MaskedTextBox
    {
        private static readonly PersianCalendar Calendar = new PersianCalendar();
        private DateTime? lastDate;
        private DateTime? lastValidDate;

        public DatePicker()
        {
            Mask = "0000/00/00";
            PromptChar = ' ';
            TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            InsertKeyMode = InsertKeyMode.Overwrite;
        }

        /// <summary>Raised when the date shown changes (also when it becomes empty).</summary>
        public event EventHandler SelectedDateTimeChanged;

        public FarsiLibrary.Win.Enums.ThemeTypes Theme { get; set; }

        public FarsiLibrary.Win.Enums.ScrollOptionTypes ScrollOption { get; set; }

        /// <summary>On leaving an empty or incomplete box: true keeps it empty, false puts back the last date (or today).</summary>
        public bool IsAcceptNullOnLeave { get; set; }

        /// <summary>True when the box holds no date; setting false fills an empty box with today.</summary>
        public bool IsNull
        {
            get { return TryGetDate(base.Text) == null; }
            set
            {
                if (value) base.Text = "";
                else if (TryGetDate(base.Text) == null) SelectedDateTime = DateTime.Today;
            }
        }

        /// <summary>True fills an empty box with today's date.</summary>
        public bool IsDefault
        {
            get { return isDefault; }
            set
            {
                isDefault = value;
                if (value && TryGetDate(base.Text) == null) SelectedDateTime = DateTime.Today;
            }
        }
        private bool isDefault;

        public bool IsReadonly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        /// <summary>The date shown, as a Gregorian DateTime (time 00:00). Setting a date the Persian calendar can't hold empties the box.</summary>
        public DateTime SelectedDateTime
        {
            get
            {
                DateTime? d = TryGetDate(base.Text);
                if (d == null) throw new FormatException("'" + base.Text + "' is not a Persian date (yyyy/MM/dd).");
                return d.Value;
            }
            set
            {
                if (value < Calendar.MinSupportedDateTime || value > Calendar.MaxSupportedDateTime) { base.Text = ""; return; }
                base.Text = ToPersian(value);
            }
        }

        /// <summary>Accepts "1403/02/05" as well as "1403/2/5"; anything else is taken as typed. Reads without the trailing prompts.</summary>
        public override string Text
        {
            get { return base.Text.TrimEnd(); }
            set
            {
                DateTime? d = TryGetDate(value);
                base.Text = d != null ? ToPersian(d.Value) : value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            DateTime? d = TryGetDate(base.Text);
            if (d != null) lastValidDate = d;
            if (d != lastDate)
            {
                lastDate = d;
                SelectedDateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!IsAcceptNullOnLeave && TryGetDate(base.Text) == null)
                SelectedDateTime = lastValidDate ?? DateTime.Today;
            base.OnLeave(e);
        }

        private static string ToPersian(DateTime d)
        {
            return Calendar.GetYear(d).ToString("0000") + "/" + Calendar.GetMonth(d).ToString("00") + "/" + Calendar.GetDayOfMonth(d).ToString("00");
        }

        private static DateTime? TryGetDate(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            string[] parts = text.Split('/');
            int y, m, d;
            if (parts.Length != 3
                || !int.TryParse(parts[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out y)
                || !int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out m)
                || !int.TryParse(parts[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out d))
                return null;
            if (y < 1 || y > 9378 || m < 1 || m > 12 || d < 1 || d > Calendar.GetDaysInMonth(y, m)) return null;
            return Calendar.ToDateTime(y, m, d, 0, 0, 0, 0);
        }
    }
}
