/*
 * Writes a long in words by splitting it into three-digit groups from the right. Group words each
 * group, and the groups are joined highest first, each with its scale name.
 */
namespace ZARA.Persian
{
    /// <summary>A whole number written out in Persian words, e.g. 1250 -> "یک هزار و دویست و پنجاه".</summary>
    public static class ToWords
    {
        private static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        private static readonly string[] Teens = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] Hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] Scales = { "", "هزار", "میلیون", "میلیارد", "تریلیون", "کوادریلیون", "کوینتیلیون" };

        public static string ToString(long number)
        {
            if (number == 0) return "صفر";
            // For long.MinValue, -number would overflow; -(number + 1) fits, and adding 1 after
            // the cast gives 2^63.
            ulong rest = number < 0 ? (ulong)(-(number + 1)) + 1 : (ulong)number;
            string words = "";
            for (int scale = 0; rest > 0; scale++, rest /= 1000)
            {
                int group = (int)(rest % 1000);
                // Zero groups add no words, so 1000000 yields only one group, at scale 2.
                if (group == 0) continue;
                string part = Group(group) + (scale > 0 ? " " + Scales[scale] : "");
                // The lower groups built so far go after the new, higher group.
                words = words == "" ? part : part + " و " + words;
            }
            return number < 0 ? "منفی " + words : words;
        }

        private static string Group(int n)
        {
            string h = Hundreds[n / 100], t;
            int r = n % 100;
            // Values 10–19 use their own words. Otherwise tens and ones are joined only when both
            // are present; for 250, that gives hundreds 2, tens 5 and no ones.
            if (r >= 10 && r < 20) t = Teens[r - 10];
            else t = Tens[r / 10] + (Tens[r / 10] != "" && Ones[r % 10] != "" ? " و " : "") + Ones[r % 10];
            return h + (h != "" && t != "" ? " و " : "") + t;
        }
    }
}
