/*
 * Holds one reward setup: employment and tax domain type ids, two flags, optional base-salary day
 * counts, a minimum daily fee, a tax forgiveness amount, two formula strings and audit fields. It
 * has two separate tbSyConstant references, tbSyConstant and tbSyConstant1, both null until set.
 */
using System;

namespace IxviRa
{
public class tblReward
{

    public int dcid { get; set; }

    public int dcidDomainTypeEmployment { get; set; }

    public bool bStaticPrice { get; set; }

    public bool bStaticWithOutFunction { get; set; }

    public Nullable<int> dcBaseSalaryDay { get; set; }

    public Nullable<int> dcMaxBaseSalaryDay { get; set; }

    public Nullable<long> dcMinDailyFee { get; set; }

    public string vcRewardFulmola { get; set; }

    public int dcidDomainTypeTax { get; set; }

    public Nullable<long> dcTaxForgiveness { get; set; }

    public string vcBaseSalaryFeefurmola { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual tbSyConstant tbSyConstant1 { get; set; }

}

}
