/*
 * Builds one large SQL Server script as text and hands it to a database-creation dialog when a
 * button is clicked. The script creates the tables, one scalar date function, two views, one
 * stored procedure and the foreign keys, then seeds the fixed lookup rows in tbSyConstants. When
 * the application is set up as the server, two more inserts are appended: a first user group and a
 * default login user. The finished text goes to FrmCreateDb in a single call, which is shown
 * modally, so nothing in this form runs against the database directly.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SelnoLix.Cls;
using Create_Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using ZARA;

namespace SelnoLix.Frm
{
    public partial class FrmSettingDBServer : ZARAForm
    {


        /// <summary>
        /// Click handler that builds the script in a fixed order and then opens the dialog. Tables
        /// are defined before the function, the views and the procedure that read them. Foreign
        /// keys come after both tables of each pair exist. The constant rows are inserted last,
        /// because tblDictionary and tblKalaHeader point at them through keys. Only the server
        /// branch adds user data. On a client, the script stops after the constants. The method
        /// returns nothing and does not report whether the script succeeded.
        /// </summary>
        private void btnDb_Click(object sender, EventArgs e)
        {
            // Each table is wrapped in IF NOT EXISTS on sys.objects, and each key and column
            // description has a similar check, so those parts are skipped if they already exist.
            // Identity columns start at 1, except tblKalaHeader, which starts at 2000000.
            // tbSyConstants, tblCart and tblUserAccess have no identity, so their dcid values must
            // be supplied; the seed rows use -2, -1 and 3 to 38. The views and Count_Kala_Saled
            // filter on dcidDomain 36 or 37 and on dcPay not equal to 32. All three values are
            // seeded here, and 32 is a child of row 29. fn_MiladiToShamsi counts days from
            // 1921/3/21 and maps them onto year 1300. For example, 200 days gives month 200/31 =
            // 6, leaving 14 days, which returns 1300/07/15.
            var strCreate =
                " \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblProvider]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblProvider]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcFirstName] [nvarchar](100) NULL, \n" +
                "	[vcLastName] [nvarchar](100) NULL, \n" +
                "	[vcFirm] [nvarchar](200) NULL, \n" +
                "	[vcPhone_1] [nvarchar](12) NULL, \n" +
                "	[vcPhone_2] [nvarchar](12) NULL, \n" +
                "	[vcFax] [nvarchar](12) NULL, \n" +
                "	[vcMobile] [nvarchar](12) NULL, \n" +
                "	[vcNationalCode] [nvarchar](50) NULL, \n" +
                "	[dcidCity] [int] NULL, \n" +
                "	[vcAddress] [nvarchar](max) NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                "	[bActive] [bit] NULL, \n" +
                " CONSTRAINT [PK_tblProvider] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblOrgnan]    Script Date: 09/19/2014 19:39:10 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblOrgnan]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblOrgnan]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[vcPhone] [nvarchar](50) NULL, \n" +
                "	[vcFax] [nvarchar](50) NULL, \n" +
                "	[vcMobile] [nvarchar](50) NULL, \n" +
                "	[vcRabet] [nvarchar](50) NULL, \n" +
                "	[vcMobileRabet] [nvarchar](50) NULL, \n" +
                "	[vcAddress] [nvarchar](50) NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblOrgnan] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblKartabl]    Script Date: 09/19/2014 19:39:10 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblKartabl]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblKartabl]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidServer] [int] NULL, \n" +
                "	[vcHeader] [nvarchar](max) NULL, \n" +
                "	[dcidSender] [int] NULL, \n" +
                "	[dcidReciver] [int] NULL, \n" +
                "	[vcTableName] [nvarchar](50) NULL, \n" +
                "	[vcFile] [nvarchar](max) NULL, \n" +
                "	[vcFileRtf] [nvarchar](max) NULL, \n" +
                "	[dcDomainType] [int] NULL, \n" +
                "	[dcDomainOPerate] [int] NULL, \n" +
                "	[dDateSend] [date] NULL, \n" +
                "	[vcTimeSend] [nvarchar](5) NULL, \n" +
                "	[dDateRecive] [date] NULL, \n" +
                "	[vcTimeRecive] [nvarchar](5) NULL, \n" +
                "	[dcidSys] [int] NULL, \n" +
                "	[dcidUserSend] [int] NULL, \n" +
                "	[dcidUserRecive] [int] NULL, \n" +
                "	[bDelivery] [bit] NULL, \n" +
                "	[bRead] [bit] NULL, \n" +
                "	[bOpened] [bit] NULL, \n" +
                "	[bok] [bit] NULL, \n" +
                "	[bCancel] [bit] NULL, \n" +
                "	[bDel] [bit] NULL, \n" +
                "	[dcRequestAnswer] [int] NULL, \n" +
                "	[dDateRequestAnswer] [date] NULL, \n" +
                "	[vcTimeRequestAnswer] [nvarchar](5) NULL, \n" +
                " CONSTRAINT [PK_tblKartabl] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  UserDefinedFunction [dbo].[fn_MiladiToShamsi]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "CREATE FUNCTION [dbo].[fn_MiladiToShamsi] (@D DATETIME , @bTime bit = 0)   \n" +
                "RETURNS VARCHAR(20)    \n" +
                "AS     \n" +
                "BEGIN    \n" +
                "  DECLARE @ADAY INT   \n" +
                "  DECLARE @AMONTH INT   \n" +
                "  DECLARE @AYEAR  INT   \n" +
                "  DECLARE @VALUE INT    \n" +
                "  DECLARE @A1 VARCHAR(10)   \n" +
                "  DECLARE @B1 VARCHAR(10)   \n" +
                "  DECLARE @C1 VARCHAR(10)   \n" +
                "  DECLARE @TDAY INT   \n" +
                "  DECLARE @TMONTH INT   \n" +
                "  DECLARE @TYEAR INT   \n" +
                "  DECLARE @T_TEMP INT   \n" +
                "  DECLARE @CABISEHYEAR INT   \n" +
                "  DECLARE @TMONTHEND INT   \n" +
                "  DECLARE @NUMDAYS DECIMAL   \n" +
                "  DECLARE @NEW_DAY DateTIME   \n" +
                "  DECLARE @A DateTIME   \n" +
                "  DECLARE @OUTPUT VARCHAR(20)   \n" +
                "   \n" +
                "  SET @NUMDAYS = DATEDIFF( D,'1921/3/21',@D)   \n" +
                "  SET @ADAY=1   \n" +
                "  SET @AMONTH=1   \n" +
                "  SET @AYEAR=1300   \n" +
                "  SET @CABISEHYEAR = @NUMDAYS / 1461   \n" +
                "  SET @NUMDAYS = @NUMDAYS -  @CABISEHYEAR *1461   \n" +
                "  SET @TYEAR= @NUMDAYS / 365   \n" +
                "   \n" +
                "  IF @Tyear = 4    \n" +
                "        BEGIN   \n" +
                "         SET   @Tyear = @Tyear - 1   \n" +
                "        END   \n" +
                "  SET @NUMDAYS = @NUMDAYS - @TYEAR *  365    \n" +
                "  SET  @TMONTH = @NUMDAYS  / 31   \n" +
                "  IF   @TMONTH > 6   \n" +
                "      BEGIN   \n" +
                "        SET @TMONTH = 6     \n" +
                "      END         \n" +
                "  SET @NUMDAYS = @NUMDAYS - @TMONTH * 31   \n" +
                "  SET @TMONTHEND = 0   \n" +
                "  IF @NUMDAYS >= 30 AND @TMONTH = 6   \n" +
                "      BEGIN   \n" +
                "           SET @TMONTHEND = @NUMDAYS  / 30    \n" +
                "           IF @TMONTHEND >= 5    \n" +
                "                   BEGIN   \n" +
                "                         SET  @TMONTHEND =5   \n" +
                "                   END    /*   IF  44*/   \n" +
                "           SET @NUMDAYS = @NUMDAYS - @TMONTHEND  * 30    \n" +
                "      END  /*    IF   41*/   \n" +
                "  SET @TMONTH = @TMONTH  + @TMONTHEND   \n" +
                "  SET @TDAY =   @NUMDAYS   \n" +
                "  SET @TYEAR = @TYEAR + @CABISEHYEAR *4   \n" +
                "  SET @AYEAR = @AYEAR + @TYEAR   \n" +
                "  SET @AMONTH = @AMONTH + @TMONTH   \n" +
                "  SET @ADAY = @ADAY + @TDAY   \n" +
                "  SET @A1=  cast(@AYEAR  as varchar(4)) --CONVERT(varchar(4), @AYEAR,3)   \n" +
                "  SET @B1 = CONVERT(varchar(2), @AMONTH,3)   \n" +
                "  SET @C1 = CONVERT(varchar(2), @ADAY,3)   \n" +
                "  IF LEN(@B1) = 1   \n" +
                "      BEGIN   \n" +
                "      SET @B1 = '0' + @B1   \n" +
                "      END   \n" +
                "  IF LEN(@C1) = 1   \n" +
                "      BEGIN   \n" +
                "      SET @C1 = '0' + @C1   \n" +
                "      END   \n" +
                "   \n" +
                "  SET  @OUTPUT =  @A1+'/'+@B1+'/'+@C1   \n" +
                "   \n" +
                "  if @bTime = 1    \n" +
                "  Begin   \n" +
                "\tDeclare @H as tinyint , @M as tinyint, @S as tinyint   \n" +
                "\tDeclare @HS as varchar(10) , @MS as varchar(10) , @SS as varchar(10)    \n" +
                "\tSet @H = datePart(Hour , @d)   \n" +
                "\tSet @M = datePart(minute , @d)   \n" +
                "\tSet @S = datePart(second , @d)   \n" +
                "   \n" +
                "\tset @HS = Cast(@H as varchar(2))   \n" +
                "\tif len(@HS) < 2  set @HS = '0'+@HS   \n" +
                "   \n" +
                "\tset @MS = Cast(@M as varchar(2))   \n" +
                "\tif len(@MS) < 2 set @MS = '0'+@MS   \n" +
                "   \n" +
                "\tset @SS = Cast(@S as varchar(2))   \n" +
                "\tif len(@SS) < 2 set @SS = '0'+@SS   \n" +
                "   \n" +
                "\tset @OUTPUT = @OUTPUT + ' '+@HS+':'+@MS+':'+@SS   \n" +
                "   \n" +
                "  End   \n" +
                "   \n" +
                "  RETURN @OUTPUT   \n" +
                "END  \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblClient]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblClient]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblClient]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcCode] [nvarchar](50) NULL, \n" +
                "	[dDate] [date] NULL, \n" +
                "	[vcFirstName] [nvarchar](max) NULL, \n" +
                "	[vcLastName] [nvarchar](max) NULL, \n" +
                "	[dcjens] [int] NULL, \n" +
                "	[vcJob] [nvarchar](max) NULL, \n" +
                "	[dDateTavalod] [date] NULL, \n" +
                "	[dDateTavalodHamsar] [date] NULL, \n" +
                "	[dDateEzdevaj] [date] NULL, \n" +
                "	[vcPhone] [nvarchar](14) NULL, \n" +
                "	[vcMobile] [nvarchar](14) NULL, \n" +
                "	[vcEmail] [nvarchar](max) NULL, \n" +
                "	[dcidCity] [int] NULL, \n" +
                "	[dcidRegion] [int] NULL, \n" +
                "	[vcAdress] [nvarchar](max) NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                "	[dcidSale] [int] NULL, \n" +
                "	[dcidGroup] [int] NULL, \n" +
                "	[vcPass] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblClient] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblCart]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblCart]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblCart]( \n" +
                "	[dcid] [int] NOT NULL, \n" +
                "	[vcCode] [nvarchar](100) NULL, \n" +
                "	[vcName] [nvarchar](100) NULL, \n" +
                "	[vcImage] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblCart] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblBonUsed]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblBonUsed]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblBonUsed]( \n" +
                "	[dcidOrgan] [int] NULL, \n" +
                "	[dcBonNumBer] [bigint] NULL, \n" +
                "	[dDateUsed] [date] NULL, \n" +
                "	[dcidUser] [int] NULL, \n" +
                "	[dcidSys] [int] NULL, \n" +
                "	[dcidClient] [int] NULL, \n" +
                "	[dcidFactor] [int] NULL, \n" +
                "	[dcidShift] [int] NULL \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblSaleKalaPriceHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblSaleKalaPriceHeader]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblSaleKalaPriceHeader]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[dFromDate] [date] NULL, \n" +
                "	[dToDate] [date] NULL, \n" +
                "	[bDefault] [bit] NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                "	[bActive] [bit] NULL, \n" +
                " CONSTRAINT [PK_tblSaleKalaPriceHeader] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblSaleKalaPriceBody]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblSaleKalaPriceBody]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblSaleKalaPriceBody]( \n" +
                "	[dcid] [bigint] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidHeader] [int] NULL, \n" +
                "	[dcidKala] [int] NULL, \n" +
                "	[dcPercentDiscount] [float] NULL, \n" +
                "	[dcDiscount] [float] NULL, \n" +
                "	[dcPrice] [float] NULL, \n" +
                " CONSTRAINT [PK_tblSaleKalaPriceBody] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblSaleHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblSaleHeader]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblSaleHeader]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcNumFactor] [int] NULL, \n" +
                "	[dDateFactor] [date] NULL, \n" +
                "	[vcTimeFactor] [nvarchar](10) NULL, \n" +
                "	[dcidClient] [int] NULL, \n" +
                "	[dcidUser] [int] NULL, \n" +
                "	[dcidLastUser] [int] NULL, \n" +
                "	[dLastDate] [date] NULL, \n" +
                "	[vcLastTime] [nvarchar](10) NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                "	[dcidSys] [int] NULL, \n" +
                "	[dcPay] [int] NULL, \n" +
                "	[vcNameClient] [nvarchar](200) NULL, \n" +
                "	[dcidShift] [int] NULL, \n" +
                "	[dcidDomain] [int] NULL, \n" +
                "	[dcTotalPrice] [float] NULL, \n" +
                "	[dcDiscount] [float] NULL, \n" +
                "	[dcDiscountRow] [float] NULL, \n" +
                "	[dcOverPrice] [float] NULL, \n" +
                "	[dcTax] [float] NULL, \n" +
                "	[dcPocket] [float] NULL, \n" +
                "	[dcCart] [float] NULL, \n" +
                "	[dcBon] [float] NULL, \n" +
                "	[dcCheck] [float] NULL, \n" +
                "	[dcCredit] [float] NULL, \n" +
                " CONSTRAINT [PK_tblSaleHeader] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY]" +
                "END \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblSaleHeader', N'COLUMN',N'dcPay')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'پاي يا عدم پاي فاکتور بصورت يک / صفر' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblSaleHeader', @level2type=N'COLUMN',@level2name=N'dcPay' \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblUserAccess]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblUserAccess]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblUserAccess]( \n" +
                "	[dcid] [int] NOT NULL, \n" +
                "	[dcidGroup] [int] NULL, \n" +
                "	[dcidUser] [int] NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[dcAccess] [int] NULL, \n" +
                "	[bActive] [bit] NULL \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblShift]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblShift]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblShift]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dStartDate] [date] NULL, \n" +
                "	[vcStartTime] [nvarchar](10) NULL, \n" +
                "	[dEndDate] [date] NULL, \n" +
                "	[vcEndTime] [nvarchar](10) NULL, \n" +
                "	[dcidUserCreate] [int] NULL, \n" +
                "	[dcidSys] [int] NULL, \n" +
                "	[dcidDomain] [int] NULL, \n" +
                "	[dcidUserClosed] [int] NULL, \n" +
                " CONSTRAINT [PK_tblShift] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblShift', N'COLUMN',N'dcidUserCreate')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'کد کاربر' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblShift', @level2type=N'COLUMN',@level2name=N'dcidUserCreate' \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblShift', N'COLUMN',N'dcidSys')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'کد سيستم' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblShift', @level2type=N'COLUMN',@level2name=N'dcidSys' \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblShift', N'COLUMN',N'dcidDomain')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'کد دامنه' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblShift', @level2type=N'COLUMN',@level2name=N'dcidDomain' \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblShift', N'COLUMN',N'dcidUserClosed')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'کد کاربري که شيفت را بسته است' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblShift', @level2type=N'COLUMN',@level2name=N'dcidUserClosed' \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tbSyConstants]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tbSyConstants]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tbSyConstants]( \n" +
                "	[dcid] [int] NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[vcCode] [nvarchar](30) NULL, \n" +
                "	[dcidParent] [int] NULL, \n" +
                "	[bEnable] [bit] NULL, \n" +
                "	[vcField_1] [nvarchar](max) NULL, \n" +
                "	[vcField_2] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tbSyConstants] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblFastReport]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblFastReport]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblFastReport]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[vcFileData] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblFastReport] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblIn_OutHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblIn_OutHeader]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblIn_OutHeader]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcNo] [int] NULL, \n" +
                "	[dcAtf] [int] NULL, \n" +
                "	[dcFactor] [int] NULL, \n" +
                "	[dcidSender] [int] NULL, \n" +
                "	[dcidReciver] [int] NULL, \n" +
                "	[dDate] [date] NULL, \n" +
                "	[dDateFactor] [date] NULL, \n" +
                "	[dcDomainType] [int] NULL, \n" +
                "	[dcDomainFlag] [int] NULL, \n" +
                "	[dcDiscount] [float] NULL, \n" +
                "	[dcOverPrice] [float] NULL, \n" +
                "	[dcTax] [float] NULL, \n" +
                "	[dDateRialy] [date] NULL, \n" +
                "	[dcidSanad] [int] NULL, \n" +
                "	[dDateSanad] [date] NULL, \n" +
                "	[dcidProvider] [int] NULL, \n" +
                "	[dcidUser_1] [int] NULL, \n" +
                "	[dLastDate_1] [date] NULL, \n" +
                "	[dcidUser_2] [int] NULL, \n" +
                "	[dLastDate_2] [date] NULL, \n" +
                "	[dcidUser_3] [int] NULL, \n" +
                "	[dLastDate_3] [date] NULL, \n" +
                "	[dcidUser_4] [int] NULL, \n" +
                "	[dLastDate_4] [date] NULL, \n" +
                "	[bDel] [bit] NULL, \n" +
                "	[dcPrice] [float] NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblIN_Out_Header] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblDictionary]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblDictionary]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblDictionary]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[vcCode] [nvarchar](30) NULL, \n" +
                "	[dcidParent] [int] NULL, \n" +
                "	[dcidDomain] [int] NULL, \n" +
                "	[bEnable] [bit] NULL, \n" +
                "	[vcField_1] [nvarchar](max) NULL, \n" +
                "	[vcField_2] [nvarchar](max) NULL, dcRank int NULL,dcidSys int NULL \n" +
                " CONSTRAINT [PK_TBSyDictionary] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblSaleMony]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblSaleMony]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblSaleMony]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidHeader] [int] NULL, \n" +
                "	[dcidobject] [int] NULL, \n" +
                "	[dcPrice] [float] NULL, \n" +
                "	[dcidDomain] [int] NULL, \n" +
                "	[vcCode] [nvarchar](50) NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                "	[vcNvarchar_00] [nvarchar](200) NULL, \n" +
                " CONSTRAINT [PK_tblSaleMony] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY]" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblBon]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblBon]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblBon]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidOrgan] [int] NULL, \n" +
                "	[dDateExpire] [date] NULL, \n" +
                "	[vcStartNumber] [bigint] NULL, \n" +
                "	[vcEndNumber] [bigint] NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblBon] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblKalaHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblKalaHeader]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblKalaHeader]( \n" +
                "	[dcid] [int] IDENTITY(2000000,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](max) NULL, \n" +
                "	[dcMin] [int] NULL, \n" +
                "	[dcMax] [int] NULL, \n" +
                "	[dcunit] [int] NULL, \n" +
                "	[dcidGroup] [int] NULL, \n" +
                " CONSTRAINT [PK_tblKala] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblUsers]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblUsers]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblUsers]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[vcName] [nvarchar](200) NULL, \n" +
                "	[vcFamily] [nvarchar](200) NULL, \n" +
                "	[vcUserName] [nvarchar](max) NULL, \n" +
                "	[vcPassWord] [nvarchar](max) NULL, \n" +
                "	[vcPhone] [nvarchar](50) NULL, \n" +
                "	[vcMobile] [nvarchar](50) NULL, \n" +
                "	[vcAdress] [nvarchar](max) NULL, \n" +
                "	[dDate] [date] NULL, \n" +
                "	[dcidDomain] [int] NULL, \n" +
                "	[vcAccess] [nvarchar](max) NULL, \n" +
                "	[bDel] [bit] NULL, \n" +
                "	[dcidGroup] [int] NULL, \n" +
                " CONSTRAINT [PK_tblUsers] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblIn_OutBody]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblIn_OutBody]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblIn_OutBody]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidHeader] [int] NOT NULL, \n" +
                "	[dcidkala] [int] NOT NULL, \n" +
                "	[dcNum] [float] NULL, \n" +
                "	[dcPrice] [float] NULL, \n" +
                "	[dcDiscount] [float] NULL, \n" +
                "	[vcExplain] [nvarchar](max) NULL, \n" +
                " CONSTRAINT [PK_tblIn_Out_Body] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "/****** Object:  View [dbo].[vw_Sandogh]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "CREATE VIEW [dbo].[vw_Sandogh]  \n" +
                "AS  \n" +
                "SELECT DISTINCT tsh.dcid,  \n" +
                "       tsh.dcNumFactor,  \n" +
                "       dbo.fn_MiladiToShamsi(tsh.dDateFactor, 0) AS dDateFactorP,  \n" +
                "       tsh.vcTimeFactor,  \n" +
                "       tsh.dcidClient,  \n" +
                "       tsh.dcidUser,  \n" +
                "       tsh.dcidLastUser,  \n" +
                "       dbo.fn_MiladiToShamsi(tsh.dLastDate, 0) AS dLastDateP,  \n" +
                "       tsh.vcLastTime,  \n" +
                "       tsh.vcExplain,  \n" +
                "       tsh.dcidSys,  \n" +
                "       tsh.dcPay,  \n" +
                "       tsh.vcNameClient,  \n" +
                "       tsh.dcidShift, \n" +
                "       tsh.dcTotalPrice AS dcPrice,  \n" +
                "       tsh.dcDiscount as dcDiscount,  \n" +
                "       tsh.dcDiscountRow AS dcDiscountRow,  \n" +
                "       ISNULL(tsh.dcDiscount, 0) + ISNULL(tsh.dcDiscountRow, 0) AS dcSumDiscount,  \n" +
                "       tsh.dcOverPrice,  \n" +
                "       tsh.dcPocket,         \n" +
                "       tsh.dcCart AS dcCard,  \n" +
                "       tsh.dcCheck as dcCheck,  \n" +
                "       tsh.dcCredit,  \n" +
                "       tsh.dcTax,  \n" +
                "       tsh.dcBon, \n" +
                "       ISNULL(tu.vcName+' '+tu.vcFamily,'') AS flNameUser_1,  \n" +
                "       ISNULL(tu2.vcName+' '+tu2.vcFamily,'') AS flNameUser_2,  \n" +
                "       tsh.dcidDomain          \n" +
                "FROM   tblSaleHeader tsh  \n" +
                "               \n" +
                "            LEFT JOIN tblUsers tu ON tu.dcid=tsh.dcidUser  \n" +
                "            LEFT JOIN tblUsers tu2 ON tu2.dcid=tsh.dcidLastUser \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblSaleBody]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "SET ANSI_PADDING ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblSaleBody]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblSaleBody]( \n" +
                "	[dcid] [bigint] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidKala] [int] NULL, \n" +
                "	[dcNum] [float] NULL, \n" +
                "	[dcPrice] [float] NULL, \n" +
                "	[dcPercentDiscount] [float] NULL, \n" +
                "	[dcDiscount] [float] NULL, \n" +
                "	[dcidHeader] [int] NULL, \n" +
                "	[dcFNum] [float] NULL, \n" +
                "	[dDate] [date] NULL, \n" +
                "	[vcTime] [char](10) NULL, \n" +
                "	[dcidUser] [int] NULL, \n" +
                "	[dcidSys] [int] NULL, \n" +
                " CONSTRAINT [PK_tblSaleBody] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "SET ANSI_PADDING OFF \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblSaleBody', N'COLUMN',N'dcFNum')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'اين فيلد براي مبلغ فروش يا خريد' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblSaleBody', @level2type=N'COLUMN',@level2name=N'dcFNum' \n" +
                "GO \n" +
                "/****** Object:  Table [dbo].[tblKalaBody]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblKalaBody]') AND type in (N'U')) \n" +
                "BEGIN \n" +
                "CREATE TABLE [dbo].[tblKalaBody]( \n" +
                "	[dcid] [int] IDENTITY(1,1) NOT NULL, \n" +
                "	[dcidKalaHeader] [int] NULL, \n" +
                "	[dcidSet] [int] NULL, \n" +
                "	[dcidSubSet] [int] NULL, \n" +
                " CONSTRAINT [PK_tblKalaDetail] PRIMARY KEY CLUSTERED  \n" +
                "( \n" +
                "	[dcid] ASC \n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] \n" +
                ") ON [PRIMARY] \n" +
                "END \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblKalaBody', N'COLUMN',N'dcidKalaHeader')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'کد هدر کالا جهت جلوگيري از حجم بالاي select *' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblKalaBody', @level2type=N'COLUMN',@level2name=N'dcidKalaHeader' \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblKalaBody', N'COLUMN',N'dcidSet')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'نگهداري کد دسته-گ جهت کاهش حجم سايز دسته بندي کالا' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblKalaBody', @level2type=N'COLUMN',@level2name=N'dcidSet' \n" +
                "GO \n" +
                "IF NOT EXISTS (SELECT * FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'tblKalaBody', N'COLUMN',N'dcidSubSet')) \n" +
                "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'نگهداري کد زيرگ جهت کاهش حجم سايز دسته بندي کالا' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'tblKalaBody', @level2type=N'COLUMN',@level2name=N'dcidSubSet' \n" +
                "GO \n" +
                "/****** Object:  View [dbo].[Count_Sale_Back_2]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "CREATE VIEW [dbo].[Count_Sale_Back_2] \n" +
                "AS \n" +
                " SELECT tkh.dcid,isnull(SUM(tsb.dcNum),0) AS dcNum FROM tblKalaHeader tkh  \n" +
                " 	LEFT  JOIN  tblSaleBody tsb  ON tkh.dcid = tsb.dcidKala  \n" +
                "LEFT JOIN (   \n" +
                " SELECT MAX(tsb.dcid) AS dcid ,tsb.dcidKala,tsb.dcidHeader   \n" +
                "   FROM tblSaleBody tsb    \n" +
                "   LEFT JOIN tblSaleHeader tsh ON tsh.dcid=tsb.dcidHeader AND isnull(tsh.dcidDomain,0)=37 \n" +
                "    WHERE tsh.dcPay<>32  \n" +
                " GROUP BY tsb.dcidKala ,tsb.dcidHeader   \n" +
                ")   \n" +
                "t ON t.dcid=tsb.dcid   \n" +
                "LEFT JOIN tblSaleHeader sh ON sh.dcid=tsb.dcidHeader  AND  isnull(sh.dcidDomain,0)=37 \n" +
                "GROUP BY tkh.dcid   \n" +
                " \n" +
                " \n" +
                " \n" +
                " \n" +
                " \n" +
                " \n" +
                " \n" +
                "GO \n" +
                "/****** Object:  View [dbo].[Count_Sale]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "CREATE VIEW [dbo].[Count_Sale] \n" +
                "AS \n" +
                " SELECT tkh.dcid,isnull(SUM(tsb.dcNum),0) AS dcNum FROM tblKalaHeader tkh  \n" +
                " 	LEFT  JOIN  tblSaleBody tsb  ON tkh.dcid = tsb.dcidKala  \n" +
                "left JOIN (   \n" +
                " SELECT MAX(tsb.dcid) AS dcid ,tsb.dcidKala,tsb.dcidHeader   \n" +
                "   FROM tblSaleBody tsb    \n" +
                "   LEFT JOIN tblSaleHeader tsh ON tsh.dcid=tsb.dcidHeader \n" +
                "    WHERE  tsh.dcPay<>32  AND tsh.dcidDomain=36 \n" +
                " GROUP BY tsb.dcidKala ,tsb.dcidHeader   \n" +
                ")   \n" +
                "t ON t.dcid=tsb.dcid    \n" +
                "GROUP BY tkh.dcid   \n" +
                " \n" +
                " \n" +
                " \n" +
                " \n" +
                "GO \n" +
                "/****** Object:  StoredProcedure [dbo].[Count_Kala_Saled]    Script Date: 09/19/2014 19:39:13 ******/ \n" +
                "SET ANSI_NULLS ON \n" +
                "GO \n" +
                "SET QUOTED_IDENTIFIER ON \n" +
                "GO \n" +
                "CREATE PROCEDURE [dbo].[Count_Kala_Saled](@dcidkala AS INT, @dcidSource AS INT) \n" +
                "AS \n" +
                "BEGIN \n" +
                "	-- SET NOCOUNT ON added to prevent extra result sets from \n" +
                "	-- interfering with SELECT statements. \n" +
                "	SET NOCOUNT ON; \n" +
                "	SELECT MAX(tsb.dcid)  AS dcid, \n" +
                "       tsb.dcidKala, \n" +
                "       tsb.dcidHeader  \n" +
                "       INTO              tblTemp_SaleBody \n" +
                "FROM   tblSaleBody tsb \n" +
                "       LEFT JOIN tblSaleHeader tsh \n" +
                "            ON  tsh.dcid = tsb.dcidHeader \n" +
                "WHERE  tsh.dcPay <> 32 \n" +
                "GROUP BY \n" +
                "       tsb.dcidKala, \n" +
                "       tsb.dcidHeader \n" +
                " \n" +
                "SELECT ISNULL(SUM(dcNum), 0)  AS dcNum, \n" +
                "       tsb.dcidKala \n" +
                "       INTO                      tblTemp_KalaSaled \n" +
                "FROM   tblSaleHeader tsh \n" +
                "       LEFT JOIN tblSaleBody tsb \n" +
                "            ON  tsb.dcidHeader = tsh.dcid \n" +
                "       LEFT JOIN tblTemp_SaleBody t \n" +
                "            ON  t.dcid = tsb.dcid \n" +
                "WHERE  tsh.dcidDomain = 36 \n" +
                "       AND tsh.dcPay <> 32 \n" +
                "GROUP BY \n" +
                "       tsb.dcidKala \n" +
                " \n" +
                "SELECT MAX(tsb.dcid)  AS dcid, \n" +
                "       tsb.dcidKala, \n" +
                "       tsb.dcidHeader  \n" +
                "       INTO              tblTemp_SaleBody_Back \n" +
                "FROM   tblSaleBody tsb \n" +
                "       LEFT JOIN tblSaleHeader tsh \n" +
                "            ON  tsh.dcid = tsb.dcidHeader \n" +
                "WHERE  tsh.dcPay <> 32 \n" +
                "GROUP BY \n" +
                "       tsb.dcidKala, \n" +
                "       tsb.dcidHeader \n" +
                " \n" +
                "SELECT ISNULL(SUM(dcNum), 0)  AS dcNum, \n" +
                "       tsb.dcidKala \n" +
                "       INTO                      tblTemp_KalaSaled_Back \n" +
                "FROM   tblSaleHeader tsh \n" +
                "       LEFT JOIN tblSaleBody tsb \n" +
                "            ON  tsb.dcidHeader = tsh.dcid \n" +
                "       LEFT JOIN tblTemp_SaleBody_Back t \n" +
                "            ON  t.dcid = tsb.dcid \n" +
                "WHERE  tsh.dcidDomain = 37 \n" +
                "       AND tsh.dcPay <> 32 \n" +
                "GROUP BY \n" +
                "       tsb.dcidKala \n" +
                " \n" +
                " \n" +
                " \n" +
                "SELECT kh.dcid, \n" +
                "       (ISNULL(ks.dcNum, 0) - ISNULL(ksBack.dcNum, 0)) AS dcNum \n" +
                "FROM   tblKalaHeader kh \n" +
                "       LEFT  JOIN tblTemp_KalaSaled ks \n" +
                "            ON  ks.dcidKala = kh.dcid \n" +
                "       LEFT JOIN tblTemp_KalaSaled_Back ksBack \n" +
                "            ON  ksBack.dcidKala = kh.dcid \n" +
                " \n" +
                " \n" +
                "DROP TABLE tblTemp_KalaSaled \n" +
                "DROP TABLE tblTemp_SaleBody \n" +
                "DROP TABLE tblTemp_KalaSaled_Back \n" +
                "DROP TABLE tblTemp_SaleBody_Back \n" +
                " \n" +
                "	 \n" +
                "END \n" +
                " \n" +
                " \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tbSyConstants_tbSyConstants]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tbSyConstants_tbSyConstants]') AND parent_object_id = OBJECT_ID(N'[dbo].[tbSyConstants]')) \n" +
                "ALTER TABLE [dbo].[tbSyConstants]  WITH CHECK ADD  CONSTRAINT [FK_tbSyConstants_tbSyConstants] FOREIGN KEY([dcidParent]) \n" +
                "REFERENCES [dbo].[tbSyConstants] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tbSyConstants_tbSyConstants]') AND parent_object_id = OBJECT_ID(N'[dbo].[tbSyConstants]')) \n" +
                "ALTER TABLE [dbo].[tbSyConstants] CHECK CONSTRAINT [FK_tbSyConstants_tbSyConstants] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblIn_OutHeader_tblProvider]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblIn_OutHeader_tblProvider]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblIn_OutHeader]')) \n" +
                "ALTER TABLE [dbo].[tblIn_OutHeader]  WITH CHECK ADD  CONSTRAINT [FK_tblIn_OutHeader_tblProvider] FOREIGN KEY([dcidProvider]) \n" +
                "REFERENCES [dbo].[tblProvider] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblIn_OutHeader_tblProvider]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblIn_OutHeader]')) \n" +
                "ALTER TABLE [dbo].[tblIn_OutHeader] CHECK CONSTRAINT [FK_tblIn_OutHeader_tblProvider] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblDictionary_tblDictionary]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblDictionary_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblDictionary]')) \n" +
                "ALTER TABLE [dbo].[tblDictionary]  WITH CHECK ADD  CONSTRAINT [FK_tblDictionary_tblDictionary] FOREIGN KEY([dcidParent]) \n" +
                "REFERENCES [dbo].[tblDictionary] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblDictionary_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblDictionary]')) \n" +
                "ALTER TABLE [dbo].[tblDictionary] CHECK CONSTRAINT [FK_tblDictionary_tblDictionary] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblDictionary_tbSyConstants]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblDictionary_tbSyConstants]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblDictionary]')) \n" +
                "ALTER TABLE [dbo].[tblDictionary]  WITH CHECK ADD  CONSTRAINT [FK_tblDictionary_tbSyConstants] FOREIGN KEY([dcidDomain]) \n" +
                "REFERENCES [dbo].[tbSyConstants] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblDictionary_tbSyConstants]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblDictionary]')) \n" +
                "ALTER TABLE [dbo].[tblDictionary] CHECK CONSTRAINT [FK_tblDictionary_tbSyConstants] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblSaleMony_tblSaleHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleMony_tblSaleHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleMony]')) \n" +
                "ALTER TABLE [dbo].[tblSaleMony]  WITH CHECK ADD  CONSTRAINT [FK_tblSaleMony_tblSaleHeader] FOREIGN KEY([dcidHeader]) \n" +
                "REFERENCES [dbo].[tblSaleHeader] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleMony_tblSaleHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleMony]')) \n" +
                "ALTER TABLE [dbo].[tblSaleMony] CHECK CONSTRAINT [FK_tblSaleMony_tblSaleHeader] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblBon_tblOrgnan]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblBon_tblOrgnan]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblBon]')) \n" +
                "ALTER TABLE [dbo].[tblBon]  WITH CHECK ADD  CONSTRAINT [FK_tblBon_tblOrgnan] FOREIGN KEY([dcidOrgan]) \n" +
                "REFERENCES [dbo].[tblOrgnan] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblBon_tblOrgnan]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblBon]')) \n" +
                "ALTER TABLE [dbo].[tblBon] CHECK CONSTRAINT [FK_tblBon_tblOrgnan] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblKalaHeader_tblDictionary]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaHeader_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaHeader]')) \n" +
                "ALTER TABLE [dbo].[tblKalaHeader]  WITH CHECK ADD  CONSTRAINT [FK_tblKalaHeader_tblDictionary] FOREIGN KEY([dcunit]) \n" +
                "REFERENCES [dbo].[tblDictionary] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaHeader_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaHeader]')) \n" +
                "ALTER TABLE [dbo].[tblKalaHeader] CHECK CONSTRAINT [FK_tblKalaHeader_tblDictionary] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblUsers_tblDictionary]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblUsers_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblUsers]')) \n" +
                "ALTER TABLE [dbo].[tblUsers]  WITH CHECK ADD  CONSTRAINT [FK_tblUsers_tblDictionary] FOREIGN KEY([dcidGroup]) \n" +
                "REFERENCES [dbo].[tblDictionary] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblUsers_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblUsers]')) \n" +
                "ALTER TABLE [dbo].[tblUsers] CHECK CONSTRAINT [FK_tblUsers_tblDictionary] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblIn_OutBody_tblIn_OutHeader]    Script Date: 09/19/2014 19:39:11 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblIn_OutBody_tblIn_OutHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblIn_OutBody]')) \n" +
                "ALTER TABLE [dbo].[tblIn_OutBody]  WITH CHECK ADD  CONSTRAINT [FK_tblIn_OutBody_tblIn_OutHeader] FOREIGN KEY([dcidHeader]) \n" +
                "REFERENCES [dbo].[tblIn_OutHeader] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblIn_OutBody_tblIn_OutHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblIn_OutBody]')) \n" +
                "ALTER TABLE [dbo].[tblIn_OutBody] CHECK CONSTRAINT [FK_tblIn_OutBody_tblIn_OutHeader] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblSaleBody_tblSaleHeader]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleBody_tblSaleHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleBody]')) \n" +
                "ALTER TABLE [dbo].[tblSaleBody]  WITH CHECK ADD  CONSTRAINT [FK_tblSaleBody_tblSaleHeader] FOREIGN KEY([dcidHeader]) \n" +
                "REFERENCES [dbo].[tblSaleHeader] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleBody_tblSaleHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleBody]')) \n" +
                "ALTER TABLE [dbo].[tblSaleBody] CHECK CONSTRAINT [FK_tblSaleBody_tblSaleHeader] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblSaleBody_tblUsers]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleBody_tblUsers]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleBody]')) \n" +
                "ALTER TABLE [dbo].[tblSaleBody]  WITH CHECK ADD  CONSTRAINT [FK_tblSaleBody_tblUsers] FOREIGN KEY([dcidUser]) \n" +
                "REFERENCES [dbo].[tblUsers] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblSaleBody_tblUsers]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblSaleBody]')) \n" +
                "ALTER TABLE [dbo].[tblSaleBody] CHECK CONSTRAINT [FK_tblSaleBody_tblUsers] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblKalaBody_tblDictionary]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody]  WITH CHECK ADD  CONSTRAINT [FK_tblKalaBody_tblDictionary] FOREIGN KEY([dcidSet]) \n" +
                "REFERENCES [dbo].[tblDictionary] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblDictionary]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody] CHECK CONSTRAINT [FK_tblKalaBody_tblDictionary] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblKalaBody_tblDictionary1]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblDictionary1]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody]  WITH CHECK ADD  CONSTRAINT [FK_tblKalaBody_tblDictionary1] FOREIGN KEY([dcidSubSet]) \n" +
                "REFERENCES [dbo].[tblDictionary] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblDictionary1]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody] CHECK CONSTRAINT [FK_tblKalaBody_tblDictionary1] \n" +
                "GO \n" +
                "/****** Object:  ForeignKey [FK_tblKalaBody_tblKalaHeader]    Script Date: 09/19/2014 19:39:12 ******/ \n" +
                "IF NOT EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblKalaHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody]  WITH CHECK ADD  CONSTRAINT [FK_tblKalaBody_tblKalaHeader] FOREIGN KEY([dcidKalaHeader]) \n" +
                "REFERENCES [dbo].[tblKalaHeader] ([dcid]) \n" +
                "GO \n" +
                "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_tblKalaBody_tblKalaHeader]') AND parent_object_id = OBJECT_ID(N'[dbo].[tblKalaBody]')) \n" +
                "ALTER TABLE [dbo].[tblKalaBody] CHECK CONSTRAINT [FK_tblKalaBody_tblKalaHeader] \n" +
                "GO \n" +
                " INSERT into [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (-2, N'فروشگاه ها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (-1, N'انبارها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (3, N'گروه ها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (4, N'دسته ها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (5, N'زيردسته ها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (6, N'واحد ها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (7, N'شهرها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (8, N'انواع ثبت', N'', NULL, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (9, N'ثبت موقت', N'', 8, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (10, N'ثبت دائم', N'', 8, 1, NULL, NULL)  GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (11, N'ثبت ريالي', N'', 8, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (12, N'ثبت مالي', N'', 8, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (13, N'انواع عمليات نقل و انتقال', N'', NULL, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (14, N'رسيد انبار', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (15, N'نقل و انتقال', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (16, N'حواله به توليد', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (17, N'برگشت از توليد', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (18, N'برگشت به فروشگاه', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (19, N'رسيد از فروشگاه', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (20, N'برگشت از رسيد', N'', 13, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (21, N'نقل و انتقال فروشگاهي', N'', 13, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (22, N'انواع شيفت', N'', NULL, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (23, N'صبح', N'', 22, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (24, N'ظهر', N'', 22, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (25, N'عصر', N'', 22, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (26, N'شب', N'', 22, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (27, N'گروه مشتريان', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (28, N'منطقه شهري', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (29, N'انواع پرداخت', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (30, N'تسويه شده', N'', 29, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (31, N'تسويه نشده', N'', 29, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (32, N'کنسل شده', N'', 29, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (33, N'پرينترها', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (34, N'گروه هاي کاربري', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (35, N'ماليات', NULL, NULL, 1, NULL, NULL) GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (36, N'فروش', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (37, N'برگشت از فروش', N'', NULL, 1, N'', N'') GO \n" +
                " INSERT into  [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (38, N'موجودي اول دوره', N'', 13, 0, N'', N'') \n" +
                " GO \n";
            // The extra inserts are added only when ClsSyConstants.Server_Client equals the server
            // enum value. For any other setting, the script holds the schema and constants without
            // any user rows.
            if (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور)
            {
                // The tblDictionary row has no dcid in its column list, so it takes the next
                // identity value. It is tied to domain 34 through FK_tblDictionary_tbSyConstants.
                // The tblUsers row then sets dcidGroup to 1, and FK_tblUsers_tblDictionary
                // requires a dictionary row with that id. This works only when the group row above
                // received identity 1, as it does in a freshly created table. The user name and
                // password columns get the same literal, already-encoded text, and dDate is taken
                // from GETDATE on the server.
                strCreate +=
                    " INSERT into  [dbo].[tblDictionary] ( [vcName], [vcCode], [dcidParent], [dcidDomain], [bEnable], [vcField_1], [vcField_2],dcRank,dcidSys ) VALUES ( N'مديران', N'', NULL, 34, 1, N'', N'',0,1) \n" +
                    "GO \n" +
                        " INSERT into  [dbo].[tblUsers] ( [vcName], [vcFamily], [vcUserName], [vcPassWord], [vcPhone], [vcMobile], [vcAdress], [dDate], [dcidDomain], [vcAccess], [bDel], [dcidGroup]) VALUES ( N'کاربر', N'پيش فرض', N'EJ/rEBBDp44=', N'EJ/rEBBDp44=', N'', N'', N'', GETDATE(), 0, N'', 0, 1)GO \n";
            }
            // The whole script text, including its GO lines, goes to the dialog along with the
            // true flag. ShowDialog blocks this handler until the dialog closes, and the handler
            // does nothing after that.
            var f = new FrmCreateDb(true, strCreate);
            f.ShowDialog();
        }
    }
}
