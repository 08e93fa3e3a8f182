/*
 * Maps one row of tblTags to properties and turns it into SQL text for insert, update, load and
 * delete. It also provides two lookup queries that return DataTables. Write sends its text to
 * obji.Doing, and every read goes through objs.selected, using the first table of the DataSet or
 * null. Fill overwrites the properties from the stored row, so load a tag before calling Write to
 * update it. Delete asks ClsTagsRelationObjects first.
 */
using System;
using System.Data;
namespace fenmeNia.Classes
{
    public class ClsTags
    {
        /// <summary>
        /// Callers read these through GetHashCode, which for an int-based enum returns the
        /// underlying value, for example 152.
        /// </summary>
        public enum enuDomainTag
        {
            اشخاص=152,
            فاکتور=153,
        }
        #region Fields
        Int32 _dcid;
        String _vcName;
        Int32 _dcColor;
        Int32 _dcidUser;
        DateTime? _dLastDateModify;
        Boolean _bActive;
        String _vcExplain;

        /// <summary>
        /// New tags get 253 unless set, and Fill keeps the current value when the stored group is
        /// NULL or empty.
        /// </summary>
        Int32 _dcidGroup = 253;
        #endregion

        #region Properties
        public Int32 dcid
        {
            set { _dcid = value; }
            get { return _dcid; }
        }
        public String vcName
        {
            set { _vcName = value; }
            // Returns the name with each single quote doubled, so it's becomes it''s; reading it
            // while the field is null throws from Replace.
            get { return _vcName.Replace("'", "''"); }
        }
        public Int32 dcColor
        {
            set { _dcColor = value; }
            get { return _dcColor; }
        }
        public Int32 dcidUser
        {
            set { _dcidUser = value; }
            get { return _dcidUser; }
        }
        public DateTime? dLastDateModify
        {
            set { _dLastDateModify = value; }
            get { return _dLastDateModify; }
        }
        public Boolean bActive
        {
            set { _bActive = value; }
            get { return _bActive; }
        }
        public String vcExplain
        {
            set { _vcExplain = value; }
            get { return _vcExplain.Replace("'", "''"); }
        }

        public Int32 dcidGroup
        {
            get { return _dcidGroup; }
            set { _dcidGroup = value; }
        }
        #endregion

        #region Methods

        Create_Properties.IDU obji = new Create_Properties.IDU();

        public bool Write()
        {
            String vcQuery = String.Empty;
            // Write escapes the fields, not the properties, so quotes are doubled exactly once and
            // a null name or explanation is stored as empty text.
            String vcNameSafe = (_vcName ?? "").Replace("'", "''");
            String vcExplainSafe = (_vcExplain ?? "").Replace("'", "''");
            // -1 marks an unsaved tag and produces an INSERT that leaves dcid out of the column
            // list; any other value updates the row with that dcid.
            if (dcid == -1)
            {
                // A missing date becomes the literal NULL, otherwise the "s" format gives
                // culture-independent yyyy-MM-ddTHH:mm:ss text; bActive is embedded as True or
                // False.
                vcQuery = "" +
                "Insert Into" +
                "[tblTags] " +
                "([vcName],[dcColor],[dcidUser],[dLastDateModify],[bActive],[vcExplain],dcidGroup)" +
                " Values(" +
                "'" + vcNameSafe + "','" + _dcColor + "','" + _dcidUser + "'," + (_dLastDateModify.HasValue ? "'" + _dLastDateModify.Value.ToString("s") + "'" : "NULL") + ",'" + _bActive + "','" + vcExplainSafe + "'," + _dcidGroup + ")";
            }
            else
            {
                vcQuery = "" +
                "UPDATE " +
                "[tblTags] " +
                "SET " +
                "[vcName]='" + vcNameSafe + "',[dcColor]='" + _dcColor + "',[dcidUser]='" + _dcidUser + "',[dLastDateModify]=" + (_dLastDateModify.HasValue ? "'" + _dLastDateModify.Value.ToString("s") + "'" : "NULL") + ",[bActive]='" + _bActive + "',[vcExplain]='" + vcExplainSafe + "',dcidGroup="+_dcidGroup +
                " WHERE dcid=" + _dcid;
            }
            return obji.Doing(vcQuery);
        }

        Create_Properties.select objs = new Create_Properties.select();

        /// <summary>
        /// برای گرفتن لیست همه گروه ها
        /// </summary>
        /// <param name="dcidDomain">دامین گروه ها را در دیکشنری ارسال  می کنید</param>
        /// <param name="bAddAll">اگر همه میخواهید پارامتر را تور کنید</param>
        public DataTable select_AllGroups(Int32 dcidDomain,Boolean bAddAll=false)
        {
            DataTable dt = null;
            // With bAddAll a row with dcid -1 is put first through UNION ALL, giving a bound combo
            // a no-filter choice; dcidDomain 253 ends the query with WHERE td.dcidDomain = 253.
            String vcQuery=(bAddAll?" select -1 as dcid,'همه' as vcName union all \n ":"")+
                " SELECT "+
                    " dcid, "+
                    "vcName "+
                "FROM "+
                    "tblDictionary AS td "+
                "WHERE "+
                "td.dcidDomain = "+dcidDomain;
            DataSet ds = objs.selected(vcQuery);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// گرفتن همه تگ ها
        /// </summary>
        public DataTable Select_All(Int32 dcidGroupIn=-1)
        {
            DataTable dt = null;
            // Only a positive dcidGroupIn adds the filter, so -1 and 0 list every tag; the LEFT
            // JOIN keeps tags without a dictionary row, with vcNameGroups null.
            String vcQuery = "SELECT t.dcid, \n       t.vcName, \n       t.dcColor, \n       t.dcidUser, \n       t.dLastDateModify, \n       t.bActive, \n       t.vcExplain, \n       t.dcidGroup, \n       td.vcName AS vcNameGroups \n       FROM dbo.tblTags t \nLEFT JOIN dbo.tblDictionary td ON td.dcid=t.dcidGroup \n" + (dcidGroupIn > 0 ? " where t.dcidGroup=" + dcidGroupIn : "");
            DataSet ds = objs.selected(vcQuery);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        public void Fill(Int32 dcid)
        {
            // -1 is the unsaved-tag id, so no query runs; likewise, when no row matches, the
            // properties are left as they were.
            if (dcid == -1)
                return;
            DataTable dt = null;

            String vcQuery = " Select * from [tblTags] where dcid=" + dcid;

            DataSet ds = objs.selected(vcQuery);
            if (ds != null) { dt = ds.Tables[0]; }

            if (dt == null || dt.Rows.Count == 0)
                return;

            this.dcid = Int32.Parse(dt.Rows[0]["dcid"].ToString());
            this.vcName = dt.Rows[0]["vcName"].ToString();
            this.dcColor = Int32.Parse(dt.Rows[0]["dcColor"].ToString());
            this.dcidUser = Int32.Parse(dt.Rows[0]["dcidUser"].ToString());
            // A NULL date column keeps the current value instead of clearing it.
            this.dLastDateModify = dt.Rows[0]["dLastDateModify"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dLastDateModify"].ToString()) : _dLastDateModify;
            this.bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
            this.vcExplain = dt.Rows[0]["vcExplain"].ToString();
            if(dt.Rows[0]["dcidGroup"]!=DBNull.Value && dt.Rows[0]["dcidGroup"].ToString()!="")
                dcidGroup = Int32.Parse(dt.Rows[0]["dcidGroup"].ToString());
        }
        public Boolean Delete(Int32 dcidDel)
        {
            ClsTagsRelationObjects clstag = new ClsTagsRelationObjects();
            // Returns false and deletes nothing when CheckUseTages returns true for this id.
            if (clstag.CheckUseTages(dcidDel))
                return false;
            String vcQuery=    "Delete From " +
                "[tblTags] " +
                "where " +
                "dcid="+dcidDel;
            return obji.Doing(vcQuery);
        }
        #endregion
    }
}
