/*
 * Letters are written through stored procedures and read through caller-supplied text queries.
 * Each instance call builds a fresh dboperation and loads its objcmd with the command text and
 * parameters before running it. Add and update share AddFields, which reads the letter held in
 * mData, so mData is assigned before AddFields runs. Update sends @dcid to pick the row, add
 * leaves it out, and delete sends only @dcid. The static helpers open their own dboperation, do
 * not catch exceptions and never set m_Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelleRel.Utility;
using RalroLor.DataClasses;

namespace RalroLor.Interface
{
    /// <summary>
    /// Data access for tblKartabl_Letter over dboperation (the default connection), in the form of the
    /// other cls_itbl classes: add, update and delete call the table's stored procedures with the
    /// letter's fields; a failure returns false, -1 or null and leaves its text in m_Error.
    /// </summary>
    public class cls_itblKartabl_Letter
    {
        /// <summary>
        /// Replaced on every call, so it only ever holds the last operation's command and
        /// parameters.
        /// </summary>
        dboperation dbobj;
        /// <summary>
        /// The letter last passed in. A null pData throws inside AddFields or at mData.dcid, and
        /// that failure ends up in m_Error.
        /// </summary>
        cls_dtblKartabl_Letter mData;

        /// <summary>
        /// Set on failure and never cleared on success, so it can still hold an older call's
        /// message.
        /// </summary>
        public string m_Error;

        public cls_itblKartabl_Letter()
        {
            mData = new cls_dtblKartabl_Letter();
        }

        /// <summary>Inserts the letter and returns the new dcid that addtblKartabl_Letter selects, or -1.</summary>
        public int AddtblKartabl_Letter_WithScop(cls_dtblKartabl_Letter pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblKartabl_Letter";
                // With false, AddFields leaves out @dcid, because the insert procedure produces
                // the id itself.
                AddFields(false);
                return dbobj.executeQuery_WithScope();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return -1;
            }
        }

        public bool UpdatetblKartabl_Letter(cls_dtblKartabl_Letter pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblKartabl_Letter";
                // With true, AddFields adds @dcid first, to name the row the update procedure
                // changes.
                AddFields(true);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            // True only means executeQuery threw nothing. Whether a row actually changed is not
            // checked here.
            return true;
        }

        public bool DeletetblKartabl_Letter(cls_dtblKartabl_Letter pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblKartabl_Letter";
                // Only dcid is read from pData. The other fields do not matter for a delete.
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
        /// Runs qry as plain text with the caller's parameters. It returns null on failure and
        /// otherwise the filled DataSet.
        /// </summary>
        public DataSet GettblKartabl_LetterThroughQuery(string qry, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.Text;
                dbobj.objcmd.CommandText = qry;
                // With no parameters passed, the params array is empty and nothing is added. An
                // ADO.NET SqlParameter can belong to only one command's collection, so the same
                // instances cannot be reused on a later call.
                dbobj.objcmd.Parameters.AddRange(parameters);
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
        /// Whether a letter already points at the document (dcidDomainType, dcidObject) of pData.
        /// </summary>
        public static bool checkExistinKartabl_Letter(cls_dtblKartabl_Letter pData)
        {
            dboperation dbo = new dboperation();
            // No CommandType is set, so the query runs as whatever type dboperation gives objcmd
            // by default.
            dbo.objcmd.CommandText = "SELECT dcid FROM tblKartabl_Letter WHERE dcidDomainType = @dcidDomainType AND dcidObject = @dcidObject";
            dbo.objcmd.Parameters.AddWithValue("@dcidDomainType", pData.dcidDomainType);
            dbo.objcmd.Parameters.AddWithValue("@dcidObject", pData.dcidObject);
            return dbo.filldata().Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Opens the document a letter points at: its type (tbSyConstants 809-814, under 808) names
        /// the screen, dcidObject the record. No type is joined to a screen yet, so each says there is
        /// nothing to show.
        /// </summary>
        public static void ShowRelatedDoc(int dcidDomainType, int dcidObject)
        {
            ZARA.Message.ShowMessage("هیچ موردی برای مشاهده وجود ندارد");
        }

        /// <summary>The letter's fields as the procedures' parameters; an unset date goes as NULL.</summary>
        void AddFields(bool withId)
        {
            var p = dbobj.objcmd.Parameters;
            if (withId)
                p.AddWithValue("@dcid", mData.dcid);
            p.AddWithValue("@dcidParent", mData.dcidParent);
            p.AddWithValue("@dcidDomainType", mData.dcidDomainType);
            p.AddWithValue("@dcidObject", mData.dcidObject);
            // A null string is turned into DBNull. An ADO.NET parameter whose Value is null counts
            // as not supplied, and the procedure would reject the call.
            p.AddWithValue("@vcSubject", (object)mData.vcSubject ?? DBNull.Value);
            p.AddWithValue("@vcText", (object)mData.vcText ?? DBNull.Value);
            p.AddWithValue("@vcDescription", (object)mData.vcDescription ?? DBNull.Value);
            p.AddWithValue("@vcPrivateText", (object)mData.vcPrivateText ?? DBNull.Value);
            p.AddWithValue("@dcidSender", mData.dcidSender);
            p.AddWithValue("@dcidReciver", mData.dcidReciver);
            p.AddWithValue("@dcidErjaShodeBe", mData.dcidErjaShodeBe);
            p.AddWithValue("@dcidInserter", mData.dcidInserter);
            // The dates get an explicit DateTime type so that a DBNull value still goes out as a
            // typed parameter. AddWithValue would infer the type from the value.
            p.Add("@dDateTimeInserd", SqlDbType.DateTime).Value = (object)mData.dDateTimeInserd ?? DBNull.Value;
            p.Add("@dDateTimeSend", SqlDbType.DateTime).Value = (object)mData.dDateTimeSend ?? DBNull.Value;
            p.Add("@dDateTimeVisit", SqlDbType.DateTime).Value = (object)mData.dDateTimeVisit ?? DBNull.Value;
            p.Add("@dDateTimeDedTime", SqlDbType.DateTime).Value = (object)mData.dDateTimeDedTime ?? DBNull.Value;
            p.Add("@dDateTimeRecive", SqlDbType.DateTime).Value = (object)mData.dDateTimeRecive ?? DBNull.Value;
            p.Add("@dDateTimeEndProc", SqlDbType.DateTime).Value = (object)mData.dDateTimeEndProc ?? DBNull.Value;
            p.Add("@dDateTime1", SqlDbType.DateTime).Value = (object)mData.dDateTime1 ?? DBNull.Value;
            p.Add("@dDateTime2", SqlDbType.DateTime).Value = (object)mData.dDateTime2 ?? DBNull.Value;
            // Value-type fields are passed as they are. They can't be null, so they need no DBNull
            // mapping.
            p.AddWithValue("@bDelete", mData.bDelete);
            p.AddWithValue("@dcidDomainCondition", mData.dcidDomainCondition);
            p.AddWithValue("@dcidDicUrgency", mData.dcidDicUrgency);
            p.AddWithValue("@vcText_1", (object)mData.vcText_1 ?? DBNull.Value);
            p.AddWithValue("@vcText_2", (object)mData.vcText_2 ?? DBNull.Value);
            p.AddWithValue("@dcField_1", mData.dcField_1);
            p.AddWithValue("@dcField_2", mData.dcField_2);
            p.AddWithValue("@dcidRefrence", mData.dcidRefrence);
        }
    }
}
