/*
 * Stores caller-ID records in tblCallerId and reads them back, optionally joined with client
 * details to build a call list. Write inserts when dcid is -1 and otherwise updates by dcid,
 * building SQL text with quotes doubled. Fill loads one row by key into the properties. Select_All
 * and Select_All_Call append caller-supplied SQL text to their query and return the first table,
 * or null when the select helper returns null.
 */
using System;
using System.Data;
using System.Linq;

namespace CydeZo.Class.CallerID
{
    public class ClsCallerID
    {
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();

        private string _vcNumber;
        private string _vcLine;
        private string _vcSysVisit;
        public int dcid { get; set; }

        public string vcNumber
        {
            get { return _vcNumber.Replace("'", "''"); }
            set { _vcNumber = value; }
        }
        public string vcLine
        {
            get { return _vcLine.Replace("'", "''"); }
            set { _vcLine = value; }
        }
        public bool bDel { get; set; }
        /// <summary>
        /// Like vcNumber and vcLine, this getter doubles quotes by calling Replace on the field, so
        /// it throws a NullReferenceException if read before a value is set.
        /// </summary>
        public string vcSysVisit { get => _vcSysVisit.Replace("'", "''"); set => _vcSysVisit = value; }

        public bool Write()
        {
            String Sql = String.Empty;
            // The insert omits vcSysVisit, so a new row starts without it.
            if (dcid == -1)
            {
                Sql = "Insert Into"
                + "[tblCallerId] ([vcNumber],[vcLine],[bDel]) "
                + "Values('" + (_vcNumber ?? "").Replace("'", "''") + "','" + (_vcLine ?? "").Replace("'", "''") + "','" + bDel.ToString() + "')";
            }
            else
            {
                // The update appends the new vcSysVisit to the stored list: a stored "A" and a new
                // "B" give "A,B". When the stored value is null, null plus ',' is null and the
                // result is just "B". The appended text is cast to NVARCHAR(50), which keeps at
                // most 50 characters.
                Sql = "UPDATE [tblCallerId] "
                + "SET [vcNumber]='" + (_vcNumber ?? "").Replace("'", "''") + "',[vcLine]='" + (_vcLine ?? "").Replace("'", "''") + "',[bDel]='" + bDel.ToString() + "', vcSysVisit=ISNULL(vcSysVisit + ',', '') + CAST('" + (_vcSysVisit ?? "").Replace("'", "''") + "' AS NVARCHAR(50))  "
                 + "WHERE dcid=" + dcid.ToString();
            }

            return obji.Doing(Sql);

        }

        public System.Data.DataTable Select_All(string vcCondition)
        {
            System.Data.DataTable dt = null;

            // vcCondition is appended verbatim after a newline, so it must be empty or a complete
            // clause such as WHERE or ORDER BY.
            string Sql = "Select * from [tblCallerId]\n" + vcCondition;

            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public System.Data.DataTable Select_All_Call(string vcCondition)
        {
            System.Data.DataTable dt = null;

            // RN numbers the calls from the newest dcid. A client matches when the last 8
            // characters of its phone or mobile equal the last 8 of the call number; a number that
            // matches several clients yields several rows. Unmatched calls get dcidClient -1 and a
            // fixed placeholder name. vcTotalTime is the number of seconds from start to end, for
            // example 10:00:00 to 10:02:30 gives 150, and it is 0 when there is no end time. dDay
            // is the number of days since the call.
            string Sql = @"SELECT  ROW_NUMBER() OVER (ORDER BY [t].[dcid] DESC) AS RN,
        t.dcid,
        ISNULL(tc.dcid, -1) AS dcidClient,
        ISNULL(tc.vcFirstName + ' ' + tc.vcLastName, 'متفرقه') AS flName,
        t.vcNumber,
        dbo.fn_MiladiToShamsi(t.dDate, 0) AS dDateP,
        t.vcStartTime AS vcTime,
        CASE
            WHEN ISNULL(t.vcEndTime, '') <> '' THEN DATEDIFF(s, CAST(t.vcStartTime AS TIME), CAST(t.vcEndTime AS TIME))
            ELSE 0
        END AS vcTotalTime,
        dbo.[fn_GetDayName](t.dDate) AS vcDayName,
        DATEDIFF(DAY, t.dDate, GETDATE()) AS dDay,
        t.vcLine,t.bIsOutPut
FROM    tblCallerId t
LEFT JOIN tblClient tc ON EXISTS (SELECT    1 FROM  (SELECT RIGHT(tc.vcPhone, 8) AS r UNION ALL SELECT  RIGHT(tc.vcMobile, 8) AS r) AS b WHERE  [b].[r] = RIGHT(t.vcNumber, 8))
WHERE   ISNULL(tc.bDel, 0) = 0
" + vcCondition +"";

            // The SQL ends after the WHERE on bDel, which drops calls matched to deleted clients
            // but keeps unmatched ones. vcCondition therefore has to be empty or start with AND,
            // OR or ORDER BY.
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcid)
        {
            // The parameter shadows the property, which is set only from the row that is found.
            // vcSysVisit is not loaded.
            if (dcid == -1) { return; }
            System.Data.DataTable dt = null;
            string Sql = @" Select * from [tblCallerId] where dcid=" + dcid.ToString();
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcNumber = dt.Rows[0]["vcNumber"].ToString();
                vcLine = dt.Rows[0]["vcLine"].ToString();
                bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());
            }
        }

        public bool Delete(int dcidDel)
        {
            // Only the single row with that key is deleted.
            String Sql = "Delete From [tblCallerId] where dcid=" + dcidDel.ToString();
            return obji.Doing(Sql);
        }
    }
}
