/*
 * Describes one named function with up to four optional long codes, audit fields for who created
 * and last changed it, and a bDel flag. The constructor starts tblRelation_Rule_Function as an
 * empty HashSet so rule links can be added straight away, while tbSyConstant stays null.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblFunction
{
    public tblFunction()
    {
        this.tblRelation_Rule_Function = new HashSet<tblRelation_Rule_Function>();
    }

    public int dcid { get; set; }

    public int dcidDomainType { get; set; }

    public string vcName { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual ICollection<tblRelation_Rule_Function> tblRelation_Rule_Function { get; set; }

}

}
