/*
 * Holds one line of an accounting document: a header id, an order, the group, general and certain
 * codes, dcCodeTafzil_1 to _3, two long amounts, attachment fields, spare fields and a delete
 * flag. It also references its tbl_Acc_DocumentHeader.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tbl_Acc_DocumentBody
    {
        public int dcid { get; set; }
        public int dcidHeader { get; set; }
        public Nullable<int> dcOrder { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafzil_1 { get; set; }
        public Nullable<long> dcCodeTafzil_2 { get; set; }
        public Nullable<long> dcCodeTafzil_3 { get; set; }
        public string vcExplane { get; set; }
        /// <summary>
        /// dcBedehKar and dcBesTankar are nullable longs: adding them with + gives null if either
        /// is null, while LINQ Sum over long? skips nulls, so { 5, null, 7 } sums to 12.
        /// </summary>
        public Nullable<long> dcBedehKar { get; set; }
        public Nullable<long> dcBesTankar { get; set; }
        public Nullable<int> dcidDicAttach { get; set; }
        public string vcExplaneAttach { get; set; }
        public string vcCodeAttach { get; set; }
        public Nullable<System.DateTime> dDateAttach { get; set; }
        public Nullable<int> dcidAttachment { get; set; }
        public Nullable<bool> bDel { get; set; }
        public Nullable<int> dcidDomainAttach { get; set; }
        public Nullable<int> dF2 { get; set; }
        public string vcT1 { get; set; }
        public string vcT2 { get; set; }
        public Nullable<System.DateTime> dD1 { get; set; }
        public Nullable<System.DateTime> dD2 { get; set; }
        public Nullable<bool> bB1 { get; set; }
        public Nullable<long> dcCodeGroup { get; set; }
        public Nullable<long> dcCodeGeneral { get; set; }
    
        public virtual tbl_Acc_DocumentHeader tbl_Acc_DocumentHeader { get; set; }
    }
}
