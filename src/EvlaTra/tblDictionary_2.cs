namespace EvlaTra
{
    /// <summary>
    /// A row of the second dictionary (dbo.tblDictionary_2), which product cards (tblStkProduct) and
    /// constants (tbSyConstant) point at. No code of the part reads its columns.
    /// </summary>
    public partial class tblDictionary_2
    {
    }
}
