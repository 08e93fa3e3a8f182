/*
 * Entity row for one alert or pre-alert setting. Each setting carries its collection of receivers
 * (tbl_Alarm_Recivers). It also holds separate message text and send time for the other side, and
 * who created it and who last changed it, with when.
 */
namespace FenvaVia
{
    using System;
    using System.Collections.Generic;

    /// <summary>One alert or pre-alert setting, keyed by its domain (Frm_AllarmSetting.enuDomainType).</summary>
    public partial class tbl_Alarm_Setting
    {
        public tbl_Alarm_Setting()
        {
            // Starting with an empty set lets receivers be added to a new setting before it is
            // saved, without a null check.
            this.tbl_Alarm_Recivers = new HashSet<tbl_Alarm_Recivers>();
        }

        public Guid uid { get; set; }
        public int dcidDomain { get; set; }
        public bool bActive { get; set; }
        public int dcDayCount { get; set; }
        public bool bActiveSms { get; set; }
        public bool bActiveTelgeram { get; set; }
        public string vcText { get; set; }
        public string vcTimeSend { get; set; }
        public string vcText_OtherSide { get; set; }
        public string vcTimeSend_OtherSide { get; set; }
        public int dcidUser { get; set; }
        public DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<DateTime> dLastDate { get; set; }

        public virtual ICollection<tbl_Alarm_Recivers> tbl_Alarm_Recivers { get; set; }
    }
}
