/*
 * Shows the images linked to one object in a grid with a large preview, and lets the user add,
 * save, delete and print them. init queries the link table joined to the file table, decodes each
 * stored byte array into a Bitmap column and binds the result to Grid. The form keeps one file
 * object and one link object as shared state. Load fills them from a disk file with ids of -1, a
 * grid click fills them from the chosen row, and btnSave inserts or updates depending on which of
 * the two ran last. Delete and print act on the grid's selected row and read its hidden id
 * columns.
 */
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using MellaVan.DataClasses;
using MellaVan.Interface;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZARA;
using TelleRel.Utility;
using Create_Properties;
using Popup;
using MellaVan.Properties;
using System.IO;
using Message = ZARA.Message;

namespace MellaVan.GUI
{
    public partial class frmShowAttachment_Pic : ZARAForm
    {
        /// <summary>
        /// Shared working copy of the file record. Load, Grid_CellContentClick and btnSave all read
        /// and write it, and init also overwrites its binaryFile while decoding rows.
        /// </summary>
        cls_dtblFiles _objD_File = new cls_dtblFiles();
        /// <summary>
        /// Link between a file and the object. Its app, domain, object and dcField_1 values are
        /// fixed in the constructor and reused by every query, while its dcid decides whether
        /// btnSave inserts or updates.
        /// </summary>
        cls_dtblFileToObject _objD_FToO = new cls_dtblFileToObject();

        cls_itblFileToObject _objI_FToO = new cls_itblFileToObject();
        cls_itblFiles _objI_File = new cls_itblFiles();

        DataTable dtMain;
        DataTable _dtForPrint;
        int dcidFile = -1;

        string _vcNameEnglish = "";
        string _vcNamePersian = "";
        string _vcExplain = "";

        OpenFileDialog ofdMain;
        /// <summary>
        /// Raw bytes of the last file read from disk by Load; _objD_File.binaryFile refers to the
        /// same array afterwards.
        /// </summary>
        byte[] objData;

        bool _bInDesignPrint = false;

        /// <summary>
        /// The link fields must be set before init, since init builds its query from them.
        /// InitializeComponent must run before init so that Grid exists when init binds to it.
        /// </summary>
        public frmShowAttachment_Pic(int dcidObject, bool bInDesignPrint, DataTable dtForPrint,
            string vcNameEnglish, string vcNamePersian, string vcExplain)
        {
            _objD_FToO.dcidApp = TelleRel.Utility.clsConstant.dcidApp;
            _objD_FToO.dcidDomain = (int)TelleRel.Utility.clsConstant.EnuFormDomain.Client;
            _objD_FToO.dcidObject = dcidObject;
            // The same value 2 is written into init's query filter, so links saved with this value
            // are the ones listed.
            _objD_FToO.dcField_1 = 2;

            _bInDesignPrint = bInDesignPrint;
            _dtForPrint = dtForPrint;

            InitializeComponent();
            _vcNameEnglish = vcNameEnglish;
            _vcNamePersian = vcNamePersian;
            _vcExplain = vcExplain;
            init();
        }

        public void init()
        {
            dtMain = new DataTable();

            // Values are concatenated into the query text as DECLARE statements. The result set
            // has dcidFile, dcid, dDate as produced by fn_MiladiToShamsi, and binaryFile.
            string sql = "\nDECLARE @dcidApp INT= " + _objD_FToO.dcidApp + "\nDECLARE @dcidDomain INT= " + _objD_FToO.dcidDomain + "\nDECLARE @dcidObject INT= " + _objD_FToO.dcidObject + "\nDECLARE @dcField_1 INT= " + 2 + "\nSELECT tf.dcid as dcidFile,\n       tfto.dcid,\n       dbo.fn_MiladiToShamsi(tfto.dDate, 0) AS dDate,\n       tf.binaryFile\nFROM dbo.tblFileToObject tfto\n     INNER JOIN dbo.tblFiles tf ON tfto.dcidFile = tf.dcid\nWHERE tfto.dcidApp = @dcidApp\n      AND tfto.dcidDomain = @dcidDomain\n      AND tfto.dcidObject = @dcidObject\n      AND tfto.dcField_1 = @dcField_1;";
            DataSet ds = _objI_FToO.GettblFileToObjectThroughQuery(sql);

            if (ds != null)
            {
                dtMain = ds.Tables[0];
                // Added after the query so each row can hold a decoded image next to its bytes.
                dtMain.Columns.Add("Pic", typeof(Bitmap));

                TypeConverter converter = TypeDescriptor.GetConverter(typeof(Bitmap));
                foreach (DataRow i in dtMain.Rows)
                {
                    // Once the loop ends, _objD_File.binaryFile refers to the last row's bytes.
                    _objD_File.binaryFile = (byte[])i["binaryFile"];
                    try
                    {
                        // If a row's bytes do not decode, its Pic cell stays DBNull and the error
                        // is swallowed. One bad image therefore does not stop the grid from
                        // loading.
                        i["pic"] = (Bitmap)converter.ConvertFrom(_objD_File.binaryFile);
                    }
                    catch
                    {

                    }
                }
            }

            // Dropped once decoded so the grid shows only the image and not the raw bytes. From
            // here on, the images live only in the Pic column.
            dtMain.Columns.Remove("binaryFile");

            Grid.DataSource = dtMain;
            // dcidFile and dcid get width 0 and are hidden, yet they stay in the bound table so
            // the delete, print and cell-click handlers can read them from the row.
            ClsGridFunction.InitColumn(Grid, "dDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.PersianDate);
            ClsGridFunction.InitColumn(Grid, "dcidFile", 0, "کد فایل به شی", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.PersianDate);
            ClsGridFunction.InitColumn(Grid, "dcid", 0, "کد فایل به شی", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.PersianDate);
            Grid.Gv.Columns["Pic"].HeaderText = "تصویر";
            (Grid.Gv.Columns["Pic"] as DataGridViewImageColumn).ImageLayout = DataGridViewImageCellLayout.Stretch;
            // A row height of 100 and a Pic column width of 100 give stretched thumbnails of 100
            // by 100.
            Grid.Gv.RowTemplate.Height = 100;
            Grid.Gv.Columns["Pic"].Width = 100;
        }
        void OnAdd()
        {
        }
        void OnUpdate()
        {
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            ofdMain = new OpenFileDialog();
            if (ofdMain.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed choice goes on; cancelling the dialog leaves the current state
                // as it is.
                Load(ofdMain.FileName);
            }
        }
        void Load(string strFile)
        {
            // Reads the whole file into objData, then closes the stream before decoding, since the
            // decoder works from the array.
            System.IO.FileStream FS = new System.IO.FileStream(strFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            int iLen = Convert.ToInt32(FS.Length);
            objData = new byte[iLen];

            FS.Read(objData, 0, iLen);
            FS.Close();
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Bitmap));
            try
            {
                // If decoding fails, the message is shown but the method keeps going, so the same
                // bytes still become the pending file.
                Pic.BackgroundImage = (Bitmap)converter.ConvertFrom(objData);
            }
            catch
            {
                Message.ShowMessage("فایل انتخاب شده قابل خواندن نیست");
            }
            // The file name is the text after the last backslash, so C:\img\cat.png gives cat.png.
            // The type is the second dot-separated piece of the whole path, which for that path is
            // png.
            string[] p = strFile.Split('\\');
            _objD_File.binaryFile = objData;
            _objD_File.vcfileName = p[p.Length - 1];
            _objD_File.vcfileType = strFile.Split('.')[1];
            // Integer division truncates, so 5000 bytes gives 4.
            _objD_File.dcfileSize = objData.Length / 1024;
            // Both ids are set to -1 so the next btnSave takes the insert path rather than
            // updating the row last clicked.
            _objD_File.dcid = -1;
            _objD_FToO.dcid = -1;
        }
        private void SaveAttachment(SaveFileDialog objSfd)
        {
        }


        private void btnOpen_Click(object sender, EventArgs e)
        {
        }

        private void btnSaveOut_Click(object sender, EventArgs e)
        {
        }

        private void frmShowAttachment_Pic_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the clicked row's image and loads that row's ids and bytes into the shared
        /// objects, which turns the next btnSave into an update of this file.
        /// </summary>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                try
                {
                    Pic.BackgroundImage = (Bitmap)Grid.CurrentRow.Cells["Pic"].Value;
                }
                catch
                {
                    Message.ShowMessage("فایل انتخاب شده قابل خواندن نیست");
                }
                ImageConverter ic = new ImageConverter();
                // Re-encodes the shown Bitmap to bytes. This may not match the stored bytes in
                // format or length. A row with no decoded image throws here, before this row's
                // ids are set.
                byte[] bytes = (byte[])ic.ConvertTo((Bitmap)Grid.CurrentRow.Cells["Pic"].Value, typeof(byte[]));

                _objD_File.dcid = (int)Grid.CurrentRow.Cells["dcidFile"].Value;
                _objD_FToO.dcid = (int)Grid.CurrentRow.Cells["dcid"].Value;
                _objD_File.binaryFile = bytes;
            }
            catch
            {

            }
        }

        /// <summary>
        /// A positive link id means a grid row was clicked, and then only the file row is rewritten
        /// while the link stays as is. Otherwise a new file row is inserted, followed by a link row
        /// that points to it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_objD_FToO.dcid > 0)
            {
                _objI_File.UpdatetblFiles(_objD_File);
                PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد");
                return;
            }

            if (_objD_File.binaryFile == null)
            {
                Message.ShowMessage("ابتدا تصویر را انتخاب نمایید");
                return;
            }

            // The insert path replaces the name, type and size taken in Load with the names passed
            // to the constructor and a fixed png type.
            _objD_File.vcfileName = _vcNameEnglish;
            _objD_File.vcfileNamePersian = _vcNamePersian;
            _objD_File.vcfileType = "png";
            // Stores the size in bytes, while Load stores KB.
            _objD_File.dcfileSize = _objD_File.binaryFile.Length;

            // The file must be inserted first because its returned id becomes the link's dcidFile.
            // init then requeries so the new image appears.
            _objD_FToO.dcidFile = _objI_File.AddtblFiles_WithScop(_objD_File);
            _objI_FToO.AddtblFileToObject(_objD_FToO);
            init();
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد");

        }

        /// <summary>
        /// Works from the grid's first selected row rather than the shared objects, so it needs no
        /// earlier cell click.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                cls_dtblFiles objFile = new cls_dtblFiles() { dcid = int.Parse(Grid.SelectedRows[0].Cells["dcidFile"].Value.ToString()) };
                cls_dtblFileToObject objFToO = new cls_dtblFileToObject() { dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString()) };


                cls_itblFiles _objI_File = new cls_itblFiles();
                cls_itblFileToObject _objI_FToO = new cls_itblFileToObject();

                if (Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The link is deleted first, and because && short-circuits, the file row is
                    // deleted only if the link delete returned true. A false from either call
                    // shows the error message instead of refreshing.
                    if (_objI_FToO.DeletetblFileToObject(objFToO) == true && _objI_File.DeletetblFiles(objFile) == true)
                    {

                        init();
                        PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد");
                        Pic.BackgroundImage = null;
                    }
                    else
                        Message.ShowMessage("این فایل دارای اسناد مرتبط است . ابتدا باید فایل از اسناد مرتبط حذف گردد و سپس اقدام به حذف فایل نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Looks up the selected row's link, joins it with its file and with the client row from a
        /// second database, appends a copy of _dtForPrint and passes the set to Print.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // The two database names come from two connection setups, one default and one
                // keyed by dbKeyAttachment, so a single query can name tables in both databases.
                string strDBNameAdmin = (new Create_Properties.connectin()).returned().Database;
                string strDBName = (new Create_Properties.connectin(TelleRel.Utility.clsConstant.dbKeyAttachment)).returned().Database;

                int dcid = 0;

                dcid = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());


                string sql = "\nDECLARE @dcidNote INT= " + dcid + ";\nDECLARE @dcidApp INT= " + _objD_FToO.dcidApp + ";\nDECLARE @dcidDomain INT= " + _objD_FToO.dcidDomain + ";\nDECLARE @dcidObject INT= " + _objD_FToO.dcidObject + ";\nSELECT tc.*,\n       tf.binaryFile,\n       [dbo].[fn_MiladiToShamsi](tfto.dDate, 0) AS dcNoteDate\nFROM " + strDBName + ".dbo.tblFiles tf\n     LEFT JOIN " + strDBName + ".dbo.tblFileToObject tfto ON tf.dcid = tfto.dcidFile\n     LEFT JOIN " + strDBNameAdmin + ".[dbo].[tblClient] tc ON tc.dcid = tfto.dcidObject\nWHERE tfto.dcidApp = @dcidApp\n      AND tfto.dcidDomain = @dcidDomain\n      AND tfto.dcidObject = @dcidObject      AND tfto.dcid = @dcidNote";

                Create_Properties.select sel = new Create_Properties.select();
                DataSet ds = sel.selected(sql);

                // Tables[0] holds the joined row; an empty result stops here with a message.
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    Message.ShowMessage("موردی جهت گزارش یافت نشد");
                    return;
                }

                // The copy keeps _dtForPrint's own table free of this DataSet.
                ds.Tables.Add(_dtForPrint.Copy());

                Print(_bInDesignPrint, ds, "Pic", 201);
            }
            else
                Message.ShowMessage("هیچ موردی برای چاپ انتخاب نشده است لطفا یا مورد را انتخاب نمایید");
        }

        /// <summary>
        /// Adds three report columns to the first table and fills them on its first row only, with
        /// the explain text and the current date and time. It then chooses designer, viewer or
        /// printer output.
        /// </summary>
        public void Print(bool bDesigner, DataSet ds, string strName, int printId, string vcExplain = "", bool bPrint_ToPrinter = false)
        {
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].Columns.Add("vcExtended_Report_Explain");
                ds.Tables[0].Columns.Add("vcTime_Report_System");
                ds.Tables[0].Columns.Add("dDateReport_Persian_System");
                ds.Tables[0].Rows[0]["vcExtended_Report_Explain"] = vcExplain;
                ds.Tables[0].Rows[0]["dDateReport_Persian_System"] = ClsDateTime.Date_Now();
                ds.Tables[0].Rows[0]["vcTime_Report_System"] = ClsDateTime.Time_Now(true);
                // AcceptChanges marks the new values as unchanged, so the table reaches the report
                // with no pending edits.
                ds.Tables[0].AcceptChanges();

                ClsFastReport objPrint = new ClsFastReport(printId);

                if (bDesigner)
                    objPrint.ShowReporetDesigner(ds);
                else
                {
                    if (!bPrint_ToPrinter)
                        objPrint.ShowReportViewer(ds);
                    else
                        objPrint.PrintToPrinter(ds, "");
                }
            }
            else
                Message.ShowMessage("اطلاعاتی جهت نمایش وجود ندارد", "عدم وجود اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
