/*
 * Installs the phone book feature into a SQL Server database by running a fixed series of T-SQL
 * scripts held as strings. The scripts add domain constants, a config flag and dictionary seeds,
 * and copy existing client contact columns into tblAddressBook. They also create the procedures
 * and triggers that keep tblClient and tblAddressBook in step, and a final call turns that sync
 * on. Execute hands each script to executeStrSqlCompare, which splits it on "GO" and passes each
 * piece to IDU.Doing, skipping any piece that throws. The order of calls matters because later
 * scripts call, alter or enable objects that earlier ones create.
 */
using System;
using System.Windows.Forms;
using TelleRel;
using Create_Properties;
using MellaVan;


namespace Phonebook
{
    /// <summary>
    /// Holds the install scripts as private strings plus one method returning the constants script;
    /// only the parameterless Execute runs them.
    /// </summary>
    public class clsScript 
    {

        /// <summary>
        /// Has an empty body, so calling it runs no script; the parameterless Execute is the one
        /// that does the work.
        /// </summary>
        public void Execute(bool ss)
        {

        }
        /// <summary>
        /// Builds the constant tree used as domain ids everywhere else. -143 is the root. -144 to
        /// -147 hang under it, and -148 to -151 and -177 hang under -147, the contact kind domain
        /// that the address book columns refer to.
        /// </summary>
        public string sql_Constants_1()
        {
            // A single multi-row INSERT with no existence check, so if any listed dcid is already
            // present the statement fails and executeStrSqlCompare moves on.
            return @" 
  insert into tbSyConstants
  (dcid, vcName, dcidParent, bEnable)
 values
 (-143,'CommunicationِDomains',null ,1)
 ,(-144,'نوع تماس'					,-143  ,1)
 ,(-145,'موضوع تماس'				,-143  ,1)
 ,(-146,'نتیجه تماس'				,-143  ,1)
 ,(-147,'نوع آدرس'					,-143  ,1)
 ,(-148,'تلفن'						,-147  ,1)
 ,(-149,'ایمیل'					,-147  ,1)
 ,(-150,'آدرس'						,-147  ,1)
 ,(-151,'آدرس سایت'				,-147  ,1)
 ,(-177,'تلفن همراه'				,-147  ,1)
";
        }
        /// <summary>
        /// Runs one script as a sequence of pieces, continuing past failures, so a script can be
        /// rerun against a database where some of its objects already exist.
        /// </summary>
        private void executeStrSqlCompare(string strSql)
        {
            string[] arrSql;
            // String.Split with a string separator matches the text "GO" anywhere and
            // case-sensitively, not only on a line of its own. Each CREATE PROCEDURE or CREATE
            // TRIGGER must be the first statement of its own batch, which is why every such script
            // lives in its own string.
            arrSql = strSql.Split(new string[] { "GO" }, StringSplitOptions.None);

            // One instance is created per script and reused for all of that script's pieces.
            IDU iDU = new IDU();
            // Pieces run in split order, so statements later in a script can rely on objects made
            // by earlier pieces of it.
            for (int i = 0; i < arrSql.Length; i++)
            {
                string strItem = arrSql[i];
                try
                {
                    // The piece text is passed as it stands, including any leading or trailing
                    // whitespace left by the split.
                    iDU.Doing(strItem);
                }
                catch(Exception ex)
                {
                    string error= ex.Message;
                    // An exception from one piece drops only that piece; the loop goes on with the
                    // next one and nothing is reported to the caller.
                    continue;
                }
            }
        }

        /// <summary>
        /// Applies the scripts in dependency order and always reports true.
        /// </summary>
        public bool Execute()
        {
            IDU iDU = new IDU();
            // Because executeStrSqlCompare already catches per piece, this handler only sees
            // exceptions raised outside Doing; when one arrives, the scripts after it are not run.
            try
            {
                // The constants run first, then the other scripts in the order they depend on
                // each other.
                executeStrSqlCompare(sql_Constants_1());
                // Registers the config domain and its flag row before anything reads that flag.
                executeStrSqlCompare(sql);
                // Seeds the dictionary rows that Proc_SyncClient_Adress looks up, so they exist
                // before any sync runs.
                executeStrSqlCompare(sql0_1);
                // Backfills tblAddressBook before the scripts that create its triggers. On a
                // database where those triggers do not yet exist, the copied rows do not write
                // back into tblClient.
                executeStrSqlCompare(sql1);
                // Creates the switch procedure that sql10 calls at the end.
                executeStrSqlCompare(sql2);
                // Puts Proc_SyncAdress_Client in place before the delete and update triggers that
                // execute it are created.
                executeStrSqlCompare(sql3);
                executeStrSqlCompare(sql4);
                // ALTER PROCEDURE needs the procedure from sql4 to exist, so it has to follow it.
                // It also brings the body to its TOP 1 form even when the CREATE in sql4 fails
                // because the procedure was already there.
                executeStrSqlCompare(sqlAlterSQl4);
                executeStrSqlCompare(sql5);
                executeStrSqlCompare(sql6);
                executeStrSqlCompare(sql7);
                executeStrSqlCompare(sql8);
                // ALTER TRIGGER only changes a trigger that already exists; nothing in this class
                // creates tr_updateLastDateTime. If that batch fails, it is skipped like any
                // other.
                executeStrSqlCompare(sql9);
                // Runs last because it enables the triggers made by sql5 to sql8 and sets dcF2 on
                // the config row from sql.
                executeStrSqlCompare(sql10);
            }
            catch
            {
            }
            // The result does not reflect whether any script succeeded, so callers cannot use it
            // to detect a failed install.
            return true;
        }

        /// <summary>
        /// Adds -177 under -147 and -178 as a constant with no parent. It then inserts the -178
        /// config row only when no row with that vcT1 exists, so a rerun adds no second row. The
        /// row starts with dcF1 = 1 and dcF2 = 0. Proc_phoneBookEnabel later sets dcF2 on rows with
        /// dcF1 = 1, and tr_updateLastDateTime reads dcF2 as its sync switch.
        /// </summary>
        private string sql = @"INSERT INTO tbSyConstants 
(	dcid,	vcName,	bEnable,dcidParent ) 
VALUES 
(-177,'تلفن همراه',1,-147) 
INSERT INTO tbSyConstants 
(	dcid,	vcName,	bEnable ) 
VALUES 
(-178,'تنظيمات دفترچه تلفن',1)---------------------- Config 
DECLARE @Count INT = 0 
SELECT @Count = COUNT(*) 
FROM   tblConfigs tc 
WHERE  tc.dcidDomain = -178 
       AND tc.vcT1 = 'فعال بودن سيستم دفترچه تلفن' 
 
IF @Count = 0 
BEGIN 
    INSERT INTO tblConfigs 
      ( 
        dcidDomain, 
        dcF1, 
        vcT1, 
        dcF2 
      ) 
    VALUES 
      ( 
        -178, 
        1, 
        'فعال بودن سيستم دفترچه تلفن', 
        0 
      ) 
END 
";

        /// <summary>
        /// Seeds one 'عمومي' row in tblDictionary_2 for each of -148, -149, -150 and -151. Each
        /// insert is guarded by its own COUNT, so an existing row is left as it is and the script
        /// can run again. Proc_SyncClient_Adress finds these rows by name and domain to fill
        /// dcidDicType.
        /// </summary>
        private string sql0_1 = @"DECLARE @count148 INT  
DECLARE @count149 INT  
DECLARE @count150 INT  
DECLARE @count151 INT  
 
SELECT @count148 = COUNT(*) 
FROM   tblDictionary_2 
WHERE  vcName             = 'عمومي' 
       AND dcidDomain     = -148 
 
SELECT @count149 = COUNT(*) 
FROM   tblDictionary_2 
WHERE  vcName             = 'عمومي' 
       AND dcidDomain     = -149 
 
SELECT @count150 = COUNT(*) 
FROM   tblDictionary_2 
WHERE  vcName             = 'عمومي' 
       AND dcidDomain     = -150 
 
SELECT @count151 = COUNT(*) 
FROM   tblDictionary_2 
WHERE  vcName             = 'عمومي' 
       AND dcidDomain     = -151 
 
IF @count148 = 0 
BEGIN 
    INSERT INTO tblDictionary_2 
      ( 
        vcName, 
        dcidDomain, 
        bEnable 
      ) 
    VALUES 
      ( 
        'عمومي', 
        -148, 
        1 
      ) 
END 
 
IF @count149 = 0 
BEGIN 
    INSERT INTO tblDictionary_2 
      ( 
        vcName, 
        dcidDomain, 
        bEnable 
      ) 
    VALUES 
      ( 
        'عمومي', 
        -149, 
        1 
      ) 
END 
 
IF @count150 = 0 
BEGIN 
    INSERT INTO tblDictionary_2 
      ( 
        vcName, 
        dcidDomain, 
        bEnable 
      ) 
    VALUES 
      ( 
        'عمومي', 
        -150, 
        1 
      ) 
END 
 
IF @count151 = 0 
BEGIN 
    INSERT INTO tblDictionary_2 
      ( 
        vcName, 
        dcidDomain, 
        bEnable 
      ) 
    VALUES 
      ( 
        'عمومي', 
        -151, 
        1 
      ) 
END";

        /// <summary>
        /// One-off backfill that turns each non-empty contact column of every client into an
        /// address book row. Both phone columns map to -148 and both mobiles to -177. Postal code
        /// shares -150 with the address. The outer SELECT * relies on the inner column order
        /// matching the insert list. A value already stored for the same client is skipped.
        /// </summary>
        private string sql1 = @"INSERT INTO tblAddressBook 
  ( 
    dcidClient, 
    dcidDomainType, 
    vcAddressOrPhone, 
    dDateTimeInsert, 
    bActive, 
    dDateTime 
  ) 
SELECT * 
FROM   ( 
           SELECT tc.dcid, 
                  -148         AS dcidDomainType, 
                  tc.vcPhone  AS vcAdressOrPhone, 
                  GETDATE()   AS dDateTimeInsert, 
                  1           AS bActive, 
                  GETDATE()   AS dDateTime 
           FROM   tblClient      tc 
           WHERE  tc.vcPhone IS NOT NULL 
                  AND tc.vcPhone <> '' 
            
            
           UNION ALL 
           SELECT tc.dcid, 
                  -148           AS dcidDomainType, 
                  tc.vcPhone_2  AS vcAdressOrPhone, 
                  GETDATE()     AS dDateTimeInsert, 
                  1             AS bActive, 
                  GETDATE()     AS dDateTime 
           FROM   tblClient        tc 
           WHERE  tc.vcPhone_2 IS NOT NULL 
                  AND tc.vcPhone_2 <> '' 
           UNION ALL 
           SELECT tc.dcid, 
                  -177          AS dcidDomainType, 
                  tc.vcMobile  AS vcAdressOrPhone, 
                  GETDATE()    AS dDateTimeInsert, 
                  1            AS bActive, 
                  GETDATE()    AS dDateTime 
           FROM   tblClient       tc 
           WHERE  tc.vcMobile IS NOT NULL 
                  AND tc.vcMobile <> '' 
           UNION ALL 
           SELECT tc.dcid, 
                  -177            AS dcidDomainType, 
                  tc.vcMobile_2  AS vcAdressOrPhone, 
                  GETDATE()      AS dDateTimeInsert, 
                  1              AS bActive, 
                  GETDATE()      AS dDateTime 
           FROM   tblClient         tc 
           WHERE  tc.vcMobile_2 IS NOT NULL 
                  AND tc.vcMobile_2 <> '' 
           UNION ALL 
           SELECT tc.dcid, 
                  -149         AS dcidDomainType, 
                  tc.vcEmail  AS vcAdressOrPhone, 
                  GETDATE()   AS dDateTimeInsert, 
                  1           AS bActive, 
                  GETDATE()   AS dDateTime 
           FROM   tblClient      tc 
           WHERE  tc.vcEmail IS NOT NULL 
                  AND tc.vcEmail <> '' 
           UNION ALL 
           SELECT tc.dcid, 
                  -150          AS dcidDomainType, 
                  tc.vcAdress  AS vcAdressOrPhone, 
                  GETDATE()    AS dDateTimeInsert, 
                  1            AS bActive, 
                  GETDATE()    AS dDateTime 
           FROM   tblClient       tc 
           WHERE  tc.vcAdress IS NOT NULL 
                  AND tc.vcAdress <> '' 
           UNION ALL 
           SELECT tc.dcid, 
                  -150              AS dcidDomainType, 
                  tc.vcPostalCode  AS vcAdressOrPhone, 
                  GETDATE()        AS dDateTimeInsert, 
                  1                AS bActive, 
                  GETDATE()        AS dDateTime 
           FROM   tblClient           tc 
           WHERE  tc.vcPostalCode IS NOT NULL 
                  AND tc.vcPostalCode <> '' 
       ) AS t 
WHERE  NOT EXISTS (SELECT 1 
                   FROM   tblAddressBook tab 
                   WHERE  tab.dcidClient = t.dcid 
                          AND tab.vcAddressOrPhone = t.vcAdressOrPhone) 
";
        /// <summary>
        /// Turns the two-way sync on or off as a unit. With 1 it enables the three tblAddressBook
        /// triggers and tr_DeleteTblAdress, and sets dcF2 = 1 on the -178 config row whose dcF1 =
        /// 1. With 0 it disables the same four triggers and sets dcF2 = 0. Then
        /// tr_updateLastDateTime skips its sync loop but still stamps dLastDate.
        /// </summary>
        private string sql2 = @" CREATE PROCEDURE [dbo].[Proc_phoneBookEnabel] 
	@bEnable BIT 
AS 
	IF @bEnable = 1 
	BEGIN 
	    ALTER TABLE tblAddressBook ENABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient] 
	    ALTER TABLE tblAddressBook ENABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient_Delete] 
	    ALTER TABLE tblAddressBook ENABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient_Insert] 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_DeleteTblAdress] 
	     
	    UPDATE tblConfigs 
	    SET    dcF2           = 1 
	    WHERE  dcidDomain     = -178 
	           AND dcF1       = 1 
	END 
	ELSE 
	BEGIN 
	    ALTER TABLE tblAddressBook DISABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient] 
	    ALTER TABLE tblAddressBook DISABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient_Delete] 
	    ALTER TABLE tblAddressBook DISABLE TRIGGER  
	    [tr_SynctblAdress_With_tblClient_Insert] 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_DeleteTblAdress] 
	     
	    UPDATE tblConfigs 
	    SET    dcF2           = 0 
	    WHERE  dcidDomain     = -178 
	           AND dcF1       = 1 
	END ";

        private string sql3 = @" CREATE PROCEDURE [dbo].[Proc_SyncAdress_Client] 
	@dcidClient INT, 
	@AdressOld NVARCHAR(MAX) = NULL, 
	@AdressNew NVARCHAR(MAX) = NULL 
AS 
	DECLARE @temp1 NVARCHAR(MAX) = '' 
	DECLARE @temp2 NVARCHAR(MAX) = '' 
	DECLARE @temp3 NVARCHAR(MAX) = '' 
	DECLARE @temp4 NVARCHAR(MAX) = '' 
	DECLARE @temp5 NVARCHAR(MAX) = '' 
	DECLARE @temp6 NVARCHAR(MAX) = '' 
	DECLARE @temp7 NVARCHAR(MAX) = '' 
	 
	SELECT @temp1 = tc.vcPhone, 
	       @temp2     = tc.vcPhone_2, 
	       @temp3     = tc.vcMobile, 
	       @temp4     = tc.vcMobile_2, 
	       @temp5     = tc.vcAdress, 
	       @temp6     = tc.vcPostalCode, 
	       @temp7     = tc.vcEmail 
	FROM   tblClient tc 
	WHERE  tc.dcid = @dcidClient 
	---------------- 
	IF @temp1 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcPhone = @AdressNew 
	    WHERE  dcid = @dcidClient 
	     
	    RETURN 
	END 
	------------------------------------------------------------------ 
	 
	 
	IF @temp2 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcPhone_2 = @AdressNew 
	    WHERE  dcid = @dcidClient 
	     
	    RETURN 
	END 
	------------------------------------------------------------------ 
	 
	IF @temp3 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcMobile     = @AdressNew 
	    WHERE  dcid         = @dcidClient 
	END 
	------------------------------------------------------------------ 
	 
	 
	IF @temp4 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcMobile_2     = @AdressNew 
	    WHERE  dcid           = @dcidClient 
	END 
	------------------------------------------------------------------ 
	 
	 
	IF @temp5 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcAdress     = @AdressNew 
	    WHERE  dcid         = @dcidClient 
	END 
	------------------------------------------------------------------ 
	 
	 
	IF @temp6 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcPostalCode     = @AdressNew 
	    WHERE  dcid             = @dcidClient 
	END 
	------------------------------------------------------------------ 
	 
	IF @temp7 = @AdressOld 
	BEGIN 
	    UPDATE tblClient 
	    SET    vcEmail      = @AdressNew 
	    WHERE  dcid         = @dcidClient 
	END------------------------------------------------------------------ 
";

        private string sql4 = " CREATE PROCEDURE [dbo].[Proc_SyncClient_Adress] \n" +
                             "\t@dcidClient INT, \n" +
                             "\t@dcidDomainType INT, \n" +
                             "\t@AdressOld NVARCHAR(MAX), \n" +
                             "\t@AdressNew NVARCHAR(MAX) \n" +
                             "AS \n" +
                             " \n" +
                             "\tDECLARE @dcidDicType INT = ( \n" +
                             "\t            SELECT dcid \n" +
                             "\t            FROM   tblDictionary_2 td \n" +
                             "\t            WHERE  td.vcName = 'عمومي' \n" +
                             "\t                   AND td.dcidDomain = @dcidDomainType \n" +
                             "\t        ) \n" +
                             "\t \n" +
                             "\tIF @AdressOld IS NULL OR @AdressOld = '' --  Insert \n" +
                             "\tBEGIN \n" +
                             "\t    IF @AdressNew IS NOT NULL AND @AdressNew <> '' \n" +
                             "\t    BEGIN \n" +
                             "\t        -- Real Insert \n" +
                             "\t        INSERT INTO tblAddressBook \n" +
                             "\t          ( \n" +
                             "\t            dcidClient, \n" +
                             "\t            dcidDicType, \n" +
                             "\t            dcidDomainType, \n" +
                             "\t            vcTitle, \n" +
                             "\t            vcAddressOrPhone, \n" +
                             "\t            dDateTimeInsert, \n" +
                             "\t            bActive, \n" +
                             "\t            dDateTime, \n" +
                             "\t            dcField_1 \n" +
                             "\t          ) \n" +
                             "\t        VALUES \n" +
                             "\t          ( \n" +
                             "\t            @dcidclient, \n" +
                             "\t            @dcidDicType, \n" +
                             "\t            @dcidDomainType, \n" +
                             "\t            '', \n" +
                             "\t            @AdressNew, \n" +
                             "\t            GETDATE(), \n" +
                             "\t            1, \n" +
                             "\t            GETDATE(), \n" +
                             "\t            0 \n" +
                             "\t          ) \n" +
                             "\t       \t       \t           \n" +
                             "\t    END \n" +
                             "\tEND \n" +
                             "\tELSE \n" +
                             "\t    --  update or delete \n" +
                             "\tBEGIN \n" +
                             "\t    DECLARE @Dcid INT = ( \n" +
                             "\t                SELECT tab.dcid \n" +
                             "\t                FROM   tblAddressBook tab \n" +
                             "\t                WHERE  tab.dcidClient = @dcidClient \n" +
                             "\t                       AND tab.vcAddressOrPhone = @AdressOld \n" +
                             "\t            ) \n" +
                             "\t     \n" +
                             "\t    IF @AdressNew IS NULL OR @AdressNew = '' \n" +
                             "\t    BEGIN \n" +
                             "\t        DELETE  \n" +
                             "\t        FROM   tblAddressBook \n" +
                             "\t        WHERE  dcid = @Dcid \n" +
                             "\t    END \n" +
                             "\t    ELSE \n" +
                             "\t    BEGIN \n" +
                             "\t        UPDATE tblAddressBook \n" +
                             "\t        SET    vcAddressOrPhone     = @AdressNew \n" +
                             "\t        WHERE  dcid                 = @Dcid \n" +
                             "\t    END \n" +
                             "\tEND ";

        /// <summary>
        /// Removes the address book rows of every client in DELETED. The address book delete trigger returns at
        /// once when fired from here, so that removing the rows does not call back into the client being
        /// deleted.
        /// </summary>
        private string sql5 = @" CREATE TRIGGER [dbo].[tr_DeleteTblAdress] 
ON [dbo].[tblClient] 
FOR  DELETE 
AS 
BEGIN 
	DECLARE @dcidClient INT = ( 
	            SELECT TOP 1 i.dcid 
	            FROM   DELETED i 
	        ) 
	-------------------------- 
	 
	DELETE  
	FROM   tblAddressBook 
	WHERE  dcidClient IN (SELECT i.dcid FROM DELETED i) 
END 
";
        /// <summary>
        /// Before disabling the SMS triggers, it records whether each was already disabled. It
        /// re-enables only the ones it turned off, so an SMS trigger that was off beforehand stays
        /// off. tr_updateLastDateTime returns at once when fired from the write-back, so it does not
        /// loop back. This trigger returns at once when fired from tr_updateLastDateTime or
        /// tr_DeleteTblAdress.
        /// </summary>
        private string sql6 = @" CREATE TRIGGER [dbo].[tr_SynctblAdress_With_tblClient_Delete] 
ON [dbo].[tblAddressBook] 
FOR  DELETE 
AS 
BEGIN 
	IF TRIGGER_NESTLEVEL(OBJECT_ID('tr_updateLastDateTime')) > 0 OR TRIGGER_NESTLEVEL(OBJECT_ID('tr_DeleteTblAdress')) > 0 RETURN 
	DECLARE @dcidClient INT = 0 
	DECLARE @vcAdressOld NVARCHAR(MAX) = 0 
	 
	SELECT @dcidClient = i.dcidClient, 
	       @vcAdressOld = i.vcAddressOrPhone 
	FROM   DELETED i  
	 
	DECLARE @bEnabeltr_SendSMSChangGroup BIT 
	DECLARE @bEnabeltr_SendSMSChangGroupInsert BIT 
	 
	SELECT @bEnabeltr_SendSMSChangGroup = OBJECTPROPERTY(OBJECT_ID('tr_SendSMSChangGroup'), 'ExecIsTriggerDisabled'), 
	       @bEnabeltr_SendSMSChangGroupInsert = OBJECTPROPERTY( 
	           OBJECT_ID('tr_SendSMSChangGroupInsert'), 
	           'ExecIsTriggerDisabled' 
	       ) 
	 
	------------------------------------------ Disable Other Trigger 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
	------------------------------------------------------------------- 
	EXECUTE Proc_SyncAdress_Client @dcidClient, @vcAdressOld , @AdressNew = NULL 
	 
	------------------------------------------ Enable Other Trigger 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
END 
";

        /// <summary>
        /// Copies a new address book row into an empty client column, keyed on dcidDomainType. For
        /// -148 it fills vcPhone when that is empty, else vcPhone_2 when that is empty, else
        /// nothing; -177 does the same with the two mobile columns. -149 and -150 fill only vcEmail
        /// and vcAdress, and only when empty, so vcPostalCode is never filled here. The variables
        /// are assigned from INSERTED, so a multi-row insert passes one row's values. The NESTLEVEL
        /// check makes this trigger return at once on rows inserted by Proc_SyncClient_Adress,
        /// called from tr_updateLastDateTime. Like the delete trigger, it disables and re-enables
        /// only the SMS triggers that were on.
        /// </summary>
        private string sql7 = @" CREATE TRIGGER [dbo].[tr_SynctblAdress_With_tblClient_Insert] 
ON [dbo].[tblAddressBook] 
FOR  INSERT 
AS 
BEGIN 
	IF TRIGGER_NESTLEVEL(OBJECT_ID('tr_updateLastDateTime')) > 0 RETURN 
	DECLARE @dcidDomainType INT  
	DECLARE @dcidClient NVARCHAR(MAX) 
	DECLARE @vcAddressOrPhone NVARCHAR(MAX) 
	 
	DECLARE @temp1 NVARCHAR(MAX) = NULL 
	DECLARE @temp2 NVARCHAR(MAX) = NULL 
	 
	DECLARE @bEnabeltr_SendSMSChangGroup BIT 
	DECLARE @bEnabeltr_SendSMSChangGroupInsert BIT 
	 
	SELECT @bEnabeltr_SendSMSChangGroup = OBJECTPROPERTY(OBJECT_ID('tr_SendSMSChangGroup'), 'ExecIsTriggerDisabled'), 
	       @bEnabeltr_SendSMSChangGroupInsert = OBJECTPROPERTY( 
	           OBJECT_ID('tr_SendSMSChangGroupInsert'), 
	           'ExecIsTriggerDisabled' 
	       ) 
	 
	------------------------------------------ Disable Other Trigger 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
	 
	SELECT @dcidClient = i.dcidClient, 
	       @dcidDomainType       = i.dcidDomainType, 
	       @vcAddressOrPhone     = i.vcAddressOrPhone 
	FROM   INSERTED i 
		 
	IF @dcidDomainType = -148 -- تلفن 
	BEGIN 
	    SELECT @temp1 = tc.vcPhone, 
	           @temp2 = tc.vcPhone_2 
	    FROM   tblClient tc 
	    WHERE  tc.dcid = @dcidClient 
 
	    IF @temp1 IS NULL 
	       OR @temp1 = '' 
	    BEGIN 
	        UPDATE tblClient 
	        SET    vcPhone     = @vcAddressOrPhone 
	        WHERE  dcid        = @dcidClient 
	    END 
	    ELSE 
	    BEGIN 
	        IF @temp2 IS NULL 
	           OR @temp2 = '' 
	        BEGIN 
	            UPDATE tblClient 
	            SET    vcPhone_2     = @vcAddressOrPhone 
	            WHERE  dcid          = @dcidClient 
	        END 
	    END 
	END 
	ELSE 
	IF @dcidDomainType = -149 --email 
	BEGIN 
	    SELECT @temp1 = tc.vcEmail 
	    FROM   tblClient tc 
	    WHERE  tc.dcid = @dcidClient 
	     
	    IF @temp1 IS NULL 
	       OR @temp1 = '' 
	    BEGIN 
	        UPDATE tblClient 
	        SET    vcEmail     = @vcAddressOrPhone 
	        WHERE  dcid        = @dcidClient 
	    END 
	END 
	ELSE 
	IF @dcidDomainType = -150 --adress 
	BEGIN 
	    SELECT @temp1 = tc.vcAdress 
	    FROM   tblClient tc 
	    WHERE  tc.dcid = @dcidClient 
	     
	     
	    IF @temp1 IS NULL 
	       OR @temp1 = '' 
	    BEGIN 
	        UPDATE tblClient 
	        SET    vcAdress     = @vcAddressOrPhone 
	        WHERE  dcid         = @dcidClient 
	    END 
	END 
	ELSE 
	 
	IF @dcidDomainType = -177 --Mobile 
	BEGIN 
	    SELECT @temp1 = tc.vcMobile, 
	           @temp2 = tc.vcMobile_2 
	    FROM   tblClient tc 
	    WHERE  tc.dcid = @dcidClient 
	     
	    IF @temp1 IS NULL 
	       OR @temp1 = '' 
	    BEGIN 
	        UPDATE tblClient 
	        SET    vcMobile     = @vcAddressOrPhone 
	        WHERE  dcid         = @dcidClient 
	    END 
	    ELSE 
	    BEGIN 
	        IF @temp2 IS NULL 
	           OR @temp2 = '' 
	        BEGIN 
	            UPDATE tblClient 
	            SET    vcMobile_2     = @vcAddressOrPhone 
	            WHERE  dcid           = @dcidClient 
	        END 
	    END 
	END 
	------------------------------------------ Enable Other Trigger 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
END 
";
        /// <summary>
        /// Sends each updated address book value back to tblClient. The cursor pairs every INSERTED
        /// row with its DELETED row by dcid, so multi-row updates are handled row by row. Example:
        /// a row changed from '0912' to '0935' calls Proc_SyncAdress_Client(client, '0912',
        /// '0935'), which rewrites the client columns holding '0912'. The resulting tblClient
        /// update fires tr_updateLastDateTime, which sees this trigger on the stack and returns
        /// without syncing back.
        /// </summary>
        private string sql8 = @" CREATE TRIGGER [dbo].[tr_SynctblAdress_With_tblClient] 
ON [dbo].[tblAddressBook] 
FOR  UPDATE 
AS 
BEGIN 
	IF TRIGGER_NESTLEVEL(OBJECT_ID('tr_updateLastDateTime')) > 0 RETURN 
	DECLARE @dcidClient INT = 0 
	 
	SELECT @dcidClient = i.dcidClient 
	FROM   INSERTED i 
	 
	DECLARE @vcAddressOld     NVARCHAR(MAX) = NULL 
	DECLARE @vcAddressNew     NVARCHAR(MAX) = NULL 
	 
	DECLARE @bEnabeltr_SendSMSChangGroup BIT 
	DECLARE @bEnabeltr_SendSMSChangGroupInsert BIT 
	 
	SELECT @bEnabeltr_SendSMSChangGroup = OBJECTPROPERTY(OBJECT_ID('tr_SendSMSChangGroup'), 'ExecIsTriggerDisabled'), 
	       @bEnabeltr_SendSMSChangGroupInsert = OBJECTPROPERTY( 
	           OBJECT_ID('tr_SendSMSChangGroupInsert'), 
	           'ExecIsTriggerDisabled' 
	       ) 
	 
	------------------------------------------ Disable Other Trigger 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient DISABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
 
	DECLARE curAddress CURSOR LOCAL FAST_FORWARD FOR 
	SELECT i.dcidClient, d.vcAddressOrPhone, i.vcAddressOrPhone 
	FROM   INSERTED i 
	       INNER JOIN DELETED d ON d.dcid = i.dcid 
	 
	OPEN curAddress 
	FETCH NEXT FROM curAddress INTO @dcidClient, @vcAddressOld, @vcAddressNew 
	WHILE @@FETCH_STATUS = 0 
	BEGIN 
	    EXECUTE Proc_SyncAdress_Client @dcidClient,@vcAddressOld,@vcAddressNew 
	    FETCH NEXT FROM curAddress INTO @dcidClient, @vcAddressOld, @vcAddressNew 
	END 
	CLOSE curAddress 
	DEALLOCATE curAddress 
	 
	------------------------------------------ Enable Other Trigger 
	 
	IF @bEnabeltr_SendSMSChangGroup = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroup] 
	 
	IF @bEnabeltr_SendSMSChangGroupInsert = 0 
	    ALTER TABLE tblClient ENABLE TRIGGER [tr_SendSMSChangGroupInsert]  
	 
END 
";
        /// <summary>
        /// Enables the sync through Proc_phoneBookEnabel. After it runs, the -178 row with dcF1 = 1
        /// has dcF2 = 1, so tr_updateLastDateTime starts pushing client changes.
        /// </summary>
        private string sql10 = @" EXECUTE Proc_phoneBookEnabel 1 ";
        /// <summary>
        /// When the -178 flag is 1, each client contact column is pushed into the address book via
        /// Proc_SyncClient_Adress. On INSERT, DELETED is empty, so every old value is NULL and each
        /// non-empty column takes the insert path. The address book triggers return at once when
        /// fired from here, so those rows do not write back into tblClient; for the same reason this
        /// trigger returns at once when fired from one of them. The final UPDATE sets dLastDate
        /// on the inserted or updated client rows, and it runs even when the flag is off.
        /// </summary>
        private string sql9 = @" 
ALTER TRIGGER [dbo].[tr_updateLastDateTime] 
ON [dbo].[tblClient] 
FOR  UPDATE, INSERT 
AS 
BEGIN 
	IF TRIGGER_NESTLEVEL(OBJECT_ID('tr_SynctblAdress_With_tblClient')) > 0 OR TRIGGER_NESTLEVEL(OBJECT_ID('tr_SynctblAdress_With_tblClient_Insert')) > 0 OR TRIGGER_NESTLEVEL(OBJECT_ID('tr_SynctblAdress_With_tblClient_Delete')) > 0 RETURN 
	------------  kaveh 
	-------------------------sync With tblAdressBook  
	 
	DECLARE @dcidClient INT = 0  
	 
	SELECT @dcidClient = MIN(i.dcid) 
	FROM   INSERTED i  
	 
	DECLARE @Config INT = ( 
	            SELECT TOP 1 tc.dcF2 
	            FROM   tblConfigs tc 
	            WHERE  tc.dcidDomain = -178 
	                   AND tc.dcF1 = 1 
	        )  
	 
	IF ISNULL(@config, 0) = 1 
	WHILE @dcidClient IS NOT NULL 
	BEGIN 
	    DECLARE @mobileOld1 NVARCHAR(MAX)   
	    DECLARE @mobileOld2 NVARCHAR(MAX)   
	    DECLARE @PhoneOld1 NVARCHAR(MAX)   
	    DECLARE @PhoneOld2 NVARCHAR(MAX)   
	    DECLARE @Adress2_postalCodeOld NVARCHAR(MAX)   
	    DECLARE @AdressOld1 NVARCHAR(MAX)   
	    DECLARE @EmailOld NVARCHAR(MAX)   
	     
	    SELECT TOP 1 @mobileOld1 = i.vcMobile, 
	           @mobileOld2                = i.vcMobile_2, 
	           @PhoneOld1                 = i.vcPhone, 
	           @PhoneOld2                 = i.vcPhone_2, 
	           @AdressOld1                = i.vcAdress, 
	           @Adress2_postalCodeOld     = i.vcPostalCode, 
	           @EmailOld                  = i.vcEmail 
	    FROM   (SELECT @dcidClient AS dcid) k 
	           LEFT JOIN DELETED i ON i.dcid = k.dcid 
	     
	    ------------------------------------------  
	    DECLARE @mobileNew1 NVARCHAR(MAX)      
	    DECLARE @mobileNew2 NVARCHAR(MAX)  
	    DECLARE @PhoneNew1 NVARCHAR(MAX)  
	    DECLARE @PhoneNew2 NVARCHAR(MAX)  
	    DECLARE @AdressNew1 NVARCHAR(MAX)    
	    DECLARE @Adress2_postalCodeNew NVARCHAR(MAX)   
	    DECLARE @EmailNew NVARCHAR(MAX)   
	     
	    SELECT TOP 1 @mobileNew1 = i.vcMobile, 
	           @mobileNew2                = i.vcMobile_2, 
	           @PhoneNew1                 = i.vcPhone, 
	           @PhoneNew2                 = i.vcPhone_2, 
	           @AdressNew1                = i.vcAdress, 
	           @Adress2_postalCodeNew     = i.vcPostalCode, 
	           @EmailNew                  = i.vcEmail 
	    FROM   INSERTED i 
	    WHERE  i.dcid = @dcidClient  
	     
	    --------------------------  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-177,@mobileOld1,@mobileNew1  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-177,@mobileOld2,@mobileNew2  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-148,@PhoneOld1,@PhoneNew1  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-148,@PhoneOld2,@PhoneNew2  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-150,@AdressOld1,@AdressNew1  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-150,@Adress2_postalCodeOld,  
	    @Adress2_postalCodeNew  
	    EXECUTE Proc_SyncClient_Adress @dcidClient,-149,@EmailOld,@EmailNew  
	     
	    SELECT @dcidClient = MIN(i.dcid) 
	    FROM   INSERTED i 
	    WHERE  i.dcid > @dcidClient 
	END  
	 
	UPDATE tblClient 
	SET    dLastDate = GETDATE() 
	WHERE  dcid IN (SELECT i.dcid FROM INSERTED i) 
END  
";
        /// <summary>
        /// Redefines Proc_SyncClient_Adress with the same branches, but both scalar lookups use TOP
        /// 1. When two dictionary rows or two address book rows match, one is picked instead of the
        /// subquery raising an error for returning more than one value. With duplicates, an update
        /// or delete changes only the one row picked.
        /// </summary>
        private string sqlAlterSQl4 = @"ALTER PROCEDURE [dbo].[Proc_SyncClient_Adress]  
  @dcidClient INT,  
  @dcidDomainType INT,  
  @AdressOld NVARCHAR(MAX),  
  @AdressNew NVARCHAR(MAX)  
AS  
  
  DECLARE @dcidDicType INT = (  
              SELECT TOP 1 dcid  
              FROM   tblDictionary_2 td  
              WHERE  td.vcName = 'عمومي'  
                     AND td.dcidDomain = @dcidDomainType  
          )  
    
  IF @AdressOld IS NULL OR @AdressOld = '' --  Insert  
  BEGIN  
      IF @AdressNew IS NOT NULL AND @AdressNew <> ''  
      BEGIN  
         -- Real Insert  
          INSERT INTO tblAddressBook  
            (  
              dcidClient,  
              dcidDicType,  
              dcidDomainType,  
              vcTitle,  
              vcAddressOrPhone,  
              dDateTimeInsert,  
              bActive,  
              dDateTime,  
              dcField_1  
            )  
          VALUES  
            (  
              @dcidclient,  
              @dcidDicType,  
              @dcidDomainType,  
              '',  
              @AdressNew,  
              GETDATE(),  
              1,  
              GETDATE(),  
              0  
            )  
                                
      END  
  END  
  ELSE  
      --  update or delete  
  BEGIN  
      DECLARE @Dcid INT = (  
                  SELECT TOP 1 tab.dcid  
                  FROM   tblAddressBook tab  
                  WHERE  tab.dcidClient = @dcidClient  
                         AND tab.vcAddressOrPhone = @AdressOld  
              )  
        
      IF @AdressNew IS NULL OR @AdressNew = ''  
      BEGIN  
          DELETE   
          FROM   tblAddressBook  
          WHERE  dcid = @Dcid  
      END  
      ELSE  
      BEGIN  
          UPDATE tblAddressBook  
          SET    vcAddressOrPhone     = @AdressNew  
          WHERE  dcid                 = @Dcid  
      END  
  END";



    }
}
