namespace SelnoLix.Cls
{
    /// <summary>
    /// The sale system's data classes (invoice header, rows and payments, price lists, discount
    /// codes, cards, visitors' invoices), one nested class a piece; screens reach them through
    /// "using static SelnoLix.Cls.ClsSale" or as ClsSale.X.
    /// </summary>
    public partial class ClsSale
    {
    }
}
