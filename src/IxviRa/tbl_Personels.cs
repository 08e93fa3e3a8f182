/*
 * Holds one person's record: a required client id, identity and document strings, several
 * dictionary and domain ids, a family count, employment dates, audit fields and a bDel flag. Six
 * tblDictionary_2 references, four tbSyConstant references and a tblClient reference sit beside
 * four collections. The constructor starts those collections as empty HashSets, while the single
 * references start null. Only plain auto-properties follow, so no member here keeps an id and its
 * reference in step.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tbl_Personels
    {
        public tbl_Personels()
        {
            this.tblInstallmentDeductions = new HashSet<tblInstallmentDeduction>();
            this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();
            this.tblRelation_Rule_Person = new HashSet<tblRelation_Rule_Person>();
            this.tblTemporaryBenAndDedValues = new HashSet<tblTemporaryBenAndDedValue>();
        }
    
        public int dcid { get; set; }
        public int dcidClient { get; set; }
        public string vcFatherName { get; set; }
        public Nullable<int> dcidDicNational { get; set; }
        public string vcNationalCode { get; set; }
        public string vcCodeShenasname { get; set; }
        public string vcSerialShenasname { get; set; }
        public Nullable<int> dcidDicIssuePlace { get; set; }
        public Nullable<int> dcidDicBirthPlace { get; set; }
        /// <summary>
        /// These int fields are not nullable, so a new instance holds 0 in each until set, and 0
        /// cannot be told apart from an unset value here. The dcidDic ids beside them are nullable
        /// and start null.
        /// </summary>
        public int dcidDomianMaritalStatus { get; set; }
        public int dcCountFamily { get; set; }
        public int dcidDomainEducationDegree { get; set; }
        public Nullable<int> dcidDicStudyField { get; set; }
        public int dcidDomainDutySystemStatus { get; set; }
        public Nullable<int> dcidDicReligion { get; set; }
        public int dcidDomainJobStatus { get; set; }
        public Nullable<int> dcidDicContract { get; set; }
        public Nullable<System.DateTime> dDateEmployeementStart { get; set; }
        /// <summary>
        /// Both employment dates are nullable and no check here orders them, so an end date earlier
        /// than the start date is accepted.
        /// </summary>
        public Nullable<System.DateTime> dDateEmployementEnd { get; set; }
        public Nullable<int> dcCountInsuranceHistory { get; set; }
        public string vcDescription { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
    
        public virtual tblClient tblClient { get; set; }
        public virtual tblDictionary_2 tblDictionary_2 { get; set; }
        public virtual tblDictionary_2 tblDictionary_21 { get; set; }
        public virtual tblDictionary_2 tblDictionary_22 { get; set; }
        public virtual tblDictionary_2 tblDictionary_23 { get; set; }
        public virtual tblDictionary_2 tblDictionary_24 { get; set; }
        public virtual tblDictionary_2 tblDictionary_25 { get; set; }
        /// <summary>
        /// The four tbSyConstant references are separate properties. Assigning one does not fill
        /// any id field here, nor does it add this record to a tbl_Personels collection on that
        /// tbSyConstant.
        /// </summary>
        public virtual tbSyConstant tbSyConstant { get; set; }
        public virtual tbSyConstant tbSyConstant1 { get; set; }
        public virtual tbSyConstant tbSyConstant2 { get; set; }
        public virtual tbSyConstant tbSyConstant3 { get; set; }
        public virtual ICollection<tblInstallmentDeduction> tblInstallmentDeductions { get; set; }
        public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }
        public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }
        public virtual ICollection<tblTemporaryBenAndDedValue> tblTemporaryBenAndDedValues { get; set; }
    }
}
