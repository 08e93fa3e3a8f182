/*
 * Edits the alarm and pre-alarm settings for one domain, which the captions name as cheque,
 * instalment or safety-stock alarms, stored as tbl_Alarm_Setting rows keyed by dcidDomain with
 * child tbl_Alarm_Recivers rows. The constructor first binds the saved-message combos, then init
 * adapts captions and panel visibility to the domain and fills the role and user pickers, and
 * LoadData then ticks the stored receivers and restores the stored values. The checkbox handlers
 * cascade Enabled down the panels. Save rewrites the receiver lists of both rows inside one
 * transaction and closes the form only when the final commit succeeds.
 */
using SelnoLix.Cls.ClsSetting;
using PresentationControls;
using MelteZo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenvaVia.Frm
{
    public partial class Frm_AllarmSetting : ZARA.ZARAForm
    {
        /// <summary>
        /// Each value is the dcidDomain key stored in tbl_Alarm_Setting. Alarm keys are even and
        /// their pre-alarm partner is the next number up (420 and 421, for example), while 428 has
        /// no partner. The aliases share values with existing members, so the switch in init treats
        /// them exactly like those members.
        /// </summary>
        public enum enuDomainType
        {
            هشدار_چک_پرداختنی = 420,
            پیش_هشدار_چک_پرداختنی = 421,
            هشدار_چک_دریافتنی = 422,
            پیش_هشدار_چک_دریافتنی = 423,
            هشدار_قسط_پرداختنی = 424,
            پیش_هشدار_قسط_پرداختنی = 425,
            هشدار_قسط_دریافتنی = 426,
            پیش_هشدار_قسط_دریافتنی = 427,
            هشدار_موجودی_اطمینان = 428,
            // Names SelvaTec's settings screen (frm_Acc_Configs) opens this form with.
            چک_های_پرداختی = هشدار_چک_پرداختنی,
            چک_های_دریافتی_و_برگشتی = هشدار_چک_دریافتنی,
            کالا_موجودی_اطمینان = هشدار_موجودی_اطمینان,
        }


        /// <summary>
        /// Only a starting value, since the constructor always overwrites it before any other
        /// method reads it.
        /// </summary>
        private enuDomainType domainType = enuDomainType.پیش_هشدار_چک_پرداختنی;

        /// <summary>
        /// The call order matters. init hides panels that Save later checks, and LoadData can only
        /// tick receivers in combos that init has already filled.
        /// </summary>
        public Frm_AllarmSetting( enuDomainType _domainType)
        {
            InitializeComponent();
            domainType = _domainType;

            FillCombo();
            init();
            LoadData();

        }

        private void chkPreAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Turning pre-alarm off disables the day count, the in-app receivers and the SMS
            // switch together.
            chkSms_Pre.Enabled = PnlReciver_Pre.Enabled = txtDatePre.Enabled = chkPreAlarm.Checked ;
            // Setting Checked raises chkSms_Pre_CheckedChanged, so the SMS panels follow the
            // pre-alarm switch. LoadData relies on setting the stored SMS flag after this, so the
            // stored flag wins.
            chkSms_Pre.Checked = chkPreAlarm.Checked;
        }

        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // The receivers group starts disabled in the designer, so ticking the alarm is the
            // only way to edit it.
            pnlReciver.Enabled = chkAlarm.Checked;
        }

        private void chkSms_Pre_CheckedChanged(object sender, EventArgs e)
        {
            
                // This handler is shared by chkSms_Pre and the hidden chkRobat_Pre. The SMS user
                // controls are enabled when either box is ticked.
                cboSavedMessageUser.Enabled = btnAddSavedMessageUser.Enabled = lbSavedMesage.Enabled = PnlReciver_PreSMSUser.Enabled = txtText_PreUser.Enabled = lbTextSms.Enabled = lbTimeSms.Enabled = mskTime_PreUser.Enabled = PnlReciver_PreSMSUser.Enabled = (chkSms_Pre.Checked || chkRobat_Pre.Checked);
                // The other-side SMS panel simply mirrors the user SMS panel's state.
                PnlReciver_PreSMSOtherSide.Enabled = PnlReciver_PreSMSUser.Enabled;
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FillCombo()
        {
            DataTable dtb = null;
            #region fill cbo cboSavedMessage <<<<<<<<<<<<< 
            // The UNION puts a placeholder row with dcid -1 ahead of the stored messages. The
            // selection handlers skip it by testing for a value greater than 0.
            string qry_Select = " Select - 1  as dcid,'انتخاب کنید' as vcHeader ,'' as vcText \n"+
                                "union all \n" +
                                "select dcid, \n" +
                                "        vcHeader, \n"+ 
                                "        vcText from[tblMessages] \n"+
                                " \n";
            #endregion



            Create_Properties.select Cselect = new Create_Properties.select();
            // If the query returns null, both combos keep whatever binding they already had.
            DataSet ds = Cselect.selected(qry_Select);
            if (ds != null)
            {
                dtb = ds.Tables[0];
                cboSavedMessageUser.DisplayMember = "vcHeader";
                cboSavedMessageUser.ValueMember = "dcid";
                cboSavedMessageUser.DataSource = dtb;
            }

            if (ds != null)
            {
                // Each combo gets its own copy of the table. Two combos bound to the same
                // DataTable on one form share a CurrencyManager, so picking a message in one would
                // move the other.
                dtb = ds.Tables[0].Copy();
                cboSavedMessageOtherSide.DisplayMember = "vcHeader";
                cboSavedMessageOtherSide.ValueMember = "dcid";
                cboSavedMessageOtherSide.DataSource = dtb;
            }
        }

        /// <summary>
        /// Sets captions and layout for the current domain, then loads roles and users into all six
        /// receiver pickers.
        /// </summary>
        private void init()
        {
            switch (domainType)
            {
                case enuDomainType.هشدار_چک_پرداختنی:
                case enuDomainType.پیش_هشدار_چک_پرداختنی:
                    this.Text = "تنظیمات هشدار چک ";
                    lbTextPre.Text = "روز مانده به تاریخ سررسید چک";

                    chkAlarm.Text = "اعلام هشدار در تاریخ سررسید چک";
                    chkOtherSide_Pre.Visible = false;
                    PnlReciver_PreSMSOtherSide.Visible = false;
                    // With the other-side panel hidden for payable cheques, the user SMS panel is
                    // moved left and widened to fill the whole row.
                    PnlReciver_PreSMSUser.Left = 5;
                    PnlReciver_PreSMSUser.Width = this.Width - 40;
                    break;
                case enuDomainType.هشدار_چک_دریافتنی:
                case enuDomainType.پیش_هشدار_چک_دریافتنی:
                    this.Text = "تنظیمات هشدار چک";
                    lbTextPre.Text = "روز مانده به تاریخ سررسید چک";

                    chkAlarm.Text = "اعلام هشدار در تاریخ سررسید چک";
                    break;

                case enuDomainType.هشدار_قسط_پرداختنی:
                case enuDomainType.پیش_هشدار_قسط_پرداختنی:
                    this.Text = "تنظیمات هشدار قسط";
                    lbTextPre.Text = "روز مانده به تاریخ سررسید قسط";

                    chkAlarm.Text = "اعلام هشدار در تاریخ سررسید قسط";
                    break;

                case enuDomainType.هشدار_قسط_دریافتنی:
                case enuDomainType.پیش_هشدار_قسط_دریافتنی:
                    this.Text = "تنظیمات هشدار قسط";
                    lbTextPre.Text = "روز مانده به تاریخ سررسید قسط";

                    chkAlarm.Text = "اعلام هشدار در تاریخ سررسید قسط";
                    break;
                // The safety-stock domain hides the whole pre-alarm group and shrinks the form. As
                // a result, Save writes only the alarm row for it.
                case enuDomainType.هشدار_موجودی_اطمینان:
                    this.Text = "تنظیمات هشدار موجودی اطمینان";
                    chkPreAlarm.Text = "اعلام هشدار برای رسیدن موجودی کالا به موجودی اطمینان";
                    chkOtherSide_Pre.Visible = false;
                    txtDatePre.Visible = lbTextPre.Visible = false;
                    pnlAlarm_Pre.Visible = false;
                    this.Height = 250;
                    break;

            }

            // Both SELECTs run in one batch, so Tables[0] holds the roles and Tables[1] holds the
            // users.
            string qry = "select dcid,vcName from tblRole \n" +
                                    " select dcid, vcFName + ' ' + vcLName as vcName from tblUser";
            Create_Properties.select Cselect = new Create_Properties.select();
            DataSet dtb = Cselect.selected(qry);

            DataTable dtRole = dtb.Tables[0];
            DataTable dtUser = dtb.Tables[1];

            // Each picker receives its own copy of the table, so a selection or binding in one
            // picker does not affect the others.
            clsComboCheckBox.FillCheckBoxComboBox(cboRole, dtRole.Copy(), "vcName", false);
            clsComboCheckBox.FillCheckBoxComboBox(cboRole_Pre, dtRole.Copy(), "vcName", false);
            clsComboCheckBox.FillCheckBoxComboBox(cboRole_PreSMS, dtRole.Copy(), "vcName", false); 
            clsComboCheckBox.FillCheckBoxComboBox(cboUser, dtUser.Copy(), "vcName", false);
            clsComboCheckBox.FillCheckBoxComboBox(cboUser_Pre, dtUser.Copy(), "vcName", false);
            clsComboCheckBox.FillCheckBoxComboBox(cboUser_PreSMS, dtUser.Copy(), "vcName", false);
        }


        private void LoadData()
        {
            using (dbAlarmEntities db = new dbAlarmEntities())
            {
                #region Alermm

                // For an int-based enum, GetHashCode returns the underlying value. For example,
                // 422 gives 422 for the alarm row and 423 for the pre-alarm row.
                int dcidDomainAlarm = domainType.GetHashCode();
                int dcidDomainPreAlarm = dcidDomainAlarm + 1;
                // Safety stock has no separate pre-alarm key, so both lookups use 428.
                if (domainType == enuDomainType.هشدار_موجودی_اطمینان)
                {
                    dcidDomainPreAlarm = domainType.GetHashCode();
                }

                tbl_Alarm_Setting M_Entity = db.tbl_Alarm_Setting.Where(q => q.dcidDomain == dcidDomainAlarm).FirstOrDefault();
                // A matched row with dcidDomain 0 is treated as no setting, and the controls keep
                // their designer defaults.
                if (M_Entity != null && M_Entity.dcidDomain !=0 )
                {
                    chkAlarm.Checked = M_Entity.bActive;
                    // Save writes each receiver as its own row with one field set: a role, a user,
                    // or the other-person flag. The else-if chain therefore picks the single
                    // filled field.
                    foreach (var item in M_Entity.tbl_Alarm_Recivers)
                    {
                        if (item.dcidRole != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboRole, "dcid", (int)item.dcidRole);
                        }
                        else if (item.dcidUser != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboUser, "dcid", (int)item.dcidUser);

                        }
                        else if(item.bOtherPerson.GetValueOrDefault())
                        {
                            chkOtherSide.Checked = item.bOtherPerson.GetValueOrDefault();
                        }
                    }
                }
                #endregion

                #region PreAlermm
                tbl_Alarm_Setting M_Entity_Pre = db.tbl_Alarm_Setting.Where(q => q.dcidDomain == dcidDomainPreAlarm).FirstOrDefault();
                if (M_Entity_Pre != null && M_Entity_Pre.dcidDomain != 0)
                {
                    // Setting this flag raises chkPreAlarm_CheckedChanged, which overwrites
                    // chkSms_Pre. The stored SMS flag is applied two lines later so that it takes
                    // precedence.
                    chkPreAlarm.Checked = M_Entity_Pre.bActive;
                    txtDatePre.Value = M_Entity_Pre.dcDayCount;
                    chkSms_Pre.Checked = M_Entity_Pre.bActiveSms;
                    chkRobat_Pre.Checked = M_Entity_Pre.bActiveTelgeram;
                    txtText_PreUser.Text = M_Entity_Pre.vcText;
                    mskTime_PreUser.Text = M_Entity_Pre.vcTimeSend;
                    txtText_PreOtherSide.Text = M_Entity_Pre.vcText_OtherSide;
                    mskTime_PreOtherSide.Text = M_Entity_Pre.vcTimeSend_OtherSide;

                    // A pre-alarm receiver row can describe an in-app role or user, or an SMS
                    // role, user or other person. That is why two independent if chains run for
                    // each row.
                    foreach (var item in M_Entity_Pre.tbl_Alarm_Recivers)
                    {                      
                        if (item.dcidRole != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboRole_Pre, "dcid", (int)item.dcidRole);
                        }
                        else if (item.dcidUser != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboUser_Pre, "dcid", (int)item.dcidUser);

                        }

                        // Rows that carry only an in-app role or user fall through this chain
                        // without effect.
                        if (item.dcidRoleSms != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboRole_PreSMS , "dcid", (int)item.dcidRoleSms);
                        }
                        else if (item.dcidUserSms != null)
                        {
                            clsComboCheckBox.CheckedSpecialId(cboUser_PreSMS, "dcid", (int)item.dcidUserSms);

                        }
                        else if (item.bOtherPerson.GetValueOrDefault())
                        {
                            chkOtherSide_Pre.Checked = item.bOtherPerson.GetValueOrDefault();
                        }
                    }
                }
                #endregion
            }
        }

        private void Save()
        {
            // Nothing is validated or written unless the user confirms the dialog with OK.
            if (ZARA.Message.ShowMessage("اطلاعات ثبت شود؟") == DialogResult.OK)
            {
                // Only spaces are stripped before the check, so a text of "   " is rejected, but a
                // text holding only a line break passes.
                if (chkSms_Pre.Checked && txtText_PreUser.Text.Replace(" ", "") == "")
                {
                    ZARA.Message.ShowMessage("لطفا متن پیام را وارد نمایید");
                    txtText_PreUser.Focus();
                    return;
                }


                using (dbAlarmEntities db = new dbAlarmEntities())
                {

                    #region Alermm

                    // All the SaveChanges calls below run inside this transaction, so nothing
                    // becomes permanent until tran.Commit.
                    var tran = db.Database.BeginTransaction();
                    int dcidDomainAlarm = domainType.GetHashCode();
                    int dcidDomainPreAlarm = dcidDomainAlarm + 1;
                    if (domainType == enuDomainType.هشدار_موجودی_اطمینان)
                    {
                        dcidDomainPreAlarm = domainType.GetHashCode();
                    }

                    // Visible reports effective visibility, and that is meaningful here because
                    // Save runs from a button click on the displayed form. Hidden sections are
                    // skipped entirely.
                    if (PnlAlarm.Visible)
                    {


                        tbl_Alarm_Setting M_Entity = db.tbl_Alarm_Setting.Where(q => q.dcidDomain == dcidDomainAlarm).FirstOrDefault();
                        if (M_Entity == null)
                        {
                            M_Entity = new tbl_Alarm_Setting();
                        }
                        M_Entity.bActive = chkAlarm.Checked;
                        // A newly constructed entity has dcidDomain 0, so this branch tells a
                        // first save apart from an update of an existing row.
                        if (M_Entity.dcidDomain == 0)
                        {
                            M_Entity.uid = Guid.NewGuid();
                            M_Entity.dcidDomain = dcidDomainAlarm;
                            M_Entity.dcidUser = ClsSetUserAccess._dcidUser;
                            // The creation date comes from the database server's clock, not from
                            // the client machine.
                            M_Entity.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                            db.tbl_Alarm_Setting.Add(M_Entity);
                        }
                        else
                        {
                            M_Entity.dcidLastUser = ClsSetUserAccess._dcidUser;
                            M_Entity.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault(); ;

                            // The old receivers are deleted so that the list rebuilt from the
                            // combos replaces them rather than adding to them.
                            db.tbl_Alarm_Recivers.RemoveRange(M_Entity.tbl_Alarm_Recivers);
                        }
                        // This flushes the insert or the deletions before the new receivers are
                        // attached, but it still runs inside the open transaction.
                        db.SaveChanges();

                            #region Receivers
                            var itemRceiver = M_Entity.tbl_Alarm_Recivers.ToList();

                            // GetSelectedValue yields comma-joined ids. For example, "3,7" becomes
                            // two role rows, while an empty selection splits into a single "",
                            // which the loops skip.
                            string[] roleId = clsComboCheckBox.GetSelectedValue(cboRole, "dcid").Split(',');
                            string[] UserId = clsComboCheckBox.GetSelectedValue(cboUser, "dcid").Split(',');

                            foreach (var item in roleId)
                            {
                                if (item != "")
                                {
                                    // This int.Parse call runs before the try block, so a
                                    // non-numeric id throws out of Save.
                                    int dcidRole = int.Parse(item);
                                    tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                    _Reciver.uid = Guid.NewGuid();
                                    _Reciver.dcidRole = dcidRole;

                                    M_Entity.tbl_Alarm_Recivers.Add(_Reciver);
                                }

                            }

                            foreach (var item in UserId)
                            {
                                if (item != "")
                                {
                                    int dcidUser = int.Parse(item);
                                    tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                    _Reciver.uid = Guid.NewGuid();
                                    _Reciver.dcidUser = dcidUser;

                                    M_Entity.tbl_Alarm_Recivers.Add(_Reciver);
                                }
                            }

                            // The other-person receiver is stored as a row with only bOtherPerson
                            // set.
                            if (chkOtherSide.Checked)
                            {
                                tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                _Reciver.uid = Guid.NewGuid();
                                _Reciver.bOtherPerson = chkOtherSide.Checked;

                                M_Entity.tbl_Alarm_Recivers.Add(_Reciver);

                            }

                            #endregion

                    }
                    #endregion

                    #region PreAlermm

                    if (pnlAlarm_Pre.Visible)
                    {


                        // For safety stock this would be the same 428 row as the alarm row, but
                        // the pre-alarm group is hidden for that domain, so this block does not
                        // run.
                        tbl_Alarm_Setting M_Entity_Pre = db.tbl_Alarm_Setting.Where(q => q.dcidDomain == dcidDomainPreAlarm).FirstOrDefault();
                        if (M_Entity_Pre == null)
                        {
                            M_Entity_Pre = new tbl_Alarm_Setting();
                        }
                        M_Entity_Pre.bActive = chkPreAlarm.Checked;
                        // NumericUpDown's default range of 0 to 100 limits the day count.
                        M_Entity_Pre.dcDayCount = (int)txtDatePre.Value;
                        M_Entity_Pre.bActiveSms = chkSms_Pre.Checked;
                        M_Entity_Pre.bActiveTelgeram = chkRobat_Pre.Checked;
                        M_Entity_Pre.vcText = txtText_PreUser.Text;
                        M_Entity_Pre.vcTimeSend = mskTime_PreUser.Text;

                        M_Entity_Pre.vcText_OtherSide = txtText_PreOtherSide.Text;
                        M_Entity_Pre.vcTimeSend_OtherSide = mskTime_PreOtherSide.Text;
                        if (M_Entity_Pre.dcidDomain == 0)
                        {
                            M_Entity_Pre.uid = Guid.NewGuid();
                            M_Entity_Pre.dcidDomain = dcidDomainPreAlarm;
                            M_Entity_Pre.dcidUser = ClsSetUserAccess._dcidUser;
                            M_Entity_Pre.dDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                            db.tbl_Alarm_Setting.Add(M_Entity_Pre);
                        }
                        else
                        {
                            M_Entity_Pre.dcidLastUser = ClsSetUserAccess._dcidUser;
                            M_Entity_Pre.dLastDate = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault(); ;
                            db.tbl_Alarm_Recivers.RemoveRange(M_Entity_Pre.tbl_Alarm_Recivers);
                        }
                        db.SaveChanges();

                        #region Receivers
                        var itemRceiver = M_Entity_Pre.tbl_Alarm_Recivers.ToList();

                        // These four pickers map to four receiver kinds: in-app roles, in-app
                        // users, SMS roles and SMS users. Each selected id becomes a separate row.
                        string[] roleId_Pre = clsComboCheckBox.GetSelectedValue(cboRole_Pre, "dcid").Split(',');
                        string[] UserId_Pre = clsComboCheckBox.GetSelectedValue(cboUser_Pre, "dcid").Split(',');
                        string[] RoleId_PreSMS = clsComboCheckBox.GetSelectedValue(cboRole_PreSMS, "dcid").Split(',');
                        string[] UserId_PreSMS = clsComboCheckBox.GetSelectedValue(cboUser_PreSMS, "dcid").Split(',');

                        foreach (var item in roleId_Pre)
                        {
                            if (item != "")
                            {
                                int dcidRole = int.Parse(item);
                                tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                _Reciver.uid = Guid.NewGuid();
                                _Reciver.dcidRole = dcidRole;

                                M_Entity_Pre.tbl_Alarm_Recivers.Add(_Reciver);
                            }

                        }

                        foreach (var item in UserId_Pre)
                        {
                            if (item != "")
                            {
                                int dcidUser = int.Parse(item);
                                tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                _Reciver.uid = Guid.NewGuid();
                                _Reciver.dcidUser = dcidUser;

                                M_Entity_Pre.tbl_Alarm_Recivers.Add(_Reciver);
                            }
                        }

                        foreach (var item in RoleId_PreSMS)
                        {
                            if (item != "")
                            {
                                int dcidRoleSms = int.Parse(item);
                                tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                _Reciver.uid = Guid.NewGuid();
                                _Reciver.dcidRoleSms = dcidRoleSms;

                                M_Entity_Pre.tbl_Alarm_Recivers.Add(_Reciver);
                            }
                        }

                        foreach (var item in UserId_PreSMS)
                        {
                            if (item != "")
                            {
                                int dcidUserSms = int.Parse(item);
                                tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                                _Reciver.uid = Guid.NewGuid();
                                _Reciver.dcidUserSms = dcidUserSms;

                                M_Entity_Pre.tbl_Alarm_Recivers.Add(_Reciver);
                            }
                        }

                        // When the other-side panel is hidden, as it is for payable cheques, this
                        // box stays at its loaded value and is still saved.
                        if (chkOtherSide_Pre.Checked)
                        {
                            tbl_Alarm_Recivers _Reciver = new tbl_Alarm_Recivers();
                            _Reciver.uid = Guid.NewGuid();
                            _Reciver.bOtherPerson= chkOtherSide_Pre.Checked ;

                            M_Entity_Pre.tbl_Alarm_Recivers.Add(_Reciver);

                        }
                        #endregion



                    }
                    #endregion

                    // Only this final save is wrapped. A failure here leaves the form open,
                    // shows a message and rolls back the earlier SaveChanges calls as well.
                    try
                    {
                        db.SaveChanges();
                        tran.Commit();
                        Popup.PopupManager.ShowPopup("اطلاعات ثبت شد", 5);

                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        tran.Dispose();
                        ZARA.Message.ShowMessage("خطا در ثبت اطلاعات: " + ex.Message);
                        return;
                    }
                }

            }
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The messages editor is modal, so FillCombo runs only after it closes. FillCombo
            // rebinds both saved-message combos, which picks up new messages and resets their
            // selection.
            new CydeZo.FrmMessages( CydeZo.FrmMessages.enu_DomainOfForms.هشدار).ShowDialog();
            FillCombo();
        }

        private void cboHeader1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder row (-1) is skipped. Any exception from the cast or from the row
                // lookup is swallowed, leaving the text box unchanged.
                if ((int)cboSavedMessageUser.SelectedValue > 0)
                {
                    DataTable dtb = cboSavedMessageUser.DataSource as DataTable;
                    // SelectedIndex is used as a row index, which works because the combo lists
                    // rows in DataTable order. Rtf requires RTF markup, and a stored text that is
                    // not RTF makes the setter throw, which the catch absorbs.
                    txtText_PreUser.Rtf = dtb.Rows[cboSavedMessageUser.SelectedIndex]["vcText"].ToString();
                }
            }
            catch
            {

            }
        }

        private void cboSavedMessageOtherSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This works the same way as the user-side handler, but reads from the other-side
                // combo's own copy of the message table.
                if ((int)cboSavedMessageOtherSide.SelectedValue > 0)
                {
                    DataTable dtb = cboSavedMessageOtherSide.DataSource as DataTable;
                    txtText_PreOtherSide.Rtf = dtb.Rows[cboSavedMessageOtherSide.SelectedIndex]["vcText"].ToString();
                }
            }
            catch
            {
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
    }
}
