using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TelneLix.Classes;

namespace TelneLix.frm
{
    /// <summary>
    /// The field list of one object's property set (opened by 012's coding tree for a detail group):
    /// names the set (tbl_Propertys) and adds, lists and deletes its fields (tbl_Fields). An object
    /// with no set yet (dcidObjectToProperty -1) gets one, linked to it in tbl_ObjectToProperty, when
    /// its first field or its name is saved. A list field's items are tblDictionary_2 rows of domain
    /// 101 whose vcCode is the field's dcid, which UCProperty reads.
    /// </summary>
    public class frmLstPropertys : ZARA.ZARAForm
    {
        /// <summary>
        /// -1 means the object has no property set linked yet; real ids are above 0.
        /// </summary>
        int _dcidObjectToProperty = -1;
        int _dcidObjectType;
        int _dcidObject;
        /// <summary>
        /// Stays -1 until Load finds the set or the first save creates it; FillGrid then lists no
        /// fields.
        /// </summary>
        int _dcidProperty = -1;

        Label lbName, lbField;
        TextBox txtvcName, txtFieldName;
        ComboBox cboFieldType;
        DataGridView grdFields;
        Button btnAdd, btnDelete, btnItems, btnSave, btnClose;
        Panel pnlTop, pnlButtons;

        public frmLstPropertys(int dcidObjectToProperty, int dcidObjectType, int dcidObject)
        {
            InitializeComponent();
            _dcidObjectToProperty = dcidObjectToProperty;
            _dcidObjectType = dcidObjectType;
            _dcidObject = dcidObject;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel { Name = "pnlTop", Dock = DockStyle.Top, Height = 70 };
            this.lbName = new Label { Name = "lbName", Text = "نام", Location = new Point(500, 10), Size = new Size(90, 20), TextAlign = ContentAlignment.MiddleRight };
            this.txtvcName = new TextBox { Name = "txtvcName", Location = new Point(260, 8), Size = new Size(235, 22) };
            this.lbField = new Label { Name = "lbField", Text = "فیلد", Location = new Point(500, 40), Size = new Size(90, 20), TextAlign = ContentAlignment.MiddleRight };
            this.txtFieldName = new TextBox { Name = "txtFieldName", Location = new Point(340, 38), Size = new Size(155, 22) };
            this.cboFieldType = new ComboBox { Name = "cboFieldType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(210, 38), Size = new Size(125, 22) };
            this.btnAdd = new Button { Name = "btnAdd", Text = "افزودن", Location = new Point(120, 36), Size = new Size(80, 26) };
            this.pnlTop.Controls.AddRange(new Control[] { lbName, txtvcName, lbField, txtFieldName, cboFieldType, btnAdd });
            this.grdFields = new DataGridView { Name = "grdFields", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.pnlButtons = new Panel { Name = "pnlButtons", Dock = DockStyle.Bottom, Height = 46 };
            this.btnSave = new Button { Name = "btnSave", Text = "ثبت", Location = new Point(96, 8), Size = new Size(80, 30) };
            this.btnClose = new Button { Name = "btnClose", Text = "انصراف", Location = new Point(8, 8), Size = new Size(80, 30) };
            this.btnDelete = new Button { Name = "btnDelete", Text = "حذف فیلد", Location = new Point(400, 8), Size = new Size(90, 30) };
            this.btnItems = new Button { Name = "btnItems", Text = "آیتم های لیست", Location = new Point(496, 8), Size = new Size(96, 30) };
            this.pnlButtons.Controls.AddRange(new Control[] { btnSave, btnClose, btnDelete, btnItems });
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnItems.Click += new EventHandler(this.btnItems_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            foreach (clsFields.FieldType t in Enum.GetValues(typeof(clsFields.FieldType)))
                this.cboFieldType.Items.Add(t);
            this.cboFieldType.SelectedIndex = 0;
            this.lbFormText.Text = "اطلاعات تکمیلی";
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.grdFields);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlButtons);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.grdFields, 0);
            this.Name = "frmLstPropertys";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmLstPropertys_Load);
        }

        private void frmLstPropertys_Load(object sender, EventArgs e)
        {
            if (_dcidObjectToProperty > 0)
            {
                clsObjectToProperty link = new clsObjectToProperty();
                // Preset to -1, so a link row that Fill does not find leaves no set to load.
                link.dcidProperty = -1;
                link.Fill(_dcidObjectToProperty);
                _dcidProperty = link.dcidProperty;
                clsProperties property = new clsProperties();
                property.Fill(_dcidProperty);
                // The name is shown only when the set was actually found.
                if (property.dcid == _dcidProperty)
                    txtvcName.Text = property.vcName;
            }
            FillGrid();
        }

        void FillGrid()
        {
            DataTable dt = new DataTable();
            Create_Properties.connectin con = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("SELECT f.dcid, f.vcName, f.dcidDomainType FROM tbl_Fields f WHERE f.dcidProperty = @dcidProperty ORDER BY f.dcid", con.returned());
            cmd.Parameters.AddWithValue("@dcidProperty", _dcidProperty);
            new SqlDataAdapter(cmd).Fill(dt);
            dt.Columns.Add("vcType", typeof(string));
            foreach (DataRow dr in dt.Rows)
                dr["vcType"] = ((clsFields.FieldType)Convert.ToInt32(dr["dcidDomainType"])).ToString().Replace('_', ' ');
            grdFields.DataSource = dt;
            // dcid and dcidDomainType are hidden but stay in the rows, because the delete and
            // items buttons read them.
            grdFields.Columns["dcid"].Visible = false;
            grdFields.Columns["dcidDomainType"].Visible = false;
            grdFields.Columns["vcName"].HeaderText = "فیلد";
            grdFields.Columns["vcType"].HeaderText = "نوع";
        }

        /// <summary>
        /// Writes the property set's name; the first time, inserts the set and links it to the object.
        /// </summary>
        void SaveProperty()
        {
            clsProperties property = new clsProperties();
            // An existing set is refilled so only its name and modifier change; a new one gets
            // dcid -1 and its creator.
            if (_dcidProperty > 0)
            {
                property.dcid = _dcidProperty;
                property.Fill(_dcidProperty);
            }
            else
            {
                property.dcid = -1;
                property.dcidUser = MelteZo.ClsSetUserAccess._dcidUser;
            }
            property.vcName = txtvcName.Text;
            property.dcidUserModify = MelteZo.ClsSetUserAccess._dcidUser;
            // Write_WithScope returns the set's id, which is the new id after an insert.
            _dcidProperty = property.Write_WithScope();

            // The link is written only once; its id is then read back by object type and object.
            if (_dcidObjectToProperty <= 0)
            {
                clsObjectToProperty link = new clsObjectToProperty();
                link.dcid = -1;
                link.dcidObjectType = _dcidObjectType;
                link.dcidObject = _dcidObject;
                link.dcidProperty = _dcidProperty;
                link.Write();
                _dcidObjectToProperty = link.GetDcidObjectToProperty((clsConstant.ObjectTypeForProperty)_dcidObjectType, _dcidObject);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The first field needs a set and a link first, so that the field has a dcidProperty.
            if (_dcidProperty <= 0 || _dcidObjectToProperty <= 0)
                SaveProperty();
            clsFields field = new clsFields();
            field.dcid = -1;
            field.dcidProperty = _dcidProperty;
            // SelectedItem always holds an enum value, because the DropDownList list is set to
            // index 0 at start.
            field.dcidDomainType = (int)(clsFields.FieldType)cboFieldType.SelectedItem;
            field.vcName = txtFieldName.Text;
            field.dD1 = DateTime.Now;
            field.dD2 = DateTime.Now;
            field.Write();
            // Only the name is cleared; the chosen type stays for the next field.
            txtFieldName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdFields.SelectedRows.Count == 0)
                return;
            if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                new clsFields().Delete(Convert.ToInt32(grdFields.SelectedRows[0].Cells["dcid"].Value));
                FillGrid();
            }
        }

        private void btnItems_Click(object sender, EventArgs e)
        {
            if (grdFields.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = grdFields.SelectedRows[0];
            // Only drop-down list fields have items.
            if (Convert.ToInt32(row.Cells["dcidDomainType"].Value) != (int)clsFields.FieldType.لیست_کشویی)
                return;
            // Items are kept in domain 101 with vcCode set to the field's dcid, which is how
            // UCProperty finds them.
            TelleRel.GUI.frmDictionaryGrid frm = new TelleRel.GUI.frmDictionaryGrid(101, row.Cells["vcName"].Value.ToString());
            frm._vcCode = row.Cells["dcid"].Value.ToString();
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving writes the set, and its link if there is none yet, even when no field has
            // been added.
            SaveProperty();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
