namespace SelvaTec.Classes
{
    /// <summary>
    /// Levels of the chart of accounts, numbered as tbl_Acc_Coding.dcidDomainType: 82 group, 83
    /// general, 84 certain, 98 detail group, 99 detail.
    /// </summary>
    public enum Enu_Domain
    {
        Group = 82,
        Kol = 83,
        Moin = 84,
        FinanceGroup = 98,
        Tafsili = 99
    }
}
