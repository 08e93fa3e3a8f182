/*
 * Stores and loads station records in tblStation, each with a name and a bDel flag. Write inserts
 * a row when dcid is -1 and updates it otherwise. Fill copies one row into the properties,
 * Select_All takes a trailing SQL clause, and Delete takes a key.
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
    public class ClsStation
    {
        #region Property
        private int _dcid;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private String _vcName;

        public String vcName
        {
            // Each read returns the name with single quotes doubled, and a null name cannot be
            // read. Write escapes the raw field instead.
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }

        private bool _bDel;

        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }

        #endregion
        #region Methods
        public Boolean Write()
        {
            string vcSQL = String.Empty;
            string vcNameSql = (_vcName ?? "").Replace("'", "''");
            // -1 means the station has no row yet. bDel is only stored as a column value written
            // as True or False, while Delete below removes the row itself.
            if (dcid == -1)
            {
                vcSQL = "Insert Into[tblStation] ([vcName],[bDel]) Values('" +
                vcNameSql +
                 "','"+  _bDel +  "')";
            }
            else
            {
                vcSQL = "UPDATE [tblStation] SET [vcName]='" + vcNameSql + "',[bDel]='" + _bDel + "' WHERE dcid=" + _dcid;
            }
            return obji.Doing(vcSQL);
        }
        public DataTable Select_All(string vcCondition = "")
        {
            DataTable dt = null;
            // vcCondition follows a line break and must be a full trailing clause, for example
            // WHERE bDel = 0.
            string vcSQL = "Select * from [tblStation] \n " + vcCondition;
            DataSet ds = objs.selected(vcSQL);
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
            // -1, or a key with no row, leaves the properties unchanged.
            if (dcid == -1)
            {
                return;
            }
            DataTable dt = null;
            string vcSQL = " Select * from [tblStation] where dcid=" + dcid;
            DataSet ds = objs.selected(vcSQL);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());

            }

        }

        public bool Delete(int dcidDel)
        {
            string vcSQL = "Delete From [tblStation] where dcid=" + dcidDel;
            return obji.Doing(vcSQL);

        }
        #endregion

        IDU obji = new IDU();
        select objs = new select();
    }
}
