/*
 * Maps rows of tbl_Acc_Collection to and from an object's fields and runs its SQL through the
 * Create_Properties helpers. Write inserts when dcid is -1 and updates that row otherwise. Fill
 * loads one row by id into the fields, and Select_All returns rows filtered by a level. The static
 * method runs a stored procedure on its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SelvaTec.Classes
{
    class cls_Acc_Collection
    {
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        private int _dcid;
        private string _vcExplain;
        private int _dcidDomain;
        private bool _bActive;
        private DateTime? _dLastDateModify;
        private int _dcidUser;
        private int _dcF1;
        private string _vcT1;
        private DateTime? _dD1;
        private bool _bB1;

        #region vars
        public int dcid { set { _dcid = value; } get { return this._dcid; } }
        /// <summary>
        /// Every read doubles single quotes, so reading this before any value is set throws
        /// NullReferenceException; Fill sets it before use.
        /// </summary>
        public string vcExplain { set { _vcExplain = value; } get { return this._vcExplain.Replace("'", "''"); } }
        public int dcidDomain { set { _dcidDomain = value; } get { return this._dcidDomain; } }
        public bool bActive { set { _bActive = value; } get { return this._bActive; } }
        public DateTime? dLastDateModify { set { _dLastDateModify = value; } get { return this._dLastDateModify; } }
        public int dcidUser { set { _dcidUser = value; } get { return this._dcidUser; } }
        public int dcF1 { set { _dcF1 = value; } get { return this._dcF1; } }
        public string vcT1 { set { _vcT1 = value; } get { return this._vcT1.Replace("'", "''"); } }
        public DateTime? dD1 { set { _dD1 = value; } get { return this._dD1; } }
        public bool bB1 { set { _bB1 = value; } get { return this._bB1; } }

        #endregion
        /// <summary>
        /// On insert, returns whatever obji.Doing_WithScop returns; on update, returns the
        /// unchanged dcid.
        /// </summary>
        public int Write()
        {
            string mywrite = string.Empty;
            // Reads the backing field and doubles quotes once here, because the vcExplain getter
            // would throw on null. For example, O'Neil is written as O''Neil.
            string safeExplain = (this._vcExplain ?? string.Empty).Replace("'", "''");
            if (this.dcid == -1)
            {
                // Insert stamps the server time and takes the user id from
                // ClsSyConstants.dcidUser, ignoring _dLastDateModify and _dcidUser. Booleans are
                // written as the text 'True' or 'False'.
                mywrite = "Insert Into" +
                    "[tbl_Acc_Collection] " +
                    "([vcExplain]" +
                    ",[dcidDomain]" +
                    ",[bActive]" +
                    ",[dLastDateModify]" +
                    ",[dcidUser]" +
                    ") Values(" +
                    "'" + safeExplain + "'" +
                    ",'" + this._dcidDomain + "'" +
                    ",'" + this._bActive + "'" +
                    ",GETDATE()," +
                    SelnoLix.Cls.ClsSyConstants.dcidUser +
                    ")";

                return this.obji.Doing_WithScop(mywrite);
            }
            mywrite = "UPDATE [tbl_Acc_Collection] SET " +
                "[vcExplain]='" + safeExplain + "'" +
                ",[dcidDomain]='" + this._dcidDomain + "'" +
                ",[bActive]='" + this._bActive + "'" +
                ",[dLastDateModify]=" + (this._dLastDateModify.HasValue ? "'" + this._dLastDateModify.Value.ToString("s") + "'" : "NULL") +
                ",[dcidUser]='" + this._dcidUser + "' " +
            "WHERE dcid=" + this._dcid;

            obji.Doing_WithScop(mywrite);
            return this._dcid;
        }

        public DataTable Select_All(cls_Acc_Taraz_Az.Enu_Taraz_Level objLevel)
        {
            string strWhere = "";
            // Levels not listed leave strWhere empty, so every row is returned unfiltered.
            switch (objLevel)
            {
                case (cls_Acc_Taraz_Az.Enu_Taraz_Level.KOL):
                case (cls_Acc_Taraz_Az.Enu_Taraz_Level.MoeenNormal):
                case (cls_Acc_Taraz_Az.Enu_Taraz_Level.Tafsili):
                    strWhere = "where ac.dcidDomain in (82,83,84)";
                    break;
                case (cls_Acc_Taraz_Az.Enu_Taraz_Level.MoeenMovghat):
                case (cls_Acc_Taraz_Az.Enu_Taraz_Level.Sanadi):
                    strWhere = "where ac.dcidDomain in (98,99)";
                    break;
            }
            string myyquery = @"SELECT  tsc.vcName AS DomainName ,ac.* " + "\n";
            myyquery = myyquery + @"FROM    tbl_Acc_Collection ac " + "\n";
            // The left join keeps collections that have no matching constant; their DomainName
            // comes back null.
            myyquery = myyquery + @"LEFT OUTER JOIN tbSyConstants tsc ON ac.dcidDomain" + @"=tsc.dcid " + "\n";
            myyquery = myyquery + strWhere;

            return objs.selected_DataTable(myyquery, "");
        }

        public void Fill(int dcid)
        {
            DataTable dt = null;
            // -1 means a new record, so the fields are left as they are and nothing is queried.
            if (dcid == -1)
            {
                return;
            }
            string myquery = " Select * from [tbl_Acc_Collection] where dcid=" + dcid;

            DataSet ds = objs.selected(myquery);
            if (ds != null)
                dt = ds.Tables[0];
            // Only the first row is read. When no row matches, every field keeps its previous
            // value.
            if (dt != null)
                if (dt.Rows.Count != 0)
                {
                    this.dcid = (int.Parse(dt.Rows[0]["dcid"].ToString()));
                    vcExplain = (dt.Rows[0]["vcExplain"].ToString());
                    dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
                    bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                    // A NULL column reads as an empty string through ToString(), so the previous
                    // date is kept instead of being cleared.
                    dLastDateModify = (dt.Rows[0]["dLastDateModify"].ToString().Equals(string.Empty) ? _dLastDateModify : Convert.ToDateTime(dt.Rows[0]["dLastDateModify"].ToString()));
                    dcidUser = (int.Parse(dt.Rows[0]["dcidUser"].ToString()));
                    // A dcF1 value that does not parse is ignored, and the old value stays.
                    try
                    {
                        dcF1 = int.Parse(dt.Rows[0]["dcF1"].ToString());
                    }
                    catch { }
                    vcT1 = (dt.Rows[0]["vcT1"].ToString());
                    dD1 = (dt.Rows[0]["dD1"].ToString().Equals(string.Empty) ? _dD1 : Convert.ToDateTime(dt.Rows[0]["dD1"].ToString()));
                    try
                    {
                        bB1 = Convert.ToBoolean(dt.Rows[0]["bB1"].ToString());
                    }
                    catch { }
                }
        }

        public bool Delete(int dcidDel)
        {
            string myquery = "Delete From [tbl_Acc_Collection] where dcid=" + dcidDel;

            // Returns the result of obji.Doing unchanged.
            return obji.Doing(myquery);
        }       

        public static DataTable getSelecttedCodeOfGroup(int dcid,int dcidDomainOutPut)
        {
            Create_Properties.connectin myconn = new Create_Properties.connectin();
            SqlCommand objcom = new SqlCommand("Proc_Acc_getAllCodesOfCollection",myconn.returned());
            {
                objcom.Parameters.Add("@dcid", SqlDbType.Int).Value = dcid;
                objcom.Parameters.Add("@dcidDomainOutPut", SqlDbType.Int).Value = dcidDomainOutPut;
                // The 600-second timeout applies only to this procedure call.
                objcom.CommandTimeout = 600;
            }

            SqlDataAdapter myadptr = new SqlDataAdapter(objcom);
            DataSet myds = new DataSet();
            // Setting CommandType here still takes effect, because the adapter uses this same
            // command object when Fill runs.
            objcom.CommandType = CommandType.StoredProcedure;
            myconn.open();
            try
            {
                myadptr.Fill(myds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }
            myconn.close();
            // myds is never null here, so only the table count decides the result.
            if (myds != null && myds.Tables.Count > 0)
                return myds.Tables[0];
            else
                return null;
        }
    }
}
