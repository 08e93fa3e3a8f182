/*
 * Reads and writes rows of tblTagsRelationObjects, each linking a tag to an object within a
 * domain. The properties hold one row: Fill loads them by dcid, and Write inserts or updates from
 * them depending on whether dcid is -1. The other methods run standalone queries that take no part
 * in that state: objects by tag, whether a tag is in use, an object's tags, and deletes.
 * Statements go through obji and reads through objs, both created per instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Create_Properties;
using System.Windows.Forms;
using System.Web;
namespace fenmeNia.Classes
{
    public class ClsTagsRelationObjects
    {
        #region variable
        /// <summary>
        /// -1 marks a row not yet stored. A new instance starts at 0, so it must be set to -1
        /// before Write will insert.
        /// </summary>
        int _dcid;
        int _dcidDomain;
        int _dcidObject;
        int _dcidTag;
        /// <summary>
        /// Nullable; Fill keeps the existing value when the column is empty.
        /// </summary>
        DateTime? _dDate;
        int _dcidUser;
        bool _bDel;
        #endregion
        #region public text
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public int dcidDomain
        {
            get { return _dcidDomain; }
            set { _dcidDomain = value; }
        }
        public int dcidObject
        {
            get { return _dcidObject; }
            set { _dcidObject = value; }
        }
        public int dcidTag
        {
            get { return _dcidTag; }
            set { _dcidTag = value; }
        }
        public DateTime? dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }
        public int dcidUser
        {
            get { return _dcidUser; }
            set { _dcidUser = value; }
        }
        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }

        #endregion
        IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        #region Methods
        public bool Write()
        {
            string qu = string.Empty;

            // Only the insert sets dDate, using the server's GetDate() rather than _dDate; the
            // update leaves dDate unchanged.
            if (dcid == -1)
            {
                // bool.ToString() sends the text "True" or "False" for the bit column.
                qu = "Insert Into[tblTagsRelationObjects] ([dcidDomain],[dcidObject],[dcidTag],[dDate],[dcidUser],[bDel]) Values('"
                    + _dcidDomain + "','" + _dcidObject + "','" + _dcidTag  + "', GetDate() ,'" + _dcidUser + "','" + _bDel.ToString() + "')";
            }
            else
            {
                qu = "UPDATE [tblTagsRelationObjects] SET [dcidDomain]='" + _dcidDomain + "',[dcidObject]='" + _dcidObject
                    + "',[dcidTag]='" + _dcidTag + "',[dcidUser]='" + _dcidUser + "',[bDel]='" + _bDel.ToString() + "' WHERE dcid=" + _dcid;

            }
            return obji.Doing(qu);
        }
        /// <summary>
        /// vcCondition is appended after a newline, e.g. "WHERE bDel=0". Returns the first table,
        /// or null when the DataSet is null.
        /// </summary>
        public DataTable Select_All(string vcCondition = "")
        {
            DataTable dt = null;
            string qu = "Select * from [tblTagsRelationObjects] \n" + vcCondition;
            DataSet ds = objs.selected(qu);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Returns the matching dcidObject values as one comma-joined string. An object linked by
        /// two selected tags appears twice, and the result is empty when no id parses or no row
        /// matches.
        /// </summary>
        public string GetdcidObjectList(ClsTags.enuDomainTag enuInput, string vcIdSelectedTag)
        {
            string vcdcidObjectList = "";
            List<int> tagIds = new List<int>();
            // Accepts a comma list with optional quotes and blanks and skips bad entries, so "'3',
            // 5,x" yields 3 and 5. A null input gives an empty list.
            foreach (string part in (vcIdSelectedTag ?? "").Split(','))
            {
                int id;
                if (int.TryParse(part.Trim().Trim('\'').Trim(), out id))
                    tagIds.Add(id);
            }
            if (tagIds.Count == 0)
                return vcdcidObjectList;
            // The domain is compared with the enum's GetHashCode() value, and deleted rows are not
            // excluded here.
            string vcSql = "SELECT t.dcidObject \nFROM   tblTagsRelationObjects t \nWHERE  t.dcidDomain = " + enuInput.GetHashCode() + " \n       AND t.dcidTag IN (" + string.Join(",", tagIds) + ")";

            DataTable dtObjList = objs.selected_DataTable(vcSql, "");
            if (dtObjList != null)
            {
                for (int x = 0; x < dtObjList.Rows.Count; x++)
                {
                    vcdcidObjectList += "," + dtObjList.Rows[x]["dcidObject"].ToString();
                }
            }
            // Removes the leading comma that the loop puts before every value.
            if (vcdcidObjectList != "")
                vcdcidObjectList = vcdcidObjectList.Remove(0, 1);

            return vcdcidObjectList;
        }
        /// <summary>
        /// True only when at least one non-deleted row references the tag; a null or empty result
        /// gives false.
        /// </summary>
        public bool CheckUseTages(int dcidTagInput)
        {
            string vcSql = " SELECT Count(*) as cn  FROM tblTagsRelationObjects t WHERE t.dcidTag=" + dcidTagInput + " AND t.bDel=0 ";

            DataTable dtCount = objs.selected_DataTable(vcSql, "");
            if (dtCount != null && dtCount.Rows.Count > 0)
            {

                if (int.Parse(dtCount.Rows[0]["cn"].ToString()) > 0)
                    return true;
            }
            return false;
        }
        public DataTable GetTagsObject(int dcidObject, ClsTags.enuDomainTag enuInput)
        {
            // Returns the name, color and explanation of each non-deleted tag attached to the
            // object in the given domain.
            string vcSql = "SELECT t.vcName, t.dcColor, t.vcExplain FROM tblTagsRelationObjects tr \nINNER JOIN tblTags t ON t.dcid = tr.dcidTag \nWHERE tr.dcidDomain=" + enuInput.GetHashCode() + " AND tr.dcidObject=" + dcidObject + " AND tr.bDel=0";
            return objs.selected_DataTable(vcSql, "");
        }
        public void Fill(int dcid)
        {
            // -1 means there is nothing to load, so the properties stay as they are.
            if (dcid == -1)
                return;
            DataTable dt = null;
            string qu = " Select * from [tblTagsRelationObjects] where dcid=" + dcid;
            DataSet ds = objs.selected(qu);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }



            // When no row matches, the properties keep their previous values.
            if (dt == null || dt.Rows.Count == 0)
            { return; }

            this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
            dcidDomain = int.Parse(dt.Rows[0]["dcidDomain"].ToString());
            dcidObject = int.Parse(dt.Rows[0]["dcidObject"].ToString());
            dcidTag = int.Parse(dt.Rows[0]["dcidTag"].ToString());
            // A DBNull date converts to "", so the current _dDate is kept.
            dDate = dt.Rows[0]["dDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : _dDate;
            dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
            bDel = Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());

        }
        public bool Delete(int dcidDel)
        {
            // Removes the row itself rather than setting bDel.
            string qu = "Delete From [tblTagsRelationObjects] where dcid=" + dcidDel;
            return obji.Doing(qu);
        }
        public bool Delete(int dcidObjectInput, int dcidDomainInput, int dcidGroupin = -1)
        {
            // Deletes every relation of the object in the domain. A group above 0 limits this to
            // tags whose dcidGroup matches; the unqualified dcidTag refers to the outer table's
            // row.
            string qu = " DELETE FROM tblTagsRelationObjects WHERE dcidDomain=" + dcidDomainInput + " AND dcidObject=" + dcidObjectInput + "\n"
                + (dcidGroupin > 0 ? " AND EXISTS(SELECT 1 FROM tblTags AS tt WHERE tt.dcidGroup=" + dcidGroupin + " AND  tt.dcid=dcidTag)" : "");
            return obji.Doing(qu);
        }
        #endregion
    }
}
