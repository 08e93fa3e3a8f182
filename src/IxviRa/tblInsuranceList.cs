/*
 * Describes one named insurance list. It holds two groups of four optional long codes, contract
 * and workshop details, the employer name, contact text, an exempt count and audit fields. It
 * points to one tblDictionary_2 entry and, through a HashSet the constructor creates, to the
 * personnel-list rows that refer to this list.
 */
using System;
using System.Collections.Generic;

namespace IxviRa
{
public class tblInsuranceList
{
    public tblInsuranceList()
    {
        this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();
    }

    public int dcid { get; set; }

    public string vcName { get; set; }

    public Nullable<long> dcCodeCertainBed { get; set; }

    public Nullable<long> dcCodeTafsilBed_1 { get; set; }

    public Nullable<long> dcCodeTafsilBed_2 { get; set; }

    public Nullable<long> dcCodeTafsilBed_3 { get; set; }

    public Nullable<long> dcCodeCertainBes { get; set; }

    public Nullable<long> dcCodeTafsilBes_1 { get; set; }

    public Nullable<long> dcCodeTafsilBes_2 { get; set; }

    public Nullable<long> dcCodeTafsilBes_3 { get; set; }

    /// <summary>
    /// Not nullable, so a list always carries a type id, which is 0 if never set. The
    /// tblDictionary_2 reference is a separate property and is not filled from this id here.
    /// </summary>
    public int dcidDicType { get; set; }

    public string vcContract { get; set; }

    public string vcWorkshop { get; set; }

    public string vcNameWorkshop { get; set; }

    public string vcAccontNumber { get; set; }

    public string vcPhoneNumber { get; set; }

    public string vcAdress { get; set; }

    public string vcNameEmployer { get; set; }

    public Nullable<int> dcExemptCount { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual tblDictionary_2 tblDictionary_2 { get; set; }

    public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }

}

}
