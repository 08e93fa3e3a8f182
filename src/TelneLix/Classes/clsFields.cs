/*
 * Maps one row of tbl_Fields. Fill loads a row by dcid, addOrUpdate builds an INSERT or an UPDATE
 * string from the current state, and Write or WriteWithScope run that string through obji. Unlike
 * the other entity classes here, dcid starts at -1, so a fresh instance inserts by default.
 * Queries go through objs.selected, and the code takes the first table of the returned DataSet.
 * The nested FieldType enum lists ten kinds with Persian names.
 */
using System;
using System.Data;

namespace TelneLix.Classes
{
    class clsFields
    {

        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();

        //--------------field------------------//
        private int _dcid = -1;
        private int _dcidProperty = 0;
        private int _dcidDomainType = 0;
        private string  _vcName;
        private DateTime? _dD1 = null;
        private DateTime? _dD2 = null;
        private int _dF1 = 0;
        private int _dF2 = 0;

        public int dcid { get { return _dcid; } set { _dcid = value; } }
        public int dcidProperty { get { return _dcidProperty; } set { _dcidProperty = value; } }
        public int dcidDomainType { get { return _dcidDomainType; } set { _dcidDomainType = value; } }
        public string vcName { get { return _vcName; } set { _vcName = value; } }
        public DateTime? dD1 { get { return _dD1; } set { _dD1 = value; } }
        public DateTime? dD2 { get { return _dD2; } set { _dD2 = value; } }
        public int dF1 { get { return _dF1; } set { _dF1 = value; } }
        public int dF2 { get { return _dF2; } set { _dF2 = value; } }

        #region Method

        /// <summary>
        /// Returns Doing's bool for whichever statement addOrUpdate built, insert or update.
        /// </summary>
        public bool Write()
        {
            return obji.Doing(this.addOrUpdate());
        }

        /// <summary>
        /// On insert this returns whatever Doing_WithScop yields. On update it ignores Doing's bool
        /// and returns the existing dcid, so the caller gets an int from both branches.
        /// </summary>
        public int WriteWithScope()
        {
            if (this.dcid == -1)
            {
                return obji.Doing_WithScop(this.addOrUpdate());
            }
            else
            {
                obji.Doing(this.addOrUpdate());
                return this._dcid;
            }
        }


        private string addOrUpdate()
        {
            string val = "";
            // Both branches read _dD1.Value and _dD2.Value, so both dates must be set before
            // writing; a null date throws InvalidOperationException while the string is built,
            // before anything reaches the database. The "s" format writes yyyy-MM-ddTHH:mm:ss
            // without milliseconds and is always quoted, unlike SqlDate in clsFieldValues, so this
            // class never sends NULL dates.
            if (this.dcid == -1)
            {
                 val = "Insert Into" +
                       "[tbl_Fields] " +
                       "([dcidProperty]," +
                        "[dcidDomainType]," +
                        "[vcName]" +
                        ",[dD1]" +
                        ",[dD2]," +
                        "[dF1]," +
                        "[dF2])" +
                        " Values('" +
                        this._dcidProperty.ToString() + "','" +
                        this._dcidDomainType.ToString() + "','" +
                        (this._vcName ?? string.Empty).Replace("'", "''") + "','" +
                        this._dD1.Value.ToString("s") + "','" +
                        this._dD2.Value.ToString("s") + "','" +
                        this._dF1.ToString() + "','" +
                        this._dF2.ToString() + "')";

            }
            else
            {
                 // The UPDATE rewrites every column for the row whose dcid matches, not just the
                 // ones that changed.
                 val = "UPDATE [tbl_Fields] SET " +
                        "[dcidProperty]='" + this._dcidProperty.ToString() + "'," +
                        "[dcidDomainType]='" + this._dcidDomainType.ToString() + "'," +
                        "[vcName]='" + (this._vcName ?? string.Empty).Replace("'", "''") + "'" +
                        ",[dD1]='" + this._dD1.Value.ToString("s") + "'" +
                        ",[dD2]='" + this._dD2.Value.ToString("s") + "'" +
                        ",[dF1]='" + this._dF1.ToString() + "'" +
                        ",[dF2]='" + this._dF2.ToString() + "'" +
                        " WHERE dcid=" + this._dcid.ToString();
            }
            return val;
        }

        public DataTable Select_All()
        {
            DataTable dt=null;
            string strsql = "Select * from [tbl_Fields]";
            DataSet ds = objs.selected(strsql);
            // If selected returns null, Select_All returns null rather than an empty table, so
            // callers need to check for it.
            if (ds != null)
                dt = ds.Tables[0];
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 skips the query; a dcid with no matching row also leaves every field unchanged.
            if (dcid == -1) { return; }

            DataTable dt = null;
            string strsql = " Select * from [tbl_Fields] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(strsql);
            if (ds != null)
                dt = ds.Tables[0];
                       
            if (dt != null && dt.Rows.Count != 0)
            {
                this._dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                this.dcidProperty = int.Parse(dt.Rows[0]["dcidProperty"].ToString());
                this._dcidDomainType = int.Parse(dt.Rows[0]["dcidDomainType"].ToString());
                this.vcName = dt.Rows[0]["vcName"].ToString();
                // Empty text from a NULL date keeps the current value, while the int columns are
                // parsed directly and throw when NULL.
                this.dD1 = (dt.Rows[0]["dD1"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dD1"].ToString()) : this._dD1);
                this.dD2 = (dt.Rows[0]["dD2"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dD2"].ToString()) : this._dD2);
                this.dF1 = int.Parse(dt.Rows[0]["dF1"].ToString());
                this.dF2 = int.Parse(dt.Rows[0]["dF2"].ToString());     
              }
        }

        public bool Delete(int dcidDel)
        {
            // Deletes by the argument, not by this instance's dcid.
            string strsql = "Delete From [tbl_Fields] where dcid=" + dcidDel.ToString();
            return obji.Doing(strsql);
        }

        #endregion

        /// <summary>
        /// The values run from 1 to 10 with no member for 0, so default(FieldType) matches no named
        /// kind.
        /// </summary>
        public enum FieldType
        {
            عدد=1,
            پول=2,
            متن=3,
            تاریخ=4,
            لیست_کشویی=5,
            تلفن=6,
            موبایل=7,
            ایمیل=8,
            وب_آدرس=9,
            فایل=10
        }
    }
}
