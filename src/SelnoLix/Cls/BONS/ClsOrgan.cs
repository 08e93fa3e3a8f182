/*
 * Holds one organization row of tblOrgnan in memory and moves it to and from the database. Set the
 * properties, or load them with Fill, before calling Write. Write inserts when dcid is -1 and
 * updates otherwise. On a server or direct-connection setup it then also calls the accounting
 * helper for the row. The other methods read, delete, or map rows by dcidSys. The static methods
 * exchange sync data for organizations with stored procedures and a remote database.
 */
using System;
using System.Linq;
using System.Data;
using Create_Properties;
using System.Data.SqlClient;
using SelvaTec.Classes;
using ZARA;

namespace SelnoLix.Cls.BONS
{
    /// <summary>
    /// Each instance stands for one tblOrgnan row. Its fields are empty until they are set or
    /// filled by Fill, and Write sends them as they are.
    /// </summary>
    class ClsOrgan
    {
        /// <summary>
        /// Used only for statements that change data: Doing for update and delete, Doing_WithScop
        /// for insert.
        /// </summary>
        private IDU obji = new IDU();
        /// <summary>
        /// Used by the instance reading methods. The static methods cannot reach this instance
        /// field, so they create their own connection objects.
        /// </summary>
        private select objs = new select();

        private int _dcid;
        private string _vcName;
        private string _vcPhone;
        private string _vcFax;
        private string _vcMobile;
        private string _vcRabet;
        private string _vcMobileRabet;
        private string _vcAddress;
        private string _vcExplain;
        /// <summary>
        /// Filled by Fill from the imImage column. Write's insert and update statements do not
        /// include this column.
        /// </summary>
        private System.Drawing.Image _imImage;

        public int dcid
        {
            get { return this._dcid; }
            set { this._dcid = value; }
        }
        public string vcName
        {
            get { return this._vcName; }
            set { this._vcName = value; }
        }
        public string vcPhone
        {
            get { return this._vcPhone; }
            set { this._vcPhone = value; }
        }
        public string vcFax
        {
            get { return this._vcFax; }
            set { this._vcFax = value; }
        }
        public string vcMobile
        {
            get { return this._vcMobile; }
            set { this._vcMobile = value; }
        }
        public string vcRabet
        {
            get { return this._vcRabet; }
            set { this._vcRabet = value; }
        }
        public string vcMobileRabet
        {
            get { return this._vcMobileRabet; }
            set { this._vcMobileRabet = value; }
        }
        public string vcAddress
        {
            get { return this._vcAddress; }
            set { this._vcAddress = value; }
        }
        public string vcExplain
        {
            get { return this._vcExplain; }
            set { this._vcExplain = value; }
        }
        public System.Drawing.Image imImage
        {
            get { return this._imImage; }
            set { this._imImage = value; }
        }
        /// <summary>
        /// Starts at -1, so a row written without setting dcidSys stores -1 in that column.
        /// GetDcidOrganInClient later matches rows on this column.
        /// </summary>
        private int _dcidSys = -1;
        public int dcidSys
        {
            get { return _dcidSys; }
            set { _dcidSys = value; }
        }

        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal. Null becomes an empty string, and
        /// each quote is doubled, so it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns the row's dcid. On insert this is the value returned by Doing_WithScop, and
        /// this.dcid itself stays -1. On update it is the current dcid, whether or not the update
        /// succeeded.
        /// </summary>
        public int Write()
        {

            string Sql = string.Empty;

            //جورکردن کوئری براساس عملیات مورد نظر
            if (this.dcid == -1)
            {
                // There is no space between "Insert Into" and "[tblOrgnan]"; SQL Server still
                // parses this, because the bracket ends the keyword. Every text value goes through
                // SqlText, and dcidSys is written as a bare number.
                Sql = "Insert Into" +
                    "[tblOrgnan] " +
                "([vcName]" +
            ",[vcPhone]" +
            ",[vcFax]" +
            ",[vcMobile]" +
            ",[vcRabet]" +
            ",[vcMobileRabet]" +
            ",[vcAddress]" +
            ",[vcExplain]" +
            ",dcidSys" +
                    ")" +
            "Values(" +
            "'" + SqlText(this._vcName) + "'" +
            ", '" + SqlText(this._vcPhone) + "'" +
            ", '" + SqlText(this._vcFax) + "'" +
            ", '" + SqlText(this._vcMobile) + "'" +
            ", '" + SqlText(this._vcRabet) + "'" +
            ", '" + SqlText(this._vcMobileRabet) + "'" +
            ", '" + SqlText(this._vcAddress) + "'" +
            ", '" + SqlText(this._vcExplain) + "'" +
            ", " + this._dcidSys.ToString() +
            ")";

                // The returned int is taken as the new row's dcid, both for the accounting call
                // and as the result of Write.
                int id = obji.Doing_WithScop(Sql);

                // The accounting entry is made only when Server_Client is the سرور member or
                // bDirectConnectionServer is true. Other setups save the row and skip this step.
                if (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || ClsSyConstants.bDirectConnectionServer)
                    cls_Acc_OtherSysMethods.CreateTafsilByDefultGroup(cls_Acc_OtherSysMethods.enuObjectType.سازمان, id, "");

                return id;
            }
            else
            {
                // Uses the same columns and escaping as the insert, keyed on the current dcid. If
                // no row has that dcid, nothing changes.
                Sql = "UPDATE [tblOrgnan] SET [vcName]='" + SqlText(this._vcName) + "',[vcPhone]='" + SqlText(this._vcPhone) + "',[vcFax]='" + SqlText(this._vcFax) + "',[vcMobile]='" + SqlText(this._vcMobile) + "',[vcRabet]='" + SqlText(this._vcRabet) + "',[vcMobileRabet]='" + SqlText(this._vcMobileRabet) + "',[vcAddress]='" + SqlText(this._vcAddress) + "',[vcExplain]='" + SqlText(this._vcExplain) + "',dcidSys=" + this._dcidSys.ToString() +  " WHERE dcid=" + this._dcid.ToString();

                // The accounting call runs only when Doing reports success. The method returns
                // dcid in both cases.
                if(obji.Doing(Sql))
                {
                    if(ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || ClsSyConstants.bDirectConnectionServer)
                        cls_Acc_OtherSysMethods.CreateTafsilByDefultGroup(cls_Acc_OtherSysMethods.enuObjectType.سازمان, this._dcid, "");
                }
                
                return dcid;
            }
        }

        /// <summary>
        /// An empty server name reads from the default source, and any other name reads from that
        /// server. vcConditon is added after a newline, so the caller supplies the whole clause,
        /// for example "WHERE dcidSys=5". The result is null when no DataSet comes back.
        /// </summary>
        public DataTable Select_All(string vcServername = "",string vcConditon="")
        {
            DataTable dt = null;
            string sql;
            sql = "Select * from [tblOrgnan] \n" + vcConditon;

            DataSet ds = new DataSet();
            if (vcServername == "")
                ds = objs.selected(sql);
            else
                ds = objs.selected(sql, vcServername, false);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// این متد از پایگاه داده بر اساس فیلد کد پنل اطلاعات را فراخوانی می کند
        /// </summary>
        /// <param name="dcid">کد پنل</param>
        public void Fill(int dcid)
        {
            // -1 marks an unsaved record, so no query is run and every field keeps its value.
            if (dcid == -1)
            {
                return;
            }
            DataTable dt = null;
            string sql;
            sql = " Select * from [tblOrgnan] where dcid=" + dcid.ToString();

            DataSet ds = objs.selected(sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            // When no row matches, the fields keep their earlier values instead of being cleared.
            if (dt != null && dt.Rows.Count != 0)
            {
                // Each column is read through ToString, so a NULL text column becomes an empty
                // string.
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                vcPhone = dt.Rows[0]["vcPhone"].ToString();
                vcFax = dt.Rows[0]["vcFax"].ToString();
                vcMobile = dt.Rows[0]["vcMobile"].ToString();
                vcRabet = dt.Rows[0]["vcRabet"].ToString();
                vcMobileRabet = dt.Rows[0]["vcMobileRabet"].ToString();
                vcAddress = dt.Rows[0]["vcAddress"].ToString();
                vcExplain = dt.Rows[0]["vcExplain"].ToString();
                // Any failure while loading the image is swallowed, and imImage keeps its previous
                // value. A NULL imImage column is one such case, because casting DBNull to byte[]
                // throws.
                try
                {
                    System.Drawing.Image img = null;
                    byte[] barrImg = (byte[])dt.Rows[0]["imImage"];
                    System.IO.MemoryStream mStream = new System.IO.MemoryStream(barrImg, 0, barrImg.Length);
                    mStream.Write(barrImg, 0, barrImg.Length);
                    // The stream is left open, since Image.FromStream needs its stream for the
                    // life of the image.
                    img = System.Drawing.Image.FromStream(mStream, true);
                    imImage = img;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// این متد یک ردیف را از جدول حذف می کند
        /// </summary>
        /// <param name="dcidDel">کد پنل ردیف مورد نظر</param>
        /// <returns>اگر عملیات حذف با موفقیت انجام شود مقدار درست و در غیر این مورت مقدار غلط را باز می گرداند</returns>
        public bool Delete(int dcidDel)
        {
            string sql;
            sql = "Delete From [tblOrgnan] where dcid=" + dcidDel.ToString();
            // The result is whatever Doing reports. Any related accounting entry is not touched
            // here.
            return obji.Doing(sql);
        }   
        /// <summary>
        /// بدست آوردن کد سازمان در سیستم مشتری با دانستن کد سازمان در وب سرور
        /// </summary>
        /// <param name="dcidOrganInServer">کد سازمان در وب سرور</param>
        /// <returns>کد سازمان در سیستم مشتری</returns>
        public int GetDcidOrganInClient(int dcidOrganInServer)
        {
            // Maps a server-side organization id to the local dcid through the dcidSys column. For
            // example, 42 finds the local row whose dcidSys is 42.
            string vcSql = " SELECT dcid FROM tblOrgnan to1 WHERE to1.dcidSys=" + dcidOrganInServer.ToString();
            DataTable dtTmp = objs.selected_DataTable(vcSql, "");

            if (dtTmp != null && dtTmp.Rows.Count > 0)
            {
                // Only the first matching row is used. If nothing matches, the method falls
                // through and returns -1, the same marker used for a new record.
                return int.Parse(dtTmp.Rows[0]["dcid"].ToString());
            }

            return -1;
        }
        /// <summary>
        /// روتین ارسال اطلاعات همگام سازی یک سازمان به سرور مستر
        /// </summary>
        /// <param name="dt">اطلاعات مخازن سازمان</param>
        /// <param name="vcServerName">آدرس ای پی سازمان</param>
        /// <param name="vcKey">کلید همگام سازی مشتری</param>
        /// <param name="vcUser">نام کاربری در سیستم مدیریت فروش</param> 
        /// <param name="bEnableToSync">بستگی دارد آیا فعالیت همگام سازی انجام شود یا خیر</param>
        public bool SaveForSyncToFentenorSercer(DataTable dt, int dcidOrgan, string vcServerName, string vcKey, string vcUser, bool bEnableToSync, bool bActive = true)
        {
            // Stored procedure that saves one organization's sync settings together with its stock
            // list.
            string Sql = "Save_OrganByFentenorServer";

            connectin con = new connectin();

            SqlCommand cmd = new SqlCommand(Sql, con.returned());
            cmd.Parameters.AddWithValue("@vcServerName", vcServerName);
            cmd.Parameters.AddWithValue("@dcidOrgan", dcidOrgan);
            cmd.Parameters.AddWithValue("@vcKey", vcKey);
            cmd.Parameters.AddWithValue("@vcUserName", vcUser);
            cmd.Parameters.AddWithValue("@bSync", bEnableToSync);
            // dt is sent as a table-valued parameter, so its columns must match the
            // dbo.tp_StockTOFentenorServer table type.
            cmd.Parameters.Add(new SqlParameter()
            {
                TypeName = "dbo.tp_StockTOFentenorServer",
                ParameterName = "@Data",
                Value = dt,
                SqlDbType = System.Data.SqlDbType.Structured
            });
            cmd.Parameters.AddWithValue("@bActive", bActive);
           
            cmd.CommandType = CommandType.StoredProcedure;
            // Returns true once the procedure has run. Any exception is shown to the user, and the
            // method returns false.
            try
            {
                con.open();
                cmd.ExecuteNonQuery();
                con.close();
                return true;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// بروز کردن اطلاعات همگام سازی اطلاعاتی کوربر بر طرف مدیریت فروش بر روی وب سرور
        /// </summary>
        /// <param name="dcidOrgan">کد سازمان</param>
        /// <param name="SyncResult">نتایج همگام سازی</param>
        /// <param name="bSyncOk">بمنظور بروز کردن زمان آخرین همگام سازی</param>
        public static bool UpdateSyncToFentenorServer(int dcidOrgan, string SyncResult, bool bSyncOk)
        {
            // Records the outcome of a sync run for one organization.
            string Sql = "UPDATE_OrgansSyncDataToFentenorServer";
            connectin ObjCon = new connectin();
            SqlCommand ObjCmd = new SqlCommand(Sql, ObjCon.returned());

            ObjCmd.Parameters.AddWithValue("@dcidOrgan", dcidOrgan);
            // The local clock supplies the sync time. bSyncOk is sent as @bUpdateDate, and the
            // stored procedure decides from it whether to store the time.
            ObjCmd.Parameters.AddWithValue("@dLastDate", DateTime.Now);
            ObjCmd.Parameters.AddWithValue("@SyncResult", SyncResult);
            ObjCmd.Parameters.AddWithValue("@bUpdateDate", bSyncOk);
            ObjCmd.CommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                ObjCon.open();
                ObjCmd.ExecuteNonQuery();
                ObjCon.close();
                return true;
            }
            catch (Exception ex)
            {
                Message.ShowMessage(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// بارگذاری اطلاعات همگام سازی یک سازمان خاص
        /// </summary>
        /// <param name="dcidOrgan">کد سازمان</param>
        public DataSet LoadOrganFentenorServerInFo(int dcidOrgan)
        {
            // The id is a number appended to the EXEC text. The DataSet holds whatever result sets
            // the procedure returns.
            return objs.selected("exec Load_OrganSyncToFentenorServer " + dcidOrgan.ToString());
        }
        /// <summary>
        /// هماهنگ سازی اطلاعاتی سازمان های موجود در وب سرور
        /// </summary>
        public static bool Sync_OrgansSyncDataToFentenorServer_FromServer()
        {
            try
            {
                // One batch with two SELECTs, so the DataSet comes back with two tables. Table 0
                // holds the organization sync rows, and table 1 holds their stock links.
                string vcSql = " SELECT tosdtss.UID, tosdtss.dcidOrgan, tosdtss.vcServerAddress, " +
        " tosdtss.vcKeyFentenorServer, tosdtss.vcUserName, tosdtss.bNeedSync, " +
        " tosdtss.bActive, tosdtss.dDate " +
   " FROM tblOrgansSyncDataToFentenorServer AS tosdtss " +
 " SELECT tosiss.UID, tosiss.UIDDataToFentenorServer,tosiss.dcidStock, " +
        " tosiss.UIDStockInFentenorServer " +
   " FROM tblOrgansStockInFentenorServer AS tosiss";


                select objs = new select();
                // Reads from the database named by ClsSyConstants.vcServerName_Database and passes
                // false as the third argument, as Select_All does for a named server.
                DataSet ds = objs.selected(vcSql, ClsSyConstants.vcServerName_Database, false);
                // The local procedure runs only when at least one sync row was read. With no rows,
                // the method returns false without a message.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    string Sql = "Proc_UpdateOrgansSyncDataToFentenorServer";
                    connectin ObjCon = new connectin();

                    SqlCommand ObjCmd = new SqlCommand(Sql, ObjCon.returned());

                    // Both tables go to the local stored procedure as table-valued parameters.
                    // Each table's columns must match its table type.
                    ObjCmd.Parameters.Add(new SqlParameter()
                    {
                        SqlDbType = SqlDbType.Structured,
                        TypeName = "dbo. tp_tblOrgansSyncDataToFentenorServer",
                        ParameterName = "@tblOrgansSyncDataToFentenorServer",
                        Value = ds.Tables[0],
                    });

                    ObjCmd.Parameters.Add(new SqlParameter()
                    {
                        SqlDbType = SqlDbType.Structured,
                        TypeName = "dbo. tp_tblOrgansStockInFentenorServer",
                        ParameterName = "@tblOrganStock",
                        Value = ds.Tables[1],
                    });

                    ObjCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    ObjCon.open();
                    ObjCmd.ExecuteNonQuery();
                    ObjCon.close();

                    // true means the remote data was read and the local procedure ran. Any
                    // exception in either step is shown to the user, and the method returns false.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Message.ShowMessage("خطا در دریافت اطلاعات سازمان های متصل به وب سرور Fentenor" + ex.ToString());
            }
            return false;
        }
    }

}
