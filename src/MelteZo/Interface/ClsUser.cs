/*
 * Loads, lists, saves and deletes application users in tblUser, and keeps each user's
 * tblUserToRole link matched to its dcidGroup. Fill reads one row into the properties, and Write
 * turns them back into one SQL batch: an insert when dcid is -1, otherwise an update. The string
 * getters double single quotes, and Write builds its SQL from those getters. The static password
 * methods create their own helpers and run Encrypt on the password before it reaches the SQL.
 * Reads go through the shared objs helper and writes through obji.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Create_Properties;
using System.Data;

namespace MelteZo.Interface
{
    public class ClsUser
    {
        /// <summary>
        /// کلاس کاربر برنامه را مشخص می کند
        /// </summary>
        public ClsUser()
        {
        }

        /// <summary>
        /// Write inserts only when dcid is -1, so any other value, including this default of 0,
        /// takes the UPDATE path with WHERE dcid set to that value.
        /// </summary>
        private int _dcid = 0;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private string _vcFName;

        public string vcFName
        {
            // Each string getter doubles single quotes so the text can sit inside a single-quoted
            // SQL literal; O'Neil comes back as O''Neil. Reading a field that was never assigned
            // calls Replace on null and throws.
            get { return _vcFName.Replace("'", "''"); }
            set { _vcFName = value; }
        }

        private string _vcLName;

        public string vcLName
        {
            get { return _vcLName.Replace("'", "''"); }
            set { _vcLName = value; }
        }


        private string _vcUserName;

        public string vcUserName
        {
            get { return _vcUserName.Replace("'", "''"); }
            set { _vcUserName = value; }
        }

        private string _vcPassWord;

        public string vcPassWord
        {
            get { return _vcPassWord.Replace("'", "''"); }
            set { _vcPassWord = value; }
        }

        private string _vcphone;

        public string vcphone
        {
            get { return _vcphone.Replace("'", "''"); }
            set { _vcphone = value; }
        }

        private string _vcMobile;

        public string vcMobile
        {
            get { return _vcMobile.Replace("'", "''"); }
            set { _vcMobile = value; }
        }

        private string _vcAdress;

        public string vcAdress
        {
            get { return _vcAdress.Replace("'", "''"); }
            set { _vcAdress = value; }
        }

        private DateTime? _dDate=null;

        public DateTime? dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }

        private int _dcidDomain = 0;

        public int dcidDomain
        {
            get { return _dcidDomain; }
            set { _dcidDomain = value; }
        }

        private string _vcAccess;

        public string vcAccess
        {
            get { return _vcAccess.Replace("'", "''"); }
            set { _vcAccess = value; }
        }

        private bool _bDel=false;

        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }

        /// <summary>
        /// The same value is written to tblUser.dcidGroup, used as dcidRole in tblUserToRole, and
        /// joined to tblRole.dcid in FillGrid.
        /// </summary>
        private int _dcidGroup;

        public int dcidGroup
        {
            get { return _dcidGroup; }
            set { _dcidGroup = value; }
        }

        /// <summary>
        /// Write never reads this value; both statements store the server's GetDate() instead.
        /// </summary>
        private DateTime? _dLastDateTime=null;

        public DateTime? dLastDateTime
        {
            get { return _dLastDateTime; }
            set { _dLastDateTime = value; }
        }
        /// <summary>
        /// ذخیره اطلاعات
        /// </summary>
        public bool Write()
        {
           
            // vcPassWord is written exactly as set, while CheckPassWord compares the column with
            // Encrypt(password, true), so they match only if the caller stored the transformed
            // form.
            string strSql = string.Empty;
            if (this.dcid == -1)
            {
                strSql = "Insert Into[tblUser] ([vcFName],[vcLName],[vcUserName],[vcPassWord],[vcphone],[vcMobile],[vcAdress],[dDate],[dcidDomain],[vcAccess],[bDel],[dcidGroup],[dLastDateTime]) "
                + "Values('" + this.vcFName + "','" + this.vcLName + "','" + this.vcUserName + "','" + this.vcPassWord + "','" + this.vcphone + "','" + this.vcMobile + "','" + this.vcAdress + "'," + ((_dDate.HasValue) ? "'" + _dDate.Value.ToString("s") + "'" : "null") + ",'" + this._dcidDomain.ToString() + "','" + this.vcAccess + "','" + this._bDel.ToString() + "','" + this._dcidGroup.ToString() + "',GetDate() "
                + "\n)";


                // SCOPE_IDENTITY() must run in the same batch right after the tblUser insert, so
                // that the role row receives the new user's id.
                strSql += @"
 DECLARE @dcid INT = SCOPE_IDENTITY () 
 INSERT INTO tblUserToRole 
( 
	dcidUser, 
	dcidRole, 
	dDate, 
	dLastDateTime 
) 
VALUES 
( @dcid , 
" + _dcidGroup.ToString() + @", 
	GETDATE(), 
	GETDATE() 
)";



            }
            else
            {
                strSql = "UPDATE [tblUser] SET [vcFName]='" + this.vcFName + "',[vcLName]='" + this.vcLName + "',[vcUserName]='" + this.vcUserName + "',[vcPassWord]='" + this.vcPassWord + "',[vcphone]='" + this.vcphone + "',[vcMobile]='" + this.vcMobile + "',[vcAdress]='" + this.vcAdress + "',[dDate]=" + ((_dDate.HasValue) ? "'" + _dDate.Value.ToString("s") + "'" : "null") + ",[dcidDomain]='" + this._dcidDomain.ToString() + "',[vcAccess]='" + this.vcAccess + "',[bDel]='" + this._bDel.ToString() + "',[dcidGroup]='" + this._dcidGroup.ToString() + "',[dLastDateTime]=GetDate() \n WHERE dcid=" + this._dcid.ToString() + "\n";


                // The role link is updated through dcidUser instead of being re-inserted, so it
                // assumes a tblUserToRole row for this user already exists.
                strSql += @" UPDATE tblUserToRole 
 SET 
	dcidRole = " + _dcidGroup.ToString() + @", 
	dLastDateTime = GETDATE() 
 WHERE dcidUser = " + _dcid.ToString()
;

            }

            return obji.Doing(strSql);
        }
        /// <summary>
        /// تمام اطلاعات .ا
        /// در صورت عدم ارسال ورودی همه اطلاعات ارسال می شوند
        /// </summary>
        public DataTable Select_All(string strWhere = "")
        {
            DataTable dt = null;
            // strWhere is appended directly after the table name, so it must carry its own WHERE
            // keyword; an empty string returns every row, deleted ones included.
            string strSql = "Select * from tblUser " + strWhere;
            DataSet dsl = objs.selected(strSql);
            // A null DataSet makes the method return null rather than an empty table.
            if (dsl != null)
            {
                dt = dsl.Tables[0];
            }

            return dt;
        }

        /// <summary>
        /// نمایش اطلاعات در گرید
        /// </summary>
        public DataTable FillGrid()
        {
            // The LEFT JOIN keeps users with no matching role, whose RoleName is then null. isnull
            // treats a null bDel as not deleted, so only rows with bDel set are hidden.
            string strSql = @"SELECT tu.dcid, 
       tu.vcFName +' '+ tu.vcLName AS Name, 
       tu.vcUserName, 
       tu.vcPassWord, 
       tu.vcphone, 
       tu.vcMobile, 
       tu.vcAdress, 
       tu.dDate, 
       tu.dcidDomain, 
       tu.bDel, 
       tu.dcidGroup, 
       tu.dLastDateTime, 
       tr.vcName AS RoleName 
FROM   tblUser tu 
       LEFT JOIN tblRole tr 
      ON  tu.dcidGroup = tr.dcid 
 where isnull(tu.bDel,0)=0";

            return objs.selected_DataTable(strSql);
        }

        /// <summary>
        /// پر کردن کلاس با اطلاعاتی دربافت شده
        /// اگر dcid=-1 باشد پر نمی شود
        /// </summary>
        public void Fill(int dcid)
        {
            // -1 marks a new record, so nothing is read and every property keeps its current
            // value.
            if (dcid == -1)
            {
                return;
            }
            DataTable dt = null;
            string strSql = " Select * from [tblUser] where dcid=" + dcid.ToString();
            DataSet dsl = objs.selected(strSql);
            if (dsl != null)
            {
                dt = dsl.Tables[0];
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                // The parameter shadows the property, hence this.dcid. A DBNull column gives ""
                // from ToString, which is why the empty-string checks are used.
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                this.vcFName = dt.Rows[0]["vcFName"].ToString();
                this.vcLName = dt.Rows[0]["vcLName"].ToString();
                this.vcUserName = dt.Rows[0]["vcUserName"].ToString();
                this.vcPassWord = dt.Rows[0]["vcPassWord"].ToString();
                this.vcphone = dt.Rows[0]["vcphone"].ToString();
                this.vcMobile = dt.Rows[0]["vcMobile"].ToString();
                this.vcAdress = dt.Rows[0]["vcAdress"].ToString();
                // An empty dDate or dLastDateTime keeps the object's previous value instead of
                // clearing it, and an empty dcidDomain likewise leaves dcidDomain unchanged.
                this.dDate = (dt.Rows[0]["dDate"].ToString() != "") ? Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : this._dDate;
                if (dt.Rows[0]["dcidDomain"].ToString() != "")
                {
                    this.dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
                }
                this.vcAccess = dt.Rows[0]["vcAccess"].ToString();
                // bDel and dcidGroup are parsed without an empty check, so a null in either column
                // makes Convert.ToBoolean or int.Parse throw.
                this.bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());
                this.dcidGroup = int.Parse(dt.Rows[0]["dcidGroup"].ToString());
                this.dLastDateTime = (dt.Rows[0]["dLastDateTime"].ToString() != "") ? Convert.ToDateTime(dt.Rows[0]["dLastDateTime"].ToString()) : this._dLastDateTime;
            }
            else
            {
                // When no row is found, dcid becomes -1, so a later Write inserts a new user. Only
                // vcUserName is cleared; every other field keeps its value.
                this.vcUserName = "";
                this.dcid = -1;
            }
        }
        /// <summary>
        /// حذف رکورد با شماره دزیافت شده
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string strSql;
            // The role links go first so that no tblUserToRole row is left pointing at the removed
            // user. This removes the rows outright, unlike the bDel flag that FillGrid filters on.
            strSql = @" DELETE FROM tblUserToRole  WHERE dcidUser = " + dcidDel.ToString()
 + "\n   DELETE FROM tblUser WHERE dcid=" + dcidDel.ToString()
;
            return obji.Doing(strSql);
        }

        /// <summary>
        /// Each ClsUser creates its own helpers: obji runs the write batches through Doing, and
        /// objs runs the reads.
        /// </summary>
        private IDU obji=new IDU();
        private select objs=new select();

        /// <summary>
        /// بررسی رمز عبور برای کاربر با شماره کاربری دریافت شده
        /// </summary>
        /// <param name="dcidUser">شماره کاربر</param>
        /// <param name="vcPassWord">رمز عبور</param>
        public static bool CheckPassWord(int dcidUser, string vcPassWord, string vcServerName)
        {
            try
            {
                // The count is above zero only when both the id and the transformed password match
                // a row.
                string strSql = @"SELECT COUNT(*) AS cn 
FROM   tblUser AS tu 
WHERE  tu.dcid = " + dcidUser.ToString() + @" 
       AND tu.vcPassWord = '" + ZARA.CryptorEngine.Encrypt(vcPassWord, true) + "'";

                select obj = new select();
                DataTable dt = obj.selected_DataTable(strSql, vcServerName);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // SQL Server returns COUNT(*) as int, so the unboxing cast matches the column
                    // type.
                    return (int)dt.Rows[0]["cn"] > 0;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception vEx)
            {

                // Any exception is shown to the user in a message box and reported as a failed
                // check.
                ZARA.Message.ShowMessage("خطای پیش بینی نشده ای رخ داده است" + vEx.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// تغییر رمز عبور کاربر
        /// </summary>
        /// <param name="dcidUser">شماره کاربر</param>
        /// <param name="NewPassWord">رمز جدید</param>
        /// <param name="vcServerName">نام سرور</param>
		public static bool ChangPassWord(int dcidUser, string NewPassWord, string vcServerName = "")
        {
            try
            {
                // تغییر رمز عبور کاربر
                string strSql = @"UPDATE tblUser 
SET 
	vcPassWord ='" + ZARA.CryptorEngine.Encrypt(NewPassWord, true) + "' WHERE dcid=" + dcidUser.ToString() +"\n";

                IDU obj = new IDU();
                // An empty server name calls the Doing overload without a server argument;
                // otherwise the named server is passed through.
                return string.IsNullOrEmpty(vcServerName) ? obj.Doing(strSql) : obj.Doing(strSql, vcServerName);
            }
            catch (Exception vEx)
            {
                ZARA.Message.ShowMessage("خطای پیش بینی نشده ای رخ داده است" + vEx.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
