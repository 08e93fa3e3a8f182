/*
 * Writes tblCommunicationToFollow rows through stored procedures in the same per-call way as its
 * sibling classes, and adds static helpers for a call report. CommunicationReports reads
 * tblCommunication for a range of whole days, narrowed by five comma-joined id lists, and returns
 * one table with the names already looked up. FillCheckBoxComboBox and GetSelectedValue only
 * forward to SelnoLix.Cls.ClsSetting.clsComboCheckBox. The static members build their own
 * dboperation and never touch dbobj, mData or m_Error.
 */
using System;
using System.Data;
using TelleRel.Utility;
using Phonebook.DataClasses;

namespace Phonebook.Interface
{
    /// <summary>
    /// Data access for tblCommunicationToFollow over TelleRel.Utility.dboperation, in the form of the other cls_itbl
    /// classes: add, update and delete call the table's stored procedures with the fields of
    /// cls_dtblCommunicationToFollow; a failure returns false (or null) and leaves its text in m_Error.
    /// </summary>
    public class cls_itblCommunicationToFollow
    {
        dboperation dbobj;
        cls_dtblCommunicationToFollow mData;

        /// <summary>
        /// Set by the instance methods' catch blocks only; CommunicationReports is static and
        /// reports a failure just by returning null.
        /// </summary>
        public string m_Error;

        public cls_itblCommunicationToFollow()
        {
            mData = new cls_dtblCommunicationToFollow();
        }

        public bool AddtblCommunicationToFollow(cls_dtblCommunicationToFollow pData)
        {
            return Run(pData, "addtblCommunicationToFollow", false);
        }

        public bool UpdatetblCommunicationToFollow(cls_dtblCommunicationToFollow pData)
        {
            // Update differs from add only in sending pData.dcid as @dcid.
            return Run(pData, "updatetblCommunicationToFollow", true);
        }

        public bool DeletetblCommunicationToFollow(cls_dtblCommunicationToFollow pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblCommunicationToFollow";
                // Just pData.dcid is used; a delete needs nothing else filled.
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

        public DataSet GettblCommunicationToFollowThroughQuery(string qry)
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
                // An exception yields null, not the empty DataSet created first.
                return null;
            }
            return ds;
        }

        /// <summary>Calls the add or update procedure with every field; update also sends @dcid.</summary>
        bool Run(cls_dtblCommunicationToFollow pData, string procedure, bool withId)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = procedure;
                if (withId)
                    dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                dbobj.objcmd.Parameters.AddWithValue("@dcidFollow", mData.dcidFollow);
                dbobj.objcmd.Parameters.AddWithValue("@dcidCommunication", mData.dcidCommunication);
                dbobj.objcmd.Parameters.AddWithValue("@dcidInserter", mData.dcidInserter);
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
        /// The calls logged from dStart to the end of dEnd, with the report's columns (a row number,
        /// the names behind each id, the client's mobile). Each list is the checked dcids joined by
        /// commas; an empty list does not filter. Null when the query fails.
        /// </summary>
        public static DataTable CommunicationReports(DateTime dStart, DateTime dEnd, string vcInserters, string vcCallers, string vcResults, string vcTypes, string vcSubjects)
        {
            try
            {
                dboperation db = new dboperation();
                db.objcmd.CommandType = CommandType.Text;
                // The LEFT JOINs keep a communication even when a looked-up row is missing,
                // leaving its name columns null. tblUser is joined twice (caller, inserter),
                // tblDictionary_2 three times (type, dcidDicTiltle, result) and tblAddressBook
                // four times (phone, email, web site, address). Under SQL Server's default null
                // concatenation, a name built with + is null when either part is null. dcRow
                // counts rows in the same dDateTimeInsert order as the final ORDER BY.
                db.objcmd.CommandText = @"SELECT ROW_NUMBER() OVER (ORDER BY T1.dDateTimeInsert) AS dcRow, 
       T1.dcid, 
       T1.dcidClient, 
       T1.bDirection, 
       A2.vcName AS dcidDicCommunicationTypevcName, 
       A3.vcFName + ' ' + A3.vcLName AS dcidCallervcName, 
       A4.vcFirstName + ' ' + A4.vcLastName AS dcidClientvcFirstName, 
       A5.vcFName + ' ' + A5.vcLName AS dcidInsertervcName, 
       A6.vcName AS dcidDicTiltlevcName, 
       T1.vcTitle, 
       T1.vcText, 
       A9.vcAddressOrPhone AS dcidPhoneNumbervcAddressOrPhone, 
       A10.vcAddressOrPhone AS dcidEmailvcAddressOrPhone, 
       A4.vcMobile, 
       A11.vcAddressOrPhone AS dcidWebSitevcAddressOrPhone, 
       A12.vcAddressOrPhone AS dcidAddressvcAddressOrPhone, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeInsert, 1) AS dDateTimeInsert_1, 
       A14.vcName AS dcidDicResultvcName, 
       T1.vcDescription, 
       T1.vcNameMokhatab 
FROM   tblCommunication T1 
       LEFT JOIN tblDictionary_2 A2 ON T1.dcidDicCommunicationType = A2.dcid 
       LEFT JOIN tblUser A3 ON T1.dcidCaller = A3.dcid 
       LEFT JOIN tblClient A4 ON T1.dcidClient = A4.dcid 
       LEFT JOIN tblUser A5 ON T1.dcidInserter = A5.dcid 
       LEFT JOIN tblDictionary_2 A6 ON T1.dcidDicTiltle = A6.dcid 
       LEFT JOIN tblAddressBook A9 ON T1.dcidPhoneNumber = A9.dcid 
       LEFT JOIN tblAddressBook A10 ON T1.dcidEmail = A10.dcid 
       LEFT JOIN tblAddressBook A11 ON T1.dcidWebSite = A11.dcid 
       LEFT JOIN tblAddressBook A12 ON T1.dcidAddress = A12.dcid 
       LEFT JOIN tblDictionary_2 A14 ON T1.dcidDicResult = A14.dcid 
WHERE  T1.dDateTimeInsert >= @dStart AND T1.dDateTimeInsert < DATEADD(DAY, 1, @dEnd) 
       AND (@vcInserters = '' OR ',' + @vcInserters + ',' LIKE '%,' + CAST(T1.dcidInserter AS NVARCHAR(20)) + ',%') 
       AND (@vcCallers = '' OR ',' + @vcCallers + ',' LIKE '%,' + CAST(T1.dcidCaller AS NVARCHAR(20)) + ',%') 
       AND (@vcResults = '' OR ',' + @vcResults + ',' LIKE '%,' + CAST(T1.dcidDicResult AS NVARCHAR(20)) + ',%') 
       AND (@vcTypes = '' OR ',' + @vcTypes + ',' LIKE '%,' + CAST(T1.dcidDicCommunicationType AS NVARCHAR(20)) + ',%') 
       AND (@vcSubjects = '' OR ',' + @vcSubjects + ',' LIKE '%,' + CAST(T1.dcidDicTiltle AS NVARCHAR(20)) + ',%') 
ORDER BY T1.dDateTimeInsert";
                // Both ends are cut to midnight and the query stops before DATEADD(DAY, 1, @dEnd),
                // so the end day is included whole: dStart at 14:30 on day 5 and dEnd at 09:00 on
                // day 7 give every row from day 5 00:00 up to, but not including, day 8 00:00.
                db.objcmd.Parameters.AddWithValue("@dStart", dStart.Date);
                db.objcmd.Parameters.AddWithValue("@dEnd", dEnd.Date);
                // Null becomes "", which makes the @vcInserters = '' test true and drops this
                // filter. Otherwise "3,12" is wrapped as ",3,12," and matched against '%,12,%', so
                // dcidInserter 12 passes but 1 or 2 do not. A space after a comma would stop that
                // id from matching, and a row whose id is null is left out whenever the list is
                // non-empty.
                db.objcmd.Parameters.AddWithValue("@vcInserters", vcInserters ?? "");
                db.objcmd.Parameters.AddWithValue("@vcCallers", vcCallers ?? "");
                db.objcmd.Parameters.AddWithValue("@vcResults", vcResults ?? "");
                db.objcmd.Parameters.AddWithValue("@vcTypes", vcTypes ?? "");
                db.objcmd.Parameters.AddWithValue("@vcSubjects", vcSubjects ?? "");
                // Only the first table of the filled DataSet is returned.
                return db.filldata().Tables[0];
            }
            catch
            {
                // Any exception is swallowed into null with no message kept anywhere, so callers
                // can tell only that the report failed.
                return null;
            }
        }

        /// <summary>Fills a check-box list from dt, as SelnoLix.Cls.ClsSetting.clsComboCheckBox does.</summary>
        public static void FillCheckBoxComboBox(PresentationControls.CheckBoxComboBox cbo, DataTable dt, string vcDisplyName, bool bSelectAll)
        {
            SelnoLix.Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cbo, dt, vcDisplyName, bSelectAll);
        }

        /// <summary>The checked items' vcSelectedValueColumn values joined by commas ("" when none).</summary>
        public static string GetSelectedValue(PresentationControls.CheckBoxComboBox cbo, string vcSelectedValueColumn)
        {
            // Fed the dcid column, this gives the comma list, such as "3,12", that
            // CommunicationReports matches against each row's id; with nothing checked, the ""
            // switches that filter off.
            return SelnoLix.Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cbo, vcSelectedValueColumn);
        }
    }
}
