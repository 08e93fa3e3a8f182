/*
 * Generic configuration row keyed by id, with an optional domain and slots for four ints, five
 * texts and three bools whose meaning is set by the code that reads them.
 */
namespace IxviRa
{
    using System;
    
    public partial class tblConfig
    {
        public int dcid { get; set; }
        public Nullable<int> dcidDomain { get; set; }
        public Nullable<int> dcF1 { get; set; }
        public Nullable<int> dcF2 { get; set; }
        public Nullable<int> dcF3 { get; set; }
        public Nullable<int> dcF4 { get; set; }
        public string vcT1 { get; set; }
        public string vcT2 { get; set; }
        public string vcT3 { get; set; }
        public string vcT4 { get; set; }
        public Nullable<bool> b1 { get; set; }
        public Nullable<bool> b2 { get; set; }
        public Nullable<bool> b3 { get; set; }
        public string vcT5 { get; set; }
    }
}
