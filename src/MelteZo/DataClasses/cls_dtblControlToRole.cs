namespace MelteZo.DataClasses
{
    /// <summary>
    /// One row of tblControlToRole: a control's enable/visible flags for one role.
    /// </summary>
    public class cls_dtblControlToRole
    {
        public int dcid { get; set; }
        public int dcidControl { get; set; }
        public int dcidRole { get; set; }
        public bool bvisible { get; set; }
        public bool bActive { get; set; }
    }
}
