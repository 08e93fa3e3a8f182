/*
 * Lets a user pair each field of a caller-supplied table (rows with vcEName, vcPName, dcIndex and
 * DataType) with a column from the sheet named Sheet1 of a chosen spreadsheet, then returns the
 * sheet data reshaped to those fields in dtOutput. Init loads any saved template for the domain
 * and object pair, then adds the bShow flag. SelectExcellFile shows the sheet in GridExcellInput
 * and a hidden copy in GridFinal, and replays a saved template if there is one. Each pairing goes
 * through CheckColomnsDataType, and btnDelete undoes one. When no field is left unmapped,
 * FillDtOutPut stores the template through a stored procedure, renames and projects the copied
 * columns, and closes with OK.
 */
using BraroRio.SelvivikGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZARA;

namespace BraroRio.Controls
{
    /// <summary>
    /// Dialog that maps spreadsheet columns onto the fields in the caller's table. dtOutput is set
    /// only when every field is mapped, and only then is DialogResult OK.
    /// </summary>
    public class ExcellInput : Form
    {

        #region Private

        /// <summary>
        /// domain and dcidObject together key the saved template in the SELECT in Init, the DELETE
        /// in DeleteFromDb and the rows sent by Save.
        /// </summary>
        int domain = 0;
        int dcidObject = 0;
        /// <summary>
        /// Set by Init when saved template rows exist; SelectExcellFile then maps those fields
        /// automatically after each file load.
        /// </summary>
        bool bisFromDB = false;
        /// <summary>
        /// A copy of the caller's rows, used only to build the sample spreadsheet headers.
        /// </summary>
        DataTable dtInputColumns = null;
        /// <summary>
        /// The caller's own table, not a copy, so bShow and dcIndex changes made here are visible
        /// to the caller.
        /// </summary>
        DataTable dtColumns = null;
        /// <summary>
        /// Stays null until FillDtOutPut finds every field mapped, and is set back to null whenever
        /// an attempt finds fields still unmapped.
        /// </summary>
        public DataTable dtOutput = null;

        /// <summary>
        /// Runs once from the constructor after InitializeComponent, since it binds and configures
        /// GridColumns.
        /// </summary>
        private void Init()
        {
            // Returns the saved field key, display name and sheet column position for this domain
            // and object, in position order.
            string vcSQL = " SELECT iet.vcEName,iet.vcPName,iet.dcIndex  FROM dbo.tblInputExcellTemplate AS iet " +
                " WHERE iet.dcidDomain = " + domain + " " +
                " AND iet.dcidObject = " + dcidObject + " " +
                " ORDER BY iet.dcIndex ";

            DataTable dt = new Create_Properties.select().selected_DataTable(vcSQL, "");

            // Reset first so a template is replayed only when this query returned at least one
            // row.
            bisFromDB = false;
            if (dt.Rows.Count > 0)
            {
                bisFromDB = true;
                foreach (DataRow item in dt.Rows)
                {
                    // Each saved vcEName must still exist in dtColumns, or the [0] index throws.
                    dtColumns.Select("vcEName='" + item["vcEName"].ToString() + "'")[0]["dcIndex"] = item["dcIndex"];
                }
            }

            // This alters the caller's table in place: dcIndex above, bShow here. The table must
            // not already have a bShow column.
            dtColumns.Columns.Add(new DataColumn("bShow", typeof(bool)) { DefaultValue = true });
            // Only unmapped fields stay visible. FillDtOutPut treats an empty view as "all fields
            // mapped".
            dtColumns.DefaultView.RowFilter = "bShow=1";
            // Bound after the filter is set, so the grid lists only fields that still need a sheet
            // column.
            GridColumns.DataSource = dtColumns;

            this.GridColumns.InitColumn("vcEName", 90, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.حداقل);
            this.GridColumns.InitColumn("vcPName", 90, "نام", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.حداقل);
            this.GridColumns.InitColumn("dcIndex", 90, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.حداقل);
            this.GridColumns.InitColumn("bShow", 90, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.حداقل);
            this.GridColumns.InitColumn("DataType", 90, " ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.حداقل);

            // The display-name column takes the width left over by the others.
            GridColumns.Gv.Columns["vcPName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        }

        /// <summary>
        /// All failures inside, including a bad file or a bad template position, are caught and
        /// silently ignored. Cancelling the file dialog leaves the current grids and mappings
        /// untouched.
        /// </summary>
        private void SelectExcellFile()
        {
            try
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();

                dlgOpen.Filter = @"Excel Files(.xls)|*.xls|Excel Files(.xlsx)|*.xlsx| Excel Files(*.xlsm)|*.xlsm";


                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {

                    // Loading a new sheet discards every earlier mapping, so every field is marked
                    // unmapped again.
                    foreach (DataRow item in dtColumns.Rows)
                    {
                        item["bShow"] = true;
                    }

                    // Only the sheet named Sheet1 is read; other sheets in the workbook are
                    // ignored.
                    DataTable dtExcell = Create_Properties.ClsReadFromExel.GetExcel(dlgOpen.FileName, "Sheet1$");

                    // Drops columns named 'F' plus a positive number, e.g. "F3". "F" or "Fx" stay
                    // because TryParse leaves cint at 0. The loop walks backwards so RemoveAt does
                    // not shift columns it has not visited yet.
                    for (int i = dtExcell.Columns.Count - 1; i >= 0; i--)
                    {
                        string ColName = dtExcell.Columns[i].ColumnName;
                        if (ColName[0] == 'F')
                        {
                            int cint = 0;
                            int.TryParse(ColName.Remove(0, 1), out cint);
                            if (cint > 0)
                            {
                                dtExcell.Columns.RemoveAt(i);
                            }
                        }
                    }

                    // Both grids are unbound before the mode change and rebinding below, so the
                    // old columns are not carried into the new layout.
                    GridExcellInput.DataSource = null;
                    GridFinal.DataSource = null;
                    // ColumnHeaderSelect throws while any column can still be sorted. So full-row
                    // mode is set before rebinding, and header selection is set again only after
                    // every column is made NotSortable.
                    GridExcellInput.Gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    GridFinal.Gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                    GridExcellInput.DataSource = dtExcell;
                    // Both grids come from the same columns, so a column's Name and Index are the
                    // same in each. Mapping, deleting and saving all rely on this.
                    GridFinal.DataSource = dtExcell.Copy();

                    // Source columns are fixed-width and read-only; they are hidden one by one as
                    // they get mapped.
                    foreach (DataGridViewColumn item in GridExcellInput.Gv.Columns)
                    {
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.SortMode = DataGridViewColumnSortMode.NotSortable;
                        item.Width = 100;
                        item.ReadOnly = true;
                    }

                    GridExcellInput.Gv.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

                    // Result columns start hidden and become visible only when
                    // CheckColomnsDataType maps a field onto them.
                    foreach (DataGridViewColumn item in GridFinal.Gv.Columns)
                    {
                        item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        item.SortMode = DataGridViewColumnSortMode.NotSortable;
                        item.Width = 100;
                        item.ReadOnly = true;
                        item.Visible = false;

                    }
                    GridFinal.Gv.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

                    // Commits the bShow reset above, so the rows are no longer marked as modified.
                    dtColumns.AcceptChanges();

                    // Replays the saved template: each field is mapped onto the source column at
                    // its stored dcIndex, with the same type check a manual mapping gets.
                    if (bisFromDB == true)
                    {
                        foreach (DataRow item in dtColumns.Rows)
                        {
                            // The template maps by position. dcIndex is the saved grid column
                            // index, so a file with a different column layout maps the wrong
                            // columns or throws. Any throw is swallowed by the outer catch.
                            CheckColomnsDataType(item["vcEName"].ToString(), item["vcPName"].ToString(), (Type)item["DataType"], GridExcellInput.Gv.Columns[(int)item["dcIndex"]]);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the stored template for this domain and object, then clears every mapping on
        /// screen. If the delete throws, the catch also skips RefreshSelectedColumn, so the
        /// on-screen mappings stay.
        /// </summary>
        private void DeleteFromDb()
        {
            try
            {
                Create_Properties.IDU IDUSetting = new Create_Properties.IDU();
                IDUSetting.Doing("DELETE FROM dbo.tblInputExcellTemplate WHERE dcidDomain=" + domain + " AND dcidObject=" + dcidObject);
                RefreshSelectedColumn();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the save button and the F5 shortcut. It either builds dtOutput and closes the
        /// dialog, or shows a message and leaves the dialog open.
        /// </summary>
        private void FillDtOutPut()
        {
            // An empty filtered view means every row of dtColumns has bShow set to false, that is,
            // every field has been mapped.
            if (dtColumns.DefaultView.Count == 0)
            {
                // The template is stored before the output is built, even though closing follows.
                Save();
                // Works on a copy, so the table bound to GridFinal keeps its original column
                // names.
                DataTable dtFinal = (GridFinal.DataSource as DataTable).Copy();
                try
                {
                    // Renaming every column to FFF0, FFF1, … first keeps the mapped names from
                    // clashing with existing sheet headers. For example, a sheet header "Code" on
                    // column 0 would block renaming column 2 to "Code". Unmapped columns keep the
                    // FFF names and are dropped by the projection below.
                    for (int i = 0; i < dtFinal.Columns.Count; i++)
                    {
                        dtFinal.Columns[i].ColumnName = "FFF" + i;
                    }
                    // Visible result columns are exactly the mapped ones. item.Index is used as
                    // the DataTable ordinal, and Tag holds the field key.
                    foreach (DataGridViewColumn item in GridFinal.Gv.Columns)
                    {
                        if (item.Visible == true)
                        {
                            dtFinal.Columns[item.Index].ColumnName = item.Tag.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Worked example: fields Code and Name, and sheet columns A, B, C with C mapped to
                // Code and A to Name. The renaming gives Name, FFF1, Code, and ss is {Code, Name}.
                // ToTable then returns just Code and Name, in that order.
                string[] ss = new string[dtColumns.Rows.Count];
                for (int i = 0; i < dtColumns.Rows.Count; i++)
                {
                    ss[i] = dtColumns.Rows[i]["vcEName"].ToString();
                }
                // Projects the columns in dtColumns row order. This is reached only when the
                // filtered view is empty, so every vcEName has a visible, renamed column.
                dtOutput = new DataView(dtFinal).ToTable(false, ss);

                // DialogResult is set before Close, so the caller of ShowDialog sees OK and can
                // read dtOutput.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The dialog stays open so the user can map the remaining fields.
                ZARA.Message.ShowMessage("لطفا همه ستون‌های مورد نیاز را مقداردهی کنید");
                dtOutput = null;
            }
        }

        /// <summary>
        /// Sends one row per mapped GridFinal column to the stored procedure as a table-valued
        /// parameter.
        /// </summary>
        private void Save()
        {
            Create_Properties.connectin conn = new Create_Properties.connectin();
            // The command uses the connection from conn.returned(); conn.open() is called only
            // just before the adapter runs.
            SqlCommand co = new SqlCommand("ProcMergInputExcell", conn.returned());
            // Timeout is in seconds.
            co.CommandTimeout = 600;
            co.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable();

            // The column order here must match the argument order of dt.Rows.Add below.
            DataColumn[] d = {
            new DataColumn("uid",typeof(Guid)),
            new DataColumn("dcidDomain",typeof(int)),
            new DataColumn("dcidObject",typeof(int)),
            new DataColumn("vcEName",typeof(string)),
            new DataColumn("vcPName",typeof(string)),
            new DataColumn("dcIndex",typeof(int))
            };

            dt.Columns.AddRange(d);

            try
            {
                foreach (DataGridViewColumn item in GridFinal.Gv.Columns)
                {
                    // The uid is always Guid.Empty. dcIndex is the GridFinal column position,
                    // which Init later uses as a GridExcellInput column index.
                    if (item.Visible == true)
                    {
                        // HeaderText is the display name and Tag the field key, both written by
                        // CheckColomnsDataType.
                        dt.Rows.Add(Guid.Empty, domain, dcidObject, item.Tag.ToString(), item.HeaderText, item.Index);
                    }
                }
            }
            catch { }


            // A Structured parameter needs TypeName to name the server-side table type the
            // DataTable is sent as.
            SqlParameter p = co.Parameters.Add("@tblTemp", SqlDbType.Structured);
            p.Value = dt;
            p.TypeName = "dbo.type_InputExcell";

            DataSet ds = new DataSet();
            conn.open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(co);
                // Any result sets the procedure returns are loaded into ds.
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                // The full exception text is shown and Save returns normally, so FillDtOutPut
                // still builds the output and closes.
                ZARA.Message.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Writes a workbook whose only content is a header row made of the field display names.
        /// </summary>
        private void ExportExcellTemplate()
        {
            DataTable dtExp = new DataTable();
            // Uses the copy because dtColumns has gained bShow. Two fields with the same display
            // name would make Columns.Add throw, since DataTable column names must be unique.
            foreach (DataRow item in dtInputColumns.Rows)
            {
                dtExp.Columns.Add(item["vcPName"].ToString());
            }
            // Headers are the display names of the caller's fields. The file is written to the
            // application's startup folder.
            Create_Properties.ClsReadFromExel.ExcelExport(dtExp, Application.StartupPath + @"\نمونه فایل اکسل.xls", true);
        }

        /// <summary>
        /// Returns all three grids to the no-mapping state: every source column visible, every
        /// field listed as unmapped and every result column hidden. Headers and Tags left on
        /// GridFinal columns are overwritten by the next mapping.
        /// </summary>
        private void RefreshSelectedColumn()
        {
            foreach (DataGridViewColumn item in GridExcellInput.Gv.Columns)
            {
                item.Visible = true;
            }

            foreach (DataRow item in dtColumns.Rows)
            {
                item["bShow"] = true;
            }

            foreach (DataGridViewColumn item in GridFinal.Gv.Columns)
            {
                item.Visible = false;
            }
        }

        #endregion Private

        #region Events

        /// <summary>
        /// Init must follow InitializeComponent, and the copy of the caller's table must be taken
        /// before Init adds bShow.
        /// </summary>
        public ExcellInput(int _domain, int _dcidObject, DataTable _dtColumns)
        {
            InitializeComponent();
            domain = _domain;
            dcidObject = _dcidObject;
            dtColumns = _dtColumns;
            // The copy is taken before Init adds bShow, so the sample export sees only the
            // caller's fields.
            dtInputColumns = _dtColumns.Copy();
            Init();
        }

        /// <summary>
        /// Handles the add button and the F4 shortcut. It needs one field row and one whole sheet
        /// column selected, and uses only the first of each.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GridColumns.Gv.SelectedRows.Count > 0 && GridExcellInput.Gv.SelectedColumns.Count > 0)
            {
                CheckColomnsDataType(GridColumns.Gv.SelectedRows[0].Cells["vcEName"].Value.ToString(), GridColumns.Gv.SelectedRows[0].Cells["vcPName"].Value.ToString(),
                    (Type)GridColumns.Gv.SelectedRows[0].Cells["DataType"].Value, GridExcellInput.Gv.SelectedColumns[0]);
            }
        }

        /// <summary>
        /// Handles the delete button and the Delete shortcut for the first selected result column.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (GridFinal.Gv.SelectedColumns.Count > 0)
            {
                // Reverses CheckColomnsDataType. It shows the source column again and returns the
                // field to the unmapped list.
                GridExcellInput.Gv.Columns[GridFinal.Gv.SelectedColumns[0].Name].Visible = true;
                // The Tag of a visible result column is the field key that was mapped onto it.
                string sfilter = "vcEName='" + GridFinal.Gv.SelectedColumns[0].Tag.ToString() + "'";

                dtColumns.Select(sfilter)[0]["bShow"] = true;
                GridFinal.Gv.SelectedColumns[0].Visible = false;
            }

        }

        /// <summary>
        /// Also reached through the F3 shortcut on the hidden menu.
        /// </summary>
        private void btnExcell_Click(object sender, EventArgs e)
        {
            SelectExcellFile();
        }

        /// <summary>
        /// Asks for a file as soon as the dialog appears.
        /// </summary>
        private void ExcellInput_Shown(object sender, EventArgs e)
        {
            SelectExcellFile();
        }

        private void btnExportExcell_Click(object sender, EventArgs e)
        {
            ExportExcellTemplate();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FillDtOutPut();
        }

        /// <summary>
        /// Removes only the stored template; the mapping rules for the current sheet are not
        /// changed otherwise.
        /// </summary>
        private void btnDeleteSetting_Click(object sender, EventArgs e)
        {
            DeleteFromDb();
        }

        private void GridColumns_RowEnter(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewColumn item in GridExcellInput.Gv.Columns)
                {
                    // Highlights the unmapped sheet column whose header equals the field's display
                    // name. With no selected row this throws and is ignored.
                    if (item.Visible && item.HeaderText == GridColumns.SelectedRows[0].Cells["vcPName"].Value.ToString())
                    {
                        item.Selected = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same matching as GridColumns_RowEnter, so the sheet column highlight also follows
        /// selection changes.
        /// </summary>
        private void GridColumns_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                foreach (DataGridViewColumn item in GridExcellInput.Gv.Columns)
                {
                    if (item.Visible && item.HeaderText == GridColumns.SelectedRows[0].Cells["vcPName"].Value.ToString())
                    {
                        item.Selected = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes without setting DialogResult, so a modal caller gets Cancel and dtOutput keeps
        /// whatever value it already had.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events

        #region Validation

        /// <summary>
        /// A mapping is accepted when the type names match, when both types are in the
        /// numeric/Boolean set, or when the target is Char or String. For example, a sheet Double
        /// is accepted into an Int32 field, but a sheet String is rejected for it.
        /// </summary>
        bool CheckColomnsDataType(string vcEName, string vcPName, Type TypeCol, DataGridViewColumn dcGridExcell)
        {
            // Compares the simple type names of the field and of the grid column's ValueType, not
            // the Type objects. Worked examples: a DateTime field with a DateTime sheet column
            // passes the first test, a DateTime field with a String column is rejected, and a
            // String field accepts a column of any type.
            string TyoeColName = TypeCol.Name;
            string TyoeExcellColName = dcGridExcell.ValueType.Name;

            if (TyoeColName == TyoeExcellColName ||
                ((TyoeColName == "Boolean" || TyoeColName == "int" || TyoeColName == "Int16" ||
                TyoeColName == "Int32" || TyoeColName == "Int64" || TyoeColName == "long" ||
                TyoeColName == "float" || TyoeColName == "Double" || TyoeColName == "Decimal") &&

                (TyoeExcellColName == "Boolean" || TyoeExcellColName == "int" || TyoeExcellColName == "Int16" ||
                TyoeExcellColName == "Int32" || TyoeExcellColName == "Int64" || TyoeExcellColName == "long" ||
                TyoeExcellColName == "float" || TyoeExcellColName == "Double" || TyoeExcellColName == "Decimal")) ||

                (TyoeColName == "Char" || TyoeColName == "String"))
            {
                // The result column with the same Name as the source column takes the field's
                // display name and key. The key in Tag becomes the output column name.
                GridFinal.Gv.Columns[dcGridExcell.Name].HeaderText = vcPName;
                // FillDtOutPut renames the copied table column to this Tag value.
                GridFinal.Gv.Columns[dcGridExcell.Name].Tag = vcEName;
                GridFinal.Gv.Columns[dcGridExcell.Name].Visible = true;

                // The field is found by key in the caller's table. A key not present there makes
                // the [0] index below throw.
                string sfilter = "vcEName='" + vcEName + "'";

                // Hides the field and the source column so neither can be mapped twice.
                dtColumns.Select(sfilter)[0]["bShow"] = false;
                dcGridExcell.Visible = false;
                return true;
            }
            else
            {
                // On rejection both grids and dtColumns are left unchanged and false is returned.
                ZARA.Message.ShowMessage("نوع داده انتخاب شده صحیح نیست", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion Validation

        #region Designer

        /// <summary>
        /// Owns the tooltip and the custom buttons created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The sheet as loaded; its visible columns are the ones not yet mapped.
        /// </summary>
        private SelvivikDataGridView GridExcellInput;
        /// <summary>
        /// The caller's fields, filtered to those not yet mapped.
        /// </summary>
        private SelvivikDataGridView GridColumns;
        private Buttton_SmallA buttton_SmallA1;
        private Buttton_SmallA buttton_SmallA2;
        private Buttton_SmallA buttton_SmallA3;
        private Buttton_SmallA buttton_SmallA4;
        private Buttton_SmallA buttton_SmallA5;
        /// <summary>
        /// A copy of the sheet whose visible columns are the mapped ones, headed with field display
        /// names.
        /// </summary>
        private SelvivikDataGridView GridFinal;
        private Label label1;
        private Label label2;
        private Label label3;
        private ButtonA btnSave;
        private Button_Material btnAdd;
        private Label label4;
        private Label label5;
        private Button_Material btnDelete;
        private ButtonA btnExit;
        private Button_Material btnExcell;
        private Label label6;
        private GroupBox pnlFoter;
        /// <summary>
        /// The menu is hidden, and its items carry the F3, F4, Delete and F5 shortcuts wired to the
        /// same handlers as the buttons.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem excellToolStripMenuItem;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolTip toolTip1;
        private ButtonA btnExcellSample;
        private ButtonA btnDeleteSetting;

        /// <summary>
        /// Disposes the component container along with the form.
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
        /// Creates and lays out the controls, and wires the button, shortcut, grid selection and
        /// Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcellInput));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.pnlFoter = new GroupBox();
            this.menuStrip1 = new MenuStrip();
            this.excellToolStripMenuItem = new ToolStripMenuItem();
            this.addToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.toolTip1 = new ToolTip(this.components);
            this.btnExit = new ButtonA(this.components);
            this.btnDeleteSetting = new ButtonA(this.components);
            this.btnExcellSample = new ButtonA(this.components);
            this.btnSave = new ButtonA(this.components);
            this.GridExcellInput = new SelvivikDataGridView();
            this.btnDelete = new Button_Material(this.components);
            this.btnExcell = new Button_Material(this.components);
            this.btnAdd = new Button_Material(this.components);
            this.GridFinal = new SelvivikDataGridView();
            this.GridColumns = new SelvivikDataGridView();
            this.buttton_SmallA1 = new Buttton_SmallA(this.components);
            this.buttton_SmallA2 = new Buttton_SmallA(this.components);
            this.buttton_SmallA3 = new Buttton_SmallA(this.components);
            this.buttton_SmallA4 = new Buttton_SmallA(this.components);
            this.buttton_SmallA5 = new Buttton_SmallA(this.components);
            this.pnlFoter.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(675, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "ستون‌های مورد نیاز";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(522, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "فایل اکسل ورودی";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(718, 281);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "فایل نتیجه";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(16, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 23);
            this.label4.TabIndex = 13;
            this.label4.Text = "تایید";
            this.toolTip1.SetToolTip(this.label4, "تایید و افزودن ستون انتخاب شده به نتیجه (F4)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(15, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 23);
            this.label5.TabIndex = 15;
            this.label5.Text = "حذف";
            this.toolTip1.SetToolTip(this.label5, "حذف ستون انتخاب شده از نتیجه (Del)");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(9, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 23);
            this.label6.TabIndex = 13;
            this.label6.Text = "از اکسل";
            this.toolTip1.SetToolTip(this.label6, "انتخاب فایل اکسل (F3)");
            // 
            // pnlFoter
            // 
            this.pnlFoter.Controls.Add(this.btnExit);
            this.pnlFoter.Controls.Add(this.btnDeleteSetting);
            this.pnlFoter.Controls.Add(this.btnExcellSample);
            this.pnlFoter.Controls.Add(this.btnSave);
            this.pnlFoter.Dock = DockStyle.Bottom;
            this.pnlFoter.Location = new System.Drawing.Point(3, 502);
            this.pnlFoter.Margin = new Padding(3, 1, 3, 1);
            this.pnlFoter.Name = "pnlFoter";
            this.pnlFoter.RightToLeft = RightToLeft.Yes;
            this.pnlFoter.Size = new System.Drawing.Size(778, 56);
            this.pnlFoter.TabIndex = 3;
            this.pnlFoter.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.excellToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(3, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(778, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // excellToolStripMenuItem
            // 
            this.excellToolStripMenuItem.Name = "excellToolStripMenuItem";
            this.excellToolStripMenuItem.ShortcutKeys = Keys.F3;
            this.excellToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.excellToolStripMenuItem.Text = "excell";
            this.excellToolStripMenuItem.Click += new EventHandler(this.btnExcell_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.ShortcutKeys = Keys.F4;
            this.addToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.addToolStripMenuItem.Text = "add";
            this.addToolStripMenuItem.Click += new EventHandler(this.btnAdd_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.btnDelete_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.saveToolStripMenuItem.Text = "save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = ButtonA.TypeButton.خروج;
            this.btnExit.Location = new System.Drawing.Point(6, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(86, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnDeleteSetting
            // 
            this.btnDeleteSetting.AccessibleRole = AccessibleRole.PushButton;
            this.btnDeleteSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteSetting.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDeleteSetting.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeleteSetting.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSetting.HoverImage")));
            this.btnDeleteSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSetting.Image")));
            this.btnDeleteSetting.Kind = ButtonA.TypeButton.انتخاب;
            this.btnDeleteSetting.Location = new System.Drawing.Point(247, 14);
            this.btnDeleteSetting.Name = "btnDeleteSetting";
            this.btnDeleteSetting.RightToLeft = RightToLeft.Yes;
            this.btnDeleteSetting.Size = new System.Drawing.Size(244, 36);
            this.btnDeleteSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnDeleteSetting.TabIndex = 0;
            this.btnDeleteSetting.Text = "حذف غالب اکسل از غالب های ذخیره شده";
            this.btnDeleteSetting.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnDeleteSetting.Click += new EventHandler(this.btnDeleteSetting_Click);
            // 
            // btnExcellSample
            // 
            this.btnExcellSample.AccessibleRole = AccessibleRole.PushButton;
            this.btnExcellSample.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcellSample.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExcellSample.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExcellSample.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExcellSample.HoverImage")));
            this.btnExcellSample.Image = ((System.Drawing.Image)(resources.GetObject("btnExcellSample.Image")));
            this.btnExcellSample.Kind = ButtonA.TypeButton.انتخاب;
            this.btnExcellSample.Location = new System.Drawing.Point(497, 14);
            this.btnExcellSample.Name = "btnExcellSample";
            this.btnExcellSample.RightToLeft = RightToLeft.Yes;
            this.btnExcellSample.Size = new System.Drawing.Size(183, 36);
            this.btnExcellSample.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnExcellSample.TabIndex = 0;
            this.btnExcellSample.Text = "دریافت نمونه فایل اکسل";
            this.btnExcellSample.Click += new EventHandler(this.btnExportExcell_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = ButtonA.TypeButton.ثبت;
            this.btnSave.Location = new System.Drawing.Point(686, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(86, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // GridExcellInput
            // 
            this.GridExcellInput.AllowUserToAddRows = false;
            this.GridExcellInput.AllowUserToDeleteRows = false;
            this.GridExcellInput.AlternatingRowStyle = null;
            this.GridExcellInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GridExcellInput.AutoScroll = true;
            this.GridExcellInput.BackColor = System.Drawing.Color.White;
            this.GridExcellInput.BBigData = false;
            this.GridExcellInput.bEnableComboSearch = false;
            this.GridExcellInput.BorderStyle = BorderStyle.FixedSingle;
            this.GridExcellInput.bShowExcellButton = false;
            this.GridExcellInput.bShowPrintButton = false;
            this.GridExcellInput.bShowSearchPanel = false;
            this.GridExcellInput.bShowSumPanel = false;
            this.GridExcellInput.CellDoubleClickWithEnter = false;
            this.GridExcellInput.ColumnHeadersRowStyle = null;
            this.GridExcellInput.CurrentCell = null;
            this.GridExcellInput.DataMember = null;
            this.GridExcellInput.dcCode = 0;
            this.GridExcellInput.dcidReport = -1;
            this.GridExcellInput.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridExcellInput.Location = new System.Drawing.Point(65, 35);
            this.GridExcellInput.Name = "GridExcellInput";
            this.GridExcellInput.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.GridExcellInput.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridExcellInput.SearchAfterCellDoubleClick = false;
            this.GridExcellInput.Size = new System.Drawing.Size(552, 243);
            this.GridExcellInput.TabIndex = 1;
            this.GridExcellInput.vcIndexColumnGrid = "dcid";
            this.GridExcellInput.vcSearchFilterGrid = "";
            this.GridExcellInput.vcSearchText = "";
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.Location = new System.Drawing.Point(6, 199);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ObjTemp_1 = null;
            this.btnDelete.ObjTemp_2 = null;
            this.btnDelete.ObjTemp_3 = null;
            this.btnDelete.Size = new System.Drawing.Size(53, 53);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDelete, "حذف ستون انتخاب شده از نتیجه (Del)");
            this.btnDelete.Type = Button_Material.EnuFloutIconType.Delete;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnExcell
            // 
            this.btnExcell.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcell.BackgroundImage")));
            this.btnExcell.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExcell.Location = new System.Drawing.Point(6, 35);
            this.btnExcell.Name = "btnExcell";
            this.btnExcell.ObjTemp_1 = null;
            this.btnExcell.ObjTemp_2 = null;
            this.btnExcell.ObjTemp_3 = null;
            this.btnExcell.Size = new System.Drawing.Size(53, 53);
            this.btnExcell.TabIndex = 12;
            this.btnExcell.TabStop = false;
            this.toolTip1.SetToolTip(this.btnExcell, "انتخاب فایل اکسل (F3)");
            this.btnExcell.Type = Button_Material.EnuFloutIconType.New;
            this.btnExcell.Click += new EventHandler(this.btnExcell_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.Location = new System.Drawing.Point(6, 117);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ObjTemp_1 = null;
            this.btnAdd.ObjTemp_2 = null;
            this.btnAdd.ObjTemp_3 = null;
            this.btnAdd.Size = new System.Drawing.Size(53, 53);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAdd, "تایید و افزودن ستون انتخاب شده به نتیجه (F4)");
            this.btnAdd.Type = Button_Material.EnuFloutIconType.Ok;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // GridFinal
            // 
            this.GridFinal.AllowUserToAddRows = false;
            this.GridFinal.AllowUserToDeleteRows = false;
            this.GridFinal.AlternatingRowStyle = null;
            this.GridFinal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GridFinal.AutoScroll = true;
            this.GridFinal.BackColor = System.Drawing.Color.White;
            this.GridFinal.BBigData = false;
            this.GridFinal.bEnableComboSearch = false;
            this.GridFinal.BorderStyle = BorderStyle.FixedSingle;
            this.GridFinal.bShowExcellButton = false;
            this.GridFinal.bShowPrintButton = false;
            this.GridFinal.bShowSearchPanel = false;
            this.GridFinal.bShowSumPanel = false;
            this.GridFinal.CellDoubleClickWithEnter = false;
            this.GridFinal.ColumnHeadersRowStyle = null;
            this.GridFinal.CurrentCell = null;
            this.GridFinal.DataMember = null;
            this.GridFinal.dcCode = 0;
            this.GridFinal.dcidReport = -1;
            this.GridFinal.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridFinal.Location = new System.Drawing.Point(6, 307);
            this.GridFinal.Name = "GridFinal";
            this.GridFinal.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.GridFinal.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridFinal.SearchAfterCellDoubleClick = false;
            this.GridFinal.Size = new System.Drawing.Size(772, 191);
            this.GridFinal.TabIndex = 2;
            this.GridFinal.vcIndexColumnGrid = "dcid";
            this.GridFinal.vcSearchFilterGrid = "";
            this.GridFinal.vcSearchText = "";
            // 
            // GridColumns
            // 
            this.GridColumns.AllowUserToAddRows = false;
            this.GridColumns.AllowUserToDeleteRows = false;
            this.GridColumns.AlternatingRowStyle = null;
            this.GridColumns.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GridColumns.AutoScroll = true;
            this.GridColumns.BackColor = System.Drawing.Color.White;
            this.GridColumns.BBigData = false;
            this.GridColumns.bEnableComboSearch = false;
            this.GridColumns.BorderStyle = BorderStyle.FixedSingle;
            this.GridColumns.bShowExcellButton = false;
            this.GridColumns.bShowPrintButton = false;
            this.GridColumns.bShowSearchPanel = false;
            this.GridColumns.bShowSumPanel = false;
            this.GridColumns.CellDoubleClickWithEnter = false;
            this.GridColumns.ColumnHeadersRowStyle = null;
            this.GridColumns.CurrentCell = null;
            this.GridColumns.DataMember = null;
            this.GridColumns.dcCode = 0;
            this.GridColumns.dcidReport = -1;
            this.GridColumns.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridColumns.Location = new System.Drawing.Point(623, 35);
            this.GridColumns.Name = "GridColumns";
            this.GridColumns.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.GridColumns.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridColumns.SearchAfterCellDoubleClick = false;
            this.GridColumns.Size = new System.Drawing.Size(155, 243);
            this.GridColumns.TabIndex = 0;
            this.GridColumns.vcIndexColumnGrid = "dcid";
            this.GridColumns.vcSearchFilterGrid = "";
            this.GridColumns.vcSearchText = "";
            this.GridColumns.RowEnter += new EventHandler(this.GridColumns_RowEnter);
            this.GridColumns.SelectionChanged += new EventHandler(this.GridColumns_SelectionChanged);
            // 
            // buttton_SmallA1
            // 
            this.buttton_SmallA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA1.BackgroundImage")));
            this.buttton_SmallA1.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttton_SmallA1.Kind = Buttton_SmallA.TypeButton_Small.اصلاح;
            this.buttton_SmallA1.Location = new System.Drawing.Point(30, 0);
            this.buttton_SmallA1.Name = "buttton_SmallA1";
            this.buttton_SmallA1.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA1.TabIndex = 45;
            this.buttton_SmallA1.TabStop = false;
            this.buttton_SmallA1.Visible = false;
            // 
            // buttton_SmallA2
            // 
            this.buttton_SmallA2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA2.BackgroundImage")));
            this.buttton_SmallA2.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttton_SmallA2.Kind = Buttton_SmallA.TypeButton_Small.تنظیمات;
            this.buttton_SmallA2.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA2.Name = "buttton_SmallA2";
            this.buttton_SmallA2.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA2.TabIndex = 45;
            this.buttton_SmallA2.TabStop = false;
            this.buttton_SmallA2.Visible = false;
            // 
            // buttton_SmallA3
            // 
            this.buttton_SmallA3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttton_SmallA3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA3.BackgroundImage")));
            this.buttton_SmallA3.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttton_SmallA3.Kind = Buttton_SmallA.TypeButton_Small.خروجی_اکسل;
            this.buttton_SmallA3.Location = new System.Drawing.Point(165, 0);
            this.buttton_SmallA3.Name = "buttton_SmallA3";
            this.buttton_SmallA3.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA3.TabIndex = 42;
            this.buttton_SmallA3.TabStop = false;
            this.buttton_SmallA3.Visible = false;
            // 
            // buttton_SmallA4
            // 
            this.buttton_SmallA4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttton_SmallA4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA4.BackgroundImage")));
            this.buttton_SmallA4.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttton_SmallA4.Kind = Buttton_SmallA.TypeButton_Small.چاپ;
            this.buttton_SmallA4.Location = new System.Drawing.Point(135, 1);
            this.buttton_SmallA4.Name = "buttton_SmallA4";
            this.buttton_SmallA4.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA4.TabIndex = 42;
            this.buttton_SmallA4.TabStop = false;
            this.buttton_SmallA4.Visible = false;
            // 
            // buttton_SmallA5
            // 
            this.buttton_SmallA5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttton_SmallA5.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA5.BackgroundImage")));
            this.buttton_SmallA5.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttton_SmallA5.Kind = Buttton_SmallA.TypeButton_Small.جستجو;
            this.buttton_SmallA5.Location = new System.Drawing.Point(195, 0);
            this.buttton_SmallA5.Name = "buttton_SmallA5";
            this.buttton_SmallA5.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA5.TabIndex = 41;
            this.buttton_SmallA5.TabStop = false;
            // 
            // ExcellInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlFoter);
            this.Controls.Add(this.GridExcellInput);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnExcell);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridFinal);
            this.Controls.Add(this.GridColumns);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ExcellInput";
            this.Padding = new Padding(3);
            this.Shown += new EventHandler(this.ExcellInput_Shown);
            this.pnlFoter.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
