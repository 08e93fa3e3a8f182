/*
 * Holds one header record: numbers, party ids, several dates, discount, over-price and tax
 * amounts, four user and date pairs and a delete flag. It also holds its body lines and its links
 * to production headers and formula relations. The constructor starts all five collections as
 * empty HashSet instances, so callers can add children without a null check. A body line also
 * points back through tblIn_OutBody.tblIn_OutHeader, and nothing in this class keeps that
 * reference and this collection in step.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblIn_OutHeader
    {
        public tblIn_OutHeader()
        {
            this.tblIn_OutBody = new HashSet<tblIn_OutBody>();
            this.tblProductionHeaders = new HashSet<tblProductionHeader>();
            this.tblProductionHeaders1 = new HashSet<tblProductionHeader>();
            this.tblProductionHeaders2 = new HashSet<tblProductionHeader>();
            this.tblRelationFormulaToInOutHeaders = new HashSet<tblRelationFormulaToInOutHeader>();
        }
    
        public int dcid { get; set; }
        public Nullable<int> dcNo { get; set; }
        public Nullable<int> dcAtf { get; set; }
        public Nullable<int> dcFactor { get; set; }
        public Nullable<int> dcidSender { get; set; }
        public Nullable<int> dcidReciver { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<System.DateTime> dDateFactor { get; set; }
        public Nullable<int> dcDomainType { get; set; }
        public Nullable<int> dcDomainFlag { get; set; }
        public Nullable<decimal> dcDiscount { get; set; }
        public Nullable<decimal> dcOverPrice { get; set; }
        public Nullable<decimal> dcTax { get; set; }
        public Nullable<System.DateTime> dDateRialy { get; set; }
        public Nullable<int> dcidSanad { get; set; }
        public Nullable<System.DateTime> dDateSanad { get; set; }
        public Nullable<int> dcidProvider { get; set; }
        public Nullable<int> dcidUser_1 { get; set; }
        public Nullable<System.DateTime> dLastDate_1 { get; set; }
        public Nullable<int> dcidUser_2 { get; set; }
        public Nullable<System.DateTime> dLastDate_2 { get; set; }
        public Nullable<int> dcidUser_3 { get; set; }
        public Nullable<System.DateTime> dLastDate_3 { get; set; }
        public Nullable<int> dcidUser_4 { get; set; }
        public Nullable<System.DateTime> dLastDate_4 { get; set; }
        /// <summary>
        /// bDel has three states: a test such as bDel == true treats null as false, while
        /// bDel.Value throws InvalidOperationException when it is null.
        /// </summary>
        public Nullable<bool> bDel { get; set; }
        public Nullable<decimal> dcPrice { get; set; }
        public string vcExplain { get; set; }
        public Nullable<int> dcLevel { get; set; }
        public Nullable<int> dcNo_Sender { get; set; }
        public Nullable<int> dcNo_Reciver { get; set; }
        public Nullable<int> dcidSupplier { get; set; }
        public Nullable<decimal> dcDiscountRow { get; set; }
        public Nullable<decimal> dcOverPriceRow { get; set; }
    
        public virtual ICollection<tblIn_OutBody> tblIn_OutBody { get; set; }
        /// <summary>
        /// Three collections share the element type tblProductionHeader, and tblProductionHeader
        /// has three tblIn_OutHeader references. Nothing in this class says which collection pairs
        /// with which reference, so the numeric suffix can't be used to tell them apart.
        /// </summary>
        public virtual ICollection<tblProductionHeader> tblProductionHeaders { get; set; }
        public virtual ICollection<tblProductionHeader> tblProductionHeaders1 { get; set; }
        public virtual ICollection<tblProductionHeader> tblProductionHeaders2 { get; set; }
        public virtual ICollection<tblRelationFormulaToInOutHeader> tblRelationFormulaToInOutHeaders { get; set; }
    }
}
