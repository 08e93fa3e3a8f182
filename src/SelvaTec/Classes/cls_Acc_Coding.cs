/*
 * Loads, saves, deletes and queries rows of the tbl_Acc_Coding account-code table, building SQL
 * text that goes through the Create_Properties helpers. An instance mirrors one row: Fill copies a
 * row into the backing fields, Write inserts when dcid is -1 and updates that row otherwise, and
 * Delete asks a stored procedure whether the code may be removed before deleting it. Codes form a
 * hierarchy of group (82), general (83) and certain (84) rows, plus tafzil rows (99) whose
 * dcidGroup holds the dcid of a 98 row. dcCode is the concatenation of the segment numbers. The
 * static methods build tree tables from that hierarchy, check a certain code with up to three
 * tafzil codes for a document line, and open turnover forms for a tafzil code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Windows.Forms;

namespace SelvaTec.Classes
{
    /// <summary>
    /// One instance holds the column values of one tbl_Acc_Coding row. The dcid property decides
    /// whether Write inserts or updates, so set or Fill it before writing an existing row.
    /// </summary>
    public class cls_Acc_Coding
    {
        /// <summary>
        /// Write helper: Write uses Doing_WithScop and Delete uses Doing to run statements.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        /// <summary>
        /// Read helper: the instance selects call its selected method and take the first table of
        /// the returned DataSet. The static methods create their own select object instead.
        /// </summary>
        Create_Properties.select objs = new Create_Properties.select();

        #region Properties
        /// <summary>
        /// On insert, -1 is written as SQL NULL. On update, both -1 and 0 leave the stored group
        /// unchanged.
        /// </summary>
        int _dcidGroup;
        public int dcidGroup
        {
            get { return _dcidGroup; }
            set { _dcidGroup = value; }
        }
        int _dcidGeneral;
        public int dcidGeneral
        {
            get { return _dcidGeneral; }
            set { _dcidGeneral = value; }
        }
        /// <summary>
        /// Segment number of a certain (84) row. The tree queries use it as the code column for
        /// that level, and InsertCodeWithoutCode numbers it from 10 within its group and general.
        /// </summary>
        long _dcidCertain;
        public long dcidCertain
        {
            get { return _dcidCertain; }
            set { _dcidCertain = value; }
        }
        int _dcLen;
        public int dcLen
        {
            get { return _dcLen; }
            set { _dcLen = value; }
        }
        /// <summary>
        /// Full code: the group, general and certain segment numbers written one after another as
        /// digits. FindDocRow and the tree ordering match and sort on this value.
        /// </summary>
        long _dcCode;
        public long dcCode
        {
            get { return _dcCode; }
            set { _dcCode = value; }
        }
        /// <summary>
        /// Backing store for the explanation text. Write reads the field through SqlText, not
        /// through the escaping getter, so quotes are doubled only once.
        /// </summary>
        string _vcExplain;
        public string vcExplain
        {
            // Doubles single quotes on every read, so "O'Hara" comes back as "O''Hara". A null
            // backing value makes this getter throw a NullReferenceException, so assign text
            // before reading it.
            get { return _vcExplain.Replace("'", "''"); }
            set { _vcExplain = value; }
        }
        int _dcidDomainType;
        public int dcidDomainType
        {
            get { return _dcidDomainType; }
            set { _dcidDomainType = value; }
        }
        int _dcidDomainNature;
        public int dcidDomainNature
        {
            get { return _dcidDomainNature; }
            set { _dcidDomainNature = value; }
        }
        int _dcidDomainAccontType;
        public int dcidDomainAccontType
        {
            get { return _dcidDomainAccontType; }
            set { _dcidDomainAccontType = value; }
        }
        string _vcIdRelatedCollection;
        public string vcIdRelatedCollection
        {
            // Escapes like vcExplain. It has the same need for a non-null value before it is read.
            get { return _vcIdRelatedCollection.Replace("'", "''"); }
            set { _vcIdRelatedCollection = value; }
        }
        /// <summary>
        /// Comma-separated list of allowed tafzil codes or prefixes for the first tafzil slot.
        /// FindDocRow reads this column from the certain row when it checks a document line.
        /// </summary>
        string _vcIdRelation_1;
        public string vcIdRelation_1
        {
            get { return _vcIdRelation_1; }
            set { _vcIdRelation_1 = value; }
        }
        string _vcIdRelation_2;
        public string vcIdRelation_2
        {
            get { return _vcIdRelation_2; }
            set { _vcIdRelation_2 = value; }
        }
        string _vcIdRelation_3;
        public string vcIdRelation_3
        {
            get { return _vcIdRelation_3; }
            set { _vcIdRelation_3 = value; }
        }
        int _dcidProperties;
        public int dcidProperties
        {
            get { return _dcidProperties; }
            set { _dcidProperties = value; }
        }
        bool _bHaveFollow;
        public bool bHaveFollow
        {
            get { return _bHaveFollow; }
            set { _bHaveFollow = value; }
        }
        bool _bHaveDueDate;
        public bool bHaveDueDate
        {
            get { return _bHaveDueDate; }
            set { _bHaveDueDate = value; }
        }
        bool _bActive;
        public bool bActive
        {
            get { return _bActive; }
            set { _bActive = value; }
        }
        int _dcidUser;
        public int dcidUser
        {
            get { return _dcidUser; }
            set { _dcidUser = value; }
        }
        int _dcidUserLastModify;
        public int dcidUserLastModify
        {
            get { return _dcidUserLastModify; }
            set { _dcidUserLastModify = value; }
        }
        DateTime? _dDateSave;
        public DateTime? dDateSave
        {
            get { return _dDateSave; }
            set { _dDateSave = value; }
        }
        DateTime? _dDateLastModify;
        public DateTime? dDateLastModify
        {
            get { return _dDateLastModify; }
            set { _dDateLastModify = value; }
        }
        /// <summary>
        /// Credit limit. Fill turns a NULL column into 0 through ISNULL in its query.
        /// </summary>
        long _dcMaxCreadit;
        public long dcMaxCreadit
        {
            get { return _dcMaxCreadit; }
            set { _dcMaxCreadit = value; }
        }
        int _dcidDomainTypeGeneral;
        public int dcidDomainTypeGeneral
        {
            get { return _dcidDomainTypeGeneral; }
            set { _dcidDomainTypeGeneral = value; }
        }
        long _dcF3;
        public long dcF3
        {
            get { return _dcF3; }
            set { _dcF3 = value; }
        }
        long _dcF4;
        public long dcF4
        {
            get { return _dcF4; }
            set { _dcF4 = value; }
        }
        string _vcT1;
        public string vcT1
        {
            // vcT1 to vcT4 escape quotes on read like vcExplain. They also throw when their
            // backing value is null.
            get { return _vcT1.Replace("'", "''"); }
            set { _vcT1 = value; }
        }
        string _vcT2;
        public string vcT2
        {
            get { return _vcT2.Replace("'", "''"); }
            set { _vcT2 = value; }
        }
        string _vcT3;
        public string vcT3
        {
            get { return _vcT3.Replace("'", "''"); }
            set { _vcT3 = value; }
        }
        string _vcT4;
        public string vcT4
        {
            get { return _vcT4.Replace("'", "''"); }
            set { _vcT4 = value; }
        }
        DateTime? _dD1;
        public DateTime? dD1
        {
            get { return _dD1; }
            set { _dD1 = value; }
        }
        DateTime? _dD2;
        public DateTime? dD2
        {
            get { return _dD2; }
            set { _dD2 = value; }
        }
        DateTime? _dD3;
        public DateTime? dD3
        {
            get { return _dD3; }
            set { _dD3 = value; }
        }
        /// <summary>
        /// Fill reads this flag and bMaxCreditAlarmType with a direct cast, which its ISNULL(...,0)
        /// columns make valid.
        /// </summary>
        bool _bMaxCreaditBedOrBes;
        public bool bMaxCreaditBedOrBes
        {
            get { return _bMaxCreaditBedOrBes; }
            set { _bMaxCreaditBedOrBes = value; }
        }
        bool _bMaxCreditAlarmType;
        public bool bMaxCreditAlarmType
        {
            get { return _bMaxCreditAlarmType; }
            set { _bMaxCreditAlarmType = value; }
        }
        bool _bB3;
        public bool bB3
        {
            get { return _bB3; }
            set { _bB3 = value; }
        }
        #endregion

        /// <summary>
        /// Values of the dcidDomainType column. The SQL in this class uses the same numbers as
        /// literals (82, 83, 84, 98, 99), so a change here must also be made in those strings.
        /// </summary>
        public enum EnuDomainTypeHesab
        {
            // درخت
            Group = 82,
            General = 83,
            Certain = 84,
            GroupTafzil = 98,
            Tafzil = 99,
        }
        /// <summary>
        /// Values of the dcidDomainNature column. InsertCodeWithoutCode gives new non-group rows 86
        /// (بدون_کنترل) and groups 0.
        /// </summary>
        public enum EnuDomainNatureHesab
        {
            بدهکار = 87,
            بستانکار = 88,
            اکیدا_بدهکار = 89,
            اکیدا_بستانکار = 90,
            بدون_کنترل = 86
        }
        /// <summary>
        /// Values of the dcidDomainAccontType column. InsertCodeWithoutCode gives new non-group
        /// rows 96 (موقت) and groups 0.
        /// </summary>
        public enum EnuDomainAccontTypeHesab
        {
            دارايي = 92,
            بدهي = 93,
            سرمايه = 94,
            انتظامي = 95,
            موقت = 96
        }
        /// <summary>
        /// Document type values. Nothing else in this class refers to them.
        /// </summary>
        public enum EnuDocumentType
        {
            عادی = 112,
            پیشنویس = 113
        }

        /// <summary>
        /// Makes text safe inside a single-quoted SQL literal. It turns null into an empty string
        /// and doubles each quote, so "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds either an INSERT or an UPDATE from the backing fields and runs it through obji.
        /// It then stores the helper's return value in dcid and returns true.
        /// </summary>
        public bool Write()
        {
            string strGroup = "";
            string strSql = string.Empty;
            // dcid keeps its initial value of -1 until Fill or a previous Write sets it, so a
            // fresh instance always takes the insert path.
            if (dcid == -1)
            {
                // insert
                if (_dcidGroup == -1)
                {
                    // A group row has no parent group, so -1 is stored as NULL rather than as the
                    // number.
                    strGroup = " NULL ";
                }
                else
                {
                    // Any other value, including 0, is written as a plain number.
                    strGroup = (_dcidGroup).ToString();
                }
                // The user columns come from the shared current-user constant, not from the
                // dcidUser property. Booleans are written as 'True' or 'False', which SQL Server
                // converts to bit. The trailing select scope_Identity() makes the batch return the
                // new row's identity, which is then assigned to dcid.
                strSql = "Insert Into[tbl_Acc_Coding] ([dcidGroup],[dcidGeneral],[dcidCertain],[dcLen],[dcCode],[vcExplain],[dcidDomainType],[dcidDomainNature],[dcidDomainAccontType],[vcIdRelatedCollection],[vcIdRelation_1],[vcIdRelation_2],[vcIdRelation_3],[dcidProperties],[bHaveFollow],[bHaveDueDate],[bActive],[dcidUser],[dcidUserLastModify],[dDateSave],[dDateLastModify],[dcMaxCreadit],[bMaxCreaditBedOrBes],[bMaxCreditAlarmType],[dcidDomainTypeGeneral]) Values(" +
                 strGroup + "," + _dcidGeneral.ToString() + "," + _dcidCertain.ToString() + "," + _dcLen.ToString() + "," + _dcCode.ToString() +
                 ",'" + SqlText(_vcExplain) + "','" + _dcidDomainType.ToString() + "','" + _dcidDomainNature.ToString() + "','" + _dcidDomainAccontType.ToString() + "','" + SqlText(_vcIdRelatedCollection) +
                 "','" + SqlText(_vcIdRelation_1) + "','" + SqlText(_vcIdRelation_2) + "','" + SqlText(_vcIdRelation_3) + "','" + _dcidProperties.ToString() + "','" + _bHaveFollow.ToString() + "','" + _bHaveDueDate.ToString() +
                 "','" + _bActive.ToString() + "','" + SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() + "','" + SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() + "',GETDATE(),GETDATE(),'" + _dcMaxCreadit.ToString()
                 + "','" + _bMaxCreaditBedOrBes.ToString() + "','" + _bMaxCreditAlarmType.ToString() + "','" +
                 _dcidDomainTypeGeneral.ToString() + "') \n" +
                 " select scope_Identity()";
            }
            else
            {
                // edit
                strGroup = "";
                // Despite its name, strGroup holds the dcidGeneral assignment here. It stays empty
                // when the value is -1 or 0, so that column keeps its stored value.
                if (_dcidGeneral != -1 && _dcidGeneral != 0)
                {
                    strGroup = "[dcidGeneral]='" + _dcidGeneral.ToString() + "',";
                }
                string strGeneral = "";
                // strGeneral holds the dcidGroup assignment and follows the same rule: -1 or 0
                // leaves the stored group unchanged.
                if (_dcidGroup != -1 && _dcidGroup != 0)
                {
                    strGeneral = "[dcidGroup]='" + _dcidGroup.ToString() + "',";
                }
                // The two optional assignments come first and each ends with its own comma, so the
                // SET list stays valid whether or not they are present. dcidUser and dDateSave are
                // not touched; only the last-modify user and date change.
                strSql = "UPDATE [tbl_Acc_Coding] SET " + strGeneral + "" +
                                    strGroup + "[dcidCertain]=" + _dcidCertain.ToString() +
                                    ",[dcLen]='" + _dcLen.ToString() +
                                    "',[dcCode]=" + _dcCode.ToString() +
                                    ",[vcExplain]='" + SqlText(_vcExplain) +
                                    "',[dcidDomainType]='" + _dcidDomainType.ToString() +
                                    "',[dcidDomainNature]='" + _dcidDomainNature.ToString() +
                                    "',[dcidDomainAccontType]='" + _dcidDomainAccontType.ToString() +
                                    "',[vcIdRelatedCollection]='" + SqlText(_vcIdRelatedCollection) +
                                    "',[dcidDomainTypeGeneral]='" + _dcidDomainTypeGeneral.ToString() +
                                    "',[vcIdRelation_1]='" + SqlText(_vcIdRelation_1) +
                                    "',[vcIdRelation_2]='" + SqlText(_vcIdRelation_2) +
                                    "',[vcIdRelation_3]='" + SqlText(_vcIdRelation_3) +
                                    "',[dcidProperties]='" + _dcidProperties.ToString() +
                                    "',[bHaveFollow]='" + _bHaveFollow.ToString() +
                                    "',[bHaveDueDate]='" + _bHaveDueDate.ToString() +
                                    "',[bActive]='" + _bActive.ToString() +
                                    "',[dcidUserLastModify]='" + SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() +
                                    "',[dcMaxCreadit]='" + _dcMaxCreadit.ToString() +
                                    "',[bMaxCreaditBedOrBes]='" + _bMaxCreaditBedOrBes.ToString() +
                                    "',[bMaxCreditAlarmType]='" + _bMaxCreditAlarmType.ToString() +
                                    "',[dDateLastModify]= GETDATE() WHERE dcid=" + _dcid.ToString();
            }
            // Both paths assign the helper's result to dcid, so after an update dcid holds
            // whatever Doing_WithScop returns for that statement.
            dcid = obji.Doing_WithScop(strSql);
            return true;
        }

        /// <summary>
        /// -1 marks a row that is not yet stored. Write and Fill both test for this value.
        /// </summary>
        private int _dcid = -1;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        /// <summary>
        /// Returns every column of every row as the first table of the result, or null when the
        /// helper returns no DataSet.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable dt = null;
            string strSql = "Select * from [tbl_Acc_Coding]";
            DataSet ds = objs.selected(strSql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// strWhere is pasted after the WHERE keyword as raw SQL, so the caller passes a full
        /// condition that uses the ac alias. An empty string returns all rows. vcExplain comes back
        /// under the name vcName.
        /// </summary>
        public DataTable Select_dcid_dcCode_vcExplain(string strWhere)
        {
            DataTable dt = null;
            string strSql = "";
            if (strWhere != "")
            {
                strSql = "SELECT ac.dcid,ac.vcExplain as vcName,ac.dcCode FROM dbo.tbl_Acc_Coding AS ac where " + strWhere;
            }
            else
            {
                strSql = "SELECT ac.dcid,ac.vcExplain as vcName,ac.dcCode FROM dbo.tbl_Acc_Coding AS ac";
            }
            DataSet ds = objs.selected(strSql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Copies one row into this instance. It changes nothing when dcid is -1 or when no row
        /// matches.
        /// </summary>
        public void Fill(int dcid)
        {
            if (dcid == -1)
                return;
            DataTable dt = null;
            // dcMaxCreadit and the two max-credit flags are wrapped in ISNULL so that the direct
            // casts below never see DBNull. bB3 is selected but not copied into a field.
            string strSql = " Select ac.dcid, "
        + " ac.dcidGroup, "
        + " ac.dcidGeneral, "
        + " ac.dcidCertain, "
        + " ac.dcLen, "
        + " ac.dcCode, "
        + " ac.vcExplain, "
        + " ac.dcidDomainType, "
        + " ac.dcidDomainNature, "
        + " ac.dcidDomainAccontType, "
        + " ac.vcIdRelatedCollection, "
        + " ac.vcIdRelation_1, "
        + " ac.vcIdRelation_2, "
        + " ac.vcIdRelation_3, "
        + " ac.dcidProperties, "
        + " ac.bHaveFollow, "
        + " ac.bHaveDueDate, "
        + " ac.bActive, "
        + " ac.dcidUser, "
        + " ac.dcidUserLastModify, "
        + " ac.dDateSave, "
        + " ac.dDateLastModify, "
        + " ISNULL(ac.dcMaxCreadit,0) AS dcMaxCreadit , "
        + " ac.dcidDomainTypeGeneral, "
        + " ISNULL(ac.bMaxCreaditBedOrBes,0) AS bMaxCreaditBedOrBes , "
        + " ISNULL(ac.bMaxCreditAlarmType,0) AS bMaxCreditAlarmType , "
        + " ac.bB3 "
        + " from [tbl_Acc_Coding] ac where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(strSql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            // Only the first row is used. dcid is the key, so at most one row should match.
            if (dt != null && dt.Rows.Count != 0)
            {
                // dcid goes through int.Parse, while most numeric columns use TryParse. A NULL
                // column becomes "" through ToString, TryParse then fails and writes 0. For
                // example, a group row with NULL dcidGroup loads as 0.
                _dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                int.TryParse(dt.Rows[0]["dcidGroup"].ToString(), out _dcidGroup);
                int.TryParse(dt.Rows[0]["dcidGeneral"].ToString(), out _dcidGeneral);
                long.TryParse(dt.Rows[0]["dcidCertain"].ToString(), out _dcidCertain);
                int.TryParse(dt.Rows[0]["dcLen"].ToString(), out _dcLen);
                long.TryParse(dt.Rows[0]["dcCode"].ToString(), out _dcCode);
                // Goes through the setter, which stores the raw text. Reading vcExplain later
                // returns it with doubled quotes.
                vcExplain = dt.Rows[0]["vcExplain"].ToString();
                int.TryParse(dt.Rows[0]["dcidDomainType"].ToString(), out _dcidDomainType);
                int.TryParse(dt.Rows[0]["dcidDomainNature"].ToString(), out _dcidDomainNature);
                int.TryParse(dt.Rows[0]["dcidDomainAccontType"].ToString(), out _dcidDomainAccontType);
                int.TryParse(dt.Rows[0]["dcidDomainTypeGeneral"].ToString(), out _dcidDomainTypeGeneral);
                vcIdRelatedCollection = dt.Rows[0]["vcIdRelatedCollection"].ToString();
                vcIdRelation_1 = dt.Rows[0]["vcIdRelation_1"].ToString();
                vcIdRelation_2 = dt.Rows[0]["vcIdRelation_2"].ToString();
                vcIdRelation_3 = dt.Rows[0]["vcIdRelation_3"].ToString();
                // dcidProperties, dcidUser and dcidUserLastModify are read with int.Parse, so a
                // NULL in any of them makes Fill throw a FormatException.
                dcidProperties = int.Parse(dt.Rows[0]["dcidProperties"].ToString());
                // A bit column turns into "True" or "False" through ToString, which
                // Convert.ToBoolean accepts. A NULL gives "" and throws.
                bHaveFollow = Convert.ToBoolean(dt.Rows[0]["bHaveFollow"].ToString());
                bHaveDueDate = Convert.ToBoolean(dt.Rows[0]["bHaveDueDate"].ToString());
                bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
                dcidUserLastModify = int.Parse(dt.Rows[0]["dcidUserLastModify"].ToString());
                // A NULL date turns into "" and keeps whatever value the property already had, so
                // it is not reset to null.
                dDateSave = dt.Rows[0]["dDateSave"].ToString() != "" ?
Convert.ToDateTime(dt.Rows[0]["dDateSave"].ToString()) : _dDateSave;
                dDateLastModify = dt.Rows[0]["dDateLastModify"].ToString() != "" ?
Convert.ToDateTime(dt.Rows[0]["dDateLastModify"].ToString()) : _dDateLastModify;
                long.TryParse(dt.Rows[0]["dcMaxCreadit"].ToString(), out _dcMaxCreadit);
                // The direct unboxing cast needs a bool value, which the ISNULL in the query
                // provides.
                bMaxCreaditBedOrBes = (bool)dt.Rows[0]["bMaxCreaditBedOrBes"];
                bMaxCreditAlarmType = (bool)dt.Rows[0]["bMaxCreditAlarmType"];
            }
        }

        /// <summary>
        /// Asks for confirmation, then checks dependencies with CheckCanDeleteCode. It deletes only
        /// when the returned table has a row with dcDomain = 1, and returns true only if that
        /// delete succeeds.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            if (ZARA.Message.ShowMessage("حساب حذف گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                DataTable dt = CheckCanDeleteCode(dcidDel);
                // No row with dcDomain = 1 means the code may not be deleted. The remaining rows
                // say why, and every path inside this block ends in false or in a repeated Delete.
                if (dt.Select("dcDomain = 1").Length == 0)
                {
                    // A single -1 row is the child-accounts case, and a single -2 row is the
                    // issued-documents case. Each gets its own fixed warning.
                    if (dt.Select("dcDomain = -1").Length == 1)
                    {
                        ZARA.Message.ShowMessage("حساب انتخاب شده دارای زیر مجموعه است.\n" + " برای حذف حساب ابتدا باید زیرمجموعه‌ها حذف شود", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (dt.Select("dcDomain = -2").Length == 1)
                    {
                        ZARA.Message.ShowMessage("براس حساب انتخاب شده سند حسابداری صادر گردیده است.\n" + " برای حذف حساب ابتدا باید این اسناد را حذف نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // Any other result is treated as a list of places that use the code, shown
                        // in a related-objects form.
                        ZARA.Message.ShowMessage("از حساب انتخاب شده در سایر قسمت های سیستم استفاده شده است." +
                                                 " ابتدا باید این موارد را حذف نمایید و سپس اقدام به حذف این حساب کنید ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // If that form closes with Retry, the whole Delete runs again,
                        // confirmation prompt included. This lets the user remove the dependencies
                        // and try once more.
                        if (new Frm.frm_Acc_ObjectList_Related_Tafsillcs(dt).ShowDialog() == DialogResult.Retry)
                        {
                            return Delete(dcidDel);
                        }
                    }
                    // Reached after any blocking warning that is not retried.
                    return false;
                }
                // The row is removed by its key alone. Child rows and references were already
                // ruled out by the stored procedure.
                string DelSql = "Delete From [tbl_Acc_Coding] where dcid=" + dcidDel.ToString();
                if (obji.Doing(DelSql))
                {
                    // Success is reported with a popup that closes by itself, not a modal message.
                    Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شده", 5);
                    return true;
                }
                ZARA.Message.ShowMessage("اطلاعات حذف نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // After a failed delete the table is checked again by position. A single row whose
                // first column is "1" shows nothing more. A single row of "-1" or "-2" shows its
                // second column as the message. Any other non-empty table opens the
                // related-objects form.
                if (!(dt.Rows.Count == 1 && dt.Rows[0][0].ToString() == "1"))
                {
                    if (dt.Rows.Count == 1 && (dt.Rows[0][0].ToString() == "-1" || dt.Rows[0][0].ToString() == "-2"))
                    {
                        ZARA.Message.ShowMessage(dt.Rows[0][1].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (dt.Rows.Count > 0)
                    {
                        ZARA.Message.ShowMessage("از حساب انتخاب شده در سایر قسمت های سیستم استفاده شده است." +
                                                " ابتدا باید این موارد را حذف نمایید و سپس اقدام به حذف این حساب کنید ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        new Frm.frm_Acc_ObjectList_Related_Tafsillcs(dt).ShowDialog();
                    }
                }
            }
            // Also the result when the user answers No to the confirmation.
            return false;
        }

        /// <summary>
        /// Runs the stored procedure Proc_Acc_CheckAccCodeCanDelete for one dcid. It returns the
        /// procedure's first result table, or null when no table comes back.
        /// </summary>
        public DataTable CheckCanDeleteCode(int dcidCode)
        {
            Create_Properties.connectin cnn = new Create_Properties.connectin();
            // CommandTimeout is in seconds, so the procedure may run up to ten minutes. The
            // parameter is passed as a typed Int value rather than pasted into SQL text.
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("Proc_Acc_CheckAccCodeCanDelete", cnn.returned()) { CommandTimeout = 600, CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("dcid", SqlDbType.Int) { Value = dcidCode } } });
            System.Data.DataSet ds = new System.Data.DataSet();
            cnn.open();
            try
            {
                // If the procedure fails, the exception text is shown and ds stays without tables,
                // so the method returns null.
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }
            // This runs after both success and a caught error, because the catch does not rethrow.
            cnn.close();
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;

        }

        /// <summary>
        /// Returns the rows for the chart-of-accounts tree as dcid, dcidParent, code and label
        /// columns. Level تفصیل returns the 98 and 99 rows; any other level returns groups,
        /// generals and certains. When _bShowEnabel is true, inactive rows are left out.
        /// </summary>
        public static System.Data.DataTable GetDtForTree(cls_Acc_Taraz_Az.Enu_Taraz_Level Level, bool _bShowEnabel)
        {
            Create_Properties.select x = new Create_Properties.select();
            string strSql = "";
            // In the tafzil branch, a 99 row's parent is the row whose dcid equals its dcidGroup.
            // 98 rows have no such parent and come back with a NULL dcidParent.
            if (Level == cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                // The label is the explanation plus " _ " plus the code, for example "Cash _
                // 1101". vcExplain_1 keeps the bare text, and vcType_1 gives each domain type a
                // display name.
                strSql = @"SELECT ac.dcid, 
       t1.dcid         AS dcidParent, 
       ac.dcidCertain  AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       ac.dcidGroup, 
       ac.dcidGeneral, 
       ac.bActive, 
       ac.vcExplain as vcExplain_1 , 
       CASE  
            WHEN ac.dcidDomainType = 82 THEN 'گروه' 
            WHEN ac.dcidDomainType = 83 THEN 'کل' 
            WHEN ac.dcidDomainType = 84 THEN 'معين'  
            WHEN ac.dcidDomainType = 98 THEN 'گروه'  
            WHEN ac.dcidDomainType = 99 THEN 'تفضيل'
            END AS vcType_1 FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding t1 
            ON  t1.dcid = ac.dcidGroup 
WHERE  ac.dcidDomainType IN (98, 99)";
                // The filter is appended before ORDER BY, so the order of these appends matters.
                if (_bShowEnabel)
                {
                    strSql += @" and ac.bActive = 1 
";
                }
                // LEFT turns the bigint into text, so rows sort as strings. For example, 110 sorts
                // before 2, which keeps each code directly after its parent. A bigint has at most
                // 19 digits, so 20 characters keep the whole code.
                strSql += @"
 ORDER BY LEFT(ac.dcCode,20) 
";
            }
            else
            {

                // Results are gathered in a table variable, so the three levels can be unioned and
                // then sorted once by code. The insert is positional, so the vcType alias fills
                // the vcType_1 column.
                strSql = @" 
DECLARE @tblTemp AS TABLE ( 
            dcid INT, 
            dcidParent INT, 
            code BIGINT, 
            vcExplain NVARCHAR(MAX), 
            dcCode BIGINT, 
            dcidDomainType INT, 
            bActive BIT 
            ,vcExplain_1 NVARCHAR(MAX), 
            vcType_1 NVARCHAR(MAX) 
        ) 
 
INSERT INTO @tblTemp 
SELECT ac.dcid,	--------------Group 
       NULL            AS dcidParent, 
       ac.dcidGroup    AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       ac.bActive, 
	   ac.vcExplain,
       CASE  
            WHEN ac.dcidDomainType = 82 THEN 'گروه' 
            WHEN ac.dcidDomainType = 83 THEN 'کل' 
            WHEN ac.dcidDomainType = 84 THEN 'معين'  
            WHEN ac.dcidDomainType = 98 THEN 'گروه'  
            WHEN ac.dcidDomainType = 99 THEN 'تفضيل'
            END AS vcType FROM   tbl_Acc_Coding     ac 
WHERE  ac.dcidDomainType = 82 
";
                // Each level's active filter must be appended right after its own WHERE and before
                // the next UNION ALL. Otherwise it would apply to the wrong SELECT.
                if (_bShowEnabel)
                {
                    strSql += @" and ac.bActive = 1 
";
                }
                // A general's parent is the group row with the same dcidGroup and dcidGeneral = 0.
                // ac.dcid <> ac2.dcid keeps a row from matching itself.
                strSql += @"  UNION ALL     
SELECT ac.dcid,	------------ General 
       ac2.dcid        AS dcidParent, 
       ac.dcidGeneral  AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       ac.bActive, 
	   ac.vcExplain,
       CASE  
            WHEN ac.dcidDomainType = 82 THEN 'گروه' 
            WHEN ac.dcidDomainType = 83 THEN 'کل' 
            WHEN ac.dcidDomainType = 84 THEN 'معين'  
            WHEN ac.dcidDomainType = 98 THEN 'گروه'  
            WHEN ac.dcidDomainType = 99 THEN 'تفضيل'
            END AS vcType FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding ac2 
            ON  ac.dcidGroup = ac2.dcidGroup 
            AND ac2.dcidGeneral = 0 
            AND ac.dcid <> ac2.dcid 
            AND ac2.dcidDomainType = 82 
WHERE  ac.dcidDomainType = 83 
";
                if (_bShowEnabel)
                {
                    strSql += @" and ac.bActive = 1 
";
                }
                // A certain's parent is the general row with the same group and general and
                // dcidCertain = 0. The code column is the certain segment.
                strSql += @"  UNION ALL     
SELECT ac.dcid, 
       ac2.dcid        AS dcidParent, 
       ac.dcidCertain  AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       ac.bActive, 
	   ac.vcExplain,
       CASE  
            WHEN ac.dcidDomainType = 82 THEN 'گروه' 
            WHEN ac.dcidDomainType = 83 THEN 'کل' 
            WHEN ac.dcidDomainType = 84 THEN 'معين'  
            WHEN ac.dcidDomainType = 98 THEN 'گروه'  
            WHEN ac.dcidDomainType = 99 THEN 'تفضيل'
            END AS vcType FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding ac2 
            ON  ac.dcidGeneral = ac2.dcidGeneral 
            AND ac.dcidGroup = ac2.dcidGroup 
            AND ac2.dcidCertain = 0 
            AND ac.dcid <> ac2.dcid 
            AND ac2.dcidDomainType = 83 
WHERE  ac.dcidDomainType = 84 
";
                if (_bShowEnabel)
                {
                    strSql += @" and ac.bActive = 1 
";
                }
                // The final SELECT returns the collected rows sorted as text by code, as in the
                // tafzil branch.
                strSql += @" SELECT * 
FROM   @tblTemp tt 
ORDER BY LEFT (tt.dcCode,20) 
";
            }

            // The empty second argument is passed as in the other static queries. ShowGardeshHesab
            // passes the configured server name in the same place.
            return x.selected_DataTable(strSql, "");
        }

        /// <summary>
        /// Builds the same tree as GetDtForTree for one role, with bActive redefined. It is 1 when
        /// tbl_Acc_RelationUserRoletoCoding has no row linking the code to dcidRole and 0 when it
        /// has one.
        /// </summary>
        public static System.Data.DataTable GetDtForTreeWithUserAccess(cls_Acc_Taraz_Az.Enu_Taraz_Level Level, int dcidRole)
        {
            Create_Properties.select x = new Create_Properties.select();
            string strSql = "";
            if (Level == cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                // This branch does not filter on the stored bActive column. dcidParent is the raw
                // dcidGroup, and the result has only six columns, with no code, vcExplain_1 or
                // vcType_1.
                strSql = @" SELECT ac.dcid, 
        ac.dcidGroup AS dcidParent, 
        ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
        ac.dcidDomainType, 
        ac.dcCode, 
       CAST( CASE 
            WHEN tr.dcid IS NULL THEN 
                1 
            ELSE 
                0 
        END AS BIT)  AS bActive 
 FROM tbl_Acc_Coding ac 
     LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr 
         ON tr.dcidCode = ac.dcid 
            AND tr.dcidRole = " + dcidRole.ToString() +
                    @" 
 WHERE ac.dcidDomainType IN ( 98, 99 ) 
 ORDER BY LEFT(ac.dcCode, 20) 
";
            }
            else
            {

                // Each level joins the role table on the code's dcid and the pasted role number.
                // Inactive codes are always left out here, unlike the optional filter in
                // GetDtForTree.
                strSql = @" 
DECLARE @tblTemp AS TABLE 
( 
    dcid INT, 
    dcidParent INT, 
    code BIGINT, 
    vcExplain NVARCHAR(MAX), 
    dcCode BIGINT, 
    dcidDomainType INT, 
    bActive BIT, 
    vcExplain_1 NVARCHAR(MAX), 
    vcType_1 NVARCHAR(MAX) 
) 
 
INSERT INTO @tblTemp 
SELECT ac.dcid, --------------Group  
       NULL AS dcidParent, 
       ac.dcidGroup AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       CASE 
           WHEN tr.dcid IS NULL THEN 
               1 
           ELSE 
               0 
       END AS bActive, 
       ac.vcExplain, 
       CASE 
           WHEN ac.dcidDomainType = 82 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 83 THEN 
               'کل' 
           WHEN ac.dcidDomainType = 84 THEN 
               'معين' 
           WHEN ac.dcidDomainType = 98 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 99 THEN 
               'تفضيل' 
       END AS vcType 
FROM tbl_Acc_Coding ac 
    LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr 
        ON tr.dcidCode = ac.dcid 
           AND tr.dcidRole = " + dcidRole.ToString() + @" 
WHERE ac.dcidDomainType = 82 
      AND ac.bActive = 1 
UNION ALL 
SELECT ac.dcid, ------------ General  
       ac2.dcid AS dcidParent, 
       ac.dcidGeneral AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       CASE 
           WHEN tr.dcid IS NULL THEN 
               1 
           ELSE 
               0 
       END AS bActive, 
       ac.vcExplain, 
       CASE 
           WHEN ac.dcidDomainType = 82 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 83 THEN 
               'کل' 
           WHEN ac.dcidDomainType = 84 THEN 
               'معين' 
           WHEN ac.dcidDomainType = 98 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 99 THEN 
               'تفضيل' 
       END AS vcType 
FROM tbl_Acc_Coding ac 
    LEFT JOIN tbl_Acc_Coding ac2 
        ON ac.dcidGroup = ac2.dcidGroup 
           AND ac2.dcidGeneral = 0 
           AND ac.dcid <> ac2.dcid 
           AND ac2.dcidDomainType = 82 
    LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr 
        ON tr.dcidCode = ac.dcid 
           AND tr.dcidRole = " + dcidRole.ToString() + @" 
WHERE ac.dcidDomainType = 83 
      AND ac.bActive = 1 
UNION ALL 
SELECT ac.dcid, 
       ac2.dcid AS dcidParent, 
       ac.dcidCertain AS code, 
       ac.vcExplain + ' _ ' + CAST(ac.dcCode AS NVARCHAR) AS vcExplain, 
       ac.dcCode, 
       ac.dcidDomainType, 
       CASE 
           WHEN tr.dcid IS NULL THEN 
               1 
           ELSE 
               0 
       END AS bActive, 
       ac.vcExplain, 
       CASE 
           WHEN ac.dcidDomainType = 82 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 83 THEN 
               'کل' 
           WHEN ac.dcidDomainType = 84 THEN 
               'معين' 
           WHEN ac.dcidDomainType = 98 THEN 
               'گروه' 
           WHEN ac.dcidDomainType = 99 THEN 
               'تفضيل' 
       END AS vcType 
FROM tbl_Acc_Coding ac 
    LEFT JOIN tbl_Acc_Coding ac2 
        ON ac.dcidGeneral = ac2.dcidGeneral 
           AND ac.dcidGroup = ac2.dcidGroup 
           AND ac2.dcidCertain = 0 
           AND ac.dcid <> ac2.dcid 
           AND ac2.dcidDomainType = 83 
    LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding AS tr 
        ON tr.dcidCode = ac.dcid 
           AND tr.dcidRole = " + dcidRole.ToString() + @" 
WHERE ac.dcidDomainType = 84 
      AND ac.bActive = 1 
SELECT * 
FROM @tblTemp tt 
ORDER BY LEFT(tt.dcCode, 20) 
";
            }

            // The final SELECT from the table variable is the result set that selected_DataTable
            // returns.
            return x.selected_DataTable(strSql, "");
        }

        /// <summary>
        /// Looks up one certain code and up to three tafzil codes for a document line in a single
        /// query. It then fills a struct with their ids, texts and checks: whether each code exists
        /// and whether each tafzil is allowed by the certain code's relation lists.
        /// </summary>
        public static struct_Acc_Doc_Body_Row FindDocRow(long CodeCertain, long CodeTafzil_1, long CodeTafzil_2, long CodeTafzil_3)
        {
            // The four codes are declared as bigint variables. One query returns the matching 84
            // row and any matching 99 rows, joined to the general (83) row with the same group and
            // general for nature, account type and the general's text.
            string strSql = @"DECLARE @dcCodeCertain BIGINT = " + CodeCertain.ToString() + @"
DECLARE @dcCodeTafzil_1 BIGINT = " + CodeTafzil_1.ToString() + @"
DECLARE @dcCodeTafzil_2 BIGINT = " + CodeTafzil_2.ToString() + @"
DECLARE @dcCodeTafzil_3 BIGINT = " + CodeTafzil_3.ToString() + @"
 
SELECT ac.dcid, 
       ac.dcidGroup as dcCodeGroup, 
       CAST( 
           CAST(ac.dcidGroup AS NVARCHAR(MAX)) + CAST(ac.dcidGeneral AS NVARCHAR(MAX))  
           AS BIGINT 
       )             AS dcCodeGeneral,       ac.dcCode, 
       ac.vcExplain, 
       ac.dcidDomainType, 
       ac.vcIdRelation_1, 
       ac.vcIdRelation_2, 
       ac.vcIdRelation_3, 
       t1.dcidDomainNature, 
       t1.dcidDomainAccontType, 
       ac.bHaveFollow, 
       ac.bHaveDueDate, 
       t1.dcidDomainNature, 
       t1.vcExplain  AS vcExplaneGeneral 
FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding t1 
            ON  t1.dcidGeneral = ac.dcidGeneral 
            AND t1.dcidGroup = ac.dcidGroup 
            AND t1.dcidDomainType = 83 
WHERE  ( 
           ac.dcidDomainType = 84 
           AND ac.dcCode = ISNULL(@dcCodeCertain, -1) 
       ) 
       OR  ( 
               ac.dcidDomainType = 99 
               AND ac.dcCode = ISNULL(@dcCodeTafzil_1, -1) 
           ) 
       OR  ( 
               ac.dcidDomainType = 99 
               AND ac.dcCode = ISNULL(@dcCodeTafzil_2, -1) 
           ) 
       OR  ( 
               ac.dcidDomainType = 99 
               AND ac.dcCode = ISNULL(@dcCodeTafzil_3, -1) 
           )";
            Create_Properties.select x = new Create_Properties.select();
            System.Data.DataTable dt = x.selected_DataTable(strSql, "");
            // The relation flags start as true, so an unused tafzil slot (code 0) counts as
            // allowed, while its exist flag stays false.
            struct_Acc_Doc_Body_Row row_InResult = new struct_Acc_Doc_Body_Row();
            row_InResult.bOkTafzilInRelation_1 = row_InResult.bOkTafzilInRelation_2 =
            row_InResult.bOkTafzilInRelation_3 = true;
            // The certain slot uses -1 to mean none, while the tafzil slots below use 0.
            if (CodeCertain != -1)
            {
                // RowFilter changes dt.DefaultView, and every later block sets its own filter
                // before reading. Each ToTable call copies the rows under the filter that is
                // active at that moment.
                dt.DefaultView.RowFilter = "dcidDomainType=84 and  dcCode = " + CodeCertain.ToString();
                if (dt.DefaultView.ToTable().Rows.Count > 0)
                {
                    string s = dt.DefaultView[0][0].ToString();
                    if (dt.DefaultView.ToTable().Rows[0]["dcCode"] != null)
                    {
                        // dcCodeGeneral is built in SQL by joining the two segments as text. For
                        // example, group 1 and general 12 give "112", stored as 112.
                        row_InResult.dcidCertain = int.Parse(dt.DefaultView.ToTable().Rows[0]["dcid"].ToString());
                        row_InResult.dcCodeCertain = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCode"].ToString());
                        string str = dt.DefaultView.ToTable().Rows[0]["vcExplain"].ToString();
                        if (dt.DefaultView.ToTable().Rows[0]["vcExplain"] != null)
                        {
                            row_InResult.bOkCertainExist = true;
                            row_InResult.ExplaneCertain = dt.DefaultView.ToTable().Rows[0]["vcExplain"].ToString();
                            row_InResult.dcCodeGroup = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCodeGroup"].ToString());
                            row_InResult.dcCodeGeneral = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCodeGeneral"].ToString());
                            row_InResult.ExplaneGeneral = dt.DefaultView.ToTable().Rows[0]["vcExplaneGeneral"].ToString();
                        }
                    }

                    // The certain row's three relation lists are saved here. The tafzil blocks
                    // test against them, and they stay null when the certain code was -1 or not
                    // found.
                    row_InResult.strvcIdRelation_1 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_1"].ToString();
                    row_InResult.strvcIdRelation_2 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_2"].ToString();
                    row_InResult.strvcIdRelation_3 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_3"].ToString();

                    if (dt.DefaultView.ToTable().Rows[0]["dcidDomainNature"] != null)
                    {
                        row_InResult.dcidDomainNature = int.Parse(dt.DefaultView.ToTable().Rows[0]["dcidDomainNature"].ToString());
                    }

                    if (dt.DefaultView.ToTable().Rows[0]["dcidDomainAccontType"] != null)
                    {
                        row_InResult.dcidDomainAccontType = int.Parse(dt.DefaultView.ToTable().Rows[0]["dcidDomainAccontType"].ToString());
                    }

                    // bool.Parse needs "True" or "False" from the bit column and throws on a NULL.
                    row_InResult.bHaveDueDate = bool.Parse(dt.DefaultView.ToTable().Rows[0]["bHaveDueDate"].ToString());
                    row_InResult.bHaveFollow = bool.Parse(dt.DefaultView.ToTable().Rows[0]["bHaveFollow"].ToString());
                }
            }

            // Tafzil slot 1. It runs only for a non-zero code and takes the first 99 row with
            // exactly that dcCode.
            if (CodeTafzil_1 != 0)
            {
                dt.DefaultView.RowFilter = "dcidDomainType=99 and  dcCode = " + CodeTafzil_1.ToString();
                if (dt.DefaultView.ToTable().Rows.Count > 0)
                {
                    if (dt.DefaultView.ToTable().Rows[0]["dcCode"] != null)
                    {
                        row_InResult.dcCodeTafzil_1 = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCode"].ToString());
                        if (dt.DefaultView.ToTable().Rows[0]["vcExplain"] != null)
                        {
                            row_InResult.bOkTafzilExist_1 = true;
                            row_InResult.ExplaneTafzil_1 = dt.DefaultView.ToTable().Rows[0]["vcExplain"].ToString();
                        }
                    }

                    // With a relation list on the certain row, a tafzil code is allowed when it
                    // equals an entry or starts with one. For example, the list "5, 61" becomes
                    // ["5","61"], so 6101 is allowed by "61" and 7000 is not. An empty or missing
                    // list allows any code.
                    if (row_InResult.strvcIdRelation_1 != null && row_InResult.strvcIdRelation_1 != "")
                    {
                        string[] strAr1 = row_InResult.strvcIdRelation_1.Replace(" ", "").Split(',');
                        string strvcCodeTafzil_1 = CodeTafzil_1.ToString();
                        if (strAr1.Any(q => q == strvcCodeTafzil_1 || strvcCodeTafzil_1.StartsWith(q)))
                        {
                            row_InResult.bOkTafzilInRelation_1 = true;
                        }
                        else
                        {
                            row_InResult.bOkTafzilInRelation_1 = false;
                        }
                    }
                    else
                    {
                        row_InResult.bOkTafzilInRelation_1 = true;
                    }

                    // When the code is not allowed, the tafzil row's own vcIdRelation_1 list is
                    // kept in strvcIdRelationCertain_Tafzil_1 and checked for the certain row's
                    // dcid.
                    if (!row_InResult.bOkTafzilInRelation_1 && dt.DefaultView.ToTable().Rows[0]["vcIdRelation_1"].ToString() != "")
                    {
                        row_InResult.strvcIdRelationCertain_Tafzil_1 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_1"].ToString();
                        List<string> lstR = row_InResult.strvcIdRelationCertain_Tafzil_1.Replace(" ", "").Split(',').ToList();
                        if (!lstR.Contains(row_InResult.dcidCertain.ToString()))
                        {
                            row_InResult.bOkTafzilInRelation_1 = false;
                        }
                    }
                }
                else
                {

                    // A non-zero code with no matching 99 row leaves the slot marked as missing.
                    // Its relation flag keeps its true default.
                    row_InResult.bOkTafzilExist_1 = false;
                }
            }

            // Slot 2 repeats the slot 1 checks with CodeTafzil_2 and the certain row's second
            // relation list.
            if (CodeTafzil_2 != 0)
            {
                dt.DefaultView.RowFilter = "dcidDomainType=99 and dcCode = " + CodeTafzil_2.ToString();
                if (dt.DefaultView.ToTable().Rows.Count > 0)
                {
                    if (dt.DefaultView.ToTable().Rows[0]["dcCode"] != null)
                    {
                        row_InResult.dcCodeTafzil_2 = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCode"].ToString());
                        if (dt.DefaultView.ToTable().Rows[0]["vcExplain"] != null)
                        {
                            row_InResult.bOkTafzilExist_2 = true;
                            row_InResult.ExplaneTafzil_2 = dt.DefaultView.ToTable().Rows[0]["vcExplain"].ToString();
                        }
                    }


                    if (row_InResult.strvcIdRelation_2 != null && row_InResult.strvcIdRelation_2 != "")
                    {
                        string[] strAr2 = row_InResult.strvcIdRelation_2.Replace(" ", "").Split(',');
                        string strvcCodeTafzil_2 = CodeTafzil_2.ToString();
                        if (strAr2.Any(q => q == strvcCodeTafzil_2 || strvcCodeTafzil_2.StartsWith(q)))
                        {
                            row_InResult.bOkTafzilInRelation_2 = true;
                        }
                        else
                        {
                            row_InResult.bOkTafzilInRelation_2 = false;
                        }
                    }
                    else
                    {
                        row_InResult.bOkTafzilInRelation_2 = true;
                    }

                    // Checks the tafzil row's second relation list against the certain row's dcid.
                    if (!row_InResult.bOkTafzilInRelation_2 && dt.DefaultView.ToTable().Rows[0]["vcIdRelation_2"].ToString() != "")
                    {
                        row_InResult.strvcIdRelationCertain_Tafzil_2 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_2"].ToString();
                        List<string> lstR = row_InResult.strvcIdRelationCertain_Tafzil_2.Replace(" ", "").Split(',').ToList();
                        if (!lstR.Contains(row_InResult.dcidCertain.ToString()))
                        {
                            row_InResult.bOkTafzilInRelation_2 = false;
                        }
                    }
                }
                else
                {

                    row_InResult.bOkTafzilExist_2 = false;
                }
            }

            // Slot 3 repeats the same checks with CodeTafzil_3 and the third relation list.
            if (CodeTafzil_3 != 0)
            {
                dt.DefaultView.RowFilter = "dcidDomainType=99 and dcCode = " + CodeTafzil_3.ToString();
                if (dt.DefaultView.ToTable().Rows.Count > 0)
                {
                    if (dt.DefaultView.ToTable().Rows[0]["dcCode"] != null)
                    {
                        row_InResult.dcCodeTafzil_3 = long.Parse(dt.DefaultView.ToTable().Rows[0]["dcCode"].ToString());
                        if (dt.DefaultView.ToTable().Rows[0]["vcExplain"] != null)
                        {
                            row_InResult.bOkTafzilExist_3 = true;
                            row_InResult.ExplaneTafzil_3 = dt.DefaultView.ToTable().Rows[0]["vcExplain"].ToString();
                        }
                    }


                    if (row_InResult.strvcIdRelation_3 != null && row_InResult.strvcIdRelation_3 != "")
                    {
                        string[] strAr3 = row_InResult.strvcIdRelation_3.Replace(" ", "").Split(',');
                        string strvcCodeTafzil_3 = CodeTafzil_3.ToString();
                        if (strAr3.Any(q => q == strvcCodeTafzil_3 || strvcCodeTafzil_3.StartsWith(q)))
                        {
                            row_InResult.bOkTafzilInRelation_3 = true;
                        }
                        else
                        {
                            row_InResult.bOkTafzilInRelation_3 = false;
                        }
                    }
                    else
                    {
                        row_InResult.bOkTafzilInRelation_3 = true;
                    }

                    // Checks the tafzil row's third relation list against the certain row's dcid.
                    if (!row_InResult.bOkTafzilInRelation_3 && dt.DefaultView.ToTable().Rows[0]["vcIdRelation_3"].ToString() != "")
                    {
                        row_InResult.strvcIdRelationCertain_Tafzil_3 = dt.DefaultView.ToTable().Rows[0]["vcIdRelation_3"].ToString();
                        List<string> lstR = row_InResult.strvcIdRelationCertain_Tafzil_3.Replace(" ", "").Split(',').ToList();
                        if (!lstR.Contains(row_InResult.dcidCertain.ToString()))
                        {
                            row_InResult.bOkTafzilInRelation_3 = false;
                        }
                    }
                }
                else
                {

                    row_InResult.bOkTafzilExist_3 = false;
                }
            }
            // Fields that FindDocRow does not set, such as amounts, attachments and order, keep
            // their default values.
            return row_InResult;
        }

        /// <summary>
        /// Value type describing one accounting document line. FindDocRow fills the code, text,
        /// nature and check fields; the others stay default unless a caller sets them.
        /// </summary>
        public struct struct_Acc_Doc_Body_Row
        {
            public int dcid;
            public int dcidHeader;
            public int dcOrder;
            public int dcidCertain;
            public long dcCodeCertain;
            public long dcCodeTafzil_1;
            public long dcCodeTafzil_2;
            public long dcCodeTafzil_3;
            public long dcCodeGeneral;
            public long dcCodeGroup;
            public string ExplaneCertain;
            public string ExplaneTafzil_1;
            public string ExplaneTafzil_2;
            public string ExplaneTafzil_3;
            public int dcidDicExplane;
            public string ExplaneText;
            public long dcBedehKar;
            public long dcBesTankar;
            public int dcidDicAttach;
            public string AttachTypeText;
            public string vcCodeAttach;
            public DateTime dDateAttach;
            public DateTime dDateAttachPersian;
            public int dcidAttachment;
            public bool bDel;
            public int dcidDomainNature;
            public bool bHaveFollow;
            public bool bHaveDueDate;
            public string ExplaneGeneral;
            public string strvcIdRelation_1;
            public string strvcIdRelation_2;
            public string strvcIdRelation_3;
            public string strvcIdRelationCertain_Tafzil_1;
            public string strvcIdRelationCertain_Tafzil_2;
            public string strvcIdRelationCertain_Tafzil_3;
            public int dcidDomainAccontType;
            /// <summary>
            /// The InRelation flags mean the tafzil code passes the certain row's relation list for
            /// that slot. The Exist flags mean a matching row was found.
            /// </summary>
            public bool bOkTafzilInRelation_1;
            public bool bOkTafzilInRelation_2;
            public bool bOkTafzilInRelation_3;
            public bool bOkCertainExist;
            public bool bOkTafzilExist_1;
            public bool bOkTafzilExist_2;
            public bool bOkTafzilExist_3;
        }

        /// <summary>
        /// Fills the static dtCoding table with the active codes used in documents, in four parts.
        /// Generals have no parent. Certains have as parent the joined group and general code. A 98
        /// row appears only when some 99 row names it in dcidGroup. Each 99 row has its 98 row's
        /// dcCode as parent, and both must be active.
        /// </summary>
        private static void filldcCodes_ForDocument()
        {
            // The fixed numbers in the third column (83, 84, 98, 99) tag each row's domain type,
            // and DISTINCT removes repeated rows within each part.
            string strSql = @"select distinct null as dcCodeParent,dcCode,83 as Domain,vcExplain from tbl_Acc_Coding  where dcidDomainType=83 and bActive=1 
union all 
select distinct cast( cast(dcidGroup as nvarchar(Max))+cast( dcidGeneral as nvarchar(MAx)) as Bigint) as dcCodeParent,dcCode,84,vcExplain from tbl_Acc_Coding  where dcidDomainType=84 and bActive=1 
union all 
SELECT distinct null as dcCodeParent,t1.dcCode,98,t1.vcExplain from tbl_Acc_Coding  t1
left join tbl_Acc_Coding t2 on t2.dcidGroup=t1.dcid 
where  t1.dcidDomainType=98 AND t2.dcidDomainType=99
union all
SELECT distinct t2.dcCode as dcCodeParent,t1.dcCode,99,t1.vcExplain from tbl_Acc_Coding t1 
left join tbl_Acc_Coding t2 on t1.dcidGroup=t2.dcid 
where
t1.dcidDomainType=99	and t1.bActive=1  and t2.bActive=1 ";
            Create_Properties.select x = new Create_Properties.select();
            dtCoding = x.selected_DataTable(strSql, "");
        }

        /// <summary>
        /// Shared by all instances. filldcCodes_ForDocument replaces the whole table each time it
        /// runs.
        /// </summary>
        static System.Data.DataTable dtCoding;

        /// <summary>
        /// Returns the start of a SQL query that ends with the tafzil-code column name, so the
        /// caller must append a comparison to finish it. Types without a case give an empty string.
        /// </summary>
        public static string GetMin_MaxOffCodeTafsill(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType enuType)
        {
            string strSql = "";
            switch (enuType)
            {
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشندگان:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_کالا_ها:
                    // GetHashCode on an enum returns its underlying value for an int-based enum,
                    // so this compares dcidDomainType with the filter type's number.
                    strSql = @"SELECT 1
FROM tbl_Acc_Shablon
WHERE dcidDomainType = " + enuType.GetHashCode().ToString() + @"
      AND dcCodeTafzill > 0 
 and dcCodeTafzill ";
                    break;
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
                    // Bank accounts and funds keep their tafzil code in dcCodeTafsil. ISNULL
                    // leaves out rows without one.
                    strSql = @"SELECT 1
FROM tbl_Trs_BankAccounts t
WHERE ISNULL(t.dcCodeTafsil, 0) > 0  AND t.dcCodeTafsil
";
                    break;
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
                    strSql = @"SELECT 1
FROM tbl_Trs_Funds t
WHERE ISNULL(t.dcCodeTafsil, 0) > 0 AND t.dcCodeTafsil 
";
                    break;
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_اشخاص:
                    // Clients marked as deleted are left out. bDel is read through ISNULL, so a
                    // NULL counts as not deleted.
                    strSql = @" Select 1 from tblClient where  ISNULL(bDel,0)=0  AND dcCodeTafsill>0 AND  dcCodeTafsill";
                    break;
                default:
                    break;
            }

            return strSql;
        }

        /// <summary>
        /// Opens the turnover form for a tafzil code. When dcCodeTafsill is 0 it first looks the
        /// code up from dcidObject in the table that matches the filter type.
        /// </summary>
        public static void ShowGardeshHesab(SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType enuType, int dcidObject, long dcCodeTafsill = 0)
        {
            if (dcCodeTafsill == 0)
            {
                string strSql = "";
                switch (enuType)
                {
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_فروشندگان:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_کالا_ها:
                        // The template row must match both its dcid and the filter type's number,
                        // and it must have a positive tafzil code.
                        strSql = @"SELECT dcCodeTafzill
FROM tbl_Acc_Shablon
WHERE dcid=" + dcidObject.ToString() + @" and  dcidDomainType = " + enuType.GetHashCode().ToString() + @"
      AND dcCodeTafzill > 0 
   ";
                        break;
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
                        strSql = @"SELECT dcCodeTafsil
FROM tbl_Trs_BankAccounts t
WHERE dcid=" + dcidObject.ToString() + @" and   ISNULL(t.dcCodeTafsil, 0) > 0 
";
                        break;
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
                        strSql = @"SELECT dcCodeTafsil
FROM tbl_Trs_Funds t
WHERE dcid=" + dcidObject.ToString() + @" and  ISNULL(t.dcCodeTafsil, 0) > 0  
";
                        break;
                    case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_اشخاص:
                        strSql = @" Select dcCodeTafsill from tblClient where dcid=" + dcidObject.ToString() + @" and  ISNULL(bDel,0)=0  AND dcCodeTafsill>0  ";
                        break;
                    default:
                        break;
                }
                Create_Properties.select x = new Create_Properties.select();
                // This lookup passes the configured server name rather than the empty string used
                // elsewhere in this class.
                System.Data.DataTable dtCode = x.selected_DataTable(strSql, cls_Acc_Configs.vcServerName);
                if (dtCode != null && dtCode.Rows.Count > 0)
                {
                    // The cast unboxes the first column directly, so that column must come back as
                    // bigint for the cast to work.
                    dcCodeTafsill = (long)dtCode.Rows[0][0];
                }
            }
            // Both a passed-in code and a looked-up code lead here. The form opens modally,
            // filtered to that code.
            if (dcCodeTafsill != 0)
            {
                new Frm.frm_Acc_NoteBook_All(new Classes.Cls_Acc_Fillter() { dcCodeTafsill = dcCodeTafsill }).ShowDialog();
                return;
            }
            // Reached only when no non-zero code was passed or found.
            ZARA.Message.ShowMessage("برای مورد انتخاب شده کد تفصیلی انتخاب نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Inserts a new group, general or certain row and numbers its segment automatically. The
        /// ids passed for the other levels place the row in the tree. It returns the new segment
        /// number.
        /// </summary>
        public int InsertCodeWithoutCode(long dcidGroup, long dcidGeneral, long dcidCertain, string vcExplain, int dcidDomainType)
        {
            // A new group gets the highest group number plus 1, or 1 for the first. A general gets
            // the highest general plus 1 within its group, or 10 for the first. A certain gets the
            // highest plus 1 within its group and general, or 10 for the first. dcCode joins the
            // segments as text, so group 3, general 10 and certain 11 become 31011. Any type other
            // than 82, 83 or 84 gets no numbering and a NULL code.
            string strSql = @"

declare @dcidUser int = " + SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() + @"
declare @dcidGroup int = " + dcidGroup.ToString() + @"
declare @dcidGeneral int = " + dcidGeneral.ToString() + @"
declare @dcidCertain bigint = " + dcidCertain.ToString() + @"
declare @vcExplain nvarchar(max) = '" + SqlText(vcExplain) + @"'
declare @dcidDomainType int =" + dcidDomainType.ToString() + @"  

declare @dcidDomainAccontType int = case @dcidDomainType when 82 then 0 else 96 end
declare @dcidDomainNature int = case @dcidDomainType when 82 then 0 else 86 end
declare @dcLen int = case @dcidDomainType when 82 then 1 when 83 then 2 when 84 then 2 end
declare @dcCode bigint = 0

declare @vcIdRelatedCollection nvarchar(max) = ''
declare @vcIdRelation_1 nvarchar(max) = ''
declare @vcIdRelation_2 nvarchar(max) = ''
declare @vcIdRelation_3 nvarchar(max) = ''
declare @dcidProperties int = 0
declare @bHaveFollow bit = 0
declare @bHaveDueDate bit = 0
declare @bActive bit = 1
declare @dDateSave datetime = getDate()



-- Group
if @dcidDomainType=82 
begin
select @dcidGroup=     MAX(isnull(dcidGroup,0))+1   from tbl_Acc_Coding where dcidDomainType=@dcidDomainType 
set @dcidGroup=ISNULL(@dcidGroup,1)
end
-- General
if @dcidDomainType=83 
begin
select  @dcidGeneral=  MAX(isnull(dcidGeneral,0))+1 from tbl_Acc_Coding where dcidDomainType=@dcidDomainType and dcidGroup=@dcidGroup
set @dcidGeneral=ISNULL(@dcidGeneral,10)
end-- Certain
if @dcidDomainType=84 
begin
select  @dcidCertain=  MAX(isnull(dcidCertain,0))+1 from tbl_Acc_Coding where dcidDomainType=@dcidDomainType and dcidGroup=@dcidGroup  and dcidGeneral=@dcidGeneral
set @dcidCertain=ISNULL(@dcidCertain,10)
end

insert into tbl_Acc_Coding (
					  dcidGroup,
					  dcidGeneral,
					  dcidCertain,
					  dcLen,
					  dcCode,
					  vcExplain,
					  dcidDomainType,
					  dcidDomainNature,
					  dcidDomainAccontType,
					  vcIdRelatedCollection,
					  vcIdRelation_1,
					  vcIdRelation_2,
					  vcIdRelation_3,
					  dcidProperties,
					  bHaveFollow,
					  bHaveDueDate,
					  bActive,
					  dcidUser,
					  dcidUserLastModify,
					  dDateSave)

 values (
							@dcidGroup,
							@dcidGeneral,
							@dcidCertain,
							@dcLen,
							CAST(	case @dcidDomainType when 82 then @dcidGroup when 83 then  CAST(@dcidGroup AS nvarchar(20))+CAST(@dcidGeneral AS nvarchar(20))  when 84 then CAST(@dcidGroup AS nvarchar(20))+CAST(@dcidGeneral AS nvarchar(20))+CAST(@dcidCertain AS nvarchar(20))  end as nvarchar(20)) ,
							@vcExplain,
							@dcidDomainType,
							@dcidDomainNature,
							@dcidDomainAccontType,
							@vcIdRelatedCollection,
							@vcIdRelation_1,
							@vcIdRelation_2,
							@vcIdRelation_3,
							@dcidProperties,
							@bHaveFollow,
							@bHaveDueDate,
							@bActive,
							@dcidUser,
							@dcidUser,
							@dDateSave
							)

 select 	case @dcidDomainType when 82 then @dcidGroup when 83 then @dcidGeneral when 84 then @dcidCertain end ,CAST(	case @dcidDomainType when 82 then @dcidGroup when 83 then  CAST(@dcidGroup AS nvarchar(20))+CAST(@dcidGeneral AS nvarchar(20))  when 84 then CAST(@dcidGroup AS nvarchar(20))+CAST(@dcidGeneral AS nvarchar(20))+CAST(@dcidCertain AS nvarchar(20))  end as nvarchar(20)) ";
            Create_Properties.select x = new Create_Properties.select();
            // Only the first column, the new segment, is read. int.Parse cannot read a NULL
            // segment, which the query returns for any type other than 82, 83 or 84.
            return int.Parse(x.selected_DataTable(strSql, "").Rows[0][0].ToString());
        }

        /// <summary>
        /// Opens the non-modal turnover form for either a certain code or a tafzil code, chosen by
        /// bInCertain, as a child of the same MDI parent as frm.
        /// </summary>
        public void ShowGardesh(System.Windows.Forms.Form frm, long dcCodeCertain, long dcCodeTafsill, bool bInCertain)
        {
            // The code for the chosen mode must be non-zero. The other code may be 0.
            if ((bInCertain && dcCodeCertain == 0) || ((!bInCertain) && dcCodeTafsill == 0))
            {
                ZARA.Message.ShowMessage(" هیچ کد حسابی انتخاب نشده است لطفا یک کد انتخاب نمایید ");
                return;
            }
            try
            {
                // Chooses the گردش_حساب_کل filter type for the certain mode and گردش_حساب_معین
                // otherwise. The form receives the type's number.
                SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType enutype = bInCertain ? Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_کل : Frm.frm_Acc_Fillters.Enu_Acc_FillterType.گردش_حساب_معین;
                var frm1 = new SelvaTec.Frm.frm_Acc_NoteBook_All(new Classes.Cls_Acc_Fillter() { dcCodeCertain = dcCodeCertain, dcCodeTafsill = dcCodeTafsill }, enutype.GetHashCode());
                // The new form shares frm's MDI parent, so frm must itself be an MDI child for the
                // new form to be placed as one. Any error while building or showing the form is
                // silently dropped.
                frm1.MdiParent = frm.MdiParent;
                frm1.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a row's dcidGroup, which for a tafzil row is the dcid of its 98 parent.
        /// </summary>
        public static int getDcidParentOffTafsill(int dcid)
        {
            Create_Properties.select x = new Create_Properties.select();
            string strSql = @" SELECT ac.dcidGroup 
 FROM dbo.tbl_Acc_Coding AS ac 
 WHERE dcid = " + dcid.ToString();
            System.Data.DataTable dt = x.selected_DataTable(strSql, "");
            try
            {
                // A missing row or a NULL dcidGroup makes parsing fail, and the method then
                // returns -1.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch
            {
                return -1;
            }
        }
    }
}
