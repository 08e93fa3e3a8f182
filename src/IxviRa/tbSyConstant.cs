/*
 * Holds one record of a named code value: an id, name and code, an optional parent id, an enabled
 * flag and two free text fields, plus navigation properties to many other record types in the
 * namespace. The constructor fills every collection property with an empty HashSet, so a new
 * instance can take Add calls at once. The single tbSyConstant1 reference starts null. Its members
 * are plain auto-properties, so no logic here ties an id to its matching reference.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tbSyConstant
    {
        /// <summary>
        /// Each collection is a HashSet with the default comparer, so adding an element the set
        /// already holds leaves it unchanged and Add returns false. The public setters can still
        /// replace any of these sets with null, so code handed an instance from elsewhere cannot
        /// rely on this.
        /// </summary>
        public tbSyConstant()
        {
            this.tblDictionary_2 = new HashSet<tblDictionary_2>();
            this.tbl_Personels = new HashSet<tbl_Personels>();
            this.tbl_Personels1 = new HashSet<tbl_Personels>();
            this.tbl_Personels2 = new HashSet<tbl_Personels>();
            this.tbl_Personels3 = new HashSet<tbl_Personels>();
            this.tblBenefits = new HashSet<tblBenefit>();
            this.tblDeductions = new HashSet<tblDeduction>();
            this.tblDeductions1 = new HashSet<tblDeduction>();
            this.tblEffective_Factors = new HashSet<tblEffective_Factors>();
            this.tblFunctions = new HashSet<tblFunction>();
            this.tblInstallmentDeductions = new HashSet<tblInstallmentDeduction>();
            this.tblInsurances = new HashSet<tblInsurance>();
            this.tblRelation_EffectivFactor_Object = new HashSet<tblRelation_EffectivFactor_Object>();
            this.tblRelation_Rule_Person = new HashSet<tblRelation_Rule_Person>();
            this.tblRewards = new HashSet<tblReward>();
            this.tblRewards1 = new HashSet<tblReward>();
            this.tblTemporaryBenAndDedValues = new HashSet<tblTemporaryBenAndDedValue>();
            this.tbSyConstants1 = new HashSet<tbSyConstant>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public string vcCode { get; set; }
        /// <summary>
        /// dcidParent is nullable, so a record may have no parent id. Nothing in this class keeps
        /// it in step with tbSyConstant1, and setting one leaves the other as it was.
        /// </summary>
        public Nullable<int> dcidParent { get; set; }
        /// <summary>
        /// bEnable has three states, true, false and null, and a new instance holds null.
        /// </summary>
        public Nullable<bool> bEnable { get; set; }
        public string vcField_1 { get; set; }
        public string vcField_2 { get; set; }
    
        public virtual ICollection<tblDictionary_2> tblDictionary_2 { get; set; }
        /// <summary>
        /// The four tbl_Personels collections are separate properties of one element type. An item
        /// added to one is not added to the others, nor does it set any tbSyConstant reference on
        /// that tbl_Personels.
        /// </summary>
        public virtual ICollection<tbl_Personels> tbl_Personels { get; set; }
        public virtual ICollection<tbl_Personels> tbl_Personels1 { get; set; }
        public virtual ICollection<tbl_Personels> tbl_Personels2 { get; set; }
        public virtual ICollection<tbl_Personels> tbl_Personels3 { get; set; }
        public virtual ICollection<tblBenefit> tblBenefits { get; set; }
        public virtual ICollection<tblDeduction> tblDeductions { get; set; }
        public virtual ICollection<tblDeduction> tblDeductions1 { get; set; }
        public virtual ICollection<tblEffective_Factors> tblEffective_Factors { get; set; }
        public virtual ICollection<tblFunction> tblFunctions { get; set; }
        public virtual ICollection<tblInstallmentDeduction> tblInstallmentDeductions { get; set; }
        public virtual ICollection<tblInsurance> tblInsurances { get; set; }
        public virtual ICollection<tblRelation_EffectivFactor_Object> tblRelation_EffectivFactor_Object { get; set; }
        public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }
        public virtual ICollection<tblReward> tblRewards { get; set; }
        public virtual ICollection<tblReward> tblRewards1 { get; set; }
        public virtual ICollection<tblTemporaryBenAndDedValue> tblTemporaryBenAndDedValues { get; set; }
        public virtual ICollection<tbSyConstant> tbSyConstants1 { get; set; }
        public virtual tbSyConstant tbSyConstant1 { get; set; }
    }
}
