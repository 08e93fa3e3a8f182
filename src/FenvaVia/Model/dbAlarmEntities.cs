/*
 * Entity Framework context for the alert settings and their receivers, built the same way as
 * dbProductionEntities. Each new context assembles an entity connection string from the program's
 * own connection string and the embedded dbAlarm model resources. Building the model from code is
 * blocked.
 */
namespace FenvaVia
{
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// The alert settings (tbl_Alarm_Setting) and their receivers (tbl_Alarm_Recivers), over the
    /// program's own connection. The model is dbAlarm.csdl/.ssdl/.msl, embedded under those names.
    /// </summary>
    public partial class dbAlarmEntities : DbContext
    {
        public dbAlarmEntities()
            : base(Cn)
        {
        }

        private static string Cn
        {
            get
            {
                EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
                builder.Provider = "System.Data.SqlClient";
                // Read again for each new context, so it follows whatever connection returned()
                // gives at that time.
                builder.ProviderConnectionString = new Create_Properties.connectin().returned().ConnectionString;
                builder.Metadata = @"res://*/dbAlarm.csdl|res://*/dbAlarm.ssdl|res://*/dbAlarm.msl";
                return builder.ConnectionString;
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // This runs only if Entity Framework tries to build the model from code, which the
            // metadata connection string prevents.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<tbl_Alarm_Setting> tbl_Alarm_Setting { get; set; }
        public virtual DbSet<tbl_Alarm_Recivers> tbl_Alarm_Recivers { get; set; }
    }
}
