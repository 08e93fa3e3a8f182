/*
 * Sends tblAddressBook rows to the table's stored procedures and runs SQL text given by the
 * caller, each call on a dboperation created for that call. Add and update share Run and differ
 * only in whether @dcid is sent, while delete sends @dcid alone. Every public method first stores
 * its argument in mData and reports the outcome through its return value, so no call depends on
 * another having run before it.
 */
using System;
using System.Data;
using TelleRel.Utility;
using Phonebook.DataClasses;

namespace Phonebook.Interface
{
    /// <summary>
    /// Data access for tblAddressBook over TelleRel.Utility.dboperation, in the form of the other cls_itbl
    /// classes: add, update and delete call the table's stored procedures with the fields of
    /// cls_dtblAddressBook; a failure returns false (or null) and leaves its text in m_Error.
    /// </summary>
    public class cls_itblAddressBook
    {
        /// <summary>
        /// Replaced at the start of every call, so each command is set up on a new dboperation and
        /// this field only keeps the most recent one.
        /// </summary>
        dboperation dbobj;
        cls_dtblAddressBook mData;

        /// <summary>
        /// Written only in the catch blocks and never reset, so after a success it can still hold
        /// an earlier message; read it only after a false or null return.
        /// </summary>
        public string m_Error;

        public cls_itblAddressBook()
        {
            mData = new cls_dtblAddressBook();
        }

        public bool AddtblAddressBook(cls_dtblAddressBook pData)
        {
            return Run(pData, "addtblAddressBook", false);
        }

        public bool UpdatetblAddressBook(cls_dtblAddressBook pData)
        {
            // Passing true makes Run send @dcid, which is how the update procedure is given the
            // row to change.
            return Run(pData, "updatetblAddressBook", true);
        }

        public bool DeletetblAddressBook(cls_dtblAddressBook pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblAddressBook";
                // Of pData only dcid is read, so a delete needs no other field filled.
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

        public DataSet GettblAddressBookThroughQuery(string qry)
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
                // A failure gives null rather than the empty DataSet made above, so callers have
                // to test for null.
                return null;
            }
            return ds;
        }

        /// <summary>Calls the add or update procedure with every field; update also sends @dcid.</summary>
        bool Run(cls_dtblAddressBook pData, string procedure, bool withId)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = procedure;
                if (withId)
                    dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                dbobj.objcmd.Parameters.AddWithValue("@dcidClient", mData.dcidClient);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDicType", mData.dcidDicType);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDomainType", mData.dcidDomainType);
                dbobj.objcmd.Parameters.AddWithValue("@vcTitle", mData.vcTitle);
                dbobj.objcmd.Parameters.AddWithValue("@vcAddressOrPhone", mData.vcAddressOrPhone);
                dbobj.objcmd.Parameters.AddWithValue("@dDateTimeInsert", mData.dDateTimeInsert);
                dbobj.objcmd.Parameters.AddWithValue("@bActive", mData.bActive);
                dbobj.objcmd.Parameters.AddWithValue("@dDateTime", mData.dDateTime);
                dbobj.objcmd.Parameters.AddWithValue("@dcField_1", mData.dcField_1);
                dbobj.objcmd.Parameters.AddWithValue("@vcText_1", mData.vcText_1);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }
    }
}
