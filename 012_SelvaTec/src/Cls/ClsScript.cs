namespace SelvaTec.Cls
{
    /// <summary>
    /// 012's script constants, named by 018's FrmFormula (using static SelvaTec.Cls.ClsScript.EnuConstants).
    /// No file holds them and no caller reads a member, so the enum has none.
    /// </summary>
    public class ClsScript
    {
        public enum EnuConstants
        {
        }
    }
}
