/*
 * Shows salary periods that are not soft-deleted in a grid filled by a raw SQL query, and lets the
 * user change one tblPeriods row at a time through db_SalaryEntities. Each action takes the hidden
 * dcid of the first selected row, asks for confirmation, saves the change with the user id and
 * server time, and then calls the Load handler again. That reload rebuilds the grid and resets
 * ClsConstants.dcidPeriod and bIsClosedPeriod from the row whose bActive is true. Grid_RowEnter
 * reads the selected row's flags to set the open/close button's label and to enable or disable the
 * activate button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Create_Properties;
using ZARA;
using System.ComponentModel;
using DevComponents.DotNetBar;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using IxviRa.cls;
using MelteZo;
using EntityFramework.Extensions;
using BraroRio;
using System.Data.Entity;
using Message = ZARA.Message;

namespace IxviRa.frm
{
    /// <summary>
    /// Lists salary periods and lets the user create, soft-delete, open or close, and activate
    /// them. The active period and its closed state are mirrored in ClsConstants.
    /// </summary>
    public class frmPeriodLst : ZARAForm
    {

        #region Variable

        /// <summary>
        /// Designer container that every ButtonA registers with, so Dispose can release them
        /// together.
        /// </summary>
        private IContainer components;
        private ButtonA btnExit;
        /// <summary>
        /// The handlers read the columns "dcid", "bActive" and "bIsClaculated" of the bound
        /// DataTable by name, so the SQL in the Load handler must keep returning those aliases.
        /// </summary>
        private SelvivikDataGridView Grid;
        private ButtonA btnDelete;
        private ButtonA btnNew;
        private ButtonA btnOpenClose;
        private ButtonA btnActive;

        public int DcidSelectedItem { get; set; }
        private ButtonA btnDayCount;

        #endregion

        #region Constructor
        public frmPeriodLst()
        {
            // InitializeComponent attaches Load to FrmPeriodlst_Load, so the grid is filled when
            // the form is first shown, not here.
            InitializeComponent();
        }
        #endregion

        #region " Event "
        /// <summary>
        /// Also called after each change to reload the grid and refresh ClsConstants.dcidPeriod and
        /// ClsConstants.bIsClosedPeriod from the database.
        /// </summary>
        private void FrmPeriodlst_Load(object sender, EventArgs e)
        {
            // This context is used only to look up the active period; the grid is filled below by
            // a separate SQL query, not through this context.
            using (db_SalaryEntities sl_db = new db_SalaryEntities())
            {
                try
                {
                    // When no row has bActive true, data is null and reading data.dcid throws,
                    // which sends control to the catch below.
                    var data = sl_db.tblPeriods.Where(q => q.bActive == true).FirstOrDefault();
                    ClsConstants.dcidPeriod = data.dcid;
                    // A null bIsClaculated counts as an open period.
                    ClsConstants.bIsClosedPeriod = data.bIsClaculated ?? false;
                }
                catch
                {
                    // Tells an empty table apart from one with no active period; only the empty
                    // case opens frmPeriod with -1 to create the first period.
                    if (sl_db.tblPeriods.Where(q => q.dcid > 0).FirstOrDefault() == null)
                    {
                        Message.ShowMessage("هیچ دوره‌ای وجود ندارد لطفا دوره اول را انتخاب کنید");
                        // The dialog is modal, so the load resumes once it closes and builds the
                        // grid from whatever rows exist then. ClsConstants are not set in this
                        // pass, even if the dialog added a period.
                        frmPeriod frm = new frmPeriod(-1);
                        frm.ShowDialog();
                    }
                    else
                    {
                        Message.ShowMessage("هیچ دوره فعالی وجود ندارد لطفا دوره فعال را تعیین کنید");
                    }

                }
            }

            // RowNumber is a display counter ordered by dcid, not a key.
            string vcSelectCommand = @" select ROW_NUMBER () over(order by dcid ) as RowNumber, dcid,dcMonth,dcYear,dcDayCount,bActive,bIsClaculated from slr.tblPeriods where isnull(bDel,0) = 0 ";
            // The query hides soft-deleted rows and treats a null bDel as not deleted, so rows
            // that BtnDelete_Click marks with bDel disappear from the grid on reload.
            DataTable dt = new select().selected_DataTable(vcSelectCommand, "");
            Grid.DataSource = dt;
            // Width 0 keeps dcid in the grid without showing it. Every handler reads Cells["dcid"]
            // to find the selected period, so this column must stay.
            ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "RowNumber", 50, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "dcYear", 80, "سال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "dcMonth", 70, "ماه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "bActive", 110, "دوره جاری", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "bIsClaculated", 110, "بسته شده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
            ClsGridFunction.InitColumn(Grid, "dcDayCount", 80, "تعداد روز", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Normal, false);
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (Message.ShowMessage("دوره بعدی ایجاد شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Unlike the grid query, which treats a null bDel as not deleted, this check
                // matches only rows whose bDel is exactly false.
                using (db_SalaryEntities sl_db = new db_SalaryEntities())
                {
                    // Only rows whose flag is exactly false block a new period; rows with a null
                    // bIsClaculated do not.
                    if (sl_db.tblPeriods.Where(q => q.bDel == false && q.bIsClaculated == false).FirstOrDefault() != null)
                    {
                        Message.ShowMessage("دوره جاری هنوز باز است . ابتدا باید دوره جاری را ببندید");
                        return;
                    }

                    ClsPeriod clsP = new ClsPeriod();
                    // Creation is left entirely to ClsPeriod. When it returns false, no message
                    // appears here and the grid is not reloaded.
                    if (clsP.CreateNewPeriod())
                    {
                        Message.ShowMessage("دوره جدید با موفقیت ساخته شد");
                        FrmPeriodlst_Load(null, null);
                    }
                }
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // Cancel returns before any database work is done.
                if (Message.ShowMessage("اطلاعات حذف گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }

                int dcid = 0;
                try
                {
                    // If this parse or any later step throws, the empty catch below swallows it
                    // and the delete does nothing, without a message.
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                    using (db_SalaryEntities sl_db = new db_SalaryEntities())
                    {
                        // If no row has this dcid, data is null and reading its flag throws into
                        // the empty catch.
                        var data = sl_db.tblPeriods.Where(q => q.dcid == dcid).FirstOrDefault();

                        // A null flag counts as not calculated, so such a period can be deleted.
                        if (data.bIsClaculated ?? false)
                        {
                            Message.ShowMessage("محاسبات دوره انتخاب شده انجام شده و امکان حذف آن وجود ندارد");
                            return;
                        }

                        // Soft delete: the row stays in tblPeriods with bDel set.
                        data.bDel = true;
                        // Deleting the active period leaves no row active. The reload then shows
                        // the no-active-period message, and ClsConstants keep their previous
                        // values.
                        data.bActive = false;
                        data.dcidLastUser = ClsSetUserAccess._dcidUser;
                        // The audit time comes from the database server's clock, not the client's.
                        data.dLastDate = sl_db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        // One SaveChanges writes bDel, bActive and both audit fields together.
                        sl_db.SaveChanges();
                        FrmPeriodlst_Load(null, null);
                    }
                }
                catch
                { }
            }
            else
            {
                Message.ShowMessage("هیچ موردی انتخاب نشده است");
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOpenClose_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // If either cell fails to parse, the empty catch keeps these defaults, so the
                // action is treated as closing a period with dcid 0.
                int dcid = 0;
                // Holds the row's bIsClaculated value, so true means the period is closed and this
                // action reopens it.
                bool bIsOpenPeriod = false;
                try
                {
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    bIsOpenPeriod = bool.Parse(Grid.SelectedRows[0].Cells["bIsClaculated"].Value.ToString());
                }
                catch
                { }

                // Example: a row whose bIsClaculated is true gets the reopen prompt and is saved
                // as false; a row that is false or null gets the close prompt and is saved as
                // true.
                if (bIsOpenPeriod)
                {
                    if (Message.ShowMessage("دوره باز گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    if (Message.ShowMessage("دوره بسته شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }
                }

                using (db_SalaryEntities sl_db = new db_SalaryEntities())
                {
                    var data = sl_db.tblPeriods.Where(q => q.dcid == dcid).FirstOrDefault();
                    {
                        // Stores the opposite of the current state: a closed row is reopened and
                        // an open one is closed.
                        data.bIsClaculated = !bIsOpenPeriod;
                        data.dcidLastUser = ClsSetUserAccess._dcidUser;
                        // As in BtnDelete_Click, the timestamp comes from the server's GetDate().
                        data.dLastDate = sl_db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        sl_db.SaveChanges();
                        // The global closed flag follows the database only when the toggled period
                        // is the active one.
                        if (ClsConstants.dcidPeriod == dcid)
                        {
                            ClsConstants.bIsClosedPeriod = data.bIsClaculated??false;
                        }
                        FrmPeriodlst_Load(null, null);
                    }
                }
            }
            else
            {
                Message.ShowMessage("هیچ موردی برای حذف انتخاب نشده است");
            }
        }

        private void BtnActive_Click(object sender, EventArgs e)
        {
            // Activation makes the selected period the only active one and points ClsConstants at
            // it.
            if (Grid.SelectedRows.Count > 0)
            {
                int dcid = 0;
                try
                {
                    dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    // The confirmation appears only when the row is already active. Activating an
                    // inactive row goes ahead without a prompt.
                    bool bIsActivePeriod = bool.Parse(Grid.SelectedRows[0].Cells["bActive"].Value.ToString());
                    if (bIsActivePeriod)
                    {
                        if (Message.ShowMessage("دوره فعال گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    using (db_SalaryEntities sl_db = new db_SalaryEntities())
                    {
                        // This batch update runs against the database at once, before SaveChanges,
                        // and clears bActive on every row so that only the row set below is active
                        // afterwards. If a later step throws, every period is left without the
                        // active flag.
                        sl_db.tblPeriods.Update(q => new tblPeriod() { bActive = false });

                        // This row is read after the batch update has run, so the loaded entity
                        // already shows bActive false, and SaveChanges below writes true.
                        var data = sl_db.tblPeriods.Where(q => q.dcid == dcid).FirstOrDefault();

                        // The globals are set before SaveChanges, so they point at this period
                        // even if the save fails.
                        ClsConstants.dcidPeriod = dcid;
                        ClsConstants.bIsClosedPeriod = data.bIsClaculated ?? false;

                        data.bActive = true;
                        data.dcidLastUser = ClsSetUserAccess._dcidUser;
                        data.dLastDate = sl_db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                        sl_db.SaveChanges();
                        // The reload reads the active row back from the database, so the globals
                        // are set again from what was actually saved.
                        FrmPeriodlst_Load(null, null);
                    }
                }
                catch
                { }
            }
            else
            {
                Message.ShowMessage("هیچ موردی انتخاب نشده است");
            }
        }

        private void Grid_RowEnter(object sender, EventArgs e)
        {
            // If neither the selected row nor the first row can be read, these defaults show the
            // close label and leave activation enabled.
            bool bIsActivePeriod = false;
            bool bIsOpenPeriod = false;
            try
            {
                // Before any row is selected, SelectedRows is empty and this throws, so the catch
                // falls back to the first grid row.
                int dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                bIsActivePeriod = bool.Parse(Grid.SelectedRows[0].Cells["bActive"].Value.ToString());
                bIsOpenPeriod = bool.Parse(Grid.SelectedRows[0].Cells["bIsClaculated"].Value.ToString());
            }
            catch
            {
                try
                {
                    // With an empty grid, Rows[0] throws and the inner catch keeps the defaults.
                    int dcid = int.Parse(Grid.Rows[0].Cells["dcid"].Value.ToString());
                    bIsActivePeriod = bool.Parse(Grid.Rows[0].Cells["bActive"].Value.ToString());
                    bIsOpenPeriod = bool.Parse(Grid.Rows[0].Cells["bIsClaculated"].Value.ToString());
                }
                catch
                { }
            }
            finally
            {
                // The finally runs on every path. A closed row gets the reopen label and an open
                // row gets the close label, matching the action BtnOpenClose_Click will take.
                if (bIsOpenPeriod)
                    btnOpenClose.Text = "باز کردن";
                else
                    btnOpenClose.Text = "بستن";

                // The active period cannot be activated again.
                if (bIsActivePeriod)
                    btnActive.Enabled = false;
                else
                    btnActive.Enabled = true;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer container holding the buttons, then lets the base form dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The designer sets btnDayCount.Visible to false, so this handler runs only if something
        /// makes the button visible.
        /// </summary>
        private void btnDayCount_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                try
                {
                    int dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    // The selected period's dcid goes to the day-count form. A parse failure lands
                    // in the empty catch, and no form opens.
                    frmGetDayCount frm = new frmGetDayCount(dcid);
                    frm.FormClosing += Frm_NewFormClosing;
                    // The day-count form opens modeless, and this list reloads only through its
                    // FormClosing handler.
                    frm.Show();
                }
                catch
                { }
            }
            else
            {
                Message.ShowMessage("هیچ موردی انتخاب نشده است");
            }
        }

        /// <summary>
        /// Reloads the list only when the closing form reports DialogResult.OK. Any other result
        /// leaves the grid as it was.
        /// </summary>
        private void Frm_NewFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If the sender is not a ZARAForm, the cast gives null, reading DialogResult
                // throws, and the empty catch skips the reload.
                if ((sender as ZARAForm).DialogResult == DialogResult.OK)
                {

                    FrmPeriodlst_Load(null, null);
                }
            }
            catch
            {
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: it attaches the six buttons' Click handlers, Grid.RowEnter to
        /// Grid_RowEnter and Load to FrmPeriodlst_Load, and sets Grid.vcIndexColumnGrid to "dcid".
        /// lbFormText comes from the ZARAForm base, and the SetChildIndex calls control the z-order
        /// of the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodLst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnNew = new BraroRio.Controls.ButtonA(this.components);
            this.btnDelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnOpenClose = new BraroRio.Controls.ButtonA(this.components);
            this.btnActive = new BraroRio.Controls.ButtonA(this.components);
            this.btnDayCount = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(557, 30);
            this.lbFormText.Text = "لیست دوره ها";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 455);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(74, 33);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Grid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid.Location = new System.Drawing.Point(0, 30);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.SearchAfterCellDoubleClick = false;
            this.Grid.Size = new System.Drawing.Size(557, 419);
            this.Grid.TabIndex = 0;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.RowEnter += new System.EventHandler(this.Grid_RowEnter);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HoverImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnNew.Location = new System.Drawing.Point(300, 455);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNew.Size = new System.Drawing.Size(74, 33);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "ایجاد";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.HoverImage")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.btnDelete.Location = new System.Drawing.Point(220, 455);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDelete.Size = new System.Drawing.Size(74, 33);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOpenClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOpenClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOpenClose.HoverImage")));
            this.btnOpenClose.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenClose.Image")));
            this.btnOpenClose.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnOpenClose.Location = new System.Drawing.Point(460, 455);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOpenClose.Size = new System.Drawing.Size(85, 33);
            this.btnOpenClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpenClose.TabIndex = 1;
            this.btnOpenClose.Text = "بستن";
            this.btnOpenClose.Click += new System.EventHandler(this.BtnOpenClose_Click);
            // 
            // btnActive
            // 
            this.btnActive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActive.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnActive.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActive.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnActive.HoverImage")));
            this.btnActive.Image = ((System.Drawing.Image)(resources.GetObject("btnActive.Image")));
            this.btnActive.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnActive.Location = new System.Drawing.Point(380, 455);
            this.btnActive.Name = "btnActive";
            this.btnActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActive.Size = new System.Drawing.Size(74, 33);
            this.btnActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActive.TabIndex = 1;
            this.btnActive.Text = "فعال";
            this.btnActive.Click += new System.EventHandler(this.BtnActive_Click);
            // 
            // btnDayCount
            // 
            this.btnDayCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDayCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDayCount.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDayCount.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDayCount.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnDayCount.HoverImage")));
            this.btnDayCount.Image = ((System.Drawing.Image)(resources.GetObject("btnDayCount.Image")));
            this.btnDayCount.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnDayCount.Location = new System.Drawing.Point(140, 455);
            this.btnDayCount.Name = "btnDayCount";
            this.btnDayCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDayCount.Size = new System.Drawing.Size(74, 33);
            this.btnDayCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDayCount.TabIndex = 1;
            this.btnDayCount.Text = "روز ماه";
            this.btnDayCount.Visible = false;
            this.btnDayCount.Click += new System.EventHandler(this.btnDayCount_Click);
            // 
            // frmPeriodLst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 500);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOpenClose);
            this.Controls.Add(this.btnActive);
            this.Controls.Add(this.btnDayCount);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.Grid);
            this.Name = "frmPeriodLst";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPeriodlst_Load);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDayCount, 0);
            this.Controls.SetChildIndex(this.btnActive, 0);
            this.Controls.SetChildIndex(this.btnOpenClose, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
