/*
 * Holds one production run keyed by a Guid: a number, start and end dates, stock and account ids,
 * sender and receiver, descriptive text, completion and delete flags, and audit user and date
 * fields. Its cost and material lines hang off the two collections, which the constructor sets to
 * empty HashSet instances. The single references point to accounting headers, in/out headers, a
 * product and stocks.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblProductionHeader
    {
        public tblProductionHeader()
        {
            this.tblProductionCosts = new HashSet<tblProductionCost>();
            this.tblProductionMaterials = new HashSet<tblProductionMaterial>();
        }
    
        public System.Guid uId { get; set; }
        public int dcNumber { get; set; }
        /// <summary>
        /// dDateStart and dDateEnd are non-nullable, and nothing here checks that the start falls
        /// on or before the end.
        /// </summary>
        public System.DateTime dDateStart { get; set; }
        public System.DateTime dDateEnd { get; set; }
        public int dcidDomain { get; set; }
        public int dcidShenasname { get; set; }
        public int dcidStockRawMaterial { get; set; }
        public int dcidStockWasteMaterial { get; set; }
        public int dcidStockProduct { get; set; }
        public Nullable<int> dcidSendToRawMaterial { get; set; }
        public Nullable<int> dcidSendToWaste { get; set; }
        public Nullable<int> dcidReciveFromProduct { get; set; }
        public Nullable<int> dcidAcc_1 { get; set; }
        public Nullable<int> dcidAcc_2 { get; set; }
        public int dcidSender { get; set; }
        public int dcidReciver { get; set; }
        public string vcName { get; set; }
        public string vcCode { get; set; }
        public string vcDescription { get; set; }
        public bool bIsComplete { get; set; }
        public int dcidUser { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        public virtual ICollection<tblProductionCost> tblProductionCosts { get; set; }
        public virtual ICollection<tblProductionMaterial> tblProductionMaterials { get; set; }
        public virtual tbl_Acc_DocumentHeader tbl_Acc_DocumentHeader { get; set; }
        public virtual tbl_Acc_DocumentHeader tbl_Acc_DocumentHeader1 { get; set; }
        /// <summary>
        /// This class has three tblIn_OutHeader references and three tblStock references next to
        /// several int ids. Nothing in this class says which id backs which reference, so check the
        /// pairing before setting either one.
        /// </summary>
        public virtual tblIn_OutHeader tblIn_OutHeader { get; set; }
        public virtual tblIn_OutHeader tblIn_OutHeader1 { get; set; }
        public virtual tblStkProduct tblStkProduct { get; set; }
        public virtual tblStock tblStock { get; set; }
        public virtual tblStock tblStock1 { get; set; }
        public virtual tblIn_OutHeader tblIn_OutHeader2 { get; set; }
        public virtual tblStock tblStock2 { get; set; }
    }
}
