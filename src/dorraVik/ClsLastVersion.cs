/*
 * Brings the database up to the schema that the payment-terminal code reads. It creates
 * tblBase_PozBank, then adds the dcidBank column, and runs each statement through IDU.Doing on its
 * own.
 */
using Create_Properties;

namespace dorraVik
{
    public static class ClsLastVersion
    {
        public static void Excute()
        {
            Create_Properties.IDU obj = new IDU();

            string Sql_new_tabel = @"CREATE TABLE [dbo].[tblBase_PozBank](
	[dcid] [int] IDENTITY(1,1) NOT NULL,
	[vcName] [nvarchar](500) NULL,
	[dcKindPoz] [int] NULL,
	[vcComPort] [nvarchar](50) NULL,
	[bActive] [bit] NULL,
	[dcUnicIdSys] [int] NULL,
 CONSTRAINT [PK_tblBase_PozBank] PRIMARY KEY CLUSTERED 
(
	[dcid] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";
            // Any exception is swallowed, so the ALTER below still runs when the CREATE fails.
            try
            {
                obj.Doing(Sql_new_tabel);
            }
            catch
            {

            }

            // dcidBank is the column that GetKindpoze and GetIp filter on. An exception from
            // running this again is swallowed the same way as above.
            Sql_new_tabel = @"alter table tblBase_PozBank ADD dcidBank INT ";
            try
            {
                obj.Doing(Sql_new_tabel);
            }
            catch
            {

            }
        }
    }
}
