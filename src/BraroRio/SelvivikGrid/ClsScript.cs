/*
 * Creates tblGridColumns, the table ClsGrid reads and writes, by running one CREATE TABLE batch
 * through IDU.Doing and swallowing any exception it throws.
 */
using Create_Properties;

namespace BraroRio.SelvivikGrid
{
    public class ClsScript
    {
        public void Execute()
        {
            // dcid is an identity starting at 1, so the ids from SCOPE_IDENTITY in ClsGrid.Write
            // are positive, which the res > 0 check in AddOneColumnToDb relies on.
            var _vcStr = " \nCREATE TABLE [dbo].[tblGridColumns]( \n" +
"\t[dcid] [int] IDENTITY(1,1) , \n" +
"\t[dcCodeGrid] [int] NULL, \n" +
"\t[vcColumnName] [nvarchar](max) NULL, \n" +
"\t[bShow] [bit] NULL, \n" +
"\t[dcWidth] [int] NULL, \n" +
"\t[bB1] [bit] NULL, \n" +
"\t[bB2] [bit] NULL, \n" +
"\t[vcT1] [nvarchar](max) NULL, \n" +
"\t[vcT2] [nvarchar](max) NULL, \n" +
"\t[dcD1] [int] NULL, \n" +
"\t[dcD2] [int] NULL, \n" +
"\t CONSTRAINT [PK_tblGridColumns] PRIMARY KEY CLUSTERED  \n" +
"( \n" +
"\t[dcid] ASC \n" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] \n" +
") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] \n" +
"";

            var _comp = new IDU();
            try
            {
                _comp.Doing(_vcStr);
            }
            catch
            {

            }
        }
    }
}
