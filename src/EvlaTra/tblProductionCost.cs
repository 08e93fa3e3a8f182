/*
 * Holds one cost line keyed by a Guid, with a header Guid, optional item and account ids and a
 * long price, plus references to two accounts, two items and its production header.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tblProductionCost
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdHeader { get; set; }
        public Nullable<int> dcidKalaProduct { get; set; }
        public Nullable<int> dcidCertain { get; set; }
        public Nullable<int> dcidTafsil { get; set; }
        public long dcPrice { get; set; }
    
        public virtual tbl_Acc_Coding tbl_Acc_Coding { get; set; }
        public virtual tbl_Acc_Coding tbl_Acc_Coding1 { get; set; }
        public virtual tblKalaHeader tblKalaHeader { get; set; }
        public virtual tblKalaHeader tblKalaHeader1 { get; set; }
        public virtual tblProductionHeader tblProductionHeader { get; set; }
    }
}
