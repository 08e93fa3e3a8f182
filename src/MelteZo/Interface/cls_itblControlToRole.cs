/*
 * Adds and updates the per-role flag rows of controls, and runs free-text reads against them. Each
 * method creates its own dboperation, sets stored-procedure or text mode, binds the data object's
 * fields and runs the command. An exception is turned into a false or null return. No state passes
 * between calls except the last command and the last error text.
 */
using System;
using System.Data;
using TelleRel.Utility;
using MelteZo.DataClasses;

namespace MelteZo.Interface
{
    /// <summary>
    /// tblControlToRole access through the add/update procedures that ClsScript creates.
    /// </summary>
    public class cls_itblControlToRole
    {
        /// <summary>
        /// A new command for each call, so parameters never pile up across calls.
        /// </summary>
        dboperation dbobj;

        /// <summary>
        /// Set only on failure and never reset, so it is meaningful only right after a false or
        /// null return.
        /// </summary>
        public string m_Error;

        public bool AddtblControlToRole(cls_dtblControlToRole pData)
        {
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblControlToRole";
                // pData.dcid is not sent on add, and the method reports only success, so a caller
                // that needs the new row's id must read it back with a query.
                dbobj.objcmd.Parameters.AddWithValue("@dcidRole", pData.dcidRole);
                dbobj.objcmd.Parameters.AddWithValue("@dcidControl", pData.dcidControl);
                dbobj.objcmd.Parameters.AddWithValue("@bvisible", pData.bvisible);
                dbobj.objcmd.Parameters.AddWithValue("@bActive", pData.bActive);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool UpdatetblControlToRole(cls_dtblControlToRole pData)
        {
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblControlToRole";
                // Update sends the row's dcid together with role, control and both flags, so pData
                // must carry every value and not only the changed flags.
                dbobj.objcmd.Parameters.AddWithValue("@dcid", pData.dcid);
                dbobj.objcmd.Parameters.AddWithValue("@dcidRole", pData.dcidRole);
                dbobj.objcmd.Parameters.AddWithValue("@dcidControl", pData.dcidControl);
                dbobj.objcmd.Parameters.AddWithValue("@bvisible", pData.bvisible);
                dbobj.objcmd.Parameters.AddWithValue("@bActive", pData.bActive);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public DataSet GettblControlToRoleThroughQuery(string qry)
        {
            // Returned only on success. A failure returns null instead.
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
    }
}
