/*
 * Data access for tblUserToRole, which pairs a user id with a role id. It follows the same two
 * styles as cls_itblRole: stored-procedure calls driven by a cls_dtblUserToRole, and SQL text
 * built from this object's properties. Upate_Access_User reads tblMenuMaker, tblUserToRole and
 * tblControlToRole in one batch. It then passes all three tables to the Proc_User_Access stored
 * procedure as table-valued parameters. Failures are reported in different ways: false or null
 * with m_Error, an exception string, or an empty string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using TelleRel.Utility;
using MelteZo.DataClasses;
using System.Data.SqlClient;

namespace MelteZo.Interface
{
    public class cls_itblUserToRole
    {
        dboperation dbobj;
        cls_dtblUserToRole mData;

        /// <summary>
        /// Set only on failure of the stored-procedure methods; Write, Fill, Delete and
        /// Upate_Access_User never touch it.
        /// </summary>
        public string m_Error;

        private int _dcid; 
        private int _dcidUser; 
        private int _dcidRole; 
        private DateTime? _dDate; 
        private DateTime? _dLastDateTime; 

        IDU obji = new IDU();
        select objs = new select();

        public cls_itblUserToRole()
        {
            mData = new cls_dtblUserToRole();
        }

        public bool AddtblUserToRole(cls_dtblUserToRole pData)
        {
            try
            {
                // Keeps the caller's object; only its dcidUser and dcidRole are sent, and the
                // procedure decides the remaining columns.
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblUserToRole";
                dbobj.objcmd.Parameters.Add("@dcidUser", mData.dcidUser);
                dbobj.objcmd.Parameters.Add("@dcidRole", mData.dcidRole);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool UpdatetblUserToRole(cls_dtblUserToRole pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblUserToRole";
                // All three values are read from pData, so each must hold the intended value, not
                // just the ones that change.
                dbobj.objcmd.Parameters.Add("@dcid", mData.dcid);
                dbobj.objcmd.Parameters.Add("@dcidUser", mData.dcidUser);
                dbobj.objcmd.Parameters.Add("@dcidRole", mData.dcidRole);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool DeletetblUserToRole(cls_dtblUserToRole pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblUserToRole";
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

        public DataSet GettblUserToRole()
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "gettblUserToRole";
                ds = dbobj.filldata();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return null;
            }
            return ds;
        }

        public DataSet GettblUserToRoleThroughQuery(string qry)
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
        public int dcidUser
        {
            get { return _dcidUser; }
            set { _dcidUser = value; }
        }
        public int dcidRole
        {
            get { return _dcidRole; }
            set { _dcidRole = value; }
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

        /// <summary>
        /// -1 inserts a row and any other dcid updates that row. Unlike cls_itblRole.Write,
        /// dLastDateTime comes from this object and not from GetDate(), so an unset value writes
        /// null.
        /// </summary>
        public bool Write()
        {
            string qry = string.Empty;
            if (dcid == -1)
            {
                // The two ids are formatted ints written inside quotes, so they need no escaping;
                // dates use the sortable "s" pattern or null.
                qry = "Insert Into[tblUserToRole] ([dcidUser],[dcidRole],[dDate],[dLastDateTime]) " +
                      "Values('" + _dcidUser + "','" + _dcidRole + "'," + (_dDate.HasValue ? "'" + _dDate.Value.ToString("s") + "'" : "null") + "," + (_dLastDateTime.HasValue ? "'" + _dLastDateTime.Value.ToString("s") + "'" : "null") + ")";
            }
            else
            {
                qry = "UPDATE [tblUserToRole] SET [dcidUser]='" + _dcidUser + "',[dcidRole]='" + _dcidRole + "',[dDate]=" + (_dDate.HasValue ? "'" + _dDate.Value.ToString("s") + "'" : "null") + ",[dLastDateTime]=" + (_dLastDateTime.HasValue ? "'" + _dLastDateTime.Value.ToString("s") + "'" : "null") +
                       " WHERE dcid=" + _dcid.ToString();
            }
            return obji.Doing(qry);
        }
        /// <summary>
        /// vcCondition is appended after a newline and must be a whole clause, for example "where
        /// dcidUser=5", or empty for all rows.
        /// </summary>
        public System.Data.DataTable Select_All(string vcCondition, string vcServerName = "")
        {
            string qry = "Select * from [tblUserToRole] \n" + vcCondition;
            return objs.selected_DataTable(qry, vcServerName);
        }
        public void Fill(int dcid)
        {
            // Unlike cls_itblRole.Fill, an id of -1 returns without resetting dcid.
            if (dcid == -1)
                return;
            DataTable data = null;
            string qry = " Select * from [tblUserToRole] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(qry);
            if (ds != null) { data = ds.Tables[0]; }
            // If no row matches, every property keeps its earlier value, so dcid alone does not
            // show whether the load worked.
            if (data != null && data.Rows.Count > 0)
            {
                this.dcid = int.Parse(data.Rows[0]["dcid"].ToString());
                this.dcidUser = int.Parse(data.Rows[0]["dcidUser"].ToString());
                this.dcidRole = int.Parse(data.Rows[0]["dcidRole"].ToString());
                // A DBNull date gives "" from ToString, so empty columns leave the previous date
                // in place.
                this.dDate = (data.Rows[0]["dDate"].ToString() != "") ? Convert.ToDateTime(data.Rows[0]["dDate"].ToString()) : this.dDate;
                this.dLastDateTime = (data.Rows[0]["dLastDateTime"].ToString() != "") ? Convert.ToDateTime(data.Rows[0]["dLastDateTime"].ToString()) : this.dLastDateTime;
            }
        }
        /// <summary>
        /// Deletes by the given id and ignores the record loaded into this object.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string qry = "Delete From [tblUserToRole] where dcid=" + dcidDel.ToString();
            return obji.Doing(qry);
        }
        /// <summary>
        /// The batch holds three SELECTs, and the result sets arrive in order as Tables[0] (menu),
        /// Tables[1] (user to role) and Tables[2] (control to role). Each table's columns must
        /// match the SQL table type it is bound to. Returns the ExecuteNonQuery count as text, the
        /// exception text on failure, or "" when the read returned null.
        /// </summary>
        public string Upate_Access_User(string vcServerName)
        {
            string strsq = "SELECT * FROM tblMenuMaker tmm \n" +
                            "SELECT * FROM  tblUserToRole tutr \n" +
                            "SELECT * FROM tblControlToRole tctr";
            DataSet dtbl = objs.selected(strsq, vcServerName, false);
            if (dtbl != null)
            {
                try
                {
                    connectin cnn = new connectin();
                    SqlCommand cmd = new SqlCommand("Proc_User_Access", cnn.returned());
                    // Each structured parameter is paired with the result set of the same table.
                    // If the SELECT order changed, the wrong table would go to each type.
                    SqlParameter par2 = cmd.Parameters.Add("@tblUserToRol", SqlDbType.Structured);
                    par2.Value = dtbl.Tables[1];
                    par2.TypeName = "dbo.type_tblUserToRole";
                    SqlParameter par1 = cmd.Parameters.Add("@tblMenuMaker", SqlDbType.Structured);
                    par1.Value = dtbl.Tables[0];
                    par1.TypeName = "dbo.type_tblMenuMaker";
                    SqlParameter par3 = cmd.Parameters.Add("@tblControlToRol", SqlDbType.Structured);
                    par3.TypeName = "dbo.type_tblControlToRole";
                    par3.Value = dtbl.Tables[2];
                    cmd.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is measured in seconds.
                    cmd.CommandTimeout = 300000;
                    cnn.open();
                    // ExecuteNonQuery returns the number of affected rows, or -1 when the
                    // procedure reports no counts.
                    int br = cmd.ExecuteNonQuery();
                    cnn.close();
                    return (br.ToString());
                }
                catch (Exception exp)
                {
                    // ToString includes the exception type and stack trace. The caller receives
                    // this text in place of a count and must tell the two apart.
                    return (exp.ToString());
                }
            }
            else { return ""; }
        }
    }
}
