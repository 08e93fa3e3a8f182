/*
 * Loads a stored dashboard file into the embedded AxQ document control and wires the toolbar built
 * in the designer partial to navigation, reload, print, export and design dialogs. Initialize
 * looks up a version through ClsDashboard, and showdashboard fetches the file into a local
 * directory and hands it to LoadQvFile. LoadQvFile may prompt for parameters, replaces the
 * document script, saves the document and builds a preview image from up to four sheets.
 * showdashboard sets _Id, _Obj_id, _FilePath and _FileName, which the data source,
 * save-to-database and per-file reload setting handlers then reuse. isDesign and Lbladmin switch
 * between two toolbar button sets, while btnExportEccell_Click copies table text from chosen sheet
 * objects into a new Excel workbook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Drarivo.Bpms.BI
{
    public partial class BI
    {
        //متغیر های ارسالی برای این فانکشن
        //Id = v_id , Obj_id=obj_id

        #region متغیر و عملکرد های ارسالی از متد های مرجع ای پی آی

        //آیدی در جدول ذخیره ساز فایل های گزارشی را در خود ذخیره میکند
        private int _Id = -1;

        //آیدی در جدول آبجکت ها را در خود ذخیره میکند
        private int _Obj_id = -1;


        //مسیر فایل را در خود ذخیره میکند
        private string _FilePath = "";

        //نام فایل را در خود ذخیره میکند
        private string _FileName = "";

        //کلاسس بی آی
        private ClsDashboard cls = new ClsDashboard();
        #endregion

        #region Declare Variable

        /// <summary>
        /// Set in LoadQvFile to the document just opened, and used there to read its properties
        /// before the replacement script is written back.
        /// </summary>
        private QlikView.Document Doc;
        //جدول پارامتر ها
        private DataTable _DTParametes = new DataTable();



        //بیانگر خوانده شدن کلیه داده ها می باشد
        private bool rd;

        //جدول برگه و آی دی
        private DataTable DTSheetNameDoc = new DataTable();
        #endregion

        //فضای نام کلاس های طبقه بندی نمودار و مقادیر و توابع
        private bccClassLibrary bcc = new bccClassLibrary();


        //چک نمایش داشبوردهای موجود

        private bool _bshowDashboardlist = false;

        //خاصیت که نشان میدهد که آیا با حالت طراحی همراه است یا خیر
        //فلاگ که نشان میدهد داشبرد با طراحی نمایش داده می شود یا خیر
        private bool _isDesign = false;

        //بیانگر بسته شدن فایل داشبورد بعد از مشاهده می باشد
        private bool _CloseDocuments = false;

        public BI()
        {
            // Must run first: it creates the toolbar items, and their property setters in the
            // designer partial attach the click handlers this class defines.
            InitializeComponent();
            // Gives DTSheetNameDoc its schema of an integer index and a string sheet id.
            DTSheetNameDoc.Columns.Add("index", typeof(int));
            DTSheetNameDoc.Columns.Add("SheetId", typeof(string));
        }

        /// <summary>
        /// Mirrors the flag onto DockSite2, so the dock site is shown exactly when this is true.
        /// </summary>
        public bool bshowDashboardlist
        {
            get { return _bshowDashboardlist; }
            set
            {
                _bshowDashboardlist = value;
                if (!value)
                {
                    DockSite2.Visible = false;
                }
                else if (value)
                {
                    DockSite2.Visible = true;
                }
            }
        }
        /// <summary>
        /// Setting this immediately swaps the toolbar button sets through VisibleDesign.
        /// showdashboard also reads it, so that the automatic reload is skipped in design mode.
        /// </summary>
        public bool isDesign
        {
            get { return _isDesign; }
            set
            {
                _isDesign = value;
                if (!value)
                {
                    VisibleDesign(false);
                }
                else if (value)
                {
                    VisibleDesign(true);
                }
            }
        }
        /// <summary>
        /// Hides the dashboard list first, then returns silently for a non-positive id, a null
        /// table or an empty table. For example, Initialize(0) only hides DockSite2 and loads
        /// nothing.
        /// </summary>
        public void Initialize(int version_id)
        {
            if (DockSite2.Visible)
            {
                DockSite2.Visible = false;
            }
            if (version_id <= 0)
            {
                return;
            }
            // showdashboard reads only row 0 of this table, using its idversion, FILE_NAME, id,
            // Name and Title columns.
            DataTable dt = cls.getdashboardbyId(version_id);
            if (dt == null)
            {
                return;
            }

            if (dt.Rows.Count <= 0)
            {
                return;
            }

            showdashboard(dt);
        }

        /// <summary>
        /// Assigning true closes the current document at once through CloseDoc. Assigning false
        /// only stores the flag.
        /// </summary>
        public bool CloseDocuments
        {
            get { return _CloseDocuments; }
            set
            {
                _CloseDocuments = value;
                if (_CloseDocuments)
                    CloseDoc();
            }
        }

        /// <summary>
        /// Captures the tab images before closing, because once CloseDoc has run there is no active
        /// document left to copy sheets from.
        /// </summary>
        private void CloseDoc()
        {
            if (AxQ.ActiveDocument == null)
                return;
            CreatingImgFormTab();
            // The single & evaluates both operands, so the document name is read even when the
            // flag is false.
            if (_CloseDocuments & !string.IsNullOrEmpty(AxQ.ActiveDocument.Name))
            {
                AxQ.ActiveDocument.CloseDoc();
            }
        }

        //ایجاد عکس از تب های داشبورد
        public bool CreatingImgFormTab()
        {
            string folder = "";
            bool boressi = false;
            // The base name is the last backslash segment of DocName, cut at its first dot. For
            // example, "C:\BI\Sales.qvw" gives "Sales", and "Sales.v2.qvw" also gives "Sales".
            var nameFile = AxQ.DocName.Split(Convert.ToChar('\\'));
            string filename = nameFile[nameFile.Length - 1].Split(Convert.ToChar('.'))[0];
            // The per-dashboard folder is listed so that images saved by an earlier call can be
            // counted.
            folder = cls.CreateDirectoryBashboardFile(filename);
            string[] names = Directory.GetFiles(folder);
            int indexSaved = 0;
            // Counts only files whose text after the last dot is exactly "JPEG". The match is
            // case-sensitive, so "Tab.JPEG" counts and "Tab.jpeg" does not.
            if (names.Length > 0)
            {
                for (int i = 0; i <= names.Length - 1; i++)
                {
                    if (names[i].Split(Convert.ToChar('.'))[names[i].Split(Convert.ToChar('.')).Length - 1] == "JPEG")
                    {
                        indexSaved += 1;
                    }
                }
            }

            Image MyImg;
            var images = new Image[AxQ.ActiveDocument.NoOfSheets()];
            // Captures only when fewer images exist than there are sheets. With 5 sheets and 2
            // saved images, capturing resumes; with 5 saved images nothing is done.
            if (indexSaved < AxQ.ActiveDocument.NoOfSheets())
            {
                for (int i = 0; i <= AxQ.ActiveDocument.NoOfSheets() - 1; i++)
                {
                    // On the first pass the index jumps to the saved count, so earlier sheets are
                    // skipped. With indexSaved = 2, sheets 2, 3 and 4 are captured.
                    if (i == 0)
                        i = indexSaved;
                    QlikView.Sheet Sheet = AxQ.ActiveDocument.ActivateSheet(i.ToString());
                    // The sheet image travels through the clipboard: the sheet copies its bitmap
                    // there, and the code reads it back immediately.
                    Sheet.CopyBitmapToClipboard(false);
                    if (Clipboard.GetDataObject() != null)
                    {
                        IDataObject ImgData = Clipboard.GetDataObject();
                        if (ImgData.GetDataPresent(DataFormats.Bitmap))
                        {
                            MyImg = (Image)ImgData.GetData(DataFormats.Bitmap, true);
                            images[i] = MyImg;
                            // A file is written only when no .JPEG with the sheet's name exists in
                            // the folder. The name actually saved passes through NameTab.
                            if (!File.Exists((cls.CreateDirectoryBashboardFile(filename) + Sheet.GetProperties().Name).Trim() + ".JPEG"))
                                MyImg.Save(cls.CreateDirectoryBashboardFile(filename) + NameTab(Sheet.GetProperties().Name).Trim() + ".JPEG", ImageFormat.Jpeg);
                            // Clearing the clipboard prevents the next sheet's read from picking
                            // up this bitmap.
                            Clipboard.Clear();
                        }
                    }
                }
            }
            return boressi;
        }

        //نام تب قبل از ذخیره سازی اصلاح می شود
        private string NameTab(string name)
        {
            //میابیست از کاراکترهای {}+= استفاده نشود.
            if (name.Contains("{") | name.Contains("+") | name.Contains("="))
                name = "سربرگ نامشخص";
            // Any name containing {, + or = becomes the same fixed placeholder, so several such
            // tabs map to one file name.
            return name;
        }

        //تب قبلی داشبورد نمایش داده می شود
        private void TSBprv_Click(object sender, EventArgs e)
        {
            // With no document this does nothing, and any exception from the control is swallowed
            // silently.
            try
            {
                if (AxQ.ActiveDocument == null)
                    return;
                AxQ.ActiveDocument.PrevTab();
            }
            catch (Exception ex)
            {
            }
        }

        //تب قعدی داشبورد نمایش داده می شود
        private void tsbnxt_Click(object sender, EventArgs e)
        {
            // Same pattern as the previous-tab handler: no document means a no-op, and errors are
            // swallowed.
            try
            {
                if (AxQ.ActiveDocument == null)
                    return;
                AxQ.ActiveDocument.NextTab();
            }
            catch (Exception ex)
            {
            }
        }

        //بارگذاری داده ها انجام شده
        private void tsbReload_Click(object sender, EventArgs e)
        {
            // showdashboard also calls this with null arguments. A failed reload shows a fixed
            // error message instead of throwing.
            try
            {
                if (AxQ.ActiveDocument == null)
                    return;
                AxQ.ActiveDocument.ReloadEx(1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("خواندن داده ها با خطا مواجه شده است لطفا با راهبر سیستم تماس حاصل فرمایید.", "خطا");
            }
        }

        //چاپ داشبورد انجام می شود
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for the active sheet only. Errors are swallowed.
            try
            {
                if (AxQ.ActiveDocument == null)
                    return;
                AxQ.ActiveDocument.ActiveSheet().DialogPrint();
            }
            catch (Exception ex)
            {
            }
        }

        //نمایش اطلاعات داشبورد
        private void showdashboard(DataTable dt)
        {
            // A null idversion becomes 0 through nvl, so a missing version shows a message and
            // stops before any file work.
            try
            {
                if (Convert.ToInt32(cls.nvl(dt.Rows[0]["idversion"], 0)) <= 0)
                {
                    MessageBox.Show("این منو دارای فایل داشبورد نمی باشد.", "پیغام");
                    return;
                }
                //ذخیره فایل در مسیر موقت سیستم
                string path = "";
                // The local path is the BI directory plus FILE_NAME. An existing file is deleted
                // first, so FetchFile writes a fresh copy for the version; both branches fetch.
                path = cls.CreateDirectoryBI() + dt.Rows[0]["FILE_NAME"];
                if (File.Exists(path))
                {
                    File.Delete(path);
                    cls.FetchFile(path, Convert.ToInt32(dt.Rows[0]["idversion"]));
                }
                else
                {
                    cls.FetchFile(path, Convert.ToInt32(dt.Rows[0]["idversion"]));
                }

                // The document is loaded and the state fields are set only when FILE_NAME is
                // non-blank, and the fields are assigned after LoadQvFile returns.
                if (dt.Rows[0]["FILE_NAME"].ToString().Trim().Length > 0)
                {
                    // The id column is passed as the object id, which LoadQvFile uses to look up
                    // parameters and the script.
                    LoadQvFile(Convert.ToInt32(dt.Rows[0]["id"]), path, "", false, null);
                    _Id = Convert.ToInt32(cls.nvl(dt.Rows[0]["idversion"], -1));
                    _Obj_id = Convert.ToInt32(cls.nvl(dt.Rows[0]["id"], -1));
                    _FilePath = path;
                    // Appends ".qvw" unless the last dot segment of Name is exactly "qvw". For
                    // example, "Sales" becomes "Sales.qvw" and "Sales.qvw" is kept, but
                    // "Sales.QVW" becomes "Sales.QVW.qvw".
                    _FileName = (dt.Rows[0]["Name"].ToString().Split(Convert.ToChar('.'))[dt.Rows[0]["Name"].ToString().Split(Convert.ToChar('.')).Length - 1] == "qvw" ? dt.Rows[0]["Name"].ToString() : dt.Rows[0]["Name"] + ".qvw");
                }
                lblname.Text = ("    نام داشبورد : " + dt.Rows[0]["Title"]);

                // Must follow the _FileName assignment, because the saved reload setting is keyed
                // by the file name.
                setUserConfig();

                // The reload runs only when the stored checkbox is checked and design mode is off.
                if (ChkReload.Checked & !isDesign)
                    tsbReload_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure in the sequence, including a failed fetch or load, is reported with
                // its message.
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //بسته شدن فایل داشبوردی که فعال می باشد
        private void clearAndVisibleAxq()
        {
            try
            {
                // Closes the current document only when a document name is set. Errors are
                // swallowed, so LoadQvFile continues in either case.
                if (!string.IsNullOrEmpty(AxQ.DocName))
                    AxQ.ActiveDocument.CloseDoc();
            }
            catch (Exception ex)
            {
            }
        }

        //load داشبورد
        private void LoadQvFile(int id, string vcFileName, string vcSheetname, bool mnu, string sname)
        {
            string vcimage = "";
            vcimage = cls.CreateDirectoryBI();
            // The previous document is closed before the parameter prompt, so cancelling that
            // prompt leaves the control with nothing open.
            clearAndVisibleAxq();
            // When the object has parameters, a modal form collects them into _DTParametes. If the
            // form reports action 2, the load stops here.
            DataTable dttmp = cls.getparametersScriptBI(id);
            if (dttmp.Rows.Count > 0)
            {
                FrmInputParameters frm = new FrmInputParameters(id);
                frm.ShowDialog();

                _DTParametes = frm.DataTableParameters;
                if (frm.myActionForm == 2)
                {
                    return;
                }
            }
            // rd stays false until the whole load finishes; an exception part-way through leaves
            // it false.
            rd = false;
            AxQ.OpenDocumentEx(vcFileName, 1);

            string strtmp;

            Doc = (QlikView.Document)AxQ.ActiveDocument;
            strtmp = "";

            // The script stored for this object replaces the document's script, and the tab row is
            // forced visible.
            strtmp = cls.getScripAllBI(id);
            
            QlikView.IDocumentProperties docProperties;
            docProperties = Doc.GetProperties();
            docProperties.ShowTabRow = true;
            docProperties.Script = strtmp;

            AxQ.ActiveDocument.SetProperties(docProperties);

            // Saving writes the changed script into the local file at vcFileName, so the fetched
            // copy on disk is modified.
            AxQ.ActiveDocument.Save();

            string filename= "";
            // Same base-name rule as CreatingImgFormTab: the last path segment up to its first
            // dot.
            var nameFile = vcFileName.Split(Convert.ToChar('\\'));
            filename = nameFile[nameFile.Length - 1].Split(Convert.ToChar('.'))[0];
            vcimage = cls.CreateDirectoryBI() + filename + ".JPEG";

            // The preview is built only once. If the JPEG already exists it is kept, even when the
            // sheets have since changed.
            if (!File.Exists(vcimage))
            {
                Image MyImg;
                // There are four slots and the loop breaks after index 3, so only sheets 0 to 3
                // are used. A 2-sheet document leaves slots 2 and 3 null when they are passed to
                // CombineImg.
                var sheetImages = new Image[4];
                Image resultImage;
                //array that saved all images
                //ایجاد یک آرایه که تصاوری که بدست می آید را در خود جای دهد
                for (int i = 0; i <= AxQ.ActiveDocument.NoOfSheets() - 1; i++)
                {
                    if (i > 3)
                    {
                        break;
                    }
                    QlikView.Sheet Sheet = AxQ.ActiveDocument.ActivateSheet(i.ToString());
                    Sheet.CopyBitmapToClipboard(false);
                    if (Clipboard.GetDataObject() != null)
                    {
                        IDataObject ImgData = Clipboard.GetDataObject();

                        // Get image data and create a new bitmap Graphic to copy it to.
                        if (ImgData.GetDataPresent(DataFormats.Bitmap))
                        {
                            MyImg = (Image)ImgData.GetData(DataFormats.Bitmap, true);
                            // Each captured sheet is resized before it is stored for combining.
                            MyImg = cls.resizeimag(MyImg);
                            sheetImages[i] = MyImg;
                            Clipboard.Clear();
                        }
                    }
                }
                // The up-to-four sheet images are merged into one image and saved as the dashboard
                // preview JPEG.
                resultImage = cls.CombineImg(sheetImages);
                resultImage.Save(vcimage, ImageFormat.Jpeg);
            }
            AxQ.Visible = true;
            rd = true;
        }

        //خروجی pdf از داشبورد گرفته می شود
        private void BtnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                if (AxQ.ActiveDocument == null)
                    return;
                // The sheet bitmap is copied before the dialog opens, so the clipboard already
                // holds it when the user confirms a path.
                AxQ.ActiveDocument.ActiveSheet().CopyBitmapToClipboard(false);
                string path = "";
                SFD.Filter = "Pdf|*.pdf";
                if (!(SFD.ShowDialog() == DialogResult.Cancel))
                {
                    path = SFD.FileName.ToString();
                    // A blank file name stops the export without a message.
                    if (!(path.Trim().Length > 0))
                        return;
                    if (Clipboard.GetDataObject() != null)
                    {
                        IDataObject ImgData = Clipboard.GetDataObject();

                        // Get image data and create a new bitmap Graphic to copy it to.
                        if (ImgData.GetDataPresent(DataFormats.Bitmap))
                        {
                            Image MyImg = (Image)ImgData.GetData(DataFormats.Bitmap, true);
                            // The PDF is built from the bitmap read back from the clipboard;
                            // without a bitmap on the clipboard nothing is saved and no message is
                            // shown.
                            cls.Createpdf(path, (Image)ImgData.GetData(DataFormats.Bitmap, true));
                            MessageBox.Show("ذخیره انجام شد.", "پیغام");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //خروجی jpg از داشبورد گرفته می شود
        private void BtnExportjpg_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the PDF export, this also returns when the active document has an empty
                // name.
                if (AxQ.ActiveDocument == null || string.IsNullOrEmpty(AxQ.ActiveDocument.Name))
                    return;
                AxQ.ActiveDocument.ActiveSheet().CopyBitmapToClipboard(false);
                string path = "";
                SFD.Filter = "Jpg|*.Jpg";
                if (!(SFD.ShowDialog() == DialogResult.Cancel))
                {
                    path = SFD.FileName.ToString();
                    if (!(path.Trim().Length > 0))
                        return;
                    if (Clipboard.GetDataObject() != null)
                    {
                        IDataObject ImgData = Clipboard.GetDataObject();

                        // Get image data and create a new bitmap Graphic to copy it to.
                        if (ImgData.GetDataPresent(DataFormats.Bitmap))
                        {
                            Image MyImg = (Image)ImgData.GetData(DataFormats.Bitmap, true);
                            // The image is always encoded as JPEG, whatever extension the user
                            // typed.
                            MyImg.Save(path, ImageFormat.Jpeg);
                            MessageBox.Show("ذخیره انجام شد.", "پیغام");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //دسترسی به ویرایشگر سطح پایین داشبورد فراهم می شود
        private void BTNEditScript_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors, including the one raised when no document is open, are swallowed.
                AxQ.ActiveDocument.DialogEditScript();
            }
            catch (Exception ex)
            {
            }
        }

        //مشخصات تنظیمات گزارش نمایش داده می شود
        private void BtnDocumentProperties_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the document properties dialog; errors are swallowed.
                AxQ.ActiveDocument.DialogProperties(0);
            }
            catch (Exception ex)
            {
            }
        }

        //ترجیحات کاربر نمایش داده می شود
        private void BtnUserPreferences_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on keyboard focus: AxQ is focused, the UI thread blocks for one second,
                // and then the Ctrl+Alt+U chord (^ and % in SendKeys syntax) goes to whichever
                // control has focus.
                AxQ.Focus();
                System.Threading.Thread.Sleep(1000);
                SendKeys.Send("^(%({u}))");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Needs an open document name and an _Id from showdashboard. After the dialog closes, the
        /// same file is reloaded, which repeats the parameter prompt and the script replacement.
        /// </summary>
        private void BtnDataSource_Click(object sender, EventArgs e)
        {
            if (AxQ.DocName.Length <= 0)
                return;
            if (_Id > 0)
            {
                FrmBiDataSource frm = new FrmBiDataSource(_Id, _Obj_id, _FilePath,_FileName);
                frm.ShowDialog();
                LoadQvFile(_Obj_id, _FilePath, "", false, _Obj_id.ToString());
            }
        }

        #region بارگذاری تنظیمات داشبورد
        //تنظیمات ذخیره شده نمایش داده می شود
        private void setUserConfig()
        {
            // brefresh is held false while the checkbox is restored, so that setting Checked here
            // does not write the value straight back through ChkReload_CheckedChanged.
            brefresh = false;


            //Reload
            ChkReload.Checked = false;

            //create class
            USER_CONFIGURATIONS objUserConfig = new USER_CONFIGURATIONS();
            //Load dataview
            DataTable dtUserConfig = objUserConfig.UserConfiguration;
            if (dtUserConfig != null)
            {
                if (dtUserConfig.Rows.Count > 0)
                {
                    // The key combines the file name, for example
                    // "Drarivo.Bpms.BI.BI.Sales.qvw.ChkReload". Each row whose PropertyName is
                    // "Checked" sets the box, so the last matching row wins.
                    DataTable dt = objUserConfig.getSetting("Drarivo.Bpms.BI.BI." + _FileName + ".ChkReload");
                    if (dt != null)
                        if (dt.Rows.Count > 0)
                            for (int i = 0; i <= dt.Rows.Count - 1; i++)
                                if (dt.Rows[i]["PropertyName"].Equals("Checked"))
                                    ChkReload.Checked = Convert.ToBoolean(dt.AsEnumerable().ElementAtOrDefault(i)["Value"]);
                }
            }
            // From here on, user toggles of the checkbox are persisted.
            brefresh = true;
        }

        //set save setting
        private bool brefresh = false;

        /// <summary>
        /// Stores "True" or "False" under the per-file key. Before the first setUserConfig call
        /// brefresh is still false, so toggles made then are not saved.
        /// </summary>
        private void ChkReload_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (brefresh)
            {
                USER_CONFIGURATIONS objUserConfig = new USER_CONFIGURATIONS();
                objUserConfig.AddSetting("Drarivo.Bpms.BI.BI." + _FileName + ".ChkReload", "Checked", ChkReload.Checked.ToString(), true);
            }
        }
        #endregion


        /// <summary>
        /// Toggled on each Lbladmin click: the first click shows the design buttons and the second
        /// hides them. It is kept apart from _isDesign, which this handler does not change.
        /// </summary>
        private bool isadmin = true;
        //برای مدیر پنل تنظیماتی بجز برخی تنظیمات وجود ندارد
        //برای کاربر حالت مدیر سازی داشبورد فعال نمی شود
        private void Lbladmin_Click(object sender, EventArgs e)
        {
            if (isadmin)
            {
                VisibleDesign(true);
                isadmin = false;
            }
            else
            {
                VisibleDesign(false);
                isadmin = true;
            }
            // Redraws the bar so the visibility changes just made are painted.
            Bar2.Refresh();
        }


        //کنترل فعال حذف می شود
        private void BtnDeleteControl_Click(object sender, EventArgs e)
        {
            // Takes the first of the active sheet's active objects, looks it up by id and closes
            // it. With nothing selected the lookup throws and the exception is swallowed.
            try
            {
                if (MessageBox.Show("کنترل انتخابی حذف گردد؟", "سوال", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dynamic sheetObj;
                    sheetObj = AxQ.ActiveDocument.ActiveSheet().GetActiveSheetObjects();
                    string sheetname = sheetObj[0].getObjectId().ToString();
                    QlikView.SheetObject obj = AxQ.ActiveDocument.GetSheetObject(sheetname);
                    obj.Close();
                    AxQ.Refresh();
                }
            }
            catch (Exception ex)
            {
            }
        }

        //تب فعال حذف می شود
        private void BtnDeleteTab_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the whole active sheet after confirmation; errors are swallowed.
                if (MessageBox.Show(" سربرگ فعال حذف گردد؟", "سوال", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    AxQ.ActiveDocument.ActiveSheet().Remove();
            }
            catch (Exception ex)
            {
            }
        }

        //خروجی فایل سرور داشبورد
        private void BtnExportFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The current document is saved first, so the SaveAs copy includes any unsaved
                // edits.
                if (!string.IsNullOrEmpty(AxQ.DocName))
                {
                    ((QlikView.Global)AxQ.Application).ActiveDocument().Save();
                    SFD.Filter = "qvw|*.qvw";
                    if (!(SFD.ShowDialog() == DialogResult.Cancel))
                    {
                        AxQ.ActiveDocument.SaveAs(SFD.FileName, 0);
                        MessageBox.Show("فایل مورد نظر ذخیره شد.", "پیغام");
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        //ذخیره فایل درون دیتابیس صورت می پذیرد
        private void BtnSaveData_Click(object sender, EventArgs e)
        {
            // The control is disabled during the save and re-enabled on both the success and the
            // error path.
            this.Enabled = false;
            try
            {
                if (!(AxQ.ActiveDocument.NoOfSheets() > 0))
                {
                }
                // The document is saved locally, then UpdateFile stores the file at _FilePath
                // under _Id with _FileName and the current date from bcc.
                if (MessageBox.Show("آیا تغییرات ایجاد شده ذخیره شود؟", "سوال", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ((QlikView.Global)AxQ.Application).ActiveDocument().Save();
                    // A new ClsDashboard is created here; it shadows the field of the same name.
                    ClsDashboard cls = new ClsDashboard();
                    cls.UpdateFile(_Id, _FileName, bcc.getDateNow(), _FilePath);
                    MessageBox.Show("ذخیره فایل انجام شد.", "پیغام");
                }
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "پیغام خطا");
                this.Enabled = true;
            }
        }

        //داشبورد به صورت موقتی نمایش داده می شود
        private void BtnImportFile_Click(object sender, EventArgs e)
        {
            // Opens the chosen file directly in AxQ. _Id, _FilePath and _FileName are left
            // unchanged, so the save and data source actions still target the dashboard loaded
            // earlier.
            try
            {
                if (!(OFD.ShowDialog() == DialogResult.Cancel))
                    AxQ.OpenDocument(OFD.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }



        //حالت طراحی نمایش داده می شود
        private void VisibleDesign(bool visible)
        {
            // Switches between two disjoint sets: twelve design buttons and five viewer buttons
            // (previous, next, export, print, user settings). btnreload is not touched, so it
            // shows in both modes.
            if (visible)
            {
                BtnDocumentProperties.Visible = true;
                BtnUserPreferences.Visible = true;
                BTNEditScript.Visible = true;
                BtnDataSource.Visible = true;
                BtnImportFile.Visible = true;
                BtnSaveData.Visible = true;
                BtnExportFile.Visible = true;
                BtnDeleteTab.Visible = true;
                BtnDeleteControl.Visible = true;
                btnModule.Visible = true;
                btnReports.Visible = true;
                btnAlets.Visible = true;

                btnprev.Visible = false;
                btnNext.Visible = false;
                btnsave.Visible = false;
                btnprint.Visible = false;
                Btnkarbar.Visible = false;
            }
            else
            {
                btnprev.Visible = true;
                btnNext.Visible = true;
                btnsave.Visible = true;
                btnprint.Visible = true;
                Btnkarbar.Visible = true;

                BtnDocumentProperties.Visible = false;
                BtnUserPreferences.Visible = false;
                BTNEditScript.Visible = false;
                BtnDataSource.Visible = false;
                BtnImportFile.Visible = false;
                BtnSaveData.Visible = false;
                BtnExportFile.Visible = false;
                BtnDeleteTab.Visible = false;
                BtnDeleteControl.Visible = false;
                btnModule.Visible = false;
                btnReports.Visible = false;
                btnAlets.Visible = false;
            }
        }


        //فرم جدید گزارشات را فراخواتی می کند
        private void btnPresentDashboard_Click(object sender, EventArgs e)
        {
            // Opens the presentation form modally with its admin flag set.
            FrmPresentBIWin8 frm = new FrmPresentBIWin8();
            frm.isAdmin = true;
            frm.ShowDialog();
        }

        //ماژول های داشبورد نمایش داده می شود
        private void btnModule_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the module editor of the document; errors are swallowed.
                AxQ.ActiveDocument.DialogEditModule();
            }
            catch (Exception ex)
            {
            }
        }

        //گزارشاه داشبورد فراخوانی می شوند
        private void btnReports_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the reports dialog of the document; errors are swallowed.
                AxQ.ActiveDocument.DialogReports();
            }
            catch (Exception ex)
            {
            }
        }

        //آلارم های داشبرد
        private void btnAlets_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the alerts dialog of the document; errors are swallowed.
                AxQ.ActiveDocument.DialogAlerts();
            }
            catch (Exception ex)
            {
            }
        }

        //خرفجی اکسل از کنترل های داشبورد
        private void btnExportEccell_Click(object sender, EventArgs e)
        {
            // DoEvents lets the progress bar paint before the long, blocking export starts.
            prg.Visible = true;
            Application.DoEvents();
            if (AxQ.ActiveDocument == null)
            {
                return;
            }
            var activeSheet = AxQ.ActiveDocument.ActiveSheet();
            // Maps each listed object id to its frame definition, which is matched later to copy
            // fonts into Excel.
            var dtControlsSheetbje = new DataTable();
            dtControlsSheetbje.Columns.Add("Name", typeof(string));
            dtControlsSheetbje.Columns.Add("obj", typeof(QlikView.IFrame));
            // One row per exportable object, shown in frmGetObjects for the user to pick from and
            // reorder.
            var _objectItems = new DataTable();
            _objectItems.Columns.Add("Name", typeof(string));
            _objectItems.Columns.Add("Text", typeof(string));
            _objectItems.Columns.Add("Parent", typeof(string));
            _objectItems.Columns.Add("ParentText", typeof(string));
            _objectItems.Columns.Add("Order", typeof(int));
            _objectItems.Columns.Add("NoePresent", typeof(string));
            _objectItems.Columns.Add("Selected", typeof(bool));
            // حلقه برای خواندن کنترل های موجود در برگه جاری
            for (int i = 0; i <= activeSheet.NoOfSheetObjects() - 1; i++)
            {
                QlikView.SheetObject sheetObj;
                // Sheet objects are fetched by their index as a string.
                sheetObj = activeSheet.SheetObjects(i.ToString());
                //H:  حلقه برای خواندن کانتینر ها و یسک کنترل های درون داشبورد - 
                if (sheetObj.GetObjectType() == 36)     // for containers
                {
                    // For a container, each contained object is looked up in the document by its
                    // id, and the container is recorded as its parent.
                    var container = (QlikView.Container)sheetObj;
                    container.GetProperties();

                    for (int ii = 0; ii <= container.GetProperties().ContainedObjects.Count - 1; ii++)
                    {
                        QlikView.IContainerProperties properties = container.GetProperties();
                        QlikView.IContainerItemDef item = properties.ContainedObjects[ii];
                        var cname = item.Def.ObjectId;
                        QlikView.SheetObject sheetObj2 = AxQ.ActiveDocument.GetSheetObject(cname);
                        // Objects whose type code is not in objectsIntoExcell are skipped.
                        if (!objectsIntoExcell(sheetObj2.GetObjectType()))
                        {
                            continue;
                        }

                        var dr = _objectItems.NewRow();
                        dr["Name"] = sheetObj2.GetObjectId();
                        // The caption's default text is used as the label, falling back to the
                        // object id when the caption is blank.
                        dr["Text"] = (((dynamic)sheetObj2.GetCaption().Name.Default).v.ToString().Trim().Length <= 0 ? sheetObj2.GetObjectId() : ((dynamic)sheetObj2.GetCaption().Name.Default).v.ToString());
                        dr["Parent"] = container.GetObjectId();
                        dr["ParentText"] = (((dynamic)container.GetCaption().Name.Default).v.ToString().Trim().Length <= 0 ? container.GetObjectId() : ((dynamic)container.GetCaption().Name.Default).v.ToString());
                        // Order is the 1-based insertion position: the first row gets 1, the
                        // second 2, and so on.
                        dr["Order"] = _objectItems.Rows.Count + 1;
                        dr["NoePresent"] = "جدول";
                        // Every listed object starts out selected.
                        dr["Selected"] = 1;
                        _objectItems.Rows.Add(dr);
                        var drtmp = dtControlsSheetbje.NewRow();
                        drtmp["Name"] = sheetObj2.GetObjectId();
                        drtmp["obj"] = sheetObj2.GetFrameDef();
                        dtControlsSheetbje.Rows.Add(drtmp);
                    }
                }
                else
                {
                    if (!objectsIntoExcell(sheetObj.GetObjectType()))
                    {
                        continue;
                    }
                    var dr = _objectItems.NewRow();
                    dr["Name"] = sheetObj.GetObjectId();
                    dr["Text"] = (((dynamic)sheetObj.GetCaption().Name.Default).v.ToString().Trim().Length <= 0 ? sheetObj.GetObjectId() : ((dynamic)sheetObj.GetCaption().Name.Default).v.ToString());
                    // For a top-level object the parent is the sheet, shown by its name, or by its
                    // id when the name is blank.
                    dr["Parent"] = activeSheet.GetProperties().SheetId;
                    dr["ParentText"] = (activeSheet.GetProperties().Name.ToString().Trim().Length <= 0 ? activeSheet.GetProperties().SheetId : activeSheet.GetProperties().Name.ToString());
                    dr["Order"] = _objectItems.Rows.Count + 1;
                    dr["NoePresent"] = "جدول";
                    dr["Selected"] = 1;
                    _objectItems.Rows.Add(dr);
                    var drtmp = dtControlsSheetbje.NewRow();
                    drtmp["Name"] = sheetObj.GetObjectId();
                    drtmp["obj"] = sheetObj.GetFrameDef();
                    dtControlsSheetbje.Rows.Add(drtmp);
                }
            }
            // اخر حلقه خواندن کنترل های موجود در برگه جاری - 

            var obj = new frmGetObjects(_objectItems);
            obj.ShowDialog();
            obj.Dispose();

            // A false ActionForm means the user cancelled, so nothing is exported.
            if (obj.ActionForm == false)
            {
                return;
            }

            if (obj.DataTableItems.Rows.Count <= 0)
            {
                return;
            }
            // آماده سازی جدول جدید برای به دست آوردن اطلاعات از کنترل های داشبورد- 

            _objectItems = obj.DataTableItems;
            // Select with an empty filter returns all rows, sorted by Order, so the tables are
            // exported in the order chosen in the dialog.
            _objectItems = _objectItems.Select("", "Order").CopyToDataTable();

            //1: لود اطلاعات از کنترل های موجود بر روی داشبورد به داخل داتاست دات تبل های مختلف - 
            //1: make data for excel
            var dstmp = new DataSet("objectItems");
            // The bar first counts selected objects; further down it is reset to count the rows of
            // each table.
            prg.Minimum = 0;
            prg.Maximum = _objectItems.Rows.Count;
            prg.Value = 0;


            //M: حلقه برای گرفتن داده ها از هر کدام از این کنترل های بصری - 
            for (int i = 0; i <= _objectItems.Rows.Count - 1; i++)
            {
                prg.Value += 1;
                // Rows with a null or empty Name are skipped.
                if (Convert.ToString(cls.nvl(_objectItems.Rows[i]["Name"], "")) != "")
                {
                    DataTable dttmp;
                    dttmp = new DataTable();
                    dttmp.TableName = Convert.ToString(_objectItems.Rows[i]["Text"]);
                    QlikView.SheetObject sheetObj;
                    sheetObj = AxQ.ActiveDocument.GetSheetObject(Convert.ToString(_objectItems.Rows[i]["Name"]));
                    Clipboard.Clear();

                    // The object's text is split into a table with tab as the column separator and
                    // a newline as the row separator.
                    dttmp = cls.GetTableFromString(sheetObj.GetTableAsText(true), "\t" , Environment.NewLine);
                    dstmp.Tables.Add(dttmp);
                    // The table name becomes "objectId,Text". Later steps split it at commas, so a
                    // caption such as "Sales, North" gives the title "Sales".
                    dstmp.Tables[dstmp.Tables.Count - 1].TableName = sheetObj.GetObjectId() + "," + _objectItems.Rows[i]["Text"];
                }
                // داده هایی که در کنترل فعال وجود دارند -

            }
            // آخر حلقه برای گرفتن داده ها از هر کدام از این کنترل های بصری -

            //2: ایجاد ابجکت ست برای اکسل - new excell in ram
            Excel.Application oXL;
            Excel.Workbook oWB;
            Excel.Worksheet oSheet;
            // Starts a new Excel instance and a workbook with its default sheet, set
            // right-to-left.
            oXL = new Excel.ApplicationClass();
            oWB = oXL.Workbooks.Add(System.Reflection.Missing.Value);
            oSheet = (Excel.Worksheet)oWB.ActiveSheet;
            oSheet.DisplayRightToLeft = true;
            oSheet.DisplayPageBreaks = true;

            // r is a zero-based row offset; cells are written at r + 1.
            int r;
            r = 0;
            // -> * شماره سطر فعال در اکسل
            int c;
            c = 0;
            // -> * شماره ستون فعال در اکسل
            int indexCounter;
            indexCounter = 0;
            // -> * شماره ی داده ای پک شده در اکسل
            int columnStart;
            columnStart = 0;
            // -> * ستون شروع جدول بعدی در اکسل
            int noepresnet;
            // The layout comes from the dialog: 1 places tables side by side, while 0 or 2 stacks
            // them downwards.
            noepresnet = obj.NoePresent;
            // -> * نوع نمایش اطلاعات در برگه های اکسل
            bool isSheetSheet;
            // When set, each table after the first gets a new worksheet, with r and c reset to 0.
            isSheetSheet = obj.Sheets;
            // -> * اگر نمایش در برگه های جدا باشد اینگزینه را ست می کند

            //شروع پک کردن اطلاعات درون اکسل - 
            if (dstmp.Tables.Count > 0)
            {
                int ctmp = 0;
                int rrow = 0;
                int lastRow = 0;

                //3: حلقه برای جمع آوری همه برگه هابه داخل دیتا وب 
                for (int x = 0; x <= dstmp.Tables.Count - 1; x++)
                {
                    string firstColumnCoordinates = "";
                    string lastColumnCoordinates = "";
                    QlikView.IFrame frame = null;
                    if (isSheetSheet && x > 0)
                    {
                        oWB.Sheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        oSheet = (Excel.Worksheet)oWB.ActiveSheet;
                        oSheet.DisplayPageBreaks = true;
                        oSheet.Columns.AutoFit();
                        oSheet.DisplayRightToLeft = true;
                        r = 0;
                        c = 0;
                    }


                    // این حلقه بابت گرفتن عرض ستون ها می باشد - 
                    for (int i = 0; i <= dtControlsSheetbje.Rows.Count - 1; i++)
                    {
                        // Finds the frame whose id matches the part of the table name before the
                        // comma. With no match, frame ends null and the default fonts below are
                        // used.
                        if (dtControlsSheetbje.Rows[i]["Name"].Equals(dstmp.Tables[x].TableName.Split(Convert.ToChar(','))[0]))
                        {
                            frame = (QlikView.IFrame)dtControlsSheetbje.Rows[i]["obj"];
                            break;
                        }
                        else
                        {
                            frame = null;
                        }
                    }


                    string Caption = "";
                    bool TitleBold = false;
                    int CellFontSize = 10;
                    bool CellItallic = false;
                    bool CellUnderline = false;
                    object CecllInsideColor = new object();
                    object CecllFontColor = new object();
                    bool HeaderBold = true;
                    int HeaderFontSize = 12;
                    bool HeaderUnderline = false;
                    object HeaderInsideColor = new object();
                    object HeaderFontColor = new object();
                    string HeaderFont = "Tahoma";
                    bool HeaderItallic = false;

                    if (frame != null)
                    {
                        QlikView.IBaseFont font = frame.Font;
                        TitleBold = font.Bold;
                        // Caption receives the body font name, which is later applied to Range2.
                        Caption = font.FontName.ToString();
                        // Point sizes arrive in thousandths and are rounded to even: 10500 gives
                        // 10, 11500 gives 12.
                        CellFontSize = Convert.ToInt32(Math.Round((((double)font.PointSize1000 / 1000))));
                        CellUnderline = font.Underline;
                        CecllInsideColor = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
                        CecllFontColor = 3;
                        CellItallic = font.Italic;
                        // --------------------------
                        QlikView.IBaseFont captionFont = frame.CaptionFont;
                        HeaderItallic = captionFont.Italic;
                        HeaderBold = captionFont.Bold;
                        HeaderFont = captionFont.FontName.ToString();
                        HeaderFontSize = Convert.ToInt32(Math.Round((((double)(captionFont.PointSize1000) / 1000))));
                        HeaderInsideColor = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
                        HeaderFontColor = 3;
                        HeaderUnderline = captionFont.Underline;
                    }


                    DataTable dt;
                    dt = dstmp.Tables[x];
                    dt.TableName = dstmp.Tables[x].TableName;
                    //نوع داده های جمع آوری شده
                    if (noepresnet == 1)
                    {
                        // Side by side: every table starts at the top, one column after the
                        // previous table. With columnStart 0, a 3-column table's title merges
                        // B1:D1, its header fills B2:D2, and its data starts on row 3.
                        r = 0;
                        c = columnStart + 1;
                    }
                    else if (noepresnet == 2 | noepresnet == 0)
                    {
                        c = 0;
                        // Stacked: the row advances by two, leaving a blank row. The first
                        // 3-column, 2-row table gets its title at A3:C3, header at A4:C4 and data
                        // at A5:C6, and the next title lands on row 8.
                        r = r + 1 + 1;
                    }
                    //برای پک کردن داده ها به صورت رو به پایین
                    int cellBottum = 0;
                    // The title is the text after the first comma of the table name.
                    oXL.Cells[r + 1, c + 1] = dt.TableName.Split(Convert.ToChar(','))[1];
                    firstColumnCoordinates = (GetExcelColumn(c + 1));
                    rrow = (r + 1);
                    r = r + 1;

                    //***-> * این قسمت بابت ادغام کردن عنوان جدول در فضای بالای هر جدول می باشد
                    Excel.Range rangeTmp;
                    // The title cell is merged across the table's width and takes the caption font
                    // settings.
                    rangeTmp = oSheet.get_Range(firstColumnCoordinates + rrow.ToString(), GetExcelColumn(c + dt.Columns.Count) + r.ToString());
                    rangeTmp.Merge(System.Reflection.Missing.Value);
                    rangeTmp.Font.Bold = HeaderBold;
                    rangeTmp.Font.Name = HeaderFont;
                    rangeTmp.Font.Size = Convert.ToInt16(HeaderFontSize);
                    rangeTmp.Interior.Color = HeaderInsideColor;
                    rangeTmp.Interior.ThemeColor = HeaderFontColor;
                    rangeTmp.Font.Underline = HeaderUnderline;
                    rangeTmp.Font.Italic = HeaderItallic;

                    object style;
                    style = rangeTmp.Style;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        c = c + 1;
                        oXL.Cells[r + 1, c] = dc.ColumnName;
                        lastColumnCoordinates = (GetExcelColumn(c));
                        lastRow = (r + 1);
                        // شمارنده تعدادستون های نوشته شده
                        cellBottum += 1;
                    }
                    if (noepresnet == 2 | noepresnet == 0)
                    {
                        // Setting -1 makes the data loop's c + 1 start at column A, aligned with
                        // the header written at c.
                        columnStart = -1;
                        // برای پک کردن اطلاعات به صورت ستونی
                    }
                    prg.Maximum = dt.Rows.Count;
                    prg.Value = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        prg.Value += 1;
                        c = columnStart;
                        r = r + 1;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            c = c + 1;
                            oXL.Cells[r + 1, c + 1] = row[dc.ColumnName];
                            lastColumnCoordinates = (GetExcelColumn(c + 1));
                            lastRow = (r + 1);
                        }
                    }
                    if (noepresnet == 1)
                    {
                        // Moves the next table past this one plus one empty column. After a
                        // 3-column table at columnStart 0, the next starts at column F.
                        columnStart = columnStart + dt.Columns.Count + 1;
                    }

                    indexCounter = r + 1;

                    //***
                    //این قسمت محل زدن حاشیه دور جدول عنوان جدول را مشخص می نماید    --
                    //***
                    Excel.Range range;
                    // A double border encloses the title, header and data. Range2 starts one row
                    // below the title and takes the body font.
                    range = oSheet.get_Range(firstColumnCoordinates + rrow.ToString(), lastColumnCoordinates + lastRow.ToString());
                    range.BorderAround(Excel.XlLineStyle.xlDouble, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, System.Reflection.Missing.Value);

                    Excel.Range Range2;
                    Range2 = oSheet.get_Range(firstColumnCoordinates + (rrow + 1).ToString(), lastColumnCoordinates + lastRow.ToString());
                    Range2.Font.Bold = TitleBold;
                    Range2.Font.Name = Caption;
                    Range2.Font.Size = CellFontSize;
                    Range2.Font.Italic = CellItallic;
                    Range2.Font.Underline = CellUnderline;
                    Range2.Interior.Color = CecllInsideColor;
                    Range2.Interior.ThemeColor = CecllFontColor;
                    Range2.BorderAround(Excel.XlLineStyle.xlDouble, Excel.XlBorderWeight.xlHairline, Excel.XlColorIndex.xlColorIndexAutomatic, System.Reflection.Missing.Value);
                }

                string path = "";
                // Cancelling the dialog stops here, without saving the workbook.
                SFD.Filter = "xls|*.xls";
                if (!(SFD.ShowDialog() == DialogResult.Cancel))
                {
                    path = SFD.FileName.ToString();
                }
                else
                {
                    return;
                }

                bool flag = false;

                System.IO.FileStream fs;
                //*************to know if file isn't in use ***
                try
                {
                    // Opening the file for writing and closing it again checks that it can be
                    // written, for example that no other program holds it. A failure shows a
                    // message and stops.
                    fs = File.OpenWrite(path);
                    fs.Close();
                }
                catch (Exception ex)
                {
                    flag = false;
                    MessageBox.Show(ex.Message, "خطا");
                    return;
                }
                // Deletes the file, whether an older one or the one OpenWrite may just have
                // created, so SaveAs writes to a free path.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                oWB.SaveAs(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Reopens the saved file in the same Excel instance and makes Excel visible to the
                // user.
                oXL.Workbooks.Open(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                oXL.Visible = true;
            }
            //آخر شرط میزان داده های نوشته شده داخل داتا ست

            prg.Value = 0;
        }

        /// <summary>
        /// Converts a 1-based column number to letters: 1 gives A, 26 gives Z, 27 gives AA, 52
        /// gives AZ and 53 gives BA. The index must be at least 1, because 0 yields "@".
        /// </summary>
        private string GetExcelColumn(int index)
        {
            int i = (index - 1) / 26;
            if (i > 0)
                return GetExcelColumn(i) + System.Convert.ToChar((index - 1) % 26 + 65).ToString();
            return System.Convert.ToChar(index + 64).ToString();
        }

        /// <summary>
        /// True only for the listed type codes. The list includes 36, which the export loop treats
        /// as a container, so a container nested inside another is listed as an item of its own.
        /// </summary>
        private bool objectsIntoExcell(short type)
        {
            if (type == 1 | type == 12 | type == 3 | type == 2 | type == 4 | type == 27 | type == 15 | type == 16 | type == 21 | type == 22 | type == 37 | type == 14 | type == 20 | type == 13 | type == 28 | type == 10 | type == 11 | type == 36)
                return true;

            return false;
        }

        private void AxQ_ControlRemoved(object sender, ControlEventArgs e)
        {
        }
    }
}
