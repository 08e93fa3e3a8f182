namespace MelteZo.DataClasses
{
    /// <summary>
    /// One row of tblMenuMaker as ManagePermissions fills it for a control (domain 4).
    /// </summary>
    public class cls_dtblMenuMaker
    {
        public string vcName { get; set; }
        public int dcidDomain { get; set; }
        public bool bActive { get; set; }
        public int dcField_1 { get; set; }
    }
}
