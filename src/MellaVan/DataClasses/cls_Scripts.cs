/*
 * Holds four SQL Server ALTER PROCEDURE scripts and applies them through IDU.Doing: two procedures
 * insert into tblFiles and tblFileToObject, and two update rows in those tables. Execute builds
 * each script string in turn and hands it to executeStrSqlCompare. That method cuts the script
 * into batches and runs them one by one on a single IDU instance. Errors are caught at both
 * levels, so a script that fails to apply does not stop the scripts after it. ALTER PROCEDURE only
 * succeeds when the procedure already exists in the target database.
 */
using System;
using System.Data.SqlClient;
using Create_Properties;

namespace MellaVan.DataClasses
{
    public class cls_Scripts
    {
        #region execute string script

        /// <summary>
        /// Runs a script as a sequence of batches, in order, all through the same IDU object. An
        /// exception from one batch is caught and dropped, so the remaining batches still run and
        /// the caller never sees the failure.
        /// </summary>
        static void executeStrSqlCompare(string strSql)
        {
            string[] queries;
            int i;
            // Split is case-sensitive and cuts at every occurrence of the uppercase text "GO",
            // wherever it appears, not only on a line of its own. None of the four scripts below
            // contains that text, so each one arrives as a single element and runs as one batch.
            queries = strSql.Split(new string[] { "GO" }, StringSplitOptions.None);
            IDU objIDU = new IDU();
            for (i = 0; i <= queries.Length - 1; i++)
            {
                string CurrentSql = queries[i];
                try
                {
                    objIDU.Doing(CurrentSql);
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
        }

        #endregion

        #region SqlCode

        public static string sql_Constants_1()
        {
            return @"ALTER PROCEDURE [dbo].[addtblFiles] @vcfileName        NTEXT, 
                                    @vcfileNamePersian NTEXT, 
                                    @dcfileSize        INT, 
                                    @binaryFile        VARBINARY(MAX), 
                                    @vcfileType        NTEXT, 
                                    @dcidApp           INT, 
                                    @dcidUser          INT, 
                                    @dcField_1         INT, 
                                    @dcField_2         INT, 
                                    @vcText_1          NTEXT, 
                                    @vcText_2          NTEXT, 
                                    @bBit              BIT 
AS 
     DECLARE @AddError INT; 
     SET NOCOUNT ON; 
     BEGIN TRANSACTION; 
     INSERT INTO tblFiles 
     (vcfileName, 
      vcfileNamePersian, 
      dcfileSize, 
      binaryFile, 
      vcfileType, 
      dcidApp, 
      dcidUser, 
      dDate, 
      dcField_1, 
      dcField_2, 
      vcText_1, 
      vcText_2, 
      bBit 
     ) 
     VALUES 
     (@vcfileName, 
      @vcfileNamePersian, 
      @dcfileSize, 
      @binaryFile, 
      @vcfileType, 
      @dcidApp, 
      @dcidUser, 
      GETDATE(), 
      @dcField_1, 
      @dcField_2, 
      @vcText_1, 
      @vcText_2, 
      @bBit 
     ); 
     SET @AddError = @@Error; 
     IF @AddError = 0 
         COMMIT TRANSACTION; 
         ELSE 
     ROLLBACK TRANSACTION; 
     SELECT ISNULL(SCOPE_IDENTITY(), -1) AS dcscop;  
 ";
        }

        public static string sql_Constants_2()
        {
            return @"ALTER PROCEDURE [dbo].[addtblFileToObject] @dcidFile   INT, 
                                           @dcidApp    INT, 
                                           @dcidUser   INT, 
                                           @dcidObject INT, 
                                           @dcidDomain INT, 
                                           @dcField_1  INT, 
                                           @dcField_2  INT, 
                                           @vcText_1   NTEXT, 
                                           @vcText_2   NTEXT, 
                                           @bBit       BIT 
AS 
     DECLARE @AddError INT; 
     SET NOCOUNT ON; 
     BEGIN TRANSACTION; 
     INSERT INTO tblFileToObject 
     (dcidFile, 
      dcidApp, 
      dcidUser, 
      dcidObject, 
      dcidDomain, 
      dDate, 
      dcField_1, 
      dcField_2, 
      vcText_1, 
      vcText_2, 
      bBit 
     ) 
     VALUES 
     (@dcidFile, 
      @dcidApp, 
      @dcidUser, 
      @dcidObject, 
      @dcidDomain, 
      GETDATE(), 
      @dcField_1, 
      @dcField_2, 
      @vcText_1, 
      @vcText_2, 
      @bBit 
     ); 
     SET @AddError = @@Error; 
     IF @AddError = 0 
         COMMIT TRANSACTION; 
         ELSE 
     ROLLBACK TRANSACTION; 
     SELECT ISNULL(SCOPE_IDENTITY(), -1) AS dcscop;  
";
        }
        public static string sql_Constants_3()
        {
            return @"ALTER PROCEDURE [dbo].[updatetblFileToObject] @dcid       INT, 
                                              @dcidFile   INT   = NULL, 
                                              @dcidApp    INT   = NULL, 
                                              @dcidUser   INT   = NULL, 
                                              @dcidObject INT   = NULL, 
                                              @dcidDomain INT   = NULL, 
                                              @dcField_1  INT   = NULL, 
                                              @dcField_2  INT   = NULL, 
                                              @vcText_1   NTEXT = NULL, 
                                              @vcText_2   NTEXT = NULL, 
                                              @bBit       BIT   = NULL 
AS 
     DECLARE @UpdateError INT; 
     SET NOCOUNT ON; 
     BEGIN TRANSACTION; 
     UPDATE tblFileToObject 
       SET 
           dcidFile = @dcidFile, 
           dcidApp = @dcidApp, 
           dcidUser = @dcidUser, 
           dcidObject = @dcidObject, 
           dcidDomain = @dcidDomain, 
           dcField_1 = @dcField_1, 
           dcField_2 = @dcField_2, 
           vcText_1 = @vcText_1, 
           vcText_2 = @vcText_2, 
           bBit = @bBit 
     WHERE dcid = @dcid; 
     SET @UpdateError = @@Error; 
     IF @UpdateError = 0 
         COMMIT TRANSACTION; 
         ELSE 
     ROLLBACK TRANSACTION; 
";
        }
        public static string sql_Constants_4()
        {
            return @" ALTER PROCEDURE [dbo].[updatetblFiles] @dcid              INT,
                                        @vcfileName        NTEXT          = NULL,
                                        @vcfileNamePersian NTEXT          = NULL,
                                        @dcfileSize        INT            = NULL,
                                        @binaryFile        VARBINARY(MAX) = NULL,
                                        @vcfileType        NTEXT          = NULL,
                                        @dcidApp           INT            = NULL,
                                        @dcidUser          INT            = NULL,
                                        @dcField_1         INT            = NULL,
                                        @dcField_2         INT            = NULL,
                                        @vcText_1          NTEXT          = NULL,
                                        @vcText_2          NTEXT          = NULL,
                                        @bBit              BIT            = NULL
 AS
      DECLARE @UpdateError INT;
      SET NOCOUNT ON;
      BEGIN TRANSACTION;
      UPDATE tblFiles
        SET
            vcfileName = @vcfileName,
            vcfileNamePersian = @vcfileNamePersian,
            dcfileSize = @dcfileSize,
            binaryFile = CASE
                             WHEN @binaryFile IS NULL
                             THEN binaryFile
                             ELSE @binaryFile
                         END,
            vcfileType = @vcfileType,
            dcidApp = @dcidApp,
            dcidUser = @dcidUser,
            dDate_1 = GETDATE(),
            dcField_1 = @dcField_1,
            dcField_2 = @dcField_2,
            vcText_1 = @vcText_1,
            vcText_2 = @vcText_2,
            bBit = @bBit
      WHERE dcid = @dcid;
      SET @UpdateError = @@Error;
      IF @UpdateError = 0
          COMMIT TRANSACTION;
          ELSE
      ROLLBACK TRANSACTION; 
";
        }

        #endregion

        /// <summary>
        /// Applies the four procedure scripts in a fixed order, one call each.
        /// </summary>
        public static void Execute()
        {
            IDU oIDU = new IDU();
            // Each call has its own catch, so an exception from building or running one script
            // does not skip the ones that follow.
            try { executeStrSqlCompare(sql_Constants_1()); } catch { }
            try { executeStrSqlCompare(sql_Constants_2()); } catch { }
            try { executeStrSqlCompare(sql_Constants_3()); } catch { }
            try { executeStrSqlCompare(sql_Constants_4()); } catch { }
        }
    }
}
