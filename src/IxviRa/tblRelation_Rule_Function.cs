/*
 * Connects one rule to one function within one period, with four optional long codes and audit
 * fields. Its tblFunctionValues collection, made empty by the constructor, holds tblFunctionValue
 * objects. Each of those also points to a rule-person link, so a value sits where a function link
 * and a person link meet.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblRelation_Rule_Function
{
    public tblRelation_Rule_Function()
    {
        this.tblFunctionValues = new HashSet<tblFunctionValue>();
    }

    public int dcid { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidRule { get; set; }

    public int dcidFunction { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblFunction tblFunction { get; set; }

    public virtual ICollection<tblFunctionValue> tblFunctionValues { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblRule tblRule { get; set; }

}

}
