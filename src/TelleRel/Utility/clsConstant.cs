/*
 * Holds process-wide static values and enumerations shared across forms.
 */
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using System.Management;

namespace TelleRel.Utility
{
    public class clsConstant
    {
        public clsConstant()
        {
        }

        /// <summary>
        /// Null until some code assigns a users table, so readers must check for null.
        /// </summary>
        public static DataTable dtUsers = null;
        public static int dcidUser = 1;
        public static int dcidApp = -1;
        public static string dbKeyAttachment = "Attachment";
        public enum EnuFormDomain
        {
            آرایشگاها = 1,
            افزونه=2,
            تماس=3,
            مشتری=4,
            /// <summary>
            /// Client and assFactorAcd are aliases that share the values of the entries they name,
            /// 4 and 7.
            /// </summary>
            Client = مشتری,
            فاکتور=5,
            پیگیری=6,
            مالی_اسناد = 7,
            assFactorAcd = مالی_اسناد,
        }
        public enum EnuVersion
        {
            آرایشگاه=1,
        }
    }
}
