/*
 * Prepares the voucher form and fills it either as a new empty voucher or from a saved one. init
 * sends one batched query whose first three result sets fill the document type, reference and
 * branch combo boxes, and whose fifth becomes dtBodySample. New copies dtBodySample into dtBody,
 * so init must run first. New also resets the header and body objects and the controls, then
 * proposes the next voucher and reference numbers. load reads a saved voucher through
 * objHeader.Fill and shows its header, approvals and body. Both methods set the number boxes with
 * their ValueChanged handlers detached and record the values in dcCodeValue and
 * dcCodeRefrenceValue.
 */
using System;
using System.Data;

using Create_Properties;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    partial class frm_Acc_DocNew
    {

        /// <summary>
        /// آماده سازی برنامه
        /// </summary>                
        private void init()
        {
            
            // A failure to start the lock timer is ignored.
            try
            {
                TimerLockDoc.Start();
            }
            catch    { }
            // The batch returns, in order: document types, reference systems, branches, next
            // numbers and body columns, read back as Tables[0] to Tables[4].
            string vcCmd = "\n SELECT tsc.dcid, tsc.vcName FROM tbSyConstants tsc WHERE tsc.dcidParent =102 AND dcid <115 ";
            vcCmd += "\n SELECT tsc.dcid, tsc.vcName FROM tbSyConstants tsc WHERE tsc.dcidParent=105  and tsc.dcid <> 111";
            vcCmd += @" 
SELECT dcid, 
       ts.vcName 
FROM   tblStation ts 
WHERE  ts.bDel = 1";
            // The next numbers are the current maxima plus one; ISNULL makes both 1 when the
            // header table has no rows. init does not read this result.
            vcCmd += @"DECLARE @dcCode INT   
DECLARE @dcCodeReference INT   
SELECT @dcCode = MAX(adh.dcCode), 
       @dcCodeReference = MAX(adh.dcCodeReference) 
FROM   tbl_Acc_DocumentHeader adh 
                   
SELECT ISNULL(@dcCode, 0) + 1, 
       ISNULL(@dcCodeReference, 0) + 1";
            // The body query is filtered on dcid = -1, and its result with all the joined
            // description columns is kept as the body template.
            vcCmd += @" 
 SELECT   
       adb.dcOrder, 
       adb.dcCodeGroup,  
       adb.dcCodeGeneral,   
       ac2.vcExplain   AS 'ExplaneGeneral',  
       adb.dcCodeCertain,  
       ac.vcExplain   AS 'ExplaneCertain',  
       adb.dcCodeTafzil_1,  
       ac3.vcExplain  AS 'ExplaneTafzil_1',  
       adb.dcCodeTafzil_2,  
       ac4.vcExplain  AS 'ExplaneTafzil_2',  
       adb.dcCodeTafzil_3,  
       ac5.vcExplain  AS 'ExplaneTafzil_3',  
       adb.vcExplane      AS 'ExplaneText',	-- شرح سطر  
       adb.dcBedehKar,  
       adb.dcBesTankar,  
       adb.dcidDicAttach,	-- کد نوع پيوست  
       td2.vcName     AS 'AttachTypeText',	-- نوع پيوست  
       adb.vcCodeAttach,    -- شماره پيوست  
       adb.dDateAttach,	-- تاريخ ميلادي پيوست  
       dbo.fn_MiladiToShamsi(adb.dDateAttach, 0) AS dDateAttachPersian, -- تاريخ شمسي پيوست  
       adb.dcidAttachment,	-- کد سيستم پيوست ها  
       ac.dcidDomainNature, -- ماهيت معين  
       ac.bHaveFollow,  
       ac.bHaveDueDate,  
       adb.vcExplaneAttach,  
       adb.dcidDomainAttach  
FROM   tbl_Acc_DocumentBody adb  
       LEFT JOIN tblDictionary_2 td2  
            ON  adb.dcidDicAttach = td2.dcid  
       LEFT JOIN tbl_Acc_Coding ac  
            ON  adb.dcCodeCertain = ac.dcCode  
            AND ac.dcidDomainType = 84  
       LEFT JOIN tbl_Acc_Coding ac2  
            ON   adb.dcCodeGeneral = ac2.dcCode  
            AND ac2.dcidDomainType = 83  
       LEFT JOIN tbl_Acc_Coding ac3  
            ON  adb.dcCodeTafzil_1 = ac3.dcCode  
            AND ac3.dcidDomainType = 99  
       LEFT JOIN tbl_Acc_Coding ac4  
            ON  adb.dcCodeTafzil_2 = ac4.dcCode  
            AND ac4.dcidDomainType = 99  
       LEFT JOIN tbl_Acc_Coding ac5  
            ON  ac.dcidCertain = ac5.dcCode  
            AND adb.dcCodeTafzil_3 = 99  
WHERE adb.dcid=-1  ";


            // Sends the whole batch in one call and gets back one DataSet.
            Create_Properties.select objSelect = new select();
            DataSet ds = objSelect.selected(vcCmd);
            // نوع سند
            cbodcidDomainType.DataSource = ds.Tables[0];
            cbodcidDomainType.DisplayMember = "vcName";
            cbodcidDomainType.ValueMember = "dcid";

            // مقصد و مبدا
            cboRefrence.DataSource = ds.Tables[1];
            cboRefrence.DisplayMember = "vcName";
            cboRefrence.ValueMember = "dcid";

            //شعب
            cbodcidBranch.DataSource = ds.Tables[2];
            cbodcidBranch.DisplayMember = "vcName";
            cbodcidBranch.ValueMember = "dcid";
            // جدول خالی بدنه سند
            dtBodySample = ds.Tables[4];

            // Reads the two warning flags from configuration. The second and third Tafzil boxes
            // and their labels are shown only when the configuration enables them.
            bEnableAlarm_Mahiat = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Classes.Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ماهیت_حساب_در_ثبت_سند);
            bEnableAlarm_Relation = cls_Acc_Configs.GetValue_b1FirstTimeFalse(Classes.Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ارتباط_نادرست_تفصیل);
            txtTafzil_2.Visible = lbtxtTafzil_2.Visible = txtTafzill_3.Visible = lbtxtTafzil_3.Visible = cls_Acc_Configs.bConfig_ShowTafsill_2_3;
        }
        /// <summary>
        /// Returns false without changing anything if the books are closed or the user does not
        /// confirm. bIsInit skips the confirmation prompt.
        /// </summary>
        private bool New(bool bIsInit = false)
        {
            if (cls_Acc_Configs.bConfig_CloseingAllDoc)
            {
                Message.ShowMessage("دفاتر مالی بسته شده و امکان تغییر اسناد وجود ندارد");
                return false;
            }
            if (!bIsInit)
            {
                if (!(Message.ShowMessage("سند جدید ایجاد شود؟", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                    return false;
            }

            // dtBody starts as a copy of the template, so grid edits never reach dtBodySample.
            _dcid = -1;
            // ایجاد جدول خالی بدنه
            dtBody = dtBodySample.Copy();
            objHeader = new cls_Acc_DocumentHeader();
            objBody = new cls_Acc_DocumentBody();

            // آزاد نمودن تغییرات
            ChangeEnableGridEvent(false);
            // تنظیم کنترل ها برای تغییر مقادیر
            ChangeEnable(true);
            // نوع مقصد و مبدا
            cboRefrence.Enabled = true;
            // بدست آوردن آخرین شماره سند و شماره مرجع

            string str = @"DECLARE @dcCode INT   
DECLARE @dcCodeReference INT   
SELECT @dcCode = MAX(adh.dcCode), 
       @dcCodeReference = MAX(adh.dcCodeReference) 
FROM   tbl_Acc_DocumentHeader adh 
                   
SELECT ISNULL(@dcCode, 0) + 1, 
       ISNULL(@dcCodeReference, 0) + 1";
            // Reruns the next-number query so the proposal counts headers saved since init.
            Create_Properties.select objSelect = new select();

            DataSet ds = objSelect.selected(str);
            // در اینجا روال تغییر مقدار بداین دلیل موقتا از دست زده شده تا بعد از دستور مقدار دهی بغدی روال تغییر مقدار اجا شود
            try
            {
                // The handlers are removed while the values are set, so the change logic does not
                // run for these values, and are then reattached. A failed query or parse is
                // ignored.
                txtdcCode.ValueChanged -= new EventHandler(txtdcCode_ValueChanged_1);
                txtdcCodeReference.ValueChanged -= new EventHandler(txtdcCodeReference_ValueChanged);
                txtdcCode.Value = long.Parse(ds.Tables[0].Rows[0][0].ToString());
                txtdcCodeReference.Value = long.Parse(ds.Tables[0].Rows[0][1].ToString());
                txtdcCode.ValueChanged += new EventHandler(txtdcCode_ValueChanged_1);
                txtdcCodeReference.ValueChanged += new EventHandler(txtdcCodeReference_ValueChanged);
                dcCodeValue = txtdcCode.Value;
                dcCodeRefrenceValue = txtdcCodeReference.Value;
            }
            catch { }
            // بدست آوردن شعبه جاری نرم افزار

            try
            {
                // Selects the first branch; the exception from an empty branch list is ignored.
                cbodcidBranch.SelectedIndex = 0;
            }
            catch { }

            cbodcidDomainType.SelectedIndex = 0;
            // بداست آوردن کاربر جاری
            txtdcidUser.Text = SelnoLix.Cls.ClsSyConstants.vcNameUser;
            txtdcidUser.Tag = SelnoLix.Cls.ClsSyConstants.dcidUser;
            // Selects the accounting system as the reference. GetHashCode on an enum returns its
            // underlying value, which matches the list's dcid values.
            cboRefrence.SelectedValue = SelvaTec.Classes.cls_Acc_OtherSysMethods.enuTypeSystems.حسابداری.GetHashCode();
            txtvcSubject.Text = "";
            txtdcCountAttach.Text = "";
            frmAttachment = null;
            txtdcExplainAttach.Text = "";
            // Dotted text fills the empty approver and account description fields. The Tags are
            // cleared so no approver id is left over from a previous voucher.
            txtdcidUserControl.Text = ".............................";
            txtdcidUserConfirm.Text = ".............................";
            txtdcidUserApprove.Text = ".............................";

            txtGeneral.Text = ".............................";
            txtCertain.Text = ".............................";
            txtTafzill_1.Text = ".............................";
            txtTafzil_2.Text = ".............................";
            txtTafzill_3.Text = ".............................";
            lbAttachDate.Text = ".............................";
            lbAttachNumber.Text = ".............................";
            lbAttachType.Text = ".............................";

            txtdcidUserControl.Tag = null;
            txtdcidUserConfirm.Tag = null;
            txtdcidUserApprove.Tag = null;
            Grid.Focus();
            // Passes -1 to changeColor where load passes the header's opinion values.
            changeColor(btndcidControl, -1);
            changeColor(btndcidConfirm, -1);
            changeColor(btndcidAprove, -1);
            // Binds the grid to the new dtBody.
            FillGrid();

            return true;
        }
        /// <summary>
        /// Fills the form from the voucher _dcid; _bShowDeletedDoc is passed on to objHeader.Fill.
        /// Tables[0] holds the header row with user names, Tables[1] the body and Tables[4] the
        /// document types, which replace the list set by init. The reference box is locked.
        /// </summary>
        private void load()
        {
            frmAttachment = null;
            DataSet ds = objHeader.Fill(_dcid, _bShowDeletedDoc);
            cboRefrence.SelectedValue = objHeader.dcidDomainSystemReference;
            cboRefrence.Enabled = false;

            dtBody = ds.Tables[1];

            cbodcidDomainType.DataSource = ds.Tables[4];
            cbodcidDomainType.DisplayMember = "vcName";
            cbodcidDomainType.ValueMember = "dcid";
            cbodcidDomainType.SelectedValue = objHeader.dcidDomainType;

            try
            {
                // A branch that cannot be selected is ignored.
                cbodcidBranch.SelectedValue = objHeader.dcidBranch;
            }
            catch { }

            // The handlers are detached while the stored numbers are set, as in New.
            txtdcCodeReference.ValueChanged -= new EventHandler(txtdcCodeReference_ValueChanged);
            txtdcCodeReference.Value = objHeader.dcCodeReference;
            txtdcCodeReference.ValueChanged += new EventHandler(txtdcCodeReference_ValueChanged);
            dcCodeRefrenceValue = objHeader.dcCodeReference;

            txtdcCode.ValueChanged -= new EventHandler(txtdcCode_ValueChanged_1);
            txtdcCode.Value = objHeader.dcCode;
            txtdcCode.ValueChanged += new EventHandler(txtdcCode_ValueChanged_1);
            dcCodeValue = objHeader.dcCode;

            txtdcidObjectReference.Text = objHeader.dcidObjectReference.ToString();

            txtvcSubject.Text = objHeader.vcSubject;
            txtdcCountAttach.Text = objHeader.dcCountAttach.ToString();
            txtdcExplainAttach.Text = objHeader.dcExplainAttach;
            txtdcidUser.Text = ds.Tables[0].Rows[0]["UserName"].ToString();
            txtdcidUserConfirm.Text = ds.Tables[0].Rows[0]["UserConfirm"].ToString();
            txtdcidUserControl.Text = ds.Tables[0].Rows[0]["UserControl"].ToString();
            txtdcidUserApprove.Text = ds.Tables[0].Rows[0]["UserApprove"].ToString();
            // Each Tag holds the stored value when it is not "0", otherwise null.
            txtdcidUser.Tag = ds.Tables[0].Rows[0]["UserName"].ToString() != "0" ? ds.Tables[0].Rows[0]["UserName"] : null;
            txtdcidUserConfirm.Tag = ds.Tables[0].Rows[0]["dcidUserConfirm"].ToString() != "0" ? ds.Tables[0].Rows[0]["dcidUserConfirm"] : null;
            txtdcidUserControl.Tag = ds.Tables[0].Rows[0]["dcidUserControl"].ToString() != "0" ? ds.Tables[0].Rows[0]["dcidUserControl"] : null;
            txtdcidUserApprove.Tag = ds.Tables[0].Rows[0]["dcidUserApprove"].ToString() != "0" ? ds.Tables[0].Rows[0]["dcidUserApprove"] : null;
            try
            {
                // If the date cannot be parsed, the date picker keeps its previous value.
                mskdDate.SelectedDateTime = DateTime.Parse(ds.Tables[0].Rows[0]["dDate"].ToString());
            }
            catch { }
            #region "گرفتن رضیت"
            changeColor(btndcidControl, objHeader.dcControlOpinionDomain);
            changeColor(btndcidConfirm, objHeader.dcConfirmOpinionDomain);
            changeColor(btndcidAprove, objHeader.dcApproveOpinionDomain);
            #endregion

            txtdcBedehkar.Text = objHeader.dcBedehkar.ToString();
            txtdcBestankar.Text = objHeader.dcBestankar.ToString();

            // ایجاد جدول در گرید
            FillGrid();
            Grid.Focus();

            Grid.CurrentCell = Grid.Rows[0].Cells["dcCodeCertain"];
            setFoterText(0);
            // A nonzero _dcidBody is a 1-based row number. Row _dcidBody - 1 is selected, scrolled
            // into view and shown in the footer, so 3 selects index 2. An out-of-range value is
            // ignored, and _dcidBody is reset to 0 so a later load does not reuse it.
            if (_dcidBody != 0)
            {
                try
                {
                    Grid.Rows[_dcidBody - 1].Selected = true;
                    Grid.FirstDisplayedScrollingRowIndex = _dcidBody - 1;
                    setFoterText(_dcidBody - 1);
                }
                catch { }
                _dcidBody = 0;
            }
            // Leaves the controls in the state set by ChangeEnable(false), whereas New calls
            // ChangeEnable(true).
            ChangeEnable(false);

        }
    }
}
