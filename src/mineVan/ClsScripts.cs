/*
 * Builds the pfw database schema by passing seven fixed T-SQL scripts, held in static strings, to
 * idu.Doing in two guarded groups. The first group creates the schema, the tables OBJECTS,
 * DOMAINS, Users, USER_CONFIGURATIONS, VERSIONS and OBJECT_ITEMS, the procedure SP_AddObject and
 * the function FN_GetObjectFullTitle. The second group creates FN_GetObjectFullid, adds defaults
 * and foreign keys, and seeds DOMAINS. Each CREATE PROC and CREATE FUNCTION sits in its own string
 * because T-SQL requires those statements to start a batch. The order matters: the constraints
 * need every table from the first group to exist, and the seed rows are inserted after those
 * constraints are in place.
 */
using System.Windows.Forms;
using Create_Properties;

namespace mineVan
{
    public static class ClsScripts
    {
        /// <summary>
        /// Exceptions are swallowed per group, so a throwing call skips only the rest of its own
        /// group. For example, if sql2 throws, sql3 and sql4 never run, but sql5 through sql7 are
        /// still attempted.
        /// </summary>
        public static void ExcuteSql()
        {
            IDU idu = new IDU();
            try
            {
                idu.Doing(sql);
                idu.Doing(sql2);
                idu.Doing(sql3);
                idu.Doing(sql4);
            }
            catch{}
            // Runs whatever the first group did. sql6 only succeeds once sql and sql3 have created
            // OBJECTS, DOMAINS, VERSIONS and OBJECT_ITEMS. If sql5 throws, sql6 and sql7 are
            // skipped.
            try
            {
                idu.Doing(sql5);
                idu.Doing(sql6);
                idu.Doing(sql7);
            }
            catch { }
        }
        /// <summary>
        /// CREATE SCHEMA with its following CREATE TABLE statements forms a single statement, so
        /// the tables are created inside pfw. OBJECTS and VERSIONS number their rows with IDENTITY,
        /// while DOMAINS ids are supplied by the inserts in sql7. Users and USER_CONFIGURATIONS
        /// have no primary key.
        /// </summary>
        static string sql = @"CREATE SCHEMA [pfw] AUTHORIZATION [dbo] 
 
CREATE TABLE [pfw].[OBJECTS] 
( 
	[ID]                   [bigint] IDENTITY(1, 1) NOT NULL, 
	[ROW_TYPE]             [bigint] NOT NULL, 
	[ROW_STATUS]           [bigint] NOT NULL, 
	[OBJ_ID]               [bigint] NULL, 
	[CODE]                 [int] NULL, 
	[NAME]                 [varchar](500) NOT NULL, 
	[TITLE]                [varchar](500) NOT NULL, 
	[REFERENCE_ID]         [bigint] NULL, 
	[CREATE_DATE_TIME]     [varchar](25) NULL, 
	[LayoutXML]            [xml] NULL, 
	CONSTRAINT [PK_SYSTEM_CATALOGS] PRIMARY KEY CLUSTERED([ID] ASC)WITH ( 
	    PAD_INDEX = OFF, 
	    STATISTICS_NORECOMPUTE = OFF, 
	    IGNORE_DUP_KEY = OFF, 
	    ALLOW_ROW_LOCKS = ON, 
	    ALLOW_PAGE_LOCKS = ON 
	) ON [PRIMARY] 
) ON [PRIMARY] 
 
CREATE TABLE [pfw].[DOMAINS] 
( 
	[ID]               [bigint] NOT NULL, 
	[DOM_ID]           [bigint] NULL, 
	[DOM_ID_VALUE]     [bigint] NULL, 
	[CODE]             [varchar](500) NOT NULL, 
	[TITLE]            [varchar](1000) NOT NULL, 
	[NAME]             [varchar](1000) NOT NULL, 
	[ORDER]            [int] NOT NULL, 
	[IS_ACTIVE]        [bit] NOT NULL, 
	CONSTRAINT [PK_DOMAINS] PRIMARY KEY CLUSTERED([ID] ASC)WITH ( 
	    PAD_INDEX = OFF, 
	    STATISTICS_NORECOMPUTE = OFF, 
	    IGNORE_DUP_KEY = OFF, 
	    ALLOW_ROW_LOCKS = ON, 
	    ALLOW_PAGE_LOCKS = ON, 
	    FILLFACTOR = 90 
	) ON [PRIMARY] 
) ON [PRIMARY] 
 
 
CREATE TABLE [pfw].[Users] 
( 
	[ID]            [int] NULL, 
	[LoginName]     [nvarchar](MAX) NULL, 
	[Password]      [nvarchar](MAX) NULL 
) ON [PRIMARY] 
 
CREATE TABLE [pfw].[USER_CONFIGURATIONS] 
( 
	[ID]            [int] NULL, 
	[USER_ID]       [int] NULL, 
	[LayoutXML]     [xml] NULL 
) ON [PRIMARY] 
 
 
 
 
CREATE TABLE [pfw].[VERSIONS] 
( 
	[ID]               [bigint] IDENTITY(1, 1) NOT NULL, 
	[ROW_TYPE]         [bigint] NOT NULL, 
	[OBJ_ID]           [bigint] NOT NULL, 
	[FILE_NAME]        [nvarchar](MAX) NOT NULL, 
	[DATE_TIME]        [nvarchar](MAX) NOT NULL, 
	[CONTENT]          [image] NULL, 
	[EXTENSION]        [nvarchar](MAX) NOT NULL, 
	[FILE_VERSION]     [nvarchar](MAX) NOT NULL, 
	CONSTRAINT [PK_VERSIONS] PRIMARY KEY CLUSTERED([ID] ASC)WITH ( 
	    PAD_INDEX = OFF, 
	    STATISTICS_NORECOMPUTE = OFF, 
	    IGNORE_DUP_KEY = OFF, 
	    ALLOW_ROW_LOCKS = ON, 
	    ALLOW_PAGE_LOCKS = ON 
	) ON [PRIMARY] 
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] 
 
 
 
";

        static string sql2 = @" CREATE PROC [pfw].[SP_AddObject] ( 
                                     @RowType INT, 
                                     @ObjectId BIGINT, 
                                     @Name VARCHAR(500), 
                                     @Title VARCHAR(5000), 
                                     @CreateDateTime VARCHAR(19) 
                                 ) 
AS 
DECLARE @CODE INT 
SELECT @CODE = ISNULL(MAX(ISNULL(CODE, 0)), 0) + 1 
FROM   [pfw].[OBJECTS] 
WHERE  ROW_TYPE = @RowType 
 
IF @RowType = 6 
BEGIN 
    INSERT [pfw].[OBJECTS] 
      ( 
        ROW_TYPE, 
        ROW_STATUS, 
        OBJ_ID, 
        CODE, 
        NAME, 
        TITLE, 
        CREATE_DATE_TIME 
      ) 
    VALUES 
      ( 
        @RowType, 
        9, 
        @ObjectId, 
        @CODE, 
        @Name + CAST(@Code AS VARCHAR(10)), 
        @Title + ' ' + CAST(@Code AS VARCHAR(10)), 
        @CreateDateTime 
      ) 
END 
ELSE 
BEGIN 
    INSERT [pfw].[OBJECTS] 
      ( 
        ROW_TYPE, 
        ROW_STATUS, 
        OBJ_ID, 
        CODE, 
        NAME, 
        TITLE, 
        CREATE_DATE_TIME 
      ) 
    VALUES 
      ( 
        @RowType, 
        9, 
        @ObjectId, 
        @CODE, 
        @Name, 
        @Title, 
        @CreateDateTime 
      ) 
END  
SELECT * 
FROM   [pfw].[OBJECTS] 
WHERE  ID IN (SELECT SCOPE_IDENTITY()) 
 
 
 
";

        /// <summary>
        /// OBJECT_ITEMS holds its foreign keys in sql6, which is why it is created in a separate
        /// batch before them. OI_ID later points to another OBJECT_ITEMS row, and OBJ_ID to an
        /// OBJECTS row.
        /// </summary>
        static string sql3 = @" CREATE TABLE [pfw].[OBJECT_ITEMS] 
( 
	[ID]                   [bigint] IDENTITY(1, 1) NOT NULL, 
	[ROW_TYPE]             [bigint] NOT NULL, 
	[ROW_STATUS]           [bigint] NOT NULL, 
	[OBJ_ID]               [bigint] NOT NULL, 
	[OI_ID]                [bigint] NULL, 
	[CODE]                 [int] NULL, 
	[SET_ORDER]            [int] NULL, 
	[PROPERTIES]           [xml] NULL, 
	[EVENTS]               [varchar](MAX) NULL, 
	[USE_ID_CREATOR]       [bigint] NOT NULL, 
	[CREATE_DATE_TIME]     [varchar](25) NOT NULL, 
	CONSTRAINT [PK_OBJECT_ITEMS] PRIMARY KEY CLUSTERED([ID] ASC)WITH ( 
	    PAD_INDEX = OFF, 
	    STATISTICS_NORECOMPUTE = OFF, 
	    IGNORE_DUP_KEY = OFF, 
	    ALLOW_ROW_LOCKS = ON, 
	    ALLOW_PAGE_LOCKS = ON 
	) ON [PRIMARY] 
) ON [PRIMARY] 
 
 
 
 
";
        static string sql4 = @" CREATE FUNCTION [pfw].[FN_GetObjectFullTitle] 
( 
	@ID INT 
) 
RETURNS VARCHAR(MAX) 
AS 
BEGIN 
	DECLARE @str VARCHAR(MAX); 
	SET @str = ''; 
	WITH q(ID, OBJ_ID, TITLE) 
	AS( 
	    SELECT ID, 
	           OBJ_ID, 
	           TITLE 
	    FROM   pfw.OBJECTS 
	    WHERE  ID = @ID 
	    UNION ALL 
	    SELECT o.ID, 
	           o.OBJ_ID, 
	           o.TITLE 
	    FROM   q 
	           INNER JOIN pfw.OBJECTS o 
	                ON  o.ID = q.OBJ_ID 
	) 
	 
	SELECT @str = @str + '/' + TITLE 
	FROM   q 
	ORDER BY 
	       ID 
	 
	RETURN SUBSTRING(@str, 1, LEN(@str)) 
END 
 
 
 
 
";
        /// <summary>
        /// Walks the same parent chain as FN_GetObjectFullTitle but concatenates the IDs instead of
        /// the titles. Object 7 under root 3 gives "/3/7".
        /// </summary>
        static string sql5 = @" CREATE FUNCTION [pfw].[FN_GetObjectFullid] 
( 
	@ID INT 
) 
RETURNS VARCHAR(MAX) 
AS 
BEGIN 
	DECLARE @str VARCHAR(MAX); 
	SET @str = ''; 
	WITH q(ID, OBJ_ID) 
	AS( 
	    SELECT ID, 
	           OBJ_ID 
	    FROM   pfw.OBJECTS 
	    WHERE  ID = @ID 
	    UNION ALL 
	    SELECT o.ID, 
	           o.OBJ_ID 
	    FROM   q 
	           INNER JOIN pfw.OBJECTS o 
	                ON  o.ID = q.OBJ_ID 
	) 
	 
	SELECT @str = @str + '/' + CAST(ID AS NVARCHAR(MAX)) 
	FROM   q 
	ORDER BY 
	       ID 
	 
	RETURN SUBSTRING(@str, 1, LEN(@str)) 
END 
 
";
        /// <summary>
        /// The DOMAINS self reference is added WITH NOCHECK, so existing rows are not validated,
        /// and is then enabled for later writes. The remaining keys are added WITH CHECK, which
        /// validates rows already present. These keys tie OBJECT_ITEMS ROW_TYPE and ROW_STATUS and
        /// VERSIONS ROW_TYPE to DOMAINS IDs, and OBJECTS and OBJECT_ITEMS to their own parents.
        /// </summary>
        static string sql6 = @" ALTER TABLE [pfw].[DOMAINS] ADD CONSTRAINT [DF_DOMAINS_IS_ACTIVE] DEFAULT((1))  
FOR [IS_ACTIVE] 
 
ALTER TABLE [pfw].[DOMAINS] WITH NOCHECK ADD CONSTRAINT  
[FK_DOMAINS_DOM_DOM_F_DOMAINS] FOREIGN KEY([DOM_ID]) 
REFERENCES [pfw].[DOMAINS] ([ID]) 
 
ALTER TABLE [pfw].[DOMAINS] CHECK CONSTRAINT [FK_DOMAINS_DOM_DOM_F_DOMAINS] 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] WITH CHECK ADD CONSTRAINT  
[FK_OBJECT_ITEMS_DOMAINS] FOREIGN KEY([ROW_TYPE]) 
REFERENCES [pfw].[DOMAINS] ([ID]) 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] CHECK CONSTRAINT [FK_OBJECT_ITEMS_DOMAINS] 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] WITH CHECK ADD CONSTRAINT  
[FK_OBJECT_ITEMS_DOMAINS1] FOREIGN KEY([ROW_STATUS]) 
REFERENCES [pfw].[DOMAINS] ([ID]) 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] CHECK CONSTRAINT [FK_OBJECT_ITEMS_DOMAINS1] 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] WITH CHECK ADD CONSTRAINT  
[FK_OBJECT_ITEMS_OBJECT_ITEMS] FOREIGN KEY([OI_ID]) 
REFERENCES [pfw].[OBJECT_ITEMS] ([ID]) 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] CHECK CONSTRAINT [FK_OBJECT_ITEMS_OBJECT_ITEMS] 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] WITH CHECK ADD CONSTRAINT  
[FK_OBJECT_ITEMS_OBJECTS] FOREIGN KEY([OBJ_ID]) 
REFERENCES [pfw].[OBJECTS] ([ID]) 
 
ALTER TABLE [pfw].[OBJECT_ITEMS] CHECK CONSTRAINT [FK_OBJECT_ITEMS_OBJECTS] 
 
ALTER TABLE [pfw].[OBJECTS] WITH CHECK ADD CONSTRAINT [FK_SYSTEMS_SYSTEMS]  
FOREIGN KEY([OBJ_ID]) 
REFERENCES [pfw].[OBJECTS] ([ID]) 
 
ALTER TABLE [pfw].[OBJECTS] CHECK CONSTRAINT [FK_SYSTEMS_SYSTEMS] 
 
ALTER TABLE [pfw].[VERSIONS] WITH CHECK ADD CONSTRAINT [FK_VERSIONS_DOMAINS]  
FOREIGN KEY([ROW_TYPE]) 
REFERENCES [pfw].[DOMAINS] ([ID]) 
 
ALTER TABLE [pfw].[VERSIONS] CHECK CONSTRAINT [FK_VERSIONS_DOMAINS] 
 
";
        /// <summary>
        /// Row 4 is inserted before rows 168 to 171 because their DOM_ID refers to it, and the
        /// enabled self reference from sql6 would reject a child inserted before its parent. A
        /// second run fails on the first duplicate primary key, and that exception is swallowed.
        /// </summary>
        static string sql7 = @" INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (4, NULL, NULL, N'6', N'توع رکورد', N'record', 1, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (8, NULL, NULL, N'8', N'', N'', 0, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (9, NULL, NULL, N'9', N'', N'', 0, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (168, 4, NULL, N'3', N'فايل هاي داشبورد', N'DashboaredFile', 1, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (169, 4, NULL, N'5', N'گروه بندي داشبورد', N'DashboardGroup', 1, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (170, 4, NULL, N'6', N'اسکريپت هاي داشبورد', N'Dashboard', 1, 1) 
INSERT [pfw].[DOMAINS] ([ID], [DOM_ID], [DOM_ID_VALUE], [CODE], [TITLE], [NAME], [ORDER], [IS_ACTIVE]) VALUES (171, 4, NULL, N'36', N'پارامترهاي اسکريپت داشبورد', N'ParameterDashBoard', 1, 1) 
";
    }
}
