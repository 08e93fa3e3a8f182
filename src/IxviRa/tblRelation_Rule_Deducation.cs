/*
 * Connects one rule to one deduction within one period, by int ids and object references, with
 * four optional long codes, audit fields and a bDel flag. There is no constructor and there are no
 * collections, so all three references start null.
 */
using System;

namespace IxviRa
{
public class tblRelation_Rule_Deducation
{

    public int dcid { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidRule { get; set; }

    public int dcidDeducation { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblDeduction tblDeduction { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblRule tblRule { get; set; }

}

}
