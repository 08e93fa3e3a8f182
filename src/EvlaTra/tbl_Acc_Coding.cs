/*
 * Holds one account code record: group, general and certain ids, a length and code, text, several
 * domain ids and relation strings. It also has follow, due-date and active flags, audit user and
 * date fields, spare numeric, text, date and bool fields, and a credit limit with its two flags.
 * Formula cost lines and production costs each refer to it through two collections, and the
 * constructor starts all four empty.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tbl_Acc_Coding
    {
        public tbl_Acc_Coding()
        {
            this.tblFormulaBody_Cost = new HashSet<tblFormulaBody_Cost>();
            this.tblFormulaBody_Cost1 = new HashSet<tblFormulaBody_Cost>();
            this.tblProductionCosts = new HashSet<tblProductionCost>();
            this.tblProductionCosts1 = new HashSet<tblProductionCost>();
        }
    
        public int dcid { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public Nullable<int> dcidGeneral { get; set; }
        /// <summary>
        /// dcidCertain is Nullable&lt;long&gt; here but Nullable&lt;int&gt; in tblProductionCost,
        /// so copying from here to there needs an explicit cast, which in an unchecked context
        /// wraps values above int.MaxValue without an error.
        /// </summary>
        public Nullable<long> dcidCertain { get; set; }
        public Nullable<int> dcLen { get; set; }
        public Nullable<long> dcCode { get; set; }
        public string vcExplain { get; set; }
        public Nullable<int> dcidDomainType { get; set; }
        public Nullable<int> dcidDomainNature { get; set; }
        public Nullable<int> dcidDomainAccontType { get; set; }
        public string vcIdRelatedCollection { get; set; }
        public string vcIdRelation_1 { get; set; }
        public string vcIdRelation_2 { get; set; }
        public string vcIdRelation_3 { get; set; }
        public Nullable<int> dcidProperties { get; set; }
        public Nullable<bool> bHaveFollow { get; set; }
        public Nullable<bool> bHaveDueDate { get; set; }
        public Nullable<bool> bActive { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<int> dcidUserLastModify { get; set; }
        public Nullable<System.DateTime> dDateSave { get; set; }
        public Nullable<System.DateTime> dDateLastModify { get; set; }
        public Nullable<int> dcidDomainTypeGeneral { get; set; }
        public Nullable<long> dcF3 { get; set; }
        public Nullable<long> dcF4 { get; set; }
        public string vcT1 { get; set; }
        public string vcT2 { get; set; }
        public string vcT3 { get; set; }
        public string vcT4 { get; set; }
        public Nullable<System.DateTime> dD1 { get; set; }
        public Nullable<System.DateTime> dD2 { get; set; }
        public Nullable<System.DateTime> dD3 { get; set; }
        /// <summary>
        /// The nullable bools near the end each allow true, false or null, so code has to decide
        /// how null is read before branching on them.
        /// </summary>
        public Nullable<bool> bMaxCreaditBedOrBes { get; set; }
        public Nullable<bool> bMaxCreditAlarmType { get; set; }
        public Nullable<bool> bB3 { get; set; }
        public Nullable<long> dcMaxCreadit { get; set; }
    
        public virtual ICollection<tblFormulaBody_Cost> tblFormulaBody_Cost { get; set; }
        public virtual ICollection<tblFormulaBody_Cost> tblFormulaBody_Cost1 { get; set; }
        public virtual ICollection<tblProductionCost> tblProductionCosts { get; set; }
        public virtual ICollection<tblProductionCost> tblProductionCosts1 { get; set; }
    }
}
