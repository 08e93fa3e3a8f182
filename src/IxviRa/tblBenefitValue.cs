/*
 * One stored amount for a benefit, joining a rule-benefit link to a rule-person link, with
 * creator, last-editor and delete stamps.
 */
namespace IxviRa
{
    using System;
    
    public partial class tblBenefitValue
    {
        public int dcid { get; set; }
        public int dcidRelationRule_Benefits { get; set; }
        public int dcidRelationRule_Person { get; set; }
        /// <summary>
        /// The amount is held as a long, so it has no fractional part.
        /// </summary>
        public long dcValue { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        public virtual tblRelation_Rule_Benefit tblRelation_Rule_Benefit { get; set; }
        public virtual tblRelation_Rule_Person tblRelation_Rule_Person { get; set; }
    }
}
