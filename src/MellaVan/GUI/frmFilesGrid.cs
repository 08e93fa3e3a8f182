/*
 * Lists the file records of one application from tblFiles in a grid, with each row showing the
 * name of the user who registered it. The new, edit, delete and bind hooks of the grid base are
 * overridden here. New and edit open frmFiles with this form and the app and user ids. Delete
 * removes the record and rebinds. The select button, or a double-click in select mode, copies the
 * chosen row into objFiles and closes the form, so the caller reads objFiles afterwards. The
 * inherited searchflag, searchtext and searchfield choose between the full list and a
 * prefix-filtered one.
 */
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Popup;
using ZARA;
using MellaVan.Interface;
using MellaVan.DataClasses;
using MellaVan.Utility;
using MellaVan.GUI;

namespace MellaVan.GUI
{
    /// <summary>
    /// The grid is tied to a single application id, _dcidApp; the user id and the user table both
    /// come from the constructor.
    /// </summary>
    public class frmFilesGrid : TelleRel.GUI.GUIBase.frmGridBase
    {
        private string _UserName = null;
        private bool _bShowSelectBottun = false;
        /// <summary>
        /// The setter also shows or hides btnSelect at once, so it can be changed after
        /// construction; the constructor applies the initial false.
        /// </summary>
        public bool bShowSelectBottun
        {
            get { return _bShowSelectBottun; }
            set
            {
                _bShowSelectBottun = value;
                btnSelect.Visible = value;
            }
        }
        /// <summary>
        /// When true, a double-click returns the row to the caller instead of opening the edit
        /// form.
        /// </summary>
        private bool bInSelectMode = false;
        /// <summary>
        /// Filled only by a selection, and null until then, so a caller must check it for null
        /// after the form closes.
        /// </summary>
        public cls_dtblFiles objFiles = null;
        /// <summary>
        /// Read by the constructor for vcName and by GridBind, which joins on its dcidUser column.
        /// </summary>
        private DataTable _dtUser = null;
        protected BraroRio.Controls.ButtonA btnSelect;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both ids stay -1 until the constructor stores them.
        /// </summary>
        private int _dcidUser = -1;
        private int _dcidApp = -1;
        public frmFilesGrid(int dcidUser, int dcidApp , DataTable dtUser)
        {
            // dtUser must be non-null, since its Rows are read straight away.
            _dtUser = dtUser;
            if (dtUser.Rows.Count > 0)
            {
                try
                {
                    // The filter goes on dtUser's shared DefaultView and stays there after the
                    // constructor. For dcidUser 5 the filter is "dcidUser=5". A failed filter is
                    // swallowed, which leaves the view unfiltered.
                    dtUser.DefaultView.RowFilter = "dcidUser=" + dcidUser.ToString();
                }
                catch { }

                // ToTable copies the filtered rows only to count them. _UserName stays null when
                // no user matches.
                if (dtUser.DefaultView.ToTable().Rows.Count > 0)
                {
                    _UserName = dtUser.DefaultView[0]["vcName"].ToString();
                }
            }
            _dcidUser = dcidUser;
            _dcidApp = dcidApp;
            // Must run before btnSelect is used, because this call creates the button.
            InitializeComponent();

            btnSelect.Visible = _bShowSelectBottun;
            this.Text = "لیست فایل های ثبت شده";
        }
        /// <summary>
        /// iobj runs the queries and deletes, and dobj carries the id that OnDelete passes to
        /// DeletetblFiles.
        /// </summary>
        cls_itblFiles iobj = new cls_itblFiles();
        cls_dtblFiles dobj = new cls_dtblFiles();

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilesGrid));
            this.btnSelect = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnclose.Location = new System.Drawing.Point(7, 502);
            this.btnclose.TabIndex = 5;
            // 
            // btndelete
            // 
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelete.Location = new System.Drawing.Point(429, 502);
            this.btndelete.TabIndex = 3;
            // 
            // btnnew
            // 
            this.btnnew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnew.Location = new System.Drawing.Point(621, 502);
            this.btnnew.TabIndex = 1;
            // 
            // btnedit
            // 
            this.btnedit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnedit.Location = new System.Drawing.Point(525, 502);
            this.btnedit.TabIndex = 2;
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.Location = new System.Drawing.Point(5, 32);
            this.Grid.Size = new System.Drawing.Size(718, 464);
            this.Grid.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.HoverImage")));
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Kind = BraroRio.Controls.ButtonA.TypeButton.Undo;
            this.btnSelect.Location = new System.Drawing.Point(333, 502);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelect.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltT);
            this.btnSelect.Size = new System.Drawing.Size(90, 42);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmFilesGrid
            // 
            this.ClientSize = new System.Drawing.Size(728, 553);
            this.Controls.Add(this.btnSelect);
            this.Name = "frmFilesGrid";
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btndelete, 0);
            this.Controls.SetChildIndex(this.btnclose, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnnew, 0);
            this.Controls.SetChildIndex(this.btnedit, 0);
            this.ResumeLayout(false);

        }
        protected override void OnNew()
        {
            // The input form is shown without blocking, so this returns at once; nothing here
            // rebinds the grid after that form closes.
            frmFiles frmInput = new frmFiles(this, _dcidApp, _dcidUser);
            frmInput.MdiParent = MdiParent;
            frmInput.Show();
        }

        protected override void OnEdit()
        {
            // Only the first selected row is used.
            if (Grid.SelectedRows.Count > 0)
            {
                int intRowNo = Grid.SelectedRows[0].Index;
                // Cells[0] is read as the record id, since the query lists dcid first. The
                // DataRowView cast relies on the grid being bound to a DataTable, which GridBind
                // sets.
                Form frmInput = new frmFiles(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this,_dcidApp , _dcidUser);
                frmInput.MdiParent = MdiParent;
                frmInput.Show();
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }

        protected override void OnDelete()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int intRowNo = Grid.SelectedRows[0].Index;
                // The id is placed on dobj before the user is asked, so it is overwritten even
                // when the delete is declined.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A false result is reported as the file having related documents, and the
                    // grid is not rebound.
                    if (iobj.DeletetblFiles(dobj))
                    {
                        GridBind();
                        PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
                    }
                    else
                    {
                        ZARA.Message.ShowMessage("این فایل دارای اسناد مرتبط است . ابتدا باید فایل از اسناد مرتبط حذف گردد و سپس اقدام به حذف فایل نمایید",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                    }
                }
            }
        }

        protected override void BindToGrid()
        {
            // GridBind is public, so code holding this form can also refresh it directly.
            GridBind();
        }
        public void GridBind()
        {
            try
            {
                DataTable dtt;
                // searchflag picks between the unfiltered query and the prefix search below.
                if (!searchflag)
                {
                    // dDate1 and dDate_1_1 are display columns computed by the database function
                    // fn_MiladiToShamsi from the raw date columns.
                    dtt = iobj.GettblFilesThroughQuery("select T1.dcid,T1.vcfileName,T1.vcfileNamePersian,T1.dcfileSize,T1.vcfileType,T1.dcidApp,T1.dcidUser,T1.dDate,dbo.fn_MiladiToShamsi(T1.dDate,1) as dDate1 ,T1.dDate_1,dbo.fn_MiladiToShamsi(T1.dDate_1,0) as dDate_1_1 ,T1.dcField_1,T1.dcField_2,T1.vcText_1,T1.vcText_2,T1.bBit from tblFiles T1 where T1.dcidApp = " + _dcidApp.ToString()).Tables[0];
                }
                else
                {
                    // Doubling single quotes keeps the text inside its SQL literal, so O'Neil
                    // becomes like 'O''Neil%'. A null search text becomes empty, and with the
                    // trailing % it matches every file of the app. searchfield is inserted as it
                    // stands.
                    string safeSearchText = (searchtext ?? "").Replace("'", "''");
                    dtt = iobj.GettblFilesThroughQuery("select T1.dcid,T1.vcfileName,T1.vcfileNamePersian,T1.dcfileSize,T1.vcfileType,T1.dcidApp,T1.dcidUser,T1.dDate,dbo.fn_MiladiToShamsi(T1.dDate,1) as dDate1 ,T1.dDate_1,dbo.fn_MiladiToShamsi(T1.dDate_1,0) as dDate_1_1 ,T1.dcField_1,T1.dcField_2,T1.vcText_1,T1.vcText_2,T1.bBit from tblFiles T1  where T1.dcidApp = " + _dcidApp.ToString() + " AND" + searchfield + " like '" + safeSearchText + "%'").Tables[0];
                }

                // The Left join type is meant to keep file rows whose dcidUser has no match in
                // _dtUser. vcName supplies the registrant caption.
                DataTable dt11 = DataTableHelper.JoinTwoDataTablesOnOneColumn(dtt, _dtUser, "dcidUser", DataTableHelper.JoinType.Left);
                Grid.DataSource = dt11;
                // Column setup must follow the DataSource assignment, because each call addresses
                // a bound column by its name.
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcfileName", 0, "نام فایل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcfileNamePersian", 0, "نام فارسی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dcfileSize", 0, "حجم فایل", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcfileType", 0, "نوع فایل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dcidApp", 0, "نام برنامه", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dcidUser", 0, "ثبت کننده", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dDate1", 0, "تاریخ ثبت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dDate", 0, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dDate_1_1", 0, "dDate_1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dDate_1", 0, "dDate_1_1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dcField_1", 0, "dcField_1", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "dcField_2", 0, "dcField_2", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcText_2", 0, "vcText_2", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "bBit", 0, "bBit", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
                ClsGridFunction.InitColumn(Grid, "vcName", 0, "ثبت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.TxtBox, false);
            }
            catch
            {
                // Any exception from the query, join or column setup ends here. The message shown
                // is iobj's stored error text, not the exception's own.
                System.Windows.Forms.MessageBox.Show(iobj.m_Error);
            }
        }

        protected override void OnGridDoubleClick()
        {
            // A double-click with no selected row falls through to the warning message below.
            if (Grid.SelectedRows.Count > 0)
            {
                int intRowNo = Grid.SelectedRows[0].Index;
                if (bInSelectMode)
                {
                    objFiles = new cls_dtblFiles();
                    // In select mode the row is copied exactly as in btnSelect_Click. int.Parse
                    // throws a FormatException when a cell is empty or DBNull.
                    objFiles.dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    objFiles.dcidUser= int.Parse(Grid.SelectedRows[0].Cells["dcidUser"].Value.ToString());
                    objFiles.vcfileName = Grid.SelectedRows[0].Cells["vcfileName"].Value.ToString();
                    objFiles.vcfileNamePersian = Grid.SelectedRows[0].Cells["vcfileNamePersian"].Value.ToString();
                    objFiles.vcfileType = Grid.SelectedRows[0].Cells["vcfileType"].Value.ToString();
                    objFiles.dcfileSize = int.Parse(Grid.SelectedRows[0].Cells["dcfileSize"].Value.ToString());
                    // Closing ends the form with objFiles set, which is the only way it gets a
                    // value.
                    this.Close();
                }
                else
                {
                    // Outside select mode this matches OnEdit.
                    Form frmInput = new frmFiles(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidApp, _dcidUser);
                    frmInput.MdiParent = MdiParent;
                    frmInput.Show();
                }
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The same copy as the double-click path, but it does not depend on bInSelectMode.
            if (Grid.SelectedRows.Count > 0)
            {
                int intRowNo = Grid.SelectedRows[0].Index;

                objFiles = new cls_dtblFiles();
                objFiles.dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                objFiles.dcidUser = int.Parse(Grid.SelectedRows[0].Cells["dcidUser"].Value.ToString());
                objFiles.vcfileName = Grid.SelectedRows[0].Cells["vcfileName"].Value.ToString();
                objFiles.vcfileNamePersian = Grid.SelectedRows[0].Cells["vcfileNamePersian"].Value.ToString();
                objFiles.vcfileType = Grid.SelectedRows[0].Cells["vcfileType"].Value.ToString();
                objFiles.dcfileSize = int.Parse(Grid.SelectedRows[0].Cells["dcfileSize"].Value.ToString());
                // The caller reads objFiles after this close.
                this.Close();
            }
            else
            {
                // objFiles stays as it was when nothing is selected.
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }
    }
}
