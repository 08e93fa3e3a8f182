/*
 * Reads and writes rows of dbo.tblConfigs, one row per dcidDomain. Each key is the hash code of a
 * Cls_Acc_SyConstants.enuConstant member, and the value sits in the b1–b3 bit, dcF1–dcF4 integer
 * or vcT1–vcT5 text columns. The static Update_Value overloads upsert one kind of column for a
 * key. The GetValue_ helpers and GetCostCollection read a single value and fall back to a default
 * when the row is missing or unreadable. FillConfigs_Essential loads many keys in one query into
 * public static fields, which hold their initializers until it runs, and bCheckDateBeInAccYear
 * depends on the fiscal-year values it sets. Instance members give a full-row view: Fill loads
 * every column for a key and Update_Value() writes them all back.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using SelnoLix.Cls;
using Create_Properties;

namespace SelvaTec.Classes
{
    /// <summary>
    /// Instances carry one tblConfigs row (dcF1–dcF4, vcT1–vcT5, b1–b3) for the key in enuType,
    /// while the static members hold process-wide settings shared by every instance.
    /// </summary>
    public class cls_Acc_Configs
    {
        /// <summary>
        /// Key of the row an instance works on; Update_Value() turns its hash code into dcidDomain,
        /// and Fill does not assign it on the object it returns.
        /// </summary>
        public Cls_Acc_SyConstants.enuConstant enuType;
        public int dcidDomain;
        /// <summary>
        /// Integer columns of the row; Fill reads a NULL column as 0, and Update_Value() writes all
        /// four back.
        /// </summary>
        public int dcF1;
        public int dcF2;
        public int dcF4;
        public int dcF3;
        /// <summary>
        /// Bit columns of the row; Fill maps NULL to false, and Update_Value() writes each one as 1
        /// or 0.
        /// </summary>
        public bool b1;
        public bool b2;
        public bool b3;

        /// <summary>
        /// Set once when the type is first used, so a later change to
        /// ClsSyConstants.vcServerName_Database is not seen through this field.
        /// </summary>
        public static string vcServerName = ClsSyConstants.vcServerName_Database;
        /// <summary>
        /// The static settings below keep their initial values until FillConfigs_Essential assigns
        /// them.
        /// </summary>
        public static bool bConfig_Takhfif_368 = false;
        public static bool bConfig_Mahiat = false;
        public static bool bConfig_Relation = false;
        public static bool bConfig_CloseingAllDoc = false;
        /// <summary>
        /// Starts true, and FillConfigs_Essential leaves it at that when its key has no row,
        /// because that catch block is empty.
        /// </summary>
        public static bool bConfig_ShowTafsill_2_3 = true;
        /// <summary>
        /// Starts true, and FillConfigs_Essential puts it back to true whenever its key is missing
        /// or unreadable.
        /// </summary>
        public static bool bConfigOpenAccDocFor_Sale = true;
        public static bool bConfigOpenAccDocFor_Stock = false;
        /// <summary>
        /// Drives bCheckDateBeInAccYear: while false, every date passes. It is read from the b1 of
        /// the fiscal-year key, together with dAccYearStart and dAccYearEnd.
        /// </summary>
        public static bool bConfigAvoidSaveAccDocOutOfYear = false;

        public static bool bConfigAutoSaveTrsDoc = false;

        /// <summary>
        /// Each _Allarm flag pairs with a _Ban flag below for the same document kind.
        /// FillConfigs_Essential reads each one from its own key and resets it to false when that
        /// key is missing.
        /// </summary>
        public static bool bConfigDifDateSaleAcc_Allarm = false;
        public static bool bConfigDifDateStockAcc_Allarm = false;
        public static bool bConfigDifDateCostOfSaleAcc_Allarm = false;
        public static bool bConfigDifDatePruductionAcc_Allarm = false;


        public static bool bConfigDifDateSaleAcc_Ban = false;
        public static bool bConfigDifDateStockAcc_Ban = false;
        public static bool bConfigDifDateCostOfSaleAcc_Ban = false;
        public static bool bConfigMohasebeCheckDarSaghtEtebar = false;
        public static bool bConfigDifDatePruductionAcc_Ban = false;
        public static bool bConfigSaveTafSilBedInBesChequeTrs = false;
        public static bool bConfigAutoSaveSaleCheuqeInTrs = false;
        public static bool bConfigShowMondeHesabInPrint = false;
        public static bool bConfigTrsSimple  = false;

        public static bool bConfigSaveSaleExplainToAcc = false;
        public static bool bConfigSaveStockExplainToAcc = false;
        public static bool bConfigHavaleHesabTafsilType = false;
        public static bool BConfigSelectLastCodeReferenceForTrs = false;

        /// <summary>
        /// Parsed from the vcT1 text of its key, not from dcF1. A missing row or non-numeric text
        /// leaves the previous value in place.
        /// </summary>
        public static long dcDefultCodeTafsill_Provider = 0;
        public static int bConfig = 0;
        /// <summary>
        /// Group ids come from the dcF1 of their keys through Dt.Select. A missing row or a NULL
        /// dcF1 throws inside the cast and leaves the current value, which is 0 by default.
        /// </summary>
        public static int dcConfig_DcidGroupProvider = 0;
        public static int dcConfig_DcidGroupSaleRoom = 0;
        public static int dcConfig_DcidGroupStock = 0;
        public static int dcConfig_DcidGroupShenasname = 0;
        public static int dcConfig_DcidGroupOrgan = 0;
        public static int dcConfig_DcidGroupCostCenter = 0;
        public static int dcConfig_DcidTrsFundForSaveSaleCheqe = 0;
        public static int dcConfig_DcidKarPardaz = 0;
        public static int dcConfig_DcidCertainProvider = 0;
        public static int dcConfig_DcidCertainCost = 0;
        public static int dcConfig_DcidCertainIncom = 0;


        /// <summary>
        /// Fiscal-year bounds, parsed from vcT1 and vcT2 with DateTime.Parse under the current
        /// culture. They stay DateTime.MinValue until a parse succeeds.
        /// </summary>
        public static DateTime dAccYearStart;
        public static DateTime dAccYearEnd;

        /// <summary>
        /// Upserts the b1 bit for enuType. The update branch also zeroes dcF1–dcF4, b2 and b3 of an
        /// existing row and leaves vcT1–vcT5 as they were. Returns whatever IDU.Doing returns for
        /// the script.
        /// </summary>
        public static bool Update_Value(bool b1, Cls_Acc_SyConstants.enuConstant enuType)
        {

            IDU obj = new IDU();

            // T-SQL BIT literal: true becomes 1 and false becomes 0.
            string b1s = "0";
            if (b1)
                b1s = "1";

            // IF EXISTS chooses between UPDATE and INSERT, so one call works for a new key and an
            // existing one. The key is the enum's hash code, the same value the readers query.
            string value = "\r\n\r\nDECLARE @dcidDomain INT= " + enuType.GetHashCode().ToString() + ";\r\n" +
                           "DECLARE @Val BIT= " + b1s + ";\r\nIF EXISTS\r\n(\r\n    SELECT *\r\n    FROM dbo.tblConfigs tc\r\n    WHERE dcidDomain" +
                           " = @dcidDomain\r\n)\r\n    BEGIN\r\n        UPDATE [dbo].[tblConfigs]\r\n          " +
                           "SET\r\n              [b1] = @Val,\r\n              [dcF1] = 0,\r\n              [dcF2] = 0,\r\n " +
                           "             [dcF3] = 0,\r\n              [dcF4] = 0,\r\n              [b2] = 0,\r\n              [b3]=0\r\n" +
                           "        WHERE dcidDomain = @dcidDomain;\r\nEND;\r\n    ELSE\r\n    BEGIN\r\n" +
                           "        INSERT INTO tblConfigs\r\n        (dcidDomain,\r\n         dcF1,\r\n         dcF2,\r\n     " +
                           "    dcF3,\r\n         dcF4,\r\n         b1,\r\n         b2,\r\n         b3\r\n        )\r\n        " +
                           "VALUES\r\n        (@dcidDomain,\r\n         0,\r\n         0,\r\n         0,\r\n         0,\r\n         " +
                           "@Val,\r\n         0,\r\n         0\r\n        );\r\nEND;";


            return obj.Doing(value);
        }
        /// <summary>
        /// Upserts only vcT1 for enuType. Other columns of an existing row are untouched, and a new
        /// row gets just dcidDomain and vcT1.
        /// </summary>
        public static bool Update_Value(string vcCode, Cls_Acc_SyConstants.enuConstant enuType)
        {

            IDU obj = new IDU();
            // Single quotes are doubled inside the literal, so a'b is written as 'a''b'. A null
            // vcCode is stored as an empty string, not as NULL.
            string value = " DECLARE @dcidDomain INT= " + enuType.GetHashCode().ToString()
                           + @"
        DECLARE @Val nVArchar(MAX)='" + (vcCode ?? "").Replace("'", "''") + @"'
        IF EXISTS 
        ( 
            SELECT 1 
            FROM dbo.tblConfigs tc 
            WHERE dcidDomain = @dcidDomain 
        ) 
            BEGIN 
                UPDATE [dbo].[tblConfigs] 
                  SET 
                      vcT1 = @Val 
                WHERE dcidDomain = @dcidDomain  
        END  
            ELSE 
            BEGIN 
                INSERT INTO tblConfigs 
                (dcidDomain, 
                 vcT1 
                ) 
                VALUES 
                (@dcidDomain, 
                 @Val 
                )  
        END   ";
            return obj.Doing(value);
        }

        public static bool Update_Value(int dcid, Cls_Acc_SyConstants.enuConstant enuType)
        {

            IDU obj = new IDU();
            string value = " DECLARE @dcidDomain INT= " + enuType.GetHashCode().ToString()
                           + @"
        DECLARE @Val int='" + dcid.ToString() + @"'
        IF EXISTS 
        ( 
            SELECT 1 
            FROM dbo.tblConfigs tc 
            WHERE dcidDomain = @dcidDomain 
        ) 
            BEGIN 
                UPDATE [dbo].[tblConfigs] 
                  SET 
                      dcF1 = @Val 
                WHERE dcidDomain = @dcidDomain  
        END  
            ELSE 
            BEGIN 
                INSERT INTO tblConfigs 
                (dcidDomain, 
                 dcF1 
                ) 
                VALUES 
                (@dcidDomain, 
                 @Val 
                )  
        END   ";
            return obj.Doing(value);
        }

        /// <summary>
        /// Reads b1 for enuType. Returns false when there is no row, when b1 is NULL (its empty
        /// text fails Boolean.Parse) or when the query throws.
        /// </summary>
        public static bool GetValue_b1FirstTimeFalse(Cls_Acc_SyConstants.enuConstant enuType)
        {
            try
            {
                select gp = new select();


                DataTable Dt = gp.selected_DataTable("SELECT  [tc].[b1] FROM  [dbo].[tblConfigs]  [tc] WHERE [tc].[dcidDomain] = " + enuType.GetHashCode().ToString(), "");

                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // A bit column arrives as a bool whose text is True or False, which
                    // Boolean.Parse accepts.
                    return Boolean.Parse(Dt.Rows[0][0].ToString());
                }
                return false;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Same lookup as GetValue_b1FirstTimeFalse, but the caller picks the fallback. FirstIsTrue
        /// is returned for a missing row and for any failure, including a NULL b1.
        /// </summary>
        public static bool GetValue_b1(Cls_Acc_SyConstants.enuConstant enuType, bool FirstIsTrue = false)
        {
            try
            {
                select gp = new select();


                DataTable Dt = gp.selected_DataTable("SELECT  [tc].[b1] FROM  [dbo].[tblConfigs]  [tc] WHERE [tc].[dcidDomain] = " + enuType.GetHashCode().ToString(), "");

                if (Dt != null && Dt.Rows.Count > 0)
                {
                    return Boolean.Parse(Dt.Rows[0][0].ToString());
                }
                return FirstIsTrue;
            }
            catch
            {

                return FirstIsTrue;
            }
        }
        /// <summary>
        /// Returns dcF1 for enuType. It gives 0 for a missing row, for NULL (mapped to 0 by ISNULL)
        /// or for any error inside the try. The select object is created before the try, so a
        /// failure there reaches the caller.
        /// </summary>
        public static int GetValue_dcF1(Cls_Acc_SyConstants.enuConstant enuType)
        {
            select gp = new select();

            try
            {
                DataTable Dt = gp.selected_DataTable("SELECT  isnull([tc].[dcF1],0) FROM  [dbo].[tblConfigs]  [tc] WHERE [tc].[dcidDomain] = " + enuType.GetHashCode().ToString(), "");

                if (Dt != null && Dt.Rows.Count > 0)
                {
                    return int.Parse(Dt.Rows[0][0].ToString());
                }
                return 0;
            }
            catch
            {

                return 0;
            }
        }
        /// <summary>
        /// Joins the key's dcF1 to tbl_Acc_Collection.dcid and returns that collection's vcExplain.
        /// The LEFT JOIN plus ISNULL gives an empty string when dcF1 matches no collection. A
        /// missing config row or an error also gives an empty string.
        /// </summary>
        public static string GetCostCollection(Cls_Acc_SyConstants.enuConstant enuType)
        {
            try
            {


                string vcsql = "SELECT  isnull( ac.vcExplain, '') \nFROM dbo.tblConfigs AS c \n    LEFT JOIN dbo.tbl_Acc_Collection AS ac \n        ON ac.dcid = c.dcF1 \nWHERE c.dcidDomain = " + enuType.GetHashCode().ToString();

                select gp = new select();
                DataTable Dt = gp.selected_DataTable(vcsql, "");

                if (Dt != null && Dt.Rows.Count > 0)
                {
                    return Dt.Rows[0][0].ToString();
                }
                return "";
            }
            catch
            {

                return "";
            }
        }
        /// <summary>
        /// Parses vcT1 of enuType as a long. Only the parse is guarded: a failing query throws to
        /// the caller, while a missing row, NULL or non-numeric text such as 12a returns 0.
        /// </summary>
        public static long GetValue_ForCoding(Cls_Acc_SyConstants.enuConstant enuType)
        {
            select gp = new select();


            DataTable Dt = gp.selected_DataTable("SELECT  [tc].vcT1 FROM  [dbo].[tblConfigs]  [tc] WHERE [tc].[dcidDomain] = " + enuType.GetHashCode().ToString(), "");
            long Res = 0;
            if (Dt != null && Dt.Rows.Count > 0)
            {
                try
                {
                    Res = long.Parse(Dt.Rows[0][0].ToString());
                    return Res;

                }
                catch
                {
                    return Res;
                }
            }
            return Res;
        }


        /// <summary>
        /// Loads the essential settings with one query and assigns them to the static fields. Each
        /// setting is read in its own try block, so a missing or malformed row affects only that
        /// field. Some catches put back a fixed default; the empty ones keep the field's current
        /// value.
        /// </summary>
        public static void FillConfigs_Essential()
        {

            // The IN list holds the keys read below, so each later filter works on this one result
            // set instead of running a new query.
            string vcsql = "  SELECT [tc].[b1],[tc].[vcT1],[tc].[vcT2],[tc].[dcidDomain] ,[tc].[dcF1] FROM[dbo].[tblConfigs] AS[tc] WHERE [tc].[dcidDomain]  in ("
                + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ماهیت_حساب_در_ثبت_سند.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ارتباط_نادرست_تفصیل.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_حسابداری_تفصیل_پیشفرض_اشخاص.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_حسابداری_تفصیل_پیشفرض_تامین_کننده.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_تفصیل2_3.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_فروش_در_حسابداری.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_انبار_در_حسابداری.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_خودکار_اسناد_خزانه_شعب_در_حسابداری.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازه_تاریخی_سال_مالی.GetHashCode().ToString()


                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_فروش_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_فروش_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_بهای_کالای_فروش_رفته_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_بهای_کالای_فروش_رفته_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_تولید_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_تولید_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_انبار_مالی.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_تامین_کننده.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_انبار.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_سازمان.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_فروشگاه.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_شناسنامه.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_هزینه.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_کارپردازان.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_محاسبه_چکهای_دریافتی_پاس_نشده_در_سقف_اعتبار.GetHashCode().ToString()


                + "," + Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_خزانه_داری.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_انبار_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مانده_حساب_در_پرینت_فاکتور_فروش.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.حسابداری_دفاتر_بسته_شده.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_خزانه_داری_ساده.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_فروش_در_حسابداری.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_انبار_در_حسابداری.GetHashCode().ToString()

                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_معین_تامین_کننده.GetHashCode().ToString()
                + "," + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مرکز_هزینه_در_حواله.GetHashCode().ToString() + ")";

            select gp = new select();
            DataTable Dt = gp.selected_DataTable(vcsql, "");

            // A null table skips every assignment, leaving all static settings at their current
            // values.
            if (Dt != null)
            {
                try
                {
                    // RowFilter is replaced before each read, so the blocks do not depend on one
                    // another. When no row matches, Rows[0] throws and the catch takes over. The
                    // view keeps the last filter after the method returns.
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ماهیت_حساب_در_ثبت_سند.GetHashCode().ToString();
                    // The cast needs b1 to be a real bool. A NULL b1 is DBNull and throws
                    // InvalidCastException, which the empty catch absorbs, so the field keeps its
                    // value.
                    bConfig_Mahiat = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_هشدار_ارتباط_نادرست_تفصیل.GetHashCode().ToString();
                    bConfig_Relation = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.حسابداری_دفاتر_بسته_شده.GetHashCode().ToString();
                    bConfig_CloseingAllDoc = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_حسابداری_تفصیل_پیشفرض_تامین_کننده.GetHashCode().ToString();
                    // Parsed from the vcT1 text; an empty or non-numeric value throws and the
                    // previous number stays.
                    dcDefultCodeTafsill_Provider = long.Parse(Dt.DefaultView.ToTable().Rows[0]["vcT1"].ToString());
                }
                catch
                {
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_تفصیل2_3.GetHashCode().ToString();
                    bConfig_ShowTafsill_2_3 = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_فروش_در_حسابداری.GetHashCode().ToString();
                    bConfigOpenAccDocFor_Sale = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    // Sale documents default to open when the key cannot be read, the opposite of
                    // the stock flag below, which falls back to false.
                    bConfigOpenAccDocFor_Sale = true;
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازکردن_اسناد_انبار_در_حسابداری.GetHashCode().ToString();
                    bConfigOpenAccDocFor_Stock = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigOpenAccDocFor_Stock = false;
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_ثبت_خودکار_اسناد_خزانه_شعب_در_حسابداری.GetHashCode().ToString();
                    bConfigAutoSaveTrsDoc = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigAutoSaveTrsDoc = false;
                }


                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_بازه_تاریخی_سال_مالی.GetHashCode().ToString();
                    // The flag is set before the dates are parsed. A row with unreadable dates
                    // still turns the check on, while dAccYearStart and dAccYearEnd keep their
                    // earlier values.
                    bConfigAvoidSaveAccDocOutOfYear = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];

                    try
                    {

                        // Both dates come from the same filtered row. If vcT1 parses but vcT2
                        // fails, only the start is updated.
                        dAccYearStart = DateTime.Parse(Dt.DefaultView.ToTable().Rows[0]["vcT1"].ToString());
                        dAccYearEnd = DateTime.Parse(Dt.DefaultView.ToTable().Rows[0]["vcT2"].ToString());

                    }
                    catch
                    {

                    }

                }
                catch
                {
                    // Only a missing row or a non-bool b1 reaches here; date parse errors are
                    // caught by the inner block.
                    bConfigAvoidSaveAccDocOutOfYear = false;
                }


                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_فروش_مالی.GetHashCode().ToString();
                    bConfigDifDateSaleAcc_Allarm = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateSaleAcc_Allarm = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_فروش_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString();
                    bConfigDifDateSaleAcc_Ban = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateSaleAcc_Ban = false;
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_بهای_کالای_فروش_رفته_مالی.GetHashCode().ToString();
                    bConfigDifDateCostOfSaleAcc_Allarm = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateCostOfSaleAcc_Allarm = false;
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_بهای_کالای_فروش_رفته_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString();
                    bConfigDifDateCostOfSaleAcc_Ban = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateCostOfSaleAcc_Ban = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_تولید_مالی.GetHashCode().ToString();
                    bConfigDifDatePruductionAcc_Allarm = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDatePruductionAcc_Allarm = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_تولید_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString();
                    bConfigDifDatePruductionAcc_Ban = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDatePruductionAcc_Ban = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_اعلام_هشدار_مغایرت_تاریخ_انبار_مالی.GetHashCode().ToString();
                    bConfigDifDateStockAcc_Allarm = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateStockAcc_Allarm = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.جلوگیری_از_ثبت_اسناد_انبار_با_مغایرت_تاریخی_با_مالی.GetHashCode().ToString();
                    bConfigDifDateStockAcc_Ban = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigDifDateStockAcc_Ban = false;
                }



                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_فروش_در_حسابداری.GetHashCode().ToString();
                    bConfigSaveSaleExplainToAcc = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    // Saving the description defaults to true when the key is missing, for sale
                    // here and for stock in the next block.
                    bConfigSaveSaleExplainToAcc = true;
                }

                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_ذخیره_شرح_فاکتور_انبار_در_حسابداری.GetHashCode().ToString();
                    bConfigSaveStockExplainToAcc = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigSaveStockExplainToAcc = true;
                }
                try
                {
                    // Dt.Select ignores DefaultView.RowFilter and searches all rows. The ?? 0
                    // replaces only a C# null; a NULL dcF1 is DBNull, so the unboxing cast throws
                    // and the field keeps its value.
                    dcConfig_DcidGroupStock = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_انبار.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidGroupProvider = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_تامین_کننده.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidGroupOrgan = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_سازمان.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidGroupShenasname = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_شناسنامه.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidGroupSaleRoom = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_فروشگاه.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidGroupCostCenter = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_مراکز_هزینه.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidKarPardaz = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_گروه_پیشفرض_کارپردازان.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    dcConfig_DcidCertainProvider = (int)(Dt.Select(" dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_معین_تامین_کننده.GetHashCode().ToString())[0]["dcF1"] ?? 0);
                }
                catch
                {
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مرکز_هزینه_در_حواله.GetHashCode().ToString();
                    bConfigHavaleHesabTafsilType = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    // Falls back to true when the key is missing, unlike the false initializer of
                    // this field.
                    bConfigHavaleHesabTafsilType = true;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_محاسبه_چکهای_دریافتی_پاس_نشده_در_سقف_اعتبار.GetHashCode().ToString();
                    bConfigMohasebeCheckDarSaghtEtebar = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    // Same pattern as the blocks before it: the key's b1 if readable, otherwise
                    // false.
                    bConfigMohasebeCheckDarSaghtEtebar = false;
                }



                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.انتخاب_آخرین_عطف_در_هر_تاریخ_به_عنوان_عطف_پیشفرض_در_خزانه_داری.GetHashCode().ToString();
                    BConfigSelectLastCodeReferenceForTrs = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    BConfigSelectLastCodeReferenceForTrs = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_خزانه_داری_ساده.GetHashCode().ToString();
                    bConfigTrsSimple = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigTrsSimple = false;
                }
                try
                {
                    Dt.DefaultView.RowFilter = " dcidDomain =" + Cls_Acc_SyConstants.enuConstant.کانفیگ_نمایش_مانده_حساب_در_پرینت_فاکتور_فروش.GetHashCode().ToString();
                    bConfigShowMondeHesabInPrint = (bool)Dt.DefaultView.ToTable().Rows[0]["b1"];
                }
                catch
                {
                    bConfigShowMondeHesabInPrint = false;
                }

            }
        }
        /// <summary>
        /// Writes every column of this instance to the row keyed by its enuType, inserting the row
        /// when it does not exist. Set enuType and all fields first: unset numbers are written as
        /// 0, null texts as empty strings and unset flags as 0, replacing what the row held.
        /// </summary>
        public bool Update_Value()
        {

            IDU obj = new IDU();
            // Text values get their single quotes doubled. Numbers and bits are written as
            // literals, so the script carries all values inline.
            string value = "DECLARE @dcidDomain INT = " + enuType.GetHashCode().ToString() + " "
                + "DECLARE @dcF1 INT =  " + dcF1.ToString() + " "
                + "DECLARE @dcF2 INT =  " + dcF2.ToString() + " "
                + "DECLARE @dcF3 INT =  " + dcF3.ToString() + " "
                + "DECLARE @dcF4 INT =  " + dcF4.ToString() + " "
                + "DECLARE @vcT1 NVARCHAR(MAX) =  '" + (vcT1 ?? "").Replace("'", "''") + "' "
                + "DECLARE @vcT2 NVARCHAR(MAX) =  '" + (vcT2 ?? "").Replace("'", "''") + "' "
                + "DECLARE @vcT3 NVARCHAR(MAX) =  '" + (vcT3 ?? "").Replace("'", "''") + "' "
                + "DECLARE @vcT4 NVARCHAR(MAX) =  '" + (vcT4 ?? "").Replace("'", "''") + "' "
                + "DECLARE @vcT5 NVARCHAR(MAX) =  '" + (vcT5 ?? "").Replace("'", "''") + "' "
                + "DECLARE @b1 BIT =  " + (b1 ? "1" : "0") + " "
                + "DECLARE @b2 BIT =  " + (b2 ? "1" : "0") + " "
                + "DECLARE @b3 BIT =  " + (b3 ? "1" : "0") + " "
                + " "
                + "DECLARE @Val INT = 0 "
                + "IF EXISTS (SELECT 1 FROM dbo.tblConfigs tc WHERE dcidDomain = @dcidDomain) "
                + "BEGIN "
                + "    UPDATE [dbo].[tblConfigs] "
                + "    SET  "
                + "        dcidDomain = @dcidDomain, "
                + "        dcF1 = @dcF1, "
                + "        dcF2 = @dcF2, "
                + "        dcF3 = @dcF3, "
                + "        dcF4 = @dcF4, "
                + "        vcT1 = @vcT1, "
                + "        vcT2 = @vcT2, "
                + "        vcT3 = @vcT3, "
                + "        vcT4 = @vcT4, "
                + "        b1 = @b1, "
                + "        b2 = @b2, "
                + "        b3 = @b3, "
                + "        vcT5 = @vcT5 "
                + "    WHERE dcidDomain = @dcidDomain "
                + "END "
                + "ELSE "
                + "BEGIN "
                + "    INSERT INTO tblConfigs "
                + "    ( "
                + "        dcidDomain, "
                + "        dcF1, "
                + "        dcF2, "
                + "        dcF3, "
                + "        dcF4, "
                + "        vcT1, "
                + "        vcT2, "
                + "        vcT3, "
                + "        vcT4, "
                + "        b1, "
                + "        b2, "
                + "        b3, "
                + "        vcT5 "
                + "    ) "
                + "    VALUES "
                + "    ( @dcidDomain, @dcF1, @dcF2, @dcF3, @dcF4, @vcT1, @vcT2, @vcT3, @vcT4, @b1, @b2, @b3, @vcT5) "
                + "END "
                + "";
            return obj.Doing(value);
        }
        /// <summary>
        /// Loads the row for enuType into this instance and returns a new object with the same
        /// values. With no row or any error, the new object keeps its defaults (0, empty strings,
        /// false). This instance may already hold the fields parsed before the error. The returned
        /// object's enuType is not set.
        /// </summary>
        public cls_Acc_Configs Fill(Cls_Acc_SyConstants.enuConstant enuType)
        {
            cls_Acc_Configs Res = new cls_Acc_Configs();
            try
            {
                // ISNULL turns every NULL column into 0 or an empty string, so the int.Parse and
                // bool.Parse calls below do not see NULL text.
                string sql = @"SELECT c.dcid, 
       c.dcidDomain, 
       ISNULL(c.dcF1, 0) AS dcF1, 
       ISNULL(c.dcF2, 0) AS dcF2, 
       ISNULL(c.dcF3, 0) AS dcF3, 
       ISNULL(c.dcF4, 0) AS dcF4, 
       ISNULL(c.vcT1, '') AS vcT1, 
       ISNULL(c.vcT2, '') AS vcT2, 
       ISNULL(c.vcT3, '') AS vcT3, 
       ISNULL(c.vcT4, '') AS vcT4, 
       ISNULL(c.b1, 0) AS b1, 
       ISNULL(c.b2, 0) AS b2, 
       ISNULL(c.b3, 0) AS b3, 
       ISNULL(c.vcT5, '') AS vcT5 
FROM dbo.tblConfigs AS c 
WHERE c.dcidDomain=" + enuType.GetHashCode().ToString() + @" 
";

                select gp = new select();

                DataTable Dt = gp.selected_DataTable(sql, "");


                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // Values go to this instance first and are then copied to Res, so both end up
                    // with the same values.
                    dcF1 = int.Parse(Dt.Rows[0]["dcF1"].ToString());
                    dcF2 = int.Parse(Dt.Rows[0]["dcF2"].ToString());
                    dcF3 = int.Parse(Dt.Rows[0]["dcF3"].ToString());
                    dcF4 = int.Parse(Dt.Rows[0]["dcF4"].ToString());
                    vcT1 = Dt.Rows[0]["vcT1"].ToString();
                    vcT2 = Dt.Rows[0]["vcT2"].ToString();
                    vcT3 = Dt.Rows[0]["vcT3"].ToString();
                    vcT4 = Dt.Rows[0]["vcT4"].ToString();
                    vcT5 = Dt.Rows[0]["vcT5"].ToString();
                    b1 = bool.Parse(Dt.Rows[0]["b1"].ToString());
                    b2 = bool.Parse(Dt.Rows[0]["b2"].ToString());
                    b3 = bool.Parse(Dt.Rows[0]["b3"].ToString());


                    Res.dcF1 = dcF1;
                    Res.dcF2 = dcF2;
                    Res.dcF3 = dcF3;
                    Res.dcF4 = dcF4;
                    Res.vcT1 = vcT1;
                    Res.vcT2 = vcT2;
                    Res.vcT3 = vcT3;
                    Res.vcT4 = vcT4;
                    Res.vcT5 = vcT5;
                    Res.b1 = b1;
                    Res.b2 = b2;
                    Res.b3 = b3;
                }
            }
            catch
            {

            }

            return Res;
        }

        /// <summary>
        /// Text columns of the row. They start empty, and Update_Value() writes a null as an empty
        /// string.
        /// </summary>
        public string vcT1 = "";
        public string  vcT2 = "";
        public string  vcT3 = "";
        public string  vcT4 = "";
        public string  vcT5 = "";


        /// <summary>
        /// Returns true when the fiscal-year check is off or when date lies within
        /// dAccYearStart..dAccYearEnd; otherwise shows a message and returns false. Only calendar
        /// dates are compared, so the time of day is ignored and both ends count as inside: a date
        /// on dAccYearEnd passes, the next day fails.
        /// </summary>
        public static bool bCheckDateBeInAccYear(DateTime date)
        {
            if (bConfigAvoidSaveAccDocOutOfYear)
            {
                if (
                    dAccYearStart.Date.Date > date.Date || dAccYearEnd.Date.Date < date.Date
                )
                {
                    // The message is shown here, so callers only need to stop when the result is
                    // false.
                    ZARA.Message.ShowMessage(" ثبت در بازه زمانی خارج از سال مالی امکان پذیر نیست ", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }
    }
}
