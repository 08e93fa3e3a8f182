/*
 * Edits the contact entries of one client for one domain type: phone, email, address, website or
 * mobile, going by the labels each domain code sets. LoadData binds both combos and the grid,
 * filtered by _dcidClient and _dcidDomainType, and then either fills the fields from the row in
 * mdr or prepares an empty entry, resizing the layout to suit the domain. The save button sends
 * the entry to OnAdd when mID is -1 and to OnUpdate otherwise. Both of those first check the text
 * with checkValidationAddress, copy the fields into the shared dobj, pass it to iobj and rebind
 * the grid. Double-clicking a grid row reloads the form through OnEdit, and the delete and new
 * buttons only appear after the edit button enlarges the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Web;
using System.Text.RegularExpressions;
using System.Net.Mail;
using ZARA;
using MellaVan.DataClasses;
using Phonebook.Interface;
using Phonebook.DataClasses;
using BraroRio.SelvivikGrid;
using MellaVan.Utility;
using TelleRel;

using System.Data.SqlClient;
using Popup;

namespace Phonebook.GUI
{
    public partial class frmAddressBook :  TelleRel.GUI.GUIBase.frmEntryBase
    {
        /// <summary>
        /// Row being edited, taken from the grid's bound data. LoadData reads the column aliases
        /// produced by GridBind's query from it, such as dcidClientvcFirstName.
        /// </summary>
        DataRow mdr;
        /// <summary>
        /// Grid form passed in by two of the constructors. It is stored here but not read anywhere
        /// in this file.
        /// </summary>
        frmAddressBookGrid m_GridForm;
        /// <summary>
        /// Client and domain filters for every query in this form. Both stay -1 unless a
        /// constructor or mdr sets them.
        /// </summary>
        int _dcidClient = -1;
        int _dcidDomainType = -1;
        string _ClientName = "";
       /// <summary>
       /// Query and persistence object. Its m_Error is shown when binding or deleting fails.
       /// </summary>
       Phonebook.Interface.cls_itblAddressBook iobj = new Phonebook.Interface.cls_itblAddressBook();
        /// <summary>
        /// One record object shared by add, update and delete. A field that is not assigned on a
        /// given call keeps the value from the previous call.
        /// </summary>
        Phonebook.DataClasses.cls_dtblAddressBook dobj = new Phonebook.DataClasses.cls_dtblAddressBook();
        /// <summary>
        /// Key of the entry being edited; -1 means the next save adds a new row.
        /// </summary>
        int mID = -1;

        public frmAddressBook()
        {
            InitializeComponent();
            
        } 
        /// <summary>
        /// Opens an empty entry for the given client and domain. The name is shown in the read-only
        /// name box.
        /// </summary>
        public frmAddressBook( int dcidClient, int dcidDomain , string ClientName  )
        {
            InitializeComponent();
            _dcidClient = dcidClient;
            _dcidDomainType = dcidDomain;
            _ClientName = ClientName; 
        }
        public frmAddressBook(frmAddressBookGrid frmgrid , int dcidClient, int dcidDomain, string ClientName)
        {
            InitializeComponent();
            _dcidClient = dcidClient;
            _dcidDomainType = dcidDomain;
            _ClientName = ClientName;
            m_GridForm = frmgrid;
        }
        /// <summary>
        /// Edit entry point. It takes the record key and its row, but not the client or domain,
        /// because LoadData reads both from dr.
        /// </summary>
        public frmAddressBook(int id, bool mode, DataRow dr , frmAddressBookGrid frmgrid)
        {
            InitializeComponent();
            mID = id;
            mEditMode = mode;
            mdr = dr;
            m_GridForm = frmgrid;
        }
        /// <summary>
        /// When editing, takes _dcidClient and _dcidDomainType from mdr first, then binds the
        /// combos and the grid, because both queries filter on them. Then it either fills the
        /// fields from mdr (mID not -1) or prepares an empty entry.
        /// </summary>
        protected override void LoadData() //مقادیر کمبو و منبع داده آنها
        {


            if (mID != -1 && mdr != null)
            {
                if (mdr["dcidClient"] != DBNull.Value)
                    _dcidClient = Convert.ToInt32(mdr["dcidClient"].ToString());
                if (mdr["dcidDomainType"] != DBNull.Value)
                    _dcidDomainType = Convert.ToInt32(mdr["dcidDomainType"].ToString());
            }
            BindCombos();
            GridBind();
            // In edit mode this value is overwritten from the row a few lines below.
            txtvcName.Text = _ClientName;
            if (mID != -1) //ویرایش
            {

                // Reads dcidClient a second time; it holds the same value the first block already
                // copied.
                if (mdr["dcidClient"] != DBNull.Value )
    
                    _dcidClient = Convert.ToInt32(mdr["dcidClient"].ToString());
                txtvcName.Text = mdr["dcidClientvcFirstName"].ToString();
                if (mdr["dcidDicType"] != DBNull.Value)
                    cbodcidDicType.SelectedValue = Convert.ToInt32(mdr["dcidDicType"].ToString());
                
                if (mdr["dcidDomainType"] != DBNull.Value)
                  
                    _dcidDomainType= Convert.ToInt32(mdr["dcidDomainType"].ToString());
                    // Not covered by the DBNull check above, so it runs on every edit and selects
                    // whatever _dcidDomainType now holds.
                    cbodcidDomainType.SelectedValue = _dcidDomainType;

                txtvcTitle.Text = mdr["vcTitle"].ToString();
                txtvcAddressOrPhone.Text = mdr["vcAddressOrPhone"].ToString();
                if (mdr["dDateTimeInsert"] != DBNull.Value)
                    mskdDateTimeInsert.SelectedDateTime = (DateTime)mdr["dDateTimeInsert"];
                // A null bActive shows as unchecked rather than falling back to the checkbox's
                // checked default.
                chkbActive.Checked = (mdr["bActive"] != DBNull.Value ) ? Convert.ToBoolean(mdr["bActive"].ToString()): false;
                if (mdr["dDateTime"] != DBNull.Value)
                    mskdDateTime.SelectedDateTime = (DateTime)mdr["dDateTime"];
                // A null column turns into an empty string here, and OnAdd and OnUpdate skip an
                // empty box when saving.
                txtdcField_1.Text = mdr["dcField_1"].ToString();
                txtvcText_1.Text = mdr["vcText_1"].ToString();

                switch (_dcidDomainType)
                {
                    // Phone layout. The box becomes single-line and takes txtvcName's size
                    // (120×22) and the type combo's Left (155), so it lines up under the combo.
                    case -148:
                        lbAddress.Text = "تلفن";
                        txtvcAddressOrPhone.Multiline = false;
                        txtvcAddressOrPhone.Size = txtvcName.Size;
                        txtvcAddressOrPhone.Left = cbodcidDicType.Left;
                        // GridBind has just given this column the header "آدرس"; this call
                        // replaces it with the domain's own header.
                        ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                        break;

                    // Email keeps the designer's full width of 251 but becomes single-line.
                    case -149:
                        lbAddress.Text = "ایمیل";
                        txtvcAddressOrPhone.Multiline = false;
                        ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "ایمیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                        break;

                    // The address domain keeps the designer's multiline box and makes it 60 px
                    // tall. It then moves the buttons, the group box and the form down to make
                    // room.
                    case -150:
                        lbAddress.Text = "آدرس";
                        txtvcAddressOrPhone.Height = 60;
                        txtvcAddressOrPhone.Width = 250;
                        txtvcAddressOrPhone.Top = 75;
                        txtvcAddressOrPhone.Left = 25;

                        button_Material1.Top = 140;
                        btnMaterialSabt.Top = 140;
                        button_MaterialNew.Top = 140;
                        button_MterialDelete.Top = 140;

                        groupBox1.Height = 195;
                        Height = 235;
                        // These two changes are relative. If LoadData runs again through OnEdit,
                        // the grid shifts a second time: from the designer's Top 196 and Height
                        // 300 it goes to 241/255, then to 286/210.
                        Grid.Top += 45;
                        Grid.Height -= 45;
                        

                        break;

                    case -151:
                        lbAddress.Text = "آدرس سایت";
                        ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس سایت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                        txtvcAddressOrPhone.Multiline = false;
                        break;

                    case -177:
                        lbAddress.Text = "تلفن همراه";
                        txtvcAddressOrPhone.Multiline = false;
                        txtvcAddressOrPhone.Size = txtvcName.Size;
                        txtvcAddressOrPhone.Left = cbodcidDicType.Left;
                        ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن همراه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                        break;
                }
            }
            else // جدید
            {
                // With no domain given (-1), the designer layout and the website label stay as
                // they are.
                if (_dcidDomainType != -1)
                {
                    // The domain combo is disabled in the designer, so it only ever shows the
                    // value chosen here.
                    cbodcidDomainType.SelectedValue = _dcidDomainType;
                    switch (_dcidDomainType)
                    {
                        case -148:
                            lbAddress.Text = "تلفن";
                            txtvcAddressOrPhone.Multiline = false;
                            txtvcAddressOrPhone.Size = txtvcName.Size;
                            txtvcAddressOrPhone.Left = cbodcidDicType.Left;
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                            break;

                        case -149:
                            lbAddress.Text = "ایمیل";
                            txtvcAddressOrPhone.Multiline = false;
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "ایمیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;

                        case -150:
                            lbAddress.Text = "آدرس";
                            txtvcAddressOrPhone.Height = 60;
                            txtvcAddressOrPhone.Width = 250;
                            txtvcAddressOrPhone.Top = 75;
                            txtvcAddressOrPhone.Left = 25;

                            button_Material1.Top = 140;
                            btnMaterialSabt.Top = 140;
                            button_MaterialNew.Top = 140;
                            button_MterialDelete.Top = 140;

                            groupBox1.Height = 195;
                            Height = 235;
                            Grid.Top += 45;
                            Grid.Height -= 45;


                            break;

                        case -151:
                            lbAddress.Text = "آدرس سایت";
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس سایت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            txtvcAddressOrPhone.Multiline = false;
                            break;

                        case -177:
                            lbAddress.Text = "تلفن همراه";
                            txtvcAddressOrPhone.Multiline = false;
                            txtvcAddressOrPhone.Size = txtvcName.Size;
                            txtvcAddressOrPhone.Left = cbodcidDicType.Left;
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن همراه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;
                    } 
                }
            }
        }
        protected override void OnAdd()
        {

            // A failed check, or the user answering No, skips the save. Either way the flag below
            // is still cleared.
            if (checkValidationAddress())
            {
                MellaVan.Utility.BLUtil.bOkForClose = false;

                dobj.dcidClient = _dcidClient;
                // SelectedValue is the dcid column, or -1 when the user picked the "هیچکدام" row
                // that BindCombos appends.
                dobj.dcidDicType = Convert.ToInt32(cbodcidDicType.SelectedValue.ToString());
                dobj.dcidDomainType = Convert.ToInt32(cbodcidDomainType.SelectedValue.ToString());
                dobj.vcTitle = txtvcTitle.Text;
                dobj.vcAddressOrPhone = txtvcAddressOrPhone.Text;
                dobj.dDateTimeInsert = mskdDateTimeInsert.SelectedDateTime;
                dobj.bActive = chkbActive.Checked;
                dobj.dDateTime = mskdDateTime.SelectedDateTime;
                // An empty box leaves dcField_1 as dobj last held it, because dobj is a field
                // shared across saves. A non-numeric entry makes Convert.ToInt32 throw.
                if (txtdcField_1.Text != "")
                    dobj.dcField_1 = Convert.ToInt32(txtdcField_1.Text);
                dobj.vcText_1 = txtvcText_1.Text;
                if (iobj.AddtblAddressBook(dobj) == true)
                {
                    // GridBind resets the column headers, so the switch below puts the domain's
                    // header back on the address column.
                    GridBind();
                    switch (dobj.dcidDomainType)
                    {
                        case -148:
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;

                        case -149:
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "ایمیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;

                        case -150:
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;

                        case -151:
                            // The website header here is "آدرس وب سایت", while LoadData uses "آدرس
                            // سایت" for the same domain.
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس وب سایت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;

                        case -177:
                            ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "تلفن همراه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                            break;
                    }

                    PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", PopupIconType.Icon_Congras);
                }
                // Runs whether or not the insert succeeded, so the fields are cleared in both
                // cases.
                OnNew();
            }
            // MellaVan.Utility.BLUtil above and TelleRel.Utility.BLUtil are one flag.
            TelleRel.Utility.BLUtil.bOkForClose = false;
        }
        protected override void OnUpdate()
        {
            if (checkValidationAddress())
            {
                MellaVan.Utility.BLUtil.bOkForClose = false;
                // mID is the key that OnEdit or the edit constructor loaded, and it selects the
                // row to update.
                dobj.dcid = this.mID;
                dobj.dcidClient = _dcidClient;
                dobj.dcidDicType = Convert.ToInt32(cbodcidDicType.SelectedValue.ToString());
                dobj.dcidDomainType = Convert.ToInt32(cbodcidDomainType.SelectedValue.ToString());
                dobj.vcTitle = txtvcTitle.Text;
                dobj.vcAddressOrPhone = txtvcAddressOrPhone.Text;
                dobj.dDateTimeInsert = mskdDateTimeInsert.SelectedDateTime;
                dobj.bActive = chkbActive.Checked;
                dobj.dDateTime = mskdDateTime.SelectedDateTime;
                if (txtdcField_1.Text != "")
                    dobj.dcField_1 = Convert.ToInt32(txtdcField_1.Text);
                dobj.vcText_1 = txtvcText_1.Text;
                // On failure nothing is cleared and no message appears; the entered values stay on
                // the form.
                if (iobj.UpdatetblAddressBook(dobj) == true)
                {
                    GridBind();
                    PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", PopupIconType.Icon_Congras);
                    OnNew();
                }
            }
            TelleRel.Utility.BLUtil.bOkForClose = false;
        }

        protected void BindCombos()
        {
            // Dictionary entries for this domain, with a -1 "هیچکدام" row appended by Union All.
            // Because that row comes last, index 0 is the first real entry whenever the domain has
            // any.
            DataTable dt = iobj.GettblAddressBookThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 where dcidDomain =" + _dcidDomainType + "\n Union All Select -1 , 'هیچکدام' \n").Tables[0];
            cbodcidDicType.DataSource = dt;
            // Column 0 is the ValueMember alias, so SelectedValue returns dcid.
            cbodcidDicType.ValueMember = dt.Columns[0].ToString();
            cbodcidDicType.DisplayMember = dt.Columns["DisplayMember"].ToString();

            // LoadData calls this each time, so the handler is removed before it is added again
            // and stays subscribed once.
            buttton_SmallAdcidDicType.Click -= new EventHandler(buttton_SmallAdcidDicType_Click);
            buttton_SmallAdcidDicType.Click += new EventHandler(buttton_SmallAdcidDicType_Click);

            // Lists the constants whose dcidParent is -147. Setting SelectedValue to
            // _dcidDomainType only shows a value when that code is among them.
            DataTable dt1 = iobj.GettblAddressBookThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tbSyConstants where dcidParent= -147").Tables[0];
            cbodcidDomainType.DataSource = dt1;
            cbodcidDomainType.ValueMember = dt1.Columns[0].ToString();
            cbodcidDomainType.DisplayMember = dt1.Columns["DisplayMember"].ToString();
        }

        /// <summary>
        /// Opens the dictionary editor for this domain, then reloads the type combo. This reload
        /// query also adds the -1 "none" row.
        /// </summary>
        void buttton_SmallAdcidDicType_Click(object sender, EventArgs e)
        {
            TelleRel.GUI.frmDictionaryGrid frm = new TelleRel.GUI.frmDictionaryGrid( _dcidDomainType, "نوع تماس");
            // ShowDialog blocks until the dictionary form closes, so the reload below sees any
            // entries added there.
            frm.ShowDialog();
            DataTable dt = iobj.GettblAddressBookThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 where dcidDomain =" + _dcidDomainType + "\n Union All Select -1 , 'هیچکدام' \n").Tables[0];
            cbodcidDicType.DataSource = dt;
            cbodcidDicType.ValueMember = dt.Columns[0].ToString();
            cbodcidDicType.DisplayMember = dt.Columns["DisplayMember"].ToString();
        }

        private void frmAddressBook_Load(object sender, EventArgs e)
        {
            
          
        }

        public void GridBind()
        {
            try
            {
                // Rows of the current client in the current domain only. T1.dcid is selected first
                // because OnEdit and OnDelete read the key from Cells[0]. The _1 date columns come
                // from dbo.fn_MiladiToShamsi, while the raw dates stay in their own columns for
                // LoadData.
                DataTable dt = iobj.GettblAddressBookThroughQuery("select T1.dcid,T1.dcidClient ,A1.vcFirstName + ' ' + A1.vcLastName as dcidClientvcFirstName,T1.dcidDicType ,A2.vcName as dcidDicTypevcName,T1.dcidDomainType ,A3.vcName as dcidDomainTypevcName,T1.vcTitle,T1.vcAddressOrPhone,T1.dDateTimeInsert,dbo.fn_MiladiToShamsi(T1.dDateTimeInsert,0) as dDateTimeInsert_1 ,T1.bActive,T1.dDateTime,dbo.fn_MiladiToShamsi(T1.dDateTime,1) as dDateTime_1 ,T1.dcField_1,T1.vcText_1 from tblAddressBook T1  left join tblClient A1 on T1.dcidClient = A1.dcid left join tblDictionary_2 A2 on T1.dcidDicType = A2.dcid left join tbSyConstants A3 on T1.dcidDomainType = A3.dcid  where T1.dcidClient= " + _dcidClient + " AND T1.dcidDomainType=" + _dcidDomainType).Tables[0];
                Grid.DataSource = dt;
                // The column is configured by name. Most columns get width 0; the type, title,
                // date and active columns get widths of 90 or 40.
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidClient", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidClientvcFirstName", 0, "نام ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidDicType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidDicTypevcName", 90, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidDomainType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcidDomainTypevcName", 0, "نوع", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcTitle", 90, "عنوان", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert_1", 90, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert", 0, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "bActive", 40, "فعال", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDateTime_1", 0, "dDateTime", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dDateTime", 0, "dDateTime", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "dcField_1", 0, "dcField_1", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
              
            }
            catch
            {
                // Any failure in the query or the column setup lands here and shows iobj's last
                // error instead of throwing.
                MessageBox.Show(iobj.m_Error);
            }
        }

        /// <summary>
        /// Clears the entry fields and sets both dates to now. It also resets mID, so the next
        /// save adds a new row.
        /// </summary>
        private void OnNew()
        {
             txtvcName.Text = "";
            mID = -1;
            // Selects the first dictionary entry, or the "هیچکدام" row when the domain has no
            // entries.
            cbodcidDicType.SelectedIndex = 0;
            txtvcTitle.Text="";
            chkbActive.Enabled=true;
            // The domain, txtdcField_1 and txtvcText_1 are not cleared, so their values carry over
            // to the next entry.
            txtvcAddressOrPhone.Text= "";              
            mskdDateTime.SelectedDateTime= System.DateTime.Now;
            mskdDateTimeInsert.SelectedDateTime= System.DateTime.Now;
        
       
        }

        /// <summary>
        /// Reads the selected row through its bound DataRowView, so sorting the grid does not
        /// change which row is loaded.
        /// </summary>
        private void OnEdit()
        {

            if (Grid.SelectedRows.Count > 0)
            {

                int index = Grid.SelectedRows[0].Index;
                // Cells[0] is the dcid column from GridBind's query; a null there makes ToString
                // throw.
                mID = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                mdr = ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row;
                // Sets the base form's edit flag. Since mID is now not -1, the save button calls
                // OnUpdate.
                mEditMode = true;

                // Rebinds the combos and the grid and refills the fields from mdr, with the same
                // domain layout changes the constructor path applies.
                LoadData();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }

        private void OnDelete()
        {
            if ( Grid.SelectedRows.Count > 0)
            {
                
                int index = Grid.SelectedRows[0].Index;
                // The key is stored before the confirmation. Answering No deletes nothing but
                // leaves dobj.dcid set.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (iobj.DeletetblAddressBook(dobj))
                    {
                        GridBind();
                        // Clears the fields and sets mID back to -1, so a deleted entry can't be
                        // updated afterwards.
                        OnNew();
                        PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", PopupIconType.Icon_False);
                    }
                    else
                        MessageBox.Show("Can't Delete Record "  + " See The Following Error \n" + iobj.m_Error);
                }
            }
        }

        private void BindToGrid()
        {
            GridBind();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            OnDelete();
        }

        private void Grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Handler for the New button, which stays hidden until the edit button is clicked.
        /// </summary>
        private void buttonA1_Click(object sender, EventArgs e)
        {
            OnNew();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell loads that row for editing. With no row selected, nothing
            // happens.
            if (Grid.SelectedRows.Count > 0)
                OnEdit();
        }

        private bool checkValidationAddress()
        {
            // The text is tested as typed, without trimming, so a trailing space fails every
            // pattern.
            string vcAO = txtvcAddressOrPhone.Text;
            switch (_dcidDomainType )
            {
                // Phone accepts three forms: a 0 followed by 10 digits ("02112345678", 11
                // characters), 8 digits not starting with 0 ("22334455"), or + followed by 12
                // digits. Anything else asks the user, and only No blocks the save.
                case -148:
                    lbAddress.Text = "تلفن";
                    if (!Regex.Match(vcAO, "^[0]\\d{10}$").Success && !Regex.Match(vcAO, "^[1-9]\\d{7}$").Success && !Regex.Match(vcAO, "^(\\+[0-9]{12})$").Success)
                    {
                        DialogResult answer = ZARA.Message.ShowMessage("شماره وارد شده صحیح نیست. آیا ادامه می دهید", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (answer == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    break;
                case -149:
                    lbAddress.Text = "ایمیل";
                    if (!Regex.Match(vcAO, "^(?(\")(\".+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$").Success)
                    {
                        DialogResult answer = ZARA.Message.ShowMessage("ایمیل وارد شده صحیح نیست. آیا ادامه می دهید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (answer == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    break;
                // Postal addresses are saved without any pattern check.
                case -150:
                    break;
                case -151:
                    // The text must start and end its host part with a letter or digit, and may be
                    // followed by an optional path of the listed characters.
                    if (!Regex.Match(vcAO, "^[0-9a-zA-Z]([-.\\w]*[0-9a-zA-Z])*(:(0-9)*)*(\\/?)([a-zA-Z0-9\\-\\.\\?\\,\\'\\/\\\\\\+&amp;%\\$#_]*)?$").Success)
                    {
                        DialogResult answer = ZARA.Message.ShowMessage("آدرس وب سایت وارد شده صحیح نیست. آیا ادامه می دهید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (answer == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    break;
                case -177:
                    lbAddress.Text = "تلفن همراه";
                    // Mobile uses the phone rules without the 8-digit form. For example,
                    // "09121234567" passes and "22334455" asks for confirmation.
                    if (!Regex.Match(vcAO, "^[0]\\d{10}$").Success && !Regex.Match(vcAO, "^(\\+[0-9]{12})$").Success)
                    {
                        DialogResult answer = ZARA.Message.ShowMessage("شماره وارد شده صحیح نیست. آیا ادامه می دهید", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (answer == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    break;
            }

            // Domains without a case, including -1, pass unchecked.
            return true;
        }

        private void button_Material1_Click(object sender, EventArgs e)
        {
            // The designer's client height of 193 leaves the grid, which sits at y 196, out of
            // view. Raising Height to 500 reveals it, and moving Top up by 100 keeps the taller
            // window on screen.
            Height = 500;
            Top -= 100;
            button_MterialDelete.Visible = true;
            button_MaterialNew.Visible = true;
        }

        private void btnMaterialSabt_Click(object sender, EventArgs e)
        {
            // A mID of -1 means a new entry; any other value is the dcid that OnEdit or the
            // constructor loaded.
            if (mID == -1)
                OnAdd();
            else
                OnUpdate();
            // Closes the form after the save attempt, whether it succeeded, failed validation or
            // was declined.
            this.Close();
        }


    }
}
