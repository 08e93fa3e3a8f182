/*
 * Holds one accounting document header: reference and own codes, branch, date, attachment count
 * and text, subject, domain and reference ids, and two long amounts. It also records the creating,
 * control, confirm and approve users with their dates and opinions, last-change data, spare fields
 * and a delete flag. Its body lines and two sets of production headers hang off three collections,
 * which the constructor sets to empty HashSet instances.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tbl_Acc_DocumentHeader
    {
        public tbl_Acc_DocumentHeader()
        {
            this.tbl_Acc_DocumentBody = new HashSet<tbl_Acc_DocumentBody>();
            this.tblProductionHeaders = new HashSet<tblProductionHeader>();
            this.tblProductionHeaders1 = new HashSet<tblProductionHeader>();
        }
    
        public int dcid { get; set; }
        public Nullable<long> dcCodeReference { get; set; }
        public Nullable<long> dcCode { get; set; }
        public Nullable<int> dcidBranch { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<int> dcCountAttach { get; set; }
        /// <summary>
        /// dcExplainAttach is typed string, unlike its numeric dc-prefixed siblings, so it can't be
        /// summed or compared as a number without parsing.
        /// </summary>
        public string dcExplainAttach { get; set; }
        public string vcSubject { get; set; }
        public Nullable<int> dcidDomainType { get; set; }
        public Nullable<int> dcidObjectReference { get; set; }
        public Nullable<int> dcidDomainSystemReference { get; set; }
        /// <summary>
        /// dcBestankar and dcBedehkar are stored values, and nothing in this class derives them
        /// from the lines in tbl_Acc_DocumentBody, so any agreement with those lines depends on
        /// whoever sets them.
        /// </summary>
        public Nullable<long> dcBestankar { get; set; }
        public Nullable<long> dcBedehkar { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<int> dcidUserControl { get; set; }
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
        public Nullable<bool> bB1 { get; set; }
        public Nullable<bool> bB2 { get; set; }
        public Nullable<int> dcControlOpinionDomain { get; set; }
        public string vcControlOpinionExplane { get; set; }
        public Nullable<int> dcConfirmOpinionDomain { get; set; }
        public string vcConfirmOpinionExplane { get; set; }
        public Nullable<int> dcApproveOpinionDomain { get; set; }
        public string vcApproveOpinionExplane { get; set; }
        public string vcText2 { get; set; }
    
        public virtual ICollection<tbl_Acc_DocumentBody> tbl_Acc_DocumentBody { get; set; }
        /// <summary>
        /// tblProductionHeader holds two tbl_Acc_DocumentHeader references, and this class has two
        /// tblProductionHeader collections; nothing here says which collection pairs with which
        /// reference.
        /// </summary>
        public virtual ICollection<tblProductionHeader> tblProductionHeaders { get; set; }
        public virtual ICollection<tblProductionHeader> tblProductionHeaders1 { get; set; }
    }
}
