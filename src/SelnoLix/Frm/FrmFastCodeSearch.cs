/*
 * Shows a borderless, topmost popup list of dictionary entries beside a text box or grid cell, so
 * the user can pick or add an entry while typing. A caller first runs SelectCodeType, which places
 * the popup, records the field, its selection and the key that opened it, and reloads data if the
 * group changed. Showing the form then refreshes the data, copies the field's text into the search
 * box and replays that key. Double click or Enter writes the chosen name back to the field, and
 * Insert or Shift+Enter saves the typed text as a new entry.
 */
using BraroRio.SelvivikGrid;
using SelnoLix.AllUserControls;
using SelnoLix.Cls;
using Create_Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace SelnoLix.Frm
{
    public class FrmFastCodeSearch : Form
    {
        /// <summary>
        /// Selection range of the calling text box, captured in SelectCodeType and reapplied to the
        /// search box when the popup is shown.
        /// </summary>
        private int dcSelectedIndexStart, dcSelectedIndexLenght;
        public bool _bIsCode;

        /// <summary>
        /// Parent id used both to filter the list and as the parent of entries created with Insert.
        /// </summary>
        public int dcidParent;

        /// <summary>
        /// Group whose entries are currently loaded; RefreshData compares against it to decide
        /// whether to reload.
        /// </summary>
        public int _dcidGroup;

        /// <summary>
        /// کنترل فراخوانی کننده
        /// </summary>
        private Control _Sender;
        public string selectedCode = "";
        /// <summary>
        /// Key that opened the popup, replayed into the search box when it becomes visible.
        /// </summary>
        private char strSelectedKeyChar = ' ';

        public bool bIsCancel = true;
        /// <summary>
        /// Server time of the last successful load; stays at its default, year 1, until the first
        /// load.
        /// </summary>
        private DateTime date;

        public FrmFastCodeSearch()
        {
            InitializeComponent();

            Grid.lbSearchText.Visible = false;
            Grid.txtSearch.Dock = DockStyle.Fill;
            Grid.btnFillter.Visible = false;
            Grid.btnSelectVisibelColumn.Visible = false;
            Grid.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11F);
            Grid.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
        }
        /// <summary>
        /// Escape closes the popup; the plus key closes it and resends the plus to whatever regains
        /// focus.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
                return;
            }
            if (e.KeyCode == Keys.Add)
            {
                Hide();
                SendKeys.Send("{+}");
                return;
            }
            if (e.KeyCode == Keys.Insert || (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Shift))
            {
                // Empty text and the placeholder name carried by the query's extra row cannot be
                // saved as entries.
                if (Grid.txtSearch.Text.Trim() != "" &&
                    Grid.txtSearch.Text.Trim() != "ندارد")
                {
                    if (Grid.Rows.Count > 0)
                        if (ZARA.Message.ShowMessage("کاربر گرامی موارد شبیه به مورد تایپ شده وجود دارد با این وجود می خواهید مورد جدید ثبت نمایید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) !=
                            DialogResult.OK)
                            return;
                    ClsDictionary _ClsDictionary = new ClsDictionary()
                    {
                        dcid = -1,
                        dcidDomain = 5,
                        dcidParent = dcidParent,
                        bEnable = true,
                        vcName = Grid.txtSearch.Text.TrimEnd().TrimStart(),
                        vcCode = "",
                        vcField_1 = "True",
                        vcField_2 = "",
                        dcRank = 0,
                    };
                    // Write returns the new entry's id, which is handed to the owning properties
                    // control below.
                    int dcidNew = _ClsDictionary.Write(ClsSyConstants.vcServerName_Database);
                    // The field is filled only under FentenorKalaProperties. Otherwise the entry
                    // is saved but the popup stays open.
                    if (_Sender != null && _Sender.Parent is FentenorKalaProperties)
                    {
                        (_Sender as TextBox).Text = Grid.txtSearch.Text;
                        (_Sender.Parent as FentenorKalaProperties).dcidSelectedId = dcidNew;

                        // The order matters: hide first so focus can return to the field, then
                        // Enter moves on from it.
                        Hide();
                        _Sender.Focus();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }
        private void frm_Acc_Fast_SearchCode_Leave(object sender, EventArgs e)
        {
            Hide();
        }
        /// <summary>
        /// Must run before the form is shown, because the VisibleChanged handler reads the field,
        /// selection and key stored here.
        /// </summary>
        public void SelectCodeType(Control Sender, int _dcidParent, int dcidGroup, char eKeychar)
        {
            Point p = new Point();
            if (Sender is DataGridView)
            {
                p = ((DataGridView)Sender).GetCellDisplayRectangle(((DataGridView)Sender).CurrentCell.ColumnIndex
                                                               , ((DataGridView)Sender).CurrentCell.RowIndex
                                                               , false).Location;

                // Shifts the popup left so its right edge lines up with the cell's right edge: a
                // form width of 200 and a column of 120 move it 80 pixels left.
                p.X -= Width - ((DataGridView)Sender).CurrentCell.OwningColumn.Width;

                Location = ((DataGridView)Sender).PointToScreen(p);
                // Expects the grid's editing control to be a TextBox, as the casts below require.
                _Sender = ((DataGridView)Sender).EditingControl;

                dcSelectedIndexStart = (_Sender as TextBox).SelectionStart;
                dcSelectedIndexLenght = (_Sender as TextBox).SelectionLength;
            }
            else
            {
                // Matching the control's width makes the popup's left edge line up with the
                // control.
                Width = Sender.Width;
                p = Sender.PointToScreen(Point.Empty);

                p.X -= Width - Sender.Width;

                p.Y--; // 1px margin
                Location = p;
                _Sender = Sender;

                dcSelectedIndexStart = (_Sender as TextBox).SelectionStart;
                dcSelectedIndexLenght = (_Sender as TextBox).SelectionLength;
            }

            // A group change reloads at once; otherwise the refresh on show decides whether new
            // rows exist.
            if (dcidGroup != _dcidGroup) RefreshData(dcidGroup);

            dcidParent = _dcidParent;

            // Keeps rows under the given parent plus rows with parent 0, which includes the
            // placeholder row.
            Grid.vcSearchFilterGrid = " dcidParent in (" + _dcidParent + ",0)";

            this.strSelectedKeyChar = eKeychar;
            selectedCode = _Sender.Text;

            try
            {
                // An empty grid throws here, and the exception is ignored.
                Grid.CurrentCell = Grid.Rows[0].Cells["vcName"];
            }
            catch { }
        }
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
                return;
            }
            if (e.KeyCode == Keys.Add)
            {
                Hide();
                SendKeys.Send("{+}");
            }
        }
        private void frm_Acc_Fast_SearchCode_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Called without a group, so it reuses the loaded group and reloads only when rows
                // changed.
                RefreshData();

                WindowState = FormWindowState.Normal;
                BringToFront();
                Activate();

                Focus();
                Grid.Focus();

                Grid.txtSearch.Focus();

                // Set after RefreshData, because RefreshData clears the search text.
                Grid.vcSearchText = selectedCode;

                Grid.txtSearch.Select(dcSelectedIndexStart, dcSelectedIndexLenght);
                Grid.txtSearch.Focus();

                // With the field's selection restored, the replayed key replaces it just as it
                // would have in the field.
                SendKeys.Send(strSelectedKeyChar.ToString());

                Grid.txtSearch.Focus();
            }
        }
        /// <summary>
        /// Casts the dcid cell to int, so that column must hold integers.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // Runs on Enter too, since CellDoubleClickWithEnter is set. It copies the name
                // into the field, and the code and id into the owning properties control if any.
                _Sender.Text = Grid.SelectedRows[0].Cells["vcName"].Value.ToString();
                if (_Sender.Parent is FentenorKalaProperties)
                {
                    (_Sender.Parent as FentenorKalaProperties).vcCode = Grid.SelectedRows[0].Cells["vcCode"].Value.ToString();
                    (_Sender.Parent as FentenorKalaProperties).dcidSelectedId = (int)Grid.SelectedRows[0].Cells["dcid"].Value;
                }
                // The popup is hidden and kept for reuse instead of being closed.
                DialogResult = DialogResult.OK;
                Hide();
                _Sender.Focus();
                SendKeys.Send("{Enter}");
            }
        }
        /// <summary>
        /// -1 means reuse the loaded group.
        /// </summary>
        public void RefreshData(int dcidGroup = -1)
        {
            if (dcidGroup == -1) dcidGroup = _dcidGroup;

            Grid.txtSearch.Text = "";
            try
            {
                // Before any load, the date is year 1, so 1990-01-01 is used to make every row
                // count as new.
                string vcLastDate = date.Year == 1 ? "1990-01-01" : date.ToString("s");
                string safsdaf = "DECLARE @dLastDate DATETIME ='" + vcLastDate + "' \n";
                // Probes for any row under the group edited after the last load.
                string abcd = safsdaf + "select top(1) 1 from tblDictionary  td \n" +
                                        "INNER JOIN tblDictionary AS td2 ON td2.dcid=td.dcidParent \n" +
                                        "AND td2.dcidParent=" + dcidGroup + " \n" +
                                        "WHERE td.dlastDate > @dLastDate";

                // Lists enabled entries whose parent belongs to the group, plus a placeholder row
                // with rank -1 that sorts first; the rest follow newest edit first.
                string strSql = "select t.dcid,t.vcName,t.dcidParent,t.vcCode From ( SELECT 1  AS  dcRank, td.dcid,td.vcName,td.dcidParent,td.vcCode,td.dlastDate \n  " +
                                 "FROM tblDictionary AS td   \n  " +
                                 "INNER JOIN tblDictionary AS td2 ON td.dcidParent=td2.dcid \n  " +
                                 "AND td2.dcidParent=" + dcidGroup + " \n  " +
                                 "WHERE td.bEnable=1 \n  " +
                                 "union all \n  " +
                                 "select -1,0 ,'ندارد',0,'' as vcCode,'2019-01-01' ) as t order by t.dcRank,t.dlastDate DESC";

                DataTable tbl = new select().selected_DataTable(abcd, ClsSyConstants.vcServerName_Database);

                // Reloads when the group changed or the probe found a newer row; a null probe
                // result with the same group keeps the current list.
                if (dcidGroup != _dcidGroup || (tbl != null && tbl.Rows.Count > 0))
                {
                    _dcidGroup = dcidGroup;
                    DataTable dtbl = null;
                    // The appended GetDate query returns server time in a second table, which
                    // becomes the cutoff for the next probe.
                    DataSet ds = new select().selected(strSql + "\n select GetDate() as dDate", ClsSyConstants.vcServerName_Database);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        dtbl = ds.Tables[0];
                        date = Convert.ToDateTime(ds.Tables[1].Rows[0]["dDate"].ToString());
                    }

                    Grid.DataSource = dtbl;
                    // Column setup runs after every rebind, since a new data source recreates the
                    // columns.
                    ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false
                        , DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(Grid, "dcidParent", 0, "", false, true, false
                        , DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(Grid, "vcName", 80, "شرح", true, true, false
                        , DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(Grid, "vcCode", 0, "", false, false, false
                        , DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                    // The name column takes the remaining width and headers are hidden, leaving a
                    // plain single-column list.
                    Grid.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid.Gv.Columns["vcName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    Grid.Gv.ColumnHeadersVisible = false;
                }
            }
            catch
            {

            }
        }

        #region Designer

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.bEnableComboSearch = false;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = true;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(200, 250);
            this.Grid.TabIndex = 3;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
            // 
            // frm_Acc_Fast_SearchCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 250);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 250);
            this.Name = "frm_Acc_Fast_SearchCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "جستجوی کد";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.frm_Acc_Fast_SearchCode_VisibleChanged);
            this.Leave += new System.EventHandler(this.frm_Acc_Fast_SearchCode_Leave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
