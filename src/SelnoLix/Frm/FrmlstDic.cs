/*
 * Shows and edits the dictionary rows of one domain, limited to one parent when dcidParent is
 * above 0, in a table the constructor names. The constructor stores these keys and calls
 * RefreshGrid. RefreshGrid copies the query result into a local DataTable with fixed columns,
 * marks it unchanged and binds it to the grid. btnSave_Click sends only the rows added or edited
 * since then through ClsDictionary.Write, then reloads, which discards all change tracking.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The dictionary entries of one kind (tblDictionary.dcidDomain), under one parent entry when
    /// one is given: the user adds an entry or renames or disables one in the grid, and saves.
    /// FrmlstDic_2 shows tblDictionary_2 the same way.
    /// </summary>
    public class FrmlstDic : ZARAForm
    {
        private readonly ClsSyConstants.enuConstant enuDomain;
        private readonly int dcidParent;
        private readonly string vcServerName;
        /// <summary>
        /// The table name is joined into the SQL text rather than passed as a parameter, so it must
        /// come only from the constructors.
        /// </summary>
        private readonly string vcTable;
        /// <summary>
        /// Rebuilt by every RefreshGrid; its row states are what btnSave_Click reads.
        /// </summary>
        private DataTable dtDic;
        private DataGridView dgrMaster;
        private Button btnSave;
        private Button btnClose;

        /// <param name="dcidParent">The parent entry (0 or less for none).</param>
        public FrmlstDic(ClsSyConstants.enuConstant enuDomain, int dcidParent, string vcServerName)
            : this(enuDomain, dcidParent, vcServerName, "tblDictionary")
        {
        }

        protected FrmlstDic(ClsSyConstants.enuConstant enuDomain, int dcidParent, string vcServerName, string vcTable)
        {
            this.vcTable = vcTable;
            this.enuDomain = enuDomain;
            this.dcidParent = dcidParent;
            // A null server name becomes "" before any query uses it.
            this.vcServerName = vcServerName ?? "";
            InitializeComponent();
            // The title is the enum member's name with underscores shown as spaces, so a member
            // A_B gives "A B".
            lbFormText.Text = Text = enuDomain.ToString().Replace('_', ' ');
            // RefreshGrid binds dgrMaster, so it has to follow InitializeComponent.
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            dtDic = new DataTable();
            dtDic.Columns.Add("dcid", typeof(int));
            dtDic.Columns.Add("vcName", typeof(string));
            dtDic.Columns.Add("vcCode", typeof(string));
            dtDic.Columns.Add("bEnable", typeof(bool));
            // Rows typed into the grid's new-row line get dcid -1, which btnSave_Click hands to
            // ClsDictionary unchanged.
            dtDic.Columns["dcid"].DefaultValue = -1;
            dtDic.Columns["bEnable"].DefaultValue = true;
            // The parent condition is added only when dcidParent > 0, but both parameters are
            // always sent.
            DataTable dt = ClsParamSql.Select("SELECT dcid, vcName, vcCode, bEnable FROM " + vcTable + " WHERE dcidDomain = @dcidDomain" + (dcidParent > 0 ? " AND dcidParent = @dcidParent" : "") + " ORDER BY dcRank, vcName",
                vcServerName, ClsParamSql.P("dcidDomain", (int)enuDomain), ClsParamSql.P("dcidParent", dcidParent));
            if (dt != null)
                foreach (DataRow r in dt.Rows)
                    dtDic.Rows.Add(r["dcid"], r["vcName"], r["vcCode"], r["bEnable"] == DBNull.Value || Convert.ToBoolean(r["bEnable"]));
            // Marks every loaded row Unchanged, so GetChanges later returns only the user's
            // additions and edits.
            dtDic.AcceptChanges();
            dgrMaster.DataSource = dtDic;
            // Grid columns exist only after DataSource is set, so they are configured here.
            dgrMaster.Columns["dcid"].Visible = false;
            dgrMaster.Columns["vcName"].HeaderText = "شرح";
            dgrMaster.Columns["vcCode"].HeaderText = "کد";
            dgrMaster.Columns["bEnable"].HeaderText = "فعال";
        }

        /// <summary>Stores the added and changed entries; an entry with no name is not stored.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is in dtDic before GetChanges
            // runs.
            dgrMaster.EndEdit();
            // Deleted rows are not requested, so removing a grid row stores nothing.
            DataTable dtChanged = dtDic.GetChanges(DataRowState.Added | DataRowState.Modified);
            if (dtChanged == null)
                return;
            foreach (DataRow r in dtChanged.Rows)
            {
                // Blank or whitespace-only names are skipped and vanish at the refresh below.
                if (Convert.ToString(r["vcName"]).Trim() == "")
                    continue;
                ClsDictionary cls = new ClsDictionary
                {
                    vcTable = vcTable,
                    dcid = r["dcid"] == DBNull.Value ? -1 : Convert.ToInt32(r["dcid"]),
                    vcName = Convert.ToString(r["vcName"]).Trim(),
                    vcCode = Convert.ToString(r["vcCode"]),
                    dcidDomain = (int)enuDomain,
                    dcidParent = dcidParent,
                    bEnable = r["bEnable"] != DBNull.Value && Convert.ToBoolean(r["bEnable"])
                };
                cls.Write(vcServerName);
            }
            // Replaces dtDic with a fresh read.
            RefreshGrid();
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Name = "dgrMaster", Dock = DockStyle.Fill };
            btnSave = new Button { Name = "btnSave", Text = "ذخیره" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(dgrMaster);
            Controls.Add(bottom);
            dgrMaster.BringToFront();
            ClientSize = new System.Drawing.Size(500, 400);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmlstDic";
        }
    }
}
