/*
 * Maps rows of tbl_ObjectToProperty, where each row ties an object type and an object id to a
 * property id. Write inserts when dcid is -1 and otherwise updates by dcid, while Fill and Delete
 * work from a given dcid. GetDcidObjectToProperty finds the link for an object type and object id
 * and returns -1 when none exists.
 */
using System.Data;

namespace TelneLix.Classes
{
    public class clsObjectToProperty
    {
        #region Fields
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();

        /// <summary>
        /// _dcid defaults to 0, so it must be set to -1 for Write to insert rather than update row
        /// 0.
        /// </summary>
        private int _dcid;
        private int _dcidObjectType = 0;
        private int _dcidObject = 0;
        private int _dcidProperty = 0;

        #endregion

        #region Properties
        public int dcid { get { return _dcid; } set { _dcid = value; } }
        public int dcidObjectType { get { return _dcidObjectType; } set { _dcidObjectType = value; } }
        public int dcidObject { get { return _dcidObject; } set { _dcidObject = value; } }
        public int dcidProperty { get { return _dcidProperty; } set { _dcidProperty = value; } }

        #endregion
                
        #region Method
        public bool Write()
        {
            string val = string.Empty;

            if (this.dcid == -1)
            {
                
				val =  "Insert Into" +
                       "[tbl_ObjectToProperty] " +
                       "([dcidObjectType]," +
                        "[dcidObject]" +
                        ",[dcidProperty])" +
                        " Values('" +
                        this._dcidObjectType.ToString() +"','" +
                        this._dcidObject.ToString() +"','" +
                        this._dcidProperty.ToString() +"')";

            }
            else
            {
                
				val =  "UPDATE [tbl_ObjectToProperty] SET " +
                        "[dcidObjectType]='" + this._dcidObjectType.ToString() +"'," +
                        "[dcidObject]='" + this._dcidObject.ToString() +"'" +
                        ",[dcidProperty]='" + this._dcidProperty.ToString() +"'" +
                        " WHERE dcid=" + this._dcid.ToString();
            }
            // Returns Doing's bool for the insert or the update.
            return obji.Doing(val);
        }

        public DataTable Select_All()
        {
            string strsql = "Select * from [tbl_ObjectToProperty]";
            return objs.selected_DataTable(strsql, "");
        }

        public void Fill(int dcid)
        {
            // -1 skips the query, and a dcid with no matching row leaves the fields unchanged.
            if(dcid == -1){return;}

            string strsql = " Select * from [tbl_ObjectToProperty] where dcid=" + dcid.ToString();
            DataTable dt = objs.selected_DataTable(strsql, "");
            if (dt != null && dt.Rows.Count != 0)
            {
                this._dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
	this.dcidObjectType = int.Parse(dt.Rows[0]["dcidObjectType"].ToString());
	this.dcidObject = int.Parse(dt.Rows[0]["dcidObject"].ToString());
	this.dcidProperty = int.Parse(dt.Rows[0]["dcidProperty"].ToString());
            }
        }

        public bool Delete(int dcidDel)
        {
            // Deletes by the argument, not by this instance's dcid.
            string strsql = "Delete From [tbl_ObjectToProperty] where dcid=" + dcidDel.ToString();
            return obji.Doing(strsql);
        }

        public int GetDcidObjectToProperty(clsConstant.ObjectTypeForProperty enuType, int dcidObject)
        {
            // GetHashCode on an int-based enum yields its numeric value. GroupCoding and شخص are
            // aliases of the value 1, so either one queries dcidObjectType = 1.
            string strsql = "SELECT * \n" +
                            "FROM   tbl_ObjectToProperty otp \n" +
                            "WHERE  otp.dcidObjectType = " + enuType.GetHashCode().ToString() + " \n" +
                            "       AND otp.dcidObject = " + dcidObject.ToString();
            DataTable dt = objs.selected_DataTable(strsql, "");

            // When several rows match, only the first row's dcid is returned. -1 means there is no
            // link, the same marker that Fill and Write treat as unsaved.
            return (dt == null || dt.Rows.Count == 0) ? -1 : int.Parse(dt.Rows[0]["dcid"].ToString());
        }
        #endregion


    }
}
