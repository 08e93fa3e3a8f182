/*
 * Maps one row of the tblGroups table onto fields and builds SQL text for it. Fill loads a row by
 * dcid or dcidSys into the properties, Write inserts when dcid is -1 and updates that dcid
 * otherwise, and Delete removes a row by id. Select_All and SelectFastGroups return lists ordered
 * by vcCode. Changes go through obji and reads through objs. When Fill finds no row it sets _dcid
 * to -1, so a later Write on the same object inserts instead of updating.
 */
using System;
using System.Linq;
using System.Data;
using Create_Properties;
using SelnoLix.Cls;

namespace Sale_FramWork2.Class
{
    class ClsGroup
    {
        int _dcid;
        /// <summary>
        /// Starts at -1, the same value Fill gives a row whose dcidSys is null.
        /// </summary>
        int _dcidSys = -1;
        int _dcAfterGroup;

        bool _bPass;

        bool _bIsVisitor;
        int _dcDomain;

        string _vcName;
        string _vcCode;
        int _dcidDomainKind;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        public int dcAfterGroup
        {
            get { return _dcAfterGroup; }
            set { _dcAfterGroup = value; }
        }

        public bool bPass
        {
            get { return _bPass; }
            set { _bPass = value; }
        }

        public bool bIsVisitor
        {
            get { return _bIsVisitor; }
            set { _bIsVisitor = value; }
        }
        public int dcDomain
        {
            get { return _dcDomain; }
            set { _dcDomain = value; }
        }

        public string vcName
        {
            get { return _vcName; }
            set { _vcName = value; }
        }


        public string vcCode
        {
            get { return _vcCode; }
            set { _vcCode = value; }
        }


        public int dcidSys
        {
            get { return _dcidSys; }
            set { _dcidSys = value; }
        }

        public int dcidDomainKind
        {
            get { return _dcidDomainKind; }
            set { _dcidDomainKind = value; }
        }


        IDU obji = new IDU();
        select objs = new select();

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted literal, e.g. O'Neil becomes
        /// O''Neil. A null becomes an empty string, so a null name is written as ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //======
        public bool Write()
        {
            string strSql = string.Empty;
            // Only -1 selects the insert branch. Bool fields go in as quoted 'True' or 'False'
            // text, and numbers go in unquoted.
            if (dcid == -1)
                strSql = "Insert Into" + "[tblGroups] ([vcName],[vcCode],[dcDomain],[bPass],[dcAfterGroup],[bIsVisitor],dcidSys,dcidDomainKind) Values('" + SqlText(_vcName) + "','" + SqlText(_vcCode) + "'," + _dcDomain.ToString() + ",'" + _bPass.ToString() + "'," + _dcAfterGroup.ToString() + ",'" + _bIsVisitor.ToString() + "'," + _dcidSys.ToString() + "," + _dcidDomainKind.ToString() + ")";
            else
                strSql = "UPDATE [tblGroups] SET [vcName]='" + SqlText(_vcName) + "',[vcCode]='" + SqlText(_vcCode) + "', [dcDomain]=" + _dcDomain.ToString() + ", [bPass]='" + _bPass.ToString() + "', dcAfterGroup=" + _dcAfterGroup.ToString() + " , bIsVisitor='" + _bIsVisitor.ToString() + "',  dcidSys=" + _dcidSys.ToString() + ",  dcidDomainKind=" + _dcidDomainKind.ToString() + " WHERE dcid=" + _dcid.ToString() +"";

            // The result of obji.Doing is returned as is.
            return obji.Doing(strSql);

        }//End Write
        //========
        public DataTable Select_All(string vcCondition = "" , string vcServername = "")
        {

            DataTable dt = null;

            // vcCondition is placed verbatim between the join and the order by, so it must be a
            // whole clause such as " where tg.dcDomain=3". An empty string returns every group.
            // The left join keeps groups that have no tbSyConstants match, and their vcDomainName
            // is null. isnull turns a missing dcDomain or dcAfterGroup into -1 and a missing flag
            // into 0.
            string strSql = "Select tg.dcid,tg.vcName,tg.vcCode,ts.vcName as vcDomainName,tg.dcidDomainKind as dcidDomainKind , isnull(tg.dcDomain,-1) as dcDomain,isnull(tg.bPass,0) as bPass,isnull(tg.dcAfterGroup,-1) as dcAfterGroup,isnull(tg.bIsVisitor,0) as  bIsVisitor " +
               " from [tblGroups]  tg" +"\n"+
               " left join tbSyConstants ts on ts.dcid=tg.dcidDomainKind  " +"\n"+vcCondition+
               " \norder by tg.vcCode ";


            DataSet ds = null;
            // vcServername must not be null, since Trim is called on it. A blank or whitespace
            // name uses the default selected overload.
            if (vcServername.Trim() == "")
            {
                ds = objs.selected(strSql);
            }
            else
            {
                ds = objs.selected(strSql, vcServername, false);
            }
            // A null DataSet yields a null table. Otherwise only the first table is used.
            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }

        //========
        public DataTable SelectFastGroups(string vcServername = "", bool bJustDriver = false)
        {

            DataTable dt = null;

            // With bJustDriver, only rows whose dcidDomainKind is 260 are kept. Otherwise rows
            // with 260 are excluded only while ClsSyConstants.bIs_DeactiveSaleForDriver is set,
            // and with neither condition there is no filter.
            string strSql = "Select tg.dcid,tg.vcName \n" +
               " from [tblGroups]  tg" + "\n    " +
               (bJustDriver ? " Where tg.dcidDomainKind=260  " : (ClsSyConstants.bIs_DeactiveSaleForDriver ? " Where tg.dcidDomainKind <> 260 " : "")) + "\n" +
               " order by tg.vcCode ";


            DataSet ds = null;
            if (vcServername.Trim() == "")
            {
                ds = objs.selected(strSql);
            }
            else
            {
                ds = objs.selected(strSql, vcServername, false);
            }
            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }

        //=======
        public void Fill(int dcid , bool bFillByServerId = false)
        {
            // -1 returns at once and leaves every field unchanged, including _dcid.
            if (dcid == -1)
                return;

            DataTable dt = null;

            string extraWhere = " where dcid=" + dcid.ToString();
            if (bFillByServerId)
            {
                // The same number is matched against dcidSys instead. If several rows match, only
                // the first one is read.
                extraWhere = " where dcidSys=" + dcid.ToString();
            }

            string strSql = " Select dcid,vcName,vcCode,isnull(dcDomain,-1) as dcDomain,isnull(bPass,0) as bPass,isnull(dcAfterGroup,-1) as dcAfterGroup,isnull(bIsVisitor,0) as  bIsVisitor,isnull(dcidSys,-1) as dcidSys,dcidDomainKind from [tblGroups] " + extraWhere;

            DataSet ds = objs.selected(strSql);
            if (ds != null)
            {
                dt = ds.Tables[0];

            }

            if (dt != null && dt.Rows.Count != 0)
            {
                _dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                vcCode = dt.Rows[0]["vcCode"].ToString();
                dcDomain = int.Parse(dt.Rows[0]["dcDomain"].ToString());
                bPass = Convert.ToBoolean(dt.Rows[0]["bPass"].ToString());
                dcAfterGroup = int.Parse(dt.Rows[0]["dcAfterGroup"].ToString());
                bIsVisitor = Convert.ToBoolean(dt.Rows[0]["bIsVisitor"].ToString());
                // This is the only column without an isnull default. A DBNull here falls back to
                // the enum member's integer value.
                if (dt.Rows[0]["dcidDomainKind"] != DBNull.Value)
                    dcidDomainKind = int.Parse(dt.Rows[0]["dcidDomainKind"].ToString());
                else
                    dcidDomainKind = ClsSyConstants.enu_kindOfGroupPerson.مشتریان_جزیی.GetHashCode();
                dcidSys = int.Parse(dt.Rows[0]["dcidSys"].ToString());
            }

            else
                _dcid = -1;

        }
        //========

        public bool Delete(int dcidDel)
        {

            // Uses the id passed in, not this object's dcid, and leaves the fields untouched.
            string strSql = "Delete From [tblGroups] where dcid=" + dcidDel.ToString();
            return obji.Doing(strSql);

        }//End Delete

    }//End Class
}
