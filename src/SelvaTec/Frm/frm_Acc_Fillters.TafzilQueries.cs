/*
 * Builds SQL Server query text for three tafzil-based accounting reports from the values typed or
 * chosen on this form. Each builder turns the same filter controls into "\n AND ..." fragments:
 * the certain-code range or list, the document-code range or list, the tafzil range or list, and
 * the date pickers. It passes their concatenation to bCheckHavePishNevis and returns the sentinel
 * "FalseForReporting" instead of SQL when that check fails. Create_SqlCommand_TafZill and
 * Create_SqlCommand_Amaliat_Tazill return a whole batch of table variables, rollup inserts and a
 * final SELECT, while Create_SqlCommand_NoteBook returns just the fragments. ToSqlCodeList reduces
 * typed code text before it is spliced into BETWEEN and IN clauses.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BraroRio;
using FarsiLibrary.Win;
using ZARA;
using TelleRel;
using DevComponents.DotNetBar;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARA.ZARAForm
    {
        #region Methods

        /// <summary>
        /// Reduces text to the characters a numeric code list can hold: ASCII digits, commas and
        /// spaces. Everything else is dropped and the remaining characters keep their order. For
        /// example "12, 3a-4" becomes "12, 34" and "1-5" becomes "15", so any separator other than
        /// a comma merges the neighbouring numbers.
        /// </summary>
        static string ToSqlCodeList(string strValue)
        {
            // A null input yields an empty string rather than an exception, so callers can pass
            // control text without checking it first.
            if (strValue == null)
            {
                return "";
            }
            var sbResult = new StringBuilder();
            foreach (var ch in strValue)
            {
                // The test compares character codes, so only '0' to '9' pass; digits from other
                // scripts are dropped along with letters and signs.
                if ((ch >= '0' && ch <= '9') || ch == ',' || ch == ' ')
                {
                    sbResult.Append(ch);
                }
            }
            return sbResult.ToString();
        }

        string Create_SqlCommand_TafZill()
        {

            #region Varibales
            string strField_Tafzill1 = "";
            string strField_Tafzill2 = "";
            string strFieldGroup = "";
            #endregion

            //***********   GET TAFZILLS  ************

            #region TafZill 1
            strField_Tafzill1 = cboTafzillFirst.SelectedText;
            // Indexes 0, 1 and 2 choose column dcCodeTafzil_1, _2 or _3 of the body table. Any
            // other index leaves the SelectedText value assigned just above, and that text is then
            // used as a column expression in the select list, WHERE and GROUP BY.
            switch (cboTafzillFirst.SelectedIndex)
            {
                case 0:
                    strField_Tafzill1 = "adb.dcCodeTafzil_1";
                    break;
                case 1:
                    strField_Tafzill1 = "adb.dcCodeTafzil_2";
                    break;
                case 2:
                    strField_Tafzill1 = "adb.dcCodeTafzil_3";
                    break;
            }
            #endregion

            #region TafZill 2
            // These defaults make the second tafzil a literal NULL column and add nothing to GROUP
            // BY. They stay in place when the second combo is at index 4, equals the first combo,
            // or is outside 0 to 2. Example: first 0 and second 0 keeps NULL; first 0 and second 2
            // groups by both dcCodeTafzil_1 and dcCodeTafzil_3.
            strField_Tafzill2 = " NULL ";
            strFieldGroup = "";
            if (cboTafzillSecond.SelectedIndex != 4)
            {
                if (cboTafzillSecond.SelectedIndex != cboTafzillFirst.SelectedIndex)
                {
                    switch (cboTafzillSecond.SelectedIndex)
                    {
                        case 0:
                            strField_Tafzill2 = "adb.dcCodeTafzil_1";
                            // The leading comma is needed because this text is appended straight
                            // after strField_Tafzill1 in the GROUP BY list.
                            strFieldGroup = ", \n adb.dcCodeTafzil_1";
                            break;
                        case 1:
                            strField_Tafzill2 = "adb.dcCodeTafzil_2";
                            strFieldGroup = ", \n adb.dcCodeTafzil_2";
                            break;
                        case 2:
                            strField_Tafzill2 = "adb.dcCodeTafzil_3";
                            strFieldGroup = ", \n adb.dcCodeTafzil_3";
                            break;
                        default:
                            break;
                    }
                }
            }
            #endregion

            #region Search SqlCommand

            #region Code Gen and Cert

            // Every filter fragment starts with "\n AND", so the fragments can be chained after
            // the fixed WHERE conditions in any order, and an empty fragment adds nothing. A box
            // holding only spaces counts as empty in these tests.
            string strSearchCodeCertainTafzil = "";
            if (txtCertain_From.Text.Trim().Replace(" ", "") != "" && txtCertain_To.Text.Trim().Replace(" ", "") != "")
            {
                // The range branch runs only when both txtCertain_From and txtCertain_To have
                // text. The range takes precedence over the collection box, so a typed list is
                // ignored while both range boxes have text.
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain BETWEEN " + ToSqlCodeList(txtCertain_From.Text) + " AND " + ToSqlCodeList(txtCertain_To.Text);
            }
            else if (txtCertainCollection.Text.Trim().Replace(" ", "") != "")
            {
                // Example: a collection of "101, 102" gives "\n AND adb.dcCodeCertain IN ( 101,
                // 102)".
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain IN ( " + ToSqlCodeList(txtCertainCollection.Text) + ")";
            }
            #endregion

            #region Code Document
            // The same range-before-list rule, applied to the header's document code adh.dcCode.
            string strSearchCodeDocument = "";
            if (txt_From_dcCode.Text.Trim().Replace(" ", "") != "" && txt_To_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode BETWEEN " + ToSqlCodeList(txt_From_dcCode.Text) + " AND " + ToSqlCodeList(txt_To_dcCode.Text);
            }
            else if (txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode IN ( " + ToSqlCodeList(txt_Collection_dcCode.Text) + ")";
            }
            #endregion
            #region Code Tafzill
            string strSearchTafZil = "";
            if (txt_From_Tafzill.Text.Trim().Replace(" ", "") != "" && txt_To_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                // The tafzil filter targets whichever column cboTafzillFirst selected, so the same
                // typed range matches dcCodeTafzil_1 in one run and dcCodeTafzil_3 in another.
                strSearchTafZil = "\n AND " + strField_Tafzill1 + " BETWEEN " + ToSqlCodeList(txt_From_Tafzill.Text) + " AND " + ToSqlCodeList(txt_To_Tafzill.Text);
            }
            else if (txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strSearchTafZil = "\n AND " + strField_Tafzill1 + " IN ( " + ToSqlCodeList(txt_Collection_Tafzill.Text) + ")";
            }
            #endregion

            #region Range Date
            string strSearchDateRange = "";
            // The date filter is always added, so every batch is bounded by the two pickers. The
            // "s" format gives yyyy-MM-ddTHH:mm:ss, and both sides are cast to date, so the time
            // of day is ignored and both end dates are included.
            strSearchDateRange = "\n AND  CAST( adh.dDate  AS date) BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") +
                                 "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";
            #endregion

            #endregion

            //////************  CHECK PISH NEVIS  **************
            if (!bCheckHavePishNevis(strSearchCodeCertainTafzil +
                                     strSearchCodeDocument +
                                     strSearchDateRange +
                                     strSearchTafZil))
            {
                // The sentinel is not SQL, so a caller that runs the returned text needs to test
                // for this value first. The balance conditions built below are not part of this
                // check.
                return "FalseForReporting";
            }

            //////********* CREATE HAVING  ************
            string strWhere_Monde = "";

            // The two combo indexes pick the balance expression and the comparison. A sum of zero
            // (both at index 0) means no balance filter at all, even though index 0 in each would
            // otherwise describe "absolute balance <> 0".
            var intBedOrBes = cbo_bed_Or_bes_Monde.SelectedIndex;
            var intConType = cbo_Condition_Type_Monde.SelectedIndex;

            if ((intBedOrBes + intConType) > 0)
            {
                // Case 0 is the absolute net of debit minus credit, case 1 the debit balance (0
                // when credit is larger), and case 2 the credit balance. Example with debit 700
                // and credit 200: case 0 gives 500, case 1 gives 500 and case 2 gives 0.
                switch (intBedOrBes)
                {
                    case 0:
                        strWhere_Monde = " ABS(SUM(adb.dcBedehKar)-SUM(adb.dcBesTankar)) ";
                        break;
                    case 1:
                        strWhere_Monde =
                            " CASE WHEN SUM(adb.dcBedehKar)  > SUM(adb.dcBesTankar) THEN SUM(adb.dcBedehKar)  -SUM(adb.dcBesTankar)  ELSE 0 END ";
                        break;
                    case 2:
                        strWhere_Monde =
                            " CASE WHEN SUM(adb.dcBesTankar) > SUM(adb.dcBedehKar) THEN  SUM(adb.dcBesTankar) - SUM(adb.dcBedehKar)  ELSE 0 END ";
                        break;
                    default:
                        break;
                }

                // The comparison is appended to the chosen expression. Example: balance case 1
                // with condition case 1 and value 1000 yields " CASE WHEN ... END  > 1000". Case 3
                // is inclusive at both ends.
                switch (intConType)
                {
                    case 0:
                        strWhere_Monde += " <> 0";
                        break;
                    case 1:
                        // The control's Value is concatenated through its string form, so the
                        // compared number is whatever text that value renders as.
                        strWhere_Monde += " > " + txt_Condition_Value_Monde_From.Value;
                        break;
                    case 2:
                        strWhere_Monde += " < " + txt_Condition_Value_Monde_From.Value;
                        break;
                    case 3:
                        strWhere_Monde += " BETWEEN " + txt_Condition_Value_Monde_From.Value + " AND " +
                                          txt_Condition_Value_Monde_To.Value;
                        break;
                    default:
                        break;
                }
            }

            string strHavBedHead = "";
            string strHavBedPaye = "";
            if (strWhere_Monde != "")
            {
                // This HAVING follows the first GROUP BY in the batch, so it filters each general,
                // certain and tafzil group of @tblTemp before any rollup. The type 1, 2 and 3
                // totals therefore add up only the groups that passed.
                strHavBedHead = "\n Having \n " + strWhere_Monde;

            }
            strHavBedPaye = strHavBedPaye.Replace("SUM(adb.dcBedehKar)", "dcBedehKar");
            strHavBedPaye = strHavBedPaye.Replace("SUM(adb.dcBesTankar)", "dcBesTankar");
            if (strHavBedPaye != "")
            {
                strHavBedPaye = strHavBedPaye + "\n Where " + strHavBedPaye;

            }
            #region  SqlCommand Paya

            // Ordering by the key columns and then dcDomainType puts each summary row above its
            // details, because SQL Server sorts NULL first in ascending order. A type 1 row has a
            // NULL certain, so it leads its general; a type 2 row has a NULL first tafzil; a type
            // 3 row has a NULL second tafzil. The output dcCodeCertain shows the general code on
            // type 1 rows. vcExplane takes the description from the coding row for that level,
            // with fallback text on type 4 rows that have none. MondeBed and MondeBes put the net
            // on one side only.
            return @"
DECLARE @tblTemp TABLE
(dcCodeGeneral       BIGINT,
 dcCodeCertain       BIGINT,
 dcCodeTafzil_First  BIGINT,
 dcCodeTafzil_Second BIGINT,
 dcBedehKar          BIGINT,
 dcBesTankar         BIGINT,
 Mondebed            BIGINT,
 MondeBes            BIGINT,
 dcDomainType        INT
);
DECLARE @tblTemp_Tafsill_2 TABLE
(dcCodeGeneral       BIGINT,
 dcCodeCertain       BIGINT,
 dcCodeTafzil_First  BIGINT,
 dcCodeTafzil_Second BIGINT,
 dcBedehKar          BIGINT,
 dcBesTankar         BIGINT,
 Mondebed            BIGINT,
 MondeBes            BIGINT,
 dcDomainType        INT
);
DECLARE @tblTemp_Final TABLE
(dcCodeGeneral       BIGINT,
 dcCodeCertain       BIGINT,
 dcCodeTafzil_First  BIGINT,
 dcCodeTafzil_Second BIGINT,
 dcBedehKar          BIGINT,
 dcBesTankar         BIGINT,
 Mondebed            BIGINT,
 MondeBes            BIGINT,
 dcDomainType        INT
);		----- اينزرت تفضيل ها داراي تفضيل 2  
INSERT INTO @tblTemp 
  ( 
    dcCodeGeneral, 
    dcCodeCertain, 
    dcCodeTafzil_First, 
    dcCodeTafzil_Second, 
    dcBedehKar, 
    dcBesTankar, 
    dcDomainType 
  ) 
SELECT adb.dcCodeGeneral , 
       adb.dcCodeCertain, 
       " + strField_Tafzill1 +
                   @"    AS dcCodeTafzil_First, 
       " + strField_Tafzill2 +
                   @"    AS dcCodeTafzil_Second, 
       SUM(isnull (adb.dcBedehKar,0))   AS dcBedehKar, 
       SUM(isnull (adb.dcBesTankar,0))  AS dcBesTankar, 
       0 
FROM   tbl_Acc_DocumentBody     adb 
  LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
where  ISNULL(adh.bDel, 0) <> 1 
       AND ISNULL(adb.bDel, 0) <> 1 
       AND adh.dcidDomainType <> 113 
       AND " + strField_Tafzill1 +
                   @" IS NOT NULL 
" + strSearchCodeCertainTafzil + strSearchTafZil + strSearchCodeDocument + strSearchDateRange +
                   @"GROUP BY 
       adb.dcCodeGeneral, 
       dcCodeCertain, 
" + strField_Tafzill1 + strFieldGroup + strHavBedHead + @" 
 
INSERT INTO @tblTemp_Tafsill_2
(dcCodeGeneral,
 dcCodeCertain,
 dcCodeTafzil_First,
 dcCodeTafzil_Second,
 dcBedehKar,
 dcBesTankar,
 dcDomainType
)
       SELECT dcCodeGeneral,
              dcCodeCertain,
              dcCodeTafzil_First,
              dcCodeTafzil_Second,
              SUM(dcBedehKar),
              SUM(dcBesTankar),
              4
       FROM @tblTemp
       GROUP BY dcCodeGeneral,
                dcCodeCertain,
                dcCodeTafzil_First,
                dcCodeTafzil_Second;


----- اينزرت تفضيل ها داراي تفضيل 1  

INSERT INTO @tblTemp_Final
(dcCodeGeneral,
 dcCodeCertain,
 dcCodeTafzil_First,
 dcBedehKar,
 dcBesTankar,
 dcDomainType
)
       SELECT dcCodeGeneral,
              dcCodeCertain,
              dcCodeTafzil_First,
              SUM(dcBedehKar),
              SUM(dcBesTankar),
              3
       FROM @tblTemp
       GROUP BY dcCodeGeneral,
                dcCodeCertain,
                dcCodeTafzil_First;
DECLARE @tblTemp_dcid_Without TABLE
(dcCodeCertain  BIGINT,
 dcCodeTafsill1 BIGINT
);
INSERT INTO @tblTemp_dcid_Without
       SELECT ttt.dcCodeCertain,
              ttt.dcCodeTafzil_First
       FROM @tblTemp_Tafsill_2 AS ttt
       GROUP BY ttt.dcCodeGeneral,
                ttt.dcCodeCertain,
                ttt.dcCodeTafzil_First
       HAVING COUNT(*) > 1;
INSERT INTO @tblTemp_Final
(dcCodeGeneral,
 dcCodeCertain,
 dcCodeTafzil_First,
 dcCodeTafzil_Second,
 dcBedehKar,
 dcBesTankar,
 dcDomainType
)
       SELECT dcCodeGeneral,
              ttt.dcCodeCertain,
              dcCodeTafzil_First,
              dcCodeTafzil_Second,
              dcBedehKar,
              dcBesTankar,
              4
       FROM @tblTemp_Tafsill_2 AS ttt
            INNER JOIN @tblTemp_dcid_Without ttdw ON ttt.dcCodeCertain = ttdw.dcCodeCertain
                                                     AND ttt.dcCodeTafzil_First = ttdw.dcCodeTafsill1;




----- اينزرت معين  

INSERT INTO @tblTemp_Final
(dcCodeGeneral,
 dcCodeCertain,
 dcBedehKar,
 dcBesTankar,
 dcDomainType
)
       SELECT dcCodeGeneral,
              dcCodeCertain,
              SUM(dcBedehKar),
              SUM(dcBesTankar),
              2
       FROM @tblTemp
       GROUP BY dcCodeGeneral,
                dcCodeCertain;
----- اينزرت کل  

INSERT INTO @tblTemp_Final
(dcCodeGeneral,
 dcBedehKar,
 dcBesTankar,
 dcDomainType
)
       SELECT dcCodeGeneral,
              SUM(dcBedehKar),
              SUM(dcBesTankar),
              1
       FROM @tblTemp
       GROUP BY dcCodeGeneral;
SELECT CASE
           WHEN T.dcDomainType = 1
           THEN T.dcCodeGeneral
           ELSE T.dcCodeCertain
       END AS dcCodeCertain,
       T.dcCodeTafzil_First AS dcCodeTafzill_1,
       T.dcCodeTafzil_Second AS dcCodeTafzill_2,
       CASE
           WHEN T.dcDomainType = 1
           THEN ac1.vcExplain
           WHEN T.dcDomainType = 2
           THEN ac2.vcExplain
           WHEN T.dcDomainType = 3
           THEN ac3.vcExplain
           WHEN T.dcDomainType = 4
           THEN isnull( ac4.vcExplain,'***گردش بدون تفصیل***')
           ELSE '' 
       END AS vcExplane,
       T.dcBedehKar,
       T.dcBesTankar,
       CASE
           WHEN T.dcBedehKar > T.dcBesTankar
           THEN T.dcBedehKar - T.dcBesTankar
           ELSE 0
       END AS MondeBed,
       CASE
           WHEN T.dcBedehKar < T.dcBesTankar
           THEN T.dcBesTankar - T.dcBedehKar
           ELSE 0
       END AS MondeBes,
       T.dcDomainType,
	   T.dcCodeGeneral as dcCodeGeneral_1,
	  T.dcCodeCertain as dcCodeCertain_1  ,
	  ac5.dcCode as dcCodeGroupTafsill_1,
	  case when dcDomainType=3 then dcCodeTafzil_First else dcCodeTafzil_Second end as dcCodeTafsil 
 FROM @tblTemp_Final AS T
     LEFT JOIN tbl_Acc_Coding AS ac1 -- ac1 = General 
     ON T.dcCodeGeneral = ac1.dcCode
        AND ac1.dcidDomainType = 83
     LEFT JOIN tbl_Acc_Coding AS ac2 -- ac2 = Certain 
     ON T.dcCodeCertain = ac2.dcCode
        AND ac2.dcidDomainType = 84
     LEFT JOIN tbl_Acc_Coding AS ac3 -- ac3 = tafzill_First 
     ON T.dcCodeTafzil_First = ac3.dcCode
        AND ac3.dcidDomainType = 99
     LEFT JOIN tbl_Acc_Coding AS ac4 -- ac4 = Tafzill_Second 
     ON T.dcCodeTafzil_Second = ac4.dcCode
        AND ac4.dcidDomainType = 99
	LEFT JOIN tbl_Acc_Coding AS ac5 -- ac4 = GroupTafsill 
     ON 
	 case when dcDomainType=3 then ac3.dcidGroup else  ac4.dcidGroup end = ac5.dcid 
	 and ac5.dcidDomainType=98" + strHavBedPaye
                   + @"ORDER BY T.dcCodeGeneral,
         T.dcCodeCertain,
         T.dcCodeTafzil_First,
         T.dcCodeTafzil_Second,
         T.dcDomainType;";

            #endregion

        }

        string Create_SqlCommand_Amaliat_Tazill(string strSearchCodeTafsill = "")
        {
            #region Search SqlCommand

            #region Code Gen and Cert

            // The certain, document and date filters repeat those of Create_SqlCommand_TafZill;
            // only the tafzil filter differs.
            string strSearchCodeCertainTafzil = "";
            if (txtCertain_From.Text.Trim().Replace(" ", "") != "" && txtCertain_To.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain BETWEEN " + ToSqlCodeList(txtCertain_From.Text) + " AND " + ToSqlCodeList(txtCertain_To.Text);
            }
            else if (txtCertainCollection.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain IN ( " + ToSqlCodeList(txtCertainCollection.Text) + ")";
            }
            #endregion

            #region Code Document
            string strSearchCodeDocument = "";
            if (txt_From_dcCode.Text.Trim().Replace(" ", "") != "" && txt_To_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode BETWEEN " + ToSqlCodeList(txt_From_dcCode.Text) + " AND " + ToSqlCodeList(txt_To_dcCode.Text);
            }
            else if (txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode IN ( " + ToSqlCodeList(txt_Collection_dcCode.Text) + ")";
            }
            #endregion
            #region Code Tafzill
            // The fragment names a placeholder column, adb.dcCodeTafzill, which each UNION ALL
            // branch of the batch replaces with its own column. Example: "\n AND adb.dcCodeTafzill
            // BETWEEN 10 AND 20" becomes "... adb.dcCodeTafzil_2 BETWEEN 10 AND 20" in the second
            // branch. bCheckHavePishNevis receives the placeholder form.
            string strSearchTafZilAmal = "";
            if (txt_From_Tafzill.Text.Trim().Replace(" ", "") != "" && txt_To_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strSearchTafZilAmal = "\n AND adb.dcCodeTafzill BETWEEN " + ToSqlCodeList(txt_From_Tafzill.Text) + " AND " + ToSqlCodeList(txt_To_Tafzill.Text);
            }
            else if (txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strSearchTafZilAmal = "\n AND adb.dcCodeTafzill IN ( " + ToSqlCodeList(txt_Collection_Tafzill.Text) + ")";
            }

            #endregion

            #region Range Date
            string strSearchDateRange = "";
            strSearchDateRange = "\n AND  CAST( adh.dDate  AS date) BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") +
                                 "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";
            #endregion


            #region Search Tafsill
            string strSearch_Cond_Tafs_1 = "";
            string strSearch_Cond_Tafs_2 = "";
            string strSearch_Cond_Tafs_3 = "";
            // A non-empty search text is placed ahead of " = dcCodeTafzil_n" inside EXISTS( ),
            // with one condition per branch and n matching that branch's column. The text must
            // therefore form the start of a subquery whose last expression is compared with that
            // column.
            if (strSearchCodeTafsill != "")
            {
                strSearch_Cond_Tafs_1 = "\n AND Exists  (" + strSearchCodeTafsill + " = dcCodeTafzil_1)";
                strSearch_Cond_Tafs_2 = "\n AND Exists  (" + strSearchCodeTafsill + " = dcCodeTafzil_2)";
                strSearch_Cond_Tafs_3 = "\n AND Exists  (" + strSearchCodeTafsill + " = dcCodeTafzil_3)";
            }
            #endregion
            #endregion

            //////************  CHECK PISH NEVIS  **************
            if (!bCheckHavePishNevis(strSearchCodeCertainTafzil +
                                     strSearchCodeDocument +
                                     strSearchTafZilAmal +
                                     strSearchDateRange))
            {
                // The same sentinel as the other builders; the balance and turnover conditions are
                // built only after the check passes.
                return "FalseForReporting";
            }

            //////********* CREATE HAVING  ************
            string strHaving_1 = "";
            string strHaving_2 = "";

            var intBedOrBes = cbo_bed_Or_bes_Monde.SelectedIndex;
            var intConType = cbo_Condition_Type_Monde.SelectedIndex;

            // The same balance filter as in Create_SqlCommand_TafZill, but written over sumbed and
            // sumbes, because in the batch the alias adb names @tblTemp_base. It filters the
            // general, certain and tafzil groups inserted into @tblTemp.
            if ((intBedOrBes + intConType) > 0)
            {
                switch (intBedOrBes)
                {
                    case 0:
                        strHaving_1 = " ABS(SUM(adb.sumbed)-SUM(adb.sumbes)) ";
                        break;
                    case 1:
                        strHaving_1 =
                            " CASE WHEN SUM(adb.sumbed)  > SUM(adb.sumbes) THEN SUM(adb.sumbed)  -SUM(adb.sumbes)  ELSE 0 END ";
                        break;
                    case 2:
                        strHaving_1 =
                            " CASE WHEN SUM(adb.sumbes) > SUM(adb.sumbed) THEN  SUM(adb.sumbes) - SUM(adb.sumbed)  ELSE 0 END ";
                        break;
                    default:
                        break;
                }

                switch (intConType)
                {
                    case 0:
                        strHaving_1 += " <> 0";
                        break;
                    case 1:
                        strHaving_1 += " > " + txt_Condition_Value_Monde_From.Value;
                        break;
                    case 2:
                        strHaving_1 += " < " + txt_Condition_Value_Monde_From.Value;
                        break;
                    case 3:
                        strHaving_1 += " BETWEEN " + txt_Condition_Value_Monde_From.Value + " AND " +
                                       txt_Condition_Value_Monde_To.Value;
                        break;
                    default:
                        break;
                }
                // The HAVING keyword is prefixed here so that a turnover condition can either be
                // ANDed onto it or start its own HAVING.
                strHaving_1 = "\n HAVING \n" + strHaving_1;
            }
            // The turnover filter reuses both local variables for the second pair of combos. Index
            // 1 tests the debit sum, index 2 the credit sum, and index 0 or below adds no turnover
            // filter.
            intBedOrBes = cbo_bed_Or_bes_Gardesh.SelectedIndex;
            intConType = cbo_Condition_Type_Gardesh.SelectedIndex;
            if (intBedOrBes > 0)
            {
                switch (intBedOrBes)
                {
                    case 1:
                        strHaving_2 = " SUM(adb.sumbed) ";
                        break;
                    case 2:
                        strHaving_2 = " SUM(adb.sumbes) ";
                        break;

                    default:
                        break;
                }

                if (intBedOrBes > 0)
                {
                    switch (intConType)
                    {
                        // Condition case 0 keeps groups whose chosen sum is non-zero; cases 1 to 3
                        // compare it with the From value, or with From to To inclusive.
                        case 0:
                            strHaving_2 += " <> 0";
                            break;
                        case 1:
                            strHaving_2 += " > " + txt_Condition_Value_Gardesh_From.Value;
                            break;
                        case 2:
                            strHaving_2 += " < " + txt_Condition_Value_Gardesh_From.Value;
                            break;
                        case 3:
                            strHaving_2 += " BETWEEN " + txt_Condition_Value_Gardesh_From.Value + " AND " +
                                           txt_Condition_Value_Gardesh_To.Value;
                            break;
                        default:
                            break;
                    }
                }

                else
                {
                    string strOrStr = "";
                    switch (intConType)
                    {
                        case 0:
                            strOrStr = " <> 0 ";
                            break;
                        case 1:
                            strOrStr += " > " + txt_Condition_Value_Gardesh_From.Value;
                            break;
                        case 2:
                            strOrStr += " < " + txt_Condition_Value_Gardesh_From.Value;
                            break;
                        case 3:
                            strOrStr += " BETWEEN " + txt_Condition_Value_Gardesh_From.Value + " AND " +
                                        txt_Condition_Value_Gardesh_To.Value;
                            break;
                        default:
                            break;
                    }
                    strHaving_2 = " SUM(adb.sumbed) " + strOrStr + " OR SUM(adb.sumbes) " + strOrStr;
                }
                // Example: balance "<> 0" and debit turnover "> 1000" give "HAVING
                // ABS(SUM(adb.sumbed)-SUM(adb.sumbes))  <> 0 AND ( SUM(adb.sumbed)  > 1000)". With
                // no balance filter, the turnover condition becomes the whole HAVING.
                if (strHaving_1 != "")
                {
                    strHaving_1 = strHaving_1 + " \n AND (" + strHaving_2 + ")";
                }
                else
                {
                    strHaving_1 = "\n HAVING \n" + strHaving_2;
                }
            }

            #region  SqlCommand
            // After the grouped insert, the UPDATE finds each tafzil's coding row, then the row
            // its dcidGroup points at, and stores that row's code as dcCodeGroupTafzill. A tafzil
            // without a match stays NULL and rolls up under one NULL group. The final SELECT takes
            // each level's code and description through one LEFT JOIN with per-level conditions
            // and splits the net into MondeBed or MondeBes. It also repeats the key columns, set
            // to NULL on summary rows that do not group by them. Ordering by the keys and then
            // dcDomainType puts each summary before its details, since NULL sorts first.
            return @" 
DECLARE @tblTemp_base TABLE ( 
            dcCodeGroupTafzill BIGINT, 
            dcCodeTafzill BIGINT, 
            dcCodeGeneral BIGINT, 
            dcCodeCertain BIGINT, 
            vcExpalne NVARCHAR(MAX), 
            sumbed BIGINT, 
            sumbes BIGINT, 
            Mondebed BIGINT, 
            MondeBes BIGINT, 
            dcDomainType INT 
        )  
  
DECLARE @tblTemp TABLE ( 
            dcCodeGroupTafzill BIGINT, 
            dcCodeTafzill BIGINT, 
            dcCodeGeneral BIGINT, 
            dcCodeCertain BIGINT, 
            vcExpalne NVARCHAR(MAX), 
            sumbed BIGINT, 
            sumbes BIGINT, 
            Mondebed BIGINT, 
            MondeBes BIGINT, 
            dcDomainType INT 
        )  
      
DECLARE @tblTempFinal TABLE ( 
            dcCodeGroupTafzill BIGINT, 
            dcCodeTafzill BIGINT, 
            dcCodeGeneral BIGINT, 
            dcCodeCertain BIGINT, 
            vcExpalne NVARCHAR(MAX), 
            sumbed BIGINT, 
            sumbes BIGINT, 
            Mondebed BIGINT, 
            MondeBes BIGINT, 
            dcDomainType INT 
        )     
     
INSERT INTO @tblTemp_base 
  ( 
    dcCodeGeneral, 
    dcCodeCertain, 
    dcCodeTafzill, 
    sumbed, 
    sumbes 
  ) 
SELECT adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_1             AS dcCodeTafzill, 
       ISNULL(adb.dcBedehKar, 0)      AS dcBedehKar, 
       ISNULL(adb.dcBesTankar, 0)     AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
WHERE  ISNULL(adb.bDel, 0) <> 1 
       AND ISNULL(adh.bDel, 0) <> 1 
       AND adh.dcidDomainType <> 113 
       AND adb.dcCodeTafzil_1 IS NOT     NULL  
" + strSearch_Cond_Tafs_1 + strSearchCodeCertainTafzil + strSearchTafZilAmal.Replace("dcCodeTafzill", "dcCodeTafzil_1") + strSearchCodeDocument + strSearchDateRange + @" 
UNION ALL 
SELECT adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_2             AS dcCodeTafzill, 
       ISNULL(adb.dcBedehKar, 0)      AS dcBedehKar, 
       ISNULL(adb.dcBesTankar, 0)     AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
WHERE  ISNULL(adb.bDel, 0) <> 1 
       AND ISNULL(adh.bDel, 0) <> 1 
       AND adh.dcidDomainType <> 113 
       AND adb.dcCodeTafzil_2 IS NOT     NULL  
" + strSearch_Cond_Tafs_2 + strSearchCodeCertainTafzil + strSearchTafZilAmal.Replace("dcCodeTafzill", "dcCodeTafzil_2") + strSearchCodeDocument + strSearchDateRange + @" 
UNION ALL 
SELECT adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       adb.dcCodeTafzil_3             AS dcCodeTafzill, 
       ISNULL(adb.dcBedehKar, 0)      AS dcBedehKar, 
       ISNULL(adb.dcBesTankar, 0)     AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
WHERE  ISNULL(adb.bDel, 0) <> 1 
       AND ISNULL(adh.bDel, 0) <> 1 
       AND adh.dcidDomainType <> 113 
       AND adb.dcCodeTafzil_3 IS NOT     NULL   
" + strSearch_Cond_Tafs_3 + strSearchCodeCertainTafzil + strSearchTafZilAmal.Replace("dcCodeTafzill", "dcCodeTafzil_3") + strSearchCodeDocument + strSearchDateRange + @"   
INSERT INTO @tblTemp 
  ( 
    dcCodeGeneral, 
    dcCodeCertain, 
    dcCodeTafzill, 
    sumbed, 
    sumbes, 
    dcDomainType 
  ) 
SELECT dcCodeGeneral, 
       dcCodeCertain, 
       dcCodeTafzill, 
       SUM(sumbed), 
       SUM(sumbes), 
       3 
FROM   @tblTemp_base adb 
GROUP BY 
       dcCodeGeneral, 
       dcCodeCertain, 
       dcCodeTafzill 
" + strHaving_1 + @" 
UPDATE t 
SET    dcCodeGroupTafzill = ac2.dcCode 
FROM   @tblTemp t 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ac.dcCode = t.dcCodeTafzill 
            AND ac.dcidDomainType = 99 
       LEFT JOIN tbl_Acc_Coding ac2 
            ON  ac.dcidGroup = ac2.dcid 
            AND ac2.dcidDomainType = 98   
  
INSERT INTO @tblTempFinal ------------------------------------------ insert Group Tafzill 
  ( 
    dcCodeGroupTafzill, 
    sumbed, 
    sumbes, 
    dcDomainType 
  ) 
SELECT dcCodeGroupTafzill, 
       SUM(sumbed)  AS sumbed, 
       SUM(sumbes)  AS sumbes, 
       1 
FROM   @tblTemp 
GROUP BY 
       dcCodeGroupTafzill 
  
INSERT INTO @tblTempFinal ------------------------------------------ insert Tafzill 
  ( 
    dcCodeGroupTafzill, 
    dcCodeTafzill, 
    sumbed, 
    sumbes, 
    dcDomainType 
  ) 
SELECT dcCodeGroupTafzill, 
       dcCodeTafzill, 
       SUM(sumbed)  AS sumbed, 
       SUM(sumbes)  AS sumbes, 
       2 
FROM   @tblTemp 
GROUP BY 
       dcCodeGroupTafzill, 
       dcCodeTafzill  
       
INSERT INTO @tblTempFinal ------------------------------------------  insert General 
  ( 
    dcCodeGroupTafzill, 
    dcCodeTafzill, 
    dcCodeGeneral, 
    sumbed, 
    sumbes, 
    dcDomainType 
  ) 
SELECT adb.dcCodeGroupTafzill, 
       adb.dcCodeTafzill, 
       adb.dcCodeGeneral, 
       SUM(adb.sumbed)  AS sumbed, 
       SUM(adb.sumbes)  AS sumbes, 
       3 
FROM   @tblTemp            adb 
GROUP BY 
       adb.dcCodeGroupTafzill, 
       adb.dcCodeTafzill, 
       adb.dcCodeGeneral  
       
       
INSERT INTO @tblTempFinal --------------------------    insert Certain 
  ( 
    dcCodeGroupTafzill, 
    dcCodeTafzill, 
    dcCodeGeneral, 
    dcCodeCertain, 
    sumbed, 
    sumbes, 
    dcDomainType 
  ) 
SELECT adb.dcCodeGroupTafzill, 
       adb.dcCodeTafzill, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       SUM(sumbed)  AS sumbed, 
       SUM(sumbes)  AS sumbes, 
       4 
FROM   @tblTemp        adb 
GROUP BY 
       adb.dcCodeGroupTafzill, 
       adb.dcCodeTafzill, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain  
    
    
SELECT CASE  
            WHEN ttf.dcDomainType = 1 THEN ttf.dcCodeGroupTafzill 
            WHEN ttf.dcDomainType = 2 THEN ttf.dcCodeTafzill 
            WHEN ttf.dcDomainType IN (3, 4) THEN ttf.dcCodeTafzill 
       END     AS dcCodeTafzill, 
       CASE  
            WHEN ttf.dcDomainType = 3 THEN ttf.dcCodeGeneral 
            WHEN ttf.dcDomainType = 4 THEN ttf.dcCodeCertain 
       END     AS dcCodeCertain, 
       ac.vcExplain, 
       sumbed  AS dcBedehKar, 
       sumbes  AS dcBesTankar, 
       CASE  
            WHEN sumbed > sumbes THEN sumbed - sumbes 
            ELSE 0 
       END     AS MondeBed, 
       CASE  
            WHEN sumbed < sumbes THEN sumbes -  
                 sumbed 
            ELSE 0 
       END     AS MondeBes, 
       0       AS bIsFake, 
dcDomainType ,
	  ttf.dcCodeGroupTafzill ,
	  CASE WHEN ttf.dcDomainType>1 THEN ttf.dcCodeTafzill ELSE null END AS dcCodeTafzill,
	  CASE WHEN ttf.dcDomainType > 2 THEN ttf.dcCodeGeneral ELSE null END AS dcCodeGeneral,
	  CASE WHEN ttf.dcDomainType = 4 THEN ttf.dcCodeCertain ELSE null END AS dcCodeCertain 
FROM   @tblTempFinal ttf 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ( 
                    ttf.dcDomainType = 1 
                    AND ac.dcCode = ttf.dcCodeGroupTafzill 
                    AND ac.dcidDomainType = 98 
                )  
                OR  
                ( 
                    ttf.dcDomainType = 2 
                    AND ac.dcCode = ttf.dcCodeTafzill 
                    AND ac.dcidDomainType = 99 
                )  
                OR  
                ( 
                    ttf.dcDomainType = 3 
                    AND ac.dcCode = ttf.dcCodeGeneral 
                    AND ac.dcidDomainType = 83 
                )  
                 
                OR  
                ( 
                    ttf.dcDomainType = 4 
                    AND ac.dcCode = ttf.dcCodeCertain 
                    AND ac.dcidDomainType = 84 
                ) 
ORDER BY 
       ttf.dcCodeGroupTafzill, 
       ttf.dcCodeTafzill, 
       ttf.dcCodeGeneral, 
       ttf.dcCodeCertain, 
       ttf.dcDomainType";

            #endregion
        }
        /// <summary>
        /// Returns only the WHERE fragments for a notebook listing, not a whole batch, so the query
        /// they are appended to needs the aliases adb and adh. Unlike the other builders, the
        /// tafzil filter matches a row when any of its three tafzil columns falls in the range or
        /// list.
        /// </summary>
        string Create_SqlCommand_NoteBook()
        {

            #region Search SqlCommand

            #region Code Gen and Cert

            string strSearchCodeCertainTafzil = "";
            if (txtCertain_From.Text.Trim().Replace(" ", "") != "" && txtCertain_To.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain BETWEEN " + ToSqlCodeList(txtCertain_From.Text) + " AND " + ToSqlCodeList(txtCertain_To.Text);
            }
            else if (txtCertainCollection.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeCertainTafzil = "\n AND adb.dcCodeCertain IN ( " + ToSqlCodeList(txtCertainCollection.Text) + ")";
            }
            #endregion

            #region Code Document
            string strSearchCodeDocument = "";
            if (txt_From_dcCode.Text.Trim().Replace(" ", "") != "" && txt_To_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode BETWEEN " + ToSqlCodeList(txt_From_dcCode.Text) + " AND " + ToSqlCodeList(txt_To_dcCode.Text);
            }
            else if (txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strSearchCodeDocument = "\n AND adh.dcCode IN ( " + ToSqlCodeList(txt_Collection_dcCode.Text) + ")";
            }
            #endregion
            #region TafZill

            string strSearchTafZil = "";
            if (txt_From_Tafzill.Text.Trim().Replace(" ", "") != "" && txt_To_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                // The three OR tests are wrapped in "AND ( ... )" at the end so they act as one
                // condition beside the other ANDed fragments. Example: a range of 10 to 20 gives
                // AND ( adb.dcCodeTafzil_1 BETWEEN 10 AND 20 OR ..._2 ... OR ..._3 ... ).
                strSearchTafZil = "\n " +
                    " adb.dcCodeTafzil_1 BETWEEN " + ToSqlCodeList(txt_From_Tafzill.Text) +
                                             " AND " + ToSqlCodeList(txt_To_Tafzill.Text);
                strSearchTafZil += "\n OR adb.dcCodeTafzil_2 BETWEEN " + ToSqlCodeList(txt_From_Tafzill.Text) +
                                             " AND " + ToSqlCodeList(txt_To_Tafzill.Text);
                strSearchTafZil += "\n OR adb.dcCodeTafzil_3 BETWEEN " + ToSqlCodeList(txt_From_Tafzill.Text) +
                                             " AND " + ToSqlCodeList(txt_To_Tafzill.Text);
                strSearchTafZil = "\n AND ( \n " + strSearchTafZil + "\n)";
            }
            else if (txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strSearchTafZil = "\n " +
                    " adb.dcCodeTafzil_1 IN ( " + ToSqlCodeList(txt_Collection_Tafzill.Text) + ")";
                strSearchTafZil += "\n OR adb.dcCodeTafzil_2 IN ( " + ToSqlCodeList(txt_Collection_Tafzill.Text) + ")";
                strSearchTafZil += "\n OR adb.dcCodeTafzil_3 IN ( " + ToSqlCodeList(txt_Collection_Tafzill.Text) + ")";
                strSearchTafZil = "\n AND ( \n " + strSearchTafZil + "\n)";
            }
            #endregion

            #region Range Date
            string strSearchDateRange = "";
            // As in the other builders, this date filter is always present and ignores the time of
            // day, with both ends inclusive.
            strSearchDateRange = "\n AND  CAST( adh.dDate  AS date) BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") +
                                 "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";
            #endregion
            #endregion

            //////************  CHECK PISH NEVIS  **************
            if (!bCheckHavePishNevis(strSearchCodeCertainTafzil +
                                     strSearchDateRange +
                                     strSearchCodeDocument +
                                     strSearchTafZil))
            {
                // The result is therefore either this sentinel or a fragment string that begins
                // with a newline.
                return "FalseForReporting";
            }

            // Because the date fragment is always present, a successful call never returns an
            // empty string. The fragment order differs from the other builders but has no effect,
            // since all fragments are ANDed.
            return strSearchCodeCertainTafzil + strSearchDateRange
                   + strSearchCodeDocument + strSearchTafZil;
        }

        #endregion

    }
}
