/*
 * Entity for a client record with contact, personal, address and account-code fields, nearly all
 * of them nullable, and a collection of the personnel rows that reference it.
 */
namespace IxviRa
{
    using System;
    using System.Collections.Generic;
    
    public partial class tblClient
    {
        /// <summary>
        /// The personnel collection starts empty so code can add to it on a new client without a
        /// null check.
        /// </summary>
        public tblClient()
        {
            this.tbl_Personels = new HashSet<tbl_Personels>();
        }
    
        public int dcid { get; set; }
        public string vcCode { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public string vcFirstName { get; set; }
        public string vcLastName { get; set; }
        public Nullable<int> dcjens { get; set; }
        public string vcJob { get; set; }
        public Nullable<System.DateTime> dDateTavalod { get; set; }
        public Nullable<System.DateTime> dDateTavalodHamsar { get; set; }
        public Nullable<System.DateTime> dDateEzdevaj { get; set; }
        public string vcPhone { get; set; }
        public string vcMobile { get; set; }
        public string vcEmail { get; set; }
        public Nullable<int> dcidCity { get; set; }
        public Nullable<int> dcidRegion { get; set; }
        public string vcAdress { get; set; }
        public string vcExplain { get; set; }
        public Nullable<int> dcidSale { get; set; }
        public Nullable<int> dcidGroup { get; set; }
        public string vcPass { get; set; }
        public string vcPostalCode { get; set; }
        public string vcTitle { get; set; }
        /// <summary>
        /// The image is kept as a raw byte array in the row itself.
        /// </summary>
        public byte[] imImage { get; set; }
        public Nullable<int> dcidMoaref { get; set; }
        public string vcPhone_2 { get; set; }
        public string vcMobile_2 { get; set; }
        public string vcCompanyName { get; set; }
        public string vcFileNumber { get; set; }
        /// <summary>
        /// Unlike the salary tables, bDel is nullable here, so filters on it have to handle null as
        /// well as true and false.
        /// </summary>
        public Nullable<bool> bDel { get; set; }
        public Nullable<System.DateTime> dlastDate { get; set; }
        public Nullable<int> dcidSys { get; set; }
        public Nullable<bool> bNeedUpdate { get; set; }
        public Nullable<int> dcSysId { get; set; }
        /// <summary>
        /// Only two account-code fields exist here, against four on benefits and deductions.
        /// </summary>
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafsill { get; set; }
        public Nullable<int> dcidUser { get; set; }
        public Nullable<int> dcidLastUser { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework proxies load the collection lazily when that option
        /// is enabled.
        /// </summary>
        public virtual ICollection<tbl_Personels> tbl_Personels { get; set; }
    }
}
