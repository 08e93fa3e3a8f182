/*
 * Holds one row of tblPolls and reads and writes it with SQL text built from its fields. Write
 * inserts when dcid is -1 and otherwise updates the row with that dcid; Fill loads a row by id
 * into the same properties. Select_All and Delete work directly on the table, Select_All_Active
 * reads a view, and pollReport runs a stored procedure with a list of customer ids. Instance
 * methods share the obji writer and objs reader; the static method creates its own reader.
 */
using System;
using System.Linq;
using Create_Properties;
using System.Data;
using System.Data.SqlClient;
using ZARA;
using Polls.Classes;

namespace Polls.Classes
{
    class tblPolls
    {
        private Int32 _dcid;
        public Int32 dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private Int32 _dcidAnswer;
        public Int32 dcidAnswer
        {
            get { return _dcidAnswer; }
            set { _dcidAnswer = value; }
        }

        private DateTime? _dDate;
        public DateTime? dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }

        private Int32 _dcidMoshaver;
        public Int32 dcidMoshaver
        {
            get { return _dcidMoshaver; }
            set { _dcidMoshaver = value; }
        }

        /// <summary>
        /// obji runs statements through Doing and objs runs queries through selected, both against
        /// vcServerName_Database.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        public bool Write()
        {
            String sqlstr = String.Empty;
            // -1 marks a new row; a new instance starts with dcid 0 and takes the UPDATE branch
            // unless dcid is set to -1 first.
            if (this.dcid == -1)
            {
                // Values are concatenated into the SQL text, so dDate is written as an invariant
                // ISO 8601 literal, and a null dDate becomes NULL.
                sqlstr = "Insert Into" + "[tblPolls]" + " ([dcidAnswer],[dDate],[dcidMoshaver])" + " Values('" + this._dcidAnswer + "'," + SqlDate(this._dDate) + ",'" + this._dcidMoshaver + "')";
            }
            else
            {
                // The integer values are written inside quotes, and SQL Server converts them to
                // the int columns.
                sqlstr = "UPDATE [tblPolls]" + " SET " + "[dcidAnswer]='" + this._dcidAnswer + "'" + ",[dDate]=" + SqlDate(this._dDate) + ",[dcidMoshaver]='" + this._dcidMoshaver + "'" + " WHERE dcid=" + this._dcid;
            }
            // Returns whatever Doing reports for the statement.
            return this.obji.Doing(sqlstr, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
        }

        private static string SqlDate(DateTime? d)
        {
            // Writes the time with milliseconds, so a time of 14:05:09.25 becomes T14:05:09.250
            // after the date.
            return d.HasValue ? "'" + d.Value.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'" : "NULL";
        }

        public DataTable Select_All(string vcCondition = "")
        {
            DataTable dt = null;
            // vcCondition follows the table name on a new line, so a caller passes a whole clause
            // such as "where dcid=5"; an empty value selects every row.
            String sqlstr = "Select * from [tblPolls] " + "\n" + vcCondition;
            DataSet oDs = this.objs.selected(sqlstr, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            // Returns null when selected returns no DataSet; otherwise the first table is used.
            if (oDs != null)
                dt = oDs.Tables[0];
            return dt;
        }

        public static DataTable Select_All_Active()
        {
            Create_Properties.select objs = new Create_Properties.select();
            DataTable dt = null;
            String sqlstr = @"SELECT * 
FROM   [View_GroupQuestion_AllActive]";
            DataSet oDs = objs.selected(sqlstr, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            if (oDs != null)
                dt = oDs.Tables[0];
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 means there is no row to load, and the properties keep their current values; the
            // same happens when no row matches.
            if (dcid == -1)
                return;
            DataTable tblPolls_Data = null;
            string sqlstr = @" Select * from [tblPolls] where dcid=" + dcid;
            DataSet oDs = this.objs.selected(sqlstr, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            if (oDs != null)
                tblPolls_Data = oDs.Tables[0];
            #region Fill Fields
            if (tblPolls_Data != null && tblPolls_Data.Rows.Count > 0)
            {
                this.dcid = int.Parse(tblPolls_Data.Rows[0]["dcid"].ToString());
                this.dcidAnswer = int.Parse(tblPolls_Data.Rows[0]["dcidAnswer"].ToString());
                // A DBNull dDate gives an empty string from ToString, so the previous dDate is
                // kept instead of being cleared.
                this.dDate = ((tblPolls_Data.Rows[0]["dDate"].ToString()) != String.Empty ? Convert.ToDateTime(tblPolls_Data.Rows[0]["dDate"].ToString()) : this.dDate);
                this.dcidMoshaver = int.Parse(tblPolls_Data.Rows[0]["dcidMoshaver"].ToString());
            }
            #endregion
        }

        public bool Delete(int dcidDel)
        {
            String sqlstr = "Delete From [tblPolls] where dcid=" + dcidDel;
            // Returns Doing's result; an id that matches no row deletes nothing.
            return this.obji.Doing(sqlstr, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
        }

        public DataTable pollReport(string vcidSelectedCustomer,int dcidGroupIN,int dcidQuestionIN,int dcidAnswerIN,int dcidMoshaverIN)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(System.Int32));

            // Splits the comma-separated ids and skips empty entries, so "3,,7," adds rows 3 and
            // 7; text that cannot convert to Int32 makes Rows.Add throw.
            string[] arrSplit = vcidSelectedCustomer.Split(new Char[] { ',' });
            for (int i = 0; i < arrSplit.Length; i++)
            {
                if (arrSplit[i] != "")
                    dt.Rows.Add(arrSplit[i]);
            }

            DataTable ChartData = new DataTable();

            string sqlstr = "proc_PollReports";

            Create_Properties.connectin objc = new connectin(SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
            SqlCommand cmd = new SqlCommand(sqlstr, objc.returned());

            cmd.CommandType = CommandType.StoredProcedure;

            // The id table is sent as a structured parameter of type dbo.type_JustDcidTable, one
            // dcid per row.
            cmd.Parameters.Add(new SqlParameter()
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "dbo.type_JustDcidTable",
                ParameterName = "@Customers",
                Value = dt
            });
            cmd.Parameters.AddWithValue("@idGroup", dcidGroupIN);
            cmd.Parameters.AddWithValue("@idQuestions", dcidQuestionIN);
            cmd.Parameters.AddWithValue("@idAnswer", dcidAnswerIN);
            cmd.Parameters.AddWithValue("@idMoshaver", dcidMoshaverIN);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            try
            {
                // Errors in open or Fill are caught without being reported, so the caller gets an
                // empty table both when nothing matches and when the call fails.
                objc.open();
                da.Fill(ChartData);
                objc.close();
            }
            catch
            { }

            return ChartData;
        }
    }
}
