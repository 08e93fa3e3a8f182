/*
 * Writes and removes the rows that link a file to a record, and runs free-text reads against that
 * table. Each method builds a new dboperation command, fills its parameters from the data object
 * it is given, and runs the command inside a try block. An exception becomes a false or null
 * return. No call depends on an earlier one, although the last data object and command stay in the
 * fields.
 */
using System;
using System.Data;
using MellaVan.DataClasses;
using MellaVan.Utility;

namespace MellaVan.Interface
{
    /// <summary>
    /// Data access for tblFileToObject (a file's link to a record) in the Attachment database, over
    /// MellaVan.Utility.dboperation: add and delete call addtblFileToObject and deletetblFileToObject;
    /// a failure returns false or null and leaves its text in m_Error.
    /// </summary>
    public class cls_itblFileToObject
    {
        /// <summary>
        /// Replaced on every call, so parameters added for one command never carry over into the
        /// next.
        /// </summary>
        dboperation dbobj;
        /// <summary>
        /// After each add or delete this points at the caller's object. The constructor's empty
        /// instance is only what the field holds before the first call.
        /// </summary>
        cls_dtblFileToObject mData;

        /// <summary>
        /// Set only on failure and never cleared, so after a later success it can still hold an
        /// older message. Read it only right after a false or null return.
        /// </summary>
        public string m_Error;

        public cls_itblFileToObject()
        {
            mData = new cls_dtblFileToObject();
        }

        /// <summary>
        /// Writes the link; the procedure stamps dDate itself, so the object's date is not sent.
        /// </summary>
        public bool AddtblFileToObject(cls_dtblFileToObject pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblFileToObject";
                var p = dbobj.objcmd.Parameters;
                p.AddWithValue("@dcidFile", mData.dcidFile);
                p.AddWithValue("@dcidApp", mData.dcidApp);
                p.AddWithValue("@dcidUser", mData.dcidUser);
                p.AddWithValue("@dcidObject", mData.dcidObject);
                p.AddWithValue("@dcidDomain", mData.dcidDomain);
                p.AddWithValue("@dcField_1", mData.dcField_1);
                p.AddWithValue("@dcField_2", mData.dcField_2);
                // A null string is sent as DBNull.Value, because a parameter whose value is null
                // is not sent to the procedure at all.
                p.AddWithValue("@vcText_1", (object)mData.vcText_1 ?? DBNull.Value);
                p.AddWithValue("@vcText_2", (object)mData.vcText_2 ?? DBNull.Value);
                p.AddWithValue("@bBit", mData.bBit);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool DeletetblFileToObject(cls_dtblFileToObject pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblFileToObject";
                // Only the link's dcid is sent. The file, record and domain in pData play no part
                // in choosing the row.
                dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public DataSet GettblFileToObjectThroughQuery(string qry)
        {
            // On failure the method returns null, not this empty set, so callers must test for
            // null.
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.Text;
                // The query text runs exactly as given, with no parameters, so the caller builds
                // the whole statement.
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
