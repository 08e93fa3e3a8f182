/*
 * Brings an existing database up to the shape the accounting code expects. Each sql_ method
 * returns one T-SQL script: mostly new rows for tbSyConstants, plus some data fixes, column
 * changes and trigger toggles. Execute passes the scripts in a fixed order to
 * executeStrSqlCompare, which runs each batch through IDU.Doing and drops any exception. A failing
 * script, such as an INSERT whose rows already exist on a rerun, therefore never stops the ones
 * after it. Several scripts guard themselves in SQL, and five return an empty script once
 * FrmMainProject.dcLastVerSion reaches 21.
 */
using Create_Properties;
using System;
using System.Data.SqlClient;

namespace SelvaTec.Classes
{
    public class cla_Acc_Script
    {
        #region پارامتر ها
        private int _dcid;
        private Int64 _dcLastVersion;
        public static string Desc_dcid = "";
        public static string Desc_dcLastVersion = "";
        #endregion پارامتر ها 


        #region پارامترها
        public int dcid
        {
            get { return _dcid; }
            set
            {
                _dcid = value;
            }
        }
        
        public Int64 dcLastVersion
        {
            get { return _dcLastVersion; }
            set
            {
                _dcLastVersion = value;
            }
        }
        #endregion  پارامترها 
        /// <summary>
        /// Split matches the exact text GO, case-sensitive and anywhere in the string, not only on
        /// a line of its own. None of the scripts here contain it, so each runs as one batch. An
        /// empty script still yields one empty piece, which is handed to Doing.
        /// </summary>
        private void executeStrSqlCompare(string strSql)
        {
            var strSqls = strSql.Split(new string[] { "GO" }, StringSplitOptions.None);
            // A new IDU is made for each script and reused for all of that script's batches.
            IDU CDB = new IDU();

            for (int i = 0; i < strSqls.Length; i++)
            {
                var strSql1 = strSqls[i];
                // An exception ends only its own batch. The message is read into a local and
                // discarded, so Execute never learns of the failure.
                try
                {
                    CDB.Doing(strSql1);
                }
                catch(Exception Ex)
                {
                    string s = Ex.Message;
                }
                
            }
        }

        /// <summary>
        /// Clears vcField_1 on rows 209 and 210 and adds rows 364 to 367 under parent 196. Row 364
        /// gets bEnable 0, while 365 to 367 leave it NULL.
        /// </summary>
        public string sql_Constants_1()
        {
            return
                @"UPDATE [dbo].[tbSyConstants] SET [vcField_1]=N'' WHERE [dcid]=209
UPDATE [dbo].[tbSyConstants] SET [vcField_1]=N'' WHERE [dcid]=210
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (364, N'انواع گزارش صورت های مالی_گردش وجوه نقد', NULL, 196, 0, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (365, N'سطوح تفکيک صورت مالي تراز', NULL, 196, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (366, N'سطوح تفکيک صورت مالي سود و زيان', NULL, 196, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (367, N'سطوح تفکيک صورت مالي گردش وجوه نقد', NULL, 196, NULL, NULL, NULL)
";
        }

        public string sql_Constants_2()
        {
            return
                @"INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (368, N'کانفیگ نحوه ثبت تخفیف در سند اتومات انبار', NULL, 80, NULL, NULL, NULL)
";
        }

        public string sql_Constants_3()
        {
            return
                @"INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (369, N'کانفیگ نمایش هشدار ماهیت حساب در ثبت سند', NULL, 80, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (370, N'کانفیگ نمایش هشدار ارتباط نادرست تفصیل', NULL, 80, NULL, NULL, NULL)
";
        }

        /// <summary>
        /// The first two INSERTs share a line with no separator, which T-SQL still treats as two
        /// statements. Rows 371 and 372 go under 14 and 20 with opposite signs in vcField_1. The
        /// updates rename rows 306 and 312.
        /// </summary>
        public string sql_Constants_4()
        {
            return
                @"insert into tbSyConstants(dcid, vcName, dcidParent, vcCode, vcField_1, vcField_2) values(371, 'رسید انبار_تخفیفات ردیفی', 14, null, 1, 0)insert into tbSyConstants(dcid, vcName, dcidParent, vcCode, vcField_1, vcField_2) values(372, 'برگشت رسید انبار_تخفیفات ردیفی', 20, NULL, -1, 0)
update tbSyConstants set vcName= 'رسيد انبار_تخفيفات زیر فاکتور'	where dcid = 306
update tbSyConstants set vcName= 'برگشت رسيد انبار_تخفيفات زیر فاکتور'	where dcid = 312";
        }

        /// <summary>
        /// Sets dcF2 to 117 only on document header rows where it is still NULL, so any value a
        /// user stored there is kept.
        /// </summary>
        public string Sql_DefultValue()
        {
            return
                @" Update tbl_Acc_DocumentHeader set dcF2=117 where dcF2 IS NULL";
        }

        /// <summary>
        /// The column list puts dcidParent before vcCode, so each of rows 373 to 377 stores NULL in
        /// dcidParent and 80 in vcCode.
        /// </summary>
        public string sql_Constants_5()
        {
            return
                @" insert into tbSyConstants (dcid,vcName,dcidParent,vcCode,vcField_1,vcField_2) values (373,'حسابداری شابلون تفصیل های پیشفرض',null,80,1,0)
 insert into tbSyConstants (dcid,vcName,dcidParent,vcCode,vcField_1,vcField_2) values (374,'کانفیگ_تفصیل_اشخاص_هنگام_ثبت_اشخاص_به_صورت_خودکار_ایجاد_شود',null,80,1,0)
 insert into tbSyConstants (dcid,vcName,dcidParent,vcCode,vcField_1,vcField_2) values (375,'کانفیگ_تفصیل_تامین_کننده_هنگام_ثبت_تامین_کننده_به_صورت_خودکار_ایجاد_شود',null,80,1,0)
 insert into tbSyConstants (dcid,vcName,dcidParent,vcCode,vcField_1,vcField_2) values (376,'حسابداری_تفصیل پیشفرض اشخاص',null,80,1,0)
 insert into tbSyConstants (dcid,vcName,dcidParent,vcCode,vcField_1,vcField_2) values (377,'حسابداری تفصیل پیشفرض تامین کننده',null,80,1,0)
";
        }

        /// <summary>
        /// Rewrites the same parent and vcCode values that sql_Constants_4 inserts. If rows 371 and
        /// 372 already existed and 4's INSERT failed, these updates still set those values.
        /// </summary>
        public string sql_Constants_6()
        {
            return
                @"update tbSyConstants	set dcidParent=14 ,vcCode=null where dcid=371
update tbSyConstants	set dcidParent=20 ,vcCode=null where dcid=372";
        }
        /// <summary>
        /// Runs only while tblConfigs has no row with dcidDomain 380, and the same transaction
        /// inserts that row, so the block is skipped after one successful commit. The UPDATE swaps
        /// a reference code for an id. For example, a tblIn_OutHeader row with dcidSanad 5 joins
        /// the document header whose dcCodeReference is 5; if that header's dcid is 120, dcidSanad
        /// becomes 120. Rows with NULL or 0 are left alone. On an error, CATCH rolls everything
        /// back, including the marker rows, so a later run tries again.
        /// </summary>
        public string sql_Constants_7()
        {
            return
                @"IF NOT EXISTS
(
    SELECT 1
    FROM tblConfigs
    WHERE dcidDomain = 380
)
    BEGIN
    BEGIN TRAN;
BEGIN TRY

insert into tbSyConstants (dcid,dcidParent,vcName)
values (380,80,'کانفیگ اجرای یکباره تغییر عطف مالی به آیدی در اسناد انبار')

        INSERT INTO tblConfigs
                     (dcidDomain,vcT1)
        VALUES
                     (380,'کانفیگ اجرای یکباره تغییر عطف مالی به آیدی در اسناد انبار');
        UPDATE t
          SET
              t.dcidSanad = th.dcid
        FROM tblIn_OutHeader t
             INNER JOIN tbl_Acc_DocumentHeader th ON t.dcidSanad = th.dcCodeReference
        WHERE ISNULL(t.dcidSanad, 0) <> 0;
	   COMMIT
END TRY
BEGIN CATCH
    ROLLBACK;
END CATCH;

    END;";
        }
        /// <summary>
        /// Follows the same 14/20 pairing as rows 371 and 372, with opposite vcField_1 signs,
        /// stored here as N strings.
        /// </summary>
        public string sql_Constants_8()
        {
            return
                @"INSERT INTO [tbSyConstants]([dcid], [vcName],  [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES(378, N'رند اعشار فاکتور', NULL, 14, NULL, N'1', N'0') INSERT INTO [tbSyConstants]([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES(379, N'رند اعشار فاکتور', NULL, 20, NULL, N'-1', N'0')";
        }
        public string sql_Constants_9()
        {
            return
                @" INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(381, N'کاربر')";
        }

        /// <summary>
        /// Fifteen separate INSERTs. Row 415 appears between 394 and 395 in the text, which has no
        /// effect because every dcid is given explicitly.
        /// </summary>
        public string sql_Constants_10()
        {
            return @" INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(382, N'کانفیگ ثبت تمام فاکتورها برای مشتریان دارای تفصیل')
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(383, N'کانفیگ نحوه صدور سند بهای تمام شده') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(384, N'کانفیگ ثبت شماره پیگیری کارت خوان در مالی') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(385, N'کانفیگ گروه پیشفرض فروشگاه') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(386, N'کانفیگ گروه پیشفرض صندوق') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(387, N'کانفیگ گروه پیشفرض کالا') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(388, N'کانفیگ گروه پیشفرض ') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(389, N'کانفیگ گروه پیشفرض بانک') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(390, N'کانفیگ گروه پیشفرض سازمان') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(391, N'کانفیگ گروه پیشفرض کاربران') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(392, N'کانفیگ گروه پیشفرض انبار') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(393, N'کانفیگ گروه پیشفرض تامین کننده') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(394, N'کانفیگ گروه پیشفرض مراکز هزینه') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(415, N'کانفیگ عدم نمایش تفصیل 2 و 3') 
 INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(395, N'کانفیگ گروه پیشفرض مراکز شناسنامه') 
";
        }

        /// <summary>
        /// Adds two rows under 14 and two under 20. Each row under 14 has the opposite vcField_1
        /// sign to its counterpart under 20: 396 and 399 hold -1, while 397 and 398 hold 1.
        /// </summary>
        public string sql_Constants_11()
        {
            return @" INSERT INTO dbo.tbSyConstants(dcid, vcName, dcidParent, vcField_1, vcField_2) VALUES(396, N'رسید انبار_هزینه سربار ردیفی',14, N'-1', N'0' ) 
 INSERT INTO dbo.tbSyConstants(dcid, vcName, dcidParent, vcField_1, vcField_2) VALUES(397, N'رسید انبار_تسویه سربار ردیفی',14, N'1', N'0' )  
 INSERT INTO dbo.tbSyConstants(dcid, vcName, dcidParent, vcField_1, vcField_2) VALUES(398, N'برگشت رسید انبار_هزینه سربار ردیفی',20, N'1', N'0' ) 
 INSERT INTO dbo.tbSyConstants(dcid, vcName, dcidParent, vcField_1, vcField_2) VALUES(399, N'برگشت رسید انبار_تسویه سربار ردیفی',20, N'-1', N'0' ) 
";
        }

        /// <summary>
        /// This is one multi-row INSERT and so one statement: if any of 700 to 703 already exists,
        /// none of the four is added.
        /// </summary>
        public string sql_Constants_12()
        {
            return @" INSERT INTO dbo.tbSyConstants(dcid,vcName, dcidParent)VALUES (  700,'اسناد پرداختنی بلندمدت',338 ),(  701,'اسناد دریافتنی بلندمدت',338 ),(  702,'اسناد تضمینی پرداختنی',338 ),(  703,'اسناد تضمینی دریافتی',338 )";
        }

        public string sql_Constants_13()
        {
            return
                @" INSERT INTO dbo.tbSyConstants(dcid, vcName) VALUES(704, N'کانفیگ بازکردن اسناد مالی انبار' ) 
 INSERT INTO dbo.tbSyConstants(dcid, vcName) VALUES(705, N'کانفیگ بازکردن اسناد مالی فروش' ) 
";
        }

        /// <summary>
        /// Builds a three-level tree in one statement. 800 is the root with a NULL parent; 801, 802
        /// and 808 sit under it; 803 to 807 sit under 802; and 809 to 814 sit under 808. A clash on
        /// any one dcid adds none of the rows.
        /// </summary>
        public string sql_Constants_14()
        {
            return
                @" INSERT INTO dbo.tbSyConstants 
 ( 
     dcid, 
     vcName, 
     dcidParent 
 ) 
 VALUES 
 (   800, N'دومین های کارتابل',  null   ), 
 (   801, N'فوریت',    800   ), 
 (   802, N'انواع وضعیت',    800   ), 
 (   803, N'منتظر_پاسخ',   802   ), 
 (   804, N'مشاهده_شد',   802   ), 
 (   805, N'ارجاع_شد',   802   ), 
 (   806, N'اتمام_یافته',   802   ), 
 (   807, N'پیشنویس',   802   ), 
 (   808, N'انواع سند',   800   ), 
 (   809, N'حسابداری',   808   ), 
 (   810, N'فروش',   808   ), 
 (   811, N'خزانه داری',   808   ), 
 (   812, N'انبار',   808   ), 
 (   813, N'کارتابل',   808   ), 
 (   814, N'ارتباط',   808   ) 
";
        }

        /// <summary>
        /// Parents 706 and 716 sit under 127 and are inserted in the same statement as their
        /// children: 707 to 709 under 706, and 711 and 712 under 716. No row 710 is added.
        /// </summary>
        public string sql_Constants_15()
        {
            return
                @"INSERT INTO dbo.tbSyConstants 
(    dcid,    vcName,    dcidParent) 
VALUES (706,N'شابلون خزانه داری شعب عملیات پرداخت',127), 
 (707,N'پرداخت به شخص',706), 
 (708,N'پرداخت به تامین کننده',706), 
 (709,N' پرداخت به هزینه',706), 
 (716,N'شابلون خزانه داری شعب عملیات دریافت',127), 
 (711,N'دریافت از شخص',716), 
 (712,N'دریافت از درآمد',716) 
";
        }
        public string sql_Constants_16()
        {
            return @"INSERT INTO dbo.tbSyConstants 
(    dcid,    vcName) 
VALUES (717 , 'کانفیگ بازه تاریخی سال مالی'), 
 (718 , 'کانفیگ مجموعه درآمد ها برای لود در خزانه داری شعب ')";
        }

        public string sql_Constants_17()
        {
            return
                @"INSERT INTO dbo.tbSyConstants (    dcid,    vcName) 
VALUES (719 , 'انواع مواد کالا تولید - مواد اولیه'), 
 (720 , 'انواع مواد اولیه تولید - ضایعات ')";
        }

        /// <summary>
        /// Row 721 is created already enabled, under parent 105.
        /// </summary>
        public string sql_Constants_18()
        {
            return
                @" INSERT INTO dbo.tbSyConstants (  dcid,  vcName, dcidParent, bEnable) VALUES(   721,  N'تولید', 105,   1    )";
        }

        /// <summary>
        /// Returns an empty script when the version is 21 or more, so version 20 runs the update
        /// and 21 skips it.
        /// </summary>
        public string sql_Constants_19()
        {
            if (SelnoLix.FrmMain.FrmMainProject.dcLastVerSion >= 21)
            {
                return "";
            }

            // Sets shift 3 on each sale header with a positive dcidAcc, but only when no header
            // holds shift 3 yet, so a second run changes nothing.
            return
                @" UPDATE dbo.tblSaleHeader SET dcidShift = 3 WHERE ISNULL(dcidAcc,0) >0 AND NOT EXISTS(  SELECT 1 FROM dbo.tblSaleHeader AS sh WHERE sh.dcidShift=3)";
        }

        public string sql_Constants_20()
        {
            return
                @" ALTER TABLE dbo.tbl_Acc_RelationGroup_GroupTafsil ADD dcDomainTypeAutoSave INT NULL 
 DECLARE @b1 BIT =0 
 SELECT @b1=c.b1 FROM dbo.tblConfigs AS c WHERE c.dcidDomain=374 
 IF @b1 =1 
 BEGIN
 EXEC sp_executesql N'UPDATE dbo.tbl_Acc_RelationGroup_GroupTafsil SET dcDomainTypeAutoSave=CASE WHEN @b1=1 THEN 2 ELSE 0 end', N'@b1 BIT', @b1 
 END 
";
        }

        /// <summary>
        /// Execute runs this before sql_Constants_23, so vcText2 is dropped and then re-added as
        /// NVARCHAR(MAX), and its old values are not kept. If the column is missing, the DROP
        /// fails, the error is swallowed, and 23 still adds the column. Both methods are skipped
        /// from version 21.
        /// </summary>
        public string sql_Constants_22()
        {
            if (SelnoLix.FrmMain.FrmMainProject.dcLastVerSion >= 21)
            {
                return "";
            }

            return @" ALTER TABLE dbo.tbl_Acc_DocumentHeader DROP COLUMN vcText2 
";
        }
        public string sql_Constants_23()
        {
            if (SelnoLix.FrmMain.FrmMainProject.dcLastVerSion >= 21)
            {
                return "";
            }

            return @" ALTER TABLE dbo.tbl_Acc_DocumentHeader ADD vcText2  NVARCHAR(Max) 
";
        }
        /// <summary>
        /// This and sql_Constants_25 fill only NULLs with 1 and leave set values as they are. Both
        /// are skipped from version 21.
        /// </summary>
        public string sql_Constants_24()
        {
            if (SelnoLix.FrmMain.FrmMainProject.dcLastVerSion >= 21)
            {
                return "";
            }

            return @" UPDATE dbo.tbl_Acc_Coding SET bMaxCreditAlarmType = 1 WHERE bMaxCreditAlarmType IS NULL 
";
        }
        public string sql_Constants_25()
        {
            if (SelnoLix.FrmMain.FrmMainProject.dcLastVerSion >= 21)
            {
                return "";
            }

            return @" UPDATE dbo.tbl_Acc_Coding SET bMaxCreaditBedOrBes = 1 WHERE bMaxCreaditBedOrBes IS NULL 
";
        }
        /// <summary>
        /// Gives fourteen rows an ordinal in vcField_2, from dcid 14 getting 1 and 20 getting 2
        /// through to 38 getting 14. The guard checks only row 14: once it holds '1', the whole
        /// block is skipped.
        /// </summary>
        public string sql_Constants_26()
        {
            return @"if not exists (select top 1 1 from tbSyConstants where dcid=14 and vcField_2='1') 
begin 
update tbSyConstants set vcField_2=1 where dcid=14 
update tbSyConstants set vcField_2=2 where dcid=20 
update tbSyConstants set vcField_2=3 where dcid=15 
update tbSyConstants set vcField_2=4 where dcid=21 
update tbSyConstants set vcField_2=5 where dcid=18 
update tbSyConstants set vcField_2=6 where dcid=19 
update tbSyConstants set vcField_2=7 where dcid=16 
update tbSyConstants set vcField_2=8 where dcid=71 
update tbSyConstants set vcField_2=9 where dcid=17 
update tbSyConstants set vcField_2=10 where dcid=73 
update tbSyConstants set vcField_2=11 where dcid=74 
update tbSyConstants set vcField_2=12 where dcid=40 
update tbSyConstants set vcField_2=13 where dcid=41 
update tbSyConstants set vcField_2=14 where dcid=38 
end 
";
        }

        /// <summary>
        /// NCHAR takes a Unicode code point, so this maps the character at 1740 to 1610 and the one
        /// at 1705 to 1603 throughout vcExplain.
        /// </summary>
        public string sql_Constants_27()
        {
            return @" update tbl_Acc_Coding set vcExplain = 
 REPLACE(REPLACE(vcExplain , NCHAR(1740), NCHAR(1610)),NCHAR(1705),NCHAR(1603))
";
        }
        public string sql_Constants_28()
        {
            return "  INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(435, N'شرح خودکار حسابداری') ";
        }
        public string sql_Constants_29()
        {
            return @" 
INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(436, 'انواع ماهیت حساب کل در حسابداری')    
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(437,436 ,'درآمد')  
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(438,436 ,'هزینه')   
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(439,436 ,'شخص')   
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(440,436 ,'تامین کننده')   
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(441,436 ,'بانک')   
INSERT INTO [tbSyConstants]([dcid],dcidParent, [vcName]) VALUES(442,436 ,'صندوق')   
";
        }
        /// <summary>
        /// Steps 32 to 34 disable updateAccCodingDate, run the bulk update, then enable it, so the
        /// update does not fire that trigger. Each step checks for a tblConfigs row with dcidDomain
        /// 961 on its own and is skipped once such a row exists.
        /// </summary>
        public string sql_Constants_32()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER [updateAccCodingDate] ON dbo.tbl_Acc_Coding";
        }



        /// <summary>
        /// Maps 1740 to 1610 as sql_Constants_27 does, but turns 1603 into 1705, the reverse of
        /// 27's second pair. Because 27 runs first, text holding 1740 and 1705 becomes 1610 and
        /// 1603 after 27, then 1610 and 1705 after this step. When the 961 row exists, this step is
        /// skipped and 1603 stays.
        /// </summary>
        public string sql_Constants_33()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)update tbl_Acc_Coding set vcExplain = REPLACE(REPLACE(vcExplain ,     NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ) ";
        }


        public string sql_Constants_34()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)ENABLE  TRIGGER [updateAccCodingDate] ON dbo.tbl_Acc_Coding";


        }
        /// <summary>
        /// The same disable, update, enable pattern as 32 to 34, covering vcName in tblKalaHeader
        /// and its Update_LastDateKalaHeader trigger.
        /// </summary>
        public string sql_Constants_35()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER  [Update_LastDateKalaHeader] ON dbo.tblKalaHeader";


        }
        public string sql_Constants_36()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)update dbo.tblKalaHeader set vcName = REPLACE(REPLACE(vcName ,        NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ) ";


        }


        public string sql_Constants_37()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)Enable TRIGGER  [Update_LastDateKalaHeader] ON dbo.tblKalaHeader";


        }
        /// <summary>
        /// The same pattern for vcName in tblDictionary, bracketed by the updateDictionary trigger.
        /// </summary>
        public string sql_Constants_38()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER [updateDictionary] ON dbo.tblDictionary";


        }
        public string sql_Constants_39()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)update dbo.tblDictionary set vcName = REPLACE(REPLACE(vcName ,        NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ) ";


        }
        public string sql_Constants_40()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)ENABLE  TRIGGER [updateDictionary] ON dbo.tblDictionary";

        }
        /// <summary>
        /// Steps 41 and 42 disable both tblClient triggers, 42_1 updates the names, and 43 and 44
        /// re-enable the triggers.
        /// </summary>
        public string sql_Constants_41()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER  [tr_SendSMSChangGroupInsert] ON dbo.tblClient";

        }
        public string sql_Constants_42()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER  [Update_LastDateClient] ON dbo.tblClient";
  

        }
        public string sql_Constants_43()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)Enable TRIGGER  [tr_SendSMSChangGroupInsert] ON dbo.tblClient";
        }
        public string sql_Constants_44()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)Enable TRIGGER [Update_LastDateClient] ON dbo.tblClient";

        }

        /// <summary>
        /// The same pattern for vcName in tblDictionary_2, around its updateDictionary_2 trigger.
        /// </summary>
        public string sql_Constants_45()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)DISABLE TRIGGER  [updateDictionary_2] ON [dbo].[tblDictionary_2]";

        }
        public string sql_Constants_46()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)update dbo.tblDictionary_2 set vcName = REPLACE(REPLACE(vcName ,      NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ) ";

        }
        public string sql_Constants_47()
        {
            return "IF NOT EXISTS( SELECT * FROM dbo.tblConfigs AS c WHERE c.dcidDomain=961)Enable TRIGGER  [updateDictionary_2] ON [dbo].[tblDictionary_2]";

        }




        /// <summary>
        /// Rewrites six text columns of tblClient in one UPDATE with the same mapping as step 33.
        /// Unlike its neighbours, this step has no 961 check, so it runs even when 41 and 42
        /// skipped disabling, and the triggers stay enabled while it runs.
        /// </summary>
        public string sql_Constants_42_1()
        {
            return "update dbo.tblClient set  \n" 
+"vcFirstName = REPLACE(REPLACE(vcFirstName ,      NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ), \n" 
+"vcLastName = REPLACE(REPLACE(vcLastName ,        NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ), \n" 
+"vcJob = REPLACE(REPLACE(vcJob ,                  NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ), \n" 
+"vcAdress = REPLACE(REPLACE(vcAdress ,            NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ), \n" 
+"vcCompanyName = REPLACE(REPLACE(vcCompanyName ,  NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) ), \n" 
+"vcTitle = REPLACE(REPLACE(vcTitle ,              NCHAR(1740),NCHAR(1610) ), NCHAR(1603),NCHAR(1705) )  \n" ;
        }

        public string sql_Constants_48()
        {
            return "INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(443, 'کانفیگ نمایش مرکز هزینه در حواله ')    \n";

        }


        
        public string sql_Constants_49()
        {
            return " INSERT INTO [tbSyConstants]([dcid], [vcName]) VALUES(444, 'انواع قرارداد')    \n";

        }

        /// <summary>
        /// Builds one tree in one statement: root 450 with a NULL parent and 21 children under it.
        /// No rows 461 and 462 are added.
        /// </summary>
        public string sql_Constants_50()
        {
            return " INSERT INTO dbo.tbSyConstants   \n"
+" (    dcid,    vcName   ,dcidParent,    bEnable)    \n"
+" VALUES    \n"
+" (450,N'انواع لاگ سیستم حسابداری',null,1),    \n"
+" (451,N'صدور سند حسابداری فروش',450,1),    \n"
+" (452,N'برگشت سند حسابداری فروش',450,1),    \n"
+" (453,N'صدور سند حسابداری بهای کالای فروش رفته',450,1),    \n"
+" (454,N'برگشت سند حسابداری بهای کالای فروش رفته',450,1),    \n"
+" (455,N'صدور سند حسابداری انبار',450,1),    \n"
+" (456,N'برگشت سند حسابداری انبار',450,1),    \n"
+" (457,N'حواله حساب جدید',450,1),    \n"
+" (458,N'اصلاح حواله حساب',450,1),    \n"
+" (459,N'سند  خزانه داری جدید',450,1),    \n"
+" (460,N'اصلاح سند خزانه داری',450,1),    \n"
+" (463,N'سند حسابداری جدید',450,1),    \n"
+" (464,N'اصلاح سند حسابداری',450,1),    \n"
+" (465,N'ادغام اسناد',450,1),    \n"
+" (466,N'جابجایی کدها',450,1),    \n"
+" (467,N'حذف آخرین عمل چک',450,1),    \n"
+" (468,N'صدور سند اختتامیه',450,1),    \n"
+" (469,N'صدور سند افتتاحیه',450,1),    \n"
+" (470,N'صدور سند بستن حسابها',450,1),    \n"
+" (471,N'حذف سند خزانه داری',450,1),    \n"
+" (472,N'حذف حواله حساب',450,1),    \n"
+" (473,N'حذف سند حسابداری',450,1)    \n";
        	
        }

        /// <summary>
        /// Runs every script once in the order below and does not stop on failure.
        /// </summary>
        public bool Execute()
        {
            var objIDU = new IDU();

            
            // Each call has its own try, so an exception raised outside executeStrSqlCompare also
            // leaves the next call running.
            try { executeStrSqlCompare(sql_Constants_1()); } catch { }//---------------انواع گزارش و سطوح تفکیک صورت های مالی------------------
            try { executeStrSqlCompare(sql_Constants_2()); } catch { }//----------افزودن ردیف کانفیگ نحوه ثبت تخفیف سند حسابداری از انبار--------------
            try { executeStrSqlCompare(sql_Constants_3()); } catch { }//-----------هشدار ماهیت حساب در سند و هشدار ثبت تفصیل در گروه نادرست------------
            try { executeStrSqlCompare(sql_Constants_4()); } catch { }//-----------تخفیفات ردیف در رسید و برگشت رسید انبار------------
            try { executeStrSqlCompare(Sql_DefultValue()); } catch { }//-----------مقدار پیشفرض سربرگ اسناد حسابداری------------
            try { executeStrSqlCompare(sql_Constants_5()); } catch { }//-----------حسابداری شابلون تفصیل های پیشفرض------------
            // Must stay after sql_Constants_4, whose rows 371 and 372 it rewrites.
            try { executeStrSqlCompare(sql_Constants_6()); } catch { }//-----------اصلاح والد تخفیف سطر به سطرسند در سند انبار------------
            try { executeStrSqlCompare(sql_Constants_7()); } catch { }//-----------کانفیگ اجرای یکباره تغییر عطف مالی به آیدی در اسناد انبار-----------
            try { executeStrSqlCompare(sql_Constants_8()); } catch { }//-----------رند اعشار فاکتور در رسید و برگشت رسید انبار----------
            try { executeStrSqlCompare(sql_Constants_9()); } catch { }//-----------کاربر در لیست دومین------------
            try { executeStrSqlCompare(sql_Constants_10()); } catch { }//----------اضافه کردن کانفیگ اینال به تنظیمات بدلیل لود در شبکه--------------
            try { executeStrSqlCompare(sql_Constants_11()); } catch { }//----------اضافه کردن هزینه و تسویه سربار ردیفی به تنظیمات رسید انبار--------------
            try { executeStrSqlCompare(sql_Constants_12()); } catch { }//----------قراردادن اسناد تضمینی به تنظیمات حسابداری--------------
            try { executeStrSqlCompare(sql_Constants_13()); } catch { }//----------کانفیگ بازکردن اسناد مالی انبار و فروش--------------
            try { executeStrSqlCompare(sql_Constants_14()); } catch { }//----------دومین های کارتابل--------------
            try { executeStrSqlCompare(sql_Constants_15()); } catch { }//----------زیر منو های شابلون خزانه داری شعب------------
            try { executeStrSqlCompare(sql_Constants_16()); } catch { }//----------کانفیگ بازه تاریخی سال مالی و مجموعه درآمد برای سمت شعب------------
            try { executeStrSqlCompare(sql_Constants_17()); } catch { }//-----انواع مواد کالا تولید - مواد اولیه و انواع مواد اولیه تولید - ضایعات------
            try { executeStrSqlCompare(sql_Constants_18()); } catch { }//-----اضافه کردن تولید به انواع حواله های آماده سازی ------
            try { executeStrSqlCompare(sql_Constants_19()); } catch { }//-----بروز رسانی دسترسی فروش سریع در تنظیمات فروش ------
            try { executeStrSqlCompare(sql_Constants_20()); } catch { }//-----قالب گذاری مجدد بسته تفصیلی --------
            // Must stay before sql_Constants_23 so that the drop happens before the add.
            try { executeStrSqlCompare(sql_Constants_22()); } catch { }//-----حذف ورژنی ستون دلخواه سند حسابداری ------
            try { executeStrSqlCompare(sql_Constants_23()); } catch { }//-----اضافه کردن ستون دلخواه سند حسابداری ------
            try { executeStrSqlCompare(sql_Constants_24()); } catch { }//-----بروزرسانی حالت هشدار سقف------
            try { executeStrSqlCompare(sql_Constants_25()); } catch { }//-----بروزرسانی حالت بدهکار یا بستانکاری در هشدار سقف------
            try { executeStrSqlCompare(sql_Constants_26()); } catch { }//-----بروزرسانی جدول تنظیمات با ردیف حسابداری برای دستیابی سریع ------
            // Runs before sql_Constants_33; the final character mapping depends on that order.
            try { executeStrSqlCompare(sql_Constants_27()); } catch { }//-----بروز رسانی شرح کدینگ------
            try { executeStrSqlCompare(sql_Constants_28()); } catch { }//-----اضافه کردن شرح خودکار حسابداری ------
            try { executeStrSqlCompare(sql_Constants_29()); } catch { }//-----اضافه کردن انواع ماهیت حساب کل ------
            // Calls 32 to 47 form disable, update, enable groups per table. Moving an update
            // outside its group leaves that table's triggers active during the bulk change.
            try { executeStrSqlCompare(sql_Constants_32()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_33()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_34()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_35()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_36()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_37()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_38()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_39()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_40()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_41()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_42()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_42_1()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_43()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_44()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_45()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_46()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_47()); } catch { }//-----حذف محدودیت شرح کد ها بر اساس عدم قالب گذاری نقطه عطف ------
            try { executeStrSqlCompare(sql_Constants_48()); } catch { }//-----------کانفیگ نمایش مرکز هزینه در حواله----------
            try { executeStrSqlCompare(sql_Constants_49()); } catch { }//-----------انواع قرارداد مربوط به تسویه حسابها ----------
            try { executeStrSqlCompare(sql_Constants_50()); } catch { }//-----------اضاقه کردن انواع لاگ سیستم حسابداری ----------








            // Always true: failures are swallowed above, so the result cannot report them.
            return true;
        }
    }

}
