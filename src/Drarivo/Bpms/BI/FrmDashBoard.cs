/*
 * Collects a title and a name for a new dashboard, stores the record and creates or opens its
 * ".qvw" document in the embedded Qlik control. The constructor stores the caller's context and
 * wires focus handlers. Those handlers call setLanguage with fa when the title box gets focus and
 * with us when the name box does. The save click checks the inputs, rejects a duplicate name and
 * inserts the object row. It then writes the template to disk if the file is missing, opens the
 * document, records the file row and closes the form.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Drarivo.Bpms.BI
{
    public partial class FrmDashBoard
    {
        private DataTable dtConfig = new DataTable();
        private int _ROW_TYPE = 0; // سطح فعلی
        private int _Action_TYpe = 1; // نوع عملیات فعلی الزامی
        private int _OBJ_ID = -1;
        private int _ID = -1;
        private string _Title = "";
        private string _Name = "";
        private string _FilePath = "";
        private bool _NewDoc = false;
        private bccClassLibrary clsbcc = new bccClassLibrary();
        private ClsDashboard cls = new ClsDashboard();

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An empty FilePath makes the save click build the path from CreateDirectoryBI plus the
        /// name; a non-empty one is opened as given.
        /// </summary>
        public FrmDashBoard(int ROW_TYPE, int OBJ_ID, int ID, string Title, string TITLEGROUP, bool NewDoc, string Name = "", string FilePath = "")
        {
            InitializeComponent();
            TxtNAME.GotFocus += TxtNAME_GotFocus;
            TxtTITLE.GotFocus += TxtTITLE_GotFocus;
            _ROW_TYPE = ROW_TYPE;
            _Name = Name;
            _OBJ_ID = OBJ_ID;
            _ID = ID;
            _FilePath = FilePath;
            txtTITLEGROUP.Text = TITLEGROUP;
            _NewDoc = NewDoc;
            dtConfig.Columns.Add("ROW_TYPE", typeof(int));
            dtConfig.Columns.Add("Value", typeof(string));
            Load += FrmDashBoard_Load;
        }
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // The save uses its own ClsDashboard instance; the field instance serves only the load
            // and focus handlers.
            ClsDashboard cls = new ClsDashboard();
            if (!(TxtTITLE.Text.Trim().Length > 0))
            {
                MessageBox.Show("عنوان نباید خالی باشد", "پیغام");
                return;
            }

            if (!(TxtNAME.Text.Trim().Length > 0))
            {
                MessageBox.Show("نام لاتین نباید خالی باشد", "پیغام");
                return;
            }

            _Name = TxtNAME.Text;
            // Only containment is tested: "Sales" becomes "Sales.qvw", while "a.qvw.bak" is left
            // unchanged.
            if (!_Name.Contains(".qvw"))
                _Name = _Name + ".qvw";

            // The duplicate check and the path use the name with the extension added, while the
            // insert below uses the raw text box value.
            if (cls.getdashboardNameVersion(_Name).Rows.Count > 0)
            {
                MessageBox.Show("نام لاتین نمی تواند تکراری باشد", "پیغام");
                TxtNAME.Text = "";
                return;
            }


            DataTable dt = cls.InertObjects(_ROW_TYPE, _ID, TxtNAME.Text, TxtTITLE.Text);
            // An empty result stops the save before anything is written to disk or opened.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("سیستم با خطا مواجه شده است", "پیغام");
                return;
            }

            if (!(_FilePath.Trim().Length > 0))
            {
                _FilePath = cls.CreateDirectoryBI() + _Name;
                // The existence test is on the path with the ".qvw" name. If that path
                // exists it is opened as is; otherwise the template bytes are written to it.
                if (!File.Exists(_FilePath))
                {
                    var OCXFile = Drarivo.Bpms.BI.My.Resources.Resources.Temp;
                    File.WriteAllBytes(_FilePath, OCXFile);
                }
            }

            AxQ.OpenDocumentEx(_FilePath, 0);
            // The file row takes its id from the first row returned by the insert, and its name
            // from the ".qvw" form of the name.
            cls.insertFile(ClsDashboard.RowTypeFile, Conversions.ToInteger(dt.Rows[0]["id"]), _Name, clsbcc.getDateNow(), _FilePath, "qvw", "");
            MessageBox.Show("فایل مربوطه ایجاد گردید", "پیغام");
            Close();

        }

        private void FrmDashBoard_Load(object sender, EventArgs e)
        {
            // The returned path is discarded here; the save click calls CreateDirectoryBI again on
            // its own instance.
            var filepath = cls.CreateDirectoryBI();
            TxtNAME.Enabled = true;
        }

        private void TxtTITLE_GotFocus(object sender, EventArgs e)
        {
            cls.setLanguage(ClsDashboard.Mylanguage1.fa);
        }

        private void TxtNAME_GotFocus(object sender, EventArgs e)
        {
            cls.setLanguage(ClsDashboard.Mylanguage1.us);
        }
    }
}
