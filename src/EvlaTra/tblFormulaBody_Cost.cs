namespace EvlaTra
{
    using System;

    /// <summary>
    /// A cost line of a formula (prd.tblFormulaBody_Cost): the detail account it is booked to and its
    /// amount per unit made.
    /// </summary>
    public partial class tblFormulaBody_Cost
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdHeader { get; set; }
        public Nullable<int> dcidCertain { get; set; }
        public int dcidTafsil { get; set; }
        public Nullable<int> dcidFormula { get; set; }
        public long dcPrice { get; set; }
    }
}
