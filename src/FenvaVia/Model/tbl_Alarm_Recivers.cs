namespace FenvaVia
{
    using System;

    /// <summary>One receiver of an alert setting: a role, a user, the other side, or (pre-alert) an SMS role or user.</summary>
    public partial class tbl_Alarm_Recivers
    {
        public Guid uid { get; set; }
        public Guid uidAllarmSetting { get; set; }
        public Nullable<int> dcidRole { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<bool> bOtherPerson { get; set; }
        public Nullable<int> dcidRoleSms { get; set; }
        public Nullable<int> dcidUserSms { get; set; }
    }
}
