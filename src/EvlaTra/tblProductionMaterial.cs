/*
 * Holds one material line keyed by a Guid: a header Guid, domain, product item, item and unit ids
 * and a decimal value. It also references a dictionary entry, two items, a tbSyConstant and its
 * production header, and nothing here keeps the ids and the references in step.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tblProductionMaterial
    {
        public System.Guid uId { get; set; }
        public System.Guid uIdHeader { get; set; }
        public int dcidDomain { get; set; }
        public int dcidKalaProduct { get; set; }
        public int dcidKala { get; set; }
        public int dcidUnit { get; set; }
        public decimal dcValue { get; set; }
    
        public virtual tblDictionary tblDictionary { get; set; }
        public virtual tblKalaHeader tblKalaHeader { get; set; }
        public virtual tblKalaHeader tblKalaHeader1 { get; set; }
        public virtual tbSyConstant tbSyConstant { get; set; }
        public virtual tblProductionHeader tblProductionHeader { get; set; }
    }
}
