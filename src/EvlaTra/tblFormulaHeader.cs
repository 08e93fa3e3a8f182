namespace EvlaTra
{
    using System;

    /// <summary>
    /// A production formula (prd.tblFormulaHeader): name, code, whether it is enabled and whether it
    /// combines materials into one product (bEditable true) or splits one material into products.
    /// Deleting sets bDel.
    /// </summary>
    public partial class tblFormulaHeader
    {
        public System.Guid uId { get; set; }
        public string vcName { get; set; }
        public string dcCode { get; set; }
        public bool bEnable { get; set; }
        public bool bEditable { get; set; }
        public bool bDel { get; set; }
        public int dcidUser { get; set; }
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
    }
}
