/*
 * Holds one row keyed by dcid: domain and object ids, dcCodeCertain, dcCodeTafzill, three auto
 * domain id and code pairs, a last date and user, text and one flag. It has no references to other
 * records.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tbl_Acc_Shablon
    {
        public int dcid { get; set; }
        public Nullable<int> dcidDomainTypeShablon { get; set; }
        public Nullable<int> dcidDomainType { get; set; }
        public Nullable<int> dcidObject { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafzill { get; set; }
        /// <summary>
        /// The three dcidDomainTypeAuto_n and dcCodeTafzill_n pairs share one shape, but nothing
        /// here keeps a pair consistent, so either half may be null while the other is set.
        /// </summary>
        public Nullable<int> dcidDomainTypeAuto_1 { get; set; }
        public Nullable<long> dcCodeTafzill_1 { get; set; }
        public Nullable<int> dcidDomainTypeAuto_2 { get; set; }
        public Nullable<long> dcCodeTafzill_2 { get; set; }
        public Nullable<int> dcidDomainTypeAuto_3 { get; set; }
        public Nullable<long> dcCodeTafzill_3 { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public string vcExplane { get; set; }
        public Nullable<bool> bAutoTafzill_2 { get; set; }
    }
}
