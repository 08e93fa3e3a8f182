/*
 * Entity for one benefit, holding its description, display, insurance and tax flags, up to four
 * optional account codes, creator and last-editor stamps and a delete flag, plus links to its
 * domain-type constant and to rule relations.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblBenefit
    {
        /// <summary>
        /// Starting with an empty set lets code add rule links to a new benefit without a null
        /// check.
        /// </summary>
        public tblBenefit()
        {
            this.tblRelation_Rule_Benefit = new HashSet<tblRelation_Rule_Benefit>();
        }
    
        public int dcid { get; set; }
        public int dcidDomainType { get; set; }
        public bool bShowInsurance { get; set; }
        public bool bShowTax { get; set; }
        public bool bShow { get; set; }
        public string vcName { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafsil_1 { get; set; }
        public Nullable<long> dcCodeTafsil_2 { get; set; }
        public Nullable<long> dcCodeTafsil_3 { get; set; }
        public int dcidUser { get; set; }
        /// <summary>
        /// dDate is required while the last-editor pair is nullable, because FrmBenefits fills that
        /// pair only when it updates a row.
        /// </summary>
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        public virtual tbSyConstant tbSyConstant { get; set; }
        public virtual ICollection<tblRelation_Rule_Benefit> tblRelation_Rule_Benefit { get; set; }
    }
}
