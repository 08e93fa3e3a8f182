/*
 * Static helpers for the Polls code: escaping text for SQL literals, checking that a DataSet has a
 * table, and getting the first day of the current Persian year.
 */
using System;
using System.Data;
using Create_Properties;
using System.Globalization;

namespace Polls.Classes
{
    class UseFullMethods
    {
        public static string TrimForSQL(string input, bool IsSearch = false)
        {
            if (input == null)
                return null;
            input = input.Trim().Replace("'", "''");
            // In a LIKE pattern _ matches any single character, so searches match either form of
            // the letter.
            if (IsSearch)
                input = input.Replace("ی", "_").Replace("ي", "_");
            return input;

        }

        public static bool CheckDataset(DataSet input)
        {
            if (input != null && input.Tables.Count > 0)
            {
                return true;
            }
            return false;
        }

        public static DateTime FirstDateinyear()
        {
            PersianCalendar pe = new PersianCalendar();
            // Takes the current Persian year number, appends "/01/01" and converts it back to a
            // DateTime.
            return ClsDateTime.ChangPersianToDateTime(pe.GetYear(System.DateTime.Now).ToString() + "/01/01");
        }

    }
}
