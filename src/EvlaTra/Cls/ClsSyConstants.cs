/*
 * Groups three enums of fixed integer codes; objectType reuses 719 and 720 from
 * ClsScript.EnuConstants and adds -1.
 */
using System.Windows.Forms;
using DevComponents.AdvTree;
using Create_Properties;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using ZARA;

namespace EvlaTra.Cls
{
    public class ClsSyConstants
    {
        public ClsSyConstants()
        {
        }

        public enum objectType
        {
            ماده_اولیه = 719,

            ضایعات = 720,
            هزینه = -1,

        }

        public enum enuReport
        {
            گزارش_کالاهای_تولید_شده = 1,
            گزارش_مواد_مصرفی_و_هزینه_های_کالای_تولید_شده = 2,
        }

        /// <summary>
        /// Values run from 1 to 5 with no zero member, so default(enuRialyType) matches no named
        /// value.
        /// </summary>
        public enum enuRialyType
        {
            آخرین = 1,
            میانگین = 2,
            فروش = 3,
            فایفو = 4,
            دستی = 5,
        }




    }
}
