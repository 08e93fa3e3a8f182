/*
 * Pairs an optional group id with an optional stock id under the key dcid, with a nullable date
 * and references to a tblDictionary and a tblStock.
 */
namespace EvlaTra
{
    using System;
    
    public partial class tblRelationKalaGroupStock
    {
        public int dcid { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public Nullable<int> dcidStock { get; set; }
        public Nullable<System.DateTime> dLastDateDateTime { get; set; }
    
        public virtual tblDictionary tblDictionary { get; set; }
        public virtual tblStock tblStock { get; set; }
    }
}
