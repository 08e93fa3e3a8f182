/*
 * Stores one named factor with two formula strings, ordered by dcOrder and flagged active and
 * deleted. It is tied by id and by object reference to a role, a period and a constant, and it
 * keeps a set of object links. The constructor creates only the object-link collection, so the
 * three single references start null.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblEffective_Factors
{

    public tblEffective_Factors()
    {

        this.tblRelation_EffectivFactor_Object = new HashSet<tblRelation_EffectivFactor_Object>();

    }


    public int dcid { get; set; }

    public int dcidRole { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidDomainType { get; set; }

    public int dcOrder { get; set; }

    public string vcName { get; set; }

    public string vcFormula { get; set; }

    public string vcFormulaPersian { get; set; }

    public bool bActive { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblRule tblRule { get; set; }

    public virtual ICollection<tblRelation_EffectivFactor_Object> tblRelation_EffectivFactor_Object { get; set; }

}

}
