/*
 * Holds one stock record with name, station and domain ids, a last date and enable, sale and fixed
 * flags. It also holds the group relations and the three sets of production headers that refer to
 * it. The constructor creates all four collections as empty HashSet instances.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblStock
    {
        public tblStock()
        {
            this.tblRelationKalaGroupStocks = new HashSet<tblRelationKalaGroupStock>();
            this.tblProductionHeaders = new HashSet<tblProductionHeader>();
            this.tblProductionHeaders1 = new HashSet<tblProductionHeader>();
            this.tblProductionHeaders2 = new HashSet<tblProductionHeader>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public Nullable<int> dcidStation { get; set; }
        public Nullable<bool> bEnable { get; set; }
        public int dcidDomain { get; set; }
        public Nullable<System.DateTime> dlastDate { get; set; }
        public Nullable<bool> bIsSaleStock { get; set; }
        public Nullable<bool> bIsFixed { get; set; }
    
        public virtual ICollection<tblRelationKalaGroupStock> tblRelationKalaGroupStocks { get; set; }
        /// <summary>
        /// tblProductionHeader in turn holds three tblStock references, and nothing here says which
        /// of these three collections pairs with which reference.
        /// </summary>
        public virtual ICollection<tblProductionHeader> tblProductionHeaders { get; set; }
        public virtual ICollection<tblProductionHeader> tblProductionHeaders1 { get; set; }
        public virtual ICollection<tblProductionHeader> tblProductionHeaders2 { get; set; }
    }
}
