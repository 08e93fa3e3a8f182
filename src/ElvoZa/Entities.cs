/*
 * Entity Framework 6 entity classes and a database-first DbContext for payment header and body
 * tables and the records a body row can point at. A tbl_Trs_PaymentHeaders row owns its
 * tbl_Trs_PaymentBody rows, and each body row can reference a cheque, a Havale_Naghdi record, a
 * Babat entry, two bank accounts, two funds and its header. Cheques hang off cheque sets, cheque
 * sets off bank accounts, bank accounts off branches, and headers off a project and a
 * tbl_Acc_DocumentHeader. MatEntities exposes one DbSet per class plus tblConfig, and wraps three
 * stored procedures that run at once when called, outside SaveChanges. Keys, foreign keys and
 * column mappings come from the external model the context loads, not from these classes.
 */
namespace ElvoZa
{
    using SelvaTec;
    // The settings table is IxviRa's entity class: Entity Framework maps classes by name, so one class serves both models.
    using tblConfig = IxviRa.tblConfig;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// Besides its own name, amount and code columns, a Babat row is referenced by payment body
    /// rows through their dcidBabat column, which the tbl_Trs_PaymentBody collection exposes.
    /// </summary>
    public class tbl_Trs_Babat
    {
        /// <summary>
        /// Every collection navigation in these classes starts as an empty HashSet, so new rows can
        /// be added to it before anything is loaded; reference navigations stay null until loaded
        /// or assigned.
        /// </summary>
        public tbl_Trs_Babat()
        {
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public Nullable<long> dcCodeCertain { get; set; }
        public Nullable<long> dcCodeTafsill_1 { get; set; }
        public Nullable<long> dcCodeTafsill_2 { get; set; }
        public Nullable<long> dcCodeTafsill_3 { get; set; }
        public Nullable<long> dcAmount { get; set; }
        public string vcExplain { get; set; }
        public int dcidDomainType { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework replace it with a lazy-loading proxy, so reading it
        /// on a tracked entity can trigger a database query.
        /// </summary>
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
    }
    
    /// <summary>
    /// A bank account belongs to one branch and owns cheque sets; payment body rows reference it
    /// from two separate foreign keys.
    /// </summary>
    public class tbl_Trs_BankAccounts
    {
        public tbl_Trs_BankAccounts()
        {
            this.tbl_Trs_ChequeSets = new HashSet<tbl_Trs_ChequeSets>();
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
            // The body class has two bank-account references, and this second collection is the
            // inverse of the second one; which of dcidFromBedBank or dcidFromBesBank each
            // collection follows is set by the mapping, so check it before relying on either.
            this.tbl_Trs_PaymentBody1 = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        public Nullable<int> dcidDomainAccountType { get; set; }
        public string vcName { get; set; }
        public Nullable<long> dcCodeTafsil { get; set; }
        public string vcAccountNumber { get; set; }
        public int dcidBranch { get; set; }
        public int dcidDicTypeArz { get; set; }
        public Nullable<int> dcidDicBillFormat { get; set; }
        public string vcCodeShaba { get; set; }
        public Nullable<System.DateTime> dDateOpening { get; set; }
    
        public virtual tbl_Trs_Branches tbl_Trs_Branches { get; set; }
        public virtual ICollection<tbl_Trs_ChequeSets> tbl_Trs_ChequeSets { get; set; }
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody1 { get; set; }
    }
    
    /// <summary>
    /// Bank accounts join to a branch through their non-nullable dcidBranch, so every account must
    /// name an existing branch.
    /// </summary>
    public class tbl_Trs_Branches
    {
        public tbl_Trs_Branches()
        {
            this.tbl_Trs_BankAccounts = new HashSet<tbl_Trs_BankAccounts>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public int dcidDicBank { get; set; }
        public int dcidDicCity { get; set; }
    
        public virtual ICollection<tbl_Trs_BankAccounts> tbl_Trs_BankAccounts { get; set; }
    }
    
    /// <summary>
    /// A cheque may exist without a cheque set, since dcidChequeSet is nullable, in which case
    /// tbl_Trs_ChequeSets stays null.
    /// </summary>
    public class tbl_Trs_Cheques
    {
        public tbl_Trs_Cheques()
        {
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        public int dcidDomainType { get; set; }
        public Nullable<int> dcidChequeSet { get; set; }
        public Nullable<long> dcAmount { get; set; }
        public long dcChequeNumber { get; set; }
        public Nullable<System.DateTime> dDateDueDate { get; set; }
        public Nullable<int> dcidDicBranch { get; set; }
        public Nullable<long> dcCurrentAccount { get; set; }
        public string vcExplain { get; set; }
        public int dcidUser { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public Nullable<int> dcidLastUserModified { get; set; }
        public Nullable<System.DateTime> dDateLast { get; set; }
        /// <summary>
        /// Here bDel is an int, while tbl_Trs_PaymentBody and tbl_Trs_PaymentHeaders declare it as
        /// bool?, so filters on it need 0/1 comparisons in this class and true/false there.
        /// </summary>
        public int bDel { get; set; }
        public Nullable<int> UniqueID { get; set; }
    
        public virtual tbl_Trs_ChequeSets tbl_Trs_ChequeSets { get; set; }
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
    }
    
    /// <summary>
    /// A cheque set records a starting number and a page count, and always belongs to one bank
    /// account through the non-nullable dcidBankAccount.
    /// </summary>
    public class tbl_Trs_ChequeSets
    {
        public tbl_Trs_ChequeSets()
        {
            this.tbl_Trs_Cheques = new HashSet<tbl_Trs_Cheques>();
        }
    
        public int dcid { get; set; }
        public int dcidBankAccount { get; set; }
        public int dcPageCount { get; set; }
        public long dcStartNumber { get; set; }
        public int dcSeri { get; set; }
        public Nullable<int> dcidDicFormat { get; set; }
        public Nullable<int> dcidFastReport { get; set; }
    
        public virtual tbl_Trs_BankAccounts tbl_Trs_BankAccounts { get; set; }
        public virtual ICollection<tbl_Trs_Cheques> tbl_Trs_Cheques { get; set; }
    }
    
    /// <summary>
    /// Unlike the other classes it has no constructor and no navigation properties, so anything
    /// joined to it, such as a cheque set's dcidFastReport, has to be matched by explicit id
    /// comparison in queries.
    /// </summary>
    public class tbl_Trs_FastReport
    {
        public int dcid { get; set; }
        public int dcidFastReport { get; set; }
        public string vcName { get; set; }
        public int dcDomain { get; set; }
    }
    
    /// <summary>
    /// A fund, like a bank account, is referenced twice from payment body rows, hence the two
    /// inverse collections initialised in the constructor.
    /// </summary>
    public class tbl_Trs_Funds
    {
        public tbl_Trs_Funds()
        {
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
            this.tbl_Trs_PaymentBody1 = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
        public Nullable<long> dcCodeTafsil { get; set; }
        public Nullable<bool> bIsTankhah { get; set; }
        public Nullable<long> dcCeiling { get; set; }
    
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody1 { get; set; }
    }
    
    /// <summary>
    /// Its dcAmount is a plain long, so unlike most amounts here it can never be null.
    /// </summary>
    public class tbl_Trs_Havale_Naghdi
    {
        public tbl_Trs_Havale_Naghdi()
        {
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        /// <summary>
        /// Despite the dc prefix used for numeric columns elsewhere, both of these are strings, so
        /// any leading zeros or non-digit characters stored in them are kept as they are.
        /// </summary>
        public string dcBillNumber { get; set; }
        public string dcAccountNumber { get; set; }
        public Nullable<System.DateTime> dDate { get; set; }
        public long dcAmount { get; set; }
        public string vcExplain { get; set; }
        public int bDel { get; set; }
    
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
    }
    
    /// <summary>
    /// A body row is the hub of the model: most of its foreign keys are nullable, so one row type
    /// can carry different combinations of cheque, Havale_Naghdi, Babat, bank and fund references,
    /// with only dcidPaymentHeader required.
    /// </summary>
    public class tbl_Trs_PaymentBody
    {  
        public int dcid { get; set; }
        public int dcidPaymentHeader { get; set; }
        public int RowNumber { get; set; }
        /// <summary>
        /// Kind is a byte, so values set in code are limited to 0 through 255.
        /// </summary>
        public byte Kind { get; set; }
        public Nullable<int> dcidCheque { get; set; }
        public Nullable<int> dcidHavale_Naghdi { get; set; }
        public Nullable<int> dcidBabat { get; set; }
        public Nullable<long> dcCodeCertainBed { get; set; }
        /// <summary>
        /// These four ids back the paired navigations tbl_Trs_BankAccounts/tbl_Trs_BankAccounts1
        /// and tbl_Trs_Funds/tbl_Trs_Funds1; setting an id and its navigation to different rows
        /// before SaveChanges leaves Entity Framework to reconcile them.
        /// </summary>
        public Nullable<int> dcidFromBedBank { get; set; }
        public Nullable<int> dcidFromBesBank { get; set; }
        public Nullable<int> dcidFromBedFund { get; set; }
        public Nullable<int> dcidFromBesFund { get; set; }
        public Nullable<long> dcCodeTafsill_Bed_1 { get; set; }
        public Nullable<long> dcCodeTafsill_Bed_2 { get; set; }
        public Nullable<long> dcCodeTafsill_Bed_3 { get; set; }
        public Nullable<long> dcCodeCertainBes { get; set; }
        public Nullable<long> dcCodeTafsill_Bes_1 { get; set; }
        public Nullable<long> dcCodeTafsill_Bes_2 { get; set; }
        public Nullable<long> dcCodeTafsill_Bes_3 { get; set; }
        public Nullable<int> dcStatus { get; set; }
        public Nullable<long> dcAmount { get; set; }
        public Nullable<bool> IsChequeOpration { get; set; }
        public string vcExplain { get; set; }
        public Nullable<bool> bDel { get; set; }
        public Nullable<int> dcGroupID { get; set; }
        public Nullable<bool> bIsManyToOne { get; set; }
    
        /// <summary>
        /// Every reference navigation here is virtual, so it can be lazily loaded through a proxy
        /// after the row is fetched.
        /// </summary>
        public virtual tbl_Trs_Babat tbl_Trs_Babat { get; set; }
        public virtual tbl_Trs_BankAccounts tbl_Trs_BankAccounts { get; set; }
        public virtual tbl_Trs_BankAccounts tbl_Trs_BankAccounts1 { get; set; }
        public virtual tbl_Trs_Cheques tbl_Trs_Cheques { get; set; }
        public virtual tbl_Trs_Funds tbl_Trs_Funds { get; set; }
        public virtual tbl_Trs_Funds tbl_Trs_Funds1 { get; set; }
        public virtual tbl_Trs_Havale_Naghdi tbl_Trs_Havale_Naghdi { get; set; }
        public virtual tbl_Trs_PaymentHeaders tbl_Trs_PaymentHeaders { get; set; }
    }
    
    /// <summary>
    /// A header always has a non-nullable project and user id and date, while its accounting
    /// document link through dcidAccDocHeader is optional, so tbl_Acc_DocumentHeader can be null.
    /// </summary>
    public class tbl_Trs_PaymentHeaders
    {
        public tbl_Trs_PaymentHeaders()
        {
            this.tbl_Trs_PaymentBody = new HashSet<tbl_Trs_PaymentBody>();
        }
    
        public int dcid { get; set; }
        public int dcCode { get; set; }
        public int dcidDomainType { get; set; }
        public string vcTitle { get; set; }
        public Nullable<int> dcidAccDocHeader { get; set; }
        public int dcidProject { get; set; }
        public int dcidUser { get; set; }
        /// <summary>
        /// dDate is required, so a header saved without setting it writes DateTime.MinValue, which
        /// some SQL Server date column types reject.
        /// </summary>
        public System.DateTime dDate { get; set; }
        public Nullable<int> dcidLastUserModify { get; set; }
        public Nullable<System.DateTime> dDateLast { get; set; }
        public byte FromSystemDomain { get; set; }
        public Nullable<bool> bDel { get; set; }
    
        public virtual tbl_Acc_DocumentHeader tbl_Acc_DocumentHeader { get; set; }
        public virtual ICollection<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
        public virtual tbl_Trs_Project tbl_Trs_Project { get; set; }
    }
    
    public class tbl_Trs_Project
    {
        public tbl_Trs_Project()
        {
            this.tbl_Trs_PaymentHeaders = new HashSet<tbl_Trs_PaymentHeaders>();
        }
    
        public int dcid { get; set; }
        public string vcName { get; set; }
    
        public virtual ICollection<tbl_Trs_PaymentHeaders> tbl_Trs_PaymentHeaders { get; set; }
    }

    #region "Context"
    /// <summary>
    /// Database-first context: the model comes from the mapping named through the base constructor,
    /// and each public DbSet lets LINQ queries and SaveChanges work on its table.
    /// </summary>
    public class MatEntities : DbContext
    {
        /// <summary>
        /// Whatever clsFunctions.Cn holds is passed unchanged to the DbContext base constructor, so
        /// every instance uses that value to find its database and model.
        /// </summary>
        public MatEntities()
            : base(clsFunctions.Cn)
        {
        }
    
        /// <summary>
        /// Throwing here makes sure the context never builds a model by Code First conventions; it
        /// only works when the base constructor is given a model-backed connection.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<tbl_Acc_DocumentHeader> tbl_Acc_DocumentHeader { get; set; }
        public virtual DbSet<tbl_Trs_Babat> tbl_Trs_Babat { get; set; }
        public virtual DbSet<tbl_Trs_BankAccounts> tbl_Trs_BankAccounts { get; set; }
        public virtual DbSet<tbl_Trs_Branches> tbl_Trs_Branches { get; set; }
        public virtual DbSet<tbl_Trs_Cheques> tbl_Trs_Cheques { get; set; }
        public virtual DbSet<tbl_Trs_ChequeSets> tbl_Trs_ChequeSets { get; set; }
        public virtual DbSet<tbl_Trs_FastReport> tbl_Trs_FastReport { get; set; }
        public virtual DbSet<tbl_Trs_Funds> tbl_Trs_Funds { get; set; }
        public virtual DbSet<tbl_Trs_Havale_Naghdi> tbl_Trs_Havale_Naghdi { get; set; }
        public virtual DbSet<tbl_Trs_PaymentBody> tbl_Trs_PaymentBody { get; set; }
        public virtual DbSet<tbl_Trs_PaymentHeaders> tbl_Trs_PaymentHeaders { get; set; }
        public virtual DbSet<tbl_Trs_Project> tbl_Trs_Project { get; set; }
        /// <summary>
        /// This set's class lives in IxviRa, not in this namespace.
        /// </summary>
        public virtual DbSet<tblConfig> tblConfigs { get; set; }
    
        /// <summary>
        /// Runs the stored procedure at once through the underlying ObjectContext, independent of
        /// pending changes in this context, so callers needing both should decide the order of this
        /// call and SaveChanges.
        /// </summary>
        public virtual int Proc_Trs_DeletePaymentBodies(string iDs, Nullable<int> hID, Nullable<int> user, Nullable<int> dcidDomainType)
        {
            // When a value is missing, the parameter is created with only a type, which sends a
            // typed database null instead of leaving the parameter out; the same pattern repeats
            // for every parameter below.
            var iDsParameter = iDs != null ?
                new ObjectParameter("IDs", iDs) :
                new ObjectParameter("IDs", typeof(string));
    
            var hIDParameter = hID.HasValue ?
                new ObjectParameter("HID", hID) :
                new ObjectParameter("HID", typeof(int));
    
            var userParameter = user.HasValue ?
                new ObjectParameter("User", user) :
                new ObjectParameter("User", typeof(int));
    
            var dcidDomainTypeParameter = dcidDomainType.HasValue ?
                new ObjectParameter("dcidDomainType", dcidDomainType) :
                new ObjectParameter("dcidDomainType", typeof(int));
    
            // The name must match a function import in the model; the int returned is what
            // ExecuteFunction reports as affected rows, not a result set.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Proc_Trs_DeletePaymentBodies", iDsParameter, hIDParameter, userParameter, dcidDomainTypeParameter);
        }
    
        /// <summary>
        /// Same wrapping pattern as the delete call, with six parameters sent in this order under
        /// these exact names.
        /// </summary>
        public virtual int Proc_Acc_InsertAccDoc_OtherSys(Nullable<int> dcidDomainSystemRefrence, Nullable<int> dcidDomainTypeDoc, Nullable<int> dcCodeRefrence, Nullable<long> dcidUser, string vcExplainHeader, Nullable<System.DateTime> dDate)
        {
            var dcidDomainSystemRefrenceParameter = dcidDomainSystemRefrence.HasValue ?
                new ObjectParameter("dcidDomainSystemRefrence", dcidDomainSystemRefrence) :
                new ObjectParameter("dcidDomainSystemRefrence", typeof(int));
    
            var dcidDomainTypeDocParameter = dcidDomainTypeDoc.HasValue ?
                new ObjectParameter("dcidDomainTypeDoc", dcidDomainTypeDoc) :
                new ObjectParameter("dcidDomainTypeDoc", typeof(int));
    
            var dcCodeRefrenceParameter = dcCodeRefrence.HasValue ?
                new ObjectParameter("dcCodeRefrence", dcCodeRefrence) :
                new ObjectParameter("dcCodeRefrence", typeof(int));
    
            // The user id is a long here, while the other two procedures take it as an int, so
            // callers passing the same id need a conversion in one direction.
            var dcidUserParameter = dcidUser.HasValue ?
                new ObjectParameter("dcidUser", dcidUser) :
                new ObjectParameter("dcidUser", typeof(long));
    
            var vcExplainHeaderParameter = vcExplainHeader != null ?
                new ObjectParameter("vcExplainHeader", vcExplainHeader) :
                new ObjectParameter("vcExplainHeader", typeof(string));
    
            var dDateParameter = dDate.HasValue ?
                new ObjectParameter("dDate", dDate) :
                new ObjectParameter("dDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Proc_Acc_InsertAccDoc_OtherSys", dcidDomainSystemRefrenceParameter, dcidDomainTypeDocParameter, dcCodeRefrenceParameter, dcidUserParameter, vcExplainHeaderParameter, dDateParameter);
        }

        /// <summary>
        /// A single-parameter wrapper: a null user still sends a typed int null, and the procedure
        /// runs immediately when called.
        /// </summary>
        public virtual int Proc_Trs_TransferYear(Nullable<int> user)
        {
            var userParameter = user.HasValue ?
                new ObjectParameter("User", user) :
                new ObjectParameter("User", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Proc_Trs_TransferYear", userParameter);
        }
    }
    #endregion

}
