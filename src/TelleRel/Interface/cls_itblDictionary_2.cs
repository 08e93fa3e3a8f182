using System;
using System.Data;
using TelleRel.Utility;
using TelleRel.DataClasses;

namespace TelleRel.Interface
{
    /// <summary>
    /// Data access for tblDictionary_2 over dboperation, in the form of the other cls_itbl classes:
    /// add, update and delete call the table's stored procedures with the fields the forms set;
    /// a failure returns false (or null) and leaves its text in m_Error.
    /// </summary>
    public class cls_itblDictionary_2
    {
        /// <summary>
        /// A new dboperation is made for every call, so no command or parameters carry over between
        /// calls.
        /// </summary>
        dboperation dbobj;
        cls_dtblDictionary_2 mData;

        /// <summary>
        /// Holds the message of the last failure. A success does not clear it, so read it only
        /// after a false or null return.
        /// </summary>
        public string m_Error;

        public cls_itblDictionary_2()
        {
            mData = new cls_dtblDictionary_2();
        }

        public bool AddtblDictionary_2(cls_dtblDictionary_2 pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblDictionary_2";
                // Parameter names must match the stored procedure's; AddWithValue takes each type
                // from the value given.
                dbobj.objcmd.Parameters.AddWithValue("@vcName", mData.vcName);
                dbobj.objcmd.Parameters.AddWithValue("@vcCode", mData.vcCode);
                dbobj.objcmd.Parameters.AddWithValue("@dcidParent", mData.dcidParent);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDomain", mData.dcidDomain);
                dbobj.objcmd.Parameters.AddWithValue("@bIsRecordSystem", mData.bIsRecordSystem);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// bIsRecordSystem is not sent here; only the add call sets it.
        /// </summary>
        public bool UpdatetblDictionary_2(cls_dtblDictionary_2 pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblDictionary_2";
                dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                dbobj.objcmd.Parameters.AddWithValue("@vcName", mData.vcName);
                dbobj.objcmd.Parameters.AddWithValue("@vcCode", mData.vcCode);
                dbobj.objcmd.Parameters.AddWithValue("@dcidParent", mData.dcidParent);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDomain", mData.dcidDomain);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool DeletetblDictionary_2(cls_dtblDictionary_2 pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblDictionary_2";
                // A delete needs only dcid; the other fields of pData are not read.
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

        /// <summary>
        /// qry is run as plain text exactly as passed. On failure this returns null, not an empty
        /// DataSet, so callers must check for null.
        /// </summary>
        public DataSet GettblDictionary_2ThroughQuery(string qry)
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
    }
}
