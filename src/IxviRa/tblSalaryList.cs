/*
 * Describes one named salary list with two sets of four optional long codes, one set suffixed
 * _Bed, and audit fields. The constructor makes tblRelation_Personel_List an empty HashSet that
 * gathers the personnel-list rows tied to this list.
 */
using System;
using System.Collections.Generic;

namespace IxviRa
{
public class tblSalaryList
{
    public tblSalaryList()
    {
        this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();
    }

    public int dcid { get; set; }

    public string vcName { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    public Nullable<long> dcCodeCertain_Bed { get; set; }

    public Nullable<long> dcCodeTafsil_1_Bed { get; set; }

    public Nullable<long> dcCodeTafsil_2_Bed { get; set; }

    public Nullable<long> dcCodeTafsil_3_Bed { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }



    public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }

}

}
