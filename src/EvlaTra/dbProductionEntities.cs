/*
 * Entity Framework context for the production model. Its connection string is built anew each time
 * a context is constructed. The string uses the SqlClient provider, the database connection string
 * that Create_Properties.connectin().returned() gives, and the three embedded model resources.
 * Because the mapping comes from those resources, building the model from code is blocked. Callers
 * such as FrmProduction create a context in a using block for each load and dispose of it after.
 */
namespace EvlaTra
{
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// Production's tables (prd) and the stock, goods and accounting tables (dbo) it reads and writes,
    /// over the program's own connection. The model is dbProduction.csdl/.ssdl/.msl, embedded under
    /// those names.
    /// </summary>
    public partial class dbProductionEntities : DbContext
    {
        public dbProductionEntities()
            : base(Cn)
        {
        }

        /// <summary>
        /// The getter runs once for each new context, so each context takes the connection that
        /// returned() gives at that moment.
        /// </summary>
        private static string Cn
        {
            get
            {
                EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
                builder.Provider = "System.Data.SqlClient";
                builder.ProviderConnectionString = new Create_Properties.connectin().returned().ConnectionString;
                builder.Metadata = @"res://*/dbProduction.csdl|res://*/dbProduction.ssdl|res://*/dbProduction.msl";
                return builder.ConnectionString;
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // This runs only if Entity Framework tries to build the model from code. A connection
            // string with this metadata prevents that, so reaching it means the mapping was not
            // loaded.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<tblProductionHeader> tblProductionHeaders { get; set; }
        public virtual DbSet<tblProductionMaterial> tblProductionMaterials { get; set; }
        public virtual DbSet<tblProductionCost> tblProductionCosts { get; set; }
        public virtual DbSet<tblFormulaHeader> tblFormulaHeaders { get; set; }
        public virtual DbSet<tblFormulaBody_Kala> tblFormulaBody_Kala { get; set; }
        public virtual DbSet<tblFormulaBody_Cost> tblFormulaBody_Cost { get; set; }
        public virtual DbSet<tblFormulaBody_Product> tblFormulaBody_Product { get; set; }
        public virtual DbSet<tblRelationFormulaToInOutHeader> tblRelationFormulaToInOutHeaders { get; set; }
        public virtual DbSet<tblIn_OutHeader> tblIn_OutHeader { get; set; }
        public virtual DbSet<tblIn_OutBody> tblIn_OutBody { get; set; }
        public virtual DbSet<tblKalaHeader> tblKalaHeaders { get; set; }
        public virtual DbSet<tblDictionary> tblDictionaries { get; set; }
        public virtual DbSet<tblStkProduct> tblStkProducts { get; set; }
        public virtual DbSet<tblStock> tblStocks { get; set; }
        public virtual DbSet<tbl_Acc_DocumentHeader> tbl_Acc_DocumentHeader { get; set; }
        public virtual DbSet<tbl_Acc_DocumentBody> tbl_Acc_DocumentBody { get; set; }
        /// <summary>
        /// FrmProduction reads tbl_Acc_Coding to turn the account ids on its cost lines into their
        /// dcCode values.
        /// </summary>
        public virtual DbSet<tbl_Acc_Coding> tbl_Acc_Coding { get; set; }
        public virtual DbSet<tbl_Acc_Shablon> tbl_Acc_Shablon { get; set; }
    }
}
