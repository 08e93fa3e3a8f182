/*
 * Declares EnuConstants, whose two members carry the integer codes 719 and 720.
 */
using System.Data.SqlClient;
using Create_Properties;
using ZARA;
using System.Windows.Forms;

namespace EvlaTra.Cls
{
    public class ClsScript
    {
        public ClsScript()
        {
        }

        public enum EnuConstants
        {
            مواد_اولیه_در_فرمول_تولید = 719,
            ضایعات_در_فرمول_تولید = 720,
        }
    }
}
