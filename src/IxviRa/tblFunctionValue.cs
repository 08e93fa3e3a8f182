/*
 * Records one double value set against both a rule-function link and a rule-person link, each held
 * as an int id and as an object reference, plus audit fields. There is no constructor, so both
 * references start null until assigned.
 */
using System;

namespace IxviRa
{
public class tblFunctionValue
{

    public int dcid { get; set; }

    public int dcidRelationRule_Function { get; set; }

    public int dcidRelationRule_Person { get; set; }

    public double dcValue { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblRelation_Rule_Function tblRelation_Rule_Function { get; set; }

    public virtual tblRelation_Rule_Person tblRelation_Rule_Person { get; set; }

}

}
