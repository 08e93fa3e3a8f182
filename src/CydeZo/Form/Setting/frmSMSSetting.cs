/*
 * Loads SMS and customer-club settings into the form's controls and writes them back when Save is
 * clicked. The constructor fills the user list first, then reads three config domains through one
 * reused ClsConfigs object and shared values held on ClsSyConstants. Save walks six domains in a
 * fixed order, each with the same FillDomain, set dcidDomain, set fields, Write sequence, and
 * copies some values into ClsSyConstants so other code sees them without a reload.
 */
using BraroRio.Controls;
using SelnoLix.Cls;
using MelteZo.Interface;
using System;
using System.Windows.Forms;
using ZARA;

namespace CydeZo.Form.Setting
{
    public partial class frmSMSSetting : ZARAForm
    {

        private Registry r = new Registry();

        public frmSMSSetting()
        {
            InitializeComponent();
            // Must run before SelectedValue is set, because SelectedValue only matches items once
            // DataSource and ValueMember exist; a stored user id with no matching row leaves the
            // selection unchanged.
            RefreshDpUsers();
            if (ClsSyConstants.SMSUser > 0)
            {
                DpUsers.SelectedValue = ClsSyConstants.SMSUser;
            }
            ChkEnableSMS.Checked = ClsSyConstants.bIsServerSMS;
            var objCongfig = new SelnoLix.Cls.ClsSetting.ClsConfigs();
            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_فعال_بودن_سرویس_ساز_جهت_ارسال_پیام, "", "");
            // FillDomain refills the same object each time, so every block checks dcid right after
            // its own call; with dcid of zero or less the controls keep their designer defaults.
            if (objCongfig.dcid > 0)
            {
                this.chkSMSServiceCreator.Checked = objCongfig.b1;
                this.txt_TimeOfService.Text = objCongfig.vcT1;
            }

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.تنظیمات_محدودیت_استفاده_از_تسهیلات, "", "");
            if (objCongfig.dcid > 0)
            {
                this.chkExpireDayGift.Checked = objCongfig.b1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored number is
                // outside the 0 to 10000 range set in the designer.
                this.numValOfExpireDateGift.Value = objCongfig.dcF1;
            }

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_تاریخ_شروع_سناریو_باشگاه_مشتریان, "", "");
            if (objCongfig.dcid > 0)
            {
                this.chkStartCustomerClub.Checked = objCongfig.b1;
                DateTime date;
                if (DateTime.TryParse(objCongfig.vcT1,out date))
                {
                    txt_dStartDateCustomerClub.SelectedDateTime = date;
                }                
            }
            else if (objCongfig.dcid < 0)
            {
                txt_dStartDateCustomerClub.SelectedDateTime = DateTime.Parse("1990-02-19T00:00:00");
            }

            // The control's range is 1 to 100, so a stored percentage of 0 or above 100 throws
            // here.
            this.numMaxPercentageValueofRemainGift.Value = ClsSyConstants.PercentageValueOfRemainGift;
        }


        /// <summary>
        /// Lists only users whose bDel is 0, showing vcLName and using dcid as the value read back
        /// by Save.
        /// </summary>
        private void RefreshDpUsers()
        {
            DpUsers.DataSource = new ClsUser().Select_All(" where bDel=0");
            DpUsers.DisplayMember = "vcLName";
            DpUsers.ValueMember = "dcid";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SelnoLix.Cls.ClsSetting.ClsConfigs objCongfig = new SelnoLix.Cls.ClsSetting.ClsConfigs();
            objCongfig.UnCheck_ServerSMS();
            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_کاربر_پیش_فرض_پیامک, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.کانفیگ_کاربر_پیش_فرض_پیامک;

            // Unboxing SelectedValue to int throws when no user is selected.
            ClsSyConstants.SMSUser = objCongfig.dcF1 = (int)DpUsers.SelectedValue;
            objCongfig.Write("");

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_سرور_ارسال_کننده_پیام, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.کانفیگ_سرور_ارسال_کننده_پیام;
            ClsSyConstants.bIsServerSMS = objCongfig.b1 = ChkEnableSMS.Checked;
            objCongfig.Write("");

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_فعال_بودن_سرویس_ساز_جهت_ارسال_پیام, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.کانفیگ_فعال_بودن_سرویس_ساز_جهت_ارسال_پیام;
            objCongfig.b1 = this.chkSMSServiceCreator.Checked;
            // With the control's default text format the literal colon is kept, so the designer
            // default 1100 is stored as 11:00.
            objCongfig.vcT1 = this.txt_TimeOfService.Text;
            objCongfig.Write("");

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.تنظیمات_محدودیت_استفاده_از_تسهیلات, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.تنظیمات_محدودیت_استفاده_از_تسهیلات;
            objCongfig.b1 = this.chkExpireDayGift.Checked;
            // The value has no decimal places, so the int cast drops nothing.
            objCongfig.dcF1 = (int)this.numValOfExpireDateGift.Value;
            objCongfig.Write("");

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_تاریخ_شروع_سناریو_باشگاه_مشتریان, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.کانفیگ_تاریخ_شروع_سناریو_باشگاه_مشتریان;
            objCongfig.b1 = this.chkStartCustomerClub.Checked;
            // The "s" format writes yyyy-MM-ddTHH:mm:ss, the same shape DateTime.TryParse reads
            // back in the constructor.
            objCongfig.vcT1 = this.txt_dStartDateCustomerClub.SelectedDateTime.ToString("s");
            objCongfig.Write("");

            objCongfig.FillDomain((int)ClsSyConstants.enuConstant.کانفیگ_حداکثر_میزان_مصرف_تسهیلات_مشتری, "", "");
            objCongfig.dcidDomain = (int)ClsSyConstants.enuConstant.کانفیگ_حداکثر_میزان_مصرف_تسهیلات_مشتری;
            ClsSyConstants.PercentageValueOfRemainGift = objCongfig.dcF1 = (int)this.numMaxPercentageValueofRemainGift.Value;
            objCongfig.Write("");

            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
