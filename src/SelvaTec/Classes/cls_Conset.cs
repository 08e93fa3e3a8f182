namespace SelvaTec.Classes
{
    /// <summary>
    /// Source systems of a voucher row (tbl_Acc_DocumentBody.dcidDomainAttach), as
    /// frm_Acc_NoteBook_All opens them: 109 treasury, 108 stock in/out, 107 sale.
    /// </summary>
    public class cls_Conset
    {
        public enum enuType
        {
            Doc_SortOrder = 107,
            Doc_Store = 108,
            Doc_Account = 109
        }
    }
}
