/*
 * Holds two fixed T-SQL scripts that insert parent-child rows into tbSyConstants and tblMenuMaker,
 * and passes them to IDU.Doing. Execute is the entry point. It hands the constants script and then
 * the menu script to executeStrSqlCompare, which cuts each script at every occurrence of the text
 * GO and passes the pieces to IDU.Doing one at a time. Failures are caught for each piece and
 * again around each script, so a failing part does not stop the parts after it and no exception
 * reaches the caller. Neither script checks whether its rows already exist before inserting them.
 */
using Create_Properties;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxviRa.cls
{
    /// <summary>
    /// Has no fields. Each method builds what it needs, so one call leaves nothing inside the class
    /// for the next.
    /// </summary>
    class ClsScript
    {
        /// <summary>
        /// Runs one script piece by piece. The try/catch sits inside the loop, so a piece that
        /// throws is skipped and the loop goes on with the next piece. Nothing about the failure is
        /// returned or rethrown, so the caller learns only that the method finished.
        /// </summary>
        void executeStrSqlCompare(string strSql)
        {
            // The separator is matched as plain, case-sensitive text anywhere in the string, not
            // only on a line of its own. For example, "A GO B" splits into "A " and " B". Neither
            // script in this class contains that text, so for both the array has exactly one
            // element and the whole script goes out as a single piece.
            string[] split = strSql.Split(new string[] { "GO" }, StringSplitOptions.None);
            // One IDU instance serves every piece of this script, so all pieces reach the same
            // object in split order.
            IDU idu = new IDU();

            for (int i = 0; i < split.Length; i++)
            {
                // With StringSplitOptions.None, a piece can be an empty string when the separator
                // sits at the start or end of the text or appears twice in a row. Such pieces are
                // passed on like any other.
                string sql = split[i];
                try
                {
                    // Pieces are handed over in their original order, so a later piece can build
                    // on rows written by an earlier one that succeeded.
                    idu.Doing(sql);
                }
                catch (Exception ex)
                {
                    string message = ex.Message;
                }
            }

        }
        /// <summary>
        /// Returns, without running it, a script that inserts a three-level tree into tblMenuMaker.
        /// There is one root row with a NULL dcidParent and dcidDomain 1, three rows with
        /// dcidDomain 2 under it, and sixteen rows with dcidDomain 3 under those three, for twenty
        /// rows in all. Every row below the root takes its dcidParent from the identity generated
        /// for its parent, so parents must be inserted before their children. Leaf rows carry
        /// distinct dcField_1 values between 500 and 518 plus a vcField_1 text, while the root and
        /// the group rows leave those as 0 and empty.
        /// </summary>
        public string sql_MenuMaker()
        {
            // The script must reach the server as one batch. The @dc variables are declared at its
            // top and read by later INSERTs, and a T-SQL variable does not outlive the batch that
            // declares it, so a GO separator inside the text would leave the later statements
            // without those variables. Each SCOPE_IDENTITY() is read straight after its group
            // insert and before any other insert. For example, the root's new id goes into
            // @dcMainMenu and becomes dcidParent of the next three rows. dcSortId orders siblings:
            // the ten rows under @dcDefin get 1 to 10, and the three under each of the other
            // groups get 1 to 3.
            return @"

declare @dcMainMenu int=0
declare @dcDefin int=0
declare @dcOpdation int=0
declare @dcReport int=0

INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'حقوق و دستمزد', 1, NULL,cast(GETDATE() as DATE),  1, 1, N'', N'', 0, 0, 0, 0, 11)
set @dcMainMenu=(select SCOPE_IDENTITY())
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'تعاريف', 2, @dcMainMenu,cast(GETDATE() as DATE),  1, 1, N'', N'', 0, 0, 0, 0, 1)
set @dcDefin=(select SCOPE_IDENTITY())
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'عمليات', 2, @dcMainMenu,cast(GETDATE() as DATE),  1, 1, N'', N'', 0, 0, 0, 0, 2)
set @dcOpdation=(select SCOPE_IDENTITY())
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'گزارشات', 2, @dcMainMenu,cast(GETDATE() as DATE),  1, 1, N'', N'', 0, 0, 0, 0, 3)
set @dcReport=(select SCOPE_IDENTITY())
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليستهاي حقوق', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ليستهاي حقوق', N'', 500, 0, 0, 0, 1)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليستهاي بيمه', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ليستهاي بيمه', N'', 501, 0, 0, 0, 2)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليستهاي ماليات', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ليستهاي ماليات', N'', 502, 0, 0, 0, 3)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'تنظيمات بيمه', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد تنظيمات بيمه', N'', 504, 0, 0, 0, 4)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'تنظيمات ماليات', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد تنظيمات ماليات', N'', 505, 0, 0, 0, 5)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'مزاياي دائم', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد مزاياي دائم', N'', 507, 0, 0, 0, 6)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'مزاياي موقت', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد مزاياي موقت', N'', 508, 0, 0, 0, 7)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'عملکردها', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد عملکردها', N'', 510, 0, 0, 0, 8)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'کسور', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد کسور', N'', 509, 0, 0, 0, 9)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليست احکام', 3, @dcDefin,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ليست احکام', N'', 511, 0, 0, 0, 10)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليست کارمندان', 3, @dcOpdation,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ليست پرسنل', N'', 506, 0, 0, 0, 1)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ثبت سند مالي', 3, @dcOpdation,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد ثبت سند مالي', N'', 513, 0, 0, 0, 2)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'ليست دوره ها', 3, @dcOpdation,cast(GETDATE() as DATE), 1, 1, N'حقوق دستمزد ليست دوره ها', N'', 514, 0, 0, 0, 3)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'فيش حقوقي', 3, @dcReport,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد گزارش فيش حقوقي', N'', 515, 0, 0, 0, 1)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'گزارش کسور', 3, @dcReport,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد گزارش کسور', N'', 518, 0, 0, 0, 2)
INSERT INTO [dbo].[tblMenuMaker] ([vcName], [vcText], [dcidDomain], [dcidParent], [dDate], [dcidUser], [bActive], [vcField_1], [vcField_2], [dcField_1], [dcField_2], [bField_1], [bField_2], [dcSortId]) VALUES ( N'', N'گزارش مزايا', 3, @dcReport,cast(GETDATE() as DATE),  1, 1, N'حقوق دستمزد گزارش مزايا', N'', 517, 0, 0, 0, 3)";
        }

        /// <summary>
        /// Returns a script that inserts 59 rows into tbSyConstants with explicit dcid values 500
        /// to 558, one row per id in ascending order. Row 500 is the only one with a NULL
        /// dcidParent. Every other row points either at 500 or at a row such as 503, 522 or 536
        /// whose parent is 500, so the tree is at most three levels deep. Each parent appears
        /// earlier in the text than its children. bEnable is 1 only on rows 500, 501, 502 and 510,
        /// and NULL on all others.
        /// </summary>
        public string sql_Constants_1()
        {

            // BEGIN TRANSACTION and COMMIT TRANSACTION wrap all 59 inserts so they commit together
            // as one unit. Both statements must stay in the same piece, which holds because the
            // text contains no GO separator. Unlike the menu script, the ids here are written
            // literally rather than generated, so a second run sends the same dcid values again.
            return @"
BEGIN TRANSACTION
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (500, N'دامین های حقوق و دستمزد', NULL, NULL, 1, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (501, N'مزایای دائم', NULL, 500, 1, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (502, N'مزایای موقت', NULL, 500, 1, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (503, N'انواع کسری', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (504, N'یک ماهه', NULL, 503, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (505, N'اقساطی', NULL, 503, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (506, N'همه ماهه', NULL, 503, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (507, N'انواع کارکرد', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (508, N'بدهکار', NULL, 507, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (509, N'بستانکار', NULL, 507, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (510, N'انواع فیلد فیش حقوق', NULL, 500, 1, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (511, N'مزایا', NULL, 510, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (512, N'کسور', NULL, 510, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (513, N'انواع لیست بیمه', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (514, N'عناوین شغل', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (515, N'سطح شغل', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (516, N'عنوان حکم', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (517, N'انواع وضعیت حکم', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (518, N'انواع پست سازمانی', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (519, N'فعال', NULL, 517, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (520, N'غیر فعال', NULL, 517, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (521, N'ملیت', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (522, N'وضعیت تاهل', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (523, N'مجرد', NULL, 522, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (524, N'متاهل', NULL, 522, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (525, N'مدرک تحصیلی', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (526, N'بی سواد', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (527, N'ابتدایی', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (528, N'راهنمایی', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (529, N'متوسطه', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (530, N'دیپلم', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (531, N'کاردانی', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (532, N'کارشناسی', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (533, N'کارشناسی ارشد', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (534, N'دکترا', NULL, 525, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (535, N'رشته تحصیلی', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (536, N'وضعیت نظام وظیفه', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (537, N'پایان خدمت', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (538, N'معاف', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (539, N'مشمول', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (540, N'درحال خدمت', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (541, N'غیبت', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (542, N'فراری', NULL, 536, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (543, N'دین', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (544, N'وضعیت شغلی', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (545, N'مشغول به کار', NULL, 544, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (546, N'پایان قرارداد', NULL, 544, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (547, N'انفصال از کار', NULL, 544, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (548, N'تعلیق از کار', NULL, 544, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (549, N'متقاضی', NULL, 544, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (550, N'نوع قرارداد', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (551, N'قراردادی', NULL, 550, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (552, N'دائمی', NULL, 550, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (553, N'انواع وضعیت وام', NULL, 500, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (554, N'عادی', NULL, 553, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (555, N'تسویه', NULL, 553, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (556, N'استمهال', NULL, 553, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (557, N'توقف', NULL, 553, NULL, NULL, NULL)
INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [vcCode], [dcidParent], [bEnable], [vcField_1], [vcField_2]) VALUES (558, N'انواع بيمه', NULL, 500, NULL, NULL, NULL)
COMMIT TRANSACTION";
        }

        /// <summary>
        /// Runs the constants script first and the menu script second, each through
        /// executeStrSqlCompare and each inside its own try/catch. An exception from the first
        /// therefore does not prevent the second. The method returns true on every path, whatever
        /// happened in the database, so its result cannot tell a caller whether any row was
        /// written.
        /// </summary>
        public bool Execute()
        {


            IDU idu = new IDU();

            try
            {
                // The menu script refers neither to tbSyConstants nor to any dcid inserted here,
                // so the two calls do not feed each other any values.
                executeStrSqlCompare(sql_Constants_1());
            }
            catch (Exception)
            { }
            try
            {
                // Reached even when the constants script threw, because the catch above absorbs
                // it. The menu rows get fresh identity values on every run, and nothing in the
                // script looks for an earlier copy, so each call inserts another twenty-row tree.
                executeStrSqlCompare(sql_MenuMaker());
            }
            catch (Exception)
            { }

            // This is the method's only return statement, and both catch blocks fall through to
            // it, so true is returned after every attempt, whether it succeeded or failed.
            return true;
        }

    }
}
