namespace MelteZo.DataClasses
{
    /// <summary>
    /// One row of tblUserToRole as cls_itblUserToRole sends it.
    /// </summary>
    public class cls_dtblUserToRole
    {
        public int dcid { get; set; }
        public int dcidUser { get; set; }
        public int dcidRole { get; set; }
    }
}
