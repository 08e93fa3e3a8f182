/*
 * Turns the filter controls of the form into one T-SQL batch that sums dcBedehKar and dcBesTankar
 * per code at four levels (group, general, certain, tafzil) and returns it as a string.
 * sOnlyNumber reduces each text box to ASCII digits, plus commas for list boxes, before the value
 * is pasted into the SQL text. Create_sqlComand_Certain builds the filter fragments and asks
 * bCheckHavePishNevis whether to go on. If the check passes, it stores the document-code and date
 * fragments in sqStrWhereForNoteBook and picks one of two batch shapes by chkShowLastGardesh. Both
 * shapes fill @tblTemp from document lines, roll it up into @tblTemp_Final, and select the result
 * joined to tbl_Acc_Coding for each row's text.
 */
using DevComponents.DotNetBar;
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.Entity.SqlServer;
using MelteZo;
using ZARA;
using ZARA.Controls;
namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARAForm
    {
        #region Methods

        /// <summary>
        /// Keeps only the characters '0' to '9', in their original order, plus commas when
        /// bAllowList is true; null or empty input gives an empty string. For example "12a, 3"
        /// gives "12,3" with bAllowList and "123" without it. Digits from other scripts are
        /// dropped, so a box holding only such digits counts as empty.
        /// </summary>
        private static string sOnlyNumber(string sValue, bool bAllowList)
        {
            if (string.IsNullOrEmpty(sValue))
                return "";

            StringBuilder sbResult = new StringBuilder();
            foreach (char c in sValue)
            {
                // Char comparison is by code point, so only the ASCII digits pass; spaces, signs
                // and decimal points are all removed.
                if ((c >= '0' && c <= '9') || (bAllowList && c == ','))
                    sbResult.Append(c);
            }
            return sbResult.ToString();
        }

        /// <summary>
        /// Returns the finished SQL batch, or the marker text "FalseForReporting" when
        /// bCheckHavePishNevis rejects the filters; that marker is not SQL, so it has to be told
        /// apart from a batch before use. sqStrWhereForNoteBook is set only when the check passes.
        /// </summary>
        private string Create_sqlComand_Certain()
        {


            #region Where of From


            #region 123 و 115

            string StypeOfHesabDari = "";

            // The plain = resets the string and the next step appends with +=, so this assignment
            // must come first; each checked box adds one independent exclusion of a dcidDomainType
            // value.
            StypeOfHesabDari = chkBastanHesabha.Checked ? " \n AND adh.dcidDomainType <> 123 " : "";

            // When both boxes are checked, both exclusions are ANDed together.
            StypeOfHesabDari += chkEkhtetamie.Checked ? " \n AND adh.dcidDomainType <> 115 " : "";


            #endregion
            #region کد کل

            // Starts empty so that, with no range and no list, no condition on dcCodeGeneral is
            // added.
            string sqlGeneral = "";

            // The range takes priority over the list. When both range values are entered, the
            // collection box is ignored.
            if (sOnlyNumber(txtGeneral_From.Text, false) != "" && sOnlyNumber(txtGeneral_To.Text, false) != "")
            {
                // Both boxes are tested for digits before they are cleaned and inserted.
                sqlGeneral = "\n AND adb.dcCodeGeneral BETWEEN " + sOnlyNumber(txtGeneral_From.Text, false) + " AND " + sOnlyNumber(txtGeneral_To.Text, false);
            }
            else if (sOnlyNumber(txtGeneralCollection.Text, true).Trim(',') != "")
            {
                // Trim(',') removes only leading and trailing commas, so ",5,7," becomes "5,7". A
                // list made only of commas is empty after trimming, so it falls through to no
                // filter.
                sqlGeneral = "\n AND adb.dcCodeGeneral IN ( " + sOnlyNumber(txtGeneralCollection.Text, true).Trim(',') + ")";
            }

            #endregion
            #region کد معین

            // Same range-or-list rule as for dcCodeGeneral, applied to adb.dcCodeCertain.
            string sqlCertain = "";

            // Both boxes must hold digits, so a box that holds only blanks counts as empty.
            if (sOnlyNumber(txtCertain_From.Text, false) != "" && sOnlyNumber(txtCertain_To.Text, false) != "")
            {
                // BETWEEN is inclusive at both ends, so From 100 and To 199 keeps both 100 and
                // 199. The values are not swapped, so a From larger than To matches no rows.
                sqlCertain = "\n AND adb.dcCodeCertain BETWEEN " + sOnlyNumber(txtCertain_From.Text, false) + " AND " + sOnlyNumber(txtCertain_To.Text, false);
            }
            else if (sOnlyNumber(txtCertainCollection.Text, true).Trim(',') != "")
            {
                sqlCertain = "\n AND adb.dcCodeCertain IN ( " + sOnlyNumber(txtCertainCollection.Text, true).Trim(',') + ")";
            }

            #endregion
            #region کد سند

            string sqlDCode = "";

            // Filters on the header's dcCode rather than a body code, so it keeps or drops all
            // lines of a document together.
            if (sOnlyNumber(txt_From_dcCode.Text, false) != "" && sOnlyNumber(txt_To_dcCode.Text, false) != "")
            {
                sqlDCode = "\n AND adh.dcCode BETWEEN " + sOnlyNumber(txt_From_dcCode.Text, false) + " AND " + sOnlyNumber(txt_To_dcCode.Text, false);
            }
            else if (sOnlyNumber(txt_Collection_dcCode.Text, true).Trim(',') != "")
            {
                // Same list handling as the general-code list, applied to adh.dcCode.
                sqlDCode = "\n AND adh.dcCode IN ( " + sOnlyNumber(txt_Collection_dcCode.Text, true).Trim(',') + ")";
            }

            #endregion
            #region تاریخ

            string sqlDate = "";

           


            // Unlike the code filters, the date filter is always added. ToString("s") writes the
            // sortable ISO form yyyy-MM-ddTHH:mm:ss, which SQL Server reads the same under any
            // language setting. Casting both sides to date drops the time, so a From value at
            // 14:30 still includes rows from earlier that day, and the whole To day is included.
            sqlDate = "\n AND  CAST( adh.dDate  AS date) BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") + "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";

            #endregion

            // Only the certain-code, document-code and date fragments are checked; the
            // general-code and checkbox fragments play no part in this decision.
            if (!bCheckHavePishNevis(sqlCertain + sqlDCode + sqlDate))
            {
                // No field is changed on this path.
                return "FalseForReporting";
            }

            // Holds only the document-code and date conditions, each starting with AND, and is
            // overwritten on every call that passes the check.
            sqStrWhereForNoteBook = sqlDCode + sqlDate;


            #endregion
            #region Where Having

            // Applied after the role join. It keeps only rows with no
            // tbl_Acc_RelationUserRoletoCoding match for the current role. Rows whose code has no
            // tbl_Acc_Coding match also pass, because tr is then null.
            string sqlHaving = " WHERE tr.dcid IS NULL \n";
            // Stays empty in both shapes. It is pasted right after the first GROUP BY, so any text
            // put here would act on the grouped insert into @tblTemp.
            string sqlHavingPlus = "";

            #endregion
            #region آخرین گردش
            string sqlCreateTemp = "";
            // When checked, the batch first builds #tblTemp and returns extra last-turnover
            // columns; otherwise the shorter batch in the else branch is returned.
            if (chkShowLastGardesh.Checked)
            {
                // For each dcCodeTafzil_1, this finds the latest header dDate across all
                // non-deleted documents whose dcidDomainType is not 113. It then sums that code's
                // lines from the same calendar day into bed and bes, with that date as dLastDate.
                // The user filters are not applied here, so the last turnover can fall outside the
                // chosen date range. dcDomain is fixed at 4, so later only level-4 rows can join
                // to it. SELECT INTO creates #tblTemp, and the DROP at the end of the batch
                // removes it.
                sqlCreateTemp = " SELECT tt.dcCode, \n        tt.dLastDate, \n        tt.bed, \n        tt.bes, \n        tt.dcDomain \n INTO #tblTemp \n FROM \n ( \n     SELECT adb.dcCodeTafzil_1 AS dcCode, \n            MAX(adh.dDate) AS dLastDate, \n            SUM(adb.dcBedehKar) AS bed, \n            SUM(adb.dcBesTankar) AS bes, \n            4 AS dcDomain \n     FROM dbo.tbl_Acc_DocumentBody AS adb \n         INNER JOIN dbo.tbl_Acc_DocumentHeader AS adh \n             ON adb.dcidHeader = adh.dcid \n         INNER JOIN \n         ( \n             SELECT adb.dcCodeTafzil_1, \n                    MAX(adh.dDate) AS maxDate \n             FROM dbo.tbl_Acc_DocumentBody AS adb \n                 INNER JOIN dbo.tbl_Acc_DocumentHeader AS adh \n                     ON adb.dcidHeader = adh.dcid \n             WHERE ISNULL(adh.bDel, 0) = 0 \n                   AND ISNULL(adb.bDel, 0) = 0 \n                   AND adh.dcidDomainType <> 113 \n             GROUP BY adb.dcCodeTafzil_1 \n         ) kk \n             ON kk.dcCodeTafzil_1 = adb.dcCodeTafzil_1 \n     WHERE CAST(kk.maxDate AS DATE) = CAST(adh.dDate AS DATE) \n           AND ISNULL(adh.bDel, 0) = 0 \n           AND ISNULL(adb.bDel, 0) = 0 \n           AND adh.dcidDomainType <> 113 \n     GROUP BY adb.dcCodeTafzil_1 \n ) AS tt \n";
                #region SelectMain
                // The filters sit in the WHERE of the first INSERT, before grouping, so
                // upper-level totals cover only matching lines. @tblTemp_Final is filled by one
                // INSERT using UNION ALL over four GROUP BY queries, with dcDomainType 1 to 4 for
                // group, general, certain and tafzil; each row's dcCode holds its own level's
                // code. MondeBed and MondeBes split the net amount: sums of 500 and 200 give
                // MondeBed 300 and MondeBes 0, and equal sums give 0 and 0. bIsFake is 1 on
                // rolled-up levels and 0 on level 4. A parent row has NULL lower codes, and SQL
                // Server sorts NULL first, so each total precedes its children.
                return
                sqlCreateTemp +
                 @"DECLARE @tblTemp TABLE ( 
            GROUPCode BIGINT, 
            GeneralCode BIGINT, 
            CertainCode BIGINT, 
            TafzilCode BIGINT, 
            dcBedehKar BIGINT, 
            dcBesTankar BIGINT 
        )         
                  
 DECLARE @tblTemp_Final TABLE ( 
            dcCode BIGINT, 
            dcCodeGroup BIGINT, 
            dcCodeGeneral BIGINT, 
            dcCodeCertain BIGINT, 
            dcCodeTafzill BIGINT, 
            dcBedehKar BIGINT, 
            dcBesTankar BIGINT, 
            MondeBed BIGINT, 
            MondeBes BIGINT, 
            bIsFake BIT, 
            dcDomainType INT 
        ) "

+ @" INSERT INTO @tblTemp 
SELECT adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_1, 
       SUM(adb.dcBedehKar)   AS dcBedehKar, 
       SUM(adb.dcBesTankar)  AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
WHERE  ISNULL(adh.bDel, 0) = 0 
       AND ISNULL(adb.bDel, 0) = 0 
       AND adh.dcidDomainType <> 113 
" + StypeOfHesabDari + sqlGeneral + sqlCertain + sqlDCode + sqlDate + @" 
 GROUP BY 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_1 
" + sqlHavingPlus + @" -------------------------------------------------------   Group        
     INSERT INTO @tblTemp_Final     
     (     
         dcCode,     
         dcCodeGroup,     
         dcCodeGeneral,     
         dcCodeCertain,     
         dcCodeTafzill,     
         dcBedehKar,     
         dcBesTankar,     
         MondeBed,     
         MondeBes,     
         bIsFake,     
         dcDomainType     
     )     
     SELECT temp.GROUPCode,     
            temp.GROUPCode,     
            NULL AS dcCodeGeneral,     
            NULL AS dcCodeCertain,     
            NULL AS dcCodeTafzill,     
            SUM(dcBedehKar),     
            SUM(dcBesTankar),     
            CASE     
                WHEN SUM(dcBedehKar) > SUM(dcBesTankar) THEN     
                    SUM(dcBedehKar) - SUM(dcBesTankar)     
                ELSE     
                    0     
            END AS MondeBed,     
            CASE     
                WHEN SUM(dcBedehKar) < SUM(dcBesTankar) THEN     
                    SUM(dcBesTankar) - SUM(dcBedehKar)     
                ELSE     
                    0     
            END AS MondeBes,     
            1,     
            1     
     FROM @tblTemp temp     
     GROUP BY temp.GROUPCode     
          
          
     -------------------------------------------------------   General                      
          
     UNION ALL     
     SELECT temp.GeneralCode,     
            temp.GROUPCode,     
            temp.GeneralCode,     
            NULL AS dcCodeCertain,     
            NULL AS dcCodeTafzill,     
            SUM(dcBedehKar),     
            SUM(dcBesTankar),     
            CASE     
                WHEN SUM(dcBedehKar) > SUM(dcBesTankar) THEN     
                    SUM(dcBedehKar) - SUM(dcBesTankar)     
                ELSE     
                    0     
            END AS MondeBed,     
            CASE     
                WHEN SUM(dcBedehKar) < SUM(dcBesTankar) THEN     
                    SUM(dcBesTankar) - SUM(dcBedehKar)     
                ELSE     
                    0     
            END AS MondeBes,     
            1,     
            2     
     FROM @tblTemp temp     
     GROUP BY temp.GROUPCode,     
              temp.GeneralCode     
          
          
     -------------      
     --------------------------------------------   Certain                      
     UNION ALL     
     SELECT temp.CertainCode,     
            temp.GROUPCode,     
            temp.GeneralCode,     
            temp.CertainCode,     
            NULL AS dcCodeTafzill,     
            SUM(dcBedehKar),     
            SUM(dcBesTankar),     
            CASE     
                WHEN SUM(dcBedehKar) > SUM(dcBesTankar) THEN     
                    SUM(dcBedehKar) - SUM(dcBesTankar)     
                ELSE     
                    0     
            END AS MondeBed,     
            CASE     
                WHEN SUM(dcBedehKar) < SUM(dcBesTankar) THEN     
                    SUM(dcBesTankar) - SUM(dcBedehKar)     
                ELSE     
                    0     
            END AS MondeBes,     
            1,     
            3     
     FROM @tblTemp temp     
     GROUP BY temp.GROUPCode,     
              temp.GeneralCode,     
              temp.CertainCode     
     UNION ALL     
     SELECT TafzilCode,     
            GROUPCode,     
            GeneralCode,     
            CertainCode,     
            TafzilCode,     
            SUM(dcBedehKar),     
            SUM(dcBesTankar),     
            CASE     
                WHEN SUM(dcBedehKar) > SUM(dcBesTankar) THEN     
                    SUM(dcBedehKar) - SUM(dcBesTankar)     
                ELSE     
                    0     
            END AS MondeBed,     
            CASE     
                WHEN SUM(dcBedehKar) < SUM(dcBesTankar) THEN     
                    SUM(dcBesTankar) - SUM(dcBedehKar)     
                ELSE     
                    0     
            END AS MondeBes,     
            0,     
            4     
     FROM @tblTemp     
     GROUP BY GROUPCode,     
              GeneralCode,     
              CertainCode,     
              TafzilCode     
          
     SELECT ttf.dcCode AS dcCode,     
            ttf.dcCodeTafzill,     
            ISNULL(ac.vcExplain, '***گردش بدون تفصیل***') AS vcExplane,     
            ttf.dcBedehKar,     
            ttf.dcBesTankar,     
            ttf.MondeBed,     
            ttf.MondeBes,     
            ttf.bIsFake,     
            ttf.dcDomainType,     
            ttf.dcCodeGroup,     
            ttf.dcCodeGeneral,     
            ttf.dcCodeCertain,     
            NULL AS dcCodeGroupTafzill,     
            CASE WHEN t1.dLastDate IS NOT NULL THEN  dbo.fn_MiladiToShamsi(t1.dLastDate,0) ELSE NULL end as dLastDate,     
            t1.bed as dcLastbed,     
            t1.bes as dcLastbes     
     FROM @tblTemp_Final ttf     
         LEFT JOIN tbl_Acc_Coding ac     
             ON (     
                    dcDomainType = 1     
                    AND ac.dcidDomainType = 82     
                    AND ISNULL(ttf.dcCodeGroup, -1) = ac.dcCode     
                )     
                OR     
                (     
                    dcDomainType = 2     
                    AND ac.dcidDomainType = 83     
                    AND ISNULL(ttf.dcCodeGeneral, -1) = ac.dcCode     
                )     
                OR     
                (     
                    dcDomainType = 3     
                    AND ac.dcidDomainType = 84     
                    AND ISNULL(ttf.dcCodeCertain, -1) = ac.dcCode     
                )     
                OR     
                (     
                    dcDomainType = 4     
                    AND ac.dcidDomainType = 99     
                    AND ISNULL(ttf.dcCodeTafzill, -1) = ac.dcCode     
                )     
         left JOIN #tblTemp AS t1         ON t1.dcDomain = ttf.dcDomainType            AND t1.dcCode = ttf.dcCode    
         LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding tr     
             ON tr.dcidCode = ac.dcid     
 AND tr.dcidRole = " + ClsSetUserAccess._dcidRole.ToString() + "\n" + sqlHaving + @" ORDER BY 
       ttf.dcCodeGroup,
	  ttf.dcCodeGeneral,
	  ttf.dcCodeCertain,
       ttf.dcDomainType 
     DROP TABLE #tblTemp ";
                #endregion
            }
            else
            {
                #region SelectMain
                // Uses the same filters and levels as the other shape, but without #tblTemp. Each
                // level is a separate INSERT listing only the columns it fills, and levels 1 to 3
                // wrap their sums in ISNULL so that totals read 0 rather than NULL. dcCode is
                // picked in the final SELECT by dcDomainType. dcCodeGroupTafzill is looked up
                // through the tafzil's coding row (dcidDomainType 99) and that row's dcidGroup row
                // (98); the last-turnover shape returns NULL for it instead. Rows with no coding
                // text get the fixed label from ISNULL.
                return 
                    @" 
DECLARE @tblTemp TABLE ( 
            GROUPCode BIGINT, 
            GeneralCode BIGINT, 
            CertainCode BIGINT, 
            TafzilCode BIGINT, 
            dcBedehKar BIGINT, 
            dcBesTankar BIGINT 
        )         
                  
 DECLARE @tblTemp_Final TABLE ( 
            dcCodeGroup BIGINT, 
            dcCodeGeneral BIGINT, 
            dcCodeCertain BIGINT, 
            dcCodeTafzill BIGINT, 
            dcBedehKar BIGINT, 
            dcBesTankar BIGINT, 
            MondeBed BIGINT, 
            MondeBes BIGINT, 
            bIsFake BIT, 
            dcDomainType INT 
        ) "

+ @" INSERT INTO @tblTemp 
SELECT adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_1, 
       SUM(adb.dcBedehKar)   AS dcBedehKar, 
       SUM(adb.dcBesTankar)  AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
WHERE  ISNULL(adh.bDel, 0) = 0 
       AND ISNULL(adb.bDel, 0) = 0 
       AND adh.dcidDomainType <> 113 
" + StypeOfHesabDari + sqlGeneral + sqlCertain + sqlDCode + sqlDate + @" 
 GROUP BY 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_1 
" + sqlHavingPlus + @" -------------------------------------------------------   Group        
          
INSERT INTO @tblTemp_Final 
  ( 
    dcCodeGroup, 
    dcBedehKar, 
    dcBesTankar, 
    MondeBed, 
    MondeBes, 
    bIsFake, 
    dcDomainType 
  ) 
SELECT temp.GROUPCode, 
       ISNULL(SUM(dcBedehKar), 0), 
       ISNULL(SUM(dcBesTankar), 0), 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) > ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBedehKar), 0)  
                 - ISNULL(SUM(dcBesTankar), 0) 
            ELSE 0 
       END       AS MondeBed, 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) < ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBesTankar), 0)  
                 - ISNULL(SUM(dcBedehKar), 0) 
            ELSE 0 
       END       AS MondeBes, 
       1, 
       1 
FROM   @tblTemp     temp 
GROUP BY 
       temp.GROUPCode  
       
                        
             -------------------------------------------------------   General                 
                  
INSERT INTO @tblTemp_Final 
  ( 
    dcCodeGroup, 
    dcCodeGeneral,
    dcBedehKar, 
    dcBesTankar, 
    MondeBed, 
    MondeBes, 
    bIsFake, 
    dcDomainType 
  ) 
SELECT  temp.GroupCode,
temp.GeneralCode, 
       ISNULL(SUM(dcBedehKar), 0), 
       ISNULL(SUM(dcBesTankar), 0), 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) > ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBedehKar), 0)  
                 - ISNULL(SUM(dcBesTankar), 0) 
            ELSE 0 
       END       AS MondeBed, 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) < ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBesTankar), 0)  
                 - ISNULL(SUM(dcBedehKar), 0) 
            ELSE 0 
       END       AS MondeBes, 
       1, 
       2 
FROM   @tblTemp     temp 
GROUP BY 
       temp.GROUPCode, 
       temp.GeneralCode             
                        
                        
            ------------- 
            --------------------------------------------   Certain                 
                 
INSERT INTO @tblTemp_Final 
  ( 
  dcCodeGroup, 
    dcCodeGeneral,
    dcCodeCertain,
    dcBedehKar, 
    dcBesTankar, 
    MondeBed, 
    MondeBes, 
    bIsFake, 
    dcDomainType 
  ) 
SELECT 
temp.GroupCode,
temp.GeneralCode, 
temp.CertainCode, 
       ISNULL(SUM(dcBedehKar), 0), 
       ISNULL(SUM(dcBesTankar), 0), 
       CASE  
            WHEN ISNULL(ISNULL(SUM(dcBedehKar), 0), 0) > ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBedehKar), 0) - ISNULL(SUM(dcBesTankar), 0) 
            ELSE 0 
       END       AS MondeBed, 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) < ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBesTankar), 0)  
                 - ISNULL(SUM(dcBedehKar), 0) 
            ELSE 0 
       END       AS MondeBes, 
       1, 
       3 
FROM   @tblTemp     temp 
GROUP BY 
       temp.GROUPCode, 
       temp.GeneralCode, 
       temp.CertainCode     
                       
                           
INSERT INTO @tblTemp_Final 
  ( 
     dcCodeGroup, 
    dcCodeGeneral,
    dcCodeCertain, 
    dcCodeTafzill, 
    dcBedehKar, 
    dcBesTankar, 
    MondeBed, 
    MondeBes, 
    bIsFake, 
    dcDomainType 
  ) 
SELECT 
GroupCode,
GeneralCode, 
CertainCode, 
       TafzilCode, 
       SUM(dcBedehKar), 
       SUM(dcBesTankar), 
       CASE  
            WHEN ISNULL(ISNULL(SUM(dcBedehKar), 0), 0) > ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBedehKar), 0) - ISNULL(SUM(dcBesTankar), 0) 
            ELSE 0 
       END                AS MondeBed, 
       CASE  
            WHEN ISNULL(SUM(dcBedehKar), 0) < ISNULL(SUM(dcBesTankar), 0) THEN  
                 ISNULL(SUM(dcBesTankar), 0)  
                 - ISNULL(SUM(dcBedehKar), 0) 
            ELSE 0 
       END                AS MondeBes, 
       0, 
       4 
FROM   @tblTemp 

GROUP BY 
       GROUPCode, 
       GeneralCode, 
       CertainCode, 
       TafzilCode  

SELECT     
       case 
	  when ttf.dcDomainType=1 then ttf.dcCodeGroup
	  when ttf.dcDomainType=2 then ttf.dcCodeGeneral
	  when ttf.dcDomainType=3 then ttf.dcCodeCertain
	  when ttf.dcDomainType=4 then ttf.dcCodeCertain
	  end as dcCode,
       ttf.dcCodeTafzill, 
       isnull( ac.vcExplain,'***گردش بدون تفصیل***')  AS vcExplane, 
       ttf.dcBedehKar, 
       ttf.dcBesTankar, 
       ttf.MondeBed, 
       ttf.MondeBes, 
       ttf.bIsFake, 
       ttf.dcDomainType,
       ttf.dcCodeGroup,
       ttf.dcCodeGeneral,
       ttf.dcCodeCertain, 
       acgt.dcCode as dcCodeGroupTafzill 
 FROM   @tblTemp_Final ttf 
 LEFT JOIN tbl_Acc_Coding act on act.dcCode = ttf.dcCodeTafzill and act.dcidDomainType = 99 
 LEFT JOIN tbl_Acc_Coding acgt on acgt.dcid = act.dcidGroup and acgt.dcidDomainType = 98 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ( 
                    dcDomainType = 1 
                    AND ac.dcidDomainType = 82 
                    AND ISNULL(ttf.dcCodeGroup, -1) = ac.dcCode 
                )  
                OR  
                ( 
                    dcDomainType = 2 
                    AND ac.dcidDomainType = 83 
                    AND ISNULL(ttf.dcCodeGeneral, -1) = ac.dcCode 
                )  
                OR  
                ( 
                    dcDomainType = 3 
                    AND ac.dcidDomainType = 84 
                    AND ISNULL(ttf.dcCodeCertain, -1) = ac.dcCode 
                )  
                OR  
                ( 
                    dcDomainType = 4 
                    AND ac.dcidDomainType = 99 
                    AND ISNULL(ttf.dcCodeTafzill, -1) = ac.dcCode 
                ) 
 LEFT JOIN dbo.tbl_Acc_RelationUserRoletoCoding tr  
 ON tr.dcidCode = ac.dcid 
 AND tr.dcidRole = " + ClsSetUserAccess._dcidRole.ToString() + "\n" + sqlHaving + @" ORDER BY 
       ttf.dcCodeGroup,
	  ttf.dcCodeGeneral,
	  ttf.dcCodeCertain,
       ttf.dcDomainType "
;
                #endregion
            }
            #endregion
        }


        #endregion
    }
}
