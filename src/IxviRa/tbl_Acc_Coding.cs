/*
 * Holds one coding record made only of auto-properties: group, general and certain ids, a length
 * and a code, an explanation text, several domain ids, relation strings, flags, audit fields and
 * numbered spare fields of each type. It has no constructor and no navigation properties. Every
 * member except dcid is nullable and starts null on a new instance, so readers must check HasValue
 * or handle null strings.
 */
namespace IxviRa
{
    using System;
    
    public partial class tbl_Acc_Coding
    {
        public int dcid { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public Nullable<int> dcidGeneral { get; set; }
        /// <summary>
        /// dcidCertain, dcCode, dcF3 and dcF4 are long while the other numeric fields are int. A
        /// value above 2,147,483,647, for example 3,000,000,000, therefore fits only in those four.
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
        public Nullable<int> dcF1 { get; set; }
        public Nullable<int> dcF2 { get; set; }
        public Nullable<long> dcF3 { get; set; }
        public Nullable<long> dcF4 { get; set; }
        public string vcT1 { get; set; }
        public string vcT2 { get; set; }
        public string vcT3 { get; set; }
        public string vcT4 { get; set; }
        public Nullable<System.DateTime> dD1 { get; set; }
        public Nullable<System.DateTime> dD2 { get; set; }
        public Nullable<System.DateTime> dD3 { get; set; }
        public Nullable<bool> bB1 { get; set; }
        public Nullable<bool> bB2 { get; set; }
        public Nullable<bool> bB3 { get; set; }
    }
}
