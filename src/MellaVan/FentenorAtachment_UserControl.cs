/*
 * A WinForms panel that lists the files linked to one app, object and domain, lets the user attach
 * new or existing files, hide rows to unlink them, and open a stored file in its associated
 * program. The host must call init first, which sets the ids and makes the first GridBind load
 * dtFiles into Grid. addRow and RemoveRow change only the in-memory table and row visibility: a
 * dcidFTO of -1 marks a link not yet written, and a hidden row marks a link to remove.
 * SaveAttachment turns these marks into inserts through addtoFTO and deletes through
 * DeleteFromFTO, then forces a reload. btnOpen_Click reads the id that checkExist copied from the
 * selection, fetches the stored bytes and writes them to a TempFile folder under the startup path
 * before launching them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraroRio;
using BraroRio.SelvivikGrid;
using Create_Properties;
using MellaVan.DataClasses;
using MellaVan.GUI;
using MellaVan.Interface;
using TelleRel.Utility;

namespace MellaVan
{
    public class FentenorAtachment_UserControl : UserControl
    {

        #region me
        /// <summary>
        /// Runs the reads for GridBind and btnOpen_Click, and its m_Error text is what GridBind
        /// shows on failure.
        /// </summary>
        cls_itblFiles iobj = new cls_itblFiles();
        #endregion

        /// <summary>
        /// Holds the bytes of the last file fetched by btnOpen_Click and keeps them between calls,
        /// which the fallback branch there relies on.
        /// </summary>
        private byte[] objData;
        private string FileName;

        /// <summary>
        /// File id copied from the selection by checkExist, and -1 until the first successful
        /// check.
        /// </summary>
        int dcidRow = -1;
        /// <summary>
        /// These ids stay -1 until init runs, so a query built before then matches rows with id -1.
        /// </summary>
        private int _dcidUser = -1;
        private string _UserName;
        private int _dcidApp = -1;
        private int _dcidObject = -1;
        private int _dcidDomain = -1;
        string FileType;

        public DataTable _dtUser;
        cls_dtblFiles dobj = new cls_dtblFiles();
        /// <summary>
        /// The table behind Grid, with dcid as its primary key once GridBind has loaded it.
        /// </summary>
        public DataTable dtFiles;
        /// <summary>
        /// While true, the next GridBind reloads dtFiles from the database. It starts true, and
        /// SaveAttachment sets it back to true.
        /// </summary>
        private bool firstTime = true;
        IContainer components;
        public bool bCancell = true;
        SaveFileDialog sfdMain;
        OpenFileDialog ofdMain;
        public Panel pnlDown;
        public SelvivikDataGridView Grid;
        BraroRio.Controls.Buttton_SmallA buttton_SmallShow;
        BraroRio.Controls.Buttton_SmallA buttton_SmallDelete;
        BraroRio.Controls.Buttton_SmallA buttton_SmallSelect;
        BraroRio.Controls.Buttton_SmallA buttton_SmallNew;
        private ToolTip toolTip1;



        /// <summary>
        /// The user table is copied here as well as in init, so the select dialog gets it even if
        /// init has not run.
        /// </summary>
        public FentenorAtachment_UserControl()
        {
            InitializeComponent();
            _dtUser = clsConstant.dtUsers;
        }
        /// <summary>
        /// Must run before the panel is used. It sets the app, user, object and domain that every
        /// query and link uses, then loads the grid.
        /// </summary>
        public void init(int dcidObject, int dcidDomain)
        {
            _dtUser = clsConstant.dtUsers;
            _dcidUser = clsConstant.dcidUser;
            if (_dtUser != null && _dtUser.Rows.Count > 0)
            {
                {
                    // The filter is set on the default view of the shared user table and is left
                    // in place when this method returns.
                    _dtUser.DefaultView.RowFilter = "dcidUser=" + _dcidUser.ToString();
                    // ToTable copies the filtered rows only to count them. When no user matches,
                    // _UserName keeps its earlier value, which is null on first use.
                    if (_dtUser.DefaultView.ToTable().Rows.Count > 0)
                    {
                        _UserName = _dtUser.DefaultView[0]["vcName"].ToString();
                    }
                }
            }
            _dcidApp = clsConstant.dcidApp;
            _dcidObject = dcidObject;
            _dcidDomain = dcidDomain;
            // GridBind reloads only while firstTime is true, so calling init a second time with
            // new ids keeps the old rows unless a save has run in between.
            GridBind();
        }


        /// <summary>
        /// The dialog is modal. A non-null objFile after it closes means a file was picked or
        /// created, and it is added as an unlinked row.
        /// </summary>
        void OnNew()
        {
            frmFiles frm = new frmFiles(this, _dcidApp, _dcidUser);
            frm.ShowDialog();
            if(frm.objFile != null)
            {
                addRow(frm.objFile);
            }
        }
        void OnEdit()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int i = Grid.SelectedRows[0].Index;
                // Passes the id from the first cell and the table row at the grid's index to the
                // edit dialog, with this panel as the owner.
                frmFiles frm = new frmFiles(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true,((DataTable) Grid.DataSource).Rows[i], this,1,1);
                frm.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", Text);
        }
        /// <summary>
        /// Only hides the row. The database is not touched until SaveAttachment runs.
        /// </summary>
        void OnDelete()
        {
            if(Grid.SelectedRows.Count >0)
                RemoveRow();
        }
        void DeleteFromFTO(int dcid)
        {
            // -1 means no file id, so nothing is deleted.
            if(dcid != -1)
            {
                // The ids are concatenated into the batch text, and the batch runs as one call
                // through IDU.Doing.
                IDU objIDU = new IDU();
                // The link is removed only for this app, object and domain. The file row itself is
                // deleted only when no link to it remains anywhere in the app, so a file shared by
                // another record stays.
                string strSql = "DECLARE @dcidApp INT = " + _dcidApp + " \n" +
   "DECLARE @dcidObject INT = " + _dcidObject + " \n" +
   "DECLARE @dcidDomain INT =" + _dcidDomain + " \n" +
   "DECLARE @dcidFile INT = " + dcid + " \n" +

   "DELETE  \n" +
   "FROM   tblFileToObject \n" +
   "WHERE  dcidApp = @dcidApp \n" +
   "       AND dcidObject = @dcidObject \n" +
   "       AND dcidDomain = @dcidDomain \n" +
   "       AND dcidFile = @dcidFile  \n" +
   " \n" +
   "DECLARE @Count INT = ( \n" +
   "            SELECT COUNT(dcid) AS 'Count' \n" +
   "            FROM   tblFileToObject \n" +
   "            WHERE  dcidApp          = @dcidApp \n" +
   "                   AND dcidFile     = @dcidFile \n" +
   "        ) \n" +
   " \n" +
   "IF @Count = 0 \n" +
   "BEGIN \n" +
   "    DELETE  \n" +
   "    FROM   tblFiles \n" +
   "    WHERE  dcidApp = @dcidApp \n" +
   "           AND dcid = @dcidFile \n" +
   "END";
                objIDU.Doing(strSql, "Attachment");
            }
        }
        /// <summary>
        /// Writes one link between a file and the current app, domain and object, stamped with the
        /// current user and time.
        /// </summary>
        void addtoFTO(int dcidFile)
        {
            cls_dtblFileToObject objFTO = new DataClasses.cls_dtblFileToObject();
            cls_itblFileToObject iobjFTO = new cls_itblFileToObject();
            objFTO.dcidApp = _dcidApp;
            objFTO.dcidDomain = _dcidDomain;
            objFTO.dcidObject = _dcidObject;
            objFTO.dcidUser = _dcidUser;
            objFTO.dDate = DateTime.Now;
            objFTO.dcidFile = dcidFile;
            iobjFTO.AddtblFileToObject(objFTO);
        }

        /// <summary>
        /// Public alias of GridBind that follows the same firstTime rule.
        /// </summary>
        public void BindToGrid()
        {
            GridBind();
        }


        public void GridBind()
        {
            try
            {
                // The join gives one row per link for the current ids. dDate_1 is dDate converted
                // by dbo.fn_MiladiToShamsi for display.
                string strSql = "DECLARE @dcidApp INT = " + _dcidApp + " \n" +
           "DECLARE @dcidObject INT = " + _dcidObject + " \n" +
           "DECLARE @dcidDomain INT = " + _dcidDomain + " \n" +
           " \n" +
           "SELECT T1.dcid, \n" +
           "       T1.vcfileName, \n" +
           "       T1.vcfileNamePersian, \n" +
           "       T1.dcfileSize, \n" +
           "       T1.vcfileType, \n" +
           "       T1.dcidApp, \n" +
           "       T1.dcidUser, \n" +
           "       T1.dDate, \n" +
           "       dbo.fn_MiladiToShamsi(T1.dDate,0) AS dDate_1, \n" +
           "       t2.dcid as 'dcidFTO'" +
           "FROM   tblFiles T1 \n" +
           "       INNER JOIN tblFileToObject t2 \n" +
           "            ON  t2 .dcidFile = T1.dcid \n" +
           "WHERE  t2.dcidApp = @dcidApp \n" +
           "       AND t2.dcidObject = @dcidObject \n" +
           "       AND t2.dcidDomain = @dcidDomain";


                // The table is loaded only on the first bind or after a save. Other calls keep the
                // unsaved hidden and added rows and only reapply the column setup.
                if (firstTime)
                {
                    dtFiles = iobj.GettblFilesThroughQuery(strSql).Tables[0];
                    Create_Properties.select objSelect = new Create_Properties.select();
                    dtFiles = objSelect.selected_DataTable(strSql, clsConstant.dbKeyAttachment);
                    // addRow relies on this key for Rows.Contains and Rows.Find by file id.
                    dtFiles.PrimaryKey = new DataColumn[] { dtFiles.Columns["dcid"] };
                    Grid.DataSource = dtFiles;

                    firstTime = false;
                }



                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcfileName", 0, "نام فایل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcfileNamePersian", 0, "نام فارسی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcfileSize", 0, "حجم فایل", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcfileType", 0, "نوع فایل", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidApp", 0, "نام برنامه", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidUser", 0, "ثبت کننده", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDate_1", 80, "تاریخ ثبت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDate", 0, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidFTO", 0, "کد فایل به شی", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
            }
            catch
            {

                // Any exception is swallowed here. The text shown is iobj's stored m_Error, not
                // the message of the exception that was caught.
                MessageBox.Show(iobj.m_Error);
            }
        }
        /// <summary>
        /// Opens the same edit dialog as OnEdit for the first selected row.
        /// </summary>
        void OnGridDoubleClick()
        {
            int i = Grid.SelectedRows[0].Index;
            if (i != -1)
            {
                frmFiles frm = new frmFiles(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true,((DataTable) Grid.DataSource).Rows[i], this,1,1);
                frm.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", Text);
        }

        public void btnNew_Click(object sender, EventArgs e)
        {
            OnNew();
        }
        /// <summary>
        /// btnOpen_Click reads neither argument, so passing nulls is enough.
        /// </summary>
        public void btnShow_Click(object sender, EventArgs e)
        {
            btnOpen_Click(null,null);
        }
        public void btnDelete_Click(object sender, EventArgs e)
        {
            OnDelete();
        }

        /// <summary>
        /// Gets its result in steps: checkExist sets dcidRow, FileName and FileType; the bytes for
        /// dcidRow are fetched; the temp folder is emptied; one copy is written and then launched.
        /// </summary>
        public void btnOpen_Click(object sender, EventArgs e)
        {
            if (!checkExist())
                return;
            DataSet ds = new DataSet();
            // dcidRow comes from checkExist above, so this reads the selected file, including one
            // that is still unsaved, because its tblFiles row already has a dcid.
            string strSql = "select dcid,binaryFile from [dbo].[tblFiles]  where dcid=" + dcidRow;
            ds = iobj.GettblFilesThroughQuery(strSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                objData = (byte[])ds.Tables[0].Rows[0]["binaryFile"];
                // Creates the folder on first use, so later runs find it already there.
                string tempFolder = System.Windows.Forms.Application.StartupPath + @"\TempFile";
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }
                string PathFile;
                // A name without a dot gets the stored type as its extension, so "report" with
                // type "pdf" becomes "report.pdf". An empty name becomes "TempFile." plus the
                // type.
                if (FileName != "")
                {
                    if (FileName.Contains("."))
                    
                        PathFile = GetTempFilePath(tempFolder, FileName);
                    else
                        PathFile = GetTempFilePath(tempFolder, FileName + "."+FileType);
                }
                else
                    PathFile = GetTempFilePath(tempFolder, "TempFile." + FileType);

                // Every earlier temp copy is deleted before writing, except copies still held open
                // by another program, which are left in the folder.
                Array.ForEach(Directory.GetFiles(tempFolder), TryDeleteFile);
                // FileMode.Create overwrites a leftover copy with the same name that TryDeleteFile
                // could not remove.
                FileStream fs =
                        new FileStream(PathFile, FileMode.Create, FileAccess.Write);
                fs.Write(objData, 0, objData.Length);
                fs.Close();
                // Opens the copy with the program Windows associates with its extension. Edits
                // made there do not reach the database.
                Process.Start(PathFile);
            }
            else if (objData != null)
            {
                string tempFolder = System.Windows.Forms.Application.StartupPath + @"\TempFile";
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }
                Array.ForEach(Directory.GetFiles(tempFolder), TryDeleteFile);
                string PathFile = GetTempFilePath(tempFolder, FileName);
                FileStream fs =
                        new FileStream(PathFile, FileMode.Create, FileAccess.Write);
                fs.Write(objData, 0, objData.Length);
                fs.Close();
                Process.Start(PathFile);
            }
        }

        /// <summary>
        /// Only IOException is swallowed. Other failures, such as an UnauthorizedAccessException,
        /// still propagate out of the ForEach in btnOpen_Click.
        /// </summary>
        private static void TryDeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (IOException)
            {
            }
        }

        private static string GetTempFilePath(string folder, string name)
        {
            // Path.GetFileName drops any directory part of the stored name, so the copy always
            // lands directly in the temp folder.
            return Path.Combine(folder, Path.GetFileName(name));
        }

        /// <summary>
        /// Returns true only when a row is selected. Otherwise it shows an error message and
        /// returns false, so btnOpen_Click stops.
        /// </summary>
        private bool checkExist()
        {
            if(Grid.SelectedRows.Count>0)
            {
                // These fields keep the last selection. When nothing is selected they keep their
                // earlier values.
                dcidRow = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                FileName = Grid.SelectedRows[0].Cells["vcfileName"].Value.ToString();
                FileType = Grid.SelectedRows[0].Cells["vcfileType"].Value.ToString();
                return true;
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است. لطفا یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// The dialog is shown with its select button enabled. A non-null objFiles after it closes
        /// is the chosen stored file, which goes through addRow like a new one.
        /// </summary>
        public void buttton_SmallSelect_Click(object sender, EventArgs e)
        {
            frmFilesGrid frm = new frmFilesGrid(_dcidUser, _dcidApp,_dtUser);
            frm.bShowSelectBottun = true;
            frm.ShowDialog();
            if(frm.objFiles!=null)
            {
                addRow(frm.objFiles);
            }
        }


        /// <summary>
        /// Gets its result in two cases: a dcid already in dtFiles is made visible and updated in
        /// place, and any other dcid becomes a new unlinked row. Adding an unsaved row twice
        /// therefore updates it instead of duplicating it.
        /// </summary>
        void addRow(cls_dtblFiles objFile)
        {
            // A file already in the table was hidden earlier by RemoveRow. It is shown again and
            // keeps its dcidFTO, so a saved link is neither deleted nor added twice.
            if(dtFiles.Rows.Contains(objFile.dcid))
            {
                // Every grid row is checked against the id, with binding suspended for the same
                // reason as in RemoveRow.
                foreach (DataGridViewRow dr in Grid.Rows)
                {
                    if (int.Parse(dr.Cells["dcid"].Value.ToString()) == objFile.dcid)
                    {
                        CurrencyManager cmFile = (CurrencyManager)BindingContext[Grid.DataSource];
                        cmFile.SuspendBinding();
                        dr.Visible = true;
                        cmFile.ResumeBinding();
                    }
                }
                // Find works because GridBind set dcid as the primary key. For example, file 12
                // hidden with dcidFTO 40 and then picked again is shown, its fields are refreshed,
                // and 40 stays, so the next save skips it.
                DataRow drNID = dtFiles.Rows.Find(objFile.dcid);
                drNID["vcfileName"] = objFile.vcfileName;
                drNID["vcfileNamePersian"] = objFile.vcfileNamePersian;
                drNID["dcfileSize"] = objFile.dcfileSize;
                drNID["vcfileType"] = objFile.vcfileType;

                // Only the date part is stored, matching the new-row branch below.
                drNID["dDate"] = DateTime.Now.Date;
                return;
            }
            // dDate_1 stays empty on new rows until a save reloads the table.
            DataRow drn = dtFiles.NewRow();
            drn["dcid"] = objFile.dcid;
            drn["vcfileName"] = objFile.vcfileName;
            drn["vcfileNamePersian"] = objFile.vcfileNamePersian;
            drn["dcfileSize"] = objFile.dcfileSize;
            drn["vcfileType"] = objFile.vcfileType;
            // New rows record the current app and user and carry -1 in dcidFTO until
            // SaveAttachment links them.
            drn["dcidApp"] = _dcidApp;
            drn["dcidUser"] = _dcidUser;
            drn["dDate"] = DateTime.Now.Date;
            drn["dcidFTO"] = -1;
            dtFiles.Rows.Add(drn);
        }
        /// <summary>
        /// Hides the first selected row only, even when several are selected.
        /// </summary>
        void RemoveRow()
        {

            if (Grid.SelectedRows.Count > 0)
            {
                CurrencyManager cmFile = (CurrencyManager)BindingContext[Grid.DataSource];
                cmFile.SuspendBinding();
                // WinForms refuses to hide the row at the currency manager's current position, so
                // binding is suspended around the change. The row is only hidden, not removed,
                // because SaveAttachment reads hidden rows as links to delete.
                Grid.SelectedRows[0].Visible = false;
                // Hiding leaves the DataRow in dtFiles, which is what lets addRow find and restore
                // it.
                cmFile.ResumeBinding();
            }
        }

        /// <summary>
        /// The rows walked are those loaded for the earlier object. Only the writes and the reload
        /// at the end use a new dcidObject.
        /// </summary>
        public void SaveAttachment(int dcidObject = -1)
        {
            // -1 keeps the object id given to init. Any other value rebinds the panel before links
            // are written, so the links go to that object.
            if (dcidObject != -1)
            {
                _dcidObject = dcidObject;
            }
            // For example, with rows A hidden and dcidFTO 5, B visible and -1, and C visible and
            // 7: A's link is deleted, B gets a link, and C is left as it is. After the reload A is
            // gone and B has a real dcidFTO.
            foreach (DataGridViewRow dr in Grid.Gv.Rows)
            {
                // Hidden rows are removals. A hidden row whose dcidFTO is -1 was added and removed
                // before any save, so there is no link to delete and it is just skipped.
                if (!dr.Visible)
                {
                    //delete row
                    if (dr.Cells["dcidFTO"].Value.ToString() != "-1")
                    {
                        // The file id is passed, not dcidFTO. DeleteFromFTO matches the link by
                        // app, object, domain and file.
                        DeleteFromFTO(int.Parse(dr.Cells["dcid"].Value.ToString()));
                    }
                    continue;
                }
                //add row
                if (dr.Cells["dcidFTO"].Value.ToString() == "-1")
                {
                    addtoFTO(int.Parse(dr.Cells["dcid"].Value.ToString()));
                    // bCancell becomes false only when at least one new link was written. Removals
                    // alone leave it unchanged.
                    bCancell = false;
                }
            }
            // Forcing a reload replaces the -1 markers with the real link ids, so the next save
            // does not add the same links again.
            firstTime = true;
            // Rebuilds dtFiles from the database, which also drops the hidden rows.
            GridBind();
        }


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the four buttons and the tooltip, so disposing it frees them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the four buttons: New to btnNew_Click, Select to buttton_SmallSelect_Click, Show
        /// to btnShow_Click and Delete to btnDelete_Click. Grid fills the area above the docked
        /// bottom panel that holds the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FentenorAtachment_UserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttton_SmallShow = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallDelete = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallSelect = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallNew = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.sfdMain = new System.Windows.Forms.SaveFileDialog();
            this.ofdMain = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallNew)).BeginInit();
            this.pnlDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttton_SmallShow
            // 
            this.buttton_SmallShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallShow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallShow.BackgroundImage")));
            this.buttton_SmallShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallShow.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.راهنما;
            this.buttton_SmallShow.Location = new System.Drawing.Point(245, 1);
            this.buttton_SmallShow.Name = "buttton_SmallShow";
            this.buttton_SmallShow.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallShow.TabIndex = 80;
            this.buttton_SmallShow.TabStop = false;
            this.toolTip1.SetToolTip(this.buttton_SmallShow, "مشاهده فایل");
            this.buttton_SmallShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // buttton_SmallDelete
            // 
            this.buttton_SmallDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallDelete.BackgroundImage")));
            this.buttton_SmallDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallDelete.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.حذف;
            this.buttton_SmallDelete.Location = new System.Drawing.Point(203, 1);
            this.buttton_SmallDelete.Name = "buttton_SmallDelete";
            this.buttton_SmallDelete.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallDelete.TabIndex = 79;
            this.buttton_SmallDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.buttton_SmallDelete, "حذف فایل");
            this.buttton_SmallDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // buttton_SmallSelect
            // 
            this.buttton_SmallSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallSelect.BackgroundImage")));
            this.buttton_SmallSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallSelect.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.هشدار_دهنده;
            this.buttton_SmallSelect.Location = new System.Drawing.Point(287, 1);
            this.buttton_SmallSelect.Name = "buttton_SmallSelect";
            this.buttton_SmallSelect.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallSelect.TabIndex = 78;
            this.buttton_SmallSelect.TabStop = false;
            this.toolTip1.SetToolTip(this.buttton_SmallSelect, "انتخاب از بین فایل های موجود");
            this.buttton_SmallSelect.Click += new System.EventHandler(this.buttton_SmallSelect_Click);
            // 
            // buttton_SmallNew
            // 
            this.buttton_SmallNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallNew.BackgroundImage")));
            this.buttton_SmallNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallNew.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.جدید;
            this.buttton_SmallNew.Location = new System.Drawing.Point(329, 1);
            this.buttton_SmallNew.Name = "buttton_SmallNew";
            this.buttton_SmallNew.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallNew.TabIndex = 77;
            this.buttton_SmallNew.TabStop = false;
            this.toolTip1.SetToolTip(this.buttton_SmallNew, "افزودن فایل جدید");
            this.buttton_SmallNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.buttton_SmallDelete);
            this.pnlDown.Controls.Add(this.buttton_SmallShow);
            this.pnlDown.Controls.Add(this.buttton_SmallNew);
            this.pnlDown.Controls.Add(this.buttton_SmallSelect);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 149);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(368, 38);
            this.pnlDown.TabIndex = 82;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = false;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcidReport = -1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Size = new System.Drawing.Size(368, 149);
            this.Grid.TabIndex = 83;
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            // 
            // FentenorAtachment_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.pnlDown);
            this.Name = "FentenorAtachment_UserControl";
            this.Size = new System.Drawing.Size(368, 187);
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallNew)).EndInit();
            this.pnlDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
