/*
 * Wraps a DataGridView with a search bar above it and a sum bar below it, and re-raises the inner
 * grid's events with the wrapper as sender. Typing in the search box rebuilds the RowFilter of the
 * bound DataTable's default view from the visible columns allowed in search. Each filter or
 * binding change recomputes the total of the cboSum column over the rows still shown. Column setup
 * goes through ClsGridFunction, and settings sit in dtColumnsVisibleBase. Setting dcCode or
 * DataSource resets that table, and with a code above zero, width changes are saved back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.Controls;

namespace BraroRio.SelvivikGrid
{
    /// <summary>
    /// The shared grid: an inner DataGridView (Gv) with a search bar above it (search box, column
    /// choosers, Excel and print buttons) and a sum bar below it (number column and its total).
    /// Column settings live in dtColumnsVisibleBase; with dcCode above zero they are kept per user
    /// in tblGridColumns through ClsGridFunction.
    /// </summary>
    [ToolboxItem(true)]
    public class SelvivikDataGridView : UserControl
    {
        /// <summary>
        /// Public, so callers can use the inner grid directly; most properties below only forward
        /// to it.
        /// </summary>
        public DataGridView Gv;
        public ComboBox cboSum;
        private Label lbSum;
        public TextBox txtSearch;
        public Label lbSearchText;
        public Buttton_SmallA btnFillter;
        public Buttton_SmallA btnSelectVisibelColumn;
        private Buttton_SmallA btnExcell;
        private Buttton_SmallA btnPrint;
        private Panel pnlSearch;
        private Panel pnlSum;

        /// <summary>
        /// Also public, so assigning this field directly skips the dcCode setter's reset of
        /// dtColumnsVisibleBase.
        /// </summary>
        public int _dcCode;
        /// <summary>
        /// One row per grid column, matched by column name in ValueMember; null under a stored code
        /// until settings are loaded.
        /// </summary>
        public DataTable dtColumnsVisibleBase;
        public DataTable dtNumberColumns;
        /// <summary>
        /// When false, width changes are not written back even under a stored code.
        /// </summary>
        public bool _bEnableAutoSaveColumnsTodb = true;

        private bool _bShowSearchPanel = true;
        private bool _bShowSumPanel = true;
        private bool _bShowExcellButton = true;
        private bool _bShowPrintButton = false;

        /// <summary>
        /// Each of these is raised with this control rather than Gv as sender, from the handlers
        /// wired in InitializeComponent.
        /// </summary>
        public event DataGridViewCellEventHandler CellDoubleClick;
        public event DataGridViewCellEventHandler CellClick;
        public event DataGridViewCellEventHandler CellContentClick;
        public event DataGridViewCellEventHandler CellEndEdit;
        public event EventHandler CurrentCellChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler RowEnter;
        public event EventHandler Sorted;
        /// <summary>
        /// Raised after the search filter has been applied, so handlers already see the filtered
        /// rows.
        /// </summary>
        public event EventHandler TextBoxSearch_ChangText;
        /// <summary>
        /// Raised by the print button, which starts hidden; the control prints nothing itself.
        /// </summary>
        public event EventHandler Print;

        public SelvivikDataGridView()
        {
            InitializeComponent();
            // Under Mono the DataGridView rebuilds its bound columns when its handle is created;
            // made here, before any binding, the handle keeps the column settings callers make
            // before the form is shown.
            IntPtr handle = Gv.Handle;
            // The code is zero at construction, so an empty settings table is ready for InitColumn
            // at once.
            dtColumnsVisibleBase = NewColumnsTable();
        }

        #region Properties

        /// <summary>
        /// With a code above zero the column settings are read from and saved to tblGridColumns.
        /// </summary>
        public int dcCode
        {
            get { return _dcCode; }
            set
            {
                _dcCode = value;
                // Stored settings are loaded by the first InitColumn under the new code.
                dtColumnsVisibleBase = _dcCode > 0 ? null : NewColumnsTable();
            }
        }

        /// <summary>
        /// Binding a new source starts a fresh settings table when settings are not stored, so the
        /// InitColumn calls that follow describe only the new columns.
        /// </summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return Gv.DataSource; }
            set
            {
                if (_dcCode <= 0)
                    dtColumnsVisibleBase = NewColumnsTable();
                Gv.DataSource = value;
                // Recomputed here for the new rows; DataBindingComplete recomputes it again once
                // binding finishes.
                UpdateSum();
            }
        }

        public string DataMember
        {
            get { return Gv.DataMember; }
            set { Gv.DataMember = value ?? ""; }
        }

        /// <summary>Row filter of the bound table's default view.</summary>
        public string DefultViewRowFilter
        {
            // Empty when the source is not a DataTable, such as a DataView or a list; setting it
            // then does nothing.
            get { return (Gv.DataSource as DataTable)?.DefaultView.RowFilter ?? ""; }
            set
            {
                if (Gv.DataSource is DataTable table)
                {
                    // This replaces any filter ApplySearch put there, and the next search replaces
                    // this one in turn.
                    table.DefaultView.RowFilter = value;
                    UpdateSum();
                }
            }
        }

        public DataGridViewRowCollection Rows => Gv.Rows;
        public DataGridViewColumnCollection Columns => Gv.Columns;
        public DataGridViewSelectedRowCollection SelectedRows => Gv.SelectedRows;
        public DataGridViewRow CurrentRow => Gv.CurrentRow;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridViewCell CurrentCell
        {
            get { return Gv.CurrentCell; }
            set { Gv.CurrentCell = value; }
        }

        public bool AllowUserToAddRows { get { return Gv.AllowUserToAddRows; } set { Gv.AllowUserToAddRows = value; } }
        public bool AllowUserToDeleteRows { get { return Gv.AllowUserToDeleteRows; } set { Gv.AllowUserToDeleteRows = value; } }
        public bool ReadOnly { get { return Gv.ReadOnly; } set { Gv.ReadOnly = value; } }
        public bool MultiSelect { get { return Gv.MultiSelect; } set { Gv.MultiSelect = value; } }
        public DataGridViewSelectionMode SelectionMode { get { return Gv.SelectionMode; } set { Gv.SelectionMode = value; } }

        public DataGridViewCellStyle RowHeadersDefaultCellStyle
        {
            get { return Gv.RowHeadersDefaultCellStyle; }
            // A null style is ignored and the current one is kept.
            set { if (value != null) Gv.RowHeadersDefaultCellStyle = value; }
        }

        public DataGridViewCellStyle AlternatingRowStyle
        {
            get { return Gv.AlternatingRowsDefaultCellStyle; }
            set { if (value != null) Gv.AlternatingRowsDefaultCellStyle = value; }
        }

        public DataGridViewCellStyle ColumnHeadersRowStyle
        {
            get { return Gv.ColumnHeadersDefaultCellStyle; }
            set { if (value != null) Gv.ColumnHeadersDefaultCellStyle = value; }
        }

        public bool bShowSearchPanel
        {
            get { return _bShowSearchPanel; }
            set { _bShowSearchPanel = value; pnlSearch.Visible = value; }
        }

        public bool bShowSumPanel
        {
            get { return _bShowSumPanel; }
            set { _bShowSumPanel = value; pnlSum.Visible = value; }
        }

        public bool bShowExcellButton
        {
            get { return _bShowExcellButton; }
            set { _bShowExcellButton = value; btnExcell.Visible = value; }
        }

        public bool bShowPrintButton
        {
            get { return _bShowPrintButton; }
            set { _bShowPrintButton = value; btnPrint.Visible = value; }
        }

        /// <summary>Enter in the grid acts as a double-click on the current cell.</summary>
        public bool CellDoubleClickWithEnter { get; set; }
        public bool SearchAfterCellDoubleClick { get; set; }
        public bool bEnableComboSearch { get; set; }
        public bool BBigData { get; set; }
        public int dcidReport { get; set; } = -1;
        public string vcIndexColumnGrid { get; set; } = "dcid";

        /// <summary>The filter the last search put on the bound table.</summary>
        public string vcSearchFilterGrid { get; set; } = "";

        public string vcSearchText
        {
            get { return txtSearch.Text; }
            set { txtSearch.Text = value ?? ""; }
        }

        #endregion

        #region Columns

        public void InitColumn(string vcNameColumn, int dcwidth, string vcheaderText = "", bool bVisible = true, bool bReadOnly = true, bool IsNumber = false, DataGridViewContentAlignment TextAlignment = DataGridViewContentAlignment.MiddleCenter, int dcDisplayIndex = -1, ColumnType ColumnType = ColumnType.حداقل, bool IsInteger = false)
        {
            // Passes this control and every option on; ClsGridFunction decides what the column
            // becomes.
            ClsGridFunction.InitColumn(this, vcNameColumn, dcwidth, vcheaderText, bVisible, bReadOnly, IsNumber, TextAlignment, dcDisplayIndex, ColumnType, IsInteger);
        }

        /// <summary>Loads this user's stored settings for the grid code.</summary>
        public void InitColumnSetting()
        {
            // Replaces the whole settings table with the one returned for Gv under the current
            // code.
            dtColumnsVisibleBase = ClsGridFunction.GetAllColumnData(Gv, _dcCode);
        }

        /// <summary>
        /// Schema of an empty settings table: ApplySearch reads ValueMember and bInSearch, and the
        /// other columns carry visibility, width, number flag and order.
        /// </summary>
        private static DataTable NewColumnsTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("dcCodeGrid", typeof(int));
            dt.Columns.Add("ValueMember", typeof(string));
            dt.Columns.Add("DisplayMember", typeof(string));
            dt.Columns.Add("bShow", typeof(bool));
            dt.Columns.Add("dcWidth", typeof(int));
            dt.Columns.Add("bIsNumber", typeof(bool));
            dt.Columns.Add("bInSearch", typeof(bool));
            dt.Columns.Add("dcIndex", typeof(int));
            return dt;
        }

        #endregion

        #region Search and sum

        /// <summary>
        /// Filters the bound table to rows where any searchable visible column contains the text.
        /// A column is searchable when its settings row says bInSearch, or when it has no row.
        /// </summary>
        private void ApplySearch()
        {
            // The filter is a DataView RowFilter, so only a DataTable source can be searched; any
            // other source is left unfiltered and the sum is not redone.
            DataTable table = Gv.DataSource as DataTable;
            if (table == null)
                return;
            // Escapes the text for a LIKE literal: quotes are doubled, and [, % and * are
            // bracketed so they match themselves. [ goes first, so the brackets added later are
            // not escaped again. Typing 50% gives LIKE '%50[%]%'.
            string text = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filter = "";
            // An empty box gives an empty filter, which shows all rows.
            if (text != "")
            {
                foreach (DataGridViewColumn column in Gv.Columns)
                {
                    // Hidden and unbound columns, and those with no matching table column, are
                    // never searched, so hiding a column also drops it from the search.
                    if (!column.Visible || column.DataPropertyName == "" || !table.Columns.Contains(column.DataPropertyName))
                        continue;
                    if (dtColumnsVisibleBase != null && dtColumnsVisibleBase.Columns.Contains("bInSearch"))
                    {
                        // Settings rows are found by the grid column's Name, with quotes doubled
                        // for Select. Only an explicit false in bInSearch excludes a column, so a
                        // missing row or a DBNull value keeps it searchable.
                        DataRow[] rows = dtColumnsVisibleBase.Select("ValueMember='" + column.Name.Replace("'", "''") + "'");
                        if (rows.Length > 0 && rows[0]["bInSearch"] is bool b && !b)
                            continue;
                    }
                    // Each column is converted to string so numbers and dates match too. With
                    // bound columns Name and Code and the text ab, the filter becomes
                    // Convert([Name], 'System.String') LIKE '%ab%' OR Convert([Code],
                    // 'System.String') LIKE '%ab%'.
                    filter += (filter == "" ? "" : " OR ") + "Convert([" + column.DataPropertyName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + text + "%'";
                }
            }
            table.DefaultView.RowFilter = filter;
            // Stored so other code can see the search condition now in force.
            vcSearchFilterGrid = filter;
            UpdateSum();
        }

        /// <summary>Shows the total of the number column chosen in cboSum over the rows shown.</summary>
        private void UpdateSum()
        {
            if (lbSum == null)
                return;
            decimal sum = 0;
            // Only a string SelectedValue that names an existing grid column is summed; otherwise
            // the label shows 0.
            string column = cboSum.SelectedValue as string;
            if (!string.IsNullOrEmpty(column) && Gv.Columns.Contains(column))
            {
                // Gv.Rows holds only the rows the current filter lets through, so the total
                // follows the search; the new-row placeholder is skipped.
                foreach (DataGridViewRow row in Gv.Rows)
                {
                    if (row.IsNewRow) continue;
                    decimal value;
                    object cell = row.Cells[column].Value;
                    // Values are parsed from their text under the current culture; cells that fail
                    // to parse, such as plain text, are left out instead of stopping the sum.
                    if (cell != null && cell != DBNull.Value && decimal.TryParse(cell.ToString(), out value))
                        sum += value;
                }
            }
            // Group separators and at most two decimals with no trailing zeros: 1234.5 shows as
            // 1,234.5 and 0 as 0, in the current culture's symbols.
            lbSum.Text = sum.ToString("#,0.##");
        }

        #endregion

        #region Handlers

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ApplySearch();
            TextBoxSearch_ChangText?.Invoke(this, e);
        }

        private void btnFillter_Click(object sender, EventArgs e)
        {
            // Search mode (true) and column mode (false) share FrmGridFilter; only a Retry result
            // reapplies the search, and any other result leaves the current filter.
            if (new FrmGridFilter(this, true).ShowDialog() == DialogResult.Retry)
                ApplySearch();
        }

        private void btnSelectVisibelColumn_Click(object sender, EventArgs e)
        {
            if (new FrmGridFilter(this, false).ShowDialog() == DialogResult.Retry)
                ApplySearch();
        }

        private void btnExcell_Click(object sender, EventArgs e)
        {
            // The export is named after the containing form's title, or after this control's Name
            // when there is no form or the title is empty.
            Form form = FindForm();
            ClsGridFunction.Export_Excel(this, form != null && form.Text != "" ? form.Text : Name);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print?.Invoke(this, e);
        }

        private void Gv_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled so the grid treats it as consumed, then the current cell's
            // indexes are reported as a double-click.
            if (CellDoubleClickWithEnter && e.KeyCode == Keys.Enter && Gv.CurrentCell != null)
            {
                e.Handled = true;
                CellDoubleClick?.Invoke(this, new DataGridViewCellEventArgs(Gv.CurrentCell.ColumnIndex, Gv.CurrentCell.RowIndex));
            }
            // Every key, Enter included, is passed on as this control's own KeyDown, so handlers
            // on the wrapper see keys pressed in the grid.
            OnKeyDown(e);
        }

        private void Gv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are written back only under a stored code while auto-save is on; a local
            // settings table is not updated here.
            if (_bEnableAutoSaveColumnsTodb && _dcCode > 0)
                ClsGridFunction.UpdateColumnsWidth(this, e.Column);
        }

        #endregion

        /// <summary>
        /// Builds the controls and wires each Gv event to the matching wrapper event;
        /// DataBindingComplete and cboSum changes recompute the sum. Gv is added first, so it docks
        /// last and fills the space between the top search panel and the bottom sum panel.
        /// </summary>
        private void InitializeComponent()
        {
            Gv = new DataGridView();
            pnlSearch = new Panel();
            pnlSum = new Panel();
            lbSearchText = new Label();
            txtSearch = new TextBox();
            btnFillter = new Buttton_SmallA();
            btnSelectVisibelColumn = new Buttton_SmallA();
            btnExcell = new Buttton_SmallA();
            btnPrint = new Buttton_SmallA();
            cboSum = new ComboBox();
            lbSum = new Label();
            ((ISupportInitialize)Gv).BeginInit();
            SuspendLayout();

            Gv.Dock = DockStyle.Fill;
            Gv.Name = "Gv";
            Gv.RightToLeft = RightToLeft.Yes;
            Gv.BackgroundColor = Color.White;
            Gv.AllowUserToAddRows = false;
            Gv.AllowUserToDeleteRows = false;
            Gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Gv.MultiSelect = false;
            Gv.CellDoubleClick += (s, e) => CellDoubleClick?.Invoke(this, e);
            Gv.CellClick += (s, e) => CellClick?.Invoke(this, e);
            Gv.CellContentClick += (s, e) => CellContentClick?.Invoke(this, e);
            Gv.CellEndEdit += (s, e) => CellEndEdit?.Invoke(this, e);
            Gv.CurrentCellChanged += (s, e) => CurrentCellChanged?.Invoke(this, e);
            Gv.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, e);
            Gv.RowEnter += (s, e) => RowEnter?.Invoke(this, e);
            Gv.Sorted += (s, e) => Sorted?.Invoke(this, e);
            Gv.DataBindingComplete += (s, e) => UpdateSum();
            Gv.KeyDown += Gv_KeyDown;
            Gv.KeyPress += (s, e) => OnKeyPress(e);
            Gv.DoubleClick += (s, e) => OnDoubleClick(e);
            Gv.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Gv.ColumnWidthChanged += Gv_ColumnWidthChanged;

            lbSearchText.Dock = DockStyle.Right;
            lbSearchText.Text = "جستجو :";
            lbSearchText.Width = 60;
            lbSearchText.TextAlign = ContentAlignment.MiddleCenter;
            txtSearch.Dock = DockStyle.Fill;
            txtSearch.Name = "txtSearch";
            txtSearch.RightToLeft = RightToLeft.Yes;
            txtSearch.TextChanged += txtSearch_TextChanged;
            foreach (Buttton_SmallA button in new[] { btnFillter, btnSelectVisibelColumn, btnExcell, btnPrint })
            {
                button.Dock = DockStyle.Left;
                button.BackgroundImageLayout = ImageLayout.Stretch;
            }
            btnFillter.Name = "btnFillter";
            btnFillter.Kind = Buttton_SmallA.TypeButton_Small.جستجو;
            btnFillter.Click += btnFillter_Click;
            btnSelectVisibelColumn.Name = "btnSelectVisibelColumn";
            btnSelectVisibelColumn.Kind = Buttton_SmallA.TypeButton_Small.تنظیمات;
            btnSelectVisibelColumn.Click += btnSelectVisibelColumn_Click;
            btnExcell.Name = "btnExcell";
            btnExcell.Kind = Buttton_SmallA.TypeButton_Small.خروجی_اکسل;
            btnExcell.Click += btnExcell_Click;
            btnPrint.Name = "btnPrint";
            btnPrint.Kind = Buttton_SmallA.TypeButton_Small.چاپ;
            btnPrint.Visible = false;
            btnPrint.Click += btnPrint_Click;

            pnlSearch.Dock = DockStyle.Top;
            pnlSearch.Height = 36;
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Controls.Add(txtSearch);
            pnlSearch.Controls.Add(lbSearchText);
            pnlSearch.Controls.Add(btnFillter);
            pnlSearch.Controls.Add(btnSelectVisibelColumn);
            pnlSearch.Controls.Add(btnExcell);
            pnlSearch.Controls.Add(btnPrint);

            cboSum.Dock = DockStyle.Right;
            cboSum.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSum.Width = 150;
            cboSum.Name = "cboSum";
            cboSum.SelectedIndexChanged += (s, e) => UpdateSum();
            lbSum.Dock = DockStyle.Fill;
            lbSum.Name = "lbSum";
            lbSum.TextAlign = ContentAlignment.MiddleRight;
            lbSum.Text = "0";
            pnlSum.Dock = DockStyle.Bottom;
            pnlSum.Height = 28;
            pnlSum.Name = "pnlSum";
            pnlSum.Controls.Add(lbSum);
            pnlSum.Controls.Add(cboSum);

            // Gv stays a direct child: ClsGridFunction finds the grid through Gv.Parent.
            Controls.Add(Gv);
            Controls.Add(pnlSum);
            Controls.Add(pnlSearch);
            Name = "SelvivikDataGridView";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(400, 250);
            ((ISupportInitialize)Gv).EndInit();
            ResumeLayout(false);
        }
    }
}
