/*
 * Adds or edits one stored file record. Picking a file reads its bytes into objData and fills in
 * the name, extension, path and size in KB. OnAdd stores a new record through iobj, and OnUpdate
 * rewrites the metadata, plus the bytes if a new file was picked. Each constructor sets at most
 * one caller to refresh after saving: a grid form or a user control. The edit constructors also
 * pass a DataRow, which LoadData copies into the controls. Viewing and saving out fetch the bytes
 * from tblFiles by mID and write them to disk. Adding and updating both first ask checkExistInDB
 * whether another record already uses the same file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelleRel.GUI;
using MellaVan.Interface;
using MellaVan.DataClasses;
using Create_Properties;
using Popup;
using System.IO;

namespace MellaVan.GUI
{
    public partial class frmFiles : TelleRel.GUI.GUIBase.frmEntryBase
    {
        /// <summary>
        /// Does every database call on this form: add, update and the raw queries for the stored
        /// bytes.
        /// </summary>
        private cls_itblFiles iobj = new cls_itblFiles();
        private cls_dtblFiles dobj = new cls_dtblFiles();
        /// <summary>
        /// The current file bytes. Load fills them from disk, and the view and save-out handlers
        /// fill them from the database. OnAdd does nothing while this is null, and OnUpdate
        /// replaces the stored bytes only when it is not null.
        /// </summary>
        byte[] objData = null;
        private DataRow mdr;
        /// <summary>
        /// Start as the constructor arguments, may be replaced by the row's values in LoadData, and
        /// are written into every record saved here.
        /// </summary>
        private int _dcidApp = -1;
        private int _dcidUser = -1;

        /// <summary>
        /// At most one of m_GridForm and UserControl is set; after a save, OnAdd and OnUpdate
        /// refresh whichever is present, checking the grid first.
        /// </summary>
        private frmFilesGrid m_GridForm;
        private FentenorAtachment_UserControl UserControl;
        /// <summary>
        /// After a successful add from the user-control path, holds the saved record with its new
        /// dcid, so the caller can read it once the form closes.
        /// </summary>
        public MellaVan.DataClasses.cls_dtblFiles objFile;
        /// <summary>
        /// -1 means a new record. Otherwise it is the dcid used by LoadData, OnUpdate and the view
        /// and save-out queries.
        /// </summary>
        private int mID = -1;

        /// <summary>
        /// With no caller set, a successful add refreshes nothing and leaves bOkForClose false.
        /// </summary>
        public frmFiles(int dcidApp, int dcidUser)
        {
            InitializeComponent();
            _dcidApp = dcidApp;
            _dcidUser = dcidUser;
            this.Text = "بایگانی اسناد";
        }

        public frmFiles(frmFilesGrid frmgrid, int dcidApp, int dcidUser)
        {
            InitializeComponent();
            _dcidApp = dcidApp;
            _dcidUser = dcidUser;
            this.Text = "بایگانی اسناد";
            m_GridForm = frmgrid;
        }

        /// <summary>
        /// mode goes into the base class's mEditMode. id and dr are expected to describe the same
        /// record.
        /// </summary>
        public frmFiles(int id, bool mode, DataRow dr, frmFilesGrid frmgrid, int dcidApp, int dcidUser)
        {
            InitializeComponent();
            _dcidApp = dcidApp;
            _dcidUser = dcidUser;
            this.Text = "بایگانی اسناد";
            mID = id;
            mEditMode = mode;
            mdr = dr;
            m_GridForm = frmgrid;
        }

        public frmFiles(FentenorAtachment_UserControl frmgrid, int dcidApp, int dcidUser)
        {
            InitializeComponent();
            _dcidApp = dcidApp;
            _dcidUser = dcidUser;
            this.Text = "بایگانی اسناد";
            UserControl = frmgrid;
        }

        public frmFiles(int id, bool mode, DataRow dr, FentenorAtachment_UserControl frmgrid, int dcidApp, int dcidUser)
        {
            InitializeComponent();
            _dcidApp = dcidApp;
            _dcidUser = dcidUser;
            this.Text = "بایگانی اسناد";
            mID = id;
            mEditMode = mode;
            mdr = dr;
            UserControl = frmgrid;
        }


        #region Load

        /// <summary>
        /// load data from databse to controls
        /// </summary>
        protected override void LoadData()
        {
            // Only an existing record has a row to read and stored bytes to export, so save-out is
            // enabled only here. mdr must then be non-null and hold every column read below.
            if (mID != -1)
            {
                btnSaveOut.Enabled = true;
                txtvcfileName.Text = mdr["vcfileName"].ToString();
                txtvcfileNamePersian.Text = mdr["vcfileNamePersian"].ToString();
                txtdcfileSize.Text = mdr["dcfileSize"].ToString();
                txtvcfileType.Text = mdr["vcfileType"].ToString();
                // The DBNull checks keep the constructor's ids when the row has none.
                if (mdr["dcidUser"] != DBNull.Value)
                {
                    _dcidUser = int.Parse(mdr["dcidUser"].ToString());
                }
                if (mdr["dcidApp"] != DBNull.Value)
                {
                    _dcidApp = int.Parse(mdr["dcidApp"].ToString());
                }
                // The box shows the user's vcName, not the id; the id itself stays in _dcidUser.
                txtdcidUser.Text = mdr["vcName"].ToString();
                if (mdr["dDate"] != DBNull.Value)
                {
                    mskdDate.SelectedDateTime = (System.DateTime)mdr["dDate"];
                }
                txtdcField_1.Text = mdr["dcField_1"].ToString();
                txtdcField_2.Text = mdr["dcField_2"].ToString();
                txtvcText_1.Text = mdr["vcText_1"].ToString();
                txtvcText_2.Text = mdr["vcText_2"].ToString();
                // An empty value gives false; otherwise the text is converted, so "True" gives
                // true.
                chkbBit.Checked = mdr["bBit"].ToString() != "" ? Convert.ToBoolean(mdr["bBit"].ToString()) : false;
            }
        }
        #endregion

        #region Save
        protected override void OnAdd()
        {
            if (objData != null)
            {
                // If the user declines a duplicate name, nothing is saved.
                if (!checkExistInDB(txtvcfileName.Text))
                {
                    return;
                }
                // The shared close flag stays false unless the save succeeds and a caller is
                // refreshed.
                MellaVan.Utility.BLUtil.bOkForClose = false;
                cls_dtblFiles objLoad = new cls_dtblFiles();
                objLoad.dcidApp = this._dcidApp;
                objLoad.dcidUser = this._dcidUser;
                objLoad.binaryFile = objData;
                // Stores the byte count, for example 5000 for a 5000-byte file, while the text box
                // shows 4 (KB).
                objLoad.dcfileSize = objData.Length;
                objLoad.vcfileName = txtvcfileName.Text;
                objLoad.vcfileNamePersian = txtvcfileNamePersian.Text;
                objLoad.vcfileType = txtvcfileType.Text;
                // Set only when adding; OnUpdate does not send dDate.
                objLoad.dDate = DateTime.Now;
                // The new record's dcid, or -1 on failure, in which case iobj.m_Error holds the
                // reason.
                int result = iobj.AddtblFiles_WithScop(objLoad);
                if (result != -1)
                {
                    if (m_GridForm != null)
                    {
                        MellaVan.Utility.BLUtil.bOkForClose = true;
                        m_GridForm.GridBind();
                    }
                    else if (UserControl != null)
                    {
                        MellaVan.Utility.BLUtil.bOkForClose = true;
                         // Set before Close so the user control can pick up the record and its new
                         // dcid.
                         objFile = objLoad;
                        objFile.dcid = result;
                        this.Close();
                    }
                    PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
                }
                else
                {
                    MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
                }
            }
        }

        /// <summary>
        /// save controls in to database into old record
        /// </summary>
        /// <parameters>
        /// this method is called after succiusfull validation 
        /// </parameters>
        protected override void OnUpdate()
        {
            MellaVan.Utility.BLUtil.bOkForClose = false;
            // Passing mID keeps the record being edited out of the duplicate search.
            if (!checkExistInDB(txtvcfileName.Text, mID))
            {
                return;
            }
            cls_dtblFiles objLoad = new cls_dtblFiles();
            objLoad.dcid = this.mID;
            if (objData != null)
            {
                objLoad.binaryFile = objData;
            }
            try
            {
                // If the text is not an integer, for example when it is empty, dcfileSize keeps
                // whatever default cls_dtblFiles gives it.
                objLoad.dcfileSize = int.Parse(txtdcfileSize.Text);

            }
            catch
            {
            }
            objLoad.vcfileName = txtvcfileName.Text;
            objLoad.vcfileNamePersian = txtvcfileNamePersian.Text;
            objLoad.vcfileType = txtvcfileType.Text;
            objLoad.dcidApp = _dcidApp;
            objLoad.dcidUser = _dcidUser;

            if (iobj.UpdatetblFiles(objLoad))
            {
                if (m_GridForm != null)
                {
                    MellaVan.Utility.BLUtil.bOkForClose = true;
                    m_GridForm.GridBind();
                }
                else if (UserControl != null)
                {
                    MellaVan.Utility.BLUtil.bOkForClose = true;
                    UserControl.GridBind();
                }
                PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", 1);
            }
            else
            {
                MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
            }
        }
        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (ofdMain.ShowDialog() == DialogResult.OK)
            {
                Load(ofdMain.FileName);
            }
        }

        /// <summary>
        /// Reads the whole file into objData with a single Read. A length beyond int range makes
        /// Convert.ToInt32 throw. For C:\docs\a.pdf of 5000 bytes: type "pdf", name "a.pdf" (the
        /// text after the last backslash), size "4" by integer division.
        /// </summary>
        private void Load(string strFile)
        {
            FileStream objFS = new FileStream(strFile, FileMode.Open, FileAccess.Read);
            int intSize = Convert.ToInt32(objFS.Length);
            objData = new byte[intSize];
            objFS.Read(objData, 0, intSize);
            objFS.Close();
            txtvcfileType.Text = Path.GetExtension(strFile).TrimStart('.');
            string[] strfilename = strFile.Split('\\');
            txtvcfileName.Text = strfilename[strfilename.Length - 1];
            txtFielAdress.Text = strFile;
            txtdcfileSize.Text = (objData.Length / 1024).ToString();
        }

        private void SaveAttachment(SaveFileDialog objSfd)
        {
            // Fetches only the bytes of the record whose dcid is mID.
            DataSet dsResult = iobj.GettblFilesThroughQuery("select dcid,binaryFile from [dbo].[tblFiles]  where dcid=" + mID.ToString());
            if (dsResult.Tables[0].Rows.Count > 0)
            { 
                objData = (byte[])(dsResult.Tables[0].Rows[0]["binaryFile"]);

                objSfd.FileName = txtvcfileName.Text;
                // Any result other than Cancel writes the file, and FileMode.Create overwrites a
                // file of the same name.
                if (objSfd.ShowDialog() != DialogResult.Cancel)
                {
                    FileStream objFilenew = new FileStream(objSfd.FileName, FileMode.Create, FileAccess.Write);
                    objFilenew.Write(objData, 0, objData.Length);
                    objFilenew.Close();

                }
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای ذخیره یافت نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Prefers the stored record's bytes; if no row is found, falls back to bytes just picked
        /// but not yet saved.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            DataSet dsResult = iobj.GettblFilesThroughQuery("select dcid,binaryFile from [dbo].[tblFiles]  where dcid=" + mID.ToString());
            if (dsResult.Tables[0].Rows.Count > 0)
            {
                objData = (byte[])(dsResult.Tables[0].Rows[0]["binaryFile"]);
                string filepath = Application.StartupPath + @"\" + "TempFile";
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                else
                {
                    // Files left in TempFile from an earlier view are deleted first; one that is
                    // still open in a viewer is left in place.
                    DeleteTempFiles(filepath);
                }
                string tempfile;
                if (txtvcfileName.Text != "")
                {
                    // A name with a dot is used as is; without one the type is appended, so
                    // "report" and "pdf" give "report.pdf", and an empty name gives
                    // "TempFile.pdf".
                    if (txtvcfileName.Text.Contains("."))
                    {
                        tempfile = filepath + @"\" + txtvcfileName.Text;
                    }
                    else
                        tempfile = filepath + @"\" + txtvcfileName.Text + "." + txtvcfileType.Text + "";
                }
                else
                    tempfile = filepath + @"\" + "TempFile" + "." + txtvcfileType.Text + "";
                FileStream objFilenew = new FileStream(tempfile, FileMode.Create, FileAccess.Write);
                objFilenew.Write(objData, 0, objData.Length);
                objFilenew.Close();

                // Opens the temporary copy with whatever program the system links to its
                // extension.
                System.Diagnostics.Process.Start(tempfile);
            }
            else if(objData !=null)
            {
                string filepath = Application.StartupPath + @"\" + "TempFile";
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                else
                {
                    DeleteTempFiles(filepath);
                }
                // This path uses the name as Load set it, which already carries the extension.
                FileStream objFilenew = new FileStream(filepath + @"\" + txtvcfileName.Text, FileMode.Create, FileAccess.Write);
                objFilenew.Write(objData, 0, objData.Length);
                objFilenew.Close();

                System.Diagnostics.Process.Start(filepath + @"\" + txtvcfileName.Text);
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای مشاهده یافت نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSaveOut_Click(object sender, EventArgs e)
        {
            SaveAttachment(sfdMain);
        }

        /// <summary>
        /// Only IOException is ignored, so a file still open elsewhere stays in place; any other
        /// exception reaches the caller.
        /// </summary>
        private static void DeleteTempFiles(string filepath)
        {
            foreach (string f in Directory.GetFiles(filepath))
            {
                try
                {
                    File.Delete(f);
                }
                catch (IOException)
                {
                }
            }
        }
        /// <summary>
        /// Returns true when saving may go ahead: either no other record has the name, or the user
        /// confirms. The query reads the name from txtvcfileName and limits the search to the
        /// application id in clsConstant.
        /// </summary>
        private bool checkExistInDB(string FileName, int dcid = -1)
        {
            select obj = new select();
            string whr = "select * from tblFiles where dcidApp=" + TelleRel.Utility.clsConstant.dcidApp + "" +
                " And vcfileName='" + txtvcfileName.Text.Replace("'", "''") + "'";
            if (dcid != -1)
            {
                whr += " AND dcid <> " + dcid;
            }
            if (obj.selected_DataTable(whr, TelleRel.Utility.clsConstant.dbKeyAttachment).Rows.Count > 0)
            {
                // Yes continues with the duplicate name; No stops the save.
                if (ZARA.Message.ShowMessage("فایلی با همین نام در بانک موجود است .آیا  از ثبت فایل جدید با همین نام اطمینان دارید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    return true;
                return false;
            }
            return true;
        }
    }
}
