/*
 * Maintains gift settings headers in tblGiftKalaSettingHeader and fetches the product list for a
 * header through a stored procedure. Instances follow the same pattern as the other record
 * classes: Write inserts when dcid is -1 or updates by dcid, Fill copies one row into the
 * properties, and Delete removes one row. The Select methods return the first table, or null when
 * the helper returns no DataSet. GetKalaList_withRowDiscount is static and opens its own
 * connection. It passes the header, the person group and a list of ids as a table-valued
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CydeZo.Class.Gift
{
    class ClsGiftKalaSettingHeader
    {
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        private int _dcid;
        private string _vcName;
        private DateTime? _dStartDate;
        private DateTime? _dEndDate;
        private bool _bActive;
        private bool _bDefault;
        private bool _bDel;
        private DateTime? _dLastDateModify;
        private int _dcidUser;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public string vcName
        {
            // The getter doubles quotes. Write uses the raw field and escapes it itself, so values
            // are not escaped twice.
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }
        public DateTime? dStartDate
        {
            get { return _dStartDate; }
            set { _dStartDate = value; }
        }
        public DateTime? dEndDate
        {
            get { return _dEndDate; }
            set { _dEndDate = value; }
        }
        public bool bActive
        {
            get { return _bActive; }
            set { _bActive = value; }
        }
        public bool bDefault
        {
            get { return _bDefault; }
            set { _bDefault = value; }
        }
        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }
        public DateTime? dLastDateModify
        {
            get { return _dLastDateModify; }
            set { _dLastDateModify = value; }
        }
        public int dcidUser
        {
            get { return _dcidUser; }
            set { _dcidUser = value; }
        }


        public bool Write()
        {
            String Sql = string.Empty;
            if (dcid == -1)
            {
                // Any nullable date left unset at write time is replaced by DateTime.Now. All
                // dates use the "s" format, yyyy-MM-ddTHH:mm:ss, which SQL Server reads regardless
                // of its language settings. Booleans are sent as quoted True or False text and
                // dcidUser as quoted digits, and SQL Server converts both.
                Sql = "Insert Into"
                + "[tblGiftKalaSettingHeader] ([vcName],[dStartDate],[dEndDate],[bActive],[bDefault],[bDel],[dLastDateModify],[dcidUser]) "
                + "Values('" + (_vcName ?? "").Replace("'", "''") + "','" + _dStartDate.GetValueOrDefault(DateTime.Now).ToString("s") + "','" + _dEndDate.GetValueOrDefault(DateTime.Now).ToString("s") + "','" + _bActive.ToString() + "','" + _bDefault.ToString() + "','" + _bDel.ToString() + "','" + _dLastDateModify.GetValueOrDefault(DateTime.Now).ToString("s") + "','" + _dcidUser.ToString() + "')";
            }
            else
            {
                // The update sends the same values as the insert. It also stamps DateTime.Now into
                // any date left null, including dLastDateModify unless the caller sets it.
                Sql = "UPDATE [tblGiftKalaSettingHeader] "
                + "SET [vcName]='" + (_vcName ?? "").Replace("'", "''") + "',[dStartDate]='" + _dStartDate.GetValueOrDefault(DateTime.Now).ToString("s") + "',[dEndDate]='" + _dEndDate.GetValueOrDefault(DateTime.Now).ToString("s") + "',[bActive]='" + _bActive.ToString() + "',[bDefault]='" + _bDefault.ToString() + "',[bDel]='" + _bDel.ToString() + "',[dLastDateModify]='" + _dLastDateModify.GetValueOrDefault(DateTime.Now).ToString("s") + "',[dcidUser]='" + _dcidUser.ToString() + "' "
                + "WHERE dcid=" + _dcid.ToString();
            }

            return obji.Doing(Sql);

        }

        public System.Data.DataTable Select_All()
        {
            System.Data.DataTable dt = null;

            string Sql = "Select * from [tblGiftKalaSettingHeader] ";

            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public System.Data.DataTable Select_All_View()
        {
            System.Data.DataTable dt = null;

            // Only the columns a list needs are returned, with both dates passed through
            // dbo.fn_MiladiToShamsi under their original column names. This result therefore
            // cannot feed Fill.
            string Sql = @"SELECT dcid, 
       vcName, 
       dbo.fn_MiladiToShamsi(dStartDate, 0) AS dStartDate, 
       dbo.fn_MiladiToShamsi(dEndDate, 0) AS dEndDate, 
       bActive, 
       bDefault 
FROM   dbo.tblGiftKalaSettingHeader";

            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcid)
        {
            if (dcid == -1) { return; }
            System.Data.DataTable dt = null;
            string Sql = @" Select * from [tblGiftKalaSettingHeader] where dcid=" + dcid.ToString();
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                // A null column reads as an empty string. In that case the property keeps its
                // current value instead of being cleared; the same rule applies to dEndDate and
                // dLastDateModify.
                dStartDate = dt.Rows[0]["dStartDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dStartDate"].ToString()) : _dStartDate;
                dEndDate = dt.Rows[0]["dEndDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dEndDate"].ToString()) : _dEndDate;
                bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                bDefault = Convert.ToBoolean(dt.Rows[0]["bDefault"].ToString());
                bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());
                dLastDateModify = dt.Rows[0]["dLastDateModify"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dLastDateModify"].ToString()) : _dLastDateModify;
                // int.Parse of a null column's empty string throws a FormatException, so a stored
                // dcidUser must not be null.
                dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
            }
        }

        public bool Delete(int dcidDel)
        {
            String Sql = "Delete From [tblGiftKalaSettingHeader] where dcid=" + dcidDel.ToString();
            return obji.Doing(Sql);
        }

        public static System.Data.DataTable GetKalaList_withRowDiscount(int dcidHeader, int dcidPersonGroup,string vcIds)
        {
            string sqlComm = @"PROC_GetKalaListCRM_WithRowDiscount";
            Create_Properties.connectin con = new Create_Properties.connectin();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlComm, con.returned());

            cmd.Parameters.Add("@dcidHeader", System.Data.SqlDbType.Int).Value = dcidHeader;
            cmd.Parameters.Add("@dcidGroupPerson", System.Data.SqlDbType.Int).Value = dcidPersonGroup;

            // The list is sent as rows of dbo.type_JustDcidTable. An empty vcIds sends an empty
            // table rather than leaving the parameter out.
            System.Data.DataTable dtKalaList = new System.Data.DataTable(); //tblKala
            dtKalaList.Columns.Add("dcid", typeof(int));
            if (vcIds != "")
            {
                // For example, "5,8,13" becomes three rows. The int column converts each string
                // piece, so a non-numeric piece throws here, before the try block below.
                var arrvcIds = vcIds.Split(',');
                for (int i = 0; i < arrvcIds.Length; i++)
                {
                    dtKalaList.Rows.Add(arrvcIds[i]);
                }
            }
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter()
            {
                SqlDbType = System.Data.SqlDbType.Structured,
                TypeName = "dbo.type_JustDcidTable",
                ParameterName = "@tblkala",
                Value = dtKalaList
            });

            // Because of this setting, the command text is run as a procedure name rather than as
            // a SQL batch.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.SqlClient.SqlDataAdapter SqlDa1;
            System.Data.DataSet ds;
            SqlDa1 = new System.Data.SqlClient.SqlDataAdapter(cmd);
            ds = new System.Data.DataSet();

            // Errors while opening the connection or filling the DataSet are shown in a message
            // box with the full exception text, and the method then returns null, so callers must
            // handle null.
            try
            {
                con.open();
                SqlDa1.Fill(ds);
                con.close();
                // A DataSet created here is never null, so a successful fill returns the first
                // table. If the procedure returns no result set, Tables[0] throws and control
                // falls into the catch.
                if (ds != null) { return ds.Tables[0]; }


            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطای مدیریت نشده ای رخ داده است" + "\n" + ex.ToString(), "خطای مدیریت نشده", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

    }
}
