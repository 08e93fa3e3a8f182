/*
 * Holds one line with quantities, prices, discounts and explanatory text, plus a reference to a
 * tblIn_OutHeader; the class has no logic of its own.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tblIn_OutBody
    {
        public int dcid { get; set; }
        public int dcidHeader { get; set; }
        public int dcidkala { get; set; }
        public decimal dcNum { get; set; }
        public decimal dcPrice { get; set; }
        public decimal dcDiscount { get; set; }
        public string vcExplain { get; set; }
        public Nullable<decimal> dcPercentDiscount { get; set; }
        public Nullable<decimal> dcUnitDiscount { get; set; }
        public Nullable<decimal> dcAddPrice { get; set; }
        public Nullable<decimal> dcNumGeneralUnit { get; set; }
        public Nullable<decimal> dcNumSubUnit { get; set; }
        public Nullable<decimal> dcRateofunit { get; set; }
        public Nullable<System.Guid> vcSubUnitKey { get; set; }
        /// <summary>
        /// dcRealPrice is a long while the other prices are decimal; putting a decimal into it
        /// needs an explicit cast that drops the fraction, so 12.75m becomes 12, and the cast
        /// throws OverflowException when the value is out of range.
        /// </summary>
        public Nullable<long> dcRealPrice { get; set; }
    
        public virtual tblIn_OutHeader tblIn_OutHeader { get; set; }
    }
}
