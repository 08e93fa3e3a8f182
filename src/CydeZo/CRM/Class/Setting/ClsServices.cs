/*
 * Stores service records in tblServices and switches database triggers on tblClient and
 * tblSaleHeader. Callers set the properties and then call Write, which inserts when dcid is -1 and
 * otherwise updates the row with that dcid. Fill loads a record by domain id, and Delete removes
 * records by domain id. Every statement is built as SQL text with single quotes doubled and passed
 * to an IDU instance through Doing. Reads go through a select instance and use the first table of
 * the returned DataSet. The static trigger methods create their own IDU and share no state with
 * instances.
 */
using System;
using System.Linq;

namespace CydeZo.CRM.Class.Setting
{
    class ClsServices
    {
        /// <summary>
        /// obji runs the insert, update and delete statements, and objs runs the queries.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        private int _dcid;
        private string _vcServicName;
        private int _dcidDomain;
        private bool _bActive;
        private string _vcMessageText = "";

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public string vcServicName
        {
            // The getter returns the name with quotes doubled. Write reads the raw field and
            // doubles the quotes itself, so the escaping is applied once.
            get { return _vcServicName.Replace("'", "''"); }
            set { _vcServicName = value; }
        }
        public int dcidDomain
        {
            get { return _dcidDomain; }
            set { _dcidDomain = value; }
        }
        public bool bActive { get => _bActive; set => _bActive = value; }
        public string vcMessageText { get => _vcMessageText; set => _vcMessageText = value; }

        public bool Write()
        {
            String Sql = String.Empty;
            // -1 marks a record not yet stored. Any other value is taken as the key of the row to
            // update.
            if (dcid == -1)
            {
                // Booleans are sent as the quoted text True or False, which SQL Server converts to
                // bit. The domain id is also quoted and converted by the server.
                Sql = "Insert Into"
                + "[tblServices] ([vcServicName],[dcidDomain],[bActive],[vcMessageText]) "
                + "Values('" + (_vcServicName ?? "").Replace("'", "''") + "','" + _dcidDomain.ToString() + "','" + _bActive.ToString() + "','" + _vcMessageText.Replace("'", "''") + "')";
            }
            else
            {
                Sql = "UPDATE [tblServices] "
                + "SET [vcServicName]='" + (_vcServicName ?? "").Replace("'", "''") + "',[dcidDomain]='" + _dcidDomain.ToString() + "',[bActive]='" + _bActive.ToString() + "',[vcMessageText]='" + (_vcMessageText ?? "").Replace("'", "''") + "' "
                + "WHERE dcid=" + _dcid.ToString();
            }
            // The method returns whatever Doing reports for the statement.
            return obji.Doing(Sql);
        }

        public System.Data.DataTable Select_All()
        {
            System.Data.DataTable dt = null;
            string Sql = "Select * from [tblServices]";
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcidDomained)
        {
            if (dcid == -1) { return; }
            System.Data.DataTable dt = null;
            // The query matches on dcidDomain, not dcid, and only the first matching row is copied
            // into the properties, including that row's dcid.
            string Sql = @" Select * from [tblServices] where dcidDomain=" + dcidDomained.ToString();
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcServicName = dt.Rows[0]["vcServicName"].ToString();
                dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
                bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                vcMessageText = dt.Rows[0]["vcMessageText"].ToString();
            }
        }

        public bool Delete(int dcidDomained)
        {
            // Every service row of the given domain is removed, not a single dcid.
            String Sql = "Delete From [tblServices] where dcidDomain=" + dcidDomained.ToString();
            return obji.Doing(Sql);
        }

        public static void EnableDisable_tr_SendSMSChangGroup(bool bEnable)
        {
            String vcSql = "ENABLE TRIGGER dbo.tr_SendSMSChangGroup ON dbo.tblClient";
            if (!bEnable)
            {
                vcSql = "DISABLE TRIGGER dbo.tr_SendSMSChangGroup ON dbo.tblClient \n";
            }
            Create_Properties.IDU obj = new Create_Properties.IDU();
            obj.Doing(vcSql);
        }

        public static void EnableDisable_tr_SendSMSChangGroupInsert(bool bEnable)
        {
            String vcSql = "ENABLE TRIGGER dbo.tr_SendSMSChangGroupInsert ON dbo.tblClient";
            if (!bEnable)
            {
                vcSql = "DISABLE TRIGGER dbo.tr_SendSMSChangGroupInsert ON dbo.tblClient \n";
            }
            Create_Properties.IDU obj = new Create_Properties.IDU();
            obj.Doing(vcSql);
        }

        public static void Enable_Disable_tr_AfterChangStateFactor()
        {
            // The batch counts config rows for domains 199, 200 and 204 whose b1 is 1. It enables
            // the trigger when at least one such row exists and disables it otherwise, all in one
            // round trip.
            string vcSql = "DECLARE @cn INT =0 \n" +
                "SELECT @cn=isnull(COUNT (*),0) FROM tblConfigs WHERE dcidDomain IN (199,200,204) \n" +
                "AND b1=1 \n" +
                "IF @cn>0 \n" +
                "ENABLE TRIGGER [tr_AfterChangStateFactor] ON tblSaleHeader \n" +
                "ELSE  \n" +
                "DISABLE TRIGGER [tr_AfterChangStateFactor] ON tblSaleHeader";

            // Any exception from the batch is swallowed, so callers get no sign that it failed.
            Create_Properties.IDU obj = new Create_Properties.IDU(); try { obj.Doing(vcSql); } catch { }
        }
    }
}
