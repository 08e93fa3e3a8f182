/*
 * Reads an account's balance and its vcCondition text for one detail account code. It builds T-SQL
 * text and runs it through select.selected_DataTable against ClsSyConstants.vcServerName_Database.
 * Both balance methods fill a Type_Acc_Filters table variable with the code as its lower and upper
 * bound, execute Proc_Acc_GetMondeHesabClient, and read dcMonde and vcCondition from the first
 * row. GetRemaindAccByCodeType and GetCodeCertainFromShablon share the same SQL that turns the
 * enum kind into a domain type and then into a template certain code. The first passes that code
 * into the filters and the second returns it.
 */
using Create_Properties;
using System.Data;

namespace SelnoLix.Cls
{
    public static class ClsAcc
    {
        public enum enuObjectTypeForRemaindAcc
        {
            تفصیل = 1,
            بانک = 341,
            صندوق = 340,
            // Names SelvaTec's frm_Acc_Fillters uses for the treasury bank and cash turnovers.
            گردش_تک_بانک_کسان = بانک,
            گردش_تک_صندوق_کسان = صندوق,
            // Names ElvoZa's Frm_Trs_NewPayment uses: a person's or any detail account is تفصیل, a
            // bank branch's is بانک, and Undifned (0) resolves to no template kind.
            Undifned = 0,
            TafsilAcc = تفصیل,
            Person = تفصیل,
            BankBranch = بانک
        }

        /// <summary>
        /// Returns dcMonde from the first row, parsed as long, and sets vcBedBes from vcCondition.
        /// A null or empty result, or any exception (including a dcMonde that long.Parse rejects),
        /// yields 0 with the fixed fallback text. A caller cannot tell a zero balance from a
        /// failure by the return value alone.
        /// </summary>
        public static long GetRemaindAcc(long dcCodeTafsil, out string vcBedBes)
        {
            try
            {
                // The code fills both the from and to detail bounds of the single filter row,
                // which limits the procedure to that one account. The positional VALUES list must
                // match the column order of Type_Acc_Filters.
                string v_vcQuery = @"DECLARE @dcCodeTafsill BIGINT =" + dcCodeTafsil.ToString() + @" 
DECLARE @tblFilters Type_Acc_Filters 
 insert into @tblFilters values(0,0,0,NULL,0,0,NULL,null,null,NULL,null,null,NULL,@dcCodeTafsill,@dcCodeTafsill,NULL,0,0,N'0',0,0,N'0',0,0,N'0',NULL,NULL,1,1)  
                        
                       EXEC Proc_Acc_GetMondeHesabClient 
                       	@tblFilters = @tblFilters";
                select v_objSelect = new select();
                DataTable dtDataSource = v_objSelect.selected_DataTable(v_vcQuery, ClsSyConstants.vcServerName_Database);

                if (dtDataSource != null && dtDataSource.Rows.Count > 0)
                {
                    vcBedBes = dtDataSource.Rows[0]["vcCondition"].ToString();
                    return (long.Parse(dtDataSource.Rows[0]["dcMonde"].ToString()));
                }
                else
                {
                    vcBedBes = "نامشخص";
                    return 0;
                }
            }
            catch
            {
                vcBedBes = "نامشخص";
                return 0;
            }
        }

        /// <summary>
        /// Works like GetRemaindAcc but also narrows the result by a certain code. For every domain
        /// type other than 1, the SQL takes dcCodeCertain from the template row with type 338 and
        /// that domain type, and puts it in both certain bounds. When the type is still 1, both
        /// bounds are NULL.
        /// </summary>
        public static long GetRemaindAccByCodeType(enuObjectTypeForRemaindAcc enuObjectType, long dcCodeTafsil, out string vcBedBes)
        {
            try
            {
                // For kind 1, the SQL first promotes the type to 341 when the code has a bank
                // account or a template row with 192/44. Otherwise it promotes to 340 when the
                // code has a fund or a template row with 192/49. For example, a code found only in
                // tbl_Trs_Funds, passed as تفصیل, ends at 340 and is filtered by the 338
                // template's code for 340.
                string v_vcQuery = @" 
 DECLARE @dcCodeTafsill BIGINT = " + dcCodeTafsil.ToString() +
                                               @" 
 DECLARE @dcCodeCertain BIGINT = 0 
 DECLARE @dcidDomainType BIGINT = " + enuObjectType.GetHashCode().ToString() +
                                               @" --  
 DECLARE @tblFilters Type_Acc_Filters 
  
 IF @dcidDomainType = 1 
     BEGIN 
  
         IF EXISTS (SELECT   TOP 1   1 FROM  dbo.tbl_Trs_BankAccounts AS tba WHERE   tba.dcCodeTafsil = @dcCodeTafsill) 
            OR   EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 192 AND ash.dcidDomainType = 44 AND ash.dcCodeTafzill = @dcCodeTafsill) 
             BEGIN 
                 SET @dcidDomainType = 341 
             END 
  
         ELSE IF EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Trs_Funds AS tba WHERE  tba.dcCodeTafsil = @dcCodeTafsill) 
                 OR  EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 192 AND ash.dcidDomainType = 49 AND ash.dcCodeTafzill = @dcCodeTafsill) 
                  BEGIN 
                      SET @dcidDomainType = 340 
                  END 
  
     END 
  
 IF @dcidDomainType <> 1 
     BEGIN 
         SELECT  @dcCodeCertain = ash.dcCodeCertain FROM dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 338 AND ash.dcidDomainType = @dcidDomainType 
     END 
 ELSE 
     BEGIN 
 SET @dcCodeCertain = NULL 
     END 
  
 INSERT INTO @tblFilters 
 VALUES (0, 
         0, 
         0, 
         NULL, 
         0, 
         0, 
         NULL, 
         NULL, 
         NULL, 
         NULL, 
         @dcCodeCertain, 
         @dcCodeCertain, 
         NULL, 
         @dcCodeTafsill, 
         @dcCodeTafsill, 
         NULL, 
         0, 
         0, 
         N'0', 
         0, 
         0, 
         N'0', 
         0, 
         0, 
         N'0', 
         NULL, 
         NULL, 
         1, 
         1) 
  
 EXEC Proc_Acc_GetMondeHesabClient @tblFilters = @tblFilters 
 ";
                select v_objSelect = new select();
                DataTable dtDataSource = v_objSelect.selected_DataTable(v_vcQuery, ClsSyConstants.vcServerName_Database);
                if (dtDataSource != null && dtDataSource.Rows.Count > 0)
                {
                    vcBedBes = dtDataSource.Rows[0]["vcCondition"].ToString();
                    return (long.Parse(dtDataSource.Rows[0]["dcMonde"].ToString()));
                }
                else
                {
                    vcBedBes = "نامشخص";
                    return 0;
                }
            }
            catch
            {
                vcBedBes = "نامشخص";
                return 0;
            }
        }

        /// <summary>
        /// Runs the same domain-type resolution as GetRemaindAccByCodeType and returns only the
        /// resolved certain code. It has no outer try, so a failure inside selected_DataTable
        /// reaches the caller.
        /// </summary>
        public static long GetCodeCertainFromShablon(enuObjectTypeForRemaindAcc enuObjectType, long dcCodeTafsil)
        {
            string v_vcQuery = @"DECLARE @dcidDomainType BIGINT = " + enuObjectType.GetHashCode().ToString() +
                                              @" --  
DECLARE @dcCodeTafsill BIGINT = " + dcCodeTafsil.ToString() +
                                              @" 
 
DECLARE @dcCodeCertain BIGINT = 0 
 
IF @dcidDomainType = 1 
    BEGIN 
 
        IF EXISTS (SELECT TOP 1 1  FROM  dbo.tbl_Trs_BankAccounts AS tba WHERE   tba.dcCodeTafsil = @dcCodeTafsill) 
           OR   EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 192 AND ash.dcidDomainType = 44 AND ash.dcCodeTafzill = @dcCodeTafsill) 
            BEGIN 
                SET @dcidDomainType = 341 
            END 
 
        ELSE IF EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Trs_Funds AS tba WHERE  tba.dcCodeTafsil = @dcCodeTafsill) 
                OR  EXISTS (SELECT  TOP 1   1 FROM  dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 192 AND ash.dcidDomainType = 49 AND ash.dcCodeTafzill = @dcCodeTafsill) 
                 BEGIN 
                     SET @dcidDomainType = 340 
                 END 
 
    END 
 
IF @dcidDomainType <> 1 
    BEGIN 
        SELECT  @dcCodeCertain = ash.dcCodeCertain FROM dbo.tbl_Acc_Shablon AS ash WHERE ash.dcidDomainTypeShablon = 338 AND ash.dcidDomainType = @dcidDomainType 
    END 
ELSE 
    BEGIN 
SET @dcCodeCertain = NULL   
  END 
 SELECT @dcCodeCertain 
";
            select v_objSelect = new select();
            DataTable dtDataSource = v_objSelect.selected_DataTable(v_vcQuery, ClsSyConstants.vcServerName_Database);
            if (dtDataSource != null && dtDataSource.Rows.Count > 0)
            {
                // A NULL result (the type stayed 1) arrives as DBNull, whose ToString is empty, so
                // TryParse leaves 0. A type other than 1 with no matching 338 template row also
                // returns 0, because the SQL variable starts at 0.
                long v_dcCodeCartex = 0;
                try
                {
                    long.TryParse(dtDataSource.Rows[0][0].ToString(), out v_dcCodeCartex);
                }
                catch { }

                return v_dcCodeCartex;
            }

            return 0;
        }
    }
}
