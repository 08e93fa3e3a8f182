/*
 * Holds one list record with a name, nullable long code fields, file and branch strings, audit
 * fields and a bDel flag. It starts its one collection of tblRelation_Personel_List as an empty
 * HashSet, so links can be added without a null check.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblTaxList
    {
        public tblTaxList()
        {
            this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafsil_1 { get; set; }
        public Nullable<long> dcCodeTafsil_2 { get; set; }
        public Nullable<long> dcCodeTafsil_3 { get; set; }
        public string vcFileNumber { get; set; }
        public string vcBranchNumber { get; set; }
        public string vcBranchCode { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        /// <summary>
        /// On a new instance dcidLastUser and dLastDate are null, while dcidUser is 0 and dDate is
        /// DateTime.MinValue, because only the last pair is nullable.
        /// </summary>
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }
    }
}
