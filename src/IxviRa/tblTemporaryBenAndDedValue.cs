/*
 * Holds one long value for a person and an object, with optional period, month and year fields, an
 * optional parent installment id, audit fields and a bDel flag, plus four navigation references.
 * No constructor is declared, so all four references start null and must be assigned before use.
 */
namespace IxviRa
{
    using System;
    
    public partial class tblTemporaryBenAndDedValue
    {
        public int dcid { get; set; }
        public Nullable<int> dcidPeriod { get; set; }
        public int dcidPerson { get; set; }
        public int dcidDomainType { get; set; }
        public Nullable<int> dcidParentInstallmentDeducation { get; set; }
        public int dcidObject { get; set; }
        /// <summary>
        /// dcValue is a 64-bit integer, so it holds whole numbers only, from
        /// -9,223,372,036,854,775,808 up to 9,223,372,036,854,775,807.
        /// </summary>
        public long dcValue { get; set; }
        public string vcDescription { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public bool bDel { get; set; }
        public Nullable<int> dcMonth { get; set; }
        public Nullable<int> dcYear { get; set; }
    
        public virtual tbSyConstant tbSyConstant { get; set; }
        public virtual tbl_Personels tbl_Personels { get; set; }
        public virtual tblInstallmentDeduction tblInstallmentDeduction { get; set; }
        public virtual tblPeriod tblPeriod { get; set; }
    }
}
