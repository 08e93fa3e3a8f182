/*
 * Keeps one row of tbl_Acc_RelationCollectionToCoding in memory and moves it to and from the
 * database with SQL text built by string concatenation. Write inserts when dcid is -1 and
 * otherwise updates the row whose dcid matches. Fill loads a row into the properties, Select_All
 * returns the whole table, and Delete removes a row by the id it is given. Writes go through obji
 * and reads through objs, both created with the object. A new object has dcid 0, so dcid must be
 * set to -1 before Write, or the UPDATE branch runs against dcid 0.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
namespace SelvaTec.Classes
{
    class cls_Acc_RelationCollectionToCoding
    {
        /// <summary>
        /// Runs the INSERT, UPDATE and DELETE text, and its bool result is what Write and Delete
        /// return.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        /// <summary>
        /// Runs SELECT text and returns a DataSet; Select_All and Fill read only its first table.
        /// </summary>
        Create_Properties.select objs = new Create_Properties.select();


        #region Properties



        private int _dcid;
        public int dcid
        {
            get
            {
                return _dcid;
            }
            set
            {
                _dcid = value;
            }
        }

        private int _dcidCollection;
        public int dcidCollection
        {
            get
            {
                return _dcidCollection;
            }
            set
            {
                _dcidCollection = value;
            }
        }

        private int _dcidAccCoding;
        public int dcidAccCoding
        {
            get
            {
                return _dcidAccCoding;
            }
            set
            {
                _dcidAccCoding = value;
            }
        }

        private int _dcidUser;
        public int dcidUser
        {
            get
            {
                return _dcidUser;
            }
            set
            {
                _dcidUser = value;
            }
        }

        /// <summary>
        /// Nullable so that Fill can keep the previous value when the column is NULL.
        /// </summary>
        private DateTime? _dDateLastModify;
        public DateTime? dDateLastModify
        {
            get
            {
                return _dDateLastModify;
            }
            set
            {
                _dDateLastModify = value;
            }
        }

        private bool _bActive;
        public bool bActive
        {
            get
            {
                return _bActive;
            }
            set
            {
                _bActive = value;
            }
        }

        private int _dcF1;
        public int dcF1
        {
            get
            {
                return _dcF1;
            }
            set
            {
                _dcF1 = value;
            }
        }

        private string _vcT1;
        public string vcT1
        {
            get
            {
                // Doubles each single quote so the text can sit inside a quoted SQL literal; for
                // example, it's becomes it''s.
                return _vcT1.Replace("'", "''");
            }
            set
            {
                _vcT1 = value;
            }
        }

        private DateTime? _dD1;
        public DateTime? dD1
        {
            get
            {
                return _dD1;
            }
            set
            {
                _dD1 = value;
            }
        }

        private bool _bB1;
        public bool bB1
        {
            get
            {
                return _bB1;
            }
            set
            {
                _bB1 = value;
            }
        }
        #endregion

        #region Method

        public bool Write()
        {
            string strsql = string.Empty;
            // Only -1 means a new row; any other value, including the default 0, updates the row
            // with that dcid.
            if (dcid == -1)
            {
                // The user id comes from ClsSyConstants.dcidUser, not from the dcidUser property,
                // and the time comes from the server's GETDATE(). bActive prints as True or False,
                // text that SQL Server converts to a bit.
                strsql = "Insert Into" +
                      "[tbl_Acc_RelationCollectionToCoding] ([dcidCollection],[dcidAccCoding],[dcidUser],[dDateLastModify],[bActive] ) Values('" +
                      _dcidCollection.ToString() + "','" +
                      _dcidAccCoding.ToString() + "','" +
                      SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() + "',GETDATE(),'" +
                      _bActive.ToString() + "')";
            }
            else
            {
                strsql = "UPDATE [tbl_Acc_RelationCollectionToCoding] SET" +
                         " [dcidCollection]='" + _dcidCollection.ToString() +
                         "',[dcidAccCoding]='" + _dcidAccCoding.ToString() +
                         "',[dcidUser]='" + SelnoLix.Cls.ClsSyConstants.dcidUser.ToString() +
                         "',[dDateLastModify]= GETDATE()" +
                         ",[bActive]='" + _bActive.ToString() +
                         "' WHERE dcid=" + _dcid.ToString();
            }
            return obji.Doing(strsql);
        }

        /// <summary>
        /// Returns null when the query gives no DataSet; otherwise returns the first table with
        /// every row.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable dt = null;

            string sqlstring = "Select * from [tbl_Acc_RelationCollectionToCoding]";
            DataSet ds = objs.selected(sqlstring);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// The dcid parameter hides the property of the same name. The assignment at the top of the
        /// loaded block goes through this, so the property dcid is set from the loaded row.
        /// </summary>
        public void Fill(int dcid)
        {
            // -1 marks an unsaved record, so no query runs and the properties stay as they are.
            if (dcid == -1)
            {
                return;
            }

            DataTable dt = null;

            string sqlstring = " Select * from [tbl_Acc_RelationCollectionToCoding] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(sqlstring);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            // With no matching row, nothing changes. A NULL in any int column prints as an empty
            // string and makes int.Parse throw.
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                dcidCollection = int.Parse(dt.Rows[0]["dcidCollection"].ToString());
                dcidAccCoding = int.Parse(dt.Rows[0]["dcidAccCoding"].ToString());
                dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
                // An empty string, which is how NULL prints, keeps the previous value; otherwise
                // the text is parsed with the current culture.
                dDateLastModify = dt.Rows[0]["dDateLastModify"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDateLastModify"].ToString()) : _dDateLastModify;
                // A bit column prints as True or False, which Convert.ToBoolean reads back.
                bActive = Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
            }
        }

        /// <summary>
        /// Deletes by the argument, not by the dcid property.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string strsql = "Delete From [tbl_Acc_RelationCollectionToCoding] where dcid=" + dcidDel.ToString() + "";
            return obji.Doing(strsql);
        }
        #endregion
    }
}
