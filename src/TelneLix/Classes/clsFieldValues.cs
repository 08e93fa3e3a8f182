/*
 * Maps one row of tbl_FieldValues to an object. Fill loads a row by dcid into the properties, and
 * Write turns the current state into an INSERT or an UPDATE string and runs it through obji.
 * Delete and Select_All issue their own statements. Text values get their single quotes doubled,
 * and nullable dates go through SqlDate, which emits NULL when a date is missing. A dcid of -1
 * marks a row that is not yet stored, both in Write and in Fill, which ignores it.
 */
using System;
using System.Data;
using System.Globalization;

namespace TelneLix.Classes
{
    internal class clsFieldValues
    {
        #region Fields
        /// <summary>
        /// obji runs the write statements and returns a bool, while objs runs queries and returns a
        /// DataTable; each instance creates its own pair.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();

        /// <summary>
        /// _dcid starts at 0, not -1, so a new instance needs dcid set to -1 before Write, or Write
        /// builds an UPDATE aimed at row 0.
        /// </summary>
        private int _dcid;
        private int _dcidField = 0;
        private int _dcidObjectTypeToProperty = 0;
        private string _vcValue;
        private DateTime? _dD1 = null;
        private DateTime? _dD2 = null;
        private int _dF1 = 0;
        private int _dF2 = 0;
        private int _dcidObject;

        #endregion

        #region Properties

        public int dcid { get { return _dcid; } set { _dcid = value; } }
        public int dcidField { get { return _dcidField; } set { _dcidField = value; } }
        public int dcidObjectTypeToProperty { get { return _dcidObjectTypeToProperty; } set { _dcidObjectTypeToProperty = value; } }
        /// <summary>
        /// The getter returns the text with each single quote doubled, so O'Neil reads back as
        /// O''Neil, and it throws NullReferenceException while the value is unset. Write reads
        /// _vcValue directly, so the stored text is escaped only once.
        /// </summary>
        public string vcValue { get { return _vcValue.Replace("'", "''"); } set { _vcValue = value; } }
        public DateTime? dD1 { get { return _dD1; } set { _dD1 = value; } }
        public DateTime? dD2 { get { return _dD2; } set { _dD2 = value; } }
        public int dF1 { get { return _dF1; } set { _dF1 = value; } }
        public int dF2 { get { return _dF2; } set { _dF2 = value; } }
        public int dcidObject { get { return _dcidObject; } set { _dcidObject = value; } }

        #endregion

        #region Method

        public bool Write()
        {
            string val = string.Empty;
            if (this.dcid == -1)
            {
                val = "Insert Into" +
                      "[tbl_FieldValues] " +
                      "([dcidField]," +
                       "[dcidObjectTypeToProperty]," +
                       "[vcValue]" +
                       ",[dD1]" +
                       ",[dD2]," +
                       "[dF1]," +
                       "[dF2]," +
                       "[dcidObject])" +
                       " Values('" +
                       this._dcidField.ToString() + "','" +
                       this._dcidObjectTypeToProperty.ToString() + "','" +
                       (this._vcValue ?? string.Empty).Replace("'", "''") + "'," +
                       SqlDate(this._dD1) + "," +
                       SqlDate(this._dD2) + ",'" +
                       this._dF1.ToString() + "','" +
                       this._dF2.ToString() + "','" +
                       this._dcidObject.ToString() + "')";

            }
            else
            {
                val = "UPDATE [tbl_FieldValues] SET " +
                       "[dcidField]='" + this._dcidField.ToString() + "'," +
                       "[dcidObjectTypeToProperty]='" + this._dcidObjectTypeToProperty.ToString() + "'," +
                       "[vcValue]='" + (this._vcValue ?? string.Empty).Replace("'", "''") + "'" +
                       ",[dD1]=" + SqlDate(this._dD1) +
                       ",[dD2]=" + SqlDate(this._dD2) +
                       ",[dF1]='" + this._dF1.ToString() + "'" +
                       ",[dF2]='" + this._dF2.ToString() + "'" +
                       ",[dcidObject]='" + this._dcidObject.ToString() + "'" +
                       " WHERE dcid=" + this._dcid.ToString();
            }
            return obji.Doing(val);
        }

        private static string SqlDate(DateTime? d)
        {
            // A null value becomes the unquoted keyword NULL. Any other value becomes a quoted
            // timestamp with milliseconds, formatted with the invariant culture so the local
            // calendar and digits cannot change the text.
            return d.HasValue ? "'" + d.Value.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'" : "NULL";
        }

        public DataTable Select_All()
        {
            string strsql = "Select * from [tbl_FieldValues]";
            return objs.selected_DataTable(strsql, "");
        }

        public void Fill(int dcid)
        {
            // -1 means an unsaved row, so nothing is queried; a dcid with no matching row also
            // leaves every field as it was.
            if (dcid == -1) { return; }

            string strsql = " Select * from [tbl_FieldValues] where dcid=" + dcid.ToString();
            DataTable dt = objs.selected_DataTable(strsql, "");
            if (dt != null && dt.Rows.Count != 0)
            {
                this._dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                this.dcidField = int.Parse(dt.Rows[0]["dcidField"].ToString());
                this.dcidObjectTypeToProperty = int.Parse(dt.Rows[0]["dcidObjectTypeToProperty"].ToString());
                this.vcValue = dt.Rows[0]["vcValue"].ToString();
                // A NULL column reads as an empty string, so the date keeps its current value
                // instead of failing in Convert.ToDateTime. The int columns have no such check,
                // and int.Parse throws when one of them is NULL.
                this.dD1 = (dt.Rows[0]["dD1"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dD1"].ToString()) : this._dD1);
                this.dD2 = (dt.Rows[0]["dD2"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dD2"].ToString()) : this._dD2);
                this.dF1 = int.Parse(dt.Rows[0]["dF1"].ToString());
                this.dF2 = int.Parse(dt.Rows[0]["dF2"].ToString());
                this.dcidObject = int.Parse(dt.Rows[0]["dcidObject"].ToString());
            }
        }

        public bool Delete(int dcidDel)
        {
            // Deletes by the id passed in, not by this instance's dcid.
            string strsql = "Delete From [tbl_FieldValues] where dcid=" + dcidDel.ToString();
            return obji.Doing(strsql);
        }
        #endregion



    }
}
