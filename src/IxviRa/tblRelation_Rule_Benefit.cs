/*
 * Connects one rule to one benefit within one period, with four optional long codes and audit
 * fields. The constructor creates tblBenefitValues as an empty HashSet so values can be added at
 * once. The benefit, period and rule references start null and are set apart from their int ids.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblRelation_Rule_Benefit
{
    public tblRelation_Rule_Benefit()
    {
        this.tblBenefitValues = new HashSet<tblBenefitValue>();
    }

    public int dcid { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidRule { get; set; }

    public int dcidBenefits { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblBenefit tblBenefit { get; set; }

    public virtual ICollection<tblBenefitValue> tblBenefitValues { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblRule tblRule { get; set; }

}

}
