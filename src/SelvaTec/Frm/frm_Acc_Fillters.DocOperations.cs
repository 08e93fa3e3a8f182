/*
 * Builds and runs the batch accounting actions of the voucher filter form: closing, ending and
 * opening vouchers, permanent and temporary registration, merging, signing, renumbering, and
 * moving vouchers from the previous financial year's database. The action methods all follow the
 * same order: they ask for OK/Cancel confirmation, call FillPublicFillter, then pass values read
 * from the form's controls to an objFillter.Execute* method. The Create_sqlComand_* methods do not
 * run anything; each returns T-SQL text assembled from the form's range, list and date controls
 * for its caller to execute. SelectCodeFromCoding fills a text box from the coding tree dialog.
 */
using Create_Properties.Class;
using SelnoLix.Cls;
using SelvaTec.Classes;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZARA;
using static Create_Properties.Class.ClsConstants;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARAForm
    {
        /// <summary>
        /// Values 0 to 16 are implicit and in declaration order; the explicit values from 17 upward
        /// must not reuse any of them, because a switch over _filterType cannot have two case
        /// labels with the same value.
        /// </summary>
        public enum Enu_Acc_FillterType
        {
            فاقد_اشکال_حالت_پیش_فرض, بستنـحسابها, اسناد_باطل, اسناد_عطف_باطل_شده, اسناد_ادغام_شده, اسناد_ثبت_موقت, حذفـاسنادفاقدـسند_حسابداری,
            حذفـاسنادبرابر, حذفـاسنادشامل_شماره_قبل, سندـاختتامیه, سندـافتتاحیه, اسناد_دردست_بررسی, ثبتـدائم, لیستـاسنادـسررسیددار,
            بهم_ریختگی_شماره_اسناد_برحسب_تاریخ, جابجایی_اسناد, بهم_ریختگی_عطف,
            /// <summary>
            /// An alias with the same value (13) as the member declared just before it, so either
            /// name selects the same filter kind. The explicit 17 that follows keeps numbering from
            /// going back to 14.
            /// </summary>
            لیست_اسناد_سررسیددار = لیستـاسنادـسررسیددار,
            /// <summary>
            /// These explicit numbers (17 to 37) continue straight on from the implicit 0 to 16, so
            /// every value in this range is used only once.
            /// </summary>
            ترازـکل_معین = 17, ترازـتفصیل = 18, عملکردـحسابـتفصیل = 19, دفترـکلـمعین = 20, دفترـتفصیل = 21, دفترـروزنامه = 22,
            ادغام_اسناد = 23, انتقال_اسناد_سررسیددار = 24, انتقال_اسناد_از_سال_مالی_قبل = 25,
            امضا_کنترل_کننده = 26, امضا_تایید_کننده = 27, امضا_تصویب_کننده = 28, ثبت_نهایی = 29, ثبت_معکوس = 30,
            جستجوی_اقلام_سند = 31, مرتب_سازی_شماره_اسناد = 32, مرتب_سازی_عطف_اسناد = 33, گزارشات_قانونی = 34,
            گردش_حساب_با_فیلتر_نوع_شخص = 35, گردش_حساب_کل = 36, گردش_حساب_معین = 37,
            // Turnover by object kind: cls_Acc_Coding looks these up in tbl_Acc_Shablon.dcidDomainType
            // and Cls_Acc_Fillter sends them as the report's domain, so each takes its object
            // kind's number (frm_Acc_Shablon_Item's auto-fill list; 437/438 as in enuConstant).
            گردش_حساب_فروشگاه_ها = -2, گردش_حساب_انبار_ها = -1, گردش_حساب_بانک_های_فروش = 44, گردش_حساب_صندوق_های_فروش = 49,
            /// <summary>
            /// The object-kind values lie outside the 0 to 37 range, so none of them collides with
            /// the filter kinds above.
            /// </summary>
            گردش_حساب_مراکز_هزینه = 75, گردش_حساب_اشخاص = 168, گردش_حساب_فروشندگان = 184, گردش_حساب_سازمان_ها = 209,
            گردش_حساب_تامین_کنندگان = 210, گردش_حساب_شناسنامه_ها = 300, گردش_حساب_کالا_ها = 363,
            گردش_حساب_صندوق_ها_خزانه = 412, گردش_حساب_بانک_ها_خزانه = 413, گردش_حساب_درآمدها = 437, گردش_حساب_هزینه_ها = 438
        }

        /// <summary>
        /// Coding levels, numbered as tbl_Acc_Coding.dcidDomainType; هیچکدام (0) is no level.
        /// </summary>
        public enum Enu_Acc_CodeType
        {
            هیچکدام = 0, کل = 83, معین = 84, گروه_تفصیل = 98, تفصیل = 99
        }

        /// <summary>
        /// Source system of a voucher row (tbl_Acc_DocumentBody.dcidDomainAttach): 107 sale, 108
        /// stock, 109 treasury, as frm_Acc_NoteBook_All opens them.
        /// </summary>
        public enum Enu_Acc_AttachType
        {
            قاکتور_فروش = 107, فاکتور_برگشت_فروش = 108, اسناد_خزانه_داری = 109
        }

        /// <summary>
        /// Turns free text from a code box into something that can be placed straight into a SQL
        /// BETWEEN or IN clause. For example, "12, 15a;" becomes "12, 15", and null becomes an
        /// empty string.
        /// </summary>
        private static string ToSqlNumberList(string value)
        {
            // Removes every character that is not a digit, comma, period or whitespace. This
            // leaves only number lists in the SQL text built below.
            return System.Text.RegularExpressions.Regex.Replace(value ?? "", @"[^0-9,.\s]", "");
        }

        /// <summary>
        /// Runs in two passes over _filterType. The first switch asks for confirmation and checks
        /// the inputs for closing, ending and opening; the second switch runs the chosen action.
        /// Any filter kind not listed falls through both switches and reaches only the date check
        /// and FillPublicFillter.
        /// </summary>
        private void Closing_Ending_OpeningDoct()
        {
            // This pass can return early. If the user cancels, or if closing or ending has no
            // target certain code, nothing later in the method runs.
            switch (_filterType)
            {
                case Enu_Acc_FillterType.بستنـحسابها:

                    if (ZARA.Message.ShowMessage(@"آیا از بستن حساب ها اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        return;

                    if (txtCertainTargetCode.Text == "") { ZARA.Message.ShowMessage(@"لطفا حساب مقصد را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    break;
                case Enu_Acc_FillterType.سندـاختتامیه:
                    if (ZARA.Message.ShowMessage("آیا از ثبت سند اختتامیه اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        return;

                    if (txtCertainTargetCode.Text == "") { ZARA.Message.ShowMessage(@"لطفا حساب مقصد را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    break;
                case Enu_Acc_FillterType.سندـافتتاحیه:
                    if (ZARA.Message.ShowMessage("آیا از ثبت سند افتتاحیه اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        return;
                    break;
                default:
                    break;
            }


            // The target date is checked by cls_Acc_Configs.bCheckDateBeInAccYear for all three
            // kinds before anything is executed. The method returns silently if the check fails.
            if (!cls_Acc_Configs.bCheckDateBeInAccYear(mskDateTargetType.SelectedDateTime)) return;

            // Runs before each objFillter.Execute* call in this file, so the filter object
            // receives the form's criteria before it acts on them.
            FillPublicFillter();
            try
            {
                // dcOrder stays 0 when the reference box is blank. int.TryParse also writes 0 when
                // the text is not a number, so "abc" gives 0 as well.
                int dcOrder = 0;
                if (txtTargetDocCodeRefrence.Text != "")
                {
                    int.TryParse(txtTargetDocCodeRefrence.Text, out dcOrder);
                }
                // The reference number, even when it is 0, goes to
                // cls_Acc_DocumentHeader.bOkReference with the accounting constant. The method
                // stops if that call returns false.
                if (!cls_Acc_DocumentHeader.bOkReference(dcOrder, Cls_Acc_SyConstants.enuConstant.حسابداری_حسابداری)) return;

                // Closing and ending differ only in the constant passed to
                // ExecuteClosing_EndingDoc. Opening instead works out the source database name and
                // calls ExecuteOpeningDoc.
                switch (_filterType)
                {
                    case Enu_Acc_FillterType.بستنـحسابها:
                        {
                            // long.Parse throws when the detail code is empty. The catch
                            // below then shows the error message.
                            objFillter.ExecuteClosing_EndingDoc(Cls_Acc_SyConstants.enuConstant.حسابداری_سند_بستن_حساب, long.Parse(txtCertainTargetCode.Text), long.Parse(txtTafsilTargetCode.Text), mskDateTargetType.SelectedDateTime, dcOrder);
                        }
                        break;
                    case Enu_Acc_FillterType.سندـاختتامیه:
                        {
                            objFillter.ExecuteClosing_EndingDoc(Cls_Acc_SyConstants.enuConstant.حسابداری_سند_اختتامیه, long.Parse(txtCertainTargetCode.Text), long.Parse(txtTafsilTargetCode.Text), mskDateTargetType.SelectedDateTime, dcOrder);
                        }
                        break;
                    case Enu_Acc_FillterType.سندـافتتاحیه:
                        {
                            string strDatabaseNameFrom = "";
                            // The current database name is read from the software's registry
                            // settings and decrypted before its name pattern is examined.
                            string strDatabaseNow = Create_Properties.Class.ClsDbConfig.GetRegisterySoftWare(Create_Properties.Class.ClsConstants.DataBaseName);
                            strDatabaseNow = ZARA.CryptorEngine.Decrypt(strDatabaseNow, true, "VECTOR_KEY_PLACEHOLDER");
                            // Derives the previous year's database name from a name of the form
                            // prefix_number. For example, "Acc_1402" becomes "Acc_1401". Only the
                            // text before the first underscore and the segment right after it are
                            // used.
                            if (strDatabaseNow.Contains("_"))
                            {
                                strDatabaseNameFrom = strDatabaseNow.Split('_')[0];
                                int sal = 1395;
                                // int.TryParse overwrites sal whether or not it succeeds. The
                                // starting value is replaced with 0 when the segment is not
                                // numeric, and the subtraction then gives -1.
                                int.TryParse(strDatabaseNow.Split('_')[1], out sal);
                                sal = sal - 1;
                                strDatabaseNameFrom = strDatabaseNameFrom + "_" + sal.ToString();
                            }
                            else
                            {
                                // A name with no underscore is used as it is, so the opening
                                // voucher reads from the current database.
                                strDatabaseNameFrom = strDatabaseNow;
                            }
                            // This is the only branch that passes a database name on to
                            // objFillter; closing and ending pass account codes instead.
                            objFillter.ExecuteOpeningDoc(mskDateTargetType.SelectedDateTime, dcOrder, strDatabaseNameFrom);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from long.Parse, registry or decryption access, and the Execute calls
                // all end here as an error box. The method then returns normally.
                ZARA.Message.ShowMessage(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Permanent registration and its reverse (SabtNahaee_Makoos) both call
        /// ExecuteFinal_Registration and differ only in the constant passed. Nothing runs unless
        /// the user confirms.
        /// </summary>
        private void SabtNahae()
        {
            if (ZARA.Message.ShowMessage("آیا اسناد ثبت دائم شود؟ \n  با این کار دیگر اسناد قابلیت تغییر نخواهند داشت", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter(); objFillter.ExecuteFinal_Registration(Cls_Acc_SyConstants.enuConstant.حسابداری_ثبت_دائم);
            }
        }

        /// <summary>
        /// Passes the temporary-registration constant to the same executor that SabtNahae uses,
        /// which moves vouchers back out of permanent registration.
        /// </summary>
        private void SabtNahaee_Makoos()
        {
            if (ZARA.Message.ShowMessage(@"آیا می خواهید اسناد از حالت ثبت دائم خارج شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter(); objFillter.ExecuteFinal_Registration(Cls_Acc_SyConstants.enuConstant.حسابداری_ثبت_موقت);
            }
        }

        /// <summary>
        /// Merges the vouchers selected by the filter after confirmation. The reference number and
        /// the delete option are read from the form at the moment of the call.
        /// </summary>
        private void MergDoc()
        {
            if (ZARA.Message.ShowMessage("اسناد انتخاب شده ادغام گردد؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter();
                int dcOrder = 0;
                // A blank or non-numeric reference box gives 0 here without any warning; unlike
                // Closing_Ending_OpeningDoct, it is not checked with bOkReference.
                int.TryParse(txtTargetDocCodeRefrence.Text, out dcOrder);
                objFillter.ExecuteFinal_MergingDoc(dcOrder, rdoDeleteDocContainsAndDcCodeRefrence.Checked);
            }
        }

        /// <summary>
        /// Signs the filtered vouchers for the signature kind in _filterType, recording the chosen
        /// opinion and the explanation text.
        /// </summary>
        private void SignatureDoc()
        {
            if (ZARA.Message.ShowMessage("از امضا اسناد اطمینان دارید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter();
                int int_show = 0;
                // Turns the opinion radio buttons into a number: rdoIsOk_Ok gives 1,
                // rdoIsOk_EditNeed gives 2, and anything else gives 0.
                if (rdoIsOk_Ok.Checked)
                {
                    int_show = 1;
                }
                else if (rdoIsOk_EditNeed.Checked)
                {
                    int_show = 2;
                }
                else
                {
                    int_show = 0;
                }
                // For this int-based enum the hash code is the numeric value, so signing as
                // controller, approver or ratifier sends 26, 27 or 28.
                objFillter.ExecuteSignature(_filterType.GetHashCode(), int_show, txtOk_Explane.Text);
            }
        }   

        /// <summary>
        /// Renumbering voucher numbers and renumbering references share ExecuteSortingDocNumber.
        /// The boolean argument is false here and true in SortdcCodeRefrenceDoc.
        /// </summary>
        private void SortdcCodeDoc()
        {
            if (ZARA.Message.ShowMessage("آیا شماره اسناد برحسب تاریخ مرتب شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter();
                // txtdcCodeFirst.Value is passed as the first number for the renumbering.
                objFillter.ExecuteSortingDocNumber(txtdcCodeFirst.Value, false);
            }
        }

        /// <summary>
        /// Same as SortdcCodeDoc except that it passes true, which selects reference renumbering.
        /// </summary>
        private void SortdcCodeRefrenceDoc()
        {
            if (ZARA.Message.ShowMessage("آیا عطف اسناد برحسب تاریخ مرتب شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                FillPublicFillter();
                objFillter.ExecuteSortingDocNumber(txtdcCodeFirst.Value, true);
            }
        }

        /// <summary>
        /// Returns a SELECT over voucher rows that carry attachment data (dcidDicAttach not null),
        /// in one of three modes chosen by radio buttons. It returns an empty string when none of
        /// the three is checked. The same range, list and date filters are appended in every mode.
        /// </summary>
        private string Create_sqlComand_Lst_DueDateDoc()
        {
            string strCertainFillter = "";
            // A From value takes priority over the list box. A blank To reuses From, so From
            // "1101" with an empty To gives BETWEEN 1101 AND 1101. Text made only of spaces counts
            // as blank.
            if (txtCertain_From.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND adb.dcCodeCertain BETWEEN " + ToSqlNumberList(txtCertain_From.Text) + " AND " + ToSqlNumberList(txtCertain_To.Text.Trim().Replace(" ", "") != "" ? txtCertain_To.Text : txtCertain_From.Text);
            }
            else if (txtCertainCollection.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND adb.dcCodeCertain IN ( " + ToSqlNumberList(txtCertainCollection.Text) + ")";
            }

            string strTafzillFillter = "";
            // A row is kept when any of its three detail columns falls in the range, so the three
            // tests are grouped inside one AND (...).
            if (txt_From_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strTafzillFillter = "\n or adb.dcCodeTafzil_1 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = strTafzillFillter+ "\n or adb.dcCodeTafzil_2 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = strTafzillFillter+ "\n or adb.dcCodeTafzil_3 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = "\n AND ( \n " + strTafzillFillter + "\n)";
            }
            else if (txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                // As in the range case, a row matches if any of its three detail levels is in
                // the list.
                strTafzillFillter = "\n adb.dcCodeTafzil_1 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = strTafzillFillter+ "\n or adb.dcCodeTafzil_2 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = strTafzillFillter+ "\n or adb.dcCodeTafzil_3 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = "\n AND ( \n " + strTafzillFillter + "\n)";
            }

            string strDateFillter = "";
            // The date range is always applied, using the "s" format (yyyy-MM-ddTHH:mm:ss) that
            // SQL Server casts reliably to DATE.
            strDateFillter = "\n AND  adb.dDateAttach BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") + "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";

            string strMabnayeMohasebehFillter = "";
            // When this option is checked, a matching opposite row must also share the attachment
            // date; otherwise, dictionary and attachment code alone pair the rows.
            if (rdoMabnayeMohasebeCodeAndDate.Checked)
            {
                strMabnayeMohasebehFillter = "\n AND CAST(adb2.dDateAttach AS DATE) = CAST(adb.dDateAttach AS DATE) \n";
            }


            string strSqlCommand = "";
            // Two rows are paired when they share dcidDicAttach and vcCodeAttach, have different
            // dcid values, and have their debit and credit swapped. For example, a row with debit
            // 500 is matched by a row with credit 500.
            if (rdoPassDeuDate.Checked || rdoDueDateNotPass.Checked)
            {
                if (rdoDueDateNotPass.Checked)
                {
                    // Keeps attachment rows that have no such opposite row. The NOT IN subquery
                    // collects every row that does have one and removes it; headers that are
                    // deleted or of domain type 113 are also left out.
                    strSqlCommand = @"SELECT DISTINCT  
       adh.dcid AS dcidHeader, 
       adb.dcidDomainAttach, 
       td.vcName, 
       adb.dcidDicAttach, 
       adb.vcCodeAttach, 
       dbo.fn_MiladiToShamsi(adb.dDateAttach, 0) AS dDateAttach, 
       adh.dcCodeReference, 
       adh.dcCode, 
       dbo.fn_MiladiToShamsi(adh.dDate, 0) AS dDate, 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       ac.vcExplain, 
       adb.dcCodeTafzil_1, 
       adb.dcCodeTafzil_2, 
       adb.dcCodeTafzil_3, 
       adb.vcExplaneAttach, 
       adb.dcBedehKar, 
       adb.dcBesTankar, 
       adb.dcidAttachment 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ac.dcCode = adb.dcCodeCertain 
            AND ac.dcidDomainType = 84 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adh.dcid = adb.dcidHeader 
       LEFT JOIN tblDictionary_2 td 
            ON  td.dcid = adb.dcidDicAttach 
WHERE  ISNULL(adh.bDel, 0) = 0 
       AND adh.dcidDomainType <> 113 
       AND adb.dcidDicAttach IS NOT NULL 
       AND adb.dcid NOT IN (SELECT adb.dcid 
                            FROM   tbl_Acc_DocumentBody adb 
                                   LEFT JOIN tbl_Acc_DocumentBody adb2 
                                        ON  adb.dcidDicAttach = adb2.dcidDicAttach 
                                        AND adb.vcCodeAttach = adb2.vcCodeAttach 
                            WHERE  adb.dcidDicAttach IS NOT NULL 
" + strMabnayeMohasebehFillter + @"                                   AND adb.dcBedehKar = adb2.dcBesTankar 
                                   AND adb.dcBesTankar = adb2.dcBedehKar 
                                   AND adb.dcid <> adb2.dcid) 
" + strDateFillter + strCertainFillter + strTafzillFillter + @"
 ORDER BY adb.vcCodeAttach 
";
                }
                else if (rdoPassDeuDate.Checked)
                {
                    // Keeps only rows that do have an opposite row, found through a self-join.
                    // DISTINCT collapses the duplicates produced when a row matches several
                    // opposite rows.
                    strSqlCommand = @"SELECT DISTINCT  
       adh.dcid          AS dcidHeader, 
       adb.dcidDomainAttach, 
       td.vcName, 
       adb.dcidDicAttach, 
       adb.vcCodeAttach, 
       dbo.fn_MiladiToShamsi(adb.dDateAttach, 0) AS dDateAttach, 
       adh.dcCodeReference, 
       adh.dcCode, 
       dbo.fn_MiladiToShamsi(adh.dDate, 0) AS dDate, 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       ac.vcExplain, 
       adb.dcCodeTafzil_1, 
       adb.dcCodeTafzil_2, 
       adb.dcCodeTafzil_3, 
       adb.vcExplaneAttach, 
       adb.dcBedehKar, 
       adb.dcBesTankar, 
       adb.dcidAttachment 
FROM   tbl_Acc_DocumentBody adb 
        LEFT JOIN tbl_Acc_DocumentBody adb2 
            ON  adb.dcidDicAttach = adb2.dcidDicAttach 
            AND adb.vcCodeAttach = adb2.vcCodeAttach 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ac.dcCode = adb.dcCodeCertain 
            AND ac.dcidDomainType = 84 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adh.dcid = adb.dcidHeader 
       LEFT JOIN tblDictionary_2 td 
            ON  td.dcid = adb.dcidDicAttach 
 
WHERE  ISNULL(adh.bDel, 0) = 0 
       AND adb.dcidDicAttach IS NOT NULL 
       AND adb.dcBedehKar = adb2.dcBesTankar 
       AND adb.dcBesTankar = adb2.dcBedehKar 
       AND adb.dcid <> adb2.dcid 
" + strMabnayeMohasebehFillter + strDateFillter + strCertainFillter + strTafzillFillter + " ORDER BY adb.vcCodeAttach \n";
                }
            }
            else if (rdoAllDeuDate.Checked)
            {
                // Lists every attachment row in the date and code filters, with no pairing test,
                // so the calculation-basis option has no effect in this mode.
                strSqlCommand = @"SELECT DISTINCT  
       adh.dcid AS dcidHeader, 
       adb.dcidDomainAttach, 
       td.vcName, 
       adb.dcidDicAttach, 
       adb.vcCodeAttach, 
       dbo.fn_MiladiToShamsi(adb.dDateAttach, 0) AS dDateAttach, 
       adh.dcCodeReference, 
       adh.dcCode, 
       dbo.fn_MiladiToShamsi(adh.dDate, 0) AS dDate, 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain, 
       ac.vcExplain, 
       adb.dcCodeTafzil_1, 
       adb.dcCodeTafzil_2, 
       adb.dcCodeTafzil_3, 
       adb.vcExplaneAttach, 
       adb.dcBedehKar, 
       adb.dcBesTankar, 
       adb.dcidAttachment 
FROM   tbl_Acc_DocumentBody adb 
       LEFT JOIN tbl_Acc_Coding ac 
            ON  ac.dcCode = adb.dcCodeCertain 
            AND ac.dcidDomainType = 84 
       LEFT JOIN tbl_Acc_DocumentHeader adh 
            ON  adh.dcid = adb.dcidHeader 
       LEFT JOIN tblDictionary_2 td 
            ON  td.dcid = adb.dcidDicAttach 
WHERE  ISNULL(adh.bDel, 0) = 0 
       AND adh.dcidDomainType <> 113 
       AND adb.dcidDicAttach IS NOT NULL 
" +   strDateFillter + strCertainFillter + strTafzillFillter + "\n ORDER BY adb.vcCodeAttach \n";
            }
            // The caller gets only SQL text; it is empty if no mode radio button is checked.
            return strSqlCommand; 
        }

        /// <summary>
        /// Returns one T-SQL batch that copies due-dated rows from strDatabaseNameFrom into a
        /// voucher in the current database and ends by selecting that voucher's reference number.
        /// It selects -1 and a message instead when no row qualifies.
        /// </summary>
        private string Create_sqlComand_Transport_DeuDateDoc(string strDatabaseNameFrom)
        {
            string strCertainFillter = "";
            if (txtCertain_From.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND adb.dcCodeCertain BETWEEN " + ToSqlNumberList(txtCertain_From.Text) + " AND " + ToSqlNumberList(txtCertain_To.Text.Trim().Replace(" ", "") != "" ? txtCertain_To.Text : txtCertain_From.Text);
            }
            else if (txtCertainCollection.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND adb.dcCodeCertain IN ( " + ToSqlNumberList(txtCertainCollection.Text) + ")";
            }

            string strTafzillFillter = "";
            if (txt_From_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strTafzillFillter = "\n or adb.dcCodeTafzil_1 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = strTafzillFillter + "\n or adb.dcCodeTafzil_2 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = strTafzillFillter + "\n or adb.dcCodeTafzil_3 BETWEEN " + ToSqlNumberList(txt_From_Tafzill.Text) + " AND " + ToSqlNumberList(txt_To_Tafzill.Text.Trim().Replace(" ", "") != "" ? txt_To_Tafzill.Text : txt_From_Tafzill.Text);
                strTafzillFillter = "\n AND ( \n " + strTafzillFillter + "\n)";
            }
            else if (txt_Collection_Tafzill.Text.Trim().Replace(" ", "") != "")
            {
                strTafzillFillter = "\n adb.dcCodeTafzil_1 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = strTafzillFillter + "\n or adb.dcCodeTafzil_2 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = strTafzillFillter + "\n or adb.dcCodeTafzil_3 IN ( " + ToSqlNumberList(txt_Collection_Tafzill.Text) + ")";
                strTafzillFillter = "\n AND ( \n " + strTafzillFillter + "\n)";
            }

            string strDateFillter = "";
            strDateFillter = "\n AND  adb.dDateAttach BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") + "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";


            // A reference of 0 (blank or non-numeric text) leaves @dcid at 0 in the batch, which
            // makes it create a new header.
            int intRefdcCode = 0;
            int.TryParse(txtTargetDocCodeRefrence.Text, out intRefdcCode);


            string strCheckRefrenceDoc = "";
            if (intRefdcCode != 0)
            {
                // ISNULL turns a reference that matches no header into 0, which also creates a new
                // header. If more than one header has that reference, the scalar subquery raises
                // an error.
                strCheckRefrenceDoc = "SET @dcid = ISNULL( (  SELECT  dcid FROM tbl_Acc_DocumentHeader adh WHERE adh.dcCodeReference=" + intRefdcCode + " ),0)";
            }


            // Source rows must be due-dated according to the source coding (bHaveDueDate = 1 at
            // level 84), have no attach domain, be due on or after the target date, and belong to
            // a header that is not deleted. A new header takes MAX+1 for both its reference and
            // its number. Each copied row is paired with a row on the target codes that has debit
            // and credit swapped, so a row with debit 500 also gets a credit of 500. This lets the
            // header's debit and credit totals both be set to the sum of debits, which includes
            // rows already on a reused header.
            string strSqlCommand = @"
DECLARE @dcid INT= 0
DECLARE @dDate DATE = '" + mskDateTargetType.SelectedDateTime.ToString("s") + @"'
DECLARE @dcidUser INT= " + ClsSyConstants.dcidUser + @"
DECLARE @dcCodeRefrence INT= 0
DECLARE @dcCode INT= 0
" + strCheckRefrenceDoc + @"
SELECT @dcid AS dcidHeader,
       ROW_NUMBER() OVER(ORDER BY adb.dcCodeCertain ASC) AS dcOrder,
       adb.dcCodeCertain AS dcCodeCertain,
       adb.dcCodeTafzil_1 AS dcCodeTafzil_1,
       adb.dcCodeTafzil_2 AS dcCodeTafzil_2,
       adb.dcCodeTafzil_3 AS dcCodeTafzil_3,
       adb.vcExplane AS vcExplane,
       adb.dcBedehKar AS dcBedehKar,
       adb.dcBesTankar AS dcBesTankar,
       adb.dcidDicAttach AS dcidDicAttach,
       adb.vcExplaneAttach AS vcExplaneAttach,
       adb.vcCodeAttach AS vcCodeAttach,
       adb.dDateAttach AS dDateAttach,
       adb.dcidAttachment AS dcidAttachment,
       0 AS bDel,
       adb.dcCodeGroup AS dcCodeGroup,
       adb.dcCodeGeneral AS dcCodeGeneral
INTO #tblTemp
FROM " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentBody adb
     inner JOIN " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentHeader adh ON adh.dcid = adb.dcidHeader
     LEFT JOIN " + strDatabaseNameFrom + @".dbo.tbl_Acc_Coding ac ON ac.dcCode = adb.dcCodeCertain
                                                    AND ac.dcidDomainType = 84
WHERE adb.vcCodeAttach IS NOT NULL
      AND ac.bHaveDueDate = 1
      AND adb.dcidDomainAttach IS NULL
      AND adb.dDateAttach >= @dDate
      AND ISNULL(adb.bDel, 0) = 0
      AND ISNULL(adh.bDel, 0) = 0
" + strCertainFillter + strTafzillFillter + strDateFillter + @"
 IF NOT EXISTS
(
    SELECT 1
    FROM #tblTemp
)
    BEGIN
        SELECT-1,
              'هیچ سند سررسید داری وجود ندارد'
        RETURN
    END
IF @dcid = 0
    BEGIN
        SELECT @dcCodeRefrence = MAX(adh.dcCodeReference) + 1,
               @dcCode = MAX(adh.dcCode) + 1
        FROM tbl_Acc_DocumentHeader adh
        INSERT INTO tbl_Acc_DocumentHeader
(dcCodeReference,
 dcCode,
 dDate,
 dcCountAttach,
 vcSubject,
 dcidDomainType,
 dcidDomainSystemReference,
 dcidUser,
 bDel
)
        VALUES
(@dcCodeRefrence,										
 @dcCode,												
 @dDate,											
 0,													
 'سند افتتاحيه انتقال اسناد سررسيد دار',					
 116, -- دومين سند افتتاحيه 	
 106,
 @dcidUser,											
 0													
)													
        SELECT @dcid = SCOPE_IDENTITY()						
    END												
    ELSE												
    BEGIN
        SELECT @dcCodeRefrence = adh.dcCodeReference,
               @dcCode = adh.dcCode
        FROM tbl_Acc_DocumentHeader adh
        WHERE adh.dcid = @dcid
        UPDATE tbl_Acc_DocumentHeader
          SET
              dcidUserLastModify = @dcidUser,
              dLastDate = GETDATE()
        WHERE dcid = @dcid
    END

INSERT INTO tbl_Acc_DocumentBody
(dcidHeader,
 dcOrder,
 dcCodeCertain,
 dcCodeTafzil_1,
 dcCodeTafzil_2,
 dcCodeTafzil_3,
 vcExplane,
 dcBedehKar,
 dcBesTankar,
 dcidDicAttach,
 vcExplaneAttach,
 vcCodeAttach,
 dDateAttach,
 dcidAttachment,
 bDel,
 dcCodeGroup,
 dcCodeGeneral
)
       SELECT @dcid,
              dcOrder,
              " + ToSqlNumberList(txtCertainTargetCode.Text) + @",
              " + ToSqlNumberList(txtTafsilTargetCode.Text) + @",
              null,
              null,
              'ردیف سوری بابت تراز سازی اسناد سررسید دار انتقال یافته از سال مالی گذشته',
              dcBesTankar,
              dcBedehKar,
              null,
              null,
              null,
              null,
              null,
              0,
              dcCodeGroup,
              dcCodeGeneral
       FROM #tblTemp
       UNION ALL
       SELECT @dcid,
              dcOrder,
              dcCodeCertain,
              dcCodeTafzil_1,
              dcCodeTafzil_2,
              dcCodeTafzil_3,
              vcExplane,
              dcBedehKar,
              dcBesTankar,
              dcidDicAttach,
              vcExplaneAttach,
              vcCodeAttach,
              dDateAttach,
              dcidAttachment,
              bDel,
              dcCodeGroup,
              dcCodeGeneral
       FROM #tblTemp
DECLARE @dcSumBed BIGINT= 0
SELECT @dcSumBed = SUM(isnull(dcBedehKar, 0))
FROM tbl_Acc_DocumentBody
WHERE dcidHeader = @dcid
UPDATE tbl_Acc_DocumentHeader
  SET
      dcBedehkar = @dcSumBed,
      dcBestankar = @dcSumBed
WHERE dcid = @dcid
SELECT @dcCodeRefrence";
            // The batch's final SELECT returns @dcCodeRefrence, the reference number of the
            // voucher that was created or reused.
            return strSqlCommand;
        }
        /// <summary>
        /// Returns a transaction that copies matching headers and their bodies from
        /// strDatabaseNameFrom with their dcid values kept (IDENTITY_INSERT), then sets bDel = 1 on
        /// the source headers. It selects 1 before COMMIT; on any error, CATCH rolls back and
        /// selects nothing.
        /// </summary>
        private string Create_sqlComand_Transport_Doc(string strDatabaseNameFrom)
        {
            string strrdCertainFillter = "";
            // This filter on dcCodeReference and the one below on dcCode read the same boxes, and
            // both are appended. A header must therefore match the range or list on its reference
            // and on its number.
            if (txt_From_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strrdCertainFillter = "\n AND th.dcCodeReference BETWEEN " + ToSqlNumberList(txt_From_dcCode.Text) + " AND " + ToSqlNumberList(txt_To_dcCode.Text.Trim().Replace(" ", "") != "" ? txt_To_dcCode.Text : txt_From_dcCode.Text);
            }
            else if (txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strrdCertainFillter = "\n AND th.dcCodeReference IN ( " + ToSqlNumberList(txt_Collection_dcCode.Text) + ")";
            }

            string strCertainFillter = "";
            if (txt_From_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND th.dcCode BETWEEN " + ToSqlNumberList(txt_From_dcCode.Text) + " AND " + ToSqlNumberList(txt_To_dcCode.Text.Trim().Replace(" ", "") != "" ? txt_To_dcCode.Text : txt_From_dcCode.Text);
            }
            else if (txt_Collection_dcCode.Text.Trim().Replace(" ", "") != "")
            {
                strCertainFillter = "\n AND th.dcCode IN ( " + ToSqlNumberList(txt_Collection_dcCode.Text) + ")";
            }

            string strDateFillter = "";
            // Compares the header date cast to DATE, so a time of day stored in dDate does not
            // push a voucher out of the last day of the range.
            strDateFillter = "\n AND  CAST( th.dDate  AS date) BETWEEN CAST( '" + dFromDate.SelectedDateTime.ToString("s") + "'AS DATE) AND CAST( '" + dToDate.SelectedDateTime.ToString("s") + "'AS DATE) ";


            // INSERT ... SELECT * maps columns by position, so the source table's column order
            // must match each column list here. Domain types 115 and 113 and deleted headers are
            // never moved. The UPDATE strips the "th." alias from the filters because it names the
            // table without one.
            string strSqlCommand = @"
BEGIN TRAN;
BEGIN TRY
    SET IDENTITY_INSERT tbl_Acc_DocumentHeader ON;
    INSERT INTO tbl_Acc_DocumentHeader
([dcid],
 [dcCodeReference],
 [dcCode],
 [dcidBranch],
 [dDate],
 [dcCountAttach],
 [dcExplainAttach],
 [vcSubject],
 [dcidDomainType],
 [dcidObjectReference],
 [dcidDomainSystemReference],
 [dcBestankar],
 [dcBedehkar],
 [dcidUser],
 [dcidUserControl],
 [dcidUserConfirm],
 [dcidUserApprove],
 [dDateUserControl],
 [dDateUserConfirm],
 [dDateUserApprove],
 [dLastDate],
 [dcidUserLastModify],
 [bDel],
 [dcF1],
 [dcF2],
 [dcLongF1],
 [dcLongF2],
 [dD1],
 [dD2],
 [vcText1],
 [vcText2],
 [bB1],
 [bB2],
 [dcControlOpinionDomain],
 [vcControlOpinionExplane],
 [dcConfirmOpinionDomain],
 [vcConfirmOpinionExplane],
 [dcApproveOpinionDomain],
 [vcApproveOpinionExplane]
)
           SELECT *
           FROM " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentHeader th
           WHERE    th.dcidDomainType not in ( 115,113) 
                     AND isnull(th.bDel, 0) = 0
" + strDateFillter + strCertainFillter + strrdCertainFillter + @"    SET IDENTITY_INSERT tbl_Acc_DocumentHeader OFF;
    SET IDENTITY_INSERT tbl_Acc_DocumentBody ON;
    INSERT INTO tbl_Acc_DocumentBody
([dcid],
 [dcidHeader],
 [dcOrder],
 [dcCodeCertain],
 [dcCodeTafzil_1],
 [dcCodeTafzil_2],
 [dcCodeTafzil_3],
 [vcExplane],
 [dcBedehKar],
 [dcBesTankar],
 [dcidDicAttach],
 [vcExplaneAttach],
 [vcCodeAttach],
 [dDateAttach],
 [dcidAttachment],
 [bDel],
 [dcidDomainAttach],
 [dF2],
 [vcT1],
 [vcT2],
 [dD1],
 [dD2],
 [bB1],
 [dcCodeGroup],
 [dcCodeGeneral]
)
           SELECT *
           FROM " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentBody
           WHERE dcidHeader IN
(
    SELECT dcid
    FROM " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentHeader th
           WHERE    th.dcidDomainType not in ( 115,113) 
                     AND isnull(th.bDel, 0) = 0
" + strDateFillter + strCertainFillter + strrdCertainFillter + @");
    SET IDENTITY_INSERT tbl_Acc_DocumentBody OFF;
 Update " + strDatabaseNameFrom + @".dbo.tbl_Acc_DocumentHeader 
  set  bDel=1 
            WHERE dcidDomainType not in ( 115,113)  
           AND isnull(bDel, 0) = 0
" + strDateFillter.Replace("th.", "") + strCertainFillter.Replace("th.", "") + strrdCertainFillter.Replace("th.", "") + @"
 select 1     COMMIT;
END TRY
BEGIN CATCH
    ROLLBACK;
END CATCH;
";
            // Like the other builders, it only returns the text; the caller must execute it and
            // read the 1 that signals a commit.
            return strSqlCommand;
        }

        /// <summary>
        /// Opens the coding tree dialog at the given level and writes the choice into textBox. A
        /// multi-selection string takes priority over a single code. The box is left unchanged on
        /// Cancel, or when neither value is set.
        /// </summary>
        private void SelectCodeFromCoding(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level objlevel, System.Windows.Forms.TextBox textBox)
        {
            Frm.Frm_Acc_CodingTree frm = new Frm.Frm_Acc_CodingTree(objlevel, true, 1, "", "");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // vcSelectedCodes is written as it is; the SQL builders later pass such text
                // through ToSqlNumberList.
                if (frm.vcSelectedCodes != "")
                {
                    textBox.Text = frm.vcSelectedCodes;
                    return;
                }
                else if (frm.SelectedCode != 0)
                {
                    textBox.Text = frm.SelectedCode.ToString();
                }
            }
        }
    }
}
