namespace EvlaTra
{
    using System;

    /// <summary>
    /// A material line of a formula (prd.tblFormulaBody_Kala): the item, its unit and its quantity.
    /// dcidDomain tells raw material (719) from waste (720).
    /// </summary>
    public partial class tblFormulaBody_Kala
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdHeader { get; set; }
        public int dcidDomain { get; set; }
        public int dcidKala { get; set; }
        public int dcidUnit { get; set; }
        public decimal dcValue { get; set; }
    }
}
