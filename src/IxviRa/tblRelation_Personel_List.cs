/*
 * Ties one person to one period and records details for that pairing. These are the optional
 * salary, insurance, tax and bank lists, the bank account and insurance codes, the level counts,
 * account codes, settlement months and days, and whether insurance and tax apply. The class has no
 * constructor, so all six object references start null and the required int ids default to 0.
 */
using System;

namespace IxviRa
{
public class tblRelation_Personel_List
{

    public int dcid { get; set; }

    public int dcidPeriod { get; set; }

    public int dcidPersonel { get; set; }

    public Nullable<int> dcidSalaryList { get; set; }

    public Nullable<int> dcidInsuranceList { get; set; }

    public Nullable<int> dcidTaxList { get; set; }

    public Nullable<int> dcidBankList { get; set; }

    public Nullable<int> dcidDicTypeBank { get; set; }

    public string vcBankAccontNumber { get; set; }

    public Nullable<int> dcCodeInsuranceTable { get; set; }

    public string vcCodeInsurance { get; set; }

    public Nullable<int> dcCountInsuranceLevel_0 { get; set; }

    public Nullable<int> dcCountInsuranceLevel_1 { get; set; }

    public Nullable<int> dcCountInsuranceLevel_2 { get; set; }

    public Nullable<int> dcCodeTaxTable { get; set; }

    public Nullable<long> dcCodeCertain { get; set; }

    public Nullable<long> dcCodeTafsil_1 { get; set; }

    public Nullable<long> dcCodeTafsil_2 { get; set; }

    public Nullable<long> dcCodeTafsil_3 { get; set; }

    /// <summary>
    /// Settlement spans are held as separate month and day ints in two pairs, and each of the four
    /// is nullable on its own.
    /// </summary>
    public Nullable<int> dcMonthYearsOldSettlement { get; set; }

    public Nullable<int> dcDayYearsOldSettlement { get; set; }

    public Nullable<int> dcMonthRewardSettlement { get; set; }

    public Nullable<int> dcDayRewardSettlement { get; set; }

    /// <summary>
    /// Plain bools default to false, so a new row has neither insurance nor tax until these are
    /// set.
    /// </summary>
    public bool bHaveInsurance { get; set; }

    public bool bHaveTax { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }

    public Nullable<int> dcidAcc { get; set; }



    public virtual tblDictionary_2 tblDictionary_2 { get; set; }

    public virtual tbl_Personels tbl_Personels { get; set; }

    public virtual tblInsuranceList tblInsuranceList { get; set; }

    public virtual tblPeriod tblPeriod { get; set; }

    public virtual tblSalaryList tblSalaryList { get; set; }

    public virtual tblTaxList tblTaxList { get; set; }

}

}
