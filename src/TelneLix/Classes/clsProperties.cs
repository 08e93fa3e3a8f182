/*
 * Maps one row of tbl_Propertys. Fill loads it by dcid, addOrUpdate builds the SQL, and Write or
 * Write_WithScope run it through obji. The server clock stamps the dates: an insert sets dDate and
 * dLastDate with GETDATE(), and an update refreshes only dLastDate. As a result, Fill reads the
 * dDate and dLastDate properties back, but nothing here writes them.
 */
using System;
using System.Data;

namespace TelneLix.Classes
{
    class clsProperties
    {
        #region Fields
           Create_Properties.IDU obji = new Create_Properties.IDU();
           Create_Properties.select objs = new Create_Properties.select();

           /// <summary>
           /// _dcid defaults to 0, so Write and Write_WithScope insert only after dcid has been set
           /// to -1.
           /// </summary>
           private int _dcid = 0;
           private string _vcName;
           private int _dcidUser = 0;
           private DateTime? _dDate=null;
           private int _dcidUserModify = 0;
           private DateTime? _dLastDate=null;
        #endregion

           #region Properties
        public int dcid { get { return _dcid; } set { _dcid = value; } }
        /// <summary>
        /// The name as stored; addOrUpdate doubles its single quotes when it writes it.
        /// </summary>
        public string vcName { get { return _vcName; } set { _vcName = value; } }
        public int dcidUser { get { return _dcidUser; } set { _dcidUser = value; } }
        public DateTime? dDate { get { return _dDate; } set { _dDate = value; } }
        public int dcidUserModify { get { return _dcidUserModify; } set { _dcidUserModify = value; } }
        public DateTime? dLastDate { get { return _dLastDate; } set { _dLastDate = value; } }

           #endregion

        #region Method

        public bool Write()
        {
            return obji.Doing(this.addOrUpdate());
        }

        /// <summary>
        /// On insert this returns Doing_WithScop's result. On update it discards Doing's bool and
        /// returns the current dcid.
        /// </summary>
        public int Write_WithScope()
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

        /// <summary>
        /// dcid is an identity column (see clsScript): the insert leaves it to the server and the
        /// update only names it in the WHERE clause.
        /// </summary>
        private string addOrUpdate()
        {
            if (this.dcid == -1)
            {
                // A null name is written as an empty string, because the null check runs before
                // the quotes are doubled.
                return "Insert Into" +
                       "[tbl_Propertys] " +
                       "(" +
                        "[vcName]" +
                        ",[dcidUser]" +
                        ",[dDate]" +
                        ",[dcidUserModify]" +
                        ",[dLastDate])" +
                        " Values('" +
                        (this._vcName ?? string.Empty).Replace("'", "''") + "','" +
                        this._dcidUser.ToString() + "', GETDATE(),'" +
                        this._dcidUserModify.ToString() + "', GETDATE())";
                                               
            }
            else
            {
                // The update leaves dDate alone but overwrites dcidUser along with dcidUserModify,
                // so both must hold the intended ids before writing.
                return "UPDATE [tbl_Propertys] SET " +
                        "[vcName]='" + (this._vcName ?? string.Empty).Replace("'", "''") + "'" +
                        ",[dcidUser]='" + this._dcidUser.ToString() + "'" +
                        ",[dcidUserModify]='" + this._dcidUserModify.ToString() + "'" +
                        ",[dLastDate]=GETDATE()" +
                        " WHERE dcid=" + this._dcid.ToString();
            }
        }

        public DataTable Select_All()
        {
            string strsql = "Select * from [tbl_Propertys]";
            return objs.selected_DataTable(strsql, "");
        }

        public void Fill(int dcid)
        {
            // -1 skips the query, and a dcid with no matching row leaves the fields unchanged.
            if (dcid == -1) { return; }
            

            string strsql = " Select * from [tbl_Propertys] where dcid=" + dcid.ToString();
            DataTable dt = objs.selected_DataTable(strsql, "");            
            if (dt != null && dt.Rows.Count != 0)
            {
                this._dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                this.vcName = dt.Rows[0]["vcName"].ToString();
                this.dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
                // NULL dates read as empty text and keep the current value, which is null on a
                // fresh instance; the int columns are parsed directly and throw when NULL.
                this.dDate = (dt.Rows[0]["dDate"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : this._dDate);
                this.dcidUserModify = int.Parse(dt.Rows[0]["dcidUserModify"].ToString());
                this.dLastDate = (dt.Rows[0]["dLastDate"].ToString() != "" ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["dLastDate"].ToString()) : this._dLastDate);
             }
        }

        public bool Delete(int dcidDel)
        {
            // Deletes by the argument, not by this instance's dcid.
            string strsql = "Delete From [tbl_Propertys] where dcid=" + dcidDel.ToString();
            return obji.Doing(strsql);
        }

        #endregion
    }
}
