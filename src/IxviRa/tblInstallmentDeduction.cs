/*
 * Holds one deduction entry for one person: a start year and month, an optional amount, period
 * count and first-period amount, descriptive text, a loan number, and source and person codes. It
 * links by id and by reference to a deduction, a person and a constant. It gathers temporary
 * benefit-and-deduction values in a HashSet that the constructor creates.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblInstallmentDeduction
{
    public tblInstallmentDeduction()
    {

        this.tblTemporaryBenAndDedValues = new HashSet<tblTemporaryBenAndDedValue>();

    }

    public int dcid { get; set; }

    public int dcidDeducation { get; set; }

    public int dcidPerson { get; set; }

    public int dcidDomainStatus { get; set; }

    /// <summary>
    /// The start is kept as two ints rather than a DateTime. Sorting or comparing starts therefore
    /// needs both fields, year first, then month.
    /// </summary>
    public int dcStartPeriodYear { get; set; }

    public int dcStartPeriodMonth { get; set; }

    public Nullable<long> dcValue { get; set; }

    public Nullable<int> dcCountPeriod { get; set; }

    public Nullable<long> dcFirstPeriodValue { get; set; }

    public string vcDescription { get; set; }

    public string vcLoanNumber { get; set; }

    public Nullable<long> dcCodeCertainSource { get; set; }

    public Nullable<long> dcCodeTafsillSource { get; set; }

    public Nullable<long> dcCodeCertainPerson { get; set; }

    public Nullable<long> dcCodeTafsillPerson { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual tbl_Personels tbl_Personels { get; set; }

    public virtual tblDeduction tblDeduction { get; set; }

    public virtual ICollection<tblTemporaryBenAndDedValue> tblTemporaryBenAndDedValues { get; set; }

}

}
