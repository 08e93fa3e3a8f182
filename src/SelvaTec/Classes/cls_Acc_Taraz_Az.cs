/*
 * Holds the state of a drill-down trial balance over a DataTable loaded by running strSQlQuery.
 * Each row's dcDomainType marks its depth, and TypeMain together with Level decides which depths
 * are shown; the dcCode fields keep the parent codes chosen on the way down. A caller loads dtMain
 * with FilldtMain, applies a filter string from one of the GetRowFillter overloads to its view,
 * moves between depths with NextLevel and previousLevel, and reads totals after ClacCumBedBes.
 * ChangeLevel restores dtMain from dtMainTemp and clears the codes and totals, while print sends
 * the current view to a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevComponents.Editors.DateTimeAdv;
using SelvaTec.Frm;
using Create_Properties;
using ZARA;

namespace SelvaTec.Classes
{
    public class cls_Acc_Taraz_Az
    {
        #region Enum...
        public enum Enu_Taraz_Mode
        {
            دوـستونی=1,چهارـستونی=2,هشتـستونی=3
        }
        /// <summary>
        /// The aliases share numeric values with the main levels, so a Level set through an alias
        /// matches the same case labels as its main name in every switch below.
        /// </summary>
        public enum Enu_Taraz_Level
        {
            گروه=1 , کل=2 ,
            معین=3 , گروه_تفصیل=4,
            تفصیل=5, 
            سرجمع = 6,
            // Names other parts use for the same levels.
            حساب = معین, KOL = کل, MoeenNormal = معین, Tafsili = تفصیل, Moein_Certain = معین, Trrteeb_Moin = معین,
            Tafsil_1 = تفصیل, Trrteeb_Tafsil = تفصیل, Leval5AndKol = تفصیل,
            // frm_Acc_NoteBook_All's name for the certain level of its account box.
            نگه_داری = معین,
            // Collection groupings that no level above names (cls_Acc_Collection.Select_All).
            MoeenMovghat = 7, Sanadi = 8
        }
        #endregion

        #region Variable...

        /// <summary>
        /// Report kind; the filter, total, print, navigation and row-finding methods all branch on
        /// it, and this code handles three of its values.
        /// </summary>
        public SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType TypeMain = SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین;

        /// <summary>
        /// Working table; filters are applied to its DefaultView, which the totals, print and
        /// selectRow then read. ChangeLevel copies dtMainTemp back into it, so dtMainTemp must be
        /// set before that call.
        /// </summary>
        public DataTable dtMain;
        public DataTable dtMainTemp;

        public Enu_Taraz_Mode Mode;

        /// <summary>
        /// Codes of the rows chosen while drilling down; 0 means none was chosen, and that
        /// condition is then left out of every filter.
        /// </summary>
        public long dcCodeGroup = 0;
        public long dcCodeGeneral = 0;
        public long dcCodeCertain = 0;
        public long dcCodeGroupTafsill = 0;
        public long dcCodetafsill = 0;

        /// <summary>
        /// Debit and credit totals over the rows at the current depth, filled by ClacCumBedBes.
        /// </summary>
        public long dcSumBed = 0;
        public long dcSumBes = 0;

        public long dcselectedCode = 0;
        public Enu_Taraz_Level Level = Enu_Taraz_Level.کل;
        public DataRow SelectedRow = null;

        /// <summary>
        /// Set by NextLevel; bNextLevel_1 and bNextLevel_2 let GetRowFillter add the parent
        /// condition for the کل and معین levels only after a drill-down has taken place.
        /// </summary>
        public bool bNextLevel_1 = false;
        public bool bNextLevel_2 = false;
        public bool bNextLevel_3 = false;
        /// <summary>
        /// When true, the filters keep only rows at the current depth; when false, they also keep
        /// the shallower rows, so parent rows stay listed.
        /// </summary>
        public bool binSortMode = false;

        /// <summary>
        /// Net balance split into its debit and credit sides; at most one of the two is non-zero.
        /// </summary>
        public long dcSumMondeBed;
        public long dcSumMondeBes;
        public int dcTafzillFirstNumber = 1;
        public int dcTafzillSecundNumber = 2;
        #endregion

        #region Query ...

        /// <summary>
        /// SQL statement that FilldtMain runs; the caller sets it before loading.
        /// </summary>
        public string strSQlQuery = "";
        #endregion

        #region Methods[Read] ...
        /// <summary>
        /// Runs strSQlQuery and stores a copy of the result as dtMain.
        /// </summary>
        public void FilldtMain()
        {
            select Sell = new select();
            DataTable dt;
            dt = Sell.selected_DataTable(strSQlQuery, "");
            // A null or empty result shows a message and leaves dtMain as it was.
            if (dt == null || dt.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("هیچ حسابی یافت نشد");
                return;
            }
            // Copy detaches dtMain from the table returned by the query helper.
            dtMain = dt.Copy();
        }

        /// <summary>
        /// Builds a DataView RowFilter for the current TypeMain and Level. Example: trial balance
        /// at معین with dcCodeGroup 5, dcCodeGeneral 12, bNextLevel_2 true and binSortMode false
        /// gives " dcDomainType in(1,2,3) AND dcCodeGroup=5 AND (dcCodeGeneral is null or
        /// dcCodeGeneral= 12)". Any combination without a matching case returns an empty string.
        /// </summary>
        public string GetRowFillter()
        {
            string c = "";
            string ss = "";
            switch (TypeMain)
            {
                case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.گروه:
                            c = " dcDomainType = 1" + ss;
                            break;

                        case Enu_Taraz_Level.کل:
                            // The group condition is added only once NextLevel has set
                            // bNextLevel_1; before that the کل level is not narrowed to a group.
                            if (dcCodeGroup != 0 && bNextLevel_1 == true)
                                ss += " AND dcCodeGroup=" + dcCodeGroup.ToString();
                             if(binSortMode == true)
                                c = " dcDomainType = 2 " + ss;
                            else
                                c = " dcDomainType in(1,2) " + ss;
                            break;

                        case Enu_Taraz_Level.معین:
                            if (dcCodeGroup != 0)
                                ss += " AND dcCodeGroup=" + dcCodeGroup.ToString();
                            // A row whose dcCodeGeneral is null also passes, so the shallower rows
                            // without a general code stay visible beside the chosen general
                            // account.
                            if (dcCodeGeneral != 0 && bNextLevel_2 == true)
                                ss += " AND (dcCodeGeneral is null or  dcCodeGeneral= " + dcCodeGeneral.ToString() + ")";
                            if(binSortMode == true)
                                c = " dcDomainType = 3 " + ss;
                            else
                                c = " dcDomainType in(1,2,3)" + ss;
                            break;

                        case Enu_Taraz_Level.تفصیل:
                            // At the detail depth, each chosen code admits rows of its own depth,
                            // and the pieces are joined as alternatives with "or"; the code
                            // condition also admits both depth 3 and depth 4 rows.
                            if (dcCodeGroup != 0)
                                ss += " or( dcDomainType = 1 and  dcCodeGroup=" + dcCodeGroup.ToString() + ") ";
                            if (dcCodeGeneral != 0)
                                ss += " or (dcDomainType = 2 and  dcCodeGeneral= " + dcCodeGeneral.ToString() + ") ";
                            if (dcCodeCertain != 0)
                                ss += " or (dcDomainType = 3 and dcCodeCertain=" + dcCodeCertain.ToString() + ")  or (dcDomainType = 4 and dcCodeCertain=" + dcCodeCertain.ToString() + ") ";
                            // Remove(0, 3) drops the leading " or", so the alternatives join as "
                            // and (first or second ...)". When no code is chosen, no condition is
                            // added.
                            ss = ss != "" ? " and (" + ss.Remove(0, 3) + ")" : "";
                            if(binSortMode == true)
                                c = " dcDomainType = 4 " + ss;
                            else
                                c = " dcDomainType in(1,2,3,4)" + ss;
                            break;
                    }
                    break;

                // Depths in this report start at 2: سرجمع shows depth 2, کل shows 2 and 3, and
                // معین shows 2 and 4, each narrowed by the chosen detail code.
                case frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            c = " dcDomainType = 2" + ss;
                            break;

                        case Enu_Taraz_Level.کل:
                            // The detail-code condition is added only after a drill-down has set
                            // bNextLevel_1.
                            if (dcCodetafsill != 0 && bNextLevel_1 == true)
                                ss += " AND( dcCodeTafzill1= " + dcCodetafsill.ToString() + ")";
                            if(binSortMode == true)
                                c = " dcDomainType = 3 " + ss;
                            else
                                c = " dcDomainType in (2,3)" + ss;
                            break;

                        case Enu_Taraz_Level.معین:
                            if (dcCodetafsill != 0)
                                ss += " AND( dcCodeTafzill1= " + dcCodetafsill.ToString() + ")";
                            // IsNull maps a missing general code to 0, so rows without one pass
                            // alongside the chosen code.
                            if (dcCodeGeneral != 0 && bNextLevel_2 == true)
                                ss += " AND( Isnull(dcCodeGeneral,0) = 0  or dcCodeGeneral= " + dcCodeGeneral.ToString() + ")";
                            if(binSortMode == true)
                                c = " dcDomainType = 4 " + ss;
                            else
                                c = " dcDomainType in (2,4)" + ss;
                            break;
                    }
                    break;
            }
            return c;
        }

        /// <summary>
        /// Builds the same level filter as the parameterless overload, then adds balance and
        /// turnover range conditions from _objFilter. The ranges restrict only rows at the current
        /// depth, recorded in iDoamin_Part.
        /// </summary>
        public string GetRowFillter(Cls_Acc_Fillter _objFilter)
        {
            string strRowFilter = "";
            string _beginPart = "";
            int iDoamin_Part = 0;
            string strMonde="";
            string strValue="";

            switch (TypeMain)
            {
                case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.گروه:
                            strRowFilter = " dcDomainType = 1" + _beginPart;
                            iDoamin_Part = 1;
                            break;

                        case Enu_Taraz_Level.کل:
                            if (dcCodeGroup != 0 && bNextLevel_1 == true)
                                _beginPart += " AND dcCodeGroup=" + dcCodeGroup.ToString();
                            if(binSortMode == true)
                                strRowFilter = " dcDomainType = 2 " + _beginPart;
                            else
                              strRowFilter = " dcDomainType in(1,2) " + _beginPart;
                            iDoamin_Part = 2;
                            break;

                        case Enu_Taraz_Level.معین:
                            if (dcCodeGroup != 0)
                                _beginPart += " AND dcCodeGroup=" + dcCodeGroup.ToString();
                            if (dcCodeGeneral != 0 && bNextLevel_2 == true)
                                _beginPart += " AND (dcCodeGeneral is null or  dcCodeGeneral= " + dcCodeGeneral.ToString() + ")";                            
                             if(binSortMode == true)
                                strRowFilter = " dcDomainType = 3 " + _beginPart;
                             else
                              strRowFilter = " dcDomainType in(1,2,3)" + _beginPart;
                             iDoamin_Part = 3;
                            break;

                        case Enu_Taraz_Level.تفصیل:
                            if (dcCodeGroup != 0)
                                _beginPart += " or( dcDomainType = 1 and  dcCodeGroup=" + dcCodeGroup.ToString() + ") ";
                            if (dcCodeGeneral != 0)
                                _beginPart += " or (dcDomainType = 2 and  dcCodeGeneral= " + dcCodeGeneral.ToString() + ") ";
                            if (dcCodeCertain != 0)
                                _beginPart += " or (dcDomainType = 3 and dcCodeCertain=" + dcCodeCertain.ToString() + ")  or (dcDomainType = 4 and dcCodeCertain=" + dcCodeCertain.ToString() + ") ";
                            _beginPart = _beginPart != "" ? " and (" + _beginPart.Remove(0, 3) + ")" : "";
                            if(binSortMode == true)
                                strRowFilter =  " dcDomainType = 4 " + _beginPart;
                            else
                                strRowFilter = " dcDomainType in(1,2,3,4)" + _beginPart;
                            iDoamin_Part = 4;
                            break;
                    }
                    break;

                case frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            iDoamin_Part = 2;
                            strRowFilter = " dcDomainType = 2" + _beginPart;
                            break;

                        case Enu_Taraz_Level.کل:
                            if (dcCodetafsill != 0 && bNextLevel_1 == true)
                                _beginPart += " AND( dcCodeTafzill1= " + dcCodetafsill.ToString() + ")";
                            if(binSortMode == true)
                                strRowFilter = " dcDomainType = 3 " + _beginPart;
                            else
                                strRowFilter = " dcDomainType in (2,3)" + _beginPart;
                            iDoamin_Part = 3;
                            break;

                        case Enu_Taraz_Level.معین:
                            if (dcCodetafsill != 0)
                                _beginPart += " AND( dcCodeTafzill1= " + dcCodetafsill.ToString() + ")";
                            if (dcCodeGeneral != 0 && bNextLevel_2 == true)
                                _beginPart += " AND( Isnull(dcCodeGeneral,0) = 0  or dcCodeGeneral= " + dcCodeGeneral.ToString() + ")";
                            if(binSortMode == true)
                                strRowFilter = " dcDomainType = 4 " + _beginPart;
                            else 
                                strRowFilter = " dcDomainType in (2,4)" + _beginPart;
                            iDoamin_Part = 4;
                            break;
                    }
                    break;
            }

            #region Monde_Narmal


            // 0 tests the net balance on either side, 1 only debit minus credit, and 2 only credit
            // minus debit; the bounds are strict, so with min 100 and max 500 a balance of exactly
            // 100 is excluded. Any other value adds no balance condition.
            switch (_objFilter.dcDomain_Monde_Bedbes)
            {
                case 0:
                    strMonde = "( ( (MondeBed -MondeBes) > " + _objFilter.dcMonde_MinValue.ToString() +
                        " AND  (MondeBed -MondeBes) <" + _objFilter.dcMonde_MaxValue.ToString() + ")"+
                        "or ( (MondeBes - MondeBed ) > " + _objFilter.dcMonde_MinValue.ToString() +
                        " AND  (MondeBes - MondeBed) <" + _objFilter.dcMonde_MaxValue.ToString() + ") )";
                    break;

                case 1:
                    strMonde = " ( MondeBed -MondeBes > " + _objFilter.dcMonde_MinValue.ToString() +
                        " AND MondeBed -MondeBes < " + _objFilter.dcMonde_MaxValue.ToString() + ")";
                    break;

                case 2:
                    strMonde = " ( MondeBes - MondeBed  > " + _objFilter.dcMonde_MinValue.ToString() +
                        " AND MondeBes - MondeBed <" + _objFilter.dcMonde_MaxValue.ToString() + ")";
                    break;
            }

            #endregion




            #region Gardesh_BedBes


            // The same choice applies to turnover, tested on dcBedehKar, on dcBesTankar, or on
            // either; any other value adds no turnover condition.
            switch (_objFilter.dcDomain_Gardesh_BedBes)
            {
                
                case 0:
                    strValue = "(( dcBedehKar  > " + _objFilter.dcGardesh_MinValue.ToString() +
                        " AND  dcBedehKar  <" + _objFilter.dcGardesh_MaxValue.ToString() + ")" +
                        " OR ( dcBesTankar  > " + _objFilter.dcGardesh_MinValue.ToString() +
                        " AND dcBesTankar  <" + _objFilter.dcGardesh_MaxValue.ToString() + " ))";
                     break;
                case 1:
                    strValue = " ( dcBedehKar  > " + _objFilter.dcGardesh_MinValue.ToString() +
                        " AND  dcBedehKar <" + _objFilter.dcGardesh_MaxValue.ToString() + ")";
                     break;
                case 2:
                    strValue = " ( dcBesTankar  > " + _objFilter.dcGardesh_MinValue.ToString() +
                        " AND dcBesTankar <" + _objFilter.dcGardesh_MaxValue.ToString() + ")";
                    break;
            }

            // When both are set, the balance and turnover conditions are joined with "and";
            // otherwise whichever one exists is used.
            if (strMonde != "")
            {
                if (strValue != "")
                    strMonde += " and " + strValue;                
            }
            else
            {
                if (strValue != "")
                    strMonde = strValue;            
            }

            // Rows at other depths pass without the range test, so parent rows stay in view.
            // Example: at depth 3 with range condition M, this gives " dcDomainType <> 3 or (M)".
            if (iDoamin_Part != 0)
                strMonde = strMonde == "" ? strMonde : " dcDomainType <> " + iDoamin_Part.ToString() + " or (" + strMonde + ")";

            // The range part is ANDed onto the level filter, or used alone when no level case
            // matched.
            if (strRowFilter != "")
                strRowFilter = strMonde == "" ? strRowFilter : strRowFilter + " and (" + strMonde+ ")";
            else
                strRowFilter = strMonde ;

            #endregion

            return strRowFilter;
        }


        #endregion

        #region Methods[Other] ...

        /// <summary>
        /// Totals debit and credit over rows at the current depth only, then derives the net
        /// balance on each side.
        /// </summary>
        public void ClacCumBedBes()
        {
            // ToTable copies only the rows that dtMain's current RowFilter passes, so the depth
            // filter below narrows the filtered view further.
            DataTable dt = dtMain.DefaultView.ToTable();

            if (TypeMain == frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین)
            {
                switch (Level)
                {
                    case Enu_Taraz_Level.گروه:
                        dt.DefaultView.RowFilter = "dcDomainType=1";
                        break;

                    case Enu_Taraz_Level.کل:
                        dt.DefaultView.RowFilter = "dcDomainType=2";
                        break;

                    case Enu_Taraz_Level.معین:
                        dt.DefaultView.RowFilter = "dcDomainType=3";
                        break;

                    case Enu_Taraz_Level.تفصیل:
                        dt.DefaultView.RowFilter = "dcDomainType=4";
                        break;
                }
            }
            else if (TypeMain == frm_Acc_Fillters.Enu_Acc_FillterType.ترازـتفصیل)
            {
                // For ترازـتفصیل the total is always taken over depth 1 rows, whatever the Level.
                dt.DefaultView.RowFilter = "dcDomainType=1";
            }
            else if (TypeMain == frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل)
            {
                switch (Level)
                {
                    case Enu_Taraz_Level.کل:
                        dt.DefaultView.RowFilter = "dcDomainType=3";
                        break;

                    case Enu_Taraz_Level.معین:
                        dt.DefaultView.RowFilter = "dcDomainType=4";
                        break;

                    case Enu_Taraz_Level.سرجمع:
                        dt.DefaultView.RowFilter = "dcDomainType=2";
                        break;
                }
            }
            try
            {
                    // The Sum returns DBNull when no rows match, and the cast then throws. The
                    // catch sets dcSumBed to 0 in that case.
                    dcSumBed = (long)dt.DefaultView.ToTable().Compute("Sum(dcBedehKar)", "");
            }
            catch
            {
                dcSumBed = 0;
            }
            try
            {
                    dcSumBes = (long)dt.DefaultView.ToTable().Compute("Sum(dcBestanKar)", "");
            }
            catch
            {
                dcSumBes = 0;
            }

            // Example: debit 900 and credit 400 give a debit balance of 500 and a credit balance
            // of 0; equal totals give 0 on both sides.
            dcSumMondeBed = dcSumBed > dcSumBes ? dcSumBed - dcSumBes : 0;
            dcSumMondeBes = dcSumBed < dcSumBes ? dcSumBes - dcSumBed : 0;

          
        }

        /// <summary>
        /// Clears the chosen codes and totals, but leaves Level and the bNextLevel flags as they
        /// are.
        /// </summary>
        private void RefreshCodes()
        {

            dcCodeGroup = 0;
            dcCodeGeneral = 0;
            dcCodeCertain = 0;
            dcCodeGroupTafsill = 0;
            dcCodetafsill = 0;
            dcSumBed = 0;
            dcSumBes = 0;
            dcSumMondeBed = 0;
            dcSumMondeBes = 0;
        }

        /// <summary>
        /// Discards the working table by copying dtMainTemp back, clears the codes and totals, and
        /// then moves to NewLevel.
        /// </summary>
        public void ChangeLevel(Enu_Taraz_Level NewLevel)
        {
            dtMain = dtMainTemp.Copy();
            RefreshCodes();
            this.Level = NewLevel;
        }

        /// <summary>
        /// Sends the filtered view to a report, together with a one-row title table holding the
        /// parent and child captions, the deepest depth shown and the caller's filter description.
        /// </summary>
        public void print(string strPublicFIlterPersian)
        {

            select Sell = new select();

            DataSet dts = new DataSet();
            DataTable dt = new DataTable();
            // The column renames below act on this copy, so dtMain keeps its own column names.
            dt = dtMain.DefaultView.ToTable().Copy();

            DataTable dtTitr = new DataTable();
            dtTitr.Columns.Add("parentText");
            dtTitr.Columns.Add("ChildText");
            dtTitr.Columns.Add("MaxDoamin" , typeof (int) );
            dtTitr.Columns.Add("vcPuvlicFilterPesian", typeof(string));
            dtTitr.Rows.Add();
            dts.Tables.Add(dt);
            dts.Tables.Add(dtTitr);
            dtTitr.Rows[0]["vcPuvlicFilterPesian"] = strPublicFIlterPersian;
            switch (TypeMain)
            {
                case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    // Renames the code columns to the names the report layout reads.
                    dt.Columns["dcCode"].ColumnName = "dcCodeParent";
                    dt.Columns["dcCodeTafzill"].ColumnName = "dcCodeChaild";
                    switch (Level)
                    {
                        case Enu_Taraz_Level.گروه:
              
                            dtTitr.Rows[0]["parentText"] = "گروه";
                            dtTitr.Rows[0]["ChildText"] = "کل";
                            // MaxDoamin tells the layout the deepest dcDomainType in the printed
                            // rows.
                            dtTitr.Rows[0]["MaxDoamin"] = 1;
                            SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.Taraz4Guroooh, "تراز آزمایشی 4 ستونه گروه حساب ها", false);
                            break;

                        case Enu_Taraz_Level.کل:
                      
                            dtTitr.Rows[0]["parentText"] = "کل";
                            dtTitr.Rows[0]["ChildText"] = "معین";
                            dtTitr.Rows[0]["MaxDoamin"] = 2;
                            SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.Taraz4Guroooh, "تراز آزمایشی 4 ستونه حساب های کل", false);
                            break;
                        case Enu_Taraz_Level.معین:
                           
                            dtTitr.Rows[0]["parentText"] = "معین";
                            dtTitr.Rows[0]["ChildText"] = "تفصیل";
                            dtTitr.Rows[0]["MaxDoamin"] = 3;
                            SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.Taraz4Guroooh, "تراز آزمایشی 4 ستونه حساب های معین", false);
                            break;
                        case Enu_Taraz_Level.تفصیل:
                          
                            dtTitr.Rows[0]["parentText"] = "معین";
                            dtTitr.Rows[0]["ChildText"] = "تفصیل";
                            dtTitr.Rows[0]["MaxDoamin"] = 4;
                            SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.Taraz4Guroooh, Cls_Acc_SyConstants.vcNameCompany  + "\nتراز آزمایشی 4 ستونه حساب های معین", false);
                            break;
                    }
                    break;


                // The detail balance maps the certain code and the two detail codes onto the
                // layout's parent and child columns.
                case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـتفصیل:
                    dt.Columns["dcCodeCertain"].ColumnName = "dcCodeParent";
                    dt.Columns["dcCodeTafzill_1"].ColumnName = "dcCodeChild_1";
                    dt.Columns["dcCodeTafzill_2"].ColumnName = "dcCodeChild_2";
                    int Max4 = 0;
                    try
                    {
                        // When the MAX cannot be cast, for example on an empty table, the catch
                        // leaves Max4 at 0.
                        Max4 = (int)dt.DefaultView.ToTable().Compute("MAX (dcDomainType)", "");
                    }
                    catch
                    {
                    }

                    dtTitr.Rows[0]["parentText"] = "کد حساب";
                    dtTitr.Rows[0]["ChildText"] = "کد تفصیل";
                    dtTitr.Rows[0]["MaxDoamin"] = Max4;
                    SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.TarazTafzili , "تراز آزمایشی 4 ستونه حساب های تفصیلی", false);
                    break;

                case frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    // For the performance report the detail code becomes the parent and the
                    // account code the child.
                    dt.Columns["vcExplain"].ColumnName = "vcExplane";
                    dt.Columns["dcCodeTafzill"].ColumnName = "dcCodeParent";
                    dt.Columns["dcCodeCertain"].ColumnName = "dcCodeChild_1";
                    // The layout reads a second child column that this source lacks, so an empty
                    // one is added.
                    dt.Columns.Add("dcCodeChild_2", typeof(System.Int32));

                    dtTitr.Rows[0]["parentText"] = "کد تفصیل";
                    dtTitr.Rows[0]["ChildText"] = "کد حساب";
                    switch (Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            dtTitr.Rows[0]["MaxDoamin"] = 2;
                            break;
                        case Enu_Taraz_Level.کل:
                            dtTitr.Rows[0]["MaxDoamin"] = 3;
                            break;

                        case Enu_Taraz_Level.معین:
                            dtTitr.Rows[0]["MaxDoamin"] = 4;
                            break;
                        default:
                            break;
                    }
                    SelnoLix.Cls.ClsPrint.Print(SelnoLix.Cls.ClsPrint.bDesigner, dts, SelnoLix.Cls.ClsPrint.Print_Name.TarazTafzili, "عملکرد حساب تفصیل", false);
                    break;
            }
            dtTitr = dtTitr.DefaultView.ToTable();
        }

        /// <summary>
        /// Steps one depth up and clears the codes chosen below the new level. It returns false at
        /// the top level (after clearing that level's codes) or for report kinds it does not
        /// handle; the bNextLevel flags stay set.
        /// </summary>
        public bool previousLevel()
        {
            switch (TypeMain)
            {
                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    switch (this.Level)
                    {
                        case Enu_Taraz_Level.گروه:
                            // Already at the top: only the group choice is cleared, and false
                            // tells the caller the level did not change.
                            dcCodeGroup = 0;
                            return false;

                        case Enu_Taraz_Level.کل:
                            Level = Enu_Taraz_Level.گروه;
                            dcCodeGeneral = 0;
                            dcCodeCertain = 0;
                            dcCodetafsill = 0;
                            return true;

                        case Enu_Taraz_Level.معین:
                            Level = Enu_Taraz_Level.کل;
                            dcCodeCertain = 0;
                            dcCodetafsill = 0;
                            return true;

                        case Enu_Taraz_Level.تفصیل:
                            Level = Enu_Taraz_Level.معین;
                            dcCodetafsill = 0;
                            return true;
                    }
                    break;

                case SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    switch (this.Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            dcCodetafsill = 0;
                            dcCodeGeneral = 0;
                            dcCodeCertain = 0;
                            return false;

                        case Enu_Taraz_Level.کل:
                            Level = Enu_Taraz_Level.سرجمع;
                            dcCodeGeneral = 0;
                            dcCodeCertain = 0;
                            return true;

                        case Enu_Taraz_Level.معین:
                            Level = Enu_Taraz_Level.کل;
                            dcCodeCertain = 0;
                            return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Moves one depth down and sets the flag that lets GetRowFillter add that level's parent
        /// condition. It returns false at the deepest depth or for report kinds it does not handle.
        /// </summary>
        public bool NextLevel()
        {
            if (TypeMain == SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین)
            {
                switch (this.Level)
                {
                    case Enu_Taraz_Level.گروه:
                        this.Level = Enu_Taraz_Level.کل;
                        bNextLevel_1 = true;
                        return true;

                    case Enu_Taraz_Level.کل:
                        this.Level = Enu_Taraz_Level.معین;
                        bNextLevel_2 = true;
                        return true;

                    case Enu_Taraz_Level.معین:
                        this.Level = Enu_Taraz_Level.تفصیل;
                        bNextLevel_3 = true;
                        return true;
                }
            }
            else
                if (TypeMain == SelvaTec.Frm.frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل)
                {
                    switch (this.Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            this.Level = Enu_Taraz_Level.کل;
                            bNextLevel_1 = true;
                            return true;

                        case Enu_Taraz_Level.کل:
                            this.Level = Enu_Taraz_Level.معین;
                            bNextLevel_2 = true;
                            return true;

                    }
                }

            return false;
        }

        /// <summary>
        /// Returns the index, within a copy of the current view, of the first row at the current
        /// depth whose codes match the chosen ones, or -1 when no row matches.
        /// </summary>
        public int selectRow()
        {
            DataTable dt = dtMain.DefaultView.ToTable().Copy();
            string c = "";
            int DomaninPart = 0;
            int iSelectedRow = 0;


            switch (TypeMain)
            {
                case frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.گروه:
                            DomaninPart = 1;
                            break;

                        case Enu_Taraz_Level.کل:
                            DomaninPart = 2;
                            break;

                        case Enu_Taraz_Level.معین:
                            DomaninPart = 3;
                            break;

                        case Enu_Taraz_Level.تفصیل:
                            DomaninPart = 4;
                            break;
                    }
                    // Example: at معین with group 5 and general 12 chosen, c is "dcDomainType=3
                    // AND dcCodeGroup=5 AND dcCodeGeneral=12"; with no codes chosen, c matches the
                    // first row of that depth.
                    c = "dcDomainType=" + DomaninPart.ToString();
                    if (dcCodeGroup != 0)
                        c += " AND dcCodeGroup=" + dcCodeGroup.ToString();

                    if (dcCodeGeneral != 0)
                        c += " AND dcCodeGeneral=" + dcCodeGeneral.ToString();

                    if (dcCodeCertain != 0)
                        c += " AND dcCodeCertain=" + dcCodeCertain.ToString();

                    // An empty Select result makes [0] throw, and the catch turns that into -1.
                    try
                    {
                        iSelectedRow = dt.Rows.IndexOf(dt.Select(c)[0]);
                    }
                    catch
                    {
                        iSelectedRow = -1;
                    }
                    break;

                case frm_Acc_Fillters.Enu_Acc_FillterType.عملکردـحسابـتفصیل:
                    switch (Level)
                    {
                        case Enu_Taraz_Level.سرجمع:
                            DomaninPart = 2;
                            break;

                        case Enu_Taraz_Level.کل:
                            DomaninPart = 3;
                            break;

                        case Enu_Taraz_Level.معین:
                            DomaninPart = 4;
                            break;

                    }
                    // An unmatched Level leaves DomaninPart at 0, so the filter asks for depth 0.
                    c = "dcDomainType=" + DomaninPart.ToString();
                    if (dcCodetafsill != 0)
                        c += " AND dcCodeTafzill=" + dcCodetafsill.ToString();


                    if (dcCodeGeneral != 0)
                        c += " AND dcCodeGeneral=" + dcCodeGeneral.ToString();

                    try
                    {
                        iSelectedRow = dt.Rows.IndexOf(dt.Select(c)[0]);
                    }
                    catch
                    {
                        iSelectedRow = -1;
                    }
                    break;
            }
            return iSelectedRow;
        }
        #endregion

    }
}
