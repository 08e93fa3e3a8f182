/*
 * Holds one record's values as settable properties: identifiers and codes, dates, two long
 * amounts, user ids with dates and opinion fields for three review stages, generic spare fields,
 * and a collection of related payment header objects. There is no behaviour beyond the
 * constructor, which prepares that collection.
 */
namespace ElvoZa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tbl_Acc_DocumentHeader
    {
        public tbl_Acc_DocumentHeader()
        {
            // Starting with an empty set lets callers add payment headers to a new instance
            // without a null check first.
            this.tbl_Trs_PaymentHeaders = new HashSet<tbl_Trs_PaymentHeaders>();
        }
    
        /// <summary>
        /// The only non-nullable scalar here, so a new instance has 0 rather than null.
        /// </summary>
        public int dcid { get; set; }
        /// <summary>
        /// Nullable properties start as null, which stays distinct from 0 or false when a value was
        /// never set.
        /// </summary>
        public Nullable<long> dcCodeReference { get; set; }
        public Nullable<long> dcCode { get; set; }
        public Nullable<int> dcidBranch { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<int> dcCountAttach { get; set; }
        public string dcExplainAttach { get; set; }
        public string vcSubject { get; set; }
        public Nullable<int> dcidDomainType { get; set; }
        public Nullable<int> dcidObjectReference { get; set; }
        public Nullable<int> dcidDomainSystemReference { get; set; }
        public Nullable<long> dcBestankar { get; set; }
        public Nullable<long> dcBedehkar { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<int> dcidUserControl { get; set; }
        /// <summary>
        /// Each stage (control, confirm, approve) pairs a user id here with a date below and an
        /// opinion value and text further down.
        /// </summary>
        public Nullable<int> dcidUserConfirm { get; set; }
        public Nullable<int> dcidUserApprove { get; set; }
        public Nullable<System.DateTime> dDateUserControl { get; set; }
        public Nullable<System.DateTime> dDateUserConfirm { get; set; }
        public Nullable<System.DateTime> dDateUserApprove { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public Nullable<int> dcidUserLastModify { get; set; }
        public Nullable<bool> bDel { get; set; }
        public Nullable<int> dcF1 { get; set; }
        public Nullable<int> dcF2 { get; set; }
        public Nullable<long> dcLongF1 { get; set; }
        public Nullable<long> dcLongF2 { get; set; }
        public Nullable<System.DateTime> dD1 { get; set; }
        public Nullable<System.DateTime> dD2 { get; set; }
        public string vcText1 { get; set; }
        public string vcText2 { get; set; }
        public Nullable<bool> bB1 { get; set; }
        public Nullable<bool> bB2 { get; set; }
        public Nullable<int> dcControlOpinionDomain { get; set; }
        public string vcControlOpinionExplane { get; set; }
        public Nullable<int> dcConfirmOpinionDomain { get; set; }
        public string vcConfirmOpinionExplane { get; set; }
        public Nullable<int> dcApproveOpinionDomain { get; set; }
        public string vcApproveOpinionExplane { get; set; }
    
        /// <summary>
        /// The public setter lets callers replace the constructor's set, including with null.
        /// </summary>
        public virtual ICollection<tbl_Trs_PaymentHeaders> tbl_Trs_PaymentHeaders { get; set; }
    }
}
