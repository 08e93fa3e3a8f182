/*
 * Assigns one person to one rule within one period. It holds optional start, end and execution
 * dates, working hours, job and role details, and a required role-state id. Four separate
 * tblDictionary_2 references sit beside the four nullable dictionary ids. The constructor creates
 * the benefit-value and function-value collections as empty HashSets. These collections are the
 * person side of the values that tblFunctionValue also ties to a rule-function link.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblRelation_Rule_Person
{
    public tblRelation_Rule_Person()
    {
        this.tblBenefitValues = new HashSet<tblBenefitValue>();
        this.tblFunctionValues = new HashSet<tblFunctionValue>();
    }

    public int dcid { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidRule { get; set; }

    public int dcidPerson { get; set; }

    /// <summary>
    /// Each date is nullable on its own, so either may be absent while the other is set.
    /// </summary>
    public Nullable<System.DateTime> dDateStart { get; set; }

    public Nullable<System.DateTime> dDateEnd { get; set; }

    public Nullable<int> dcExapleMonth { get; set; }

    public Nullable<int> dcWorkingHour { get; set; }

    public Nullable<int> dcidDicJobTitle { get; set; }

    public Nullable<int> dcidDicJobLevel { get; set; }

    public Nullable<int> dcidDicOrganizationalPosition { get; set; }

    public Nullable<int> dcidDicRoleTile { get; set; }

    public string vcRoleExplane { get; set; }

    public Nullable<System.DateTime> dDateExecution { get; set; }

    public int dcidDomainRoleState { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblDictionary_2 tblDictionary_2 { get; set; }

    public virtual tblDictionary_2 tblDictionary_21 { get; set; }

    public virtual tblDictionary_2 tblDictionary_22 { get; set; }

    public virtual tblDictionary_2 tblDictionary_23 { get; set; }

    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual tbl_Personels tbl_Personels { get; set; }

    public virtual ICollection<tblBenefitValue> tblBenefitValues { get; set; }

    public virtual ICollection<tblFunctionValue> tblFunctionValues { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblRule tblRule { get; set; }

}

}
