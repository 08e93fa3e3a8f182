/*
 * Holds one item record with name, unit, group, display and web flags, stock limits and tax
 * settings. It also links to formula bodies, production materials, production costs and two
 * dictionary entries. The constructor fills the six collection properties with empty HashSet
 * instances, while the two tblDictionary references stay null until they are set.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblKalaHeader
    {
        public tblKalaHeader()
        {
            this.tblFormulaBody_Kala = new HashSet<tblFormulaBody_Kala>();
            this.tblFormulaBody_Product = new HashSet<tblFormulaBody_Product>();
            this.tblProductionMaterials = new HashSet<tblProductionMaterial>();
            this.tblProductionMaterials1 = new HashSet<tblProductionMaterial>();
            this.tblProductionCosts = new HashSet<tblProductionCost>();
            this.tblProductionCosts1 = new HashSet<tblProductionCost>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        /// <summary>
        /// dcMin and dcMax are typed string, unlike the decimal dcOrderPoint and dcMaxInventory, so
        /// any numeric use needs parsing first, and plain string comparison orders "10" before "9".
        /// </summary>
        public string dcMin { get; set; }
        public string dcMax { get; set; }
        public Nullable<int> dcunit { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public string vcDisplayName { get; set; }
        public Nullable<System.DateTime> dlastDate { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<bool> bShowInWeb { get; set; }
        public Nullable<bool> bEnable { get; set; }
        /// <summary>
        /// dcType and the decimal and bool fields below are non-nullable, so an unset value reads
        /// as 0 or false and can't be told apart from a stored 0 or false.
        /// </summary>
        public int dcType { get; set; }
        public decimal dcOrderPoint { get; set; }
        public decimal dcMaxInventory { get; set; }
        public decimal dcVisitoryPercent { get; set; }
        public bool bHaveTax { get; set; }
        public bool bChangeablePriceInSale { get; set; }
    
        public virtual ICollection<tblFormulaBody_Kala> tblFormulaBody_Kala { get; set; }
        public virtual ICollection<tblFormulaBody_Product> tblFormulaBody_Product { get; set; }
        public virtual ICollection<tblProductionMaterial> tblProductionMaterials { get; set; }
        public virtual ICollection<tblProductionMaterial> tblProductionMaterials1 { get; set; }
        public virtual tblDictionary tblDictionary { get; set; }
        public virtual tblDictionary tblDictionary1 { get; set; }
        public virtual ICollection<tblProductionCost> tblProductionCosts { get; set; }
        public virtual ICollection<tblProductionCost> tblProductionCosts1 { get; set; }
    }
}
