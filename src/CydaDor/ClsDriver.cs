using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace CydaDor
{
    /// <summary>
    /// The drivers' settings that frmDirverSetting shows and saves: the commission row of each vehicle
    /// and passenger type (tblDriverSetting) and the logout times of each vehicle type
    /// (tblDriverTimeSetting). Each pair, and each vehicle, has one row; a save updates it or adds it.
    /// </summary>
    public static class ClsDriver
    {
        /// <summary>The commission row of one vehicle and passenger type (no rows when none is stored).</summary>
        public static DataTable GetData(int dcidVehicleType, int dcidPassengerType)
        {
            return Select("SELECT TOP 1 dcid, dcTypeDefault, dcPriceDefault, dcMaxPercentUser, bActivetimeExtraGift, vcStartTime, vcEndTime, dcTypetimeExtraGift, dcPriceExtraGrift FROM tblDriverSetting WHERE dcidVehicleType = @dcidVehicleType AND dcidPassengerType = @dcidPassengerType",
                P("dcidVehicleType", dcidVehicleType), P("dcidPassengerType", dcidPassengerType));
        }

        /// <summary>The logout times of one vehicle type (no rows when none is stored).</summary>
        public static DataTable GetData_TimeSetting(int dcidVehicleType)
        {
            return Select("SELECT TOP 1 dcMaxWaitTimeForLogout, dcMaxAutoTimelogout FROM tblDriverTimeSetting WHERE dcidVehicleType = @dcidVehicleType",
                P("dcidVehicleType", dcidVehicleType));
        }

        /// <summary>
        /// Stores the commission row of a vehicle and passenger type: the row dcid is updated, else one
        /// is added. Returns the rows written.
        /// </summary>
        public static int SaveDriverSetting(int dcid, int dcidVehicleType, int dcidPassengerType, int dcTypeDefault, decimal dcPriceDefault,
            decimal dcMaxPercentUser, bool bActivetimeExtraGift, string vcStartTime, string vcEndTime, int dcTypetimeExtraGift, decimal dcPriceExtraGrift)
        {
            return Execute(@"UPDATE tblDriverSetting SET dcidVehicleType = @dcidVehicleType, dcidPassengerType = @dcidPassengerType, dcTypeDefault = @dcTypeDefault, dcPriceDefault = @dcPriceDefault, dcMaxPercentUser = @dcMaxPercentUser, bActivetimeExtraGift = @bActivetimeExtraGift, vcStartTime = @vcStartTime, vcEndTime = @vcEndTime, dcTypetimeExtraGift = @dcTypetimeExtraGift, dcPriceExtraGrift = @dcPriceExtraGrift
 WHERE dcid = @dcid
IF @@ROWCOUNT = 0
 INSERT INTO tblDriverSetting (dcidVehicleType, dcidPassengerType, dcTypeDefault, dcPriceDefault, dcMaxPercentUser, bActivetimeExtraGift, vcStartTime, vcEndTime, dcTypetimeExtraGift, dcPriceExtraGrift)
 VALUES (@dcidVehicleType, @dcidPassengerType, @dcTypeDefault, @dcPriceDefault, @dcMaxPercentUser, @bActivetimeExtraGift, @vcStartTime, @vcEndTime, @dcTypetimeExtraGift, @dcPriceExtraGrift)",
                P("dcid", dcid), P("dcidVehicleType", dcidVehicleType), P("dcidPassengerType", dcidPassengerType), P("dcTypeDefault", dcTypeDefault),
                P("dcPriceDefault", dcPriceDefault), P("dcMaxPercentUser", dcMaxPercentUser), P("bActivetimeExtraGift", bActivetimeExtraGift),
                P("vcStartTime", vcStartTime), P("vcEndTime", vcEndTime), P("dcTypetimeExtraGift", dcTypetimeExtraGift), P("dcPriceExtraGrift", dcPriceExtraGrift));
        }

        /// <summary>Stores the logout times of a vehicle type: its row is updated, else one is added.</summary>
        public static int SaveTimeDriverSetting(int dcidVehicleType, int dcMaxWaitTimeForLogout, int dcMaxAutoTimelogout)
        {
            return Execute(@"UPDATE tblDriverTimeSetting SET dcMaxWaitTimeForLogout = @dcMaxWaitTimeForLogout, dcMaxAutoTimelogout = @dcMaxAutoTimelogout WHERE dcidVehicleType = @dcidVehicleType
IF @@ROWCOUNT = 0
 INSERT INTO tblDriverTimeSetting (dcidVehicleType, dcMaxWaitTimeForLogout, dcMaxAutoTimelogout) VALUES (@dcidVehicleType, @dcMaxWaitTimeForLogout, @dcMaxAutoTimelogout)",
                P("dcidVehicleType", dcidVehicleType), P("dcMaxWaitTimeForLogout", dcMaxWaitTimeForLogout), P("dcMaxAutoTimelogout", dcMaxAutoTimelogout));
        }

        private static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value ?? System.DBNull.Value);
        }

        private static DataTable Select(string vcSql, params SqlParameter[] parameters)
        {
            using (connectin cn = new connectin())
            using (SqlCommand cmd = new SqlCommand(vcSql, cn.returned()))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        private static int Execute(string vcSql, params SqlParameter[] parameters)
        {
            using (connectin cn = new connectin())
            using (SqlCommand cmd = new SqlCommand(vcSql, cn.returned()))
            {
                cmd.Parameters.AddRange(parameters);
                cn.open();
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    cn.close();
                }
            }
        }
    }
}
