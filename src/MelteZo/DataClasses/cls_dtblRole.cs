namespace MelteZo.DataClasses
{
    /// <summary>
    /// One row of tblRole as its callers fill it (cls_itblRole, frmRole, frmRoleGrid).
    /// </summary>
    public class cls_dtblRole
    {
        public int dcid { get; set; }
        public string vcName { get; set; }
    }
}
