namespace EvlaTra
{
    /// <summary>
    /// A dictionary row (dbo.tblDictionary), such as an item's unit.
    /// </summary>
    public partial class tblDictionary
    {
        public int dcid { get; set; }
        public string vcName { get; set; }
    }
}
