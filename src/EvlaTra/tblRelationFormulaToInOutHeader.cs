/*
 * Links a formula header, by Guid, to an in/out header, by int id; each row pairs one of each and
 * has its own Guid key.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tblRelationFormulaToInOutHeader
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdFormilaHeader { get; set; }
        public int dcidInOutHeader { get; set; }
    
        public virtual tblIn_OutHeader tblIn_OutHeader { get; set; }
        public virtual tblFormulaHeader tblFormulaHeader { get; set; }
    }
}
