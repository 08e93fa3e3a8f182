/*
 * Reads and writes rows of tblCash, each tying a name to a station and an enabled flag. It builds
 * SQL text and passes it to the IDU helper for writes and the select helper for reads, both held
 * in the two fields at the end. Write inserts a row when dcid is -1 and otherwise updates that
 * row. Fill loads one row into the same properties, and Select_All joins each row to its station
 * name for listing.
 */
using System;
using System.Linq;
using System.Data;

using System.Windows.Forms;
using Create_Properties;
using ZARA;
using System.Data.SqlClient;

namespace SelnoLix.Cls.Stock
{
    public class ClsCash
    {
         #region Property
        private int _dcid;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private String _vcName;

        /// <summary>
        /// The getter doubles single quotes on every read and needs a non-null name. Write escapes
        /// the raw field itself, so the text is never escaped twice.
        /// </summary>
        public String vcName
        {
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }

        private int _dcidStation;

        public int dcidStation
        {
            get { return _dcidStation; }
            set { _dcidStation = value; }
        }

        private bool _bEnable;

        public bool bEnable
        {
            get { return _bEnable; }
            set { _bEnable = value; }
        }

        #endregion
        #region Methods
        public Boolean Write()
        {
            string vcSQL = String.Empty;
            // A null name is written as an empty string. For example, ab'c becomes ab''c inside
            // the quoted literal.
            string vcNameSql = (_vcName ?? "").Replace("'", "''");
            // -1 marks a record that has no row yet; any other value is the key of the row to
            // update. Both the int and the bool are written as text inside quotes, the bool as
            // True or False.
            if (dcid == -1)
            {
                vcSQL = "Insert Into[tblCash] ([vcName],[dcidStation],[bEnable]) Values('" +
                vcNameSql + "','" + _dcidStation +
                "','" + _bEnable + "')";
            }
            else
            {
                vcSQL = "UPDATE [tblCash] SET [vcName]='" + vcNameSql + "',[dcidStation]='" + _dcidStation + "',[bEnable]='" + _bEnable + "' WHERE dcid=" + _dcid;
            }
            return obji.Doing(vcSQL);
        }
        public DataTable Select_All(string vcCondition = "")
        {
            DataTable dt = null;
            // vcCondition is appended after a line break, so it must be a complete trailing clause
            // such as WHERE or ORDER BY. The left join keeps cash rows whose station is missing,
            // giving them a null vcNameStation.
            string vcSQL = "Select t1.dcid,t1.vcName,t1.dcidStation,t.vcName as vcNameStation,t1.bEnable from [tblCash] t1  left join tblStation t on t.dcid=t1.dcidStation\n" + vcCondition;
            DataSet ds = objs.selected(vcSQL);
            // A null DataSet from the helper gives a null result rather than an empty table.
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// The dcid read from the row is stored in the property, not in the parameter.
        /// </summary>
        public void Fill(int dcid)
        {
            // -1 leaves every property unchanged, and so does a key with no matching row.
            if (dcid == -1)
            {
                return;
            }
            DataTable dt = null;
            string vcSQL = " Select * from [tblCash] where dcid=" + dcid;
            DataSet ds = objs.selected(vcSQL);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                dcidStation = int.Parse(dt.Rows[0]["dcidStation"].ToString());
                bEnable = Convert.ToBoolean(dt.Rows[0]["bEnable"].ToString());

            }

        }

        public bool Delete(int dcidDel)
        {
            string vcSQL = "Delete From [tblCash] where dcid=" + dcidDel;
            return obji.Doing(vcSQL);

        }
        #endregion

        IDU obji = new IDU();
        select objs = new select();
    }
}
