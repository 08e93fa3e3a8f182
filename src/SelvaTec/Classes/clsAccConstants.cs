namespace SelvaTec.Classes
{
    /// <summary>
    /// Accounting constants the treasury reads (ElvoZa.Frm.Frm_Trs_NewPayment).
    /// </summary>
    public class clsAccConstants
    {
        /// <summary>
        /// tbl_Acc_Coding.dcidDomainType of a code: 84 a certain (معین) account, 99 a detail
        /// (تفصیلی) account, as the treasury's other code lookups pass them.
        /// </summary>
        public enum DicTypes
        {
            سرفصل = 84,
            حساب_تفصیلی = 99
        }
    }
}
