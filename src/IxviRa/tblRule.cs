/*
 * Stands for one named rule with audit fields and a bDel flag. It is the parent side of five
 * collections: effective factors and its links to benefits, deductions, functions and persons. The
 * constructor creates all five as empty HashSets, so link objects can be added at once, and a
 * HashSet does not add an item equal to one it already holds. The class has no single references.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblRule
{
    public tblRule()
    {
        this.tblEffective_Factors = new HashSet<tblEffective_Factors>();
        this.tblRelation_Rule_Benefit = new HashSet<tblRelation_Rule_Benefit>();
        this.tblRelation_Rule_Deducation = new HashSet<tblRelation_Rule_Deducation>();
        this.tblRelation_Rule_Function = new HashSet<tblRelation_Rule_Function>();
        this.tblRelation_Rule_Person = new HashSet<tblRelation_Rule_Person>();
    }

    public int dcid { get; set; }

    public string vcName { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual ICollection<tblEffective_Factors> tblEffective_Factors { get; set; }

    public virtual ICollection<tblRelation_Rule_Benefit> tblRelation_Rule_Benefit { get; set; }

    public virtual ICollection<tblRelation_Rule_Deducation> tblRelation_Rule_Deducation { get; set; }

    public virtual ICollection<tblRelation_Rule_Function> tblRelation_Rule_Function { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }

}

}
