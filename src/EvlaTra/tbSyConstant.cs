/*
 * Holds one record with an integer key, name, code, optional parent id, an enable flag and two
 * text fields, plus links to related records. The constructor gives each of the five collection
 * properties an empty HashSet, so a new instance can take Add calls at once. The navigation
 * properties are virtual, so a derived class can override them.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;

    public partial class tbSyConstant
    {
        public tbSyConstant()
        {
            this.tblDictionaries = new HashSet<tblDictionary>();
            this.tblDictionary_2 = new HashSet<tblDictionary_2>();
            this.tblFormulaBody_Kala = new HashSet<tblFormulaBody_Kala>();
            this.tblProductionMaterials = new HashSet<tblProductionMaterial>();
            // tbSyConstants1 and tbSyConstant1 both use this same class as their type, so
            // instances can reference one another, and nothing here stops a chain from looping
            // back to where it started.
            this.tbSyConstants1 = new HashSet<tbSyConstant>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public string vcCode { get; set; }
        public Nullable<int> dcidParent { get; set; }
        public Nullable<bool> bEnable { get; set; }
        public string vcField_1 { get; set; }
        public string vcField_2 { get; set; }
    
        public virtual ICollection<tblProductionMaterial> tblProductionMaterials { get; set; }
        public virtual ICollection<tblDictionary> tblDictionaries { get; set; }
        public virtual ICollection<tblDictionary_2> tblDictionary_2 { get; set; }
        public virtual ICollection<tblFormulaBody_Kala> tblFormulaBody_Kala { get; set; }
        public virtual ICollection<tbSyConstant> tbSyConstants1 { get; set; }
        public virtual tbSyConstant tbSyConstant1 { get; set; }
    }
}
