/*
 * Holds one user record with names, username, password text, contact fields, domain and group ids,
 * dates, an access string and a delete flag. It also holds two collections of formula headers,
 * which the constructor starts empty.
 */
namespace EvlaTra
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblUser
    {
        public tblUser()
        {
            // The two tblFormulaHeader collections share one element type, and this class doesn't
            // say what role each plays, so the suffix alone can't tell them apart.
            this.tblFormulaHeaders = new HashSet<tblFormulaHeader>();
            this.tblFormulaHeaders1 = new HashSet<tblFormulaHeader>();
        }
    
        public int dcid { get; set; }
        public string vcFName { get; set; }
        public string vcLName { get; set; }
        public string vcUserName { get; set; }
        public string vcPassWord { get; set; }
        public string vcphone { get; set; }
        public string vcMobile { get; set; }
        public string vcAdress { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<int> dcidDomain { get; set; }
        public string vcAccess { get; set; }
        public Nullable<bool> bDel { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public Nullable<System.DateTime> dLastDateTime { get; set; }
    
        public virtual ICollection<tblFormulaHeader> tblFormulaHeaders { get; set; }
        public virtual ICollection<tblFormulaHeader> tblFormulaHeaders1 { get; set; }
    }
}
