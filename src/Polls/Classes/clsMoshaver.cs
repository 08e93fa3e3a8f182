/*
 * Maps one row of the tblMoshaver table onto four properties and moves it to and from the database
 * as hand-built SQL text. Writes and deletes go through the IDU helper held in a field, and reads
 * go through the select helper, both against ClsSyConstants.vcServerName_Database. A dcid of -1
 * marks a record that is not stored yet: Fill ignores it and Write turns it into an insert, while
 * any other id updates or loads that row.
 */
using System;
using System.Data;
using Create_Properties;
using SelnoLix.Cls;

namespace Polls.Classes
{
    class clsMoshaver
    {
        /// <summary>
        /// Holds -1 for an unsaved record; Write and Fill both branch on that value.
        /// </summary>
        private Int32 _dcid;
        private String _vcName;
        private Boolean _bDel;
        private String _vcMobile;
        
        public Int32 dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public String vcName
        {
            get { return _vcName; }
            set { _vcName = value; }
        }
        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }
        public String vcMobile
        {
            get { return _vcMobile; }
            set { _vcMobile = value; }
        }
        
        IDU obji = new IDU();
        select objs = new select();

        public Boolean Write()
        {
            String vcQ = string.Empty;
            // Doubles single quotes so the text stays inside its SQL literal, e.g. O'Neil becomes
            // O''Neil; a null value is written as an empty string.
            String vcNameSql = (this._vcName ?? string.Empty).Replace("'", "''");
            String vcMobileSql = (this._vcMobile ?? string.Empty).Replace("'", "''");

            if (this.dcid == -1 )
            {
             // bool.ToString puts 'True' or 'False' into bDel as a quoted string.
             vcQ = "" +
                "Insert Into" + 
                "[tblMoshaver] " +
                "([vcName],[bDel],[vcMobile]) " +
                "Values(" +
                "'" + vcNameSql + "'," +
                "'" + this._bDel.ToString() + "'," +
                "'" + vcMobileSql + "')";
            }
            else
            {
                vcQ = "" +
               "UPDATE " +
               "[tblMoshaver] " +
               "SET " +
               "[vcName]='" + vcNameSql + "'," +
               "[bDel]='" + this._bDel.ToString() + "'," +
               "[vcMobile]='" + vcMobileSql + "' " +
               "WHERE dcid=" + this._dcid.ToString(); 
            }

            return obji.Doing(vcQ,ClsSyConstants.vcServerName_Database);
        }

        public DataTable Select_All(String vcCondition)
        {
            // vcCondition is appended verbatim after a newline, so it must be a complete clause
            // such as a where or order by, or empty to return every row.
            string vcQK = "" +
                "Select * from " +
                "[tblMoshaver] \n" +
                        vcCondition;

            return objs.selected_DataTable(vcQK, ClsSyConstants.vcServerName_Database);
        }
 
        public void Fill(int dcid)
        {
            // An id of -1 returns at once and leaves every property unchanged.
            if (dcid == -1 )
            {
                return;
             
            }
            DataTable dt = null;
            string vcQ = "" +
                " Select * from " +
                "[tblMoshaver] where " +
                "dcid=" + dcid.ToString() ;

            DataSet ds = objs.selected(vcQ, ClsSyConstants.vcServerName_Database);
            if (ds != null)
                dt = ds.Tables[0];
            
            // If no row matches, the properties keep their previous values; a null vcName or
            // vcMobile column reads back as an empty string through ToString.
            if(dt != null && dt.Rows.Count != 0 )
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());
                vcMobile = dt.Rows[0]["vcMobile"].ToString();
            }
        }

        /// <summary>
        /// Deletes by the id passed in, not by this instance's dcid, and returns what Doing
        /// reports.
        /// </summary>
        public bool Delete(Int32 dcidDel)
        {
            String vcSt = "Delete From " +
                "[tblMoshaver] where " +
                "dcid=" + dcidDel.ToString();
            return obji.Doing(vcSt, ClsSyConstants.vcServerName_Database);            
        }
    }
}
