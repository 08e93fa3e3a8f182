/*
 * Reads, writes, deletes, prints and exports accounting document headers stored in
 * tbl_Acc_DocumentHeader, and builds each SQL statement as concatenated text. An instance holds
 * one header's column values in private fields. Fill loads those fields for a given dcid. Write or
 * Write_withScope sends them back as an INSERT when dcid marks a new record, or as an UPDATE keyed
 * on dcid otherwise. Print uses the loaded _dcid, the delete methods take the id as an argument,
 * and the static helpers work with no instance state at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using ZARA;
using System.Windows.Forms;
namespace SelvaTec.Classes
{
    /// <summary>
    /// Each property maps to one column of tbl_Acc_DocumentHeader. Fill is the only method here
    /// that copies database values into the fields, so an instance built with new holds defaults
    /// until Fill runs or the caller sets the properties.
    /// </summary>
    public class cls_Acc_DocumentHeader
    {
        #region *** write ***
        #region Variebles
        /// <summary>
        /// Write treats -1 as a new header, while Write_withScope treats any value of zero or below
        /// as new. Fill and the insert path of Write_withScope overwrite this field with the stored
        /// id.
        /// </summary>
        private int _dcid;
        /// <summary>
        /// On an insert through Write_withScope this is only the requested number. The batch may
        /// replace it with the next free value, and that value is not copied back into this field.
        /// </summary>
        private long _dcCodeReference;
        private long _dcCode;
        private int _dcidBranch;
        /// <summary>
        /// When dDate is null, Write's insert writes an empty quoted literal, Write's update writes
        /// DateTime.MinValue in the "s" format, and Write_withScope writes the current local time.
        /// </summary>
        private DateTime? _dDate;
        private int _dcCountAttach;
        private string _dcExplainAttach;
        private string _vcSubject;
        private int _dcidDomainType;
        private int _dcidObjectReference;
        private int _dcidDomainSystemReference;
        /// <summary>
        /// The header's own columns are written and loaded here, whereas Select_All shows the sums
        /// of the body rows under the same column names.
        /// </summary>
        private long _dcBestankar;
        private long _dcBedehkar;
        /// <summary>
        /// All four ids start at 0 rather than null. Fill stores 0 when the column is NULL, and
        /// Write_withScope writes an empty literal for the control, confirm and approve ids
        /// whenever they are 0 or null.
        /// </summary>
        int? _dcidUser = 0;//کد کاربر ثبت کننده
        int? _dcidUserControl = 0;//کد کاربر کنترل کننده
        int? _dcidUserConfirm = 0;//کد کاربر تاییدکننده
        int? _dcidUserApprove = 0;//کد کاربر تصویب کننده
        DateTime? _dDateUserControl;
        DateTime? _dDateUserConfirm;
        DateTime? _dDateUserApprove;
        /// <summary>
        /// Write sends this value as it stands, but Write_withScope ignores it and writes
        /// GETDATE(), so the stored time then comes from the database server's clock.
        /// </summary>
        DateTime? _dLastDate;
        int _dcidUserLastModify;
        /// <summary>
        /// Both write methods send this as the text True or False from bool.ToString(). Fill
        /// filters rows on the column but never loads it back into this field.
        /// </summary>
        bool _bDel = false;
        int _dcF1;
        /// <summary>
        /// Select_All shows text for opinion values 1 and 2 only and NULL for any other value. That
        /// includes the 0 that Fill stores when the column is NULL.
        /// </summary>
        int _dcControlOpinionDomain;
        string _vcControlOpinionExplane = "";
        int _dcConfirmOpinionDomain;
        string _vcConfirmOpinionExplane = "";
        int _dcApproveOpinionDomain;
        string _vcApproveOpinionExplane = "";
        /// <summary>
        /// Fill loads dcF2, but neither write method includes it in its statement. bOkReference
        /// compares the stored column against a fixed value.
        /// </summary>
        int _dcF2;

        long _dcLongF1;
        long _dcLongF2;
        Nullable<DateTime> _dD1;
        Nullable<DateTime> _dD2;
        string _vcText1;
        string _vcText2;
        bool _bB1;
        bool _bB2;

        #endregion
        /// <summary>
        /// obji receives the INSERT, UPDATE and DELETE text and objs receives the SELECT text. Both
        /// are created once per instance, so the static methods below create their own helper or
        /// none.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        #region get/set
        /// <summary>
        /// The sentinel -1 selects Write's insert branch and makes Fill return null without
        /// querying.
        /// </summary>
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        public long dcCodeReference
        {
            get { return _dcCodeReference; }
            set { _dcCodeReference = value; }
        }
        public long dcCode
        {
            get { return _dcCode; }
            set { _dcCode = value; }
        }
        public int dcidBranch
        {
            get { return _dcidBranch; }
            set { _dcidBranch = value; }
        }
        public DateTime? dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }
        public int dcCountAttach
        {
            get { return _dcCountAttach; }
            set { _dcCountAttach = value; }
        }
        /// <summary>
        /// The getter doubles each single quote, so O'Neil comes back as O''Neil. Assigning that
        /// result back through the setter doubles the quotes again on the next read. A value must
        /// be assigned before reading, because the field starts null and Replace is called on it
        /// directly. Write reads the field through SqlText instead, so quotes are doubled exactly
        /// once there.
        /// </summary>
        public string dcExplainAttach
        {
            get { return _dcExplainAttach.Replace("'", "''"); }
            set { _dcExplainAttach = value; }
        }
        /// <summary>
        /// The getter doubles quotes the same way as dcExplainAttach. Fill assigns the raw column
        /// text through the setter, and DBNull becomes "", so a loaded subject is never null.
        /// </summary>
        public string vcSubject
        {
            get { return _vcSubject.Replace("'", "''"); }
            set { _vcSubject = value; }
        }
        public int dcidDomainType
        {
            get { return _dcidDomainType; }
            set { _dcidDomainType = value; }
        }
        public int dcidObjectReference
        {
            get { return _dcidObjectReference; }
            set { _dcidObjectReference = value; }
        }
        public int dcidDomainSystemReference
        {
            get { return _dcidDomainSystemReference; }
            set { _dcidDomainSystemReference = value; }
        }
        public long dcBestankar
        {
            get { return _dcBestankar; }
            set { _dcBestankar = value; }
        }
        public long dcBedehkar
        {
            get { return _dcBedehkar; }
            set { _dcBedehkar = value; }
        }
        public int? dcidUser
        {
            get { return _dcidUser; }
            set { _dcidUser = value; }
        }
        public int? dcidUserControl
        {
            get { return _dcidUserControl; }
            set { _dcidUserControl = value; }
        }
        public int? dcidUserConfirm
        {
            get { return _dcidUserConfirm; }
            set { _dcidUserConfirm = value; }
        }
        public int? dcidUserApprove
        {
            get { return _dcidUserApprove; }
            set { _dcidUserApprove = value; }
        }
        public DateTime? dDateUserControl
        {
            get { return _dDateUserControl; }
            set { _dDateUserControl = value; }
        }
        public DateTime? dDateUserConfirm
        {
            get { return _dDateUserConfirm; }
            set { _dDateUserConfirm = value; }
        }
        public DateTime? dDateUserApprove
        {
            get { return _dDateUserApprove; }
            set { _dDateUserApprove = value; }
        }
        public DateTime? dLastDate
        {
            get { return _dLastDate; }
            set { _dLastDate = value; }
        }
        public int dcidUserLastModify
        {
            get { return _dcidUserLastModify; }
            set { _dcidUserLastModify = value; }
        }
        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }
        public int dcF1
        {
            get { return _dcF1; }
            set { _dcF1 = value; }
        }
        public int dcControlOpinionDomain
        {
            get { return _dcControlOpinionDomain; }
            set { _dcControlOpinionDomain = value; }
        }
        public string vcControlOpinionExplane
        {
            get { return _vcControlOpinionExplane; }
            set { _vcControlOpinionExplane = value; }
        }
        public int dcConfirmOpinionDomain
        {
            get { return _dcConfirmOpinionDomain; }
            set { _dcConfirmOpinionDomain = value; }
        }
        public string vcConfirmOpinionExplane
        {
            get { return _vcConfirmOpinionExplane; }
            set { _vcConfirmOpinionExplane = value; }
        }
        public int dcApproveOpinionDomain
        {
            get { return _dcApproveOpinionDomain; }
            set { _dcApproveOpinionDomain = value; }
        }
        public string vcApproveOpinionExplane
        {
            get { return _vcApproveOpinionExplane; }
            set { _vcApproveOpinionExplane = value; }
        }
        public int dcF2
        {
            get { return _dcF2; }
            set { _dcF2 = value; }
        }

        public long dcLongF1
        {
            get { return _dcLongF1; }
            set { _dcLongF1 = value; }
        }
        public long dcLongF2
        {
            get { return _dcLongF2; }
            set { _dcLongF2 = value; }
        }
        public Nullable<DateTime> dD1
        {
            get { return _dD1; }
            set { _dD1 = value; }
        }
        public Nullable<DateTime> dD2
        {
            get { return _dD2; }
            set { _dD2 = value; }
        }
        /// <summary>
        /// The getter doubles quotes like the other text properties. Nothing in this class assigns
        /// _vcText1, so a caller must set it before the getter is used.
        /// </summary>
        public string vcText1
        {
            get { return _vcText1.Replace("'", "''"); }
            set { _vcText1 = value; }
        }
        /// <summary>
        /// The getter doubles quotes the same way as vcText1 and has the same need for a prior
        /// assignment.
        /// </summary>
        public string vcText2
        {
            get { return _vcText2.Replace("'", "''"); }
            set { _vcText2 = value; }
        }
        public bool bB1
        {
            get { return _bB1; }
            set { _bB1 = value; }
        }
        public bool bB2
        {
            get { return _bB2; }
            set { _bB2 = value; }
        }


        #endregion
        /// <summary>
        /// Turns null into an empty string and doubles every single quote so the value can sit
        /// inside a quoted SQL literal. For example, a'b becomes a''b. Every string field written
        /// by the write methods passes through here rather than through the property getters.
        /// </summary>
        private static string SqlText(string vcValue)
        {
            return (vcValue ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Saves the header with a single statement passed to obji.Doing and returns that call's
        /// bool result. An insert does not read back the new id, so _dcid stays -1 afterwards. Call
        /// Fill, or use Write_withScope, when the id is needed.
        /// </summary>
        public bool Write()
        {
            string St = String.Empty;
            #region insert
            // Only the exact value -1 selects the insert branch. Any other id, including 0,
            // produces an UPDATE whose WHERE uses that id.
            if (dcid == -1)
            {
                // Every value, numeric ones included, is written inside single quotes, and the
                // VALUES order must match the column list one for one. DBNull.Value.ToString()
                // returns an empty string, so an unset date becomes ''. A null nullable id also
                // prints as an empty string through Nullable.ToString(). Dates use the "s" pattern
                // yyyy-MM-ddTHH:mm:ss.
                St = @"Insert Into[tbl_Acc_DocumentHeader] ([dcCodeReference],[dcCode],[dcidBranch],[dDate],[dcCountAttach],[dcExplainAttach],[vcSubject],[dcidDomainType],[dcidObjectReference],[dcidDomainSystemReference],[dcBestankar],[dcBedehkar],[dcidUser],[dcidUserControl],[dcidUserConfirm],[dcidUserApprove],[dDateUserControl],[dDateUserConfirm],[dDateUserApprove],[dLastDate],[bDel],[dcidUserLastModify],[dcControlOpinionDomain],[vcControlOpinionExplane],[dcConfirmOpinionDomain],[vcConfirmOpinionExplane],[dcApproveOpinionDomain],[vcApproveOpinionExplane]) Values('"
                   + _dcCodeReference.ToString() + "','"
                   + _dcCode.ToString() + "','"
                   + _dcidBranch.ToString() + "','"
                   + (_dDate.HasValue ? _dDate.Value.ToString("s") : DBNull.Value.ToString()) + "','"
                   + _dcCountAttach.ToString() + "','"
                   + SqlText(_dcExplainAttach) + "','"
                   + SqlText(_vcSubject) + "','"
                   + _dcidDomainType.ToString() + "','"
                   + _dcidObjectReference.ToString() + "','"
                   + _dcidDomainSystemReference.ToString() + "','"
                   + _dcBestankar.ToString() + "','"
                   + _dcBedehkar.ToString() + "','"
                   + _dcidUser.ToString() + "','"
                   + _dcidUserControl.ToString() + "','"
                   + _dcidUserConfirm.ToString() + "','"
                   + _dcidUserApprove.ToString() + "','"
                   + (_dDateUserControl.HasValue ? _dDateUserControl.Value.ToString("s") : DBNull.Value.ToString()) + "','"
                   + (_dDateUserConfirm.HasValue ? _dDateUserConfirm.Value.ToString("s") : DBNull.Value.ToString()) + "','"
                   + (_dDateUserApprove.HasValue ? _dDateUserApprove.Value.ToString("s") : DBNull.Value.ToString()) + "','"
                   + (_dLastDate.HasValue ? _dLastDate.Value.ToString("s") : DBNull.Value.ToString()) + "','"
                   + _bDel.ToString() + "','"
                   + _dcidUserLastModify.ToString() + "','"
                   + _dcControlOpinionDomain.ToString() + "','"
                   + SqlText(_vcControlOpinionExplane) + "','"
                   + _dcConfirmOpinionDomain.ToString() + "','"
                   + SqlText(_vcConfirmOpinionExplane) + "','"
                   + _dcApproveOpinionDomain.ToString() + "','"
                   + SqlText(_vcApproveOpinionExplane) + "')";

            }
            #endregion
            #region update
            else
            {
                // The update rewrites the same columns as the insert, including dcCodeReference
                // and dcidUser, for the row whose dcid equals _dcid. Unlike the insert, a null
                // dDate is sent through GetValueOrDefault, which formats DateTime.MinValue rather
                // than an empty literal.
                St = "UPDATE [tbl_Acc_DocumentHeader] SET [dcCodeReference]='"
                   + _dcCodeReference.ToString() + "',[dcCode]='"
                   + _dcCode.ToString() + "',[dcidBranch]='"
                   + _dcidBranch.ToString() + "',[dDate]='"
                   + _dDate.GetValueOrDefault().ToString("s") + "',[dcCountAttach]='"
                   + _dcCountAttach.ToString() + "',[dcExplainAttach]='"
                   + SqlText(_dcExplainAttach) + "',[vcSubject]='"
                   + SqlText(_vcSubject) + "',[dcidDomainType]='"
                   + _dcidDomainType.ToString() + "',[dcidObjectReference]='"
                   + _dcidObjectReference.ToString() + "',[dcidDomainSystemReference]='"
                   + _dcidDomainSystemReference.ToString() + "',[dcBestankar]='"
                   + _dcBestankar.ToString() + "',[dcBedehkar]='"
                   + _dcBedehkar.ToString() + "',[dcidUser]='"
                   + _dcidUser.ToString() + "',[dcidUserControl]='"
                   + _dcidUserControl.ToString() + "',[dcidUserConfirm]='"
                   + _dcidUserConfirm.ToString() + "',[dcidUserApprove]='"
                   + _dcidUserApprove.ToString() + "',[dDateUserControl]='"
                   + (_dDateUserControl.HasValue ? _dDateUserControl.Value.ToString("s") : DBNull.Value.ToString()) + "',[dDateUserConfirm]='"
                   + (_dDateUserConfirm.HasValue ? _dDateUserConfirm.Value.ToString("s") : DBNull.Value.ToString()) + "',[dDateUserApprove]='"
                   + (_dDateUserApprove.HasValue ? _dDateUserApprove.Value.ToString("s") : DBNull.Value.ToString()) + "',[dLastDate]='"
                   + (_dLastDate.HasValue ? _dLastDate.Value.ToString("s") : DBNull.Value.ToString()) + "',[bDel]='"
                   + _bDel.ToString() + "',[dcidUserLastModify]='"
                   + _dcidUserLastModify.ToString() + "',[dcControlOpinionDomain]='"
                   + _dcControlOpinionDomain.ToString() + "',[vcControlOpinionExplane]='"
                   + SqlText(_vcControlOpinionExplane) + "',[dcConfirmOpinionDomain]='"
                   + _dcConfirmOpinionDomain.ToString() + "',[vcConfirmOpinionExplane]='"
                   + SqlText(_vcConfirmOpinionExplane) + "',[dcApproveOpinionDomain]='"
                   + _dcApproveOpinionDomain.ToString() + "',[vcApproveOpinionExplane]='"
                   + SqlText(_vcApproveOpinionExplane) + "' WHERE dcid=" + _dcid.ToString();

            }
            #endregion
            // Both branches return whatever obji.Doing reports for the built text. The UPDATE
            // branch shows no check on how many rows matched.
            return obji.Doing(St);
        }
        


        /// <summary>
        /// Saves the header and returns its id. On insert, the value returned by
        /// obji.Doing_WithScop becomes _dcid. On update, the existing _dcid is returned unchanged.
        /// </summary>
        public int Write_withScope()
        {
            string St = string.Empty;
            // Any id of zero or below, not only -1, is treated as a new header here.
            if(dcid <= 0)
            {
                // The batch keeps the requested reference only when no header already uses it and
                // some header has a higher one, that is, when it fills a gap. Otherwise it takes
                // MAX+1. With stored references 1, 2 and 5: a request of 3 keeps 3; a request of 2
                // gives 6 because 2 exists; a request of 7 gives 6 because nothing is above 7.
                // With an empty table, ISNULL turns the missing MAX into 0, so the reference
                // becomes 1.
                St =
                    "DECLARE @dcTemp BIGINT=" + dcCodeReference.ToString()+
                    @" 
if Exists (select top 1 dcid from tbl_Acc_DocumentHeader where dcCodeReference=@dcTemp)
or not exists (select top 1 dcid from tbl_Acc_DocumentHeader where dcCodeReference > @dcTemp)
SELECT @dcTemp = ISNULL( MAX(adh.dcCodeReference),0) + 1 
FROM   tbl_Acc_DocumentHeader adh 
Insert Into[tbl_Acc_DocumentHeader] ([dcCodeReference],[dcCode],[dcidBranch],[dDate],[dcCountAttach],[dcExplainAttach],[vcSubject],[dcidDomainType],[dcidObjectReference],[dcidDomainSystemReference],[dcBestankar],[dcBedehkar],[dcidUser],[dcidUserControl],[dcidUserConfirm],[dcidUserApprove],[dDateUserControl],[dDateUserConfirm],[dDateUserApprove],[dLastDate],[bDel],[dcidUserLastModify],[dcControlOpinionDomain],[vcControlOpinionExplane],[dcConfirmOpinionDomain],[vcConfirmOpinionExplane],[dcApproveOpinionDomain],[vcApproveOpinionExplane]) Values(@dcTemp,'"
                   + _dcCode.ToString() + @"','"
                   + _dcidBranch.ToString() + @"','"
                   + (_dDate??DateTime.Now).ToString("s") + @"','"
                   + _dcCountAttach.ToString() + @"','"
                   + SqlText(_dcExplainAttach) + @"','"
                   + SqlText(_vcSubject) + @"','"
                   + _dcidDomainType.ToString() + @"','"
                   + _dcidObjectReference.ToString() + @"','"
                   + _dcidDomainSystemReference.ToString() + @"','"
                   + _dcBestankar.ToString() + @"','"
                   + _dcBedehkar.ToString() + @"','"
                   + _dcidUser.ToString() + @"','"
                   + ((_dcidUserControl??0) == 0 ? DBNull.Value.ToString() : _dcidUserControl.ToString()) + @"','"
                   + ((_dcidUserConfirm??0) == 0 ? DBNull.Value.ToString() : _dcidUserConfirm.ToString()) + @"','"
                   + ((_dcidUserApprove??0) == 0 ? DBNull.Value.ToString() : _dcidUserApprove.ToString()) + @"','"
                   + (_dDateUserControl.HasValue ? _dDateUserControl.Value.ToString("s") : DBNull.Value.ToString()) + @"','"
                   + (_dDateUserConfirm.HasValue ? _dDateUserConfirm.Value.ToString("s") : DBNull.Value.ToString()) + @"','"
                   + (_dDateUserApprove.HasValue ? _dDateUserApprove.Value.ToString("s") : DBNull.Value.ToString())
                   +"',GETDATE(),'"
                   + _bDel.ToString() + @"','"
                   + _dcidUserLastModify.ToString() + @"','"
                   + _dcControlOpinionDomain.ToString() + @"','"
                   + SqlText(_vcControlOpinionExplane) + @"','"
                   + _dcConfirmOpinionDomain.ToString() + @"','"
                   + SqlText(_vcConfirmOpinionExplane) + @"','"
                   + _dcApproveOpinionDomain.ToString() + @"','"
                   + SqlText(_vcApproveOpinionExplane) + "')";
                // Whatever Doing_WithScop returns is stored as the id, so later Print or
                // Write_withScope calls on this object act on that value.
                _dcid = obji.Doing_WithScop(St);
                return _dcid;
            }
            else
            {
                // This update leaves dcCodeReference and dcidUser unchanged and stamps dLastDate
                // with GETDATE(). Zero or null control, confirm and approve ids are written as
                // empty literals, the same as on insert.
                St = "UPDATE [tbl_Acc_DocumentHeader] SET [dcCode]='"
                   + _dcCode.ToString() + @"',[dcidBranch]='"
                   + _dcidBranch.ToString() + @"',[dDate]='"
                   + (_dDate??DateTime.Now).ToString("s") + @"',[dcCountAttach]='"
                   + _dcCountAttach.ToString() + @"',[dcExplainAttach]='"
                   + SqlText(_dcExplainAttach) + @"',[vcSubject]='"
                   + SqlText(_vcSubject) + @"',[dcidDomainType]='"
                   + _dcidDomainType.ToString() + @"',[dcidObjectReference]='"
                   + _dcidObjectReference.ToString() + @"',[dcidDomainSystemReference]='"
                   + _dcidDomainSystemReference.ToString() + @"',[dcBestankar]='"
                   + _dcBestankar.ToString() + @"',[dcBedehkar]='"
                   + _dcBedehkar.ToString() + @"',[dcidUserControl]='"
                   + ((_dcidUserControl??0) == 0 ? DBNull.Value.ToString() : _dcidUserControl.ToString())+"',[dcidUserConfirm]='"
                   + ((_dcidUserConfirm??0) == 0 ? DBNull.Value.ToString() : _dcidUserConfirm.ToString())+"',[dcidUserApprove]='"
                   + ((_dcidUserApprove??0) == 0 ? DBNull.Value.ToString() : _dcidUserApprove.ToString())+"',[dDateUserControl]='"
                   + (_dDateUserControl.HasValue ? _dDateUserControl.Value.ToString("s"): DBNull.Value.ToString())+"',[dDateUserConfirm]='"
                   + (_dDateUserConfirm.HasValue ? _dDateUserConfirm.Value.ToString("s"):DBNull.Value.ToString())+"',[dDateUserApprove]='"
                   + (_dDateUserApprove.HasValue ? _dDateUserApprove.Value.ToString("s"):DBNull.Value.ToString())+"',[dLastDate]="+
                   "GETDATE()"+",[bDel]='"
                   + _bDel.ToString() + @"',[dcidUserLastModify]='"
                   + _dcidUserLastModify.ToString() + @"',[dcControlOpinionDomain]='"
                   + _dcControlOpinionDomain.ToString() + @"',[vcControlOpinionExplane]='"
                   + SqlText(_vcControlOpinionExplane) + @"',[dcConfirmOpinionDomain]='"
                   + _dcConfirmOpinionDomain.ToString() + @"',[vcConfirmOpinionExplane]='"
                   + SqlText(_vcConfirmOpinionExplane) + @"',[dcApproveOpinionDomain]='"
                   + _dcApproveOpinionDomain.ToString() + @"',[vcApproveOpinionExplane]='"
                   + SqlText(_vcApproveOpinionExplane) + "' WHERE dcid=" + _dcid.ToString();
                // The helper's return value is not used here. The method reports the id it already
                // held.
                obji.Doing_WithScop(St);
                return _dcid;
            }
        }
        #endregion
        #region *** Select ***

        /// <summary>
        /// Lists headers with user names, system and domain names, and body totals for a grid. The
        /// Where text is placed right after WHERE and directly before ORDER BY with nothing
        /// between, so it must be non-empty and end with whitespace. It may refer to the aliases
        /// adh, adb, u, tu, tuControl, tuConform, tuApprove, tscDomainType and
        /// tscdcidSystemReference.
        /// </summary>
        public DataTable Select_All(string Where)
        {
            // The debit and credit columns are sums of the body rows grouped by dcidHeader, so a
            // header with no body rows shows NULL. The INNER JOINs on tu and on both tbSyConstants
            // aliases drop any header whose user, domain type or system reference has no matching
            // row. The control, confirm and approve dates stay NULL when the matching user id is 0
            // or NULL.
            string St = @"SELECT adh.dcid, 
       adh.dcCodeReference, 
       adh.dcCode, 
       dbo.fn_MiladiToShamsi(adh.dDate, 0) AS dDatePersian, 
       adh.vcSubject, 
       adh.dcidDomainSystemReference, 
       tscDomainType.vcName AS 'DomainName', 
       adb.dcBesTankar AS  dcBestankar, 
       adb.dcBedehKar AS dcBedehkar, 
       tu.vcFName + ' ' + tu.vcLName AS 'UserName', 
       tuControl.vcFName + ' ' + tuControl.vcLName AS 'UserControl', 
       CASE 
           WHEN ISNULL(adh.dcidUserControl, 0) = 0 THEN 
               NULL 
           ELSE 
               dbo.fn_MiladiToShamsi(adh.dDateUserControl, 0) 
       END AS dDateUserControl, 
       CASE 
           WHEN dcControlOpinionDomain = 1 THEN 
               'تایید' 
           WHEN dcControlOpinionDomain = 2 THEN 
               'نیازمند اصلاح' 
       END AS ControlOpinionDomain, 
       tuConform.vcFName + ' ' + tuConform.vcLName AS 'UserConfirm', 
       CASE 
           WHEN ISNULL(adh.dcidUserConfirm, 0) = 0 THEN 
               NULL 
           ELSE 
               dbo.fn_MiladiToShamsi(adh.dDateUserConfirm, 0) 
       END AS dDateUserConfirm, 
       CASE 
           WHEN dcConfirmOpinionDomain = 1 THEN 
               'تایید' 
           WHEN dcConfirmOpinionDomain = 2 THEN 
               'نیازمند اصلاح' 
       END AS ConfirmOpinionDomain, 
       tuApprove.vcFName + ' ' + tuApprove.vcLName AS 'UserApprove', 
       CASE 
           WHEN ISNULL(adh.dcidUserApprove, 0) = 0 THEN 
               NULL 
           ELSE 
               dbo.fn_MiladiToShamsi(adh.dDateUserApprove, 0) 
       END AS dDateUserApprove, 
       CASE 
           WHEN dcApproveOpinionDomain = 1 THEN 
               'تایید' 
           WHEN dcApproveOpinionDomain = 2 THEN 
               'نیازمند اصلاح' 
       END AS ApproveOpinionDomain, 
       adh.dcF2, 
       adh.dcidUserLastModify, 
       dbo.fn_MiladiToShamsi(adh.dLastDate, 0) AS dLastDatePersian, 
       u.vcFName + ' ' + u.vcLName AS vcNameLastUser, 
       tscdcidSystemReference.vcName AS 'SystemName' 
FROM tbl_Acc_DocumentHeader adh 
    LEFT JOIN 
    ( 
        SELECT dcidHeader, 
               SUM(ISNULL(dcBedehKar, 0)) AS dcBedehKar, 
               SUM(ISNULL(dcBesTankar, 0)) dcBesTankar 
        FROM dbo.tbl_Acc_DocumentBody 
		GROUP BY dcidHeader 
    ) AS adb 
        ON adh.dcid = adb.dcidHeader 
	LEFT JOIN dbo.tblUser AS u ON adh.dcidUserLastModify =u.dcid 
    INNER JOIN tblUser tu 
        ON adh.dcidUser = tu.dcid 
    LEFT JOIN tblUser tuControl 
        ON adh.dcidUserControl = tuControl.dcid 
    LEFT JOIN tblUser tuConform 
        ON adh.dcidUserConfirm = tuConform.dcid 
    LEFT JOIN tblUser tuApprove 
        ON adh.dcidUserApprove = tuApprove.dcid 
    INNER JOIN tbSyConstants tscDomainType 
        ON adh.dcidDomainType = tscDomainType.dcid 
    INNER JOIN tbSyConstants tscdcidSystemReference 
        ON adh.dcidDomainSystemReference = tscdcidSystemReference.dcid 
" + "WHERE " + Where + @"ORDER BY CONVERT(DATE, adh.dDate) DESC, 
         adh.dcCodeReference DESC; 
";
            // Only the first result table of objs.selected is returned.
            return objs.selected(St).Tables[0];
        }


        /// <summary>
        /// Returns headers that can be picked as a reference for another system. The returned table
        /// is null when objs.selected returns no DataSet.
        /// </summary>
        public DataTable Select_All_For_Frm_SearchRefrenc(Cls_Acc_SyConstants.enuConstant EnuSystemRefrence,DateTime dStartDate,DateTime dEndDate)
        {
            DataTable dt = null;
            string St= "";
            // For this one enum member, the result is every undeleted header ordered by reference,
            // with no date filter and no bInDatePeriod column.
            if (EnuSystemRefrence == Cls_Acc_SyConstants.enuConstant.حسابداری_سیستم_های_شاتوت)
            {
                St = @"

SELECT tadh.dcid,
       tadh.dcCodeReference,
       tadh.dcCode,
       tadh.dDate AS dDate,
       [dbo].[fn_MiladiToShamsi]( tadh.dDate,0) AS dDatePersian,
       tadh.vcSubject
FROM dbo.tbl_Acc_DocumentHeader tadh
WHERE  isnull(tadh.bDel, 0) =0 
  order by tadh.dcCodeReference desc";
            }
            else
            {
                // The enum's GetHashCode yields its underlying integer value, which is compared
                // against the CASE keys and matched through ABS, so -107 selects headers stored
                // with 107. The config flag b1 is read for the mapped domain. An unmapped value
                // makes the CASE NULL, no config row matches, and @bBan stays 0. When @bBan is 1,
                // only headers dated within the range are returned; otherwise all are returned,
                // and bInDatePeriod marks which fall inside it. A placeholder row with dcid -1 and
                // reference 0 comes first in the UNION and sorts below every header with a
                // positive reference.
                St = @"
  
 DECLARE @dcDomiansysRefrence INT = " + EnuSystemRefrence.GetHashCode().ToString() + @" 
 DECLARE @dDateStart DATE ='" + dStartDate.ToString("s") + @"'
 DECLARE @dDateEnd DATE ='" + dEndDate.ToString("s") + @"'
  
 DECLARE @bBan BIT = 0 
  
 SELECT @bBan = c.b1 
 FROM dbo.tblConfigs AS c 
 WHERE c.dcidDomain = CASE @dcDomiansysRefrence 
                          WHEN 107 THEN 
                              723 -- فروش 
 						 WHEN -107 THEN 
                              725 -- بیها کالای فروش رفته 
                          WHEN 108 THEN 
                              729 --انبار 
                          WHEN 110 THEN 
                              731 -- حقوق و دستم 
                          WHEN 721 THEN 
                              723 -- تولید 
                      END 
 SELECT k.dcid, 
        k.dcCodeReference, 
        k.dcCode, 
        k.dDate, 
        k.dDatePersian, 
        k.vcSubject, 
        k.bInDatePeriod 
 FROM 
 ( 
     SELECT -1 AS dcid, 
            0 AS dcCodeReference, 
            0 AS dcCode, 
            getDate() AS dDate, 
            '' AS dDatePersian, 
            '' AS vcSubject, 
            1 AS bInDatePeriod 
     UNION ALL 
     SELECT tadh.dcid, 
            tadh.dcCodeReference, 
            tadh.dcCode, 
            tadh.dDate AS dDate, 
            [dbo].[fn_MiladiToShamsi](tadh.dDate, 0) AS dDatePersian, 
            tadh.vcSubject, 
           CASE WHEN  CAST(tadh.dDate AS DATE) BETWEEN @dDateStart AND @dDateEnd THEN 1 ELSE 0 end AS bInDatePeriod 
     FROM dbo.tbl_Acc_DocumentHeader tadh 
     WHERE tadh.dcidDomainSystemReference = ABS( @dcDomiansysRefrence)  
           AND ISNULL(tadh.bDel, 0) = 0 
           AND 
           ( 
               @bBan = 0 
               OR CAST(tadh.dDate AS DATE) 
           BETWEEN @dDateStart AND @dDateEnd 
           ) 
 ) k 
 ORDER BY k.dcCodeReference DESC 
";
            }
            // A null DataSet leaves dt null, so callers must handle a null return.
            DataSet ds = objs.selected(St);
            if (ds != null)
                dt = ds.Tables[0];
            return dt;

        }
        #endregion
        #region *** Fill ***
        /// <summary>
        /// Runs one batch and returns the DataSet unchanged, while copying the header row into this
        /// object's fields. The SELECTs produce their results in this order: header, body lines,
        /// dictionary domain 102, dictionary domain 103, and the system reference list. Moving a
        /// block therefore shifts the table index that callers see. When bShowDelete is false, only
        /// an undeleted header matches; when it is true, only a header marked deleted matches.
        /// </summary>
        public DataSet Fill(int dcid,bool bShowDelete=false)
        {
            #region select
            // The bDel test is an equality, so bShowDelete picks exactly one state rather than
            // widening the match. All joins are LEFT, so a header missing users or constants is
            // still returned, with NULL names.
            string St =
             @"SELECT adh.dcid, 
       adh.dcCodeReference, 
       adh.dcCode, 
       adh.dcidBranch, 
       adh.dDate, 
       dbo.fn_MiladiToShamsi(adh.dDate,0) as dDatePersian, 
       adh.dcCountAttach, 
       adh.dcExplainAttach, 
       adh.vcSubject, 
       adh.dcidDomainType, 
       tscDomainType.vcName           AS 'DomainName', 
       adh.dcidObjectReference, 
       adh.dcidDomainSystemReference, 
       tscdcidSystemReference.vcName  AS 'SystemName', 
       adh.dcBestankar, 
       adh.dcBedehkar, 
       adh.dcidUser, 
       tu.vcFName + ' ' + tu.vcLName  AS 'UserName', 
       adh.dcidUserControl, 
       tuControl.vcFName + ' ' + tuControl.vcLName AS 'UserControl', 
       adh.dcidUserConfirm, 
       tuConform.vcFName + ' ' + tuConform.vcLName AS 'UserConfirm', 
       adh.dcidUserApprove, 
       tuApprove.vcFName + ' ' + tuApprove.vcLName AS 'UserApprove', 
       adh.dDateUserControl, 
       adh.dDateUserConfirm, 
       adh.dDateUserApprove, 
       adh.dLastDate, 
       adh.dcidUserLastModify, 
       adh.dcControlOpinionDomain, 
       adh.vcControlOpinionExplane, 
       adh.dcConfirmOpinionDomain, 
       adh.vcConfirmOpinionExplane, 
       adh.dcApproveOpinionDomain, 
       adh.vcApproveOpinionExplane, "
       + 
       @"      adh.dcF2     FROM   tbl_Acc_DocumentHeader adh 
       LEFT JOIN tblUser tu 
            ON  adh.dcidUser = tu.dcid 
       LEFT JOIN tblUser tuControl 
            ON  adh.dcidUserControl = tuControl.dcid 
       LEFT JOIN tblUser tuConform 
            ON  adh.dcidUserConfirm = tuConform.dcid 
       LEFT JOIN tblUser tuApprove 
            ON  adh.dcidUserApprove = tuApprove.dcid 
       LEFT JOIN tbSyConstants tscDomainType 
            ON  adh.dcidDomainType = tscDomainType.dcid 
       LEFT JOIN tbSyConstants tscdcidSystemReference 
            ON  adh.dcidDomainSystemReference = tscdcidSystemReference.dcid 
 WHERE  adh.dcid = " + dcid.ToString()+@"
 AND isnull( adh.bDel,0) = 
"+(bShowDelete ? " 1":"0");
            #endregion
            #region select body
            // This block is not filtered by bDel, so the body lines come back even when the header
            // SELECT finds no row. The INNER JOIN to the coding table for dcCodeCertain drops any
            // line whose code has no row of that domain type. The second INNER JOIN pairs it with
            // a row of the other domain type that has the same group and general ids, and the
            // ISNULL on both sides lets NULL ids match each other.
            St += @" SELECT  adb.dcOrder, 
       adb.dcCodeCertain, 
       ac.vcExplain   AS 'ExplaneCertain', 
       adb.dcCodeTafzil_1, 
       ac3.vcExplain  AS 'ExplaneTafzil_1', 
       adb.dcCodeTafzil_2, 
       ac4.vcExplain  AS 'ExplaneTafzil_2', 
       adb.dcCodeTafzil_3, 
       ac5.vcExplain  AS 'ExplaneTafzil_3', 
       adb.vcExplane      AS 'ExplaneText',	-- شرح سطر 
      isnull( adb.dcBedehKar,0) as dcBedehKar, 
      isnull( adb.dcBesTankar,0) as dcBesTankar, 
       adb.dcidDicAttach,	-- کد نوع پيوست 
       td2.vcName     AS 'AttachTypeText',	-- نوع پيوست 
       adb.vcCodeAttach,    -- شماره پيوست 
       adb.dDateAttach,	-- تاريخ ميلادي پيوست 
       dbo.fn_MiladiToShamsi(adb.dDateAttach, 0) AS dDateAttachPersian, -- تاريخ شمسي پيوست 
       adb.dcidAttachment,	-- کد سيستم پيوست ها 
       ac.dcidDomainNature, -- ماهيت معين 
       ac.bHaveFollow, 
       ac.bHaveDueDate, 
       ac2.vcExplain   AS 'ExplaneGeneral', 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral,  
       adb.vcExplaneAttach,  
       adb.dcidDomainAttach  
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbSyConstants td2 
            ON  adb.dcidDicAttach = td2.dcid 
       inner JOIN tbl_Acc_Coding ac 
            ON  adb.dcCodeCertain = ac.dcCode 
            AND ac.dcidDomainType = 84 
       inner JOIN tbl_Acc_Coding ac2 
            ON  ISNULL (ac.dcidGroup,0) = ISNULL( ac2.dcidGroup,0) 
            AND ISNULL( ac.dcidGeneral,0) = ISNULL( ac2.dcidGeneral,0) 
            AND ac2.dcidDomainType = 83 
       LEFT JOIN tbl_Acc_Coding ac3 
            ON  adb.dcCodeTafzil_1 = ac3.dcCode 
            AND ac3.dcidDomainType = 99 
       LEFT JOIN tbl_Acc_Coding ac4 
            ON  adb.dcCodeTafzil_2 = ac4.dcCode 
            AND ac4.dcidDomainType = 99 
       LEFT JOIN tbl_Acc_Coding ac5 
            ON  adb.dcCodeTafzil_3 = ac5.dcCode 
            AND ac5.dcidDomainType = 99 
WHERE  adb.dcidHeader = " + dcid.ToString() + @" 
ORDER BY 
       adb.dcOrder  
";

            #endregion
            #region select dictionary
            St += @"
 SELECT * FROM tblDictionary_2 td WHERE td.dcidDomain = 102";
            #endregion
            #region select Currency
            St += @"
 SELECT * FROM tblDictionary_2 td WHERE td.dcidDomain = 103";
            #endregion
            

            #region SystemReference
            // The IF checks only dcidDomainType and not bDel. For a header above 113 it returns
            // constants 112 to 123, and for any other header or a missing one it returns constants
            // 112 to 113.
            St += @" 
 IF EXISTS (SELECT dcid FROM dbo.tbl_Acc_DocumentHeader AS adh WHERE adh.dcidDomainType>113 AND  dcid = " + dcid.ToString() + @") 
 SELECT tsc.dcid, tsc.vcName FROM tbSyConstants tsc WHERE tsc.dcid BETWEEN 112 AND 123 
 ELSE 
 SELECT tsc.dcid, tsc.vcName FROM tbSyConstants tsc WHERE tsc.dcid BETWEEN 112 AND 113 
 ";
            #endregion
            // The text above is built first, but for -1 nothing is executed and null is returned
            // instead of a DataSet.
            if (dcid == -1)
                return null;

            DataTable dt = null;
            DataSet ds = objs.selected(St);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            // Field loading happens only when the header SELECT returned a row. Otherwise the
            // fields keep their previous values, but the DataSet is still returned.
            if (dt != null && dt.Rows.Count > 0)
            {

                // Both the parameter and the field are set from the stored row, so Print and
                // Write_withScope act on this id afterwards.
                dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                _dcid = dcid;
                // An empty or unparsable value throws inside int.Parse or long.Parse, and the
                // empty catch leaves the previous field value in place.
                try
                {
                    dcCodeReference = long.Parse(dt.Rows[0]["dcCodeReference"].ToString());
                }
                catch { }
                try
                {
                    dcCode = long.Parse(dt.Rows[0]["dcCode"].ToString());
                }
                catch { }
                try
                {
                    dcidBranch = int.Parse(dt.Rows[0]["dcidBranch"].ToString());
                }
                catch { }

                // An empty cell, which DBNull gives through ToString, keeps the previous date.
                // Otherwise the text is parsed back with Convert.ToDateTime using the current
                // culture.
                _dDate = dt.Rows[0]["dDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : _dDate;
                // TryParse writes 0 on failure, so a NULL count or total resets the field to 0.
                // This differs from the try/catch fields above, which keep their old value.
                int.TryParse(dt.Rows[0]["dcCountAttach"].ToString(), out _dcCountAttach);
                dcExplainAttach = dt.Rows[0]["dcExplainAttach"].ToString();
                vcSubject = dt.Rows[0]["vcSubject"].ToString();
                try
                {
                    dcidDomainType = int.Parse(dt.Rows[0]["dcidDomainType"].ToString());
                }
                catch { }
                try
                {
                    dcidObjectReference = int.Parse(dt.Rows[0]["dcidObjectReference"].ToString());
                }
                catch { }
                try
                {
                    dcidDomainSystemReference = int.Parse(dt.Rows[0]["dcidDomainSystemReference"].ToString());
                }
                catch { }
                
                long.TryParse(dt.Rows[0]["dcBestankar"].ToString(), out _dcBestankar);
                long.TryParse(dt.Rows[0]["dcBedehkar"].ToString(), out _dcBedehkar);
                // A NULL user id parses to 0, and 0 rather than null is stored in the nullable
                // fields. Write_withScope then writes 0 back as an empty literal for control,
                // confirm and approve.
                int iUser;
                int.TryParse(dt.Rows[0]["dcidUser"].ToString(), out iUser);
                int iUserControl;
                int.TryParse(dt.Rows[0]["dcidUserControl"].ToString(), out iUserControl);
                int iUserConfirm;
                int.TryParse(dt.Rows[0]["dcidUserConfirm"].ToString(), out iUserConfirm);
                int iUserApprove;
                int.TryParse(dt.Rows[0]["dcidUserApprove"].ToString(), out iUserApprove);
                _dcidUser = iUser;
                _dcidUserControl = iUserControl;
                _dcidUserConfirm = iUserConfirm;
                _dcidUserApprove = iUserApprove;
                _dDateUserControl = dt.Rows[0]["dDateUserControl"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDateUserControl"].ToString()) : _dDateUserControl;
                _dDateUserConfirm = dt.Rows[0]["dDateUserConfirm"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDateUserConfirm"].ToString()) : _dDateUserConfirm;
                _dDateUserApprove = dt.Rows[0]["dDateUserApprove"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDateUserApprove"].ToString()) : _dDateUserApprove;
                _dLastDate = dt.Rows[0]["dLastDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dLastDate"].ToString()) : _dLastDate; ;
                int.TryParse(dt.Rows[0]["dcidUserLastModify"].ToString(), out _dcidUserLastModify);
                // The opinion domains and dcF2 are parsed into locals first and become 0 when the
                // column is NULL or not numeric.
                int dcControlOpinionDomain;
                int.TryParse(dt.Rows[0]["dcControlOpinionDomain"].ToString(), out dcControlOpinionDomain);
                int dcConfirmOpinionDomain;
                int.TryParse(dt.Rows[0]["dcConfirmOpinionDomain"].ToString(), out dcConfirmOpinionDomain);
                int dcApproveOpinionDomain;
                int.TryParse(dt.Rows[0]["dcApproveOpinionDomain"].ToString(), out dcApproveOpinionDomain);
                int dcF2;
                int.TryParse(dt.Rows[0]["dcF2"].ToString(), out dcF2);
                _dcControlOpinionDomain = dcControlOpinionDomain;
                _dcConfirmOpinionDomain = dcConfirmOpinionDomain;
                _dcApproveOpinionDomain = dcApproveOpinionDomain;
                _dcF2 = dcF2;
                // Text columns that are NULL load as empty strings, which matches the field
                // initialisers.
                _vcControlOpinionExplane = dt.Rows[0]["vcControlOpinionExplane"].ToString();
                _vcConfirmOpinionExplane = dt.Rows[0]["vcConfirmOpinionExplane"].ToString();
                _vcApproveOpinionExplane = dt.Rows[0]["vcApproveOpinionExplane"].ToString();
            }
            return ds;
        }
        #endregion
        #region *** Print ***
        public enum EnuPrintType
        {
           
            سطری_معین_تفصیل123_در_یک_سطر,
            هر_معین_تفصیل_در_یک_سطر,
            سطری_معین_تفصیل123_در_یک_سطر_پورتریت,
            سطری_در_سطح_کل_بصورت_سرجمع,
            سطری_در_سطح_معین_بصورت_سرجمع,
            
        }

        public enum EnuSortingMode
        {
            بدون_مرتب_سازی,
            مرتب_سازی_براساس_بدهکار_اول,
        }

        /// <summary>
        /// Prints the document whose id is in _dcid, so Fill or Write_withScope must have set it
        /// first. The user's sort answer and the print type choose the stored procedure's
        /// parameters, and the print type alone chooses the report layout.
        /// </summary>
        public void Print(EnuPrintType PrintType,SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_CodeType TypeFillter= SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_CodeType.هیچکدام)
        {
            // The company name shared through Cls_Acc_SyConstants is cleared before every print.
            Cls_Acc_SyConstants.vcNameCompany = "";
            EnuSortingMode SortMode;
            // Yes sorts by debit first, No prints unsorted, and Cancel or any other answer returns
            // without querying.
            var vcResult = ZARA.Message.ShowMessage("روکش براساس بدهکار و بستانکار مرتب گردد؟", "", MessageBoxButtons.YesNoCancel,
                System.Windows.Forms.MessageBoxIcon.Question);
            if (vcResult == System.Windows.Forms.DialogResult.Yes)
                SortMode = EnuSortingMode.مرتب_سازی_براساس_بدهکار_اول;
            else if (vcResult == DialogResult.No)
                SortMode = EnuSortingMode.بدون_مرتب_سازی;
            else
                //DialogResult.Cancel
                return;
            #region Procedure
            {
                // Two print types reuse another type's procedure output. The portrait layout
                // (position 2) sends 0, and the summary at the معین level (position 4) sends 3.
                // The other types send their own position. The second switch below still uses the
                // original PrintType to pick the report.
                EnuPrintType ProcPrintType;
                if (PrintType == EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر_پورتریت)
                {
                    ProcPrintType = EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر;
                }
                else if (PrintType == EnuPrintType.سطری_در_سطح_معین_بصورت_سرجمع)
                {
                    ProcPrintType = EnuPrintType.سطری_در_سطح_کل_بصورت_سرجمع;
                }
                else ProcPrintType = PrintType;
                #region ProcedureRun
                Create_Properties.connectin makeConnection = new Create_Properties.connectin();
                SqlCommand command = new SqlCommand("Proc_Acc_Report_Doc", makeConnection.returned());
                // GetHashCode on these int-based enums returns the member's integer value, which
                // is what the procedure expects.
                command.Parameters.Add("@dcType", SqlDbType.Int).Value = ProcPrintType.GetHashCode();
                command.Parameters.Add("@dcTypeSort", SqlDbType.Int).Value = SortMode.GetHashCode();
                command.Parameters.Add("@dcid", SqlDbType.Int).Value = _dcid;
                command.CommandType = CommandType.StoredProcedure;
                makeConnection.open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);
                makeConnection.close();
                #endregion
                // ds is created above and is never null here. The check that matters is an empty
                // first table, which shows a message and stops before anything prints.
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                { ZARA.Message.ShowMessage("موردی جهت گزارش یافت نشد"); return; }
                // dcLevel is added to the first table, but only the first row receives a value.
                // With the default filter هیچکدام, no case matches and the column stays DBNull.
                ds.Tables[0].Columns.Add("dcLevel", typeof(int));
                switch (TypeFillter)
                {
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_CodeType.کل:
                        ds.Tables[0].Rows[0]["dcLevel"] = (int)cls_Acc_Coding.EnuDomainTypeHesab.General;
                        break;
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_CodeType.معین:
                        ds.Tables[0].Rows[0]["dcLevel"] = (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
                        break;
                        case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_CodeType.تفصیل:
                           ds.Tables[0].Rows[0]["dcLevel"] = (int)cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
                        break;
                }
                // Each print type picks a report either by Print_Name or by number. Both summary
                // types pass the same report number, and any other value prints nothing.
                switch (PrintType)
                {
                    case EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر:
                        SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner,ds, SelnoLix.Cls.ClsPrint.Print_Name.حسابداری_چاپ_سند_فورمت_ستونی,"سند حسابداری", false);
                        break;
                    case EnuPrintType.هر_معین_تفصیل_در_یک_سطر:
                        SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner,ds, SelnoLix.Cls.ClsPrint.Print_Name.حسابداری_سند, "سند حسابداری", false);
                        break;
                    case EnuPrintType.سطری_معین_تفصیل123_در_یک_سطر_پورتریت:
                        SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, ds, (int)Cls_Acc_SyConstants.enuPrint.حسابداری_چاپ_سند_فورمت_ستونی_فرمت_تدبیر_پورتریت, "سند حسابداری", false);
                        break;
                    case EnuPrintType.سطری_در_سطح_کل_بصورت_سرجمع:
                        SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, ds, (int)Cls_Acc_SyConstants.enuPrint.حسابداری_چاپ_سند_در_حالت_جمع, "سند حسابداری", false);
                        break;
                    case EnuPrintType.سطری_در_سطح_معین_بصورت_سرجمع:
                        SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, ds, (int)Cls_Acc_SyConstants.enuPrint.حسابداری_چاپ_سند_در_حالت_جمع, "سند حسابداری", false);
                        break;
                    default: break;
                }
            }
            #endregion
        }
        #endregion
        #region Delete
        /// <summary>
        /// Soft-deletes a header by setting bDel to 1, but only when the check query returns no
        /// rows. When it returns rows, the message in the second column of the first row is shown
        /// and false is returned. A null result from the check shows a generic error.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            #region
         // When the header's system reference is 107, each sale header pointing to this id through
         // dcidAcc yields a blocking row. For any other reference, each body line whose
         // dcidDomainAttach equals the header's system reference blocks. The message depends on
         // 108, 109 or 110 and is empty for other values. A missing header leaves @dcidDomain at
         // 0, so the ELSE branch runs and finds no lines.
         var objDataTable =   objs.selected_DataTable(
         @"DECLARE @dcid INT= "+dcidDel.ToString()+ @"DECLARE @dcidDomain INT= 0;
SELECT @dcidDomain = dcidDomainSystemReference
FROM tbl_Acc_DocumentHeader
WHERE dcid = @dcid;
IF @dcidDomain = 107
    BEGIN
        SELECT 1,
               'سند انتخاب شده به فاکتور هایی در سیستم فروش متصل است و قابل حذف نیست'
        FROM tblSaleHeader th
        WHERE th.dcidAcc = @dcid;
    END;
    ELSE
    BEGIN
        SELECT 1,
               CASE th.dcidDomainSystemReference
                   WHEN 108
                   THEN 'سند انتخاب شده به فاکتور هایی در سیستم انبار متصل است و قابل حذف نیست'
                   WHEN 109
                   THEN 'سند انتخاب شده به اسنادی در سیستم خزانه متصل است و قابل حذف نیست'
                   WHEN 110
                   THEN 'سند انتخاب شده به اسنادی در سیستم حقوق و دستمزد متصل است و قابل حذف نیست'
                   ELSE ''
               END AS vcExplain
        FROM tbl_Acc_DocumentHeader th
             INNER JOIN tbl_Acc_DocumentBody tb ON th.dcid = tb.dcidHeader
        WHERE th.dcid = @dcid
              AND tb.dcidDomainAttach = th.dcidDomainSystemReference;
    END;", "");
            if (objDataTable != null)
            {

                if (objDataTable.Rows.Count == 0)
                {

                    #region Delete اصلی
                    // The row stays in the table, and the Fill, Select_All_For_Frm_SearchRefrenc
                    // and bOkReference queries skip it through their bDel tests.
                    string St = "update tbl_Acc_DocumentHeader set bDel=1 where dcid=" + dcidDel.ToString();
                    if (obji.Doing(St))
                    {
                        ZARA.Message.ShowMessage("سند با موفقیت حذف گردید");
                        return true;
                    }
                    return false;
                    #endregion
                }
                else
                {
                    // Only the first blocking row's message is shown, even when several linked
                    // records were found.
                    ZARA.Message.ShowMessage(objDataTable.Rows[0][1].ToString(), "",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                ZARA.Message.ShowMessage("مشکلی در حذف سند به وجود آمده است","", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return false;
            #endregion
        }
        /// <summary>
        /// Runs the same blocking check as Delete, but removes the rows outright instead of
        /// flagging them. It works whether or not the header was already soft-deleted.
        /// </summary>
        public bool Delete_Permanently(int dcidDel)
        {
            #region
            var objDataTable = objs.selected_DataTable(
            @"DECLARE @dcid INT= " + dcidDel.ToString() + @"DECLARE @dcidDomain INT= 0;
SELECT @dcidDomain = dcidDomainSystemReference
FROM tbl_Acc_DocumentHeader
WHERE dcid = @dcid;
IF @dcidDomain = 107
    BEGIN
        SELECT 1,
               'سند انتخاب شده به فاکتور هایی در سیستم فروش متصل است و قابل حذف نیست'
        FROM tblSaleHeader th
        WHERE th.dcidAcc = @dcid;
    END;
    ELSE
    BEGIN
        SELECT 1,
               CASE th.dcidDomainSystemReference
                   WHEN 108
                   THEN 'سند انتخاب شده به فاکتور هایی در سیستم انبار متصل است و قابل حذف نیست'
                   WHEN 109
                   THEN 'سند انتخاب شده به اسنادی در سیستم خزانه متصل است و قابل حذف نیست'
                   WHEN 110
                   THEN 'سند انتخاب شده به اسنادی در سیستم حقوق و دستمزد متصل است و قابل حذف نیست'
                   ELSE ''
               END AS vcExplain
        FROM tbl_Acc_DocumentHeader th
             INNER JOIN tbl_Acc_DocumentBody tb ON th.dcid = tb.dcidHeader
        WHERE th.dcid = @dcid
              AND tb.dcidDomainAttach = th.dcidDomainSystemReference;
    END;", "");
            if (objDataTable != null)
            {

                if (objDataTable.Rows.Count == 0)
                {

                    #region Delete اصلی
                    // Body lines are deleted before the header, so no body line is left with a
                    // dcidHeader pointing at a header that no longer exists.
                    string St = @" DECLARE @dcidHeader INT = " + dcidDel.ToString() + @" 
 DELETE FROM dbo.tbl_Acc_DocumentBody WHERE dcidHeader = @dcidHeader 
 DELETE FROM dbo.tbl_Acc_DocumentHeader WHERE dcid = @dcidHeader 
 ";
                    if (obji.Doing(St))
                    {
                        ZARA.Message.ShowMessage("سند با موفقیت حذف گردید");
                        return true;
                    }
                    return false;
                    #endregion
                }
                else
                {
                    ZARA.Message.ShowMessage(objDataTable.Rows[0][1].ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                ZARA.Message.ShowMessage("مشکلی در حذف سند به وجود آمده است", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            
            return false;
            #endregion
        }
        #endregion
        #region BackSaleFactor
        /// <summary>
        /// Asks the user to confirm, then hands a one-row table holding dcid to
        /// cls_Acc_OtherSysMethods for the فروش system. bisAcc_orSale only chooses the confirmation
        /// text. The &amp;&amp; short-circuits, so Cancel skips the procedure call, and a false
        /// result from the procedure returns false without any success message.
        /// </summary>
        public static bool BackSaleFactor(int dcid, bool bisAcc_orSale)
        {
            string vcMsg = bisAcc_orSale ? "سند فروش برگشت داده شود؟ \n با این کار محتوای سند انتخاب شده کاملا حذف خواهد شد و تمام فاکتور فروش هایی که به این سند انتقال یافته اند برگشت خواهند خورد "
                : "فاکتور انتخاب شده از مالی برگشت داده شود؟";
            DataTable _dt = new DataTable();
            _dt.Columns.Add("dcid", typeof(int));
            _dt.Rows.Add(new object[] { dcid });
            if (ZARA.Message.ShowMessage(vcMsg, "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) ==
                 System.Windows.Forms.DialogResult.OK && cls_Acc_OtherSysMethods.ExecuteProc_Acc_DeleteFromAccFRomOtherSysGroup(_dt, null, cls_Acc_OtherSysMethods.enuTypeSystems.فروش))
            {
                ZARA.Message.ShowMessage("سند با موفقیت برگشت داده شد");
                return true;
            }
            return false;
        } 
        #endregion
        #region bOkReference
        /// <summary>
        /// Returns true when dcCodeReference may be used for enuDomainType, and false after showing
        /// a message when it may not. The check fails when an undeleted header with that reference
        /// already has this system reference, domain type 112 and dcF2 117. When the query returns
        /// null or no rows, the result is true.
        /// </summary>
        public static bool bOkReference(int dcCodeReference,Cls_Acc_SyConstants.enuConstant enuDomainType)
        {
            // The WHERE clause already requires bDel to be 0 and the system reference to equal the
            // enum value. Any returned row therefore falls through to the second WHEN, and that
            // text is what the user sees.
            string St = @"SELECT  
dcid ,
case
when  ISNULL(tadh.bDel, 0) <> 0 then 'عطف مورد نظر حذف شده است'
when  tadh.dcidDomainSystemReference =" + enuDomainType.GetHashCode().ToString() + @" then 'عطف مورد نظر در سایر سیستم ها استفاده شده است'
when  dcidDomainType <> 112 then 'فقط عطف های عادی قابل انتخاب هستند عطف انتخاب شده عادی نیست '
when	 dcF2 <> 117 then 'عطف مورد نظر ثبت دائم گردیده و قابل اصلاح نیست' end as vcExplain
		    FROM   dbo.tbl_Acc_DocumentHeader tadh
		    WHERE  tadh.dcCodeReference = " + dcCodeReference.ToString() + @"
		           AND ISNULL(tadh.bDel, 0) = 0
                     AND tadh.dcidDomainSystemReference =" + enuDomainType.GetHashCode().ToString()+ @"
		           And dcidDomainType =112
		           AND dcF2=117";
            Create_Properties.select obj = new Create_Properties.select();
            DataTable dt = obj.selected_DataTable(St, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                ZARA.Message.ShowMessage(dt.Rows[0][1].ToString());
                return false;
            }
            else
                return true;
           
        } 
        #endregion
        #region *** Export_Excel ***
        /// <summary>
        /// Copies the selected grid columns into a DataTable, appends a totals row, and writes an
        /// .xls file through ClsGridFunction.ExcelExport. Any exception is caught and shown as a
        /// message, so the method never throws to the caller.
        /// </summary>
        public static void Export_Excel(DataGridView Grid, string vcFileName, string vcPathExported = "", bool bOpenAfterExported = true)
        {
            try
            {
                #region Init
                // The default folder lies under the application's startup path. Any non-empty
                // vcPathExported replaces it completely.
                string vcPath = System.Windows.Forms.Application.StartupPath + @"\ExportedFentenorExcel";
                if (vcPathExported != "")
                {
                    vcPath = vcPathExported;
                }
                #endregion
                #region Export
                if (Grid.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    //----------------Add Columns--------------------------------
                    for (int i = 0; i < Grid.Columns.Count; i++)
                    {
                        // && binds tighter than ||, so a column is taken when it is visible and
                        // not named ExplaneTafzil_1, or when it is named dcCodeTafzil_2 or
                        // dcCodeTafzil_3, even if hidden. The row loop below repeats the same test
                        // so that the data lines up with these columns.
                        if (Grid.Columns[i].Visible && Grid.Columns[i].Name != "ExplaneTafzil_1" || Grid.Columns[i].Name=="dcCodeTafzil_2" || Grid.Columns[i].Name == "dcCodeTafzil_3")
                        {
                            
                            string vcColumnName = "";
                            string vcBaseName;
                            // Repeated header texts get numeric suffixes. Three columns titled
                            // Amount become Amount, Amount_1 and Amount_2.
                            vcBaseName = vcColumnName = Grid.Columns[i].HeaderText;
                            if (dt.Columns.Contains(vcColumnName))
                            {
                                int ip = 1;
                                while (dt.Columns.Contains(vcColumnName))
                                {
                                    vcColumnName = vcBaseName + "_" + ip++;
                                }
                            }
                            // Int32, decimal, long and bool columns keep their type. float, double
                            // and all other types get an untyped DataColumn, which is a string
                            // column, so the totals pass below gives float and double columns an
                            // empty total.
                            if (Grid.Columns[i].ValueType == typeof(Int32))
                            {
                                DataColumn dc = new DataColumn(vcColumnName, typeof(Int32));
                                dc.DefaultValue = 0;
                                dt.Columns.Add(dc);
                            }
                            else if (Grid.Columns[i].ValueType == typeof(float))
                            {
                                DataColumn dc = new DataColumn(vcColumnName);
                                dc.DefaultValue = 0;
                                dt.Columns.Add(dc);
                            }
                            else if (Grid.Columns[i].ValueType == typeof(double))
                            {
                                DataColumn dc = new DataColumn(vcColumnName);
                                dc.DefaultValue = 0;
                                dt.Columns.Add(dc);
                            }
                            else if (Grid.Columns[i].ValueType == typeof(decimal))
                            {
                                DataColumn dc = new DataColumn(vcColumnName, typeof(decimal));
                                dc.DefaultValue = 0;
                                dt.Columns.Add(dc);
                            }
                            else if (Grid.Columns[i].ValueType == typeof(long))
                            {
                                DataColumn dc = new DataColumn(vcColumnName, typeof(long));
                                dc.DefaultValue = 0;
                                dt.Columns.Add(dc);
                            }
                            else if (Grid.Columns[i].ValueType == typeof(bool))
                            {
                                DataColumn dc = new DataColumn(vcColumnName, typeof(bool));
                                dc.DefaultValue = false;
                                dt.Columns.Add(dc);
                            }
                            else
                            {
                                DataColumn dc = new DataColumn(vcColumnName);
                                dc.DefaultValue = "";
                                dt.Columns.Add(dc);
                            }
                        }
                    }
                    //-----------------Fill Data--------------------------------------------
                    for (int iRow = 0; iRow < Grid.Rows.Count; iRow++)
                    {
                        // icol advances only for exported columns, so it indexes dt while i
                        // indexes the grid.
                        DataRow dtRow = dt.NewRow();
                        int icol = 0;
                        // If a cell value cannot be stored in its column, the empty catch stops
                        // filling this row. The row is still added, with defaults in the columns
                        // that were not reached.
                        try
                        {
                            for (int i = 0; i < Grid.Columns.Count; i++)
                            {
                                if (Grid.Columns[i].Visible && Grid.Columns[i].Name != "ExplaneTafzil_1" || Grid.Columns[i].Name == "dcCodeTafzil_2" || Grid.Columns[i].Name == "dcCodeTafzil_3")
                                {
                                    // A null cell receives the column's default: 0 for numeric
                                    // columns, false for bool columns, and "" otherwise.
                                    if (Grid.Rows[iRow].Cells[i].Value != null)
                                    {
                                        dtRow[icol++] = Grid.Rows[iRow].Cells[i].Value;
                                    }
                                    else
                                    {
                                        dtRow[icol] = dt.Columns[icol++].DefaultValue;
                                    }
                                }
                            }
                        }
                        catch { }
                        dt.Rows.Add(dtRow);
                    }
                    if (dt != null)
                    {
                        // The extra row holds per-column totals. It is added after all data rows,
                        // so it becomes the last line of the sheet.
                        var dtiRow = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (dt.Columns[i].DataType == typeof(decimal)
                                || dt.Columns[i].DataType == typeof(int)
                                || dt.Columns[i].DataType == typeof(float)
                                || dt.Columns[i].DataType == typeof(double)
                                || dt.Columns[i].DataType == typeof(long)
                                )
                            {
                                try
                                {
                                    // Compute sums the whole column, and the brackets allow header
                                    // texts that contain spaces. If the sum fails, the total is
                                    // set to 0.
                                    dtiRow[i] = dt.Compute("Sum([" + dt.Columns[i].ColumnName + "])", "");
                                }
                                catch
                                {
                                    dtiRow[i] = 0;
                                }
                            }
                            else if (dt.Columns[i].DataType == typeof(bool))
                            {
                                dtiRow[i] = false;
                            }
                            else
                            {
                                dtiRow[i] = "";
                            }
                        }
                        dt.Rows.Add(dtiRow);
                        //---------------Write To Excel File -----------------------
                        if (!Directory.Exists(vcPath))
                        {
                            // A folder that cannot be created is ignored here, and any resulting
                            // failure surfaces from the export call through the outer catch.
                            try
                            {
                                Directory.CreateDirectory(vcPath);
                            }
                            catch { }
                        }
                        // Slashes and backslashes in the name become dashes so the name cannot add
                        // folders, and .xls is appended. For example, Doc 12/3 becomes Doc
                        // 12-3.xls.
                        string vcFilePath = vcPath + "\\" + vcFileName.Replace('/', '-').Replace('\\', '-') + ".xls";
                        // DefaultView.ToTable() passes a fresh table built from the view rather
                        // than dt itself, and bOpenAfterExported is passed through unchanged.
                        BraroRio.SelvivikGrid.ClsGridFunction.ExcelExport(dt.DefaultView.ToTable(), vcFilePath, bOpenAfterExported);
                    }
                }
                else
                {
                    // An empty grid produces a message and no file.
                    ZARA.Message.ShowMessage("موردی جهت خروجی اکسل یافت نشد", "عدم وجود داده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                #endregion
            }
            catch (Exception ex)
            {
                // The message includes ex.ToString(), so the user sees the full exception text
                // with its stack trace.
                ZARA.Message.ShowMessage("خطایی در برنامه رخ داده است\nشرح خطا :\n" + ex.ToString());

            }
        } 
        #endregion
    }
}
