/*
 * Edits one department: a name, an active flag and a list of group, set and subset combinations
 * picked from lookup tables. The group combo fills the set combo, the set combo fills the subset
 * grid dgrM1, and an add copies the selected subsets, with the current group and set, into dtm2,
 * the table behind dgrM2, skipping combinations already listed. dtm2 is the shared state: it is
 * built empty or loaded in the constructor, changed by add, delete-row and clear, then sent
 * without its name columns to ClsDepartments.SaveDepartment. A successful save closes the form
 * with DialogResult.OK.
 */
using BraroRio.SelvivikGrid;
using ZARA;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.Controls;
using SelnoLix.Cls;
using DevComponents.DotNetBar;
using static SelnoLix.Cls.ClsSyConstants;

namespace SelnoLix.Frm.Kala
{
    public class FrmKalaDepartments : ZARAForm
    {
        private IContainer components;
        private System.Windows.Forms.TextBox txtVcName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkbActive;
        private System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSubGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private SelvivikDataGridView dgrM1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SelvivikDataGridView dgrM2;
        private Button_Material btnAdd;
        private Button_Material btnDeleteAll;
        private Button_Material btnDeleteRow;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private ButtonA btnClose;
        private ButtonA btnSave;
        private PanelEx panelEx1;

        /// <summary>
        /// Rows of the department's list, bound to dgrM2; each row holds three display names and
        /// the three ids that identify the combination.
        /// </summary>
        DataTable dtm2 = new DataTable();
        ClsDictionary clsd = new ClsDictionary();
        /// <summary>
        /// Id of the department being edited; a negative value marks a new one and is passed
        /// unchanged to SaveDepartment.
        /// </summary>
        int dcidHeader = -1;
        /// <summary>
        /// Set false only in FillCombo, while the group combo is being bound.
        /// </summary>
        bool bNeedRefreshCombo = true;

        /// <summary>
        /// FillCombo runs before the list is built, so the set combo and subset grid are already
        /// filled when the form first shows.
        /// </summary>
        public FrmKalaDepartments(int _dcidHeader)
        {
            dcidHeader = _dcidHeader;
            InitializeComponent();
            FillCombo();

            // A negative id means a new department: an empty table with the six columns is built
            // locally. Otherwise the stored rows are loaded and supply their own columns.
            if (dcidHeader < 0)
            {
                createColumns(dtm2);
                dgrM2.DataSource = dtm2;
                initGrid(dgrM2);
            }
            else
            {
                FillForm();
            }
        }

        /// <summary>
        /// Header fields are set only when the header query returns at least one row; the first row
        /// is used. The bEnable cast requires a non-null boolean in that column.
        /// </summary>
        void FillForm()
        {
            DataTable dt = ClsDepartments.GetDepartmentLst(dcidHeader, null);
            if (dt != null && dt.Rows.Count > 0)
            {
                txtVcName.Text = dt.Rows[0]["vcName"].ToString();
                chkbActive.Checked = (bool)dt.Rows[0]["bEnable"];
            }

            // The loaded table replaces dtm2, so later adds, deletes and the save all work on
            // these rows.
            dtm2 = ClsDepartments.GetDepartmentBodyLst(dcidHeader);
            dgrM2.DataSource = dtm2;
            initGrid(dgrM2);
        }

        /// <summary>
        /// Runs after DataSource is set, because it formats columns that the bound table has
        /// created.
        /// </summary>
        void initGrid(SelvivikDataGridView dgr)
        {
            ClsGridFunction.InitColumn(dgr, "vcNameGroup", 100, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(dgr, "vcNameSet", 100, "دسته", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(dgr, "vcNameSubSet", 150, "زیردسته", true, true, false, DataGridViewContentAlignment.MiddleCenter);
            // The id columns get zero width and are marked not visible; they stay in the grid
            // because bCheckExist reads them from its cells.
            ClsGridFunction.InitColumn(dgr, "dcidGroup", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(dgr, "dcidSet", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            ClsGridFunction.InitColumn(dgr, "dcidSubSet", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            dgr.Gv.Columns["vcNameSubSet"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// The column order matters: btnAdd_Click adds rows by position in this order, and the save
        /// keeps the last three as the id columns.
        /// </summary>
        void createColumns(DataTable dt)
        {
            dt.Columns.Add("vcNameGroup", typeof(string));
            dt.Columns.Add("vcNameSet", typeof(string));
            dt.Columns.Add("vcNameSubSet", typeof(string));
            dt.Columns.Add("dcidGroup", typeof(int));
            dt.Columns.Add("dcidSet", typeof(int));
            dt.Columns.Add("dcidSubSet", typeof(int));
        }

        void FillCombo()
        {
            // Loads the enabled rows of the group domain, ordered by rank, for the first combo.
            DataTable dt = clsd.Select_AllSipmleMode("where dcidDomain =" + enuConstant.گروه.GetHashCode().ToString() + "   and bEnable=1 order by dcRank", vcServerName_Database);
            if (dt != null)
            {
                // Binding the DataSource raises SelectedIndexChanged; the flag makes that handler
                // return early until the group list is bound, then the call after binding loads
                // the sets once for the first group.
                bNeedRefreshCombo = false;
                cboGroup.DisplayMember = "vcName";
                cboGroup.ValueMember = "dcid";
                cboGroup.DataSource = dt;
                bNeedRefreshCombo = true;
                cboGroup_SelectedIndexChanged(null, null);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to btnDeleteAll; the whole list is emptied only after the user answers Yes.
        /// </summary>
        private void button_Material1_Click(object sender, EventArgs e)
        {
            if (ZARA.Message.ShowMessage("آیا میخواهید لیست به صورت کامل پاک شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clear keeps the columns, so rows can be added again afterwards.
                dtm2.Clear();
            }
        }

        /// <summary>
        /// Scans the grid rows rather than dtm2 and stops at the first match. For example, with a
        /// row 1, 4, 9 listed, a call with 1, 4, 9 selects that row and returns true, while 1, 4, 8
        /// returns false.
        /// </summary>
        bool bCheckExist(int dcidGroup, int dcidSet, int dcidSubSet)
        {
            // The search text is cleared first so that a filter on the grid does not hide an
            // existing row and let a duplicate through.
            dgrM2.vcSearchText = "";
            for (int i = 0; i < dgrM2.Rows.Count; i++)
            {
                // The casts assume the three id columns are never null; in a new list
                // createColumns types them as int, while a loaded list takes its types from
                // GetDepartmentBodyLst.
                if ((int)dgrM2.Rows[i].Cells["dcidGroup"].Value == dcidGroup &&
                    (int)dgrM2.Rows[i].Cells["dcidSet"].Value == dcidSet &&
                    (int)dgrM2.Rows[i].Cells["dcidSubSet"].Value == dcidSubSet)
                {
                    // The matching row is selected so the user can see which combination is
                    // already in the list.
                    dgrM2.Rows[i].Selected = true;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Each selected subset row becomes one list row. For example, with three subsets selected
        /// and one already listed, two rows are added and the existing one is left selected by
        /// bCheckExist.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgrM1.DataSource != null && dgrM1.SelectedRows != null)
            {
                for (int i = 0; i < dgrM1.SelectedRows.Count; i++)
                {
                    // The casts require both combos to hold int values; a set combo with no
                    // selection makes the cast fail.
                    int dcidGroup = (int)cboGroup.SelectedValue;
                    // dcidSet is read from the second combo for every selected row, so all subsets
                    // added in one click share the same group and set.
                    int dcidSet = (int)cboSubGroup.SelectedValue;
                    int dcidSubSet = (int)dgrM1.SelectedRows[i].Cells["dcid"].Value;

                    if (!bCheckExist(dcidGroup, dcidSet, dcidSubSet))
                    {
                        // An exception from Rows.Add is caught and ignored, so that subset is not
                        // added and the loop goes on with the next one.
                        try
                        {
                            dtm2.Rows.Add(
                                   cboGroup.Text,
                                    cboSubGroup.Text,
                                    dgrM1.SelectedRows[i].Cells["vcName"].Value.ToString(),
                                    dcidGroup,
                                    dcidSet,
                                    dcidSubSet);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each change of group rebinds the set combo, which raises
        /// cboSubGroup_SelectedIndexChanged and so refills the subset grid.
        /// </summary>
        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the set reload while FillCombo is still binding the group list.
            if (!bNeedRefreshCombo)
            {
                return;
            }

            // SelectedValue is parsed through ToString, so it must hold a number; the flag in
            // FillCombo keeps this from running while the value is not yet set.
            DataTable dt = clsd.GetAllDataDaste(int.Parse(cboGroup.SelectedValue.ToString()));
            if (dt != null)
            {
                cboSubGroup.DisplayMember = "vcName";
                cboSubGroup.ValueMember = "dcid";
                cboSubGroup.DataSource = dt;
            }
        }

        /// <summary>
        /// Reloads dgrM1 with the enabled children of the selected set, ordered by rank; the grid's
        /// earlier selection is lost on each reload.
        /// </summary>
        private void cboSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            int dcidParent;
            // The empty check and TryParse skip the reload while the combo is being rebound and
            // SelectedValue is not yet a plain id.
            if (cboSubGroup.SelectedValue != null && cboSubGroup.SelectedValue.ToString() != "" && int.TryParse(cboSubGroup.SelectedValue.ToString(), out dcidParent))
            {
                // This lookup passes an empty string as the second argument, where FillCombo
                // passes vcServerName_Database.
                DataTable dt = clsd.Select_AllSipmleMode(" where dcidParent=" + dcidParent.ToString() + "   and bEnable=1 order by dcRank", "");
                if (dt != null)
                {
                    dgrM1.DataSource = dt;
                    ClsGridFunction.InitColumn(dgrM1, "vcName", 0, "نام", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrM1, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                }
            }
        }

        /// <summary>
        /// object.Equals compares the boxed values, so a row matches only when the table value and
        /// the cell value have the same type and value; with no match nothing is removed.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (dgrM2.SelectedRows == null || dgrM2.SelectedRows.Count == 0)
            {
                return;
            }
            // Only the first selected row is removed; its row in dtm2 is found by the three id
            // columns, so the grid's order or filter does not change which row is removed.
            var selRow = dgrM2.SelectedRows[0];
            for (int i = 0; i < dtm2.Rows.Count; i++)
            {
                if (object.Equals(dtm2.Rows[i]["dcidGroup"], selRow.Cells["dcidGroup"].Value) &&
                    object.Equals(dtm2.Rows[i]["dcidSet"], selRow.Cells["dcidSet"].Value) &&
                    object.Equals(dtm2.Rows[i]["dcidSubSet"], selRow.Cells["dcidSubSet"].Value))
                {
                    dtm2.Rows.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Columns.Remove throws if a name column is missing, so a loaded table must contain all
        /// three. For a new list, the saved table holds dcidGroup, dcidSet and dcidSubSet in that
        /// order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A copy is sent so removing the display columns does not change the grid's table; the
            // saved table keeps only the three id columns.
            DataTable dt = dtm2.Copy();
            dt.Columns.Remove("vcNameSet");
            dt.Columns.Remove("vcNameGroup");
            dt.Columns.Remove("vcNameSubSet");
            // The form closes with OK only if SaveDepartment returns true; otherwise it stays open
            // with the list as it was.
            if (ClsDepartments.SaveDepartment(dcidHeader, txtVcName.Text, chkbActive.Checked, dt))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The event arguments are not read, so a double click on any cell, including a header,
        /// adds whatever rows are selected.
        /// </summary>
        private void dgrM1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click in the subset grid adds its selected rows, just as the add button
            // does.
            btnAdd_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer container, which owns the three Button_Material and two ButtonA
        /// buttons created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events: the two combos to their handlers, the double
        /// click on dgrM1, and the add, delete-row, delete-all, save and close buttons. Save also
        /// answers F5 and close answers F4. The table layout has two equal columns for the group
        /// boxes with a fixed 45-pixel column of buttons between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKalaDepartments));
            this.txtVcName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkbActive = new System.Windows.Forms.CheckBox();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSubGroup = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgrM1 = new SelvivikDataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgrM2 = new SelvivikDataGridView();
            this.btnDeleteAll = new Button_Material(this.components);
            this.btnDeleteRow = new Button_Material(this.components);
            this.btnAdd = new Button_Material(this.components);
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnClose = new ButtonA(this.components);
            this.btnSave = new ButtonA(this.components);
            this.panelEx1 = new PanelEx();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.btnDeleteAll)).BeginInit();
            ((ISupportInitialize)(this.btnDeleteRow)).BeginInit();
            ((ISupportInitialize)(this.btnAdd)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new Size(784, 30);
            this.lbFormText.Text = "تعریف دپارتمان";
            // 
            // txtVcName
            // 
            this.txtVcName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtVcName.Font = new Font("B Nazanin", 11.25F);
            this.txtVcName.Location = new Point(540, 45);
            this.txtVcName.Name = "txtVcName";
            this.txtVcName.Size = new Size(182, 30);
            this.txtVcName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F);
            this.label1.Location = new Point(725, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "شرح";
            // 
            // chkbActive
            // 
            this.chkbActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkbActive.AutoSize = true;
            this.chkbActive.Checked = true;
            this.chkbActive.CheckState = CheckState.Checked;
            this.chkbActive.Font = new Font("B Nazanin", 11.25F);
            this.chkbActive.Location = new Point(484, 47);
            this.chkbActive.Name = "chkbActive";
            this.chkbActive.RightToLeft = RightToLeft.Yes;
            this.chkbActive.Size = new Size(50, 27);
            this.chkbActive.TabIndex = 1;
            this.chkbActive.Text = "فعال";
            this.chkbActive.UseVisualStyleBackColor = true;
            // 
            // cboGroup
            // 
            this.cboGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new Point(183, 25);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new Size(121, 31);
            this.cboGroup.TabIndex = 0;
            this.cboGroup.SelectedIndexChanged += new EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(304, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "گروه";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(121, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "دسته";
            // 
            // cboSubGroup
            // 
            this.cboSubGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboSubGroup.FormattingEnabled = true;
            this.cboSubGroup.Location = new Point(0, 25);
            this.cboSubGroup.Name = "cboSubGroup";
            this.cboSubGroup.Size = new Size(121, 31);
            this.cboSubGroup.TabIndex = 1;
            this.cboSubGroup.SelectedIndexChanged += new EventHandler(this.cboSubGroup_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgrM1);
            this.groupBox1.Controls.Add(this.cboSubGroup);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboGroup);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(406, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(351, 423);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب خصوصیات";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            // 
            // dgrM1
            // 
            this.dgrM1.AllowUserToAddRows = false;
            this.dgrM1.AllowUserToDeleteRows = false;
            this.dgrM1.AlternatingRowStyle = null;
            this.dgrM1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgrM1.BackColor = Color.White;
            this.dgrM1.BBigData = false;
            this.dgrM1.bEnableComboSearch = true;
            this.dgrM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrM1.bShowExcellButton = true;
            this.dgrM1.bShowPrintButton = false;
            this.dgrM1.bShowSearchPanel = true;
            this.dgrM1.bShowSumPanel = false;
            this.dgrM1.CellDoubleClickWithEnter = true;
            this.dgrM1.ColumnHeadersRowStyle = null;
            this.dgrM1.CurrentCell = null;
            this.dgrM1.DataMember = null;
            this.dgrM1.dcCode = 0;
            this.dgrM1.dcidReport = -1;
            this.dgrM1.Font = new Font("B Koodak", 10F);
            this.dgrM1.Location = new Point(0, 64);
            this.dgrM1.Name = "dgrM1";
            this.dgrM1.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 10F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgrM1.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrM1.SearchAfterCellDoubleClick = false;
            this.dgrM1.Size = new Size(350, 356);
            this.dgrM1.TabIndex = 2;
            this.dgrM1.vcIndexColumnGrid = "dcid";
            this.dgrM1.vcSearchFilterGrid = "";
            this.dgrM1.vcSearchText = "";
            this.dgrM1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgrM1_CellDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgrM2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Font = new Font("B Nazanin", 11.25F);
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(352, 423);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خصوصیات ثبت شده";
            // 
            // dgrM2
            // 
            this.dgrM2.AllowUserToAddRows = false;
            this.dgrM2.AllowUserToDeleteRows = false;
            this.dgrM2.AlternatingRowStyle = null;
            this.dgrM2.BackColor = Color.White;
            this.dgrM2.BBigData = false;
            this.dgrM2.bEnableComboSearch = true;
            this.dgrM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrM2.bShowExcellButton = true;
            this.dgrM2.bShowPrintButton = false;
            this.dgrM2.bShowSearchPanel = true;
            this.dgrM2.bShowSumPanel = false;
            this.dgrM2.CellDoubleClickWithEnter = true;
            this.dgrM2.ColumnHeadersRowStyle = null;
            this.dgrM2.CurrentCell = null;
            this.dgrM2.DataMember = null;
            this.dgrM2.dcCode = 0;
            this.dgrM2.dcidReport = -1;
            this.dgrM2.Dock = DockStyle.Fill;
            this.dgrM2.Font = new Font("B Koodak", 10F);
            this.dgrM2.Location = new Point(3, 26);
            this.dgrM2.Name = "dgrM2";
            this.dgrM2.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgrM2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgrM2.SearchAfterCellDoubleClick = false;
            this.dgrM2.Size = new Size(346, 394);
            this.dgrM2.TabIndex = 0;
            this.dgrM2.vcIndexColumnGrid = "dcid";
            this.dgrM2.vcSearchFilterGrid = "";
            this.dgrM2.vcSearchText = "";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteAll.BackgroundImage = ((Image)(resources.GetObject("btnDeleteAll.BackgroundImage")));
            this.btnDeleteAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDeleteAll.Location = new Point(2, 95);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.ObjTemp_1 = null;
            this.btnDeleteAll.ObjTemp_2 = null;
            this.btnDeleteAll.ObjTemp_3 = null;
            this.btnDeleteAll.Size = new Size(40, 40);
            this.btnDeleteAll.TabIndex = 256;
            this.btnDeleteAll.TabStop = false;
            this.btnDeleteAll.Type = Button_Material.EnuFloutIconType.Delete;
            this.btnDeleteAll.Click += new EventHandler(this.button_Material1_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteRow.BackgroundImage = ((Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDeleteRow.Location = new Point(2, 49);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.ObjTemp_1 = null;
            this.btnDeleteRow.ObjTemp_2 = null;
            this.btnDeleteRow.ObjTemp_3 = null;
            this.btnDeleteRow.Size = new Size(40, 40);
            this.btnDeleteRow.TabIndex = 256;
            this.btnDeleteRow.TabStop = false;
            this.btnDeleteRow.Type = Button_Material.EnuFloutIconType.Remove;
            this.btnDeleteRow.Click += new EventHandler(this.btnDeleteRow_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.BackgroundImage = ((Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.Location = new Point(2, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ObjTemp_1 = null;
            this.btnAdd.ObjTemp_2 = null;
            this.btnAdd.ObjTemp_3 = null;
            this.btnAdd.Size = new Size(40, 40);
            this.btnAdd.TabIndex = 256;
            this.btnAdd.TabStop = false;
            this.btnAdd.Type = Button_Material.EnuFloutIconType.Add;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Location = new Point(12, 81);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(760, 429);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteRow);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteAll);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(358, 0);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(45, 429);
            this.flowLayoutPanel1.TabIndex = 258;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.ColorTable = eButtonColor.MagentaWithBackground;
            this.btnClose.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = ButtonA.TypeButton.Close;
            this.btnClose.Location = new Point(5, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(eShortcut.F4);
            this.btnClose.Size = new Size(75, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = " خروج";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.ColorTable = eButtonColor.MagentaWithBackground;
            this.btnSave.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = ButtonA.TypeButton.Save;
            this.btnSave.Location = new Point(702, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(eShortcut.F5);
            this.btnSave.Size = new Size(75, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 516);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(784, 45);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // FrmKalaDepartments
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.chkbActive);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtVcName);
            this.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new Size(800, 400);
            this.Name = "FrmKalaDepartments";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "";
            this.Controls.SetChildIndex(this.txtVcName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.chkbActive, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.btnDeleteAll)).EndInit();
            ((ISupportInitialize)(this.btnDeleteRow)).EndInit();
            ((ISupportInitialize)(this.btnAdd)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
