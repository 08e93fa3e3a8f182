/*
 * Helpers shared by the forms: an extension that formats a DateTime in the Persian calendar, and a
 * fast-code-search form kept in a static field. The form is created on the first refresh call and
 * refreshed on each later one.
 */
using SelnoLix;
using System;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Create_Properties;
using System.Data.SqlClient;
using SelvaTec.Frm;







namespace SelvaTec.Classes
{
    public static class ClsFunction
    {
       public static frm_Acc_Fast_SearchCode frmFastSearchCode;


        public static string ToPerisanDate(this DateTime Input,bool Time=false)
        {
            var pc = new System.Globalization.PersianCalendar();
            // The padded fields give a fixed yyyy/MM/dd shape, so month 3, day 7 prints as 03/07.
            // When Time is true, a 24-hour HH:mm is added after a space.
            string dt = pc.GetYear(Input).ToString("0000") + "/" + pc.GetMonth(Input).ToString("00") + "/" +
                        pc.GetDayOfMonth(Input).ToString("00");
            if (Time)
            {
                dt += " " + Input.Hour.ToString("00") + ":" + Input.Minute.ToString("00");
            }
            return dt;
        }

        public static void ShowFrmFastSearchCode(System.Windows.Forms.Control control, int Domain, KeyPressEventArgs e,bool bCheckAccess=false)
        {


            frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(control, null, null, null, null, e, (frm_Acc_Fast_SearchCode.EnuCodeType)Domain,null,true);

            
        }
        public static void RefreshFrmFastSearchCode()
        {
            // The first call only creates the form and hooks Deactivate to hide it. Only later
            // calls reload its data.
            if (frmFastSearchCode == null)
            {
                frmFastSearchCode = frmFastSearchCode ?? new frm_Acc_Fast_SearchCode();
                frmFastSearchCode.Deactivate += delegate { frmFastSearchCode.Hide(); };
              
            }
            else
            {
                frmFastSearchCode.RefreshData();
            }


        }

    }
}
