/*
 * Maps one row of tblGridColumns to an object and reads, writes and deletes it through the
 * Create_Properties helpers: obji runs commands and objs runs queries. A caller sets every
 * property and then calls Write. A dcid of -1 inserts a new row and returns its new identity; any
 * other dcid updates that row and returns the same id. Fill loads one row by id into the
 * properties. Select_All and Delete act on the whole table or on a single id. The static AddItem
 * keeps one autocomplete list that all instances share.
 */
using FarsiLibrary.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BraroRio.SelvivikGrid
{
    class ClsGrid
    {
        /// <summary>
        /// Contains is checked first, so each text appears only once in the shared list.
        /// </summary>
        public static void AddItem(string item)
        {
            if (!Search_AutoCompleteS.Contains(item)) Search_AutoCompleteS.Add(item);
        }
        public static AutoCompleteStringCollection Search_AutoCompleteS = new AutoCompleteStringCollection();
        int _dcid;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        int _dcCodeGrid;
        public int dcCodeGrid
        {
            get { return _dcCodeGrid; }
            set { _dcCodeGrid = value; }
        }

        string _vcColumnName;
        public string vcColumnName
        {
            // The getter doubles each single quote on every read, so reading a value and setting
            // it back doubles the quotes again. Write reads the field through EscapeSql instead.
            // If the value was never set, Replace runs on null and throws.
            get { return _vcColumnName.Replace("'", "''"); }
            set { _vcColumnName = value; }
        }

        bool _bShow;
        public bool bShow
        {
            get { return _bShow; }
            set { _bShow = value; }
        }

        int _dcWidth;
        public int dcWidth
        {
            get { return _dcWidth; }
            set { _dcWidth = value; }
        }

        bool _bB1;
        public bool bB1
        {
            get { return _bB1; }
            set { _bB1 = value; }
        }

        bool _bB2;
        public bool bB2
        {
            get { return _bB2; }
            set { _bB2 = value; }
        }

        string _vcT1;
        public string vcT1
        {
            get { return _vcT1.Replace("'", "''"); }
            set { _vcT1 = value; }
        }

        string _vcT2;
        public string vcT2
        {
            get { return _vcT2.Replace("'", "''"); }
            set { _vcT2 = value; }
        }

        int _dcD1;
        public int dcD1
        {
            get { return _dcD1; }
            set { _dcD1 = value; }
        }

        int _dcD2;
        public int dcD2
        {
            get { return _dcD2; }
            set { _dcD2 = value; }
        }

        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();

        /// <summary>
        /// Null becomes empty text and each quote is doubled, so it's becomes it''s inside the
        /// quoted SQL literal.
        /// </summary>
        static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public int Write()
        {
            string vcCmd = string.Empty;
            // -1 marks a row not yet stored. Booleans go in as the text True or False and numbers
            // go in quoted; SQL Server converts both to the bit and int columns.
            if (dcid == -1)
            {
                vcCmd = "Insert Into[tblGridColumns] ([dcCodeGrid],[vcColumnName],[bShow],[dcWidth],[bB1],[bB2],[vcT1],[vcT2],[dcD1],[dcD2]) " +
                        "Values('" + _dcCodeGrid.ToString() + "','" + EscapeSql(_vcColumnName) + "','" + _bShow.ToString() + "','" + _dcWidth.ToString() + "'," +
                        "'" + _bB1.ToString() + "','" + _bB2.ToString() + "','" + EscapeSql(_vcT1) + "','" + EscapeSql(_vcT2) + "','" + _dcD1.ToString() + "','" + _dcD2.ToString() + "')  \n SELECT SCOPE_IDENTITY()";
                // The batch ends with SELECT SCOPE_IDENTITY(), so the first cell of the first row
                // is the new dcid. For example, it yields 42, which int.Parse reads as 42.
                return (int.Parse(objs.selected_DataTable(vcCmd, "").Rows[0][0].ToString()));
            }
            else
            {
                // Every column is overwritten with the current field values, so any field the
                // caller did not set is written as 0, False or empty text.
                vcCmd = "UPDATE [tblGridColumns] SET [dcCodeGrid]='" + _dcCodeGrid.ToString() + "',[vcColumnName]='" + EscapeSql(_vcColumnName) + "',[bShow]='" + _bShow.ToString() + "',[dcWidth]='" + _dcWidth.ToString() + "'," +
                        "[bB1]='" + _bB1.ToString() + "',[bB2]='" + _bB2.ToString() + "',[vcT1]='" + EscapeSql(_vcT1) + "',[vcT2]='" + EscapeSql(_vcT2) + "',[dcD1]='" + _dcD1.ToString() + "',[dcD2]='" + _dcD2.ToString() + "'" +
                        "where dcid=" + _dcid.ToString();
                obji.Doing(vcCmd);
                return dcid;
            }
        }

        /// <summary>
        /// Returns null when the query helper returns no DataSet.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable selected = null;
            string vcCmd = "Select * from [tblGridColumns]";
            DataSet ds = objs.selected(vcCmd);
            if (ds != null) selected = ds.Tables[0];
            return selected;
        }

        public void Fill(int dcid)
        {
            // -1 is the not-stored marker, so there is nothing to load.
            if (dcid == -1) return;
            DataTable selected = null;
            string vcCmd = " Select * from [tblGridColumns] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(vcCmd);
            if (ds != null) selected = ds.Tables[0];
            // If no row matches, every property keeps its previous value.
            if (selected != null && selected.Rows.Count != 0)
            {
                // A NULL column comes back as empty text, which int.Parse and Convert.ToBoolean
                // reject with a FormatException.
                this.dcid = int.Parse(selected.Rows[0]["dcid"].ToString());
                dcCodeGrid = int.Parse(selected.Rows[0]["dcCodeGrid"].ToString());
                vcColumnName = selected.Rows[0]["vcColumnName"].ToString();
                bShow = Convert.ToBoolean(selected.Rows[0]["bShow"].ToString());
                dcWidth = int.Parse(selected.Rows[0]["dcWidth"].ToString());
                bB1 = Convert.ToBoolean(selected.Rows[0]["bB1"].ToString());
                bB2 = Convert.ToBoolean(selected.Rows[0]["bB2"].ToString());
                vcT1 = selected.Rows[0]["vcT1"].ToString();
                vcT2 = selected.Rows[0]["vcT2"].ToString();
                dcD1 = int.Parse(selected.Rows[0]["dcD1"].ToString());
                dcD2 = int.Parse(selected.Rows[0]["dcD2"].ToString());
            }
        }

        /// <summary>
        /// Returns whatever IDU.Doing reports for the command.
        /// </summary>
        public bool Delete(int dcidDel)
        {
            string vcCmd = "Delete From [tblGridColumns] where dcid=" + dcidDel.ToString();
            return obji.Doing(vcCmd);
        }
    }
}
