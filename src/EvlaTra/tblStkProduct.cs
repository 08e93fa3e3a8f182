/*
 * Holds one product record with code, model, size and text fields, nullable dictionary ids, dates,
 * a user id and active and combination flags. It also holds the production headers that refer to
 * it and two tblDictionary_2 references. The constructor starts the production header collection
 * empty.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblStkProduct
    {
        public tblStkProduct()
        {
            this.tblProductionHeaders = new HashSet<tblProductionHeader>();
        }
    
        public int dcid { get; set; }
        public string vcCode { get; set; }
        public string vcTolid { get; set; }
        public Nullable<int> dcDic2Mahsool { get; set; }
        public Nullable<int> dcDic2Jens { get; set; }
        public string vcCope { get; set; }
        /// <summary>
        /// dcNumkar is a binary double, so a value such as 0.1 isn't stored exactly, and an
        /// equality test on it can fail where a decimal would match.
        /// </summary>
        public Nullable<double> dcNumkar { get; set; }
        public string vcModel { get; set; }
        public string vcSize { get; set; }
        public string vcExplain { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<System.DateTime> dLastDate { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<bool> bActive { get; set; }
        public Nullable<int> dcDic2Order { get; set; }
        public Nullable<bool> bIsCombination { get; set; }
    
        public virtual ICollection<tblProductionHeader> tblProductionHeaders { get; set; }
        public virtual tblDictionary_2 tblDictionary_2 { get; set; }
        public virtual tblDictionary_2 tblDictionary_21 { get; set; }
    }
}
