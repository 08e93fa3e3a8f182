/*
 * Sends tblCommunication rows to the table's stored procedures and runs SQL text given by the
 * caller, creating a dboperation for each call. AddtblCommunication and UpdatetblCommunication
 * both pass through Run, which adds @dcid only for update and then every other field, while delete
 * sends @dcid alone. The ids written here (caller, inserter, client, phone, email, web site,
 * address, result, type, dcidDicTiltle) are the columns that CommunicationReports in
 * cls_itblCommunicationToFollow joins back to names.
 */
using System;
using System.Data;
using TelleRel.Utility;
using Phonebook.DataClasses;

namespace Phonebook.Interface
{
    /// <summary>
    /// Data access for tblCommunication over TelleRel.Utility.dboperation, in the form of the other cls_itbl
    /// classes: add, update and delete call the table's stored procedures with the fields of
    /// cls_dtblCommunication; a failure returns false (or null) and leaves its text in m_Error.
    /// </summary>
    public class cls_itblCommunication
    {
        dboperation dbobj;
        cls_dtblCommunication mData;

        /// <summary>
        /// Holds the text of the last caught exception only; successes leave it unchanged.
        /// </summary>
        public string m_Error;

        public cls_itblCommunication()
        {
            mData = new cls_dtblCommunication();
        }

        public bool AddtblCommunication(cls_dtblCommunication pData)
        {
            return Run(pData, "addtblCommunication", false);
        }

        public bool UpdatetblCommunication(cls_dtblCommunication pData)
        {
            // Identical to add apart from withId, which puts pData.dcid on the command before the
            // data fields.
            return Run(pData, "updatetblCommunication", true);
        }

        public bool DeletetblCommunication(cls_dtblCommunication pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblCommunication";
                // Only dcid is taken from pData; the remaining fields are ignored here.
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

        public DataSet GettblCommunicationThroughQuery(string qry)
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.Text;
                dbobj.objcmd.CommandText = qry;
                // The result of filldata replaces the empty DataSet created above, and on an
                // exception the method returns null instead, so an empty DataSet never signals
                // failure.
                ds = dbobj.filldata();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return null;
            }
            return ds;
        }

        /// <summary>Calls the add or update procedure with every field; update also sends @dcid.</summary>
        bool Run(cls_dtblCommunication pData, string procedure, bool withId)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = procedure;
                // For add withId is false and no @dcid goes to the procedure; for update @dcid is
                // added first.
                if (withId)
                    dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                // Each AddWithValue names its parameter explicitly, so the procedures' parameters
                // have to carry these exact names, including @dcidDicTiltle, @dcFeild_1 and
                // @dcFeild_2 as spelled here.
                dbobj.objcmd.Parameters.AddWithValue("@bDirection", mData.bDirection);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDicCommunicationType", mData.dcidDicCommunicationType);
                dbobj.objcmd.Parameters.AddWithValue("@dcidCaller", mData.dcidCaller);
                dbobj.objcmd.Parameters.AddWithValue("@dcidClient", mData.dcidClient);
                dbobj.objcmd.Parameters.AddWithValue("@dcidInserter", mData.dcidInserter);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDicTiltle", mData.dcidDicTiltle);
                dbobj.objcmd.Parameters.AddWithValue("@vcTitle", mData.vcTitle);
                dbobj.objcmd.Parameters.AddWithValue("@vcText", mData.vcText);
                dbobj.objcmd.Parameters.AddWithValue("@dcidPhoneNumber", mData.dcidPhoneNumber);
                dbobj.objcmd.Parameters.AddWithValue("@dcidEmail", mData.dcidEmail);
                dbobj.objcmd.Parameters.AddWithValue("@dcidWebSite", mData.dcidWebSite);
                dbobj.objcmd.Parameters.AddWithValue("@dcidAddress", mData.dcidAddress);
                dbobj.objcmd.Parameters.AddWithValue("@dDateTimeInsert", mData.dDateTimeInsert);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDicResult", mData.dcidDicResult);
                dbobj.objcmd.Parameters.AddWithValue("@vcDescription", mData.vcDescription);
                dbobj.objcmd.Parameters.AddWithValue("@vcNameMokhatab", mData.vcNameMokhatab);
                dbobj.objcmd.Parameters.AddWithValue("@vcText_1", mData.vcText_1);
                dbobj.objcmd.Parameters.AddWithValue("@vcText_2", mData.vcText_2);
                dbobj.objcmd.Parameters.AddWithValue("@dcFeild_1", mData.dcFeild_1);
                dbobj.objcmd.Parameters.AddWithValue("@dcFeild_2", mData.dcFeild_2);
                // Nothing is read back from the procedure, so the method's result says only
                // whether an exception was thrown.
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
