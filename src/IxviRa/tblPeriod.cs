/*
 * Represents one year-and-month period with an active flag, audit fields and optional calculation
 * details: whether it has been calculated, when, by whom, and a day count. Factors, personnel-list
 * rows, rule links for benefits, deductions, functions and persons, and temporary values all point
 * back to it. The constructor creates all seven collections as empty HashSets, so each can be
 * filled at once. The class has no single references.
 */
using System;
using System.Collections.Generic;

namespace IxviRa
{
public class tblPeriod
{
    public tblPeriod()
    {
        this.tblEffective_Factors = new HashSet<tblEffective_Factors>();
        this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();
        this.tblRelation_Rule_Benefit = new HashSet<tblRelation_Rule_Benefit>();
        this.tblRelation_Rule_Deducation = new HashSet<tblRelation_Rule_Deducation>();
        this.tblRelation_Rule_Function = new HashSet<tblRelation_Rule_Function>();
        this.tblRelation_Rule_Person = new HashSet<tblRelation_Rule_Person>();
        this.tblTemporaryBenAndDedValues = new HashSet<tblTemporaryBenAndDedValue>();
    }

    public int dcid { get; set; }

    public int dcYear { get; set; }

    public int dcMonth { get; set; }

    public bool bActive { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }

    /// <summary>
    /// A nullable bool has three states, true, false and null. Code reading it must decide how to
    /// treat null rather than assume it means false.
    /// </summary>
    public Nullable<bool> bIsClaculated { get; set; }

    public Nullable<System.DateTime> dDateCalc { get; set; }

    public Nullable<int> dcidUserCalc { get; set; }

    public Nullable<int> dcDayCount { get; set; }



    public virtual ICollection<tblEffective_Factors> tblEffective_Factors { get; set; }

    public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }

    public virtual ICollection<tblRelation_Rule_Benefit> tblRelation_Rule_Benefit { get; set; }

    public virtual ICollection<tblRelation_Rule_Deducation> tblRelation_Rule_Deducation { get; set; }

    public virtual ICollection<tblRelation_Rule_Function> tblRelation_Rule_Function { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }

    public virtual ICollection<tblTemporaryBenAndDedValue> tblTemporaryBenAndDedValues { get; set; }

}

}
