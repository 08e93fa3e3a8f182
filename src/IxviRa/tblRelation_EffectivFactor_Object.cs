/*
 * Links one effective factor to one object id of a given domain type, holding the ids and
 * references to the factor and to a constant.
 */
namespace IxviRa
{
public class tblRelation_EffectivFactor_Object
{

    public int dcid { get; set; }

    public int dcidEffectiveFactor { get; set; }

    public int dcidDomainType { get; set; }

    public int dcidObject { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual tblEffective_Factors tblEffective_Factors { get; set; }

}

}
