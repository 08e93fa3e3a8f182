namespace SelvaTec.Classes
{
    /// <summary>
    /// The signature dialog's choice that takes a signature off; -1 is no opinion, shown grey like
    /// 0 by frm_Acc_DocNew.changeColor.
    /// </summary>
    public enum EnuComboIndex
    {
        Remove = -1
    }
}
