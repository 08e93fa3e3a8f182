namespace EvlaTra
{
    using System;

    /// <summary>
    /// A product line of a formula (prd.tblFormulaBody_Product): the item made, its share of the
    /// materials and its share of the costs.
    /// </summary>
    public partial class tblFormulaBody_Product
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdFormulaHeader { get; set; }
        public int dcidKalaProduct { get; set; }
        public decimal dcPercentRawMaterial { get; set; }
        public decimal dcPercentCost { get; set; }
    }
}
