/*
 * Holds one named, coded entry with an optional parent id, domain id, rank and enable flag. It
 * also has collections and references that link it to personnel, insurance lists, rule-person
 * relations and other entries of this same type. The constructor fills every collection with an
 * empty HashSet, so code can add related objects at once without checking for null. Id fields such
 * as dcidParent and the object references are separate properties, and whoever changes a link must
 * set each side.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
public class tblDictionary_2
{

    /// <summary>
    /// Thirteen collections are created here. The two single references, tblDictionary_22 and
    /// tbSyConstant, stay null until assigned.
    /// </summary>
    public tblDictionary_2()
    {

        this.tbl_Personels = new HashSet<tbl_Personels>();

        this.tbl_Personels1 = new HashSet<tbl_Personels>();

        this.tbl_Personels2 = new HashSet<tbl_Personels>();

        this.tbl_Personels3 = new HashSet<tbl_Personels>();

        this.tbl_Personels4 = new HashSet<tbl_Personels>();

        this.tbl_Personels5 = new HashSet<tbl_Personels>();

        this.tblDictionary_21 = new HashSet<tblDictionary_2>();

        this.tblInsuranceLists = new HashSet<tblInsuranceList>();

        this.tblRelation_Personel_List = new HashSet<tblRelation_Personel_List>();

        this.tblRelation_Rule_Person = new HashSet<tblRelation_Rule_Person>();

        this.tblRelation_Rule_Person1 = new HashSet<tblRelation_Rule_Person>();

        this.tblRelation_Rule_Person2 = new HashSet<tblRelation_Rule_Person>();

        this.tblRelation_Rule_Person3 = new HashSet<tblRelation_Rule_Person>();

    }


    public int dcid { get; set; }

    public string vcName { get; set; }

    public string vcCode { get; set; }

    /// <summary>
    /// Nullable, so null means that no parent id is recorded for this entry.
    /// </summary>
    public Nullable<int> dcidParent { get; set; }

    public Nullable<int> dcidDomain { get; set; }

    public Nullable<bool> bEnable { get; set; }

    public string vcField_1 { get; set; }

    public string vcField_2 { get; set; }

    public Nullable<int> dcRank { get; set; }

    public Nullable<int> dcidSys { get; set; }

    public Nullable<System.DateTime> dlastDate { get; set; }



    /// <summary>
    /// Six separate collections hold tbl_Personels. An object added to one is not added to the
    /// others, so the caller must pick the intended collection.
    /// </summary>
    public virtual ICollection<tbl_Personels> tbl_Personels { get; set; }

    public virtual ICollection<tbl_Personels> tbl_Personels1 { get; set; }

    public virtual ICollection<tbl_Personels> tbl_Personels2 { get; set; }

    public virtual ICollection<tbl_Personels> tbl_Personels3 { get; set; }

    public virtual ICollection<tbl_Personels> tbl_Personels4 { get; set; }

    public virtual ICollection<tbl_Personels> tbl_Personels5 { get; set; }

    /// <summary>
    /// Holds objects of the class's own type, so entries can point at other entries. A HashSet does
    /// not add an item equal to one it already holds.
    /// </summary>
    public virtual ICollection<tblDictionary_2> tblDictionary_21 { get; set; }

    /// <summary>
    /// A single reference of the class's own type, left null by the constructor.
    /// </summary>
    public virtual tblDictionary_2 tblDictionary_22 { get; set; }

    public virtual tbSyConstant tbSyConstant { get; set; }

    public virtual ICollection<tblInsuranceList> tblInsuranceLists { get; set; }

    public virtual ICollection<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person1 { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person2 { get; set; }

    public virtual ICollection<tblRelation_Rule_Person> tblRelation_Rule_Person3 { get; set; }

}

}
