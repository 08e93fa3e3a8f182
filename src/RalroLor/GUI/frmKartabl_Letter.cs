/*
 * Shows one inbox letter row from tblKartabl_Letter and lets the user draft it, refer it to a
 * colleague, approve and refer it, close it, delete a draft, print it or view its history. The
 * constructor picks the source: a grid row (mID and mdr), an outside document or prefilled letter
 * (bFromOut), or a blank inbox letter. LoadData fills the controls and enables them by the
 * letter's condition. The save paths work in a fixed order: a draft is first stored by OnAdd or
 * OnUpdate, then Erja_SenderRecord marks the current row as referred, and Erja_ReciverRecord
 * inserts a child row for the chosen colleague. BLUtil.bOkForClose is the shared success flag
 * between these steps, and m_GridForm.GridBind refreshes the calling grid after each change.
 */
using System;
using System.Windows.Forms;
using Popup;
using BraroRio.Controls;
using System.Data;
using MelteZo;
using Create_Properties;
using ZARA;
using RalroLor.Utility;
using RalroLor.Interface;
using RalroLor.DataClasses;
namespace RalroLor.GUI
{
    public partial class frmKartabl_Letter : GUIBase.frmEntryBase
    {
        /// <summary>
        /// Holds the ids the save paths reuse: domain type, condition, inserter and sender. Some
        /// constructors leave it null, and LoadData creates an empty one before anything reads it.
        /// </summary>
        cls_dtblKartabl_Letter _objKartabl_Letter;
        /// <summary>
        /// The grid row being shown. It is read only while mID is not -1, by LoadData,
        /// btnRelatedDoc and btnDelete.
        /// </summary>
        DataRow mdr;
        /// <summary>
        /// Every constructor copies the logged-in user id from ClsSetUserAccess._dcidUser, so -1
        /// remains only if that source holds -1.
        /// </summary>
        private int _dcidUser = -1;
        private int dcidKartabl_Letter = -1;
        private bool _bReadOnly = false;
        public bool bReadOnly
        {
            get { return _bReadOnly; }
        }
        /// <summary>
        /// True for the two constructors that receive an outside letter object or document. When no
        /// stored row is loaded, LoadData uses it to choose between a document draft and a plain
        /// inbox letter of type 813.
        /// </summary>
        bool bFromOut = false;
        /// <summary>
        /// While true, a successful OnAdd refreshes the grid and closes the form. btnAprov and
        /// btnErja set it to false before saving, and nothing sets it back, so it stays false from
        /// then on.
        /// </summary>
        bool bAddOrErja = true;
        /// <summary>
        /// The id of the stored row the form works on, or -1 before the first insert. OnAdd
        /// replaces it with the new row's id and Erja_ReciverRecord with the child row's id.
        /// History, print, delete and related-document actions do nothing while it is -1.
        /// </summary>
        private int mID = -1;
        /// <summary>
        /// All inserts, updates, deletes and combo queries go through this object. dobj below
        /// carries only the dcid for btnDelete.
        /// </summary>
        private cls_itblKartabl_Letter iobj = new cls_itblKartabl_Letter();
        private cls_dtblKartabl_Letter dobj = new cls_dtblKartabl_Letter();
        /// <summary>
        /// 801 is the dcidDomain value that selects the urgency entries from tblDictionary_2 in
        /// BindCombos.
        /// </summary>
        public enum enuDomain
        {
            فوریت = 801,
        }
        /// <summary>
        /// GetHashCode on these int-based members returns their underlying value, which is compared
        /// with the dcidDomainCondition column. In this class new letters start at 807, a referral
        /// sets the sender row to 805 and the child row to 803, opening an 803 row turns it into
        /// 804, and closing sets 806.
        /// </summary>
        public enum enuDomainCondotion_ForKartabl_Letter
        {
            منتظر_پاسخ = 803,
            مشاهده_شد = 804,
            ارجاع_شد = 805,
            اتمام_یافته = 806,
            پیشنویس = 807
        }
        /// <summary>
        /// These values are compared with the dcidDomainType column. Only 813, the type of a letter
        /// written straight from the inbox, is tested in this class.
        /// </summary>
        public enum enuDomainTypeForm_ForKartabl_Letter
        {
            سند_حسابداری = 809,
            سند_فروش = 810,
            سند_خزانه = 811,
            سند_انبار = 812,
            کارتابل = 813,
            ارتباط = 814
        }
        /// <summary>
        /// Set only by the two constructors that take a grid. After every change the handlers call
        /// GridBind on it so the list reflects the new state.
        /// </summary>
        frmKartabl_LetterGrid m_GridForm;
        /// <summary>
        /// mID stays -1 and bFromOut stays false, so LoadData builds a blank inbox letter of type
        /// 813.
        /// </summary>
        public frmKartabl_Letter()
        {
            InitializeComponent();
            _dcidUser = ClsSetUserAccess._dcidUser;
            this.Text = "کارتابل";
        }
        /// <summary>
        /// The given object supplies dcidObject, subject, text, description, the extra fields and
        /// dcidDomainType. LoadData copies them into a new draft through its bFromOut branch.
        /// </summary>
        public frmKartabl_Letter(cls_dtblKartabl_Letter objKartabl_Letter)
        {
            InitializeComponent();
            _dcidUser = ClsSetUserAccess._dcidUser;
            this._objKartabl_Letter = objKartabl_Letter;
            bFromOut = true;
            this.Text = "کارتابل";
        }
        /// <summary>
        /// Same blank inbox letter as the parameterless constructor, but the grid is refreshed
        /// after a save.
        /// </summary>
        public frmKartabl_Letter(frmKartabl_LetterGrid frmgrid) 
        {
            InitializeComponent();
            _dcidUser = ClsSetUserAccess._dcidUser;
            this.Text = "کارتابل";
            this.m_GridForm = frmgrid;
        }
        /// <summary>
        /// Opens a stored row. mode is passed to the base class's mEditMode, and dr must hold the
        /// joined columns that LoadData reads, such as dcidDomainConditionvcName and
        /// dcidSendervcName.
        /// </summary>
        public frmKartabl_Letter(int id, bool mode, DataRow dr, frmKartabl_LetterGrid frmgrid)
        {
            InitializeComponent();
            _dcidUser = ClsSetUserAccess._dcidUser;
            this.Text = "کارتابل";
            mID = id;
            mEditMode = mode;
            mdr = dr;
            this.m_GridForm = frmgrid;
        }
        /// <summary>
        /// This constructor opens a draft for an existing document. It checks first, before
        /// InitializeComponent, whether the document is already in the inbox. If the user cancels,
        /// the form is still built and closes itself as soon as it is shown, so the caller's
        /// Show or ShowDialog opens nothing (ShowDialog returns Cancel).
        /// </summary>
        public frmKartabl_Letter(int dcidDomain, int dcidObject)
        {
            bFromOut = true;
            _dcidUser = ClsSetUserAccess._dcidUser;
            _objKartabl_Letter = new cls_dtblKartabl_Letter();
            // dcid -1 marks the object as not yet stored. Only dcidDomainType and dcidObject are
            // filled before the existence check.
            _objKartabl_Letter.dcid = -1;
            _objKartabl_Letter.dcidDomainType = dcidDomain;
            _objKartabl_Letter.dcidObject = dcidObject;
            if (cls_itblKartabl_Letter.checkExistinKartabl_Letter(_objKartabl_Letter))
            {
                // Choosing OK runs the empty branch, so the form opens as a new draft even though
                // the document is already in the inbox.
                if (ZARA.Message.ShowMessage("سند در کارتابل وجود دارد آیا دوباره به کارتابل ارسال گردد؟ ", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                { 
                }
                else
                {
                    this.Load += (s, e) => this.Close();
                }
            }
            InitializeComponent();
            this.Text = "کارتابل";
        }
        /// <summary>
        /// Runs one of three branches: a stored row (mID is not -1), a draft for an outside
        /// document (bFromOut), or a blank inbox letter.
        /// </summary>
        protected override void  LoadData()
        {
            // Constructors that take no letter object leave it null. An empty one is created here
            // so the code below can set fields on it.
            _objKartabl_Letter = _objKartabl_Letter == null ? new cls_dtblKartabl_Letter() : _objKartabl_Letter;
            // The lists must be bound before any SelectedValue is assigned below, because the
            // value is matched against the bound items.
            BindCombos();
            if (mID != -1)
            {
                // The text boxes show names from the joined *vcName columns. The matching ids are
                // kept on _objKartabl_Letter for the save paths.
                this.txtDomainCondition.Text = mdr["dcidDomainConditionvcName"].ToString();
                this.txtDomainType.Text = mdr["dcidDomainTypevcName"].ToString();
                this.txtdcidObject.Text = mdr["dcidObject"].ToString();
                this.txtvcSubject.Text = mdr["vcSubject"].ToString();
                this.txtvcText.Text = mdr["vcText"].ToString();
                this.txtvcDescription.Text = mdr["vcDescription"].ToString();
                // Unlike the columns checked for DBNull below, dcidDomainType and
                // dcidDomainCondition are read directly, so a null in either makes Convert.ToInt32
                // throw on the empty string.
                _objKartabl_Letter.dcidDomainType = Convert.ToInt32(mdr["dcidDomainType"].ToString());
                // Inserter, sender and receiver may be null. In that case the id keeps the
                // object's default and the text box stays empty.
                if (!(mdr["dcidInserter"] is System.DBNull))
                {
                    _objKartabl_Letter.dcidInserter = Convert.ToInt32(mdr["dcidInserter"].ToString());
                    this.txtInserter.Text= mdr["dcidInsertervcName"].ToString();
                }
                if (!(mdr["dcidSender"] is System.DBNull))
                {
                    _objKartabl_Letter.dcidSender = Convert.ToInt32(mdr["dcidSender"].ToString());
                    this.txtSender.Text = mdr["dcidSendervcName"].ToString();
                }
                if (!(mdr["dcidReciver"] is System.DBNull))
                {
                    _objKartabl_Letter.dcidReciver = Convert.ToInt32(mdr["dcidReciver"].ToString());
                    this.txtReciver.Text = mdr["dcidRecivervcName"].ToString();
                }
                _objKartabl_Letter.dcidDomainCondition = Convert.ToInt32(mdr["dcidDomainCondition"].ToString());

                // If the stored target is the current user, it cannot match, because BindCombos
                // filters that user out of this list.
                if (!(mdr["dcidErjaShodeBe"] is System.DBNull))
                    this.cbodcidErjaShodeBe.SelectedValue = Convert.ToInt32(mdr["dcidErjaShodeBe"].ToString());
                // Each date picker keeps its designer setting when its column is null.
                if (!(mdr["dDateTimeInserd"] is System.DBNull))
                    this.mskdDateTimeInserd.SelectedDateTime = (DateTime)mdr["dDateTimeInserd"];
                if (!(mdr["dDateTimeSend"] is System.DBNull))
                    this.mskdDateTimeSend.SelectedDateTime = (DateTime)mdr["dDateTimeSend"];
                if (!(mdr["dDateTimeRecive"] is System.DBNull))
                    this.mskdDateTimeRecive.SelectedDateTime = (DateTime)mdr["dDateTimeRecive"];
                if (!(mdr["dDateTimeVisit"] is System.DBNull))
                    this.mskdDateTimeVisit.SelectedDateTime = (DateTime)mdr["dDateTimeVisit"];
                if (!(mdr["dDateTimeDedTime"] is System.DBNull))
                    this.mskdDateTimeDedTime.SelectedDateTime = (DateTime)mdr["dDateTimeDedTime"];
                if (!(mdr["dDateTimeEndProc"] is System.DBNull))
                    mskdDateTimeEndProc.SelectedDateTime = (DateTime)mdr["dDateTimeEndProc"];

                // The condition decides what can be edited. Only a draft (807) reopens the
                // subject, text, description and delete. Waiting (803) and seen (804) allow
                // private text, referral and closing. Referred (805) and finished (806) stay
                // read-only.
                if ( Convert.ToInt32(mdr["dcidDomainCondition"].ToString())== enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode())
                {
                    txtvcPrivateTextErja.Text = mdr["vcPrivateText"].ToString();
                    this.txtvcSubject.Enabled = true;
                    this.txtvcText.Enabled = true;
                    this.txtvcDescription.Enabled = true;
                    this.txtvcPrivateTextErja.Enabled = true;
                    this.btnok.Enabled = btnHistory.Enabled = btnPrint.Enabled = btnDelete.Enabled = btnAprov.Enabled = btnErja.Enabled = true;
                }
                else if(Convert.ToInt32(mdr["dcidDomainCondition"].ToString()) == enuDomainCondotion_ForKartabl_Letter.ارجاع_شد.GetHashCode())
                {

                }
                else if (Convert.ToInt32(mdr["dcidDomainCondition"].ToString()) == enuDomainCondotion_ForKartabl_Letter.منتظر_پاسخ.GetHashCode())
                {

                    txtvcPrivateTextErja.Enabled = true;
                    this.btnErja.Enabled = btnAprov.Enabled = true;
                    this.btnEndProces.Enabled = true;


                    Create_Properties.IDU iu = new IDU();

                    // Opening a letter that is awaiting reply (803) marks it as seen (804) and
                    // stamps dDateTimeVisit with the server time. The in-memory condition is
                    // updated to match, so later draft checks do not see 803.
                    iu.Doing("UPDATE [dbo].[tblKartabl_Letter]   SET  dDateTimeVisit=GetDate()  ,  [dcidDomainCondition] = " + enuDomainCondotion_ForKartabl_Letter.مشاهده_شد.GetHashCode() + " WHERE dcid=" + Convert.ToInt64(mdr["dcid"]));
                    if (m_GridForm != null)
                    {
                        m_GridForm.GridBind();
                    }
                    txtDomainCondition.Text = "مشاهده شده";
                        _objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.مشاهده_شد.GetHashCode();
                }
                else if (Convert.ToInt32(mdr["dcidDomainCondition"].ToString()) == enuDomainCondotion_ForKartabl_Letter.مشاهده_شد.GetHashCode())
                {

                    txtvcPrivateTextErja.Enabled = true;
                    this.btnErja.Enabled = btnAprov.Enabled = true;
                    this.btnEndProces.Enabled = true;
                }
                else if (Convert.ToInt32(mdr["dcidDomainCondition"].ToString()) == enuDomainCondotion_ForKartabl_Letter.اتمام_یافته.GetHashCode())
                {

                }

                // This repeats the designer's disabled state for letters of type 813.
                if (int.Parse(mdr["dcidDomainType"].ToString()) == enuDomainTypeForm_ForKartabl_Letter.کارتابل.GetHashCode())
                {
                    this.btnRelatedDoc.Enabled = false;
                }
                // A non-null dcidParent means the row was created by Erja_ReciverRecord from an
                // earlier row.
                if (!(mdr["dcidParent"] is DBNull))
                {
                    Create_Properties.select _select = new select();
                    // The private text shown is taken from the first row that shares this row's
                    // dcidParent. It throws if no such row exists.
                    DataSet ds = _select.selected("select vcPrivateText from tblKartabl_Letter where dcidParent =" + Convert.ToInt64(mdr["dcidParent"]));
                    txtvcPrivateText.Text = ds.Tables[0].Rows[0][0].ToString();
                }

                // dcidDicUrgency is read without a DBNull check. The selected value must also
                // exist among the domain 801 entries to be shown.
                this.cbodcidDicUrgency.SelectedValue = Convert.ToInt32(mdr["dcidDicUrgency"].ToString());
                this.txtvcText_1.Text = mdr["vcText_1"].ToString();
                this.txtvcText_2.Text = mdr["vcText_2"].ToString();
                this.txtdcField_1.Text = mdr["dcField_1"].ToString();
                this.txtdcField_2.Text = mdr["dcField_2"].ToString();
                // History and print are enabled for every stored row, whatever its condition.
                this.btnHistory.Enabled = btnPrint.Enabled= true;
                // Attachments are keyed by dcField_2 rather than the row's dcid, and int.Parse
                // throws if dcField_2 is empty in the row.
                UsrAttach.init(int.Parse(this.txtdcField_2.Text),(int)enuDomainTypeForm_ForKartabl_Letter.کارتابل);

            }
            else
            {
                // Draft for an outside document: the current user becomes sender, inserter and
                // receiver, and the row is not stored until OnAdd runs.
                if (bFromOut)
                {
                    Create_Properties.select _select = new select();

                    this._objKartabl_Letter.dcidSender = _dcidUser;
                    this._objKartabl_Letter.dcidInserter = _dcidUser;
                    this._objKartabl_Letter.dcidReciver = _dcidUser;
                    // This is a self-assignment. dcidDomainType was already set by the constructor
                    // that received dcidDomain.
                    this._objKartabl_Letter.dcidDomainType = this._objKartabl_Letter.dcidDomainType;
                    // The type's display name is looked up in tbSyConstants. Rows[0] throws if no
                    // constant has that dcid.
                    DataSet ds = _select.selected("select vcName from tbSyConstants where dcid=" + this._objKartabl_Letter.dcidDomainType);
                    this.txtDomainType.Text = ds.Tables[0].Rows[0]["vcName"].ToString();

                    ds = _select.selected("select dcid as ValueMember , vcFName+ ' ' + vcLName  as DisplayMember from tblUser where dcid=" + this._dcidUser);
                    this.txtInserter.Text = ds.Tables[0].Rows[0]["DisplayMember"].ToString();
                    this._objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode();
                    // Here the condition box shows the enum member name, while stored rows show
                    // the vcName from the query.
                    this.txtDomainCondition.Text = enuDomainCondotion_ForKartabl_Letter.پیشنویس.ToString();
                    this.txtdcidObject.Text = this._objKartabl_Letter.dcidObject.ToString();
                    this.txtvcSubject.Text = _objKartabl_Letter.vcSubject;
                    this.txtvcText.Text = _objKartabl_Letter.vcText;
                    this.txtvcDescription.Text = _objKartabl_Letter.vcDescription;
                    this.txtvcPrivateText.Enabled = false;
                    // For a new draft, dcidErjaShodeBe holds the object's default, so the combo
                    // may end up with no matching item.
                    this.cbodcidErjaShodeBe.SelectedValue = this._objKartabl_Letter.dcidErjaShodeBe;                    
                    // The visit date is left empty because nobody has seen a new draft yet.
                    this.mskdDateTimeVisit.IsNull = true;
                    this.txtvcSubject.Enabled = true;
                    this.txtvcText.Enabled = true;
                    this.txtvcDescription.Enabled = true;
                    this.txtvcPrivateTextErja.Enabled = true;
                    this.btnok.Enabled = true;
                    this.btnErja.Enabled = btnAprov.Enabled = true;

                    txtvcText_1.Text = _objKartabl_Letter.vcText_1;
                    txtvcText_2.Text = _objKartabl_Letter.vcText_2;
                    // The numeric extra fields come from the object's values. The object's
                    // defaults are used when the constructor's object did not set them.
                    txtdcField_1.Text = _objKartabl_Letter.dcField_1.ToString();
                    txtdcField_2.Text = _objKartabl_Letter.dcField_2.ToString();
                    // -1 is passed because the row has no id yet. OnAdd later saves the collected
                    // attachments under the new mID.
                    UsrAttach.init(-1, (int)enuDomainTypeForm_ForKartabl_Letter.کارتابل);
                }
                else
                {
                    // A letter written directly from the inbox uses domain type 813. btnRelatedDoc
                    // treats that type as having no related document.
                    _objKartabl_Letter.dcidDomainType = enuDomainTypeForm_ForKartabl_Letter.کارتابل.GetHashCode();
                    _objKartabl_Letter.dcidSender = _dcidUser;
                    _objKartabl_Letter.dcidInserter = _dcidUser;
                    _objKartabl_Letter.dcidReciver = _dcidUser;

                    this.txtDomainType.Text = enuDomainTypeForm_ForKartabl_Letter.کارتابل.ToString();
                    Create_Properties.select _select = new select();



                    // The query returns a single column, so index 0 is the full name.
                    DataSet ds = _select.selected("select vcFName +' '+ vcLName  as DisplayMember from tblUser  where dcid=" + _dcidUser);
                    this.txtInserter.Text = ds.Tables[0].Rows[0][0].ToString();
                    this._objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode();
                    this.txtDomainCondition.Text = enuDomainCondotion_ForKartabl_Letter.پیشنویس.ToString();
                    this.txtvcSubject.Enabled = true;
                    this.txtvcText.Enabled = true;
                    this.txtvcDescription.Enabled = true;
                    this.txtvcPrivateTextErja.Enabled = true;
                    this.btnok.Enabled = true;
                    this.btnErja.Enabled = btnAprov.Enabled = true;
                    UsrAttach.init(-1, (int)enuDomainTypeForm_ForKartabl_Letter.کارتابل);
                }
            }
        }
        /// <summary>
        /// Both lists come from iobj.GettblKartabl_LetterThroughQuery. They bind through the
        /// ValueMember and DisplayMember column aliases that the queries produce.
        /// </summary>
        protected void BindCombos()
        {
            System.Data.DataTable dtbl = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcFName+ ' ' + vcLName  as DisplayMember from tblUser").Tables[0];
            // The current user is filtered out, so a letter can never be referred to oneself.
            dtbl.DefaultView.RowFilter = "ValueMember <> " + _dcidUser;
            // A bound DataTable is shown through its DefaultView, so the RowFilter set above takes
            // effect in the combo.
            this.cbodcidErjaShodeBe.DataSource = dtbl;
            this.cbodcidErjaShodeBe.ValueMember = "ValueMember";
            this.cbodcidErjaShodeBe.DisplayMember = "DisplayMember";
            
            // The urgency list holds the tblDictionary_2 rows of domain 801 (enuDomain.فوریت).
            System.Data.DataTable dtbl1 = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 where dcidDomain= " + enuDomain.فوریت.GetHashCode()).Tables[0];
            this.cbodcidDicUrgency.DataSource = dtbl1;
            this.cbodcidDicUrgency.ValueMember = "ValueMember";
            this.cbodcidDicUrgency.DisplayMember = "DisplayMember";
            buttton_SmallAdcidDicUrgency.Click += new EventHandler(buttton_SmallAdcidDicUrgency_Click);
        }
        private void buttton_SmallAdcidDicUrgency_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dtbl = iobj.GettblKartabl_LetterThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 where dcidDomain= " + enuDomain.فوریت.GetHashCode()).Tables[0];
            this.cbodcidDicUrgency.ValueMember = "ValueMember";
            this.cbodcidDicUrgency.DisplayMember = "DisplayMember";
            this.cbodcidDicUrgency.DisplayMember = dtbl.Columns["DisplayMember"].ToString();
        }
        /// <summary>
        /// Works only for a stored row, because the type and object id come from mdr.
        /// </summary>
        private void btnRelatedDoc_Click(object sender, EventArgs e)
        {
            if (mID != -1)
            {
                // Type 813 letters have no linked document. Other types open the document
                // identified by dcidObject.
                if (Convert.ToInt32(mdr["dcidDomainType"].ToString()) == enuDomainTypeForm_ForKartabl_Letter.کارتابل.GetHashCode())
                {
                    ZARA.Message.ShowMessage("هیچ موردی برای مشاهده وجود ندارد", this.Text);
                }
                else
                cls_itblKartabl_Letter.ShowRelatedDoc(Convert.ToInt32(mdr["dcidDomainType"].ToString()), Convert.ToInt32(mdr["dcidObject"].ToString()));                   
            }
        }
        /// <summary>
        /// Inserts a new top-level row (dcidParent -1) in the draft condition 807, built from the
        /// current control values.
        /// </summary>
        protected override void OnAdd()
        {            
            try
            {
                // Clearing the flag first means that every early return or caught exception leaves
                // false, and btnAprov and btnErja read that as failure.
                BLUtil.bOkForClose = false;
                // The deadline must be today or later. Only the date part is compared, so a
                // deadline set for today is accepted.
                if (mskdDateTimeDedTime.SelectedDateTime.Date< System.DateTime.Now.Date)
                {
                    ZARA.Message.ShowMessage("مهلت پایان نمیتواند از تاریخ روز کمتر باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A fresh object is filled from the controls. Only the domain type and inserter
                // come from _objKartabl_Letter.
                cls_dtblKartabl_Letter objKartabl_Letter = new cls_dtblKartabl_Letter();
                objKartabl_Letter.dcidParent = -1;
                objKartabl_Letter.dcidDomainType = Convert.ToInt32(this._objKartabl_Letter.dcidDomainType);
                // An empty box leaves dcidObject at its default. Non-numeric text throws, and the
                // catch below shows the message.
                if (this.txtdcidObject.Text != "")
                    objKartabl_Letter.dcidObject = Convert.ToInt32(this.txtdcidObject.Text);
                objKartabl_Letter.vcSubject = this.txtvcSubject.Text;
                objKartabl_Letter.vcText = this.txtvcText.Text;
                objKartabl_Letter.vcDescription = this.txtvcDescription.Text;
                objKartabl_Letter.vcPrivateText = this.txtvcPrivateTextErja.Text;
                // If no colleague is selected, SelectedValue is null and ToString throws. This
                // happens, for example, when the filtered user list is empty. The catch below
                // shows the error.
                objKartabl_Letter.dcidErjaShodeBe = Convert.ToInt32(this.cbodcidErjaShodeBe.SelectedValue.ToString());
                objKartabl_Letter.dcidInserter = _dcidUser;
                // The inserter is also written back to _objKartabl_Letter, because
                // Erja_ReciverRecord copies it from there to the child row.
                this._objKartabl_Letter.dcidInserter = _dcidUser;
                objKartabl_Letter.dDateTimeDedTime = this.mskdDateTimeDedTime.SelectedDateTime;
                objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode();
                objKartabl_Letter.dcidDicUrgency = Convert.ToInt32(this.cbodcidDicUrgency.SelectedValue.ToString());
                objKartabl_Letter.vcText_1 = this.txtvcText_1.Text;
                objKartabl_Letter.vcText_2 = this.txtvcText_2.Text;
                if (this.txtdcField_1.Text != "")
                    objKartabl_Letter.dcField_1 = Convert.ToInt32(this.txtdcField_1.Text);
                if (this.txtdcField_2.Text != "")
                    objKartabl_Letter.dcField_2 = Convert.ToInt32(this.txtdcField_2.Text);
                // The check below treats -1 as a failed insert. Any other value becomes the form's
                // row id.
                mID = iobj.AddtblKartabl_Letter_WithScop(objKartabl_Letter);
                // Attachments collected since UsrAttach.init(-1, ...) are stored under the id just
                // returned.
                UsrAttach.SaveAttachment(mID);
                // When called from the approve or refer buttons, bAddOrErja is false, so the form
                // stays open for the referral steps that follow.
                if (mID != -1 && bAddOrErja)
                {
                    if (m_GridForm != null)
                    {
                        m_GridForm.GridBind();
                    }
                    Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد"    , 1);
                    this.Close();
                }
                // Reached both after closing and when staying open for a referral, so the callers
                // continue with a true flag.
                BLUtil.bOkForClose = true;
            }
            catch (Exception ex)
            {
                // The error text is shown and the flag stays false, so btnAprov and btnErja stop
                // before any referral step.
                ZARA.Message.ShowMessage(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }
        protected override void OnUpdate()
        {
            // Only a draft (807) is rewritten here, and it is moved to referred (805). Letters in
            // other conditions are not saved.
            if (_objKartabl_Letter.dcidDomainCondition == enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode())
            {
                BLUtil.bOkForClose = false;
                cls_dtblKartabl_Letter objKartabl_Letter = new cls_dtblKartabl_Letter();
                // The row is found by mID, and the fields below are rewritten from the controls.
                objKartabl_Letter.dcid = this.mID;
                objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.ارجاع_شد.GetHashCode();
                objKartabl_Letter.vcSubject = this.txtvcSubject.Text;
                objKartabl_Letter.vcText = this.txtvcText.Text;
                objKartabl_Letter.vcDescription = this.txtvcDescription.Text;
                objKartabl_Letter.vcPrivateText = this.txtvcPrivateTextErja.Text;
                objKartabl_Letter.dcidErjaShodeBe = int.Parse(this.cbodcidErjaShodeBe.SelectedValue.ToString());
                objKartabl_Letter.dDateTimeDedTime = this.mskdDateTimeDedTime.SelectedDateTime;
                objKartabl_Letter.dcidDicUrgency = Convert.ToInt32(this.cbodcidDicUrgency.SelectedValue.ToString());
                objKartabl_Letter.vcText_1 = this.txtvcText_1.Text;
                objKartabl_Letter.vcText_2 = this.txtvcText_2.Text;
                if (this.txtdcField_1.Text != "")
                    objKartabl_Letter.dcField_1 = Convert.ToInt32(this.txtdcField_1.Text);
                if (this.txtdcField_2.Text != "")
                    objKartabl_Letter.dcField_2 = Convert.ToInt32(this.txtdcField_2.Text);
                iobj.UpdatetblKartabl_Letter(objKartabl_Letter);
                // Attachments are saved under dcField_2, which is zero unless txtdcField_2 held a
                // number. OnAdd uses the new mID instead.
                UsrAttach.SaveAttachment( objKartabl_Letter.dcField_2);
                BLUtil.bOkForClose = true;
            }
        }
        public event EventHandler ShowDocEvent;
        /// <summary>
        /// Marks the row in mID as referred (805) and records the chosen colleague in
        /// dcidErjaShodeBe, with the deadline, urgency and extra fields taken from the controls.
        /// </summary>
        private void Erja_SenderRecord()
        {
            cls_dtblKartabl_Letter objKartabl_Letter = new cls_dtblKartabl_Letter();
            BLUtil.bOkForClose = false;
            objKartabl_Letter.dcid = this.mID;
            // The receiver is set to the current user only when a draft is being sent. Other
            // conditions leave dcidReciver at the object's default.
            if (_objKartabl_Letter.dcidDomainCondition == enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode())
                objKartabl_Letter.dcidReciver = _dcidUser;
            objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.ارجاع_شد.GetHashCode();
            // This stores the read-only parent private text from txtvcPrivateText. The child row
            // gets the editable txtvcPrivateTextErja instead.
            objKartabl_Letter.vcPrivateText = this.txtvcPrivateText.Text;
            // A null SelectedValue throws here. Neither this method nor its callers catch it.
            objKartabl_Letter.dcidErjaShodeBe = int.Parse(this.cbodcidErjaShodeBe.SelectedValue.ToString());
            objKartabl_Letter.dDateTimeDedTime = this.mskdDateTimeDedTime.SelectedDateTime;
            objKartabl_Letter.dcidDicUrgency = Convert.ToInt32(this.cbodcidDicUrgency.SelectedValue.ToString());
            objKartabl_Letter.vcText_1 = this.txtvcText_1.Text;
            objKartabl_Letter.vcText_2 = this.txtvcText_2.Text;
            if (this.txtdcField_1.Text != "")
                objKartabl_Letter.dcField_1 = Convert.ToInt32(this.txtdcField_1.Text);
            if (this.txtdcField_2.Text != "")
                objKartabl_Letter.dcField_2 = Convert.ToInt32(this.txtdcField_2.Text);
            iobj.UpdatetblKartabl_Letter(objKartabl_Letter);
            UsrAttach.SaveAttachment( objKartabl_Letter.dcField_2);
        }
        /// <summary>
        /// Inserts the child row that carries the referral to the colleague. Content, object id and
        /// domain type are copied from the current form.
        /// </summary>
        private void Erja_ReciverRecord()
        {
            cls_dtblKartabl_Letter objKartabl_Letter = new cls_dtblKartabl_Letter();
            BLUtil.bOkForClose = false;
            objKartabl_Letter.dcidParent = mID;
            objKartabl_Letter.dcidDomainType = Convert.ToInt32(this._objKartabl_Letter.dcidDomainType);
            if (this.txtdcidObject.Text != "")
                objKartabl_Letter.dcidObject = Convert.ToInt32(this.txtdcidObject.Text);
            objKartabl_Letter.vcSubject = this.txtvcSubject.Text;
            objKartabl_Letter.vcText = this.txtvcText.Text;
            objKartabl_Letter.vcDescription = this.txtvcDescription.Text;
            objKartabl_Letter.vcPrivateText = this.txtvcPrivateTextErja.Text;
            objKartabl_Letter.dcidSender = _dcidUser;
            // The new child row belongs to the chosen colleague, who becomes its receiver and sees
            // it as awaiting reply (803). dcidParent links it back to the row it came from.
            objKartabl_Letter.dcidReciver = Convert.ToInt32(this.cbodcidErjaShodeBe.SelectedValue.ToString());
            objKartabl_Letter.dcidInserter = _objKartabl_Letter.dcidInserter;
            // The child keeps the parent's insert date and its original inserter, not the time and
            // user of the referral.
            objKartabl_Letter.dDateTimeInserd = this.mskdDateTimeInserd.SelectedDateTime;
            objKartabl_Letter.dDateTimeDedTime = this.mskdDateTimeDedTime.SelectedDateTime;
            objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.منتظر_پاسخ.GetHashCode();
            objKartabl_Letter.dcidDicUrgency = Convert.ToInt32(this.cbodcidDicUrgency.SelectedValue.ToString());
            objKartabl_Letter.vcText_1 = this.txtvcText_1.Text;
            objKartabl_Letter.vcText_2 = this.txtvcText_2.Text;
            if (this.txtdcField_1.Text != "")
                objKartabl_Letter.dcField_1 = Convert.ToInt32(this.txtdcField_1.Text);
            if (this.txtdcField_2.Text != "")
                objKartabl_Letter.dcField_2 = Convert.ToInt32(this.txtdcField_2.Text);
            // mID is overwritten with the new child row's id; the sender row was already updated
            // using the old value, so Erja_SenderRecord must run before this call.
            mID = iobj.AddtblKartabl_Letter_WithScop(objKartabl_Letter);
            // On failure mID becomes -1, the message below is shown, and both callers return
            // without their own popup.
            if (mID != -1)
            {
                UsrAttach.SaveAttachment(objKartabl_Letter.dcField_2);

                // The form closes here only when a grid is attached. Otherwise the caller closes
                // it.
                if (m_GridForm != null)
                {
                    BLUtil.bOkForClose = true;
                    m_GridForm.GridBind();
                    this.Close();
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("Can't Add Record" + '\n' + "for More Information See following" + '\n' + iobj.m_Error, this.Text);
        }
        /// <summary>
        /// FrmHistory gets the current mID, which after a referral is the child row's id.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (this.mID != -1)
            {
                FrmHistory objFrmH = new FrmHistory(this.mID);
                objFrmH.ShowDialog();
            }
        }
        /// <summary>
        /// Loads a single letter by dcid and opens it in the report designer. Static, so it can run
        /// without an open form.
        /// </summary>
        public static void PrintKartabl_LetterDoc(int dcid)
        {
            // LEFT JOINs keep the row even when a referenced user, constant or dictionary entry is
            // missing, and the names then come back null. Each date is returned both as stored and
            // converted by dbo.fn_MiladiToShamsi.
            string str = @"SELECT T1.dcid, 
       T1.dcidParent, 
       T1.dcidDomainType, 
       A2.vcName                  AS dcidDomainTypevcName, 
       T1.dcidObject, 
       T1.vcSubject, 
       T1.vcText, 
       T1.vcDescription, 
       T1.vcPrivateText, 
       T1.dcidSender, 
       (A8.vcFName + A8.vcLName)  AS dcidSendervcName, 
       T1.dcidReciver, 
       A9.vcFName + A9.vcLName    AS dcidRecivervcName, 
       T1.dcidErjaShodeBe, 
       A10.vcFName + A10.vcLName  AS dcidErjaShodeBevcName, 
       T1.dcidInserter, 
       A11.vcFName + A11.vcLName  AS dcidInsertervcName, 
       T1.dDateTimeInserd, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeInserd, 1) AS dDateTimeInserd_1, 
       T1.dDateTimeSend, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeSend, 1) AS dDateTimeSend_1, 
       T1.dDateTimeVisit, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeVisit, 1) AS dDateTimeVisit_1, 
       T1.dDateTimeDedTime, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeDedTime, 0) AS dDateTimeDedTime_1, 
       T1.dDateTimeRecive, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeRecive, 0) AS dDateTimeRecive_1, 
       T1.dDateTimeEndProc, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeEndProc, 0) AS dDateTimeEndProc_1, 
       T1.bDelete, 
       T1.dcidDomainCondition, 
       A17.vcName                 AS dcidDomainConditionvcName, 
       T1.dcidDicUrgency, 
       A18.vcName                 AS dcidDicUrgencyvcName, 
       T1.vcText_1, 
       T1.vcText_2, 
       T1.dcField_1, 
       T1.dcField_2, 
       T1.dDateTime1, 
       dbo.fn_MiladiToShamsi(T1.dDateTime1, 0) AS dDateTime1_1, 
       T1.dDateTime2, 
       dbo.fn_MiladiToShamsi(T1.dDateTime2, 0) AS dDateTime2_1 
FROM   tblKartabl_Letter T1 
       LEFT JOIN tbSyConstants A2 
            ON  T1.dcidDomainType = A2.dcid 
       LEFT JOIN tblUser A8 
            ON  T1.dcidSender = A8.dcid 
       LEFT JOIN tblUser A9 
            ON  T1.dcidReciver = A9.dcid 
       LEFT JOIN tblUser A10 
            ON  T1.dcidErjaShodeBe = A10.dcid 
       LEFT JOIN tblUser A11 
            ON  T1.dcidInserter = A11.dcid 
       LEFT JOIN tbSyConstants A17 
            ON  T1.dcidDomainCondition = A17.dcid 
       LEFT JOIN tblDictionary_2 A18 
            ON  T1.dcidDicUrgency = A18.dcid " + " where T1.dcid=" + dcid;

            // 64 is passed straight to ClsFastReport as it stands.
            ClsFastReport objFastReport = new ClsFastReport(64, "");
            objFastReport.ShowReporetDesigner(new select().selected(str));
        }

        /// <summary>
        /// Prints the row in mID. Print is enabled only after LoadData has loaded a stored row.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.mID != -1)
            {
                PrintKartabl_LetterDoc(this.mID);          
            }
        }

        /// <summary>
        /// Stores the draft if needed, then refers it like btnErja. The difference is that the
        /// current row is saved with dcField_1 set to 1.
        /// </summary>
        private void btnAprov_Click(object sender, EventArgs e)
        {

            // The current row is saved with dcField_1 = 1 (approved), and the line after the
            // sender update resets it to 0, so the child row created by Erja_ReciverRecord starts
            // unapproved.
            this.txtdcField_1.Text = "1";

            // Keeps OnAdd from closing the form, because the referral steps below still need it.
            bAddOrErja = false;
            if (_objKartabl_Letter.dcidDomainCondition == enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode())
            {
                if (mID == -1)
                {
                    // OnAdd signals success through BLUtil.bOkForClose. It returns with the flag
                    // still false on a past deadline or on any exception, which is caught inside
                    // OnAdd, and the referral is then abandoned.
                    OnAdd();
                    if (!BLUtil.bOkForClose)
                        return;
                }
                else
                    OnUpdate();
            }
            // Both referral paths update the current row first and then add the child row.
            // Reversing the order would make Erja_SenderRecord update the new child instead of the
            // letter being referred.
            Erja_SenderRecord();
            this.txtdcField_1.Text = "0";
            Erja_ReciverRecord();
            // A failed child insert leaves mID at -1, and Erja_ReciverRecord has already shown its
            // message.
            if (mID == -1)
                return;
            if (m_GridForm != null)
            {
                m_GridForm.GridBind();
            }
            BLUtil.bOkForClose = true;
            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
            this.Close();
        }

        /// <summary>
        /// Same sequence as btnAprov: store or rewrite a draft, update the current row, insert the
        /// child row. dcField_1 is left as the user typed it.
        /// </summary>
        private void btnErja_Click(object sender, EventArgs e)
        {
            bAddOrErja = false;
            // Rows already past the draft stage skip saving and go straight to the referral, so an
            // 803 or 804 letter can be passed on again.
            if (_objKartabl_Letter.dcidDomainCondition == enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode())
            {
                if (mID == -1)
                {
                    OnAdd();
                    if (!BLUtil.bOkForClose)
                        return;
                }
                else
                    OnUpdate();
            }
            // The sender row is updated before the child insert, because Erja_ReciverRecord
            // replaces mID with the child's id.
            Erja_SenderRecord();
            Erja_ReciverRecord();
            if (mID == -1)
                return;
            if (m_GridForm != null)
            {
                m_GridForm.GridBind();
            }
            BLUtil.bOkForClose = true;
            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
            this.Close();
        }

        /// <summary>
        /// Sets the row in mID to finished (806). Nothing here catches exceptions, so an empty
        /// urgency selection throws out of the handler.
        /// </summary>
        private void btnEndProces_Click(object sender, EventArgs e)
        {
            cls_itblKartabl_Letter obj_itblKartabl_Letter = new cls_itblKartabl_Letter();
            cls_dtblKartabl_Letter objKartabl_Letter = new cls_dtblKartabl_Letter();
            objKartabl_Letter.dcid = this.mID;
            objKartabl_Letter.dcidDomainCondition = enuDomainCondotion_ForKartabl_Letter.اتمام_یافته.GetHashCode();
            objKartabl_Letter.dcidDicUrgency = Convert.ToInt32(this.cbodcidDicUrgency.SelectedValue.ToString());
            // The sender is taken from the row loaded into _objKartabl_Letter rather than from the
            // current user.
            objKartabl_Letter.dcidSender = _objKartabl_Letter.dcidSender;
            // Closing records the current user as receiver and stamps the end time with the client
            // clock. The form closes only when it was opened from a grid.
            objKartabl_Letter.dcidReciver = _dcidUser;
            objKartabl_Letter.dDateTimeEndProc = System.DateTime.Now;
            objKartabl_Letter.vcText_2 = this.txtvcText_2.Text;
            obj_itblKartabl_Letter.UpdatetblKartabl_Letter(objKartabl_Letter);
            if (m_GridForm != null)
            {
                BLUtil.bOkForClose = true;
                m_GridForm.GridBind();                
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);

                this.Close();
            }
        }

        /// <summary>
        /// Deletes the loaded row after a confirmation, but only when mdr shows the draft
        /// condition.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mID != -1)
            {
                // dobj carries only the dcid that DeletetblKartabl_Letter needs.
                this.dobj.dcid = int.Parse(mdr["dcid"].ToString());
                // Only drafts can be deleted, and the condition is compared as text against "807".
                if (mdr["dcidDomainCondition"].ToString() == enuDomainCondotion_ForKartabl_Letter.پیشنویس.GetHashCode().ToString())
                {
                    if (ZARA.Message.ShowMessage("پیشنویش حذف گردد؟", "هشدار", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A false result leaves the form open and shows no message.
                        if (iobj.DeletetblKartabl_Letter(dobj))
                        {
                            // m_GridForm is used here without a null check, unlike the other
                            // handlers.
                            m_GridForm.GridBind();
                            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);

                            this.Close();
                        }
                    }
                }
                else
                {
                    ZARA.Message.ShowMessage("فقط اسناد پیشنویس قابلیت حذف دارند ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
