/*
 * Data access for tblRole, in two styles. AddtblRole, UpdatetblRole, DeletetblRole and the Get
 * methods each build a new dboperation per call and take values from a cls_dtblRole. They report
 * failure by returning false or null and keeping the exception message in m_Error. Write,
 * Select_All, Fill and Delete treat this object's own properties as the record. They build SQL
 * text and run it through IDU and select. A dcid of -1 marks a record that is not yet in the
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using TelleRel.Utility;
using MelteZo.DataClasses;

namespace MelteZo.Interface
{
    public class cls_itblRole
    {
        dboperation dbobj;
        cls_dtblRole mData;

        /// <summary>
        /// Written only when a call fails and never cleared by a successful one, so read it only
        /// after a false or null result.
        /// </summary>
        public string m_Error;

        private int _dcid; 
        private string _vcName; 
        private DateTime? _dDate; 
        private DateTime? _dLastDateTime; 

        IDU obji = new IDU();
        select objs = new select();

        public cls_itblRole()
        {
            mData = new cls_dtblRole();
        }

        public bool AddtblRole(cls_dtblRole pData)
        {
            try
            {
                // Holds a reference to the caller's object rather than a copy.
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblRole";
                dbobj.objcmd.Parameters.Add("@vcName", mData.vcName);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            // true means only that executeQuery did not throw; no affected-row count is checked.
            return true;
        }

        public bool UpdatetblRole(cls_dtblRole pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblRole";
                dbobj.objcmd.Parameters.Add("@dcid", mData.dcid);
                dbobj.objcmd.Parameters.Add("@vcName", mData.vcName);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool DeletetblRole(cls_dtblRole pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblRole";
                dbobj.objcmd.Parameters.Add("@dcid", mData.dcid);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public DataSet GettblRole()
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "gettblRole";
                ds = dbobj.filldata();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return null;
            }
            return ds;
        }

        /// <summary>
        /// qry runs as given, as plain command text, so the caller builds the whole statement.
        /// </summary>
        public DataSet GettblRoleThroughQuery(string qry)
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.Text;
                dbobj.objcmd.CommandText = qry;
                ds = dbobj.filldata();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return null;
            }
            return ds;
        }

        #region method & other
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public string vcName
        {
            get { return _vcName; }
            set { _vcName = value; }
        }
        public DateTime? dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }
        public DateTime? dLastDateTime
        {
            get { return _dLastDateTime; }
            set { _dLastDateTime = value; }
        }

        #endregion

        public bool Write()
        {
            string qry = string.Empty;
            // Single quotes are doubled for the string literal, and a null name is stored as an
            // empty string.
            string safeName = (_vcName ?? "").Replace("'", "''");
            // -1 inserts a new row; any other dcid updates that row. dDate is sent in the sortable
            // "s" pattern (yyyy-MM-ddTHH:mm:ss) or as null, and dLastDateTime is always set by the
            // server through GetDate().
            if (dcid == -1)
            {
                qry = "Insert Into[tblRole] ([vcName],[dDate],[dLastDateTime]) " +
                      "Values('" + safeName + "'," + (_dDate.HasValue ? "'" + _dDate.Value.ToString("s") + "'" : "null") + ",GetDate() )";
            }
            else
            {
                qry = "UPDATE [tblRole] SET [vcName]='" + safeName + "',[dDate]=" + (_dDate.HasValue ? "'" + _dDate.Value.ToString("s") + "'" : "null") + ",[dLastDateTime]=GetDate() \n" +
                       "  WHERE dcid=" + _dcid.ToString();
            }
            return obji.Doing(qry);
        }
        /// <summary>
        /// vcCondition follows a newline after the table name, so pass a full clause such as "where
        /// ..." or an empty string for all rows.
        /// </summary>
        public System.Data.DataTable Select_All(string vcCondition, string vcServerName = "")
        {
            string qry = "Select * from [tblRole] \n" + vcCondition;
            return objs.selected_DataTable(qry, vcServerName);
        }
        /// <summary>
        /// After Fill, dcid is -1 if the argument was -1 or no row matched. In those cases the
        /// other properties keep their earlier values.
        /// </summary>
        public void Fill(int dcid)
        {
            if (dcid == -1)
            { this.dcid = -1; return; }
            DataTable data = null;
            string qry = " Select * from [tblRole] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(qry);
            if (ds != null) { data = ds.Tables[0]; }
            if (data != null && data.Rows.Count > 0)
            {
                this.dcid = int.Parse(data.Rows[0]["dcid"].ToString());
                this.vcName = data.Rows[0]["vcName"].ToString();
                // A DBNull date gives "" from ToString, so an empty column keeps the property's
                // previous value instead of clearing it.
                this.dDate = (data.Rows[0]["dDate"].ToString() != "") ? Convert.ToDateTime(data.Rows[0]["dDate"].ToString()) : this.dDate;
                this.dLastDateTime = (data.Rows[0]["dLastDateTime"].ToString() != "") ? Convert.ToDateTime(data.Rows[0]["dLastDateTime"].ToString()) : this.dLastDateTime;
            }
            else
            {
                this.dcid = -1;
            }
        }
        /// <summary>
        /// Deletes by the given id, whatever record this object currently holds.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string qry = "Delete From [tblRole] where dcid=" + dcidDel.ToString();
            return obji.Doing(qry);
        }
    }
}
