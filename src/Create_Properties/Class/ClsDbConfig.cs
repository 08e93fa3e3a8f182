/*
 * Sets up SQL Server databases for the application and stores its connection settings. It lists
 * the databases on a server, creates a login, creates a database and runs a setup script in it,
 * backs databases up and restores them, and checks whether a database exists. Most methods build
 * T-SQL by joining strings, passing identifiers through SqlName and quoted literals through
 * SqlText, and run it over Windows-authenticated connections with no catalog named. Backup,
 * restore, creation and the connection tests catch their exceptions, so callers learn of failure
 * only through a null, empty or false return, or not at all for void methods. Connection settings
 * are encrypted with the class-wide key before they are written to the registry, and ISDBNULL
 * reads the database-name entry back to decide whether a database has been configured.
 */
using FarsiLibrary.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using ZARA.Class;

namespace Create_Properties.Class
{
    /// <summary>
    /// Stateless helpers; the only shared state is the encryption key field, so the methods can be
    /// called in any order.
    /// </summary>
    public static class ClsDbConfig
    {

        /// <summary>
        /// Numbering starts at 1, so default(enu_Soft), which is 0, matches none of the named
        /// members.
        /// </summary>
        public enum enu_Soft : int
        {
            CRM=1,Mat=2,Resturant=3
        }
        /// <summary>
        /// Passed as the key to every CryptorEngine.Encrypt call in WritedbConfiginRegister; being
        /// internal, other code in the assembly can read it too.
        /// </summary>
        internal static string  vcKeyHashData = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Escapes text for a single-quoted T-SQL literal by doubling each quote, so O'Brien
        /// becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Escapes text for a [bracketed] T-SQL identifier by doubling each closing bracket, so a]b
        /// becomes a]]b; null becomes an empty string.
        /// </summary>
        private static string SqlName(string value)
        {
            return (value ?? "").Replace("]", "]]");
        }

       /// <summary>
       /// Returns the names of the server's databases when a connection can be made, or null when
       /// the test fails or anything throws; an exception is also shown in a message box.
       /// </summary>
       public static DataSet TestConnection(bool WindowsAuthenciation, string vcServerName, string vcUserNameSql, string vcPassWordSql)
        {
            string contr = string.Empty;
            if (WindowsAuthenciation == false)
            {
              // SQL authentication puts the user and password in the string, and no catalog is
              // named because only the server-wide database list is queried.
              contr  =  "server=" + vcServerName + ";initial catalog=;User ID=" + vcUserNameSql + ";Password=" + vcPassWordSql;
            }
            else
            {
                contr =  contr ="server=" + vcServerName + ";initial catalog=;Integrated Security=True;";

            }

            var connection = new  ClsConnection(contr);
            try
            {
                // The returned DataSet's first table has a single name column, one row per
                // database.
                if (connection.TestConnection())
                    return connection.GetData("select name from sys.sysdatabases");
                return null;
                }
            catch (Exception ex)
            {
                MessageBox.Show("خطا بانک اطلاعاتی" + ex.Message, "ارتیاط", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;

            }
          
        }
        /// <summary>
        /// Returns the full path of the backup file on success and an empty string on failure, so
        /// callers can test the result for emptiness.
        /// </summary>
        public static string  BackUpDb(string vcServerName, string vcUserNameSql, string vcPassWordSql, string dbName, string vcPathSave,bool bShowMessage=true)
        {
            try
            {
                // Example: folder D:\Bk, database Shop and time 9:05:07 give
                // D:\Bk\Shop_BackUp_<date>_957.bak, because hour, minute and second are not
                // zero-padded.
                string vcName = vcPathSave + "\\" + dbName + "_BackUp_" + ClsDateTime.Date_Now_Int().ToString() + "_" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".bak";
                // WITH INIT overwrites any backup sets already in a file of the same name instead
                // of appending to it.
                string vc_Command = " BACKUP DATABASE  [" + SqlName(dbName) + "]   TO  DISK = '" + SqlText(vcName) + "'   WITH     INIT ,      NOUNLOAD ,      NOSKIP ,       STATS = 10,       NOFORMAT ";
                SqlConnection connection = new SqlConnection();
                connectin connect = new connectin();
                // The server comes from the connection string of connectin.returned(), not from
                // the server, user and password arguments.
                connection.ConnectionString = connect.returned().ConnectionString;
                SqlCommand SqlCommand = new SqlCommand();
                
                // 300 seconds, so large databases have five minutes before the command times out.
                SqlCommand.CommandTimeout = 300;

                connection.Open();
                SqlCommand.CommandText = vc_Command;
                SqlCommand.Connection = connection;
                SqlCommand.ExecuteNonQuery();
                connection.Close();
                if (bShowMessage)
                {

                    ZARA.Message.ShowMessage(" تهیه فایل پشتیبان با موفقیت انجام شد.");

                }
                return vcName;
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("پیفام خطا :\n"+ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

        }
        /// <summary>
        /// Returns true when listing the tables through the select class succeeds with a non-null
        /// table; any exception gives false without a message.
        /// </summary>
        public static bool  TestConnection()
        {
           DataTable  dtbl =null;
        
            string vc_sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";
            try
            {
                select s = new select();
                dtbl = s.selected_DataTable(vc_sql, "");
            }
            catch
            {
                return false;
             
            }
            if (dtbl != null)
            {
                return true;

            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Restores a backup under a new name and moves its files into a chosen folder; it returns
        /// false only when a client-side exception occurs.
        /// </summary>
        public static bool RestorDb_New(string vcServerName, string vcUserNameSql, string vcPassWordSql, string dbName, string vcPathSave,string vcDestination="",string vcNewNameDB="",bool Sql2017=false ) 
        {
            if (vcDestination == "")
                vcDestination = Application.StartupPath;
            if (vcNewNameDB == "")
                vcNewNameDB = dbName;
            // Example for the doubled quoting: the path C:\x'y.bak becomes the literal
            // 'C:\x''''y.bak', so @Path holds C:\x''y.bak, and inside the EXEC text
            // DISK='C:\x''y.bak' reads C:\x'y.bak. INSERT ... EXEC needs the table's columns to
            // match the result set of RESTORE FILELISTONLY, so Sql2017 adds the extra column that
            // newer servers return. The logical-name subqueries expect one data file and one log
            // file in the backup. Example targets: destination D:\Data and name Shop give
            // D:\Data\Shop.mdf and D:\Data\Shop_1.ldf.
            try
            {
              
                // @Path is pasted into dynamic SQL below, so its quotes are doubled twice
                string vc_sql = 
                    "DECLARE @Table TABLE ( \n"+
            "LogicalName VARCHAR(128), \n"+
            "[PhysicalName] VARCHAR(128), \n"+
            "[Type] VARCHAR, \n"+
            "[FileGroupName] VARCHAR(128), \n"+
            "[Size] VARCHAR(128), \n"+
            "[MaxSize] VARCHAR(128), \n"+
            "[FileId]VARCHAR(128), \n"+
            "[CreateLSN]VARCHAR(128), \n"+
            "[DropLSN]VARCHAR(128), \n"+
            "[UniqueId]VARCHAR(128), \n"+
            "[ReadOnlyLSN]VARCHAR(128), \n"+
            "[ReadWriteLSN]VARCHAR(128), \n"+
            "[BackupSizeInBytes]VARCHAR(128), \n"+
            "[SourceBlockSize]VARCHAR(128), \n"+
            "[FileGroupId]VARCHAR(128), \n"+
            "[LogGroupGUID]VARCHAR(128), \n"+
            "[DifferentialBaseLSN]VARCHAR(128), \n"+
            "[DifferentialBaseGUID]VARCHAR(128), \n"+
            "[IsReadOnly]VARCHAR(128), \n"+
            "[IsPresent]VARCHAR(128), \n"+
            "[TDEThumbprint]VARCHAR(128) \n"+
            "" + (Sql2017 == true ? ",[snapshotUrl] VARCHAR(MAX) " : "") + ""+
             "        ) \n "+
                      " "+
           "DECLARE @Path VARCHAR(1000) =  \n "+
            "        '"+SqlText(SqlText(vcPathSave))+"' \n "+
                      " "+
           "DECLARE @LogicalNameData     VARCHAR(128), \n"+
           "        @LogicalNameLog      VARCHAR(128) \n "+
                      " "+
           "INSERT INTO @table \n"+
           "EXEC ( \n"+
           "         ' \n "+
           "RESTORE FILELISTONLY  \n "+
           "   FROM DISK=''' + @Path + ''' \n "+
           "   ' \n "+
           "     ) \n "+
                      " "+
           "SET @LogicalNameData = ( \n"+
           "        SELECT LogicalName \n"+
           "        FROM   @Table \n"+
        "        WHERE  TYPE = 'D' \n"+
           "    ) \n "+
                      " "+
           "SET @LogicalNameLog = ( \n"+
             "   SELECT LogicalName \n"+
            "    FROM   @Table \n"+
            "    WHERE  TYPE = 'L' \n"+
            "    ) \n "+
                      " "+
                      " "+
           "IF @LogicalNameData <> '' \n"+
           "BEGIN \n"+
            "    BEGIN TRY \n"+
            "    	RESTORE DATABASE ["+SqlName(vcNewNameDB)+"] FROM DISK =  \n"+
            "    	'"+SqlText(vcPathSave)+"'  \n"+
            "    	WITH FILE = 1, MOVE @LogicalNameData TO  \n"+
            "    	'"+SqlText(vcDestination)+"\\"+SqlText(vcNewNameDB)+".mdf', MOVE  \n"+
            "    	@LogicalNameLog TO '"+SqlText(vcDestination)+"\\"+SqlText(vcNewNameDB)+"_1.ldf', NOUNLOAD,  \n"+
            "    	REPLACE,  \n"+
            "    	STATS = 10 \n"+
            "    END TRY \n"+
            "    BEGIN CATCH \n"+
            "    	SELECT ERROR_NUMBER()     AS ErrorNumber, \n"+
            "    	       ERROR_SEVERITY()   AS ErrorSeverity, \n"+
            "    	       ERROR_STATE()      AS ErrorState, \n"+
            "    	       ERROR_PROCEDURE()  AS ErrorProcedure, \n"+
            "    	       ERROR_LINE()       AS ErrorLine, \n"+
            "    	       ERROR_MESSAGE()    AS ErrorMessage \n"+
            "    END CATCH \n"+
            "END";
              
                // Windows authentication is used whatever SQL user and password were passed.
                var  vcCon = "server=" + vcServerName + ";initial catalog=;Integrated Security=True";
               
                SqlConnection connection = new SqlConnection();
                connection.ConnectionString = vcCon;
                
                // CommandTimeout is in seconds, so the restore batch gets a very long limit.
                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(vc_sql, connection) { Connection = connection, CommandTimeout = 300000 });
                DataSet dsResult = new DataSet();
                connection.Open();
                adapter.Fill(dsResult);
                connection.Close();
              
                // Only the CATCH block's SELECT sends rows to the client, because INSERT ... EXEC
                // returns none, so a non-empty first table means the restore failed on the server.
                if (dsResult != null && dsResult.Tables.Count > 0 && dsResult.Tables[0].Rows.Count > 0)
                {
                    ZARA.Message.ShowMessage("خطا در بازگردانی اطلاعات رخ داده است .شرح خطا :"+"شماره خطا :"+
                        dsResult.Tables[0].Rows[0]["ErrorNumber"]?.ToString() + "\n"+dsResult.Tables[0].Rows[0]["ErrorSeverity"]?.ToString() + "\n" + 
                        dsResult.Tables[0].Rows[0]["ErrorState"]?.ToString() + "\n"+dsResult.Tables[0].Rows[0]["ErrorProcedure"]?.ToString() + "\n" + 
                        dsResult.Tables[0].Rows[0]["ErrorLine"]?.ToString() + "\n"+dsResult.Tables[0].Rows[0]["ErrorMessage"]?.ToString()+"\n");
                }
             
                 // A server-side restore error caught by the CATCH block is shown in a message but
                 // still leads here and returns true.
                 return true;
            }

            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("پیغام خطا :\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false; 
        }
        /// <summary>
        /// Restores over an existing database of the same name, showing success or the error in a
        /// message; it returns nothing.
        /// </summary>
        public static void RestorDb(string vcServerName, string vcUserNameSql, string vcPassWordSql, string dbName, string vcPathSave)
        {
            bool bTrueRestore=true;
            try
            {
                string vc_sql = "  RESTORE DATABASE [" + SqlName(dbName) + "]    FROM  DISK = N'" + SqlText(vcPathSave)+
                "'WITH  FILE = 1,  NOUNLOAD ,  STATS = 10,  RECOVERY ,  REPLACE ";
                string vcCon = "server=" + vcServerName + ";initial catalog=;Integrated Security=True";
                SqlConnection connection = new SqlConnection();
                connection.ConnectionString = vcCon;
                
                SqlCommand command = new SqlCommand();
                command.Connection = connection;


                connection.Open();
                try

                {
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE drops other sessions so the restore can
                    // take the database; a failure here is ignored, for example when the database
                    // does not exist yet.
                    command.CommandText = "ALTER DATABASE [" + SqlName(dbName) + "]  SET SINGLE_USER WITH ROLLBACK IMMEDIATE  ";
                    command.ExecuteNonQuery();
                }
                catch
                { }
                // RECOVERY brings the restored database online and REPLACE lets it overwrite an
                // existing database.
                try
                {
                    command.CommandText = vc_sql;
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    ZARA.Message.ShowMessage("پیغام خطا :\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bTrueRestore = false;
                }
                try
                {
                    // Runs whether or not the restore succeeded, so the database is not left in
                    // single-user mode; errors are ignored.
                    command.CommandText = " ALTER DATABASE [" + SqlName(dbName) + "] SET MULTI_USER ";
                    command.ExecuteNonQuery();
                }
                catch
                {
                }
                    connection.Close();
            }
            catch (Exception ex)
            {
                bTrueRestore = false;
                ZARA.Message.ShowMessage("پیغام خطا :\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The success message appears only when neither the restore nor opening the connection
            // threw.
            if (bTrueRestore)
            {
                ZARA.Message.ShowMessage(" برگرداندن اطلاعات با موفقیت انجام گرفت.");
            }
        }
        /// <summary>
        /// Creates a SQL login with sysadmin rights unless a login of that name already exists.
        /// </summary>
        public static void Create_Log(string vcServerName, string vcUserNameSql, string vcPassWordSql)
        {


            // The user name is escaped twice in different ways, with SqlName inside [ ] and
            // SqlText inside N'...'. CHECK_POLICY and CHECK_EXPIRATION OFF let any password be
            // accepted and keep it from expiring.
            string vccommanddBCreate = " CREATE LOGIN [" + SqlName(vcUserNameSql) + "] WITH PASSWORD=N'" + SqlText(vcPassWordSql) + "', DEFAULT_DATABASE=[master], DEFAULT_LANGUAGE=[us_english], CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF "+
 " EXEC sys.sp_addsrvrolemember @loginame = N'"+SqlText(vcUserNameSql)+"', @rolename = N'sysadmin' " ;
            // The role is granted inside the same BEGIN...END, so an existing login is left
            // unchanged, password included, and gets no new role.
            string vccommand = "         IF NOT EXISTS"+
                "       (SELECT name "+
                "        FROM master.sys.server_principals"+
                "       WHERE name = '"+SqlText(vcUserNameSql)+"')"+
                  "          BEGIN "+
                        vccommanddBCreate+
                  "       END ";

                try
            {
                SqlConnection connection = new SqlConnection();
                connection.ConnectionString = "server=" + vcServerName + ";initial catalog=;Integrated Security=True";
                SqlCommand command = new SqlCommand();
                
                connection.Open();
                command.CommandText = vccommand;
                command.Connection = connection;
                command.ExecuteNonQuery();
                connection.Close();

               }


            catch ( Exception ex)
            {
                ZARA.Message.ShowMessage("خطا بانک اطلاعاتی\nپیغام خطا :\n" + ex.Message, "ارتیاط", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
        /// <summary>
        /// Creates an empty database and then runs the given setup script inside it, reporting the
        /// outcome in a message box.
        /// </summary>
        public static void Create_db(string vcServerName, string vcUserNameSql, string vcPassWordSql, string dbName, string vcScriptSql, string vcPath)
        {
            string vcName = SqlName(dbName);
            string vcText = SqlText(dbName);
            string vcFolder = SqlText(vcPath);
            // Files are named after the database in vcPath, for example Shop.mdf and Shop_log.ldf.
            // The database uses the Arabic_CS_AS_WS collation, and every ALTER in this one batch
            // sets an option on the new database.
            string vccommand = " CREATE DATABASE [" + vcName + "] ON  PRIMARY   ( NAME = N'" + vcText + "', FILENAME = N'" + vcFolder + "\\" + vcText + ".mdf' , SIZE = 5120KB , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )   LOG ON   ( NAME = N'" + vcText + "_log', FILENAME = N'" + vcFolder + "\\" + vcText + "_log.ldf' , SIZE = 1024KB , MAXSIZE = 2048GB , FILEGROWTH = 10%) COLLATE Arabic_CS_AS_WS ALTER DATABASE [" + vcName + "] SET ANSI_NULL_DEFAULT OFF   ALTER DATABASE [" + vcName + "] SET ANSI_NULLS OFF   ALTER DATABASE [" + vcName + "] SET ANSI_PADDING OFF   ALTER DATABASE [" + vcName + "] SET ANSI_WARNINGS OFF   ALTER DATABASE [" + vcName + "] SET ARITHABORT OFF   ALTER DATABASE [" + vcName + "] SET AUTO_CLOSE OFF   ALTER DATABASE [" + vcName + "] SET AUTO_CREATE_STATISTICS ON   ALTER DATABASE [" + vcName + "] SET AUTO_SHRINK OFF   ALTER DATABASE [" + vcName + "] SET AUTO_UPDATE_STATISTICS ON   ALTER DATABASE [" + vcName + "] SET CURSOR_CLOSE_ON_COMMIT OFF   ALTER DATABASE [" + vcName + "] SET CURSOR_DEFAULT  GLOBAL   ALTER DATABASE [" + vcName + "] SET CONCAT_NULL_YIELDS_NULL OFF   ALTER DATABASE [" + vcName + "] SET NUMERIC_ROUNDABORT OFF   ALTER DATABASE [" + vcName + "] SET QUOTED_IDENTIFIER OFF   ALTER DATABASE [" + vcName + "] SET RECURSIVE_TRIGGERS OFF   ALTER DATABASE [" + vcName + "] SET  DISABLE_BROKER   ALTER DATABASE [" + vcName + "] SET AUTO_UPDATE_STATISTICS_ASYNC OFF   ALTER DATABASE [" + vcName + "] SET DATE_CORRELATION_OPTIMIZATION OFF   ALTER DATABASE [" + vcName + "] SET TRUSTWORTHY OFF   ALTER DATABASE [" + vcName + "] SET ALLOW_SNAPSHOT_ISOLATION OFF   ALTER DATABASE [" + vcName + "] SET PARAMETERIZATION SIMPLE   ALTER DATABASE [" + vcName + "] SET READ_COMMITTED_SNAPSHOT OFF   ALTER DATABASE [" + vcName + "] SET  READ_WRITE   ALTER DATABASE [" + vcName + "] SET RECOVERY FULL   ALTER DATABASE [" + vcName + "] SET  MULTI_USER   ALTER DATABASE [" + vcName + "] SET PAGE_VERIFY CHECKSUM    ALTER DATABASE [" + vcName + "] SET DB_CHAINING OFF  ";
            try
            {
                SqlConnection connection = new SqlConnection();
                connection.ConnectionString = "server=" + vcServerName + ";initial catalog=;Integrated Security=True";
             
            
                SqlCommand createCommand = new SqlCommand();
                connection.Open();
                createCommand.CommandText = vccommand;
                createCommand.Connection = connection;
                createCommand.ExecuteNonQuery();
                connection.Close();
                // The script is cut at every line that holds only "GO" into separate batches, because
                // GO is not a T-SQL statement and cannot be sent to the server.
                string[] Command = System.Text.RegularExpressions.Regex.Split(vcScriptSql, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline);
                // The second connection names the new database as its catalog, so the script's
                // objects are created there rather than in the default database.
                SqlConnection connection2 = new SqlConnection();
                connection2.ConnectionString = "server=" + vcServerName + ";initial catalog= " + dbName + ";Integrated Security=True";
                SqlCommand batchCommand = new SqlCommand();
                batchCommand.Connection = connection2;
                string vcErrors = "";
                // The split is case-sensitive, so a lower-case go stays inside a batch and is sent
                // to the server; the \s* around GO also absorbs the \r of Windows line endings.
                for (int i = 0; i < Command.Length; i++)
                {
                    vccommand = Command[i];
                    // A piece left empty by a GO at the start or end of the script holds no statement.
                    if (vccommand.Trim() == "")
                        continue;
                    try
                    {
                        // The connection is opened and closed for each batch. A failing batch's
                        // error is kept and the next one still runs.
                        connection2.Open();

                        batchCommand.CommandText = vccommand;
                        batchCommand.ExecuteNonQuery();
                        connection2.Close();

                    }
                    catch (Exception ex)
                    {
                        connection2.Close();
                        vcErrors += ex.Message + "\n";
                    }
                }

                // Success is shown only when every script batch ran; otherwise the batches' errors are shown.
                if (vcErrors == "")
                    ZARA.Message.ShowMessage("بانک اطلاعاتی با موفقیت ساخته شد.");
                else
                    ZARA.Message.ShowMessage("خطا در ساخت بانک اطلاعاتی\n" + vcErrors);
            }


            catch (Exception ex)
            {
                // Reached when CREATE DATABASE fails, for example when the name already exists, so
                // the script is not run.
                ZARA.Message.ShowMessage("خطا در ساخت بانک اطلاعاتی\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Returns the stored value as written, still encrypted when WritedbConfiginRegister wrote
        /// it; the cast gives null for a missing value.
        /// </summary>
        public static string GetRegisterySoftWare( String key)
        {
            ZARA.Registry rg = new ZARA.Registry();
            return (string)rg.Read(key);
            
        }
        /// <summary>
        /// Each setting is encrypted with the shared key before it is written, and the bool is
        /// stored as the text True or False.
        /// </summary>
        public static void WritedbConfiginRegister(string vcServerName, string vcDatabaseName, string vcuserName, string vcPass,bool bwindows)
        {
            ZARA.Registry rg = new ZARA.Registry();
            rg.Write(ClsConstants.Server, ZARA.CryptorEngine.Encrypt(vcServerName, true,vcKeyHashData));
            
            rg.Write(ClsConstants.DataBaseName, ZARA.CryptorEngine.Encrypt(vcDatabaseName, true, vcKeyHashData));
            rg.Write(ClsConstants.UserName, ZARA.CryptorEngine.Encrypt( vcuserName, true, vcKeyHashData));
            rg.Write(ClsConstants.PassWord, ZARA.CryptorEngine.Encrypt(vcPass, true, vcKeyHashData));
            rg.Write(ClsConstants.Windo, ZARA.CryptorEngine.Encrypt(bwindows.ToString(), true, vcKeyHashData));

        }
       
        /// <summary>
        /// Returns true when the table query runs on the given connection without an exception;
        /// Fill opens and closes the connection itself when it is closed.
        /// </summary>
        public static bool TestConnection(SqlConnection connection)
        {
            DataSet dtbl = null;
            
            string vc_sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";
            try
            {

                SqlDataAdapter adapter = new SqlDataAdapter(vc_sql, connection);
               
                dtbl = new DataSet();
                adapter.Fill(dtbl);
            }
            catch
            {
                return false;

            }
            if (dtbl != null)
            {
                return true;
            }
            else
            {
                return false;

            }
        }
        /// <summary>
        /// Returns true when a database of that name exists on the server reached through the
        /// select class.
        /// </summary>
        public static bool CheckExistDB(string vcDataBase)
        {
            select s = new select();
            // db_id yields null for an unknown name, so the batch returns one row whose bit is 1
            // only when the database exists.
            string vc_að = "DECLARE @dcResult BIT=0; \n"+
                "if db_id('"+SqlText(vcDataBase)+"') is not null \n"+
                " SET @dcResult=1; \n "+
                " \n "+
                "SELECT @dcResult AS dcResult";
            DataTable dtblResult = s.selected_DataTable(vc_að, "");

       
            // The bit arrives as a .NET bool whose text is True or False, which Convert.ToBoolean
            // parses back; a null table also counts as not existing.
            if (dtblResult == null || Convert.ToBoolean(dtblResult.Rows[0][0].ToString())==false)
            {
                return false;

            }
            return true;
        }
        /// <summary>
        /// Returns true when the registry holds no database name or an empty one, meaning no
        /// database has been configured yet.
        /// </summary>
        public static bool ISDBNULL()
        {
            var db = GetRegisterySoftWare(ClsConstants.DataBaseName);
        
            if(db ==null || db =="")
            {
                return true;

            }

            return false;
        }
        public static bool bCheckIsDBCorrect(enu_Soft enu)
        {

            if (enu == enu_Soft.Resturant)
            {
           
                return false;        
            }
            else
            {
            
                return false;     
            }
        }



    }
}
