/*
 * Shows one header's property values as a checkable grid and turns the checked rows into a SQL
 * JOIN fragment for a goods query. A caller sets DataSource, which adds the bCheck column and lays
 * out the columns, then calls GetResult, which clears the grid filter, scans every row, fills the
 * three selected-value strings and returns the join text. Check changes reach subscribers through
 * Event_ChangeChecked, either from a user click committed in CellContentClick and seen by
 * Gv_CellValueChanged, or from checkedOrUnchecked, which sets bSettingCheckFromCode so the change
 * is reported once. In add-button mode btn_Add reopens the dictionary form and rebinds a freshly
 * loaded table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BraroRio.SelvivikGrid;
using SelnoLix.Cls;
using System.Drawing;
using SelnoLix.Frm;

namespace SelnoLix.AllUserControls
{
    /// <summary>
    /// Checkable list of property values for one header. GetResult turns the checked values into a
    /// JOIN on tblKalaBody, aliased per dcidHeader, so lists for different headers can be joined
    /// into one query.
    /// </summary>
    public class UC_kalaListGrid : UserControl
    {
        /// <summary>
        /// Public delegate field, not an event. The sender is the affected DataGridViewRow.
        /// </summary>
        public EventHandler Event_ChangeChecked;
        System.ComponentModel.IContainer components;
        Panel pnlHeader;
        CheckBox chActive;
        Label lb_Header;
        ContextMenuStrip contextMenuStrip1;
        ComboBox cboCondition;
        ToolStripMenuItem انتخابهمهToolStripMenuItem;
        ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        /// <summary>
        /// These three are rebuilt by each GetResult call as comma-joined lists in grid row order,
        /// for example "Red,Blue", and are empty when nothing is checked, so read them only after
        /// calling GetResult.
        /// </summary>
        public string vcNameSelected = "";
        public string vcIdSelected = "";
        public string vcCodeSelected = "";

        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        public bool bshowDisplayName;
        public bool bShowName;
        public bool bShowThirdName;
        private int _dcidHeader;
        /// <summary>
        /// Holds the last table given to DataSource and is the table chk_CheckedChanged filters.
        /// </summary>
        DataTable dt;
        private BraroRio.Controls.Buttton_SmallA btn_Add;
        /// <summary>
        /// Set only by the parameterised constructor and read again by DataSource to hide the
        /// column headers and fix the height.
        /// </summary>
        private bool bShowAddButton;
        /// <summary>
        /// True only while checkedOrUnchecked writes a cell, so Gv_CellValueChanged skips its raise
        /// and the caller's change is reported by checkedOrUnchecked alone.
        /// </summary>
        private bool bSettingCheckFromCode;
        /// <summary>
        /// With this constructor cboCondition has no selection, so GetResult produces a LEFT JOIN.
        /// CellValueChanged is not hooked either, so Event_ChangeChecked fires only from
        /// checkedOrUnchecked.
        /// </summary>
        public UC_kalaListGrid()
        {
            InitializeComponent();
        }
        public DataTable DataSource
        {
            set
            {
                dt = value;
                // A null table skips the bCheck column but is still bound to the grid and the
                // column setup still runs.
                if (dt != null)
                {
                    // Adds bCheck to the caller's table. A table that already has bCheck makes Add
                    // throw, so pass a fresh table each time. The non-null false default lets
                    // GetResult convert every cell.
                    DataColumn CheckedColumn = new DataColumn("bCheck", typeof(bool));
                    CheckedColumn.AllowDBNull = false;
                    CheckedColumn.DefaultValue = false;
                    dt.Columns.Add(CheckedColumn);
                }
                dgrMaster.DataSource = dt;
                ClsGridFunction.InitColumn(dgrMaster, "bCheck", 0, "انتخاب", true, false, false, DataGridViewContentAlignment.MiddleCenter, 1, ColumnType.StringType, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 145, "نام", true, true, false, DataGridViewContentAlignment.MiddleCenter, 2, ColumnType.StringType, false);
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.StringType, false);
                ClsGridFunction.InitColumn(dgrMaster, "vcCode", 40, "کد", ClsSyConstants.bShowPropertyVcCodeIn, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.StringType, false);
                // In add-button mode the column headers are hidden and the height is fixed at 151.
                dgrMaster.Gv.ColumnHeadersVisible = !bShowAddButton;
                if (bShowAddButton)
                    this.Height = 151;
            }
            get
            {
                return dgrMaster.DataSource as DataTable;
            }
        }
        /// <summary>
        /// Used both as the table alias suffix and as the dcidSet value in GetResult, and as the
        /// header passed to the dictionary form, so it must be set before either runs.
        /// </summary>
        public int dcidHeader { get => _dcidHeader; set => _dcidHeader = value; }

        public UC_kalaListGrid(string vcName, int _dcidHeader, bool _bShowAddButton = false)
        {
            bShowAddButton = _bShowAddButton;
            InitializeComponent();
            dcidHeader = _dcidHeader;
            // Index 0 is "و", so lists built with this constructor produce an INNER JOIN until the
            // user changes the choice.
            cboCondition.SelectedIndex = 0;
            lb_Header.Text = vcName;
            // The add button replaces the whole header panel, including the and/or choice.
            pnlHeader.Visible = chActive.Visible = cboCondition.Visible = !_bShowAddButton;
            btn_Add.Visible = bShowAddButton;
            // Hooked only here, which is why user clicks raise Event_ChangeChecked only for lists
            // built with this constructor.
            dgrMaster.Gv.CellValueChanged += new DataGridViewCellEventHandler(Gv_CellValueChanged);
        }
        private void CreateCheckList(DataTable dt)
        {
        }
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(dt);
            // The sender checkbox's Name is spliced into the filter expression as the dcid value.
            dv.RowFilter = "  dcid=" + ((CheckBox)sender).Name;
            foreach (DataRowView i in dv)
            {
                DataRowView row = i;
                dv[0]["bCheck"] = ((CheckBox)sender).Checked;
            }
        }
        /// <summary>
        /// Clearing the row filter first lets rows hidden by the search panel still count toward
        /// the result.
        /// </summary>
        public string GetResult()
        {
            string CheckList = string.Empty;
            vcNameSelected = "";
            vcIdSelected = "";
            vcCodeSelected = "";
            if (dgrMaster.DataSource != null)
                (dgrMaster.DataSource as DataTable).DefaultView.RowFilter = "";
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                dgrMaster.SelectedRows[0].Cells["vcName"].Selected = true;
            }
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                // The value goes through its string form, so each cell must read "True" or
                // "False"; a DBNull cell would give an empty string and make Convert.ToBoolean
                // throw a FormatException.
                if (Convert.ToBoolean(dgrMaster.Rows[i].Cells["bCheck"].Value.ToString()))
                {
                    // For example, checked ids 3 and 9 give "3,9,", and the trailing comma is
                    // trimmed below.
                    CheckList += dgrMaster.Rows[i].Cells["dcid"].Value.ToString() + ",";
                    vcNameSelected += dgrMaster.Rows[i].Cells["vcName"].Value.ToString() + ",";
                    // A DBNull code becomes an empty entry, so codes "" and "7" give ",7,",
                    // keeping one entry per checked row.
                    vcCodeSelected += dgrMaster.Rows[i].Cells["vcCode"].Value.ToString() + ",";
                }
            }
            if (CheckList != string.Empty)
            {
                if (CheckList.EndsWith(","))
                {
                    CheckList = CheckList.TrimEnd(',');
                    // TrimEnd strips every trailing comma, so a last name that is empty or ends in
                    // a comma loses it too.
                    vcNameSelected = vcNameSelected.TrimEnd(',');
                    if (vcCodeSelected.EndsWith(","))
                    {
                        // Only one comma is removed here, so codes "5" and "" give "5,," and then
                        // "5,", still two entries aligned with the ids.
                        vcCodeSelected = vcCodeSelected.Remove(vcCodeSelected.Length - 1, 1);
                    }
                    // Stays empty when no row is checked, because this branch is skipped.
                    vcIdSelected = CheckList;
                }
            }
            if (CheckList != string.Empty)
            {
                // The outer query must alias the goods header as tkh. With dcidHeader 5 and ids
                // 3,9 this yields "tblKalaBody tkb5 ON tkb5.dcidKalaHeader = tkh.dcid AND
                // tkb5.dcidSet =5 AND tkb5 .dcidSubSet IN (3,9)". When nothing is checked an empty
                // string is returned, and the caller appends no join.
                CheckList = "  tblKalaBody tkb" + dcidHeader + " ON  tkb" + dcidHeader + ".dcidKalaHeader = tkh.dcid    AND   tkb"
                    + dcidHeader + ".dcidSet =" + dcidHeader + "   AND   tkb" + dcidHeader + " .dcidSubSet IN (" + CheckList + ") \n";
                // Index 0 ("و") gives an INNER JOIN, which keeps only goods having a checked
                // value. Any other index gives a LEFT JOIN, which drops no goods.
                if (cboCondition.SelectedIndex == 0)
                    CheckList = " INNER JOIN " + CheckList;
                else CheckList = " LEFT JOIN " + CheckList;
            }
            return CheckList;
        }
        private void chActive_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btn_or_Click(object sender, EventArgs e)
        {
        }
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckORUncheck(true);
        }
        /// <summary>
        /// Writing cells this way does not set bSettingCheckFromCode, so on lists with the
        /// CellValueChanged hook Event_ChangeChecked can fire once per row while a row is selected.
        /// </summary>
        void CheckORUncheck(bool Check)
        {
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                // Only rows currently in the grid change, so rows hidden by the search panel's
                // filter keep their earlier state.
                dgrMaster.Rows[i].Cells["bCheck"].Value = Check;
            }
        }
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckORUncheck(false);
        }
        /// <summary>
        /// Only clicks on the control's own surface reach here. The grid shows the same menu
        /// through its ContextMenuStrip.
        /// </summary>
        private void UC_kalaList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Cursor.Position is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) expects, so the menu opens at the pointer.
                contextMenuStrip1.Show(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
            }
        }
        private void pnlHeader_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Reloads after the dictionary form closes. The new table gets a fresh bCheck column, so
        /// earlier checks are lost.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            ClsDictionary DictionaryDT = new ClsDictionary();
            FrmlstDic frmlstDic = new FrmlstDic(ClsSyConstants.enuConstant.زیردسته, dcidHeader, ClsSyConstants.vcServerName_Database);
            // The dialog result is ignored, so the list is reloaded even when the form is closed
            // without changes.
            frmlstDic.ShowDialog();
            // Loads the values for this header again from the configured database, picking up
            // anything added in the dictionary form.
            DataTable dtNew = DictionaryDT.Select_All_View_With_vcCode(dcidHeader, ClsSyConstants.vcServerName_Database);
            DataSource = dtNew;
        }
        private void dgrMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgrMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the checkbox edit at once, so CellValueChanged fires on the click rather
            // than when the cell loses focus.
            dgrMaster.Gv.EndEdit();
        }

        private void Gv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Fires only for edits in the bCheck column while a row is selected.
            if (Event_ChangeChecked != null && !bSettingCheckFromCode && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgrMaster.Gv.Columns[e.ColumnIndex].Name == "bCheck")
                Event_ChangeChecked(dgrMaster.Gv.Rows[e.RowIndex], new EventArgs());
        }

        /// <summary>
        /// Acts on the first row whose dcid matches and returns false without raising anything if
        /// none does. The unboxing cast requires dcid cells to hold int values.
        /// </summary>
        public bool checkedOrUnchecked(int dcidProp, bool Check)
        {
            for (int i = 0; i < dgrMaster.Rows.Count; i++)
            {
                // Stops at the first match, so with duplicate dcid values only the earliest row is
                // changed.
                if ((int)dgrMaster.Rows[i].Cells["dcid"].Value == dcidProp)
                {
                    bSettingCheckFromCode = true;
                    try
                    {
                        dgrMaster.Rows[i].Cells["bCheck"].Value = Check;
                    }
                    finally
                    {
                        // The finally block clears the flag even if the write throws, so later
                        // user clicks are not silenced.
                        bSettingCheckFromCode = false;
                    }
                    // Raised after the flag is cleared and on every match, even when the cell
                    // already held the requested value.
                    if (Event_ChangeChecked != null)
                        Event_ChangeChecked(dgrMaster.Rows[i], new EventArgs());
                    return true;
                }
            }
            return false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_kalaListGrid));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.cboCondition = new System.Windows.Forms.ComboBox();
            this.chActive = new System.Windows.Forms.CheckBox();
            this.lb_Header = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btn_Add = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.pnlHeader.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Silver;
            this.pnlHeader.Controls.Add(this.cboCondition);
            this.pnlHeader.Controls.Add(this.chActive);
            this.pnlHeader.Controls.Add(this.lb_Header);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(233, 27);
            this.pnlHeader.TabIndex = 2;
            this.pnlHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHeader_Paint);
            // 
            // cboCondition
            // 
            this.cboCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCondition.DisplayMember = "0";
            this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondition.FormattingEnabled = true;
            this.cboCondition.Items.AddRange(new object[] {
            "و",
            "یا"});
            this.cboCondition.Location = new System.Drawing.Point(196, -1);
            this.cboCondition.Name = "cboCondition";
            this.cboCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCondition.Size = new System.Drawing.Size(33, 22);
            this.cboCondition.TabIndex = 1;
            // 
            // chActive
            // 
            this.chActive.AutoSize = true;
            this.chActive.Checked = true;
            this.chActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chActive.Location = new System.Drawing.Point(5, 1);
            this.chActive.Name = "chActive";
            this.chActive.Size = new System.Drawing.Size(50, 17);
            this.chActive.TabIndex = 2;
            this.chActive.Text = "فعال";
            this.chActive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chActive.UseVisualStyleBackColor = true;
            this.chActive.CheckedChanged += new System.EventHandler(this.chActive_CheckedChanged);
            // 
            // lb_Header
            // 
            this.lb_Header.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_Header.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Header.Location = new System.Drawing.Point(49, 1);
            this.lb_Header.Name = "lb_Header";
            this.lb_Header.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_Header.Size = new System.Drawing.Size(143, 21);
            this.lb_Header.TabIndex = 0;
            this.lb_Header.Text = "بدون شرح";
            this.lb_Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 48);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = false;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.ContextMenuStrip = this.contextMenuStrip1;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(0, 27);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(233, 198);
            this.dgrMaster.TabIndex = 5;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            this.dgrMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMaster_CellContentClick);
            // 
            // btn_Add
            // 
            this.btn_Add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.BackgroundImage")));
            this.btn_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Add.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.btn_Add.Location = new System.Drawing.Point(5, 1);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(32, 28);
            this.btn_Add.TabIndex = 164;
            this.btn_Add.TabStop = false;
            this.btn_Add.Visible = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // UC_kalaListGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.dgrMaster);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_kalaListGrid";
            this.Size = new System.Drawing.Size(233, 225);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UC_kalaList_MouseClick);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Add)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
