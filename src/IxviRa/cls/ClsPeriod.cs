/*
 * Reads and creates salary periods through SQL run by the Create_Properties helpers. GetPeriods
 * lists periods that are not deleted, for binding. The instance method tests for
 * installment-deduction rows in later periods. CreateNewPeriod runs a stored procedure as the
 * current user. Query errors are shown with Message.ShowMessage and turned into null or false.
 */
using System.Data;
using System.Data.Entity;
using ZARA;

namespace IxviRa.cls
{
    class ClsPeriod
    {
        public static DataTable GetPeriods()
        {
            // vcName zero-pads the month, so year 1402 month 3 gives "1402/03" and month 11 gives
            // "1402/11".
            string vcSql = @"SELECT dcid,
       CAST(dcYear AS NVARCHAR(MAX))+'/'+CASE
                                             WHEN dcMonth < 10
                                             THEN '0'
                                             ELSE ''
                                         END+CAST(dcMonth AS NVARCHAR(MAX)) as vcName
FROM slr.tblPeriods
WHERE bDel = 0;";
            try
            {
                Create_Properties.select select = new Create_Properties.select();
                return select.selected(vcSql).Tables[0];
            }
            catch (System.Exception Ex)
            {
                Message.ShowMessage(Ex.Message);
                return null;
            }
        }
        public bool BHaveTempBenDedAfterPeriod_ForinsatllMentDeducation(int dcidPeriod, int dcidInstallMentDeducation)
        {
            // Later means a higher year, or the same year with a higher month: for period 1402/05,
            // rows in 1402/06 or 1403/01 count but 1402/05 does not. An unknown period id leaves
            // year and month at 0, so any row with a year above 0 counts.
            string vcSql = @"
DECLARE @dcidParent INT= "+ dcidInstallMentDeducation.ToString() +@";
DECLARE @dcidPeriod INT= " + dcidPeriod.ToString() + @";

DECLARE @dcMonth INT= 0;
DECLARE @dcYear INT= 0;
SELECT @dcYear = dcYear,
       @dcMonth = dcMonth
FROM slr.tblPeriods
WHERE dcid = @dcidPeriod;
SELECT *
FROM slr.tblTemporaryBenAndDedValues tt
     INNER JOIN slr.tblPeriods tp ON tt.dcidPeriod = tp.dcid
WHERE dcidParentInstallmentDeducation = @dcidParent
      AND (tp.dcYear > @dcYear	   -- سال بعد
           OR (tp.dcYear = @dcYear
               AND tp.dcMonth > @dcMonth) -- امسال ماه های بعدی
      );";
            try
            {
                Create_Properties.select select = new Create_Properties.select();
                if(select.selected(vcSql).Tables[0] != null && select.selected(vcSql).Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception Ex)
            {
                Message.ShowMessage(Ex.Message);
                return false;
            }
        }
        public ClsPeriod()
        {

        }

        public bool CreateNewPeriod()
        {
            string vcSql = @"exec slr.[Proc_GenerateNewPeriod] " + MelteZo.ClsSetUserAccess._dcidUser.ToString();
            return new Create_Properties.IDU().Doing(vcSql);
        }
    }
}
