/*
 * Builds its layout in code. LoadData then binds the combos and, for an edit, copies the grid row
 * into the controls and into the hidden fields of dobj. OnAdd and OnUpdate copy the controls into
 * dobj through Fill and save it with cls_itblCommunication. They set the shared close flag to true
 * only when the save succeeds. The client id in _dcidClient is read by the layout, the
 * address-book queries and the saved row, so it must be set before each of these runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.Controls;
using Phonebook.DataClasses;
using Phonebook.Interface;
using TelleRel.Utility;

namespace Phonebook.GUI
{
    /// <summary>
    /// Entry dialog for one call of a client (tblCommunication), opened by frmCommunicationGrid and
    /// CominucationListUserControl. New calls carry the client, the signed-in user as inserter and
    /// dcidObject in dcFeild_1; an edit starts from the grid's row. The combos list the call
    /// dictionaries (-144 type, -145 subject, -146 result), the users and the client's address book;
    /// each "+" opens the list behind its combo and reloads it. Opened for no client (-1), the user
    /// names the client from the persons list first; an edit starts from the row's client.
    /// </summary>
    public class frmCommunication : TelleRel.GUI.GUIBase.frmEntryBase
    {
        /// <summary>
        /// The grid row being edited. It is read only when mID is not -1; the add constructors
        /// leave it null.
        /// </summary>
        DataRow mdr;
        /// <summary>
        /// Optional. When set, it is rebound after each successful save so the new or changed call
        /// appears in the grid.
        /// </summary>
        frmCommunicationGrid m_GridForm;
        /// <summary>
        /// -1 marks a new call. Any other value is the row's dcid, which OnUpdate copies into
        /// dobj.dcid.
        /// </summary>
        int mID = -1;
        /// <summary>
        /// -1 means no client yet. It can be set by the constructor, by LoadData from the edited
        /// row, or by the persons list.
        /// </summary>
        int _dcidClient = -1;
        /// <summary>
        /// Passed to the address-book dialogs and shown in txtClient once a client is picked.
        /// </summary>
        string _ClientName = "";
        /// <summary>
        /// Written to dcFeild_1 for a new call, and for an edited row whose dcFeild_1 is empty.
        /// </summary>
        int _dcidObject = -1;
        cls_itblCommunication iobj = new cls_itblCommunication();
        /// <summary>
        /// Lives from LoadData to the save, so the hidden fields LoadData stores here reach the
        /// database; Fill overwrites only the fields that have controls.
        /// </summary>
        cls_dtblCommunication dobj = new cls_dtblCommunication();
        /// <summary>
        /// Created in InitializeComponent and handed to each "+" button; Dispose releases it with
        /// the form.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        CheckBox chkbDirection;
        ComboBox cbodcidDicCommunicationType, cbodcidCaller, cbodcidDicTiltle, cbodcidPhoneNumber, cbodcidEmail, cbodcidWebSite, cbodcidAddress, cbodcidDicResult;
        Buttton_SmallA buttton_SmallAdcidDicCommunicationType, buttton_SmallAdcidDicTiltle, buttton_SmallAdcidDicResult, buttton_SmallAdcidPhoneNumber, buttton_SmallAdcidEmail, buttton_SmallAdcidWebSite, buttton_SmallAdcidAddress;
        Buttton_SmallA buttton_SmallAdcidClient;
        TextBox txtClient, txtvcTitle, txtvcText, txtvcDescription, txtvcNameMokhatab;
        ZARA.Controls.DatePicker mskdDateTimeInsert;

        public frmCommunication(int dcidClient, string ClientName, int dcidObject)
        {
            // Assigned before InitializeComponent because the layout adds the client row only when
            // this is -1.
            _dcidClient = dcidClient;
            InitializeComponent();
            _ClientName = ClientName;
            _dcidObject = dcidObject;
            // The title names the client passed in; a client picked later does not change it.
            this.Text = "ثبت تماس " + ClientName;
        }

        public frmCommunication(frmCommunicationGrid frmgrid, int dcidClient, string ClientName, int dcidObject)
            : this(dcidClient, ClientName, dcidObject)
        {
            m_GridForm = frmgrid;
        }

        public frmCommunication(int id, bool mode, DataRow dr, int dcidClient, string ClientName, int dcidObject)
            : this(dcidClient, ClientName, dcidObject)
        {
            mID = id;
            // LoadData itself chooses between new and edit by mID, not by this flag.
            mEditMode = mode;
            mdr = dr;
        }

        public frmCommunication(int id, bool mode, DataRow dr, frmCommunicationGrid frmgrid, int dcidClient, string ClientName, int dcidObject)
            : this(id, mode, dr, dcidClient, ClientName, dcidObject)
        {
            m_GridForm = frmgrid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row places the lines from top to bottom. The final y sets the group box height, puts the
        /// OK and cancel buttons 42 pixels below it, and sets the form height, so adding a line
        /// needs only another Row call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkbDirection = new CheckBox { Name = "chkbDirection", Text = "تماس دریافتی", RightToLeft = RightToLeft.Yes, AutoSize = true };
            this.cbodcidDicCommunicationType = Combo("cbodcidDicCommunicationType");
            this.cbodcidCaller = Combo("cbodcidCaller");
            this.cbodcidDicTiltle = Combo("cbodcidDicTiltle");
            this.cbodcidPhoneNumber = Combo("cbodcidPhoneNumber");
            this.cbodcidEmail = Combo("cbodcidEmail");
            this.cbodcidWebSite = Combo("cbodcidWebSite");
            this.cbodcidAddress = Combo("cbodcidAddress");
            this.cbodcidDicResult = Combo("cbodcidDicResult");
            this.txtClient = new TextBox { Name = "txtClient", RightToLeft = RightToLeft.Yes, ReadOnly = true };
            this.txtvcTitle = new TextBox { Name = "txtvcTitle", RightToLeft = RightToLeft.Yes };
            this.txtvcText = new TextBox { Name = "txtvcText", RightToLeft = RightToLeft.Yes, Multiline = true, Height = 50 };
            this.txtvcDescription = new TextBox { Name = "txtvcDescription", RightToLeft = RightToLeft.Yes };
            this.txtvcNameMokhatab = new TextBox { Name = "txtvcNameMokhatab", RightToLeft = RightToLeft.Yes };
            this.mskdDateTimeInsert = new ZARA.Controls.DatePicker { Name = "mskdDateTimeInsert", IsNull = false };
            this.buttton_SmallAdcidClient = Plus("buttton_SmallAdcidClient", buttton_SmallAdcidClient_Click);
            this.buttton_SmallAdcidDicCommunicationType = Plus("buttton_SmallAdcidDicCommunicationType", buttton_SmallAdcidDicCommunicationType_Click);
            this.buttton_SmallAdcidDicTiltle = Plus("buttton_SmallAdcidDicTiltle", buttton_SmallAdcidDicTiltle_Click);
            this.buttton_SmallAdcidDicResult = Plus("buttton_SmallAdcidDicResult", buttton_SmallAdcidDicResult_Click);
            this.buttton_SmallAdcidPhoneNumber = Plus("buttton_SmallAdcidPhoneNumber", buttton_SmallAdcidPhoneNumber_Click);
            this.buttton_SmallAdcidEmail = Plus("buttton_SmallAdcidEmail", buttton_SmallAdcidEmail_Click);
            this.buttton_SmallAdcidWebSite = Plus("buttton_SmallAdcidWebSite", buttton_SmallAdcidWebSite_Click);
            this.buttton_SmallAdcidAddress = Plus("buttton_SmallAdcidAddress", buttton_SmallAdcidAddress_Click);
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            int y = 16;
            if (_dcidClient == -1)
                Row("مشتری", txtClient, buttton_SmallAdcidClient, ref y);
            Row("تاریخ", mskdDateTimeInsert, null, ref y);
            Row("", chkbDirection, null, ref y);
            Row("نوع تماس", cbodcidDicCommunicationType, buttton_SmallAdcidDicCommunicationType, ref y);
            Row("تماس گیرنده", cbodcidCaller, null, ref y);
            Row("موضوع", cbodcidDicTiltle, buttton_SmallAdcidDicTiltle, ref y);
            Row("عنوان", txtvcTitle, null, ref y);
            Row("متن", txtvcText, null, ref y);
            Row("شماره تماس", cbodcidPhoneNumber, buttton_SmallAdcidPhoneNumber, ref y);
            Row("ایمیل", cbodcidEmail, buttton_SmallAdcidEmail, ref y);
            Row("آدرس سایت", cbodcidWebSite, buttton_SmallAdcidWebSite, ref y);
            Row("آدرس", cbodcidAddress, buttton_SmallAdcidAddress, ref y);
            Row("نتیجه", cbodcidDicResult, buttton_SmallAdcidDicResult, ref y);
            Row("توضیحات", txtvcDescription, null, ref y);
            Row("مخاطب", txtvcNameMokhatab, null, ref y);

            this.lbFormText.Size = new Size(420, 30);
            this.lbFormText.Text = "ثبت تماس";
            this.groupBox1.Location = new Point(10, 31);
            this.groupBox1.Size = new Size(400, y + 4);
            this.btnok.Location = new Point(110, y + 42);
            this.btncancel.Location = new Point(14, y + 42);
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.ClientSize = new Size(420, y + 92);
            this.Name = "frmCommunication";
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        static ComboBox Combo(string name)
        {
            // DropDownList lets the user pick only listed rows, so SelectedValue is either an id
            // from the bound table or null.
            return new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes };
        }

        Buttton_SmallA Plus(string name, EventHandler click)
        {
            // TabStop false keeps the Tab key moving between inputs and skipping the "+" buttons.
            Buttton_SmallA b = new Buttton_SmallA(this.components) { Name = name, TabStop = false, BackgroundImageLayout = ImageLayout.Stretch };
            b.Kind = Buttton_SmallA.TypeButton_Small.Add;
            b.Size = new Size(24, 24);
            b.Click += click;
            return b;
        }

        /// <summary>One line of the dialog: the label on the right, the input, and its "+" on the left.</summary>
        void Row(string text, Control input, Control plus, ref int y)
        {
            // The label sits at x 300 (width 90), the input at 40 to 295, and the "+" at 10 (width
            // 24), so the three columns never overlap inside the 400-wide group box.
            Label lbl = new Label { Text = text, AutoSize = false, Size = new Size(90, 20), Location = new Point(300, y + 3), TextAlign = ContentAlignment.MiddleRight, RightToLeft = RightToLeft.Yes };
            input.Location = new Point(40, y);
            input.Width = 255;
            this.groupBox1.Controls.Add(lbl);
            this.groupBox1.Controls.Add(input);
            if (plus != null)
            {
                plus.Location = new Point(10, y);
                this.groupBox1.Controls.Add(plus);
            }
            // y moves down by the taller of the input and 22, plus a 6-pixel gap. For example, the
            // multiline txtvcText of height 50 moves it by 56, and a box of height 20 moves it by
            // 28.
            y += Math.Max(input.Height, 22) + 6;
        }

        protected override void LoadData()
        {
            // For an edit opened without a client, the client is taken from the row before
            // BindCombos runs, because the address combos are filtered by _dcidClient. Binding
            // first would load the entries of client -1.
            if (mID != -1 && _dcidClient == -1)
                SetClient(Int(mdr["dcidClient"], -1), mdr["dcidClientvcFirstName"].ToString());
            // The combos are bound before any value is selected, because SelectedValue can only
            // match rows that are already in the DataSource.
            BindCombos();
            if (mID != -1)
            {
                // A NULL direction loads as unchecked.
                chkbDirection.Checked = mdr["bDirection"] != DBNull.Value && Convert.ToBoolean(mdr["bDirection"]);
                Select(cbodcidDicCommunicationType, mdr["dcidDicCommunicationType"]);
                Select(cbodcidCaller, mdr["dcidCaller"]);
                Select(cbodcidDicTiltle, mdr["dcidDicTiltle"]);
                txtvcTitle.Text = mdr["vcTitle"].ToString();
                txtvcText.Text = mdr["vcText"].ToString();
                Select(cbodcidPhoneNumber, mdr["dcidPhoneNumber"]);
                Select(cbodcidEmail, mdr["dcidEmail"]);
                Select(cbodcidWebSite, mdr["dcidWebSite"]);
                Select(cbodcidAddress, mdr["dcidAddress"]);
                if (mdr["dDateTimeInsert"] != DBNull.Value)
                    mskdDateTimeInsert.SelectedDateTime = (DateTime)mdr["dDateTimeInsert"];
                Select(cbodcidDicResult, mdr["dcidDicResult"]);
                txtvcDescription.Text = mdr["vcDescription"].ToString();
                txtvcNameMokhatab.Text = mdr["vcNameMokhatab"].ToString();
                // Fields the dialog doesn't show keep the row's values.
                dobj.dcidInserter = Int(mdr["dcidInserter"], MelteZo.ClsSetUserAccess._dcidUser);
                dobj.vcText_1 = mdr["vcText_1"].ToString();
                dobj.vcText_2 = mdr["vcText_2"].ToString();
                // A row with no dcFeild_1 takes the object this dialog was opened for.
                dobj.dcFeild_1 = Int(mdr["dcFeild_1"], _dcidObject);
                dobj.dcFeild_2 = Int(mdr["dcFeild_2"], 0);
            }
            else
            {
                // A new call defaults to the current time and to the signed-in user as caller.
                mskdDateTimeInsert.SelectedDateTime = DateTime.Now;
                Select(cbodcidCaller, MelteZo.ClsSetUserAccess._dcidUser);
                dobj.dcidInserter = MelteZo.ClsSetUserAccess._dcidUser;
                dobj.dcFeild_1 = _dcidObject;
            }
        }

        static int Int(object value, int ifNull)
        {
            // DBNull and empty text both give the fallback: Int(DBNull.Value, -1) is -1, and
            // Int(7, -1) is 7. Any other non-numeric value makes Convert.ToInt32 throw.
            return value == DBNull.Value || value.ToString() == "" ? ifNull : Convert.ToInt32(value);
        }

        static void Select(ComboBox cbo, object value)
        {
            // NULL or empty values leave the combo's current selection as it is.
            if (value != DBNull.Value && value.ToString() != "")
                cbo.SelectedValue = Convert.ToInt32(value);
        }

        static int Id(ComboBox cbo)
        {
            // No selection gives -1, the same value as the address combos' "none" row, so both are
            // saved as -1.
            return cbo.SelectedValue == null ? -1 : Convert.ToInt32(cbo.SelectedValue);
        }

        void Fill()
        {
            // Only fields that have controls are copied. The hidden fields that LoadData set on
            // dobj stay as they are.
            dobj.bDirection = chkbDirection.Checked;
            dobj.dcidDicCommunicationType = Id(cbodcidDicCommunicationType);
            dobj.dcidCaller = Id(cbodcidCaller);
            // The client comes from _dcidClient, not from a control, so a client picked through
            // the "+" button is the one saved.
            dobj.dcidClient = _dcidClient;
            dobj.dcidDicTiltle = Id(cbodcidDicTiltle);
            dobj.vcTitle = txtvcTitle.Text;
            dobj.vcText = txtvcText.Text;
            dobj.dcidPhoneNumber = Id(cbodcidPhoneNumber);
            dobj.dcidEmail = Id(cbodcidEmail);
            dobj.dcidWebSite = Id(cbodcidWebSite);
            dobj.dcidAddress = Id(cbodcidAddress);
            dobj.dDateTimeInsert = mskdDateTimeInsert.SelectedDateTime;
            dobj.dcidDicResult = Id(cbodcidDicResult);
            dobj.vcDescription = txtvcDescription.Text;
            dobj.vcNameMokhatab = txtvcNameMokhatab.Text;
        }

        protected override void OnAdd()
        {
            // Cleared first, so a failed save leaves the flag false; it becomes true only after
            // the call succeeds.
            BLUtil.bOkForClose = false;
            Fill();
            if (iobj.AddtblCommunication(dobj))
            {
                BLUtil.bOkForClose = true;
                if (m_GridForm != null)
                    m_GridForm.GridBind();
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", Popup.PopupIcons.OK);
            }
            else
                MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
        }

        protected override void OnUpdate()
        {
            BLUtil.bOkForClose = false;
            // Set before Fill. Fill never touches dcid, so the update targets the edited row.
            dobj.dcid = mID;
            Fill();
            if (iobj.UpdatetblCommunication(dobj))
            {
                BLUtil.bOkForClose = true;
                if (m_GridForm != null)
                    m_GridForm.GridBind();
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", Popup.PopupIcons.OK);
            }
            else
                MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
        }

        /// <summary>
        /// The domain is appended as text: "-144" gives "... where dcidDomain = -144".
        /// </summary>
        const string qryDictionary = "select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 where dcidDomain = ";

        protected void BindCombos()
        {
            Bind(cbodcidDicCommunicationType, qryDictionary + "-144");
            // Only users with bDel = 0 are listed. A user whose bDel is NULL is also left out,
            // since NULL = 0 is not true in SQL.
            Bind(cbodcidCaller, "SELECT dcid as ValueMember , vcFName + ' ' + vcLName as DisplayMember FROM dbo.tblUser WHERE bDel=0");
            Bind(cbodcidDicTiltle, qryDictionary + "-145");
            Bind(cbodcidDicResult, qryDictionary + "-146");
            BindAddresses();
        }

        void BindAddresses()
        {
            // The phone combo takes both kinds, -148 and -177, through a single IN list.
            BindAddress(cbodcidPhoneNumber, "-148, -177");
            BindAddress(cbodcidEmail, "-149");
            BindAddress(cbodcidWebSite, "-151");
            BindAddress(cbodcidAddress, "-150");
        }

        /// <summary>The client's active address book entries of the given kinds, after a -1 "none" row.</summary>
        void BindAddress(ComboBox cbo, string vcDomainTypes)
        {
            // The -1 "none" row comes first, so a freshly bound combo shows it. The client is
            // passed as a parameter, while the kinds are spliced into the IN list.
            Bind(cbo, "select -1 as ValueMember , N'هیچکدام' as DisplayMember \n Union All select dcid , vcAddressOrPhone from tblAddressBook where dcidClient = @dcidClient and bActive = 1 and dcidDomainType in (" + vcDomainTypes + ")", true);
        }

        void Bind(ComboBox cbo, string qry, bool byClient = false)
        {
            dboperation db = new dboperation();
            db.objcmd.CommandText = qry;
            // Only the address queries contain @dcidClient; the other queries take no parameters.
            if (byClient)
                db.objcmd.Parameters.AddWithValue("@dcidClient", _dcidClient);
            DataTable dt = db.filldata().Tables[0];
            cbo.DataSource = dt;
            // The value column is taken by position. In the address queries UNION ALL takes column
            // names from its first branch, so looking up "DisplayMember" by name also works there.
            cbo.ValueMember = dt.Columns[0].ToString();
            cbo.DisplayMember = dt.Columns["DisplayMember"].ToString();
        }

        /// <summary>Takes the client picked from the persons list.</summary>
        void buttton_SmallAdcidClient_Click(object sender, EventArgs e)
        {
            SelnoLix.Frm.FrmClientList frmClientList = new SelnoLix.Frm.FrmClientList(true);
            // Only an OK result changes the client. The address combos are then rebound because
            // they are filtered by the client.
            if (frmClientList.ShowDialog() == DialogResult.OK)
            {
                SetClient(frmClientList.dcidSelected, frmClientList.vcSelectedName);
                BindAddresses();
            }
        }

        void SetClient(int dcidClient, string ClientName)
        {
            _dcidClient = dcidClient;
            // Both the field and the text box are set, and the address-book dialogs read
            // _ClientName.
            txtClient.Text = _ClientName = ClientName;
        }

        void buttton_SmallAdcidDicCommunicationType_Click(object sender, EventArgs e)
        {
            new frmDictionaryGrid(-144, "نوع تماس").ShowDialog();
            // The combo is rebound after the dialog closes, whatever its result, so new entries
            // appear. Setting a new DataSource moves the selection back to the first row.
            Bind(cbodcidDicCommunicationType, qryDictionary + "-144");
        }

        void buttton_SmallAdcidDicTiltle_Click(object sender, EventArgs e)
        {
            new TelleRel.GUI.frmDictionaryGrid(-145, "موضوع تماس").ShowDialog();
            Bind(cbodcidDicTiltle, qryDictionary + "-145");
        }

        void buttton_SmallAdcidDicResult_Click(object sender, EventArgs e)
        {
            new TelleRel.GUI.frmDictionaryGrid(-146, "نتیجه تماس").ShowDialog();
            Bind(cbodcidDicResult, qryDictionary + "-146");
        }

        void buttton_SmallAdcidPhoneNumber_Click(object sender, EventArgs e)
        {
            // The phone dialog opens on kind -148 only, while the combo also lists kind -177
            // entries.
            new frmAddressBookGrid(_dcidClient, -148, _ClientName).ShowDialog();
            BindAddress(cbodcidPhoneNumber, "-148, -177");
        }

        void buttton_SmallAdcidEmail_Click(object sender, EventArgs e)
        {
            new frmAddressBookGrid(_dcidClient, -149, _ClientName).ShowDialog();
            BindAddress(cbodcidEmail, "-149");
        }

        void buttton_SmallAdcidWebSite_Click(object sender, EventArgs e)
        {
            new frmAddressBookGrid(_dcidClient, -151, _ClientName).ShowDialog();
            BindAddress(cbodcidWebSite, "-151");
        }

        void buttton_SmallAdcidAddress_Click(object sender, EventArgs e)
        {
            new frmAddressBookGrid(_dcidClient, -150, _ClientName).ShowDialog();
            BindAddress(cbodcidAddress, "-150");
        }
    }
}
