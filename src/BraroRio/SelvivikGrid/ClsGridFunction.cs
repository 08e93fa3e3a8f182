/*
 * Sets up columns of a SelvivikDataGridView and keeps their layout in tblGridColumns for each grid
 * code and each user (dcidUser). InitColumn configures one column. When the grid has a positive
 * dcCode, it either applies the stored layout row or creates one for a new column through
 * AddOneColumnToDb, which writes through ClsGrid and copies the new id back into the in-memory
 * row. Number columns are also listed in dtNumberColumns, which is the data source of the grid's
 * cboSum. GetAllColumnData loads the stored layout, and SetAllColumnsHeader and SetColumnToDb
 * apply it to the grid or save it. Export_Excel copies the visible cells plus a totals row into a
 * DataTable that ExcelExport writes.
 */
using FarsiLibrary.Utils;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Create_Properties;

namespace BraroRio.SelvivikGrid
{
    public static class ClsGridFunction
    {

        /// <summary>
        /// Holds the form of the last grid whose number column InitColumn set up. It is shared by
        /// every grid, and a grid on a different form has its number-column list cleared when it
        /// next comes in.
        /// </summary>
        private static Form parentForm;

        /// <summary>
        /// Stored in dcD2 and used to filter layout rows, so each user keeps their own layout. It
        /// is 0 until a caller sets it.
        /// </summary>
        public static int dcidUser = 0;

        /// <summary>
        /// Overload for a plain DataGridView. Inside a SelvivikDataGridView the work goes to that
        /// overload with centred text and no display index. Otherwise only properties are set, and
        /// an unknown column name gives a null column whose exception is swallowed.
        /// </summary>
        public static void InitColumn(this DataGridView dgrMaster, string vcNameColumn, int dcwidth, string vcheaderText, bool bVisible, bool bReadOnly, bool IsNumber = false, ColumnType ColumnType = ColumnType.حداقل)
        {
            try
            {
                if (dgrMaster.Parent is SelvivikDataGridView)
                {
                    InitColumn(dgrMaster.Parent as SelvivikDataGridView, vcNameColumn, dcwidth, vcheaderText, bVisible, bReadOnly, IsNumber, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType);
                    return;
                }

                DataGridViewColumn column = dgrMaster.Columns[vcNameColumn];

                column.ReadOnly = bReadOnly;
                column.HeaderText = vcheaderText;
                column.Visible = bVisible;
                if (IsNumber)
                {
                    // Here only the پول type gets the thousands format, while the
                    // SelvivikDataGridView overload formats every number column.
                    if (ColumnType == SelvivikGrid.ColumnType.پول)
                        column.DefaultCellStyle.Format = "#,0.##";
                    column.Tag = "ISNUMBER";
                }
                // A width of 0 keeps the column's current auto-size mode and width.
                if (dcwidth != 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = dcwidth;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passes width -1, which a new stored row turns into the default 60. The cast is to
        /// SelvivikDataGridView, so the grid's parent must be one.
        /// </summary>
        public static void InitColumnMaximize(DataGridView dgrMaster, string vcNameColumn, string vcheaderText, bool bVisible, bool bReadOnly)
        {
            InitColumn(dgrMaster.Parent as SelvivikDataGridView, vcNameColumn, -1, vcheaderText, bVisible, bReadOnly, false, DataGridViewContentAlignment.MiddleCenter);
        }

        /// <summary>
        /// Has two modes. A positive dcCode reads and writes the stored layout. Otherwise only the
        /// in-memory dtColumnsVisibleBase and the column itself change. Errors inside either mode
        /// are swallowed, and the column stays as far as it got.
        /// </summary>
        public static void InitColumn(SelvivikDataGridView dgrMaster, string vcNameColumn, int dcwidth, string vcheaderText = "", bool bVisible = true, bool bReadOnly = true, bool IsNumber = false, DataGridViewContentAlignment TextAlignment = DataGridViewContentAlignment.MiddleCenter, int dcDisplayIndex = -1, ColumnType ColumnType = SelvivikGrid.ColumnType.حداقل, bool IsInteger = false)
        {
            // The number-column table is created lazily with the columns vcValue and vcText, which
            // cboSum binds to.
            if (dgrMaster.dtNumberColumns == null)
            {
                dgrMaster.dtNumberColumns = new DataTable();
            }
            // When a grid on a different form than the last one arrives, its number-column list is
            // emptied before it is rebuilt.
            if (parentForm != null && dgrMaster.ParentForm != parentForm)
            {
                dgrMaster.dtNumberColumns.Clear();
            }
            if (dgrMaster.dtNumberColumns.Columns.Count == 0)
            {
                dgrMaster.dtNumberColumns.Columns.Add("vcValue");
                dgrMaster.dtNumberColumns.Columns.Add("vcText");
            }
            dgrMaster.cboSum.DataSource = dgrMaster.dtNumberColumns;

            if (dgrMaster.dcCode > 0)
            {
                // Held false for the whole block and set back at the end even if the block throws,
                // because the catch lets control reach that line.
                dgrMaster._bEnableAutoSaveColumnsTodb = false;

                // InitColumnSetting runs only when the layout table is missing, so a loaded layout
                // is not rebuilt on every call.
                if (dgrMaster.dtColumnsVisibleBase == null)
                    dgrMaster.InitColumnSetting();
                try
                {
                    if (bVisible)
                    {
                        DataRow[] _drAr = dgrMaster.dtColumnsVisibleBase.Select(" ValueMember='" + vcNameColumn + "'");
                        bool first = false;
                        // With no stored row, this is the column's first appearance. A new row is
                        // built with dcid -1 and width 60 when dcwidth is 0 or less, so dcwidth -1
                        // gives 60. bIsNumber is set only when IsNumber is true and the value type
                        // is neither string nor bool. The index comes from the argument, or the
                        // current DisplayIndex when the argument is -1.
                        if (_drAr.Length == 0)
                        {
                            first = true;
                            DataRow dr = dgrMaster.dtColumnsVisibleBase.NewRow();

                            dr["dcid"] = -1;
                            dr["dcCodeGrid"] = dgrMaster._dcCode;
                            dr["ValueMember"] = vcNameColumn;
                            dr["DisplayMember"] = vcheaderText;
                            dr["bShow"] = bVisible;
                            dr["dcWidth"] = dcwidth > 0 ? dcwidth : 60;
                            dr["bIsNumber"] = (IsNumber && dgrMaster.Gv.Columns[vcNameColumn].ValueType != typeof(string) && dgrMaster.Gv.Columns[vcNameColumn].ValueType != typeof(bool));
                            dr["bInSearch"] = true;
                            dr["dcIndex"] = dcDisplayIndex != -1 ? dcDisplayIndex : dgrMaster.Gv.Columns[vcNameColumn].DisplayIndex;

                            // Saving before the row is added lets AddOneColumnToDb write the new
                            // dcid, index and width into dr, so the in-memory row carries the
                            // database id.
                            if (dgrMaster._dcCode > 0)
                                ClsGridFunction.AddOneColumnToDb(dr, dcDisplayIndex != -1 ? dcDisplayIndex : dgrMaster.Gv.Columns[vcNameColumn].DisplayIndex, dcwidth > 0 ? dcwidth : 60);

                            dgrMaster.dtColumnsVisibleBase.Rows.Add(dr);
                        }

                        _drAr = dgrMaster.dtColumnsVisibleBase.Select(" ValueMember='" + vcNameColumn + "'");

                        DataGridViewColumn column = dgrMaster.Gv.Columns[vcNameColumn];

                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                        // On first appearance the arguments decide visibility and width. After
                        // that, the stored bShow and dcWidth win over the arguments, so a user's
                        // saved layout overrides the calling code.
                        if (first)
                        {
                            column.Visible = bVisible;

                            if (dcwidth > 0)
                            {
                                column.Width = dcwidth;
                            }
                        }
                        else
                        {
                            column.Visible = bool.Parse(_drAr[0]["bShow"].ToString());
                            column.Width = int.Parse(_drAr[0]["dcWidth"].ToString());
                        }
                        column.DefaultCellStyle.Alignment = TextAlignment;
                        column.ReadOnly = bReadOnly;
                        column.HeaderText = vcheaderText;

                        parentForm = dgrMaster.ParentForm;
                        // A number column is added to cboSum's list only once. The RowFilter shows
                        // any existing row with the same vcValue, and the row is added only when
                        // none is shown. The filter is then cleared so cboSum lists every row
                        // again.
                        if (IsNumber)
                        {
                            column.DefaultCellStyle.Format = "#,0.##";
                            column.Tag = "ISNUMBER";
                            DataRow dr = dgrMaster.dtNumberColumns.NewRow();
                            dr["vcText"] = vcheaderText;
                            dr["vcValue"] = vcNameColumn;
                            dgrMaster.cboSum.DisplayMember = "vcText";
                            dgrMaster.cboSum.ValueMember = "vcValue";
                            dgrMaster.dtNumberColumns.DefaultView.RowFilter = " vcValue='" + vcNameColumn + "'";
                            if (dgrMaster.dtNumberColumns.DefaultView.ToTable().Rows.Count == 0 & bVisible)
                                dgrMaster.dtNumberColumns.Rows.Add(dr);
                            dgrMaster.dtNumberColumns.DefaultView.RowFilter = "";
                        }
                    }
                    else
                    {
                        // Hidden columns get no stored row and no number-list entry.
                        dgrMaster.Gv.Columns[vcNameColumn].Visible = false;
                    }
                }
                catch
                {
                }
                dgrMaster._bEnableAutoSaveColumnsTodb = true;
            }
            else
            {
                // Without a positive dcCode nothing is stored. Each visible call adds a layout row
                // without checking for an existing one, so calling twice for one column gives two
                // rows.
                try
                {
                    DataGridViewColumn column = dgrMaster.Gv.Columns[vcNameColumn];
                    column.DefaultCellStyle.Alignment = TextAlignment;
                    column.ReadOnly = bReadOnly;
                    column.HeaderText = vcheaderText;
                    column.Visible = bVisible;

                    if (bVisible)
                    {
                        DataRow dr = dgrMaster.dtColumnsVisibleBase.NewRow();

                        dr["dcid"] = -1;
                        dr["dcCodeGrid"] = dgrMaster._dcCode;
                        dr["ValueMember"] = vcNameColumn;
                        dr["DisplayMember"] = vcheaderText;
                        dr["bShow"] = bVisible;
                        dr["dcWidth"] = dcwidth > 0 ? dcwidth : 60;
                        dr["bIsNumber"] = (IsNumber && dgrMaster.Gv.Columns[vcNameColumn].ValueType != typeof(string) && dgrMaster.Gv.Columns[vcNameColumn].ValueType != typeof(bool));
                        dr["bInSearch"] = true;
                        dr["dcIndex"] = dcDisplayIndex != -1 ? dcDisplayIndex : dgrMaster.Gv.Columns[vcNameColumn].DisplayIndex;

                        dgrMaster.dtColumnsVisibleBase.Rows.Add(dr);
                    }

                    // A width of 0 leaves auto-sizing on.
                    if (bVisible && dcwidth != 0)
                    {
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = dcwidth;
                    }

                    if (IsNumber)
                    {
                        parentForm = dgrMaster.ParentForm;
                        column.DefaultCellStyle.Format = "#,0.##";
                        column.Tag = "ISNUMBER";
                        DataRow dr = dgrMaster.dtNumberColumns.NewRow();
                        dr["vcText"] = vcheaderText;
                        dr["vcValue"] = vcNameColumn;
                        dgrMaster.cboSum.DisplayMember = "vcText";
                        dgrMaster.cboSum.ValueMember = "vcValue";
                        dgrMaster.dtNumberColumns.DefaultView.RowFilter = " vcValue='" + vcNameColumn + "'";
                        if (dgrMaster.dtNumberColumns.DefaultView.ToTable().Rows.Count == 0 & bVisible)
                            dgrMaster.dtNumberColumns.Rows.Add(dr);
                        dgrMaster.dtNumberColumns.DefaultView.RowFilter = "";
                        dgrMaster.cboSum.DataSource = dgrMaster.dtNumberColumns;
                        // In this mode number columns are centred whatever TextAlignment was
                        // passed.
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                }
                catch
                {

                }
            }
        }

        public static void Export_Excel(SelvivikDataGridView dgrMaster, string vcFileName, string vcPathExported = "", bool bOpenAfterExported = true)
        {
            try
            {
                // Files go to a folder under the application start-up path unless vcPathExported
                // is non-empty.
                string _FilePathFentenor = Application.StartupPath + @"\ExportedFentenorExcel";
                if (vcPathExported != "")
                {
                    _FilePathFentenor = vcPathExported;
                }
                if (dgrMaster.DataSource != null)
                {
                    DataTable dt = new DataTable();
                    // One table column is created per visible grid column, named by its header
                    // text. Repeated headers get a suffix, so two columns headed Price become
                    // Price and Price_1. Numeric and bool types are kept so the totals row can sum
                    // them, and other types become text with an empty default.
                    for (int i = 0; i < dgrMaster.Gv.Columns.Count; i++)
                    {
                        if (dgrMaster.Gv.Columns[i].Visible)
                        {
                            string fieldName = "";
                            string _fieldName = dgrMaster.Gv.Columns[i].HeaderText;
                            fieldName = _fieldName;
                            if (dt.Columns.Contains(fieldName))
                            {
                                int rndCol = 1;
                                while (dt.Columns.Contains(fieldName))
                                {
                                    fieldName = _fieldName + "_" + (rndCol++).ToString();
                                }
                            }
                            if (dgrMaster.Gv.Columns[i].ValueType == typeof(int))
                            {
                                dt.Columns.Add(fieldName, typeof(int)).DefaultValue = 0;
                            }
                            else if (dgrMaster.Gv.Columns[i].ValueType == typeof(float))
                            {
                                dt.Columns.Add(fieldName, typeof(float)).DefaultValue = 0f;
                            }
                            else if (dgrMaster.Gv.Columns[i].ValueType == typeof(double))
                            {
                                dt.Columns.Add(fieldName, typeof(double)).DefaultValue = 0d;
                            }
                            else if (dgrMaster.Gv.Columns[i].ValueType == typeof(decimal))
                            {
                                dt.Columns.Add(fieldName, typeof(decimal)).DefaultValue = 0;
                            }
                            else if (dgrMaster.Gv.Columns[i].ValueType == typeof(long))
                            {
                                dt.Columns.Add(fieldName, typeof(long)).DefaultValue = 0;
                            }
                            else if (dgrMaster.Gv.Columns[i].ValueType == typeof(bool))
                            {
                                dt.Columns.Add(fieldName, typeof(bool)).DefaultValue = false;
                            }
                            else
                            {
                                dt.Columns.Add(fieldName).DefaultValue = "";
                            }
                        }
                    }
                    // c2 counts only visible cells, so it walks the table columns in the same
                    // order they were created.
                    for (int i = 0; i < dgrMaster.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        int c2 = 0;
                        try
                        {
                            // If a cell value cannot go into its column, the rest of that row is
                            // skipped, but the partly filled row is still added.
                            for (int c1 = 0; c1 < dgrMaster.Gv.Columns.Count; c1++)
                            {
                                if (dgrMaster.Gv.Columns[c1].Visible)
                                {
                                    if (dgrMaster.Rows[i].Cells[c1].Value != null)
                                    {
                                        dr[c2++] = dgrMaster.Rows[i].Cells[c1].Value;
                                    }
                                    else
                                    {
                                        // c2 has already been incremented by the time the index is
                                        // read, so c2 - 1 is the column being filled. A null
                                        // numeric cell therefore gets 0.
                                        dr[c2++] = dt.Columns[c2 - 1].DefaultValue;
                                    }
                                }
                            }
                        }
                        catch { }
                        dt.Rows.Add(dr);

                    }

                    // Adds a totals row. Each numeric column gets Sum from Compute, so the values
                    // 10, 20 and a null cell stored as 0 give 30. A failed sum gives 0, an empty
                    // table gives DBNull, which ExcelExport writes as empty text, bool columns get
                    // false and text columns get empty text.
                    if (dt != null)
                    {
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (dt.Columns[i].DataType == typeof(decimal) || dt.Columns[i].DataType == typeof(int) || dt.Columns[i].DataType == typeof(float) || dt.Columns[i].DataType == typeof(double) || dt.Columns[i].DataType == typeof(long))
                            {
                                try
                                {
                                    dr[i] = dt.Compute("Sum([" + dt.Columns[i].ColumnName + "])", "");
                                }
                                catch
                                {
                                    dr[i] = 0;
                                }
                            }
                            else if (dt.Columns[i].DataType == typeof(bool))
                            {
                                dr[i] = false;
                            }
                            else
                            {
                                dr[i] = "";
                            }
                        }
                        dt.Rows.Add(dr);
                        if (!Directory.Exists(_FilePathFentenor))
                        {
                            try
                            {
                                Directory.CreateDirectory(_FilePathFentenor);
                            }
                            catch
                            {
                            }
                        }
                        // Slashes in the name become dashes so they cannot create subfolders; for
                        // example, a/b is saved as a-b.xls.
                        string _FileName = _FilePathFentenor + @"\" + vcFileName.Replace('/', '-').Replace('\\', '-') + ".xls";
                        ExcelExport(dt.DefaultView.ToTable(), _FileName, bOpenAfterExported);
                    }
                }
                else
                {
                    // Reached when the grid has no data source.
                    ZARA.Message.ShowMessage("موردی جهت خروجی اکسل یافت نشد", "عدم وجود داده", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Exp)
            {
                ZARA.Message.ShowMessage("خطایی در برنامه رخ داده است\n" + "شرح خطا :\n" + Exp.ToString());
            }
        }
        /// <summary>
        /// Writes the table as one worksheet: a header row of column captions, then one row per
        /// data row with DBNull written as empty text. Any exception, including one from opening
        /// the file, shows a Retry/Cancel box. Retry rewrites the whole file, and Cancel ends the
        /// loop without a file guarantee.
        /// </summary>
        public static void ExcelExport(DataTable data, string vcPathFile, bool openAfter)
        {
            var retry = DialogResult.Retry;
            while (retry == DialogResult.Retry)
            {
                try
                {
                    using (var writer = new ExcelWriter(vcPathFile))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartWorksheet("Sheet1");

                        writer.WriteStartRow();
                        foreach (DataColumn header in data.Columns) writer.WriteExcelUnstyledCell(header.Caption);

                        writer.WriteEndRow();
                        foreach (DataRow row in data.Rows)
                        {
                            writer.WriteStartRow();
                            foreach (object item in row.ItemArray)
                            {
                                if (item != DBNull.Value)
                                {
                                    writer.WriteExcelAutoStyledCell(item);
                                }
                                else
                                {
                                    writer.WriteExcelAutoStyledCell("");
                                }
                            }
                            writer.WriteEndRow();
                        }

                        writer.WriteEndWorksheet();
                        writer.WriteEndDocument();

                        writer.Close();

                        // The finished file is handed to Process.Start so the system opens it with
                        // its associated program.
                        if (openAfter)
                        {
                            if (File.Exists(vcPathFile))
                            {

                                ProcessStartInfo _ProcessStartInfo = new ProcessStartInfo(vcPathFile);
                                Process.Start(_ProcessStartInfo);
                            }
                        }

                        // Ends the loop after a successful write.
                        retry = DialogResult.Cancel;
                    }
                }
                catch (Exception vcExp)
                {
                    retry = MessageBox.Show(vcExp.Message, "Excel Export", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Saves every layout row with its stored index and the grid column's current width. Rows
        /// with a dcid of 0 or less are inserted and the rest are updated. The layout is then
        /// reloaded through InitColumnSetting. The first error stops the remaining rows and is
        /// swallowed.
        /// </summary>
        public static void SetColumnToDb(SelvivikDataGridView grid)
        {
            try
            {
                foreach (DataRow _dr in grid.dtColumnsVisibleBase.Rows)
                {
                    AddOneColumnToDb(_dr, int.Parse(_dr["dcIndex"].ToString()), grid.Gv.Columns[_dr["ValueMember"].ToString()].Width);
                }
                grid.InitColumnSetting();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looks up the layout row by column name. With no match, [0] throws and the exception is
        /// swallowed, so nothing is written. A dcid of -1 in the row makes Write insert instead of
        /// update.
        /// </summary>
        public static void UpdateColumnsWidth(SelvivikDataGridView Grid, DataGridViewColumn column)
        {
            try
            {

                DataRow _drAr = Grid.dtColumnsVisibleBase.Select(" ValueMember='" + column.Name + "'")[0];

                ClsGrid obi = new ClsGrid();
                obi.dcid = int.Parse(_drAr["dcid"].ToString());
                obi.dcWidth = column.Width;

                obi.Write();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Maps a layout row onto tblGridColumns: DisplayMember goes to vcT1, bInSearch to bB1,
        /// bIsNumber to bB2, index to dcD1 and dcidUser to dcD2. A dcid of 0 or less becomes -1 so
        /// Write inserts.
        /// </summary>
        public static void AddOneColumnToDb(DataRow dr, int index = 0, int dcColWidth = 0)
        {
            ClsGrid obi = new ClsGrid();

            int dcid = int.Parse(dr["dcid"].ToString());
            obi.dcid = dcid > 0 ? dcid : -1;
            obi.dcCodeGrid = int.Parse(dr["dcCodeGrid"].ToString());
            obi.vcColumnName = dr["ValueMember"].ToString();
            obi.vcT1 = dr["DisplayMember"].ToString();
            obi.dcWidth = dcColWidth;
            obi.bShow = bool.Parse(dr["bShow"].ToString());
            obi.bB1 = bool.Parse(dr["bInSearch"].ToString());
            obi.bB2 = bool.Parse(dr["bIsNumber"].ToString());
            obi.dcD1 = index;
            obi.dcD2 = dcidUser;
            var res = obi.Write();

            // On success the row takes the returned id, index and width. For example, an insert
            // returning 17 sets dcid to 17, so the next save updates instead of inserting again.
            if (res > 0)
            {
                dr["dcid"] = res;
                dr["dcIndex"] = index;
                dr["dcWidth"] = dcColWidth;

            }
        }

        /// <summary>
        /// Reads this user's stored layout for grid dcCode in dcD1 order, with columns renamed to
        /// match the layout table. For each stored name that dgrMaster no longer has, the matching
        /// database rows are deleted. Those rows still stay in the returned table.
        /// </summary>
        public static DataTable GetAllColumnData(DataGridView dgrMaster, int dcCode)
        {
            string vcCmd = "DECLARE @dcidUser INT = " + dcidUser.ToString() +
                "\nDECLARE @dcCode INT =  " + dcCode.ToString() + " " +
                "\nSELECT gc.dcid, \n" +
"       gc.dcCodeGrid, \n" +
"       gc.vcColumnName AS ValueMember, \n" +
"       vcT1 AS DisplayMember, \n" +
"       gc.bShow, \n" +
"       gc.dcWidth, \n" +
"       bB2 AS bIsNumber, \n" +
"       bB1 AS bInSearch, \n" +
"       dcD1 AS dcIndex \n" +
"FROM dbo.tblGridColumns AS gc \n" +
"WHERE gc.dcCodeGrid = @dcCode \n" +
"      AND gc.dcD2 = @dcidUser \n" +
"ORDER BY gc.dcD1 \n";

            var _dt = new Create_Properties.select().selected_DataTable(vcCmd, "");

            foreach(DataRow dr in _dt.Rows)
            {
                var _vcField = dr["ValueMember"].ToString();
                if (dgrMaster.Columns[_vcField] == null)
                {
                    new Create_Properties.IDU().Doing("DELETE FROM dbo.tblGridColumns WHERE  " +
                        "dcCodeGrid = "+ dcCode.ToString()+" AND dcD2 = "
                        + dcidUser + " AND vcColumnName='" + dr["ValueMember"].ToString().Replace("'", "''") + "'");
                }
            }
            return _dt;
        }

        /// <summary>
        /// Replaces certain letter variants with one form each and doubles single quotes so the
        /// text can sit inside a quoted SQL literal.
        /// </summary>
        public static string ChangStringToStandardValue(string vcText)
        {
            return vcText.Replace("ك", "ک").Replace("ی", "ي").Replace("گ", "گ").Replace("'", "''").Replace("ك", "ک");
        }

        public static void RefreshDataGridView(SelvivikDataGridView dgrMaster)
        {
            // Only qualifying columns are touched: visible ones whose Tag text is True or False.
            // The ISNUMBER tag set by InitColumn does not qualify.
            if (dgrMaster.DataSource == null) return;
            ZARA.Controls.LabelMoney lblMoney = new ZARA.Controls.LabelMoney();
            for (int j = 0; j < dgrMaster.Gv.Columns.Count; j++)
            {
                bool _res = false;
                if (dgrMaster.Gv.Columns[j].Visible && dgrMaster.Gv.Columns[j].Tag != null && bool.TryParse(dgrMaster.Gv.Columns[j].Tag.ToString(), out _res))
                {
                    // تغییر تایپ استریم به رشته
                    if (dgrMaster.Gv.Columns[j].ValueType == typeof(int) ||
                        dgrMaster.Gv.Columns[j].ValueType == typeof(float) || dgrMaster.Gv.Columns[j].ValueType == typeof(double) ||
                        dgrMaster.Gv.Columns[j].ValueType == typeof(long))
                    {
                        // Assumes grid column j and table column j are the same column. Each
                        // non-empty cell is passed through a LabelMoney's Text and written back,
                        // so the stored text is whatever LabelMoney produces.
                        DataTable dt = dgrMaster.DataSource as DataTable;
                        SqlDataAdapter adp = new SqlDataAdapter();
                        adp.FillSchema(dt, SchemaType.Source);
                        dgrMaster.Gv.Columns[j].ValueType = typeof(string);
                        dt.Columns[j].DataType = typeof(int);
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    if (dt.Rows[i][j] != null && dt.Rows[i][j].ToString() != string.Empty)
                                    {
                                        lblMoney.Text = dt.Rows[i][j].ToString();
                                        dt.Rows[i][j] = lblMoney.Text;
                                    }
                                }
                                catch { }
                            }
                            adp.Fill(dt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the stored header, visibility, display order and width to each grid column. A
        /// column with no stored row, or with a value that fails to parse, is hidden, even if some
        /// of its properties were already set.
        /// </summary>
        public static void SetAllColumnsHeader(SelvivikDataGridView Grid)
        {
            foreach (DataGridViewColumn column in Grid.Gv.Columns)
            {
                try
                {
                    DataRow _dr = Grid.dtColumnsVisibleBase.Select(" ValueMember='" + column.Name + "'")[0];
                    column.HeaderText = _dr["DisplayMember"].ToString();
                    column.Visible = bool.Parse(_dr["bShow"].ToString());
                    column.DisplayIndex = int.Parse(_dr["dcIndex"].ToString());
                    column.Width = int.Parse(_dr["dcWidth"].ToString());
                }
                catch
                {
                    column.Visible = false;
                }
            }
        }
    }


}
