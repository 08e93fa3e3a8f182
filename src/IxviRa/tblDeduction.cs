/*
 * Entity for one deduction, shaped like a benefit but adding a formula, a static flag, an employer
 * percentage and an explanation, plus instalment and rule links.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblDeduction
    {
        /// <summary>
        /// Both collections start empty so a new deduction can take instalments and rule links
        /// straight away.
        /// </summary>
        public tblDeduction()
        {
            this.tblInstallmentDeductions = new HashSet<tblInstallmentDeduction>();
            this.tblRelation_Rule_Deducation = new HashSet<tblRelation_Rule_Deducation>();
        }
    
        public int dcid { get; set; }
        public int dcidDomainType { get; set; }
        public string vcName { get; set; }
        public Nullable<bool> bIsStatic { get; set; }
        public string vcFormula { get; set; }
        /// <summary>
        /// The percentage is a nullable int, so it holds whole numbers only.
        /// </summary>
        public Nullable<int> dcEmployerSectionPercent { get; set; }
        public string vcExplain { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafsil_1 { get; set; }
        public Nullable<long> dcCodeTafsil_2 { get; set; }
        public Nullable<long> dcCodeTafsil_3 { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        /// <summary>
        /// Two navigation properties point at the same constant table, so each goes through its own
        /// relationship in the model metadata.
        /// </summary>
        public virtual tbSyConstant tbSyConstant { get; set; }
        public virtual tbSyConstant tbSyConstant1 { get; set; }
        public virtual ICollection<tblInstallmentDeduction> tblInstallmentDeductions { get; set; }
        public virtual ICollection<tblRelation_Rule_Deducation> tblRelation_Rule_Deducation { get; set; }
    }
}
