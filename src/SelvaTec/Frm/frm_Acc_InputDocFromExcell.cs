/*
 * Loads voucher lines from the Sheet1 sheet of a chosen Excel workbook into a grid, checks them,
 * and hands the checked rows to whoever shows this dialog. btnPath_Click reads the sheet into dt.
 * RefreshGrid then parses dt into a typed table, passes it to cls_Acc_DocumentBody.checkCode,
 * binds the result, paints rows whose dcOrder is -1 red, and sets bOk and dtOutPut.
 * btnRecheck_Click copies the edited grid rows back into dt under the sheet's own headers, so the
 * same parse and check run again. btnSave_Click returns OK only while bOk holds, and RefreshGrid
 * is the only method that writes bOk or dtOutPut.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using Create_Properties;
using BraroRio;

namespace SelvaTec.Frm
{
    /// <summary>
    /// Dialog form that reads voucher lines from an Excel sheet, checks them, and exposes the
    /// checked lines in dtOutPut once OK is returned.
    /// </summary>
    public class frm_Acc_InputDocFromExcell : ZARAForm
    {
        /// <summary>
        /// Source rows in the sheet's layout, with Persian headers such as معین and شرح. They come
        /// either from the Excel read or from btnRecheck_Click's rebuild of the grid.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Result for the caller, replaced on every RefreshGrid. It is meaningful only after the
        /// dialog returned OK.
        /// </summary>
        public DataTable dtOutPut;
        /// <summary>
        /// Set by RefreshGrid from the dcOrder markers and read by btnSave_Click. It stays false
        /// until the first refresh.
        /// </summary>
        private bool bOk;

        /// <summary>
        /// Container for the grid and the three ButtonA controls, so Dispose releases them
        /// together.
        /// </summary>
        private IContainer components;
        private ElvoZa.Cls.Grid_EnterSelectNextColomn Grid;
        private Button btnPath;
        private Label label1;
        private TextBox txt_path;
        private BraroRio.Controls.ButtonA btnRecheck;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnSave;

        public frm_Acc_InputDocFromExcell()
        {
            // Builds and wires the controls only. Nothing is loaded until a file is picked.
            InitializeComponent();
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            // The empty catch swallows failures from the read and the refresh alike. Because
            // txt_path is set before GetExcel, a throwing read leaves the new path shown above the
            // old grid.
            try
            {
                // The filter allows .xls, .xlsx and .xlsm only.
                OpenFileDialog Path = new OpenFileDialog()
                {
                    Filter = "Excel Files(.xls)|*.xls|Excel Files(.xlsx)|*.xlsx| Excel Files(*.xlsm)|*.xlsm"
                };
                // Cancelling the dialog changes nothing.
                if (Path.ShowDialog() == DialogResult.OK)
                {
                    txt_path.Text = Path.FileName;
                    // Only the sheet named Sheet1 is read, so a workbook whose first sheet has
                    // another name gives no rows.
                    dt = ClsReadFromExel.GetExcel(txt_path.Text,"Sheet1$");
                    // Save is enabled only after a table was read; a failed read leaves the
                    // previous grid and dt as they were.
                    if (dt != null)
                    {
                        RefreshGrid();
                        btnSave.Enabled = true;
                    }
                }
            }
            catch { }
        }

        //================================================
        // بستن فرم
        //================================================
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //================================================
        // بررسی مجدد
        //================================================
        private void btnRecheck_Click(object sender, EventArgs e)
        {
            // The rows as edited in the grid become the source that is checked again.
            DataTable dtGrid = Grid.DataSource as DataTable;
            if (dtGrid != null)
            {
                Grid.EndEdit();
                // checkCode's output names the description column either vcExplane or ExplaneText,
                // so whichever is present is used. If neither exists, the indexer below throws out
                // of this handler, as does any missing code or amount column.
                string sExplane = dtGrid.Columns.Contains("vcExplane") ? "vcExplane" : "ExplaneText";
                DataTable dtEdited = new DataTable();
                // These headers match the names RefreshGrid reads from a sheet row, so edited rows
                // go through the same parse as rows read from Excel.
                foreach (string sName in new string[] { "معین", "تفصیل 1", "تفصیل 2", "تفصیل 3", "شرح", "بدهکار", "بستانکار" })
                    dtEdited.Columns.Add(sName, typeof(string));
                foreach (DataRow drEach in dtGrid.Rows)
                {
                    // Reading values of a deleted row throws, so rows removed in the grid are
                    // skipped here.
                    if (drEach.RowState == DataRowState.Deleted)
                        continue;
                    // The string columns convert the grid's long values to text, and DBNull stays
                    // DBNull. On the next parse an empty cell gives "", long.Parse throws, and the
                    // column comes back DBNull again.
                    dtEdited.Rows.Add(drEach["dcCodeCertain"], drEach["dcCodeTafzil_1"], drEach["dcCodeTafzil_2"],
                        drEach["dcCodeTafzil_3"], drEach[sExplane], drEach["dcBedehKar"], drEach["dcBesTankar"]);
                }
                // From here on dt no longer holds the file's rows. A later refresh from Save uses
                // these edited rows.
                dt = dtEdited;
            }
            // This runs even without a bound table, so pressing Recheck before loading a file
            // still refreshes from whatever dt holds.
            RefreshGrid();
        }

        //================================================
        // ذخیره نهایی
        //================================================
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When bOk is false, Save rebuilds from dt first, so edits typed into the grid since
            // the last check are dropped and only the sheet as read from the file is rechecked.
            if (!bOk)
                RefreshGrid();

            // After a failed recheck the dialog stays open; DialogResult is set only when every
            // row passed, and that is what hands dtOutPut back to the caller.
            if (!bOk)
            {
                ZARA.Message.ShowMessage("داده وارد شده صحیح نیست ابتدا داده را اصلاح و بررسی مجدد را کلیک");
                return;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }



        //================================================
        // نمایش اطلاعات در گرید
        //================================================
        private void RefreshGrid()
        {
            // The typed input schema for checkCode. dcOrder, the group and general codes and the
            // attachment fields are not filled in this method.
            DataTable dtInput = new DataTable();
            dtInput.Columns.Add("dcOrder", typeof(int));
            dtInput.Columns.Add("dcCodeGroup", typeof(long));
            dtInput.Columns.Add("dcCodeGeneral", typeof(long));
            dtInput.Columns.Add("dcCodeCertain", typeof(long));
            dtInput.Columns.Add("dcCodeTafzil_1", typeof(long));
            dtInput.Columns.Add("dcCodeTafzil_2", typeof(long));
            dtInput.Columns.Add("dcCodeTafzil_3", typeof(long));
            dtInput.Columns.Add("vcExplane", typeof(string));
            dtInput.Columns.Add("vcExplaneAttach", typeof(string));
            dtInput.Columns.Add("dcBedehKar", typeof(long));
            dtInput.Columns.Add("dcBesTankar", typeof(long));
            dtInput.Columns.Add("dcidDicAttach", typeof(int));
            dtInput.Columns.Add("vcCodeAttach", typeof(string));
            dtInput.Columns.Add("dDateAttach", typeof(DateTime));
            dtInput.Columns.Add("dcidAttachment", typeof(int));
            dtInput.Columns.Add("dcidDomainAttach", typeof(int));

            // If dt is null, as when Recheck is pressed before any file is loaded, the loop throws
            // here and checkCode still runs on an empty table.
            try
            {
                // Each iteration builds one typed row from one sheet row, in the sheet's order.
                foreach (DataRow drEach in dt.Rows)
                {
                    // NewRow does not attach the row, so a row whose description read throws is
                    // never added.
                    DataRow drAdd = dtInput.NewRow();
                    try
                    {
                        // Each numeric cell is parsed on its own, so an empty or non-numeric cell
                        // leaves that column DBNull instead of dropping the row; a missing sheet
                        // column also throws here and is swallowed the same way.
                        drAdd["dcCodeCertain"] = long.Parse(drEach["معین"].ToString());
                    }
                    catch { }
                    try
                    {
                        // long.Parse rejects group separators and decimals. A cell of "1,234" or
                        // "12.5" throws and leaves this code DBNull.
                        drAdd["dcCodeTafzil_1"] = long.Parse(drEach["تفصیل 1"].ToString());
                    }
                    catch { }
                    try
                    {
                        drAdd["dcCodeTafzil_2"] = long.Parse(drEach["تفصیل 2"].ToString());
                    }
                    catch { }
                    try
                    {
                        drAdd["dcCodeTafzil_3"] = long.Parse(drEach["تفصیل 3"].ToString());
                    }
                    catch { }
                    // The description is read outside any inner try, so a sheet without this
                    // column throws into the outer catch and stops the import at that row, keeping
                    // only the rows added before it.
                    drAdd["vcExplane"] = drEach["شرح"].ToString();
                    try
                    {
                        // Nothing here requires exactly one of debit or credit; any such rule is
                        // left to checkCode.
                        drAdd["dcBedehKar"] = long.Parse(drEach["بدهکار"].ToString());
                    }
                    catch { }
                    try
                    {
                        drAdd["dcBesTankar"] = long.Parse(drEach["بستانکار"].ToString());
                    }
                    catch { }

                    // Rows.Count is read before Rows.Add, so this numbers rows from zero: the
                    // first row gets 0, the third gets 2.
                    drAdd["dcidDomainAttach"] = dtInput.Rows.Count;

                    // The row joins dtInput only here, after every column was tried.
                    dtInput.Rows.Add(drAdd);
                }
            }
            catch { }
            // checkCode returns the table the grid binds to; column names below such as
            // ExplaneText and dDateAttachPersian are expected to come from it, since dtInput does
            // not define them.
            DataTable dtChecked = SelvaTec.Classes.cls_Acc_DocumentBody.checkCode(dtInput);
            
                //دیتاگرید داده ها را نمایش میدهد
                Grid.DataSource = dtChecked;


            // Grid-wide centering is the fallback. The per-column alignments below override it for
            // the description and the amounts.
            Grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            try
            {
                // The inner block names columns like ExplaneText and AttachTypeText; the first
                // missing one throws and skips all later settings in this block, so the outer
                // block repeats the core layout using vcExplane.
                try
                {
                    Grid.Columns["ExplaneCertain"].Visible = false;
                    Grid.Columns["ExplaneTafzil_1"].Visible = false;
                    Grid.Columns["ExplaneTafzil_2"].Visible = false;
                    Grid.Columns["ExplaneTafzil_3"].Visible = false;
                    Grid.Columns["dcidDicAttach"].Visible = false;
                    Grid.Columns["AttachTypeText"].Visible = false;
                    Grid.Columns["vcCodeAttach"].Visible = false;
                    Grid.Columns["dDateAttach"].Visible = false;
                    Grid.Columns["dDateAttachPersian"].Visible = false;
                    Grid.Columns["dcidAttachment"].Visible = false;
                    Grid.Columns["dcidDomainNature"].Visible = false;
                    Grid.Columns["bHaveFollow"].Visible = false;
                    Grid.Columns["bHaveDueDate"].Visible = false;
                    Grid.Columns["ExplaneGeneral"].Visible = false;
                    Grid.Columns["dcCodeGroup"].Visible = false;
                    Grid.Columns["dcCodeGeneral"].Visible = false;
                    Grid.Columns["dcidDomainAttach"].Visible = false;
                    Grid.Columns["vcExplaneAttach"].Visible = false;

                    Grid.Columns["dcOrder"].HeaderText = "ردیف";
                    Grid.Columns["dcCodeCertain"].HeaderText = "معین";
                    Grid.Columns["dcCodeTafzil_1"].HeaderText = "تفصیل 1";
                    Grid.Columns["dcCodeTafzil_2"].HeaderText = "تفصیل 2";
                    Grid.Columns["dcCodeTafzil_3"].HeaderText = "تفصیل 3";
                    Grid.Columns["ExplaneText"].HeaderText = "شرح";
                    Grid.Columns["dcBedehKar"].HeaderText = "بدهکار";
                    Grid.Columns["dcBesTankar"].HeaderText = "بستانکار";
                    Grid.Columns["AttachTypeText"].HeaderText = "نوع پیوست";
                    Grid.Columns["vcCodeAttach"].HeaderText = "شماره پیوست";
                    Grid.Columns["dDateAttachPersian"].HeaderText = "تاریخ پیوست";
                    Grid.Columns["vcExplaneAttach"].HeaderText = "شرح پیوست";

                    Grid.Columns["dcBedehKar"].Width = 120;
                    Grid.Columns["dcBesTankar"].Width = 120;
                    Grid.Columns["dcCodeCertain"].Width = 85;
                    Grid.Columns["dcCodeTafzil_1"].Width = 85;
                    Grid.Columns["dcCodeTafzil_2"].Width = 70;
                    Grid.Columns["dcCodeTafzil_3"].Width = 60;
                    Grid.Columns["dcOrder"].Width = 40;

                    Grid.Columns["ExplaneText"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Grid.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    Grid.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // AllCells sizing makes these columns follow their content, overriding the
                    // fixed widths set just above.
                    Grid.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Columns["dcCodeTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Columns["dcCodeTafzil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Columns["dcCodeTafzil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    // Attachment columns and the row number are display-only, so edits go to
                    // codes, description and amounts.
                    Grid.Columns["AttachTypeText"].ReadOnly = true;
                    Grid.Columns["vcCodeAttach"].ReadOnly = true;
                    Grid.Columns["dDateAttachPersian"].ReadOnly = true;
                    Grid.Columns["vcExplaneAttach"].ReadOnly = true;
                    Grid.Columns["dcOrder"].ReadOnly = true;
                    // N0 shows whole numbers with the culture's group separator, for example
                    // 1234567 as 1,234,567 in an English culture. It changes display only; the
                    // cell value stays a long.
                    Grid.Columns["dcBedehKar"].DefaultCellStyle.Format = "N0";
                    Grid.Columns["dcBesTankar"].DefaultCellStyle.Format = "N0";
                    // The width is read before switching to Fill and written back afterwards, so
                    // the fill column starts from its current width.
                    int Widthtmp = Grid.Columns["ExplaneText"].Width;

                    Grid.Columns["ExplaneText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid.Columns["ExplaneText"].Width = Widthtmp;
                }
                catch { }
                // This block runs after the inner one whether that finished or not. Here a missing
                // vcExplane stops the remaining settings, but settings already applied stay.
                Grid.Columns["dcidDicAttach"].Visible = false;
                Grid.Columns["vcCodeAttach"].Visible = false;
                Grid.Columns["dDateAttach"].Visible = false;
                Grid.Columns["dcidAttachment"].Visible = false;
                Grid.Columns["dcCodeGroup"].Visible = false;
                Grid.Columns["dcCodeGeneral"].Visible = false;
                Grid.Columns["dcidDomainAttach"].Visible = false;
                Grid.Columns["vcExplaneAttach"].Visible = false;

                Grid.Columns["dcOrder"].HeaderText = "ردیف";
                Grid.Columns["dcCodeCertain"].HeaderText = "معین";
                Grid.Columns["dcCodeTafzil_1"].HeaderText = "تفصیل 1";
                Grid.Columns["dcCodeTafzil_2"].HeaderText = "تفصیل 2";
                Grid.Columns["dcCodeTafzil_3"].HeaderText = "تفصیل 3";
                Grid.Columns["vcExplane"].HeaderText = "شرح";
                Grid.Columns["dcBedehKar"].HeaderText = "بدهکار";
                Grid.Columns["dcBesTankar"].HeaderText = "بستانکار";

                Grid.Columns["dcBedehKar"].Width = 120;
                Grid.Columns["dcBesTankar"].Width = 120;
                Grid.Columns["dcCodeCertain"].Width = 85;
                Grid.Columns["dcCodeTafzil_1"].Width = 85;
                Grid.Columns["dcCodeTafzil_2"].Width = 70;
                Grid.Columns["dcCodeTafzil_3"].Width = 60;
                Grid.Columns["dcOrder"].Width = 40;

                Grid.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid.Columns["dcCodeTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid.Columns["dcCodeTafzil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid.Columns["dcCodeTafzil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Grid.Columns["dcOrder"].ReadOnly = true;
                Grid.Columns["dcBedehKar"].DefaultCellStyle.Format = "N0";
                Grid.Columns["dcBesTankar"].DefaultCellStyle.Format = "N0";
                // Unlike the inner block, this switches to Fill without restoring the previous
                // width.
                Grid.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch { }

            // bOk starts true on every refresh, so with zero rows, or when every row's check
            // throws, the import counts as valid.
            bOk = true;
            // With AllowUserToAddRows left on, Grid.Rows includes the blank new row. Its null
            // dcOrder makes the cast throw and the catch skip it.
            foreach (DataGridViewRow dr in Grid.Rows)
            {
                try
                {
                    // The grid is read instead of dtChecked, so a row counts as invalid only if
                    // its dcOrder cell is -1 after checkCode; a cell that is not a boxed int
                    // throws, is swallowed, and leaves the row unmarked and bOk unchanged.
                    if ((int)dr.Cells["dcOrder"].Value == -1)
                    {
                        bOk = false;
                        // A row's own DefaultCellStyle outranks the grid's alternating and row
                        // styles, so the red shows on alternate rows as well.
                        dr.DefaultCellStyle.BackColor = Color.Red;
                    }
                }
                catch { }
            }
            // dtOutPut is a copy taken after checking, so later edits in the grid do not reach the
            // caller until Recheck or Save runs RefreshGrid again.
            dtOutPut = dtChecked.Copy();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer. The base
            // call still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog and wires the three click handlers. lbFormText is not declared in
        /// this class and comes from ZARAForm. Each SetChildIndex(…, 0) moves a control to the
        /// front, so btnRecheck, set last, ends up topmost. The Grid's BeginInit and EndInit
        /// bracket its property setup. The F3 and Ctrl+O shortcuts trigger Recheck and Save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Acc_InputDocFromExcell));
            this.btnPath = new Button();
            this.label1 = new Label();
            this.txt_path = new TextBox();
            this.Grid = new ElvoZa.Cls.Grid_EnterSelectNextColomn(this.components);
            this.btnRecheck = new BraroRio.Controls.ButtonA(this.components);
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            ((ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new Size(800, 30);
            this.lbFormText.Text = "ورود اطلاعات از اکسل";
            // 
            // btnPath
            // 
            this.btnPath.BackColor = Color.White;
            this.btnPath.FlatAppearance.BorderColor = Color.White;
            this.btnPath.FlatStyle = FlatStyle.Flat;
            this.btnPath.ForeColor = Color.DimGray;
            this.btnPath.Location = new Point(5, 48);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new Size(46, 23);
            this.btnPath.TabIndex = 0;
            this.btnPath.Text = "......";
            this.btnPath.UseVisualStyleBackColor = false;
            this.btnPath.Click += new EventHandler(this.btnPath_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(693, 52);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(103, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "مسیر فایل اکسل :";
            // 
            // txt_path
            // 
            this.txt_path.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_path.Location = new Point(57, 49);
            this.txt_path.Name = "txt_path";
            this.txt_path.ReadOnly = true;
            this.txt_path.Size = new Size(630, 22);
            this.txt_path.TabIndex = 11;
            // 
            // Grid
            // 
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.Grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid.BackgroundColor = Color.White;
            this.Grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.ControlDarkDark;
            columnHeadersStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            columnHeadersStyle.ForeColor = SystemColors.Window;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.EnableHeadersVisualStyles = false;
            this.Grid.Location = new Point(5, 89);
            this.Grid.Name = "Grid";
            this.Grid.RightToLeft = RightToLeft.Yes;
            this.Grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = Color.White;
            rowHeadersStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.Grid.RowHeadersWidth = 28;
            rowsStyle.BackColor = Color.White;
            this.Grid.RowsDefaultCellStyle = rowsStyle;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Grid.RowTemplate.Height = 30;
            this.Grid.ScrollBars = ScrollBars.Vertical;
            this.Grid.Size = new Size(788, 423);
            this.Grid.TabIndex = 1;
            // 
            // btnRecheck
            // 
            this.btnRecheck.AccessibleRole = AccessibleRole.CheckButton;
            this.btnRecheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRecheck.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRecheck.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnRecheck.HoverImage = ((Image)(resources.GetObject("btnRecheck.HoverImage")));
            this.btnRecheck.Image = ((Image)(resources.GetObject("btnRecheck.Image")));
            this.btnRecheck.Kind = BraroRio.Controls.ButtonA.TypeButton.Refresh;
            this.btnRecheck.Location = new Point(617, 518);
            this.btnRecheck.Name = "btnRecheck";
            this.btnRecheck.RightToLeft = RightToLeft.Yes;
            this.btnRecheck.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnRecheck.Size = new Size(96, 39);
            this.btnRecheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecheck.TabIndex = 3;
            this.btnRecheck.Text = "بررسی مجدد";
            this.btnRecheck.Tooltip = "F3";
            this.btnRecheck.Click += new EventHandler(this.btnRecheck_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new Point(12, 518);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = RightToLeft.Yes;
            this.btnExit.Size = new Size(76, 39);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Ok;
            this.btnSave.Location = new Point(719, 518);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btnSave.Size = new Size(69, 39);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "تایید";
            this.btnSave.Tooltip = "Ctrl+O";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // frm_Acc_InputDocFromExcell
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 569);
            this.Controls.Add(this.btnRecheck);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid);
            this.Name = "frm_Acc_InputDocFromExcell";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnPath, 0);
            this.Controls.SetChildIndex(this.txt_path, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnRecheck, 0);
            ((ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
