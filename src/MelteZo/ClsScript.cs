/*
 * Builds and seeds a SQL Server schema for menus, roles, users and the links between them by
 * composing T-SQL text and handing each piece to the shared objI.Doing call. ExecuteScript creates
 * the tables, the add and update stored procedures, the foreign keys and the dcSortId column in a
 * fixed order, and stops at the first step that returns false or throws.
 * executeScript__AddDefaultAccess then seeds a default role, user, user-role link and menu tree,
 * and replaces the updatetblControlToRole body. It depends on those tables, on dcSortId and on
 * that procedure already existing, so it has to run after ExecuteScript has got past them. The one
 * static IDU instance is the only state the methods share.
 */
using System;
using System.Runtime.CompilerServices;
using Create_Properties;

namespace MelteZo
{
    /// <summary>
    /// Holds only static members: two public entry points, plus private steps that ExecuteScript
    /// calls in sequence.
    /// </summary>
    public class ClsScript
    {
        /// <summary>
        /// Single IDU instance, created when the type is first used and shared by every method.
        /// Each T-SQL string in this class goes through its Doing method, and the table and
        /// procedure steps return its bool result unchanged.
        /// </summary>
        private static Create_Properties.IDU objI = new Create_Properties.IDU();

        /// <summary>
        /// Returns true only when all seventeen steps ran and each returned true. The first step
        /// that returns false or throws ends the run with false, and the steps after it are
        /// skipped. The exception is discarded, so the caller learns that some step failed but not
        /// which one.
        /// </summary>
        public static bool ExecuteScript()
        {
            // On a database where tblMenuMaker does not exist yet, the ALTER inside this step has
            // no table to change and its failure is swallowed there. The CREATE for
            // tblControlToRole decides the result, and dcSortId then reaches tblMenuMaker only
            // through AddSortIdColumn at the end.
            try{if(AddSortIdAndCreateControlToRoleTable()==false){return false;}}
            catch(Exception ext){return false;}
            // All four tables are created before AddForeignKeys, because each constraint it adds
            // needs both of the tables it links to exist.
            try{if(CreateMenuMakerTable()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateRoleTable()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUserTable()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUserToRoleTable()==false){return false;}}
            catch(Exception ext){return false;}
            // From here on, each step stores one stored procedure in its own Doing call; the
            // procedure bodies are only stored at this point, not run.
            try{if(CreateAddControlToRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            // Runs after the four table steps, so tblRole, tblMenuMaker, tblControlToRole and
            // tblUserToRole are all present when the constraints are added.
            try{if(AddForeignKeys()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateAddMenuMakerProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateAddRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateAddUserProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateAddUserToRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUpdateMenuMakerProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUpdateRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUpdateUserProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            try{if(CreateUpdateUserToRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            // Creates updatetblControlToRole, which executeScript__AddDefaultAccess later ALTERs,
            // so that method needs this step to have succeeded first.
            try{if(CreateUpdateControlToRoleProcedure()==false){return false;}}
            catch(Exception ext){return false;}
            // Runs last, after tblMenuMaker surely exists, so dcSortId is added even when the
            // ALTER in the first step found no table.
            try{if(AddSortIdColumn()==false){return false;}}
            catch(Exception ext){return false;}
            // Reached only when every one of the seventeen steps above returned true.
            return true;
        }

        /// <summary>
        /// Seeds default rows and then replaces the updatetblControlToRole body. It returns nothing
        /// and drops any exception from either batch, so a failure is invisible to the caller, and
        /// the second batch runs even when the first one failed. It needs tblMenuMaker with its
        /// dcSortId column, tblRole, tblUser, tblUserToRole and the updatetblControlToRole
        /// procedure to exist already, which ExecuteScript provides.
        /// </summary>
        public static void executeScript__AddDefaultAccess()
        {
            // The batch branches on whether tblMenuMaker has any row. When it is empty, the batch
            // reseeds the identity and then inserts the role, the user with dcidGroup set to that
            // role, the user-role link and the menu tree. Each later insert reads the id of an
            // earlier one through SCOPE_IDENTITY. When rows already exist, the batch only checks
            // for a domain-3 row with dcField_1 = 67 and, if there is none, inserts that one row
            // under the literal parent id 1. Example: a database seeded before that row existed
            // gets it once, and a rerun finds it and inserts nothing.
            string stQ = @" 
DECLARE @cnAll INT = 0 
SELECT @cnAll = COUNT(dcid) 
FROM   tblMenuMaker tmm 
 
IF @cnAll = 0 
BEGIN 
	DBCC CHECKIDENT('tblMenuMaker', RESEED, 0)   
    INSERT INTO tblRole 
      ( 
        vcName, 
        dDate, 
        dLastDateTime 
      ) 
    VALUES 
      ( 
        'مدير سيستم', 
        GETDATE(), 
        GETDATE() 
      )  
     
    DECLARE @dcidRole INT = SCOPE_IDENTITY()   
     
    INSERT INTO tblUser 
      ( 
        -- dcid -- this column value is auto-generated  
        vcFName, 
        vcLName, 
        vcUserName, 
        vcPassWord, 
        vcphone, 
        vcMobile, 
        vcAdress, 
        dDate, 
        dcidDomain, 
        vcAccess, 
        bDel, 
        dcidGroup, 
        dLastDateTime 
      ) 
    VALUES 
      ( 
        'کاربر پيش فرض', 
        '', 
        'EJ/rEBBDp44=', 
        'ZetL2KHa9T0=', 
        '05100000000', 
        '', 
        'نشاني نمونه', 
        GETDATE(), 
        NULL, 
        NULL, 
        0, 
        @dcidRole, 
        GETDATE() 
      )  
    DECLARE @dcidUser INT = SCOPE_IDENTITY()  
     
    INSERT INTO tblUserToRole 
      ( 
        dcidUser, 
        dcidRole, 
        dDate, 
        dLastDateTime 
      ) 
    VALUES 
      ( 
        @dcidUser, 
        @dcidRole, 
        GETDATE(), 
        GETDATE() 
      )  
     
    INSERT INTO tblMenuMaker 
      ( 
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'Setting', 
        'تنظيمات', 
        1, 
        NULL, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        0, 
        0, 
        0, 
        0 
      )  
     
    DECLARE @dcidNodeSetting INT = SCOPE_IDENTITY()  
     
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'UserManagment', 
        'مديريت کاربران', 
        2, 
        @dcidNodeSetting, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        0, 
        0, 
        0, 
        0 
      )  
     
    DECLARE @dcidNodeUserManager INT = SCOPE_IDENTITY()  
     
     
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'RoleList', 
        'ليست گروه هاي کاربري ', 
        3, 
        @dcidNodeUserManager, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        88, 
        0, 
        0, 
        0 
      )  
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'UsersList', 
        'ليست کاربران ', 
        3, 
        @dcidNodeUserManager, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        87, 
        0, 
        0, 
        0 
      )  
     
     
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'UserAccess', 
        'تعيين سطوح دسترسي گروهي', 
        3, 
        @dcidNodeUserManager, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        73, 
        0, 
        0, 
        0 
      )  
     
     
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2 
      ) 
    VALUES 
      ( 
        'MenuManagment', 
        'مديريت فرم ها و منو ها', 
        3, 
        @dcidNodeSetting, 
        GETDATE(), 
        GETDATE(), 
        @dcidRole, 
        1, 
        0, 
        0, 
        68, 
        0, 
        0, 
        0 
      ) 
    INSERT INTO tblMenuMaker 
      ( 
        -- dcid -- this column value is auto-generated  
        vcName, 
        vcText, 
        dcidDomain, 
        dcidParent, 
        dDate, 
        dLastDateTime, 
        dcidUser, 
        bActive, 
        vcField_1, 
        vcField_2, 
        dcField_1, 
        dcField_2, 
        bField_1, 
        bField_2, 
        dcSortId 
      ) 
    VALUES 
      ( 
        '', 
        'تنظيمات اصلي', 
        3, 
        @dcidNodeSetting, 
        GETDATE(), 
        GETDATE(), 
        1, 
        1, 
        'تنظيمات', 
        '', 
        67, 
        0, 
        0, 
        0, 
        1 
      ) 
END 
ELSE 
BEGIN 
    DECLARE @cn INT = 0;  
    SELECT @cn = COUNT(dcid) 
    FROM   tblMenuMaker tmm 
    WHERE  tmm.dcField_1 = 67 
           AND tmm.dcidDomain = 3  
     
    IF @cn = 0 
    BEGIN 
        INSERT INTO tblMenuMaker 
          ( 
            -- dcid -- this column value is auto-generated  
            vcName, 
            vcText, 
            dcidDomain, 
            dcidParent, 
            dDate, 
            dLastDateTime, 
            dcidUser, 
            bActive, 
            vcField_1, 
            vcField_2, 
            dcField_1, 
            dcField_2, 
            bField_1, 
            bField_2, 
            dcSortId 
          ) 
        VALUES 
          ( 
            '', 
            'تنظيمات اصلي', 
            3, 
            1, 
            GETDATE(), 
            GETDATE(), 
            1, 
            1, 
            'تنظيمات', 
            '', 
            67, 
            0, 
            0, 
            0, 
            1 
          ) 
    END 
END 
";
            // The empty-table branch builds this tree: Setting (domain 1, no parent) at the top,
            // UserManagment (domain 2) under it, and RoleList, UsersList and UserAccess (domain 3,
            // dcField_1 88, 87 and 73) under UserManagment. MenuManagment (domain 3, dcField_1 68)
            // and an unnamed row (domain 3, dcField_1 67, dcSortId 1) sit directly under Setting.
            // Most of these rows put the role id into dcidUser; the last row puts the literal 1
            // there.
            try
            {
                // Doing's bool result is not read and any exception is dropped, so the ALTER below
                // is attempted whatever happened here.
                objI.Doing(stQ);
            }
            catch(Exception ex)
            {
            }

            // Sent as a separate call because an ALTER PROCEDURE must be alone in its batch. The
            // procedure reads the control's tblMenuMaker row. For domain 3 it updates every
            // tblControlToRole row of this role whose control is a domain-3 menu row with the same
            // dcField_1; otherwise it updates one row by dcid and role. Unlike the body created by
            // CreateUpdateControlToRoleProcedure, both branches here filter on dcidRole. Example:
            // controls 10 and 11 are both domain 3 with dcField_1 67; a call for control 10 and
            // role 2 also updates role 2's row for control 11.
            stQ = @" 
ALTER PROCEDURE [dbo].[updatetblControlToRole] 
	@dcid INT = NULL, 
	@dcidRole INT = NULL, 
	@dcidControl INT = NULL, 
	@bvisible BIT = NULL, 
	@bActive BIT = NULL, 
	@dLastDateTime DATETIME = NULL, 
	@dDate date = NULL 
AS 
	DECLARE @UpdateError INT    
	SET NOCOUNT ON  
	BEGIN TRANSACTION    
	 
	DECLARE @dcFeild_1 INT   
	DECLARE @dcidDomain INT   
	 
	SELECT @dcidDomain = tmm.dcidDomain, 
	       @dcFeild_1 = tmm.dcField_1 
	FROM   tblMenuMaker tmm 
	WHERE  tmm.dcid = @dcidControl   
	 
	IF @dcidDomain = 3 
	BEGIN 
	    UPDATE tblControlToRole 
	    SET    bvisible          = @bvisible, 
	           bActive           = @bActive, 
	           dLastDateTime     = GETDATE() 
	    WHERE  dcidControl IN (SELECT dcid 
	                           FROM   tblMenuMaker tmm 
	                           WHERE  tmm.dcField_1 = @dcFeild_1 
	                                  AND tmm.dcidDomain = 3) 
	           AND dcidRole = @dcidRole 
	END 
	ELSE 
	BEGIN 
	    UPDATE tblControlToRole 
	    SET    dcidRole          = @dcidRole, 
	           dcidControl       = @dcidControl, 
	           bvisible          = @bvisible, 
	           bActive           = @bActive, 
	           dLastDateTime     = GETDATE() 
	    WHERE  dcid              = @dcid 
	           AND dcidRole      = @dcidRole 
	END   
	 
	SET @UpdateError = @@Error    
	IF @UpdateError = 0 
	    COMMIT TRANSACTION 
	ELSE 
	    ROLLBACK TRANSACTION ";
            // If @dcidControl matches no tblMenuMaker row, @dcidDomain stays NULL, the IF test is
            // not true, and the single-row branch runs.
            try
            {
                // ALTER needs updatetblControlToRole to exist already; if it does not, the
                // exception is dropped here like the one above.
                objI.Doing(stQ);
            }
            catch(Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs two statements in sequence. The first is the ALTER adding dcSortId, whose outcome
        /// is ignored through the empty catch and the unread result. The second is the CREATE TABLE
        /// for tblControlToRole, whose Doing result is returned. dcSortId is nullable with DEFAULT
        /// 0, so rows already present at the ALTER get NULL, while later inserts that omit the
        /// column get 0. That includes every row added through addtblMenuMaker, which does not list
        /// dcSortId.
        /// </summary>
        private static bool AddSortIdAndCreateControlToRoleTable()
        {string stQ = @" ALTER TABLE tblMenuMaker ADD dcSortId INT DEFAULT 0  ";try{	 objI.Doing(stQ) ;}catch{}
  // The table text is built piece by piece with Environment.NewLine between pieces. Every column
  // except dcid is nullable, and of the two id columns only dcidRole is later tied to tblRole by
  // AddForeignKeys.
  stQ = "CREATE TABLE [dbo].[tblControlToRole](" + Environment.NewLine;
  stQ += "	[dcid] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine;
  stQ += "	[dcidRole] [int] NULL," + Environment.NewLine;
  stQ += "	[dcidControl] [int] NULL," + Environment.NewLine;
  stQ += "	[bvisible] [bit] NULL," + Environment.NewLine;
  stQ += "	[bActive] [bit] NULL," + Environment.NewLine;
  stQ += "	[dLastDateTime] [datetime] NULL," + Environment.NewLine;
  stQ += "	[dDate] [date] NULL," + Environment.NewLine;
  stQ += " CONSTRAINT [PK_tblControlToRole] PRIMARY KEY CLUSTERED " + Environment.NewLine;
  stQ += "(" + Environment.NewLine;
  stQ += "	[dcid] ASC" + Environment.NewLine;
  stQ += ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine;
  stQ += ") ON [PRIMARY]" + Environment.NewLine;
  // Only this CREATE decides the step's result, so on a rerun an existing tblControlToRole ends
  // ExecuteScript at its first step if Doing reports it as a failure.
  return objI.Doing(stQ);
        }
        /// <summary>
        /// Defines the menu table. dcidParent points back at dcid of the same table, and
        /// AddForeignKeys enforces that later. dcidDomain takes the values 1, 2 and 3 in the seed
        /// data, and updatetblControlToRole groups domain-3 rows by dcField_1. dcSortId is not part
        /// of this definition; only the ALTER statements add it.
        /// </summary>
        private static bool CreateMenuMakerTable()
        {
            // The verbatim literal starts with a newline and every piece ends with one, so tokens
            // from different pieces never run together.
            string stQ = @" 
CREATE TABLE [dbo].[tblMenuMaker]( ";
            stQ+=  Environment.NewLine ;
            stQ+=  "	[dcid] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine;
            stQ+=  "	[vcName] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[vcText] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[dcidDomain] [int] NULL," + Environment.NewLine;
            // NULL in dcidParent marks a root row, as the seeded Setting row has; any other value
            // must match an existing dcid once the self-referencing key is added.
            stQ+=  "	[dcidParent] [int] NULL," + Environment.NewLine;
            stQ+=  "	[dDate] [date] NULL," + Environment.NewLine;
            stQ+=  "	[dLastDateTime] [datetime] NULL," + Environment.NewLine;
            stQ+=  "	[dcidUser] [int] NULL," + Environment.NewLine;
            stQ+=  "	[bActive] [bit] NULL," + Environment.NewLine;
            stQ+=  "	[vcField_1] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[vcField_2] [nvarchar](max) NULL," + Environment.NewLine;
            // dcField_1 is the key that updatetblControlToRole uses to group domain-3 rows, and
            // the seed looks it up with value 67 to decide whether to add its last row.
            stQ+=  "	[dcField_1] [int] NULL," + Environment.NewLine;
            stQ+=  "	[dcField_2] [int] NULL," + Environment.NewLine;
            stQ+=  "	[bField_1] [bit] NULL," + Environment.NewLine;
            stQ+=  "	[bField_2] [bit] NULL," + Environment.NewLine;
            stQ+=  " CONSTRAINT [PK_tblMenuMaker] PRIMARY KEY CLUSTERED " + Environment.NewLine;
            stQ+=  "(" + Environment.NewLine;
            stQ+=  "	[dcid] ASC" + Environment.NewLine;
            stQ+=  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine;
            // TEXTIMAGE_ON is accepted here only because the table has nvarchar(max) columns; a
            // table without such columns would reject it.
            stQ+=  ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]" ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// tblRole is the target of both dcidRole foreign keys added by AddForeignKeys, and the
        /// seed inserts its first row before any user or link that refers to it.
        /// </summary>
        private static bool CreateRoleTable()
        {
            string stQ = @" 
CREATE TABLE [dbo].[tblRole]( ";
            stQ+=  Environment.NewLine ;
            stQ+=  "	[dcid] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine;
            stQ+=  "	[vcName] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[dDate] [date] NULL," + Environment.NewLine;
            stQ+=  "	[dLastDateTime] [datetime] NULL," + Environment.NewLine;
            stQ+=  " CONSTRAINT [PK_tblRole] PRIMARY KEY CLUSTERED " + Environment.NewLine;
            stQ+=  "(" + Environment.NewLine;
            stQ+=  "	[dcid] ASC" + Environment.NewLine;
            stQ+=  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine;
            // Valid because vcName is nvarchar(max), the same reason as in tblMenuMaker.
            stQ+=  ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]" ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Names are capped at 200 characters and phones at 50, while username, password, address
        /// and access are nvarchar(max). dcidGroup receives a role id in the seed data, but no
        /// foreign key checks it.
        /// </summary>
        private static bool CreateUserTable()
        {
            string stQ = "CREATE TABLE [dbo].[tblUser](" + Environment.NewLine;
            stQ+=  "	[dcid] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine;
            stQ+=  "	[vcFName] [nvarchar](200) NULL," + Environment.NewLine;
            stQ+=  "	[vcLName] [nvarchar](200) NULL," + Environment.NewLine;
            stQ+=  "	[vcUserName] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[vcPassWord] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[vcphone] [nvarchar](50) NULL," + Environment.NewLine;
            stQ+=  "	[vcMobile] [nvarchar](50) NULL," + Environment.NewLine;
            stQ+=  "	[vcAdress] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[dDate] [date] NULL," + Environment.NewLine;
            stQ+=  "	[dcidDomain] [int] NULL," + Environment.NewLine;
            stQ+=  "	[vcAccess] [nvarchar](max) NULL," + Environment.NewLine;
            stQ+=  "	[bDel] [bit] NULL," + Environment.NewLine;
            stQ+=  "	[dcidGroup] [int] NULL," + Environment.NewLine;
            stQ+=  "	[dLastDateTime] [datetime] NULL," + Environment.NewLine;
            stQ+=  " CONSTRAINT [PK_tblUser] PRIMARY KEY CLUSTERED " + Environment.NewLine;
            stQ+=  "(" + Environment.NewLine;
            stQ+=  "	[dcid] ASC" + Environment.NewLine;
            stQ+=  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine;
            stQ+=  ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]" ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Links users to roles through two plain int columns; only dcidRole gets a foreign key in
        /// AddForeignKeys. With no max-size columns the definition ends without TEXTIMAGE_ON.
        /// </summary>
        private static bool CreateUserToRoleTable()
        {
            string stQ = @" 
CREATE TABLE [dbo].[tblUserToRole]( ";
            stQ+=  Environment.NewLine ;
            stQ+=  "	[dcid] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine;
            stQ+=  "	[dcidUser] [int] NULL," + Environment.NewLine;
            stQ+=  "	[dcidRole] [int] NULL," + Environment.NewLine;
            stQ+=  "	[dDate] [date] NULL," + Environment.NewLine;
            stQ+=  "	[dLastDateTime] [datetime] NULL," + Environment.NewLine;
            stQ+=  " CONSTRAINT [PK_tblUserToRole] PRIMARY KEY CLUSTERED " + Environment.NewLine;
            stQ+=  "(" + Environment.NewLine;
            stQ+=  "	[dcid] ASC" + Environment.NewLine;
            stQ+=  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine;
            stQ+=  ") ON [PRIMARY]" ;
            return objI.Doing(stQ) ;
        }
        private static bool CreateAddControlToRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[addtblControlToRole]  " + Environment.NewLine;
            stQ+=  "@dcidRole INT = NULL,  " + Environment.NewLine;
            stQ+=  "@dcidControl int= NULL,  " + Environment.NewLine;
            stQ+=  "@bvisible bit= NULL,  " + Environment.NewLine;
            stQ+=  "@bActive bit= NULL,  " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL,  " + Environment.NewLine;
            stQ+=  "@dDate date= NULL  " + Environment.NewLine;
            stQ+=  "AS   " + Environment.NewLine;
            stQ+=  "declare @AddError int   " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON   " + Environment.NewLine;
            stQ+=  "begin transaction   " + Environment.NewLine;
            stQ+=  "	INSERT INTO tblControlToRole(dcidRole,dcidControl,bvisible,bActive,dLastDateTime,dDate)  " + Environment.NewLine;
            stQ+=  "	Values(@dcidRole,@dcidControl,@bvisible,@bActive,GETDATE(),GETDATE())  " + Environment.NewLine;
            stQ+=  "	Set @AddError = @@Error   " + Environment.NewLine;
            stQ+=  "		 if @AddError = 0   " + Environment.NewLine;
            stQ+=  "			 commit transaction   " + Environment.NewLine;
            stQ+=  "		else  " + Environment.NewLine;
            stQ+=  "			rollback transaction  " + Environment.NewLine;
            // This SELECT runs after either the commit or the rollback, because the else covers
            // only the rollback line. It gives the caller the new dcid, or -1 when SCOPE_IDENTITY
            // is NULL in this scope.
            stQ+=  "			SELECT ISNULL( SCOPE_IDENTITY(),-1) AS dcscop " ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Sends all three constraints in one batch, each ADD followed by a CHECK CONSTRAINT of the
        /// same name. WITH CHECK makes the server test existing rows, so a dcidRole or dcidParent
        /// that matches no dcid makes that ADD fail. The self-reference lets root rows keep a NULL
        /// dcidParent but requires a parent row to exist before its children, which the seed's
        /// SCOPE_IDENTITY chain guarantees. On a rerun, constraint names that already exist make
        /// the batch fail.
        /// </summary>
        private static bool AddForeignKeys()
        {
            string stQ = "ALTER TABLE [dbo].[tblControlToRole]  WITH CHECK ADD  CONSTRAINT " + Environment.NewLine;
            stQ+=  "[FK_tblControlToRole_tblRole] FOREIGN KEY([dcidRole]) " + Environment.NewLine;
            stQ+=  "REFERENCES [dbo].[tblRole] ([dcid]) " + Environment.NewLine;
            stQ+=  " " + Environment.NewLine;
            stQ+=  "ALTER TABLE [dbo].[tblControlToRole] CHECK CONSTRAINT " + Environment.NewLine;
            stQ+=  "[FK_tblControlToRole_tblRole] " + Environment.NewLine;
            stQ+=  " " + Environment.NewLine;
            stQ+=  "ALTER TABLE [dbo].[tblMenuMaker]  WITH CHECK ADD  CONSTRAINT " + Environment.NewLine;
            stQ+=  "[FK_tblMenuMaker_tblMenuMaker] FOREIGN KEY([dcidParent]) " + Environment.NewLine;
            stQ+=  "REFERENCES [dbo].[tblMenuMaker] ([dcid]) " + Environment.NewLine;
            stQ+=  " " + Environment.NewLine;
            stQ+=  "ALTER TABLE [dbo].[tblMenuMaker] CHECK CONSTRAINT [FK_tblMenuMaker_tblMenuMaker] " + Environment.NewLine;
            stQ+=  " " + Environment.NewLine;
            stQ+=  "ALTER TABLE [dbo].[tblUserToRole]  WITH CHECK ADD  CONSTRAINT " + Environment.NewLine;
            stQ+=  "[FK_tblUserToRole_tblRole] FOREIGN KEY([dcidRole]) " + Environment.NewLine;
            stQ+=  "REFERENCES [dbo].[tblRole] ([dcid]) " + Environment.NewLine;
            stQ+=  " " + Environment.NewLine;
            stQ+=  "ALTER TABLE [dbo].[tblUserToRole] CHECK CONSTRAINT [FK_tblUserToRole_tblRole]" ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Inserts the 14 menu columns exactly as passed, including both dates, unlike addtblRole,
        /// which stamps its own dates. dcSortId is not listed, so once the column exists new rows
        /// get its default 0. The ntext parameters feed nvarchar(max) columns.
        /// </summary>
        private static bool CreateAddMenuMakerProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[addtblMenuMaker] " + Environment.NewLine;
            stQ+=  "@vcName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcText ntext= NULL, " + Environment.NewLine;
            stQ+=  "@dcidDomain int= NULL, " + Environment.NewLine;
            stQ+=  "@dcidParent int= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL, " + Environment.NewLine;
            stQ+=  "@dcidUser int= NULL, " + Environment.NewLine;
            stQ+=  "@bActive bit= NULL, " + Environment.NewLine;
            stQ+=  "@vcField_1 ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcField_2 ntext= NULL, " + Environment.NewLine;
            stQ+=  "@dcField_1 int= NULL, " + Environment.NewLine;
            stQ+=  "@dcField_2 int= NULL, " + Environment.NewLine;
            stQ+=  "@bField_1 bit= NULL, " + Environment.NewLine;
            stQ+=  "@bField_2 bit= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @AddError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	INSERT INTO tblMenuMaker(vcName,vcText,dcidDomain,dcidParent,dDate,dLastDateTime,dcidUser,bActive,vcField_1,vcField_2,dcField_1,dcField_2,bField_1,bField_2) " + Environment.NewLine;
            stQ+=  "	Values(@vcName,@vcText,@dcidDomain,@dcidParent,@dDate,@dLastDateTime,@dcidUser,@bActive,@vcField_1,@vcField_2,@dcField_1,@dcField_2,@bField_1,@bField_2) " + Environment.NewLine;
            stQ+=  "	Set @AddError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @AddError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " + Environment.NewLine;
            stQ+=  "			SELECT ISNULL( SCOPE_IDENTITY(),-1) AS dcscop " + Environment.NewLine;
            stQ+=  "";
            return objI.Doing(stQ) ;
        }
        private static bool CreateAddRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[addtblRole]  " + Environment.NewLine;
            stQ+=  "@vcName ntext= NULL,  " + Environment.NewLine;
            stQ+=  "@dDate date= NULL,  " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL  " + Environment.NewLine;
            stQ+=  "AS   " + Environment.NewLine;
            stQ+=  "declare @AddError int   " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON   " + Environment.NewLine;
            stQ+=  "begin transaction   " + Environment.NewLine;
            stQ+=  "	INSERT INTO tblRole(vcName,dDate,dLastDateTime)  " + Environment.NewLine;
            stQ+=  "	Values(@vcName,GETDATE(),GETDATE())  " + Environment.NewLine;
            stQ+=  "	Set @AddError = @@Error   " + Environment.NewLine;
            stQ+=  "		 if @AddError = 0   " + Environment.NewLine;
            stQ+=  "			 commit transaction   " + Environment.NewLine;
            stQ+=  "		else  " + Environment.NewLine;
            stQ+=  "			rollback transaction  " + Environment.NewLine;
            stQ+=  "			SELECT ISNULL( SCOPE_IDENTITY(),-1) AS dcscop " ;
            return objI.Doing(stQ) ;
        }
        private static bool CreateAddUserProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[addtblUser] " + Environment.NewLine;
            stQ+=  "@vcFName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcLName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcPassWord ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcUserName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcphone nvarchar(15)= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL, " + Environment.NewLine;
            stQ+=  "@bDel bit= NULL, " + Environment.NewLine;
            stQ+=  "@vcMobile nvarchar(15)= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @AddError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	INSERT INTO tblUser(vcFName,vcLName,vcPassWord,vcUserName,vcphone,dDate,dLastDateTime,bDel,vcMobile) " + Environment.NewLine;
            stQ+=  "	Values(@vcFName,@vcLName,@vcPassWord,@vcUserName,@vcphone,@dDate,@dLastDateTime,@bDel,@vcMobile) " + Environment.NewLine;
            stQ+=  "	Set @AddError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @AddError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " + Environment.NewLine;
            stQ+=  "			SELECT ISNULL( SCOPE_IDENTITY(),-1) AS dcscop" ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Both dates are taken from the parameters as given. Because the table has no unique key
        /// on dcidUser and dcidRole, calling this twice with the same pair stores two link rows.
        /// </summary>
        private static bool CreateAddUserToRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[addtblUserToRole] " + Environment.NewLine;
            stQ+=  "@dcidUser int= NULL, " + Environment.NewLine;
            stQ+=  "@dcidRole int= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @AddError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	INSERT INTO tblUserToRole(dcidUser,dcidRole,dDate,dLastDateTime) " + Environment.NewLine;
            stQ+=  "	Values(@dcidUser,@dcidRole,@dDate,@dLastDateTime) " + Environment.NewLine;
            stQ+=  "	Set @AddError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @AddError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " + Environment.NewLine;
            stQ+=  "			SELECT ISNULL( SCOPE_IDENTITY(),-1) AS dcscop " + Environment.NewLine;
            stQ+=  "";
            return objI.Doing(stQ) ;
        }
        private static bool CreateUpdateMenuMakerProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[updatetblMenuMaker] " + Environment.NewLine;
            stQ+=  "@dcid int= NULL, " + Environment.NewLine;
            stQ+=  "@vcName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcText ntext= NULL, " + Environment.NewLine;
            stQ+=  "@dcidDomain int= NULL, " + Environment.NewLine;
            stQ+=  "@dcidParent int= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL, " + Environment.NewLine;
            stQ+=  "@dcidUser int= NULL, " + Environment.NewLine;
            stQ+=  "@bActive bit= NULL, " + Environment.NewLine;
            stQ+=  "@vcField_1 ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcField_2 ntext= NULL, " + Environment.NewLine;
            stQ+=  "@dcField_1 int= NULL, " + Environment.NewLine;
            stQ+=  "@dcField_2 int= NULL, " + Environment.NewLine;
            stQ+=  "@bField_1 bit= NULL, " + Environment.NewLine;
            stQ+=  "@bField_2 bit= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @UpdateError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	UPDATE tblMenuMaker SET vcName = @vcName,vcText = @vcText,dcidDomain = @dcidDomain,dcidParent = @dcidParent,dDate = @dDate,dLastDateTime = @dLastDateTime,dcidUser = @dcidUser,bActive = @bActive,vcField_1 = @vcField_1,vcField_2 = @vcField_2,dcField_1 = @dcField_1,dcField_2 = @dcField_2,bField_1 = @bField_1,bField_2 = @bField_2 " + Environment.NewLine;
            stQ+=  "	Where dcid = @dcid " + Environment.NewLine;
            stQ+=  "	Set @UpdateError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @UpdateError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Changes only vcName and stamps dLastDateTime with GETDATE(). dDate keeps the value set
        /// at insert, and both date parameters are ignored.
        /// </summary>
        private static bool CreateUpdateRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[updatetblRole]  " + Environment.NewLine;
            stQ+=  "@dcid int= NULL,  " + Environment.NewLine;
            stQ+=  "@vcName ntext= NULL,  " + Environment.NewLine;
            stQ+=  "@dDate date= NULL,  " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL  " + Environment.NewLine;
            stQ+=  "AS   " + Environment.NewLine;
            stQ+=  "declare @UpdateError int   " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON   " + Environment.NewLine;
            stQ+=  "begin transaction   " + Environment.NewLine;
            stQ+=  "	UPDATE tblRole SET vcName = @vcName,dLastDateTime = GETDATE()  " + Environment.NewLine;
            stQ+=  "	Where dcid = @dcid  " + Environment.NewLine;
            stQ+=  "	Set @UpdateError = @@Error   " + Environment.NewLine;
            stQ+=  "		 if @UpdateError = 0   " + Environment.NewLine;
            stQ+=  "			 commit transaction   " + Environment.NewLine;
            stQ+=  "		else  " + Environment.NewLine;
            stQ+=  "			rollback transaction " ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Overwrites the nine columns that addtblUser inserts and leaves vcAdress, dcidDomain,
        /// vcAccess and dcidGroup as they are. As with updatetblMenuMaker, an omitted parameter
        /// sets its column to NULL.
        /// </summary>
        private static bool CreateUpdateUserProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[updatetblUser] " + Environment.NewLine;
            stQ+=  "@dcid int= NULL, " + Environment.NewLine;
            stQ+=  "@vcFName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcLName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcPassWord ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcUserName ntext= NULL, " + Environment.NewLine;
            stQ+=  "@vcphone nvarchar(15)= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL, " + Environment.NewLine;
            stQ+=  "@bDel bit= NULL, " + Environment.NewLine;
            stQ+=  "@vcMobile nvarchar(15)= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @UpdateError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	UPDATE tblUser SET vcFName = @vcFName,vcLName = @vcLName,vcPassWord = @vcPassWord,vcUserName = @vcUserName,vcphone = @vcphone,dDate = @dDate,dLastDateTime = @dLastDateTime,bDel = @bDel,vcMobile = @vcMobile " + Environment.NewLine;
            stQ+=  "	Where dcid = @dcid " + Environment.NewLine;
            stQ+=  "	Set @UpdateError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @UpdateError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " ;
            return objI.Doing(stQ) ;
        }
        private static bool CreateUpdateUserToRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[updatetblUserToRole] " + Environment.NewLine;
            stQ+=  "@dcid int= NULL, " + Environment.NewLine;
            stQ+=  "@dcidUser int= NULL, " + Environment.NewLine;
            stQ+=  "@dcidRole int= NULL, " + Environment.NewLine;
            stQ+=  "@dDate date= NULL, " + Environment.NewLine;
            stQ+=  "@dLastDateTime datetime= NULL " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "declare @UpdateError int  " + Environment.NewLine;
            stQ+=  " SET NOCOUNT ON  " + Environment.NewLine;
            stQ+=  "begin transaction  " + Environment.NewLine;
            stQ+=  "	UPDATE tblUserToRole SET dcidUser = @dcidUser,dcidRole = @dcidRole,dDate = @dDate,dLastDateTime = @dLastDateTime " + Environment.NewLine;
            stQ+=  "	Where dcid = @dcid " + Environment.NewLine;
            stQ+=  "	Set @UpdateError = @@Error  " + Environment.NewLine;
            stQ+=  "		 if @UpdateError = 0  " + Environment.NewLine;
            stQ+=  "			 commit transaction  " + Environment.NewLine;
            stQ+=  "		else " + Environment.NewLine;
            stQ+=  "			rollback transaction " + Environment.NewLine;
            stQ+=  "";
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Creates the procedure body that executeScript__AddDefaultAccess later replaces with
        /// ALTER. In this body the domain-3 branch has no role filter: it sets bvisible and bActive
        /// on rows for every role whose control is a domain-3 menu row sharing the looked-up
        /// dcField_1. The other branch updates one row by dcid and can also move that row to
        /// another role or control.
        /// </summary>
        private static bool CreateUpdateControlToRoleProcedure()
        {
            string stQ = "CREATE PROCEDURE [dbo].[updatetblControlToRole]  " + Environment.NewLine;
            stQ+=  "  @dcid INT = NULL,  " + Environment.NewLine;
            stQ+=  "  @dcidRole INT = NULL,  " + Environment.NewLine;
            stQ+=  "  @dcidControl INT = NULL,  " + Environment.NewLine;
            stQ+=  "  @bvisible BIT = NULL,  " + Environment.NewLine;
            stQ+=  "  @bActive BIT = NULL,  " + Environment.NewLine;
            stQ+=  "  @dLastDateTime DATETIME = NULL,  " + Environment.NewLine;
            stQ+=  "  @dDate date = NULL  " + Environment.NewLine;
            stQ+=  "AS  " + Environment.NewLine;
            stQ+=  "  DECLARE @UpdateError INT   " + Environment.NewLine;
            stQ+=  "  SET NOCOUNT ON   " + Environment.NewLine;
            stQ+=  "  BEGIN TRANSACTION   " + Environment.NewLine;
            stQ+=  "  " + Environment.NewLine;
            stQ+=  "  DECLARE @dcFeild_1 INT  " + Environment.NewLine;
            stQ+=  "  DECLARE @dcidDomain INT  " + Environment.NewLine;
            stQ+=  "    " + Environment.NewLine;
            // dcid is the primary key of tblMenuMaker, so at most one row matches. When none
            // matches, both variables stay NULL and control goes to the ELSE branch.
            stQ+=  "  SELECT @dcidDomain = tmm.dcidDomain,  " + Environment.NewLine;
            stQ+=  "         @dcFeild_1 = tmm.dcField_1  " + Environment.NewLine;
            stQ+=  "  FROM   tblMenuMaker tmm  " + Environment.NewLine;
            stQ+=  "  WHERE  tmm.dcid = @dcidControl  " + Environment.NewLine;
            stQ+=  "    " + Environment.NewLine;
            // The text after -- is a T-SQL line comment. The NewLine appended to this piece ends
            // it, so the BEGIN on the next piece is still executed as code.
            stQ+=  "  IF @dcidDomain = 3   -- ÇÕáÇÍ ÕØæÍ ÏÓÊÑÓí ÊãÇã ÝÑã åÇí ÈÇ Ïæãíä ÝÑã ÇäÊÎÇÈ ÔÏå  " + Environment.NewLine;
            stQ+=  "  BEGIN  " + Environment.NewLine;
            stQ+=  "      UPDATE tblControlToRole  " + Environment.NewLine;
            stQ+=  "      SET      " + Environment.NewLine;
            stQ+=  "             bvisible          = @bvisible,  " + Environment.NewLine;
            stQ+=  "             bActive           = @bActive,  " + Environment.NewLine;
            stQ+=  "             dLastDateTime     = GETDATE()  " + Environment.NewLine;
            stQ+=  "      WHERE  dcidControl IN (SELECT dcid  " + Environment.NewLine;
            stQ+=  "                             FROM   tblMenuMaker tmm  " + Environment.NewLine;
            stQ+=  "                             WHERE  tmm.dcField_1 = @dcFeild_1  " + Environment.NewLine;
            stQ+=  "                                    AND tmm.dcidDomain = 3)  " + Environment.NewLine;
            stQ+=  "  END  " + Environment.NewLine;
            stQ+=  "  ELSE  " + Environment.NewLine;
            stQ+=  "  BEGIN  " + Environment.NewLine;
            stQ+=  "      UPDATE tblControlToRole  " + Environment.NewLine;
            stQ+=  "      SET    dcidRole          = @dcidRole,  " + Environment.NewLine;
            stQ+=  "             dcidControl       = @dcidControl,  " + Environment.NewLine;
            stQ+=  "             bvisible          = @bvisible,  " + Environment.NewLine;
            stQ+=  "             bActive           = @bActive,  " + Environment.NewLine;
            stQ+=  "             dLastDateTime     = GETDATE() " + Environment.NewLine;
            stQ+=  "      WHERE  dcid              = @dcid  " + Environment.NewLine;
            stQ+=  "  END  " + Environment.NewLine;
            stQ+=  "    " + Environment.NewLine;
            stQ+=  "  SET @UpdateError = @@Error   " + Environment.NewLine;
            stQ+=  "  IF @UpdateError = 0  " + Environment.NewLine;
            stQ+=  "      COMMIT TRANSACTION  " + Environment.NewLine;
            stQ+=  "  ELSE  " + Environment.NewLine;
            stQ+=  "      ROLLBACK TRANSACTION " ;
            return objI.Doing(stQ) ;
        }
        /// <summary>
        /// Runs the same ALTER as the start of AddSortIdAndCreateControlToRoleTable, but here
        /// Doing's result is returned, so this step decides whether ExecuteScript ends with true.
        /// </summary>
        private static bool AddSortIdColumn()
        {
            string stQ = @" ALTER TABLE tblMenuMaker ADD dcSortId INT DEFAULT 0  ";
            return objI.Doing(stQ);
        }
    }
}
