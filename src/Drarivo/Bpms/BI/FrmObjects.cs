/*
 * Adds or edits one record through ClsDashboard, depending on the action type passed in: 1 inserts
 * and 2 updates. The constructor fills both combo boxes from ClsDashboard lookups and locks the
 * row type to the value passed in. Load then picks the parent and, in edit mode, fills the text
 * boxes from selobjectInfo. The save button checks the title and row type, calls InertObjects or
 * UpdateObjects, then closes the form. Focus handlers on the two text boxes call setLanguage on
 * the shared cls field.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Drarivo.Bpms.BI
{
    public partial class FrmObjects
    {
        private int _ROW_TYPE;
        private int _Action_TYpe;
        private int _OBJ_ID;
        private int _ID;
        private ClsDashboard cls;

        public FrmObjects(int ROW_TYPE, int Action_TYpe, int OBJ_ID = -1, int ID = -1)
        {
            Load += FrmObjects_Load;
            _ROW_TYPE = 0;
            _Action_TYpe = 1;
            _OBJ_ID = -1;
            _ID = -1;
            cls = new ClsDashboard();
            // Controls only exist after InitializeComponent, so the GotFocus hookups and all combo
            // setup must stay below this call.
            InitializeComponent();
            TxtNAME.GotFocus += TxtNAME_GotFocus;
            TxtTITLE.GotFocus += TxtTITLE_GotFocus;
            _ROW_TYPE = ROW_TYPE;
            _Action_TYpe = Action_TYpe;
            _OBJ_ID = OBJ_ID;
            _ID = ID;
            CboROW_TYPE.Enabled = false;
            var clsDashboard = new ClsDashboard();
            DataTable dt = new DataTable();
            dt = clsDashboard.GetDomains(4);
            CboROW_TYPE.ValueMember = "ID";
            CboROW_TYPE.DisplayMember = "TITLE";
            CboROW_TYPE.DataSource = dt;
            CboROW_TYPE.SelectedValue = _ROW_TYPE;
            // A row with ID "0" and an empty fulltitle is appended so the parent combo offers a
            // blank choice. Select with an empty filter then copies every row into a new table
            // ordered by ID.
            DataTable dt2 = clsDashboard.objects_getFullParent(_ROW_TYPE);
            var _newrow = dt2.NewRow();
            _newrow["ID"] = "0";
            _newrow["fulltitle"] = "";
            dt2.Rows.Add(_newrow);
            dt2 = dt2.Select("", "ID").CopyToDataTable();
            CboOBJ_ID.DataSource = dt2;
            CboOBJ_ID.ValueMember = "ID";
            CboOBJ_ID.DisplayMember = "fulltitle";
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            var cls = new ClsDashboard();
            if ((TxtTITLE.Text ?? "").Trim().Length == 0)
            {
                MessageBox.Show("عنوان نباید خالی باشد", "پیغام");
            }
            else if (Operators.ConditionalCompareObjectLessEqual(CboROW_TYPE.SelectedValue, 0, false))
            {
                MessageBox.Show("نوع رکورد نامشخص است ", "پیغام");
            }
            else
            {
                if (_Action_TYpe == 1)
                {
                    var dt1 = cls.InertObjects(Conversions.ToInteger(CboROW_TYPE.SelectedValue), Conversions.ToInteger(CboOBJ_ID.SelectedValue), TxtNAME.Text, TxtTITLE.Text);
                    // The success message depends on the returned table having rows, but the form
                    // closes either way.
                    if (dt1.Rows.Count > 0)
                    {
                        MessageBox.Show("اطلاعات با موفقیت ذخیره شد.", "پیغام");
                    }
                }

                if (_Action_TYpe == 2)
                {
                    // The update passes only the parent, name, title and _ID, so the row type
                    // shown is not sent.
                    cls.UpdateObjects(Conversions.ToInteger(CboOBJ_ID.SelectedValue), TxtNAME.Text, TxtTITLE.Text, _ID);
                    MessageBox.Show("اطلاعات با موفقیت ذخیره شد.", "پیغام");
                }

                Close();
            }
        }

        private void FrmObjects_Load(object sender, EventArgs e)
        {
            // With no parent passed, the parent combo stays locked at whatever item the binding
            // selected first.
            if (_OBJ_ID <= 0)
                CboOBJ_ID.Enabled = false;
            if (_OBJ_ID > 0)
                CboOBJ_ID.SelectedValue = _OBJ_ID;
            var cls = new ClsDashboard();
            if (_Action_TYpe == 2 && _ID > -1)
            {
                DataTable dt1;
                dt1 = cls.selobjectInfo(_ID);
                if (dt1.Rows.Count > 0)
                {
                    TxtNAME.Text = dt1.Rows[0]["NAME"].ToString();
                    TxtTITLE.Text = dt1.Rows[0]["TITLE"].ToString();
                    // A DBNull OBJ_ID is turned into -1 before being assigned as the selected
                    // value.
                    CboOBJ_ID.SelectedValue = RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(dt1.Rows[0]["OBJ_ID"]), -1, dt1.Rows[0]["OBJ_ID"]));
                }
            }
        }

        private void TxtNAME_GotFocus(object sender, EventArgs e)
        {
            cls.setLanguage(ClsDashboard.Mylanguage1.fa);
        }

        private void TxtTITLE_GotFocus(object sender, EventArgs e)
        {
            cls.setLanguage(ClsDashboard.Mylanguage1.us);
        }
    }
}
