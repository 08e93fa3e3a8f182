/*
 * Holds one set of insurance percentages for employer, person, transfer and unemployment, with an
 * optional minimum and maximum price, a type id, audit fields and a bDel flag. Every percentage
 * and price is nullable, so null marks an unset value rather than zero.
 */
using System;

namespace IxviRa
{
public class tblInsurance
{

    public int dcid { get; set; }

    public Nullable<int> dcidDicType { get; set; }

    public Nullable<int> dcPercentEmployer { get; set; }

    public Nullable<int> dcPercentPerson { get; set; }

    public Nullable<int> dcPercentTransfer { get; set; }

    public Nullable<int> dcPercentUnemployment { get; set; }

    public Nullable<long> dcMinPrice { get; set; }

    public Nullable<long> dcMaxPrice { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

}

}
