/*
 * Holds one tax table of five numbered price start and end values and five percentages, with an
 * optional activation date and audit fields. Each of the fifteen numbered fields is nullable on
 * its own, so a table may fill fewer than five groups. The class itself does not relate starts,
 * ends and groups to each other, so any ordering among them rests on the code that fills it.
 */
using System;

namespace IxviRa
{
public class tblTax
{

    public int dcid { get; set; }

    public Nullable<long> dcPriceStart_1 { get; set; }

    public Nullable<long> dcPriceStart_2 { get; set; }

    public Nullable<long> dcPriceStart_3 { get; set; }

    public Nullable<long> dcPriceStart_4 { get; set; }

    public Nullable<long> dcPriceStart_5 { get; set; }

    public Nullable<long> dcPriceEnd_1 { get; set; }

    public Nullable<long> dcPriceEnd_2 { get; set; }

    public Nullable<long> dcPriceEnd_3 { get; set; }

    public Nullable<long> dcPriceEnd_4 { get; set; }

    public Nullable<long> dcPriceEnd_5 { get; set; }

    public Nullable<int> dcPercent_1 { get; set; }

    public Nullable<int> dcPercent_2 { get; set; }

    public Nullable<int> dcPercent_3 { get; set; }

    public Nullable<int> dcPercent_4 { get; set; }

    public Nullable<int> dcPercent_5 { get; set; }

    public Nullable<System.DateTime> dDateActive { get; set; }

    public int dcidUser { get; set; }

    public System.DateTime dDate { get; set; }

    public Nullable<int> dcidLastUser { get; set; }

    public Nullable<System.DateTime> dLastDate { get; set; }

    public bool bDel { get; set; }

}

}
