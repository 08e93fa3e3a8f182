/*
 * Keeps message templates with a header and a text in tblMessages, each tagged with a dcidDomain
 * that groups them. Write inserts when dcid is -1 and otherwise updates by dcid. Select_All lists
 * the templates of one domain, Fill loads one template by key, and Delete removes one. SQL is
 * built as text with single quotes doubled in string values, and reads use the first table of the
 * returned DataSet.
 */
using System;
using System.Linq;

namespace CydeZo.Class
{
    class ClsTblMessages
    {
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();
        private int _dcid;
        private string _vcHeader;
        private string _vcText;
        private int _dcidDomain;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }
        public string vcHeader
        {
            get { return _vcHeader; }
            set { _vcHeader = value; }
        }
        public string vcText
        {
            get { return _vcText; }
            set { _vcText = value; }
        }

        public int dcidDomain
        {
            get { return _dcidDomain; }
            set { _dcidDomain = value; }
        }


        public bool Write()
        {
            String Sql = String.Empty;
            if (dcid == -1)
            {
                Sql = "Insert Into"
                + "[tblMessages] ([vcHeader],[vcText],dcidDomain) "
                + "Values('" + (_vcHeader ?? "").Replace("'", "''") + "','" + (_vcText ?? "").Replace("'", "''") + "'," + _dcidDomain.ToString() + ")";
            }
            else
            {
                // dcidDomain is written unquoted as a number; the newline only separates the WHERE
                // clause.
                Sql = "UPDATE [tblMessages] "
                + "SET [vcHeader]='" + (_vcHeader ?? "").Replace("'", "''") + "',[vcText]='" + (_vcText ?? "").Replace("'", "''") + "',dcidDomain=" + _dcidDomain.ToString() + "\n"
                + " WHERE dcid=" + _dcid.ToString();
            }

            return obji.Doing(Sql);

        }

        public System.Data.DataTable Select_All(FrmMessages.enu_DomainOfForms enu = FrmMessages.enu_DomainOfForms.عمومی)
        {
            System.Data.DataTable dt = null;

            // The enum is compared through GetHashCode rendered as text. A stored null domain
            // counts as 0, so such rows appear when that value is 0.
            string Sql = "Select * from [tblMessages] where isnull(dcidDomain,0)=" + enu.GetHashCode().ToString();

            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 is the unsaved marker, so nothing is queried for it.
            if (dcid == -1) { return; }
            System.Data.DataTable dt = null;
            string Sql = @" Select * from [tblMessages] where dcid=" + dcid.ToString();
            System.Data.DataSet ds = objs.selected(Sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                // dcid is left unchanged because the parameter shadows it.
                vcHeader = dt.Rows[0]["vcHeader"].ToString();
                vcText = dt.Rows[0]["vcText"].ToString();
                // A null dcidDomain becomes 0; otherwise the cast requires the column to hold an
                // int.
                dcidDomain = dt.Rows[0]["dcidDomain"] != DBNull.Value ? (int)dt.Rows[0]["dcidDomain"] : 0;
            }
        }

        public bool Delete(int dcidDel)
        {
            String Sql = "Delete From [tblMessages] where dcid=" + dcidDel.ToString();
            return obji.Doing(Sql);
        }

    }
}
