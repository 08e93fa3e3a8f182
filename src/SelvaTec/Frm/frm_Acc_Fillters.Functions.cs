/*
 * These are two helpers for the filter form. strFilterPersian builds a Persian description of the
 * active filter: first clauses from the visible due-date, Gardesh and Monde panels, then code
 * ranges, code lists and dates read from objFillter, stored in objFillter.strPublicFilterPersian.
 * Because it reads objFillter, that object must already be filled when it runs. SetRanges fills
 * each empty To box from its From box.
 */
using System;
using System.Windows.Forms;
using SelvaTec.Classes;
namespace SelvaTec.Frm
{
    public partial class frm_Acc_Fillters : ZARA.ZARAForm
    {
        private void strFilterPersian()
        {
            string strFilter = "";
            // Panel visibility decides which clauses appear, so a hidden panel contributes nothing
            // even if its controls hold values. The due-date clause appends the pass state of
            // whichever radio is checked.
            if (pnlPassOrNot.Visible)
            {
                strFilter = "اسناد سررسید دار ";
                strFilter += rdoDueDateNotPass.Checked ? "پاس نشده " : "";
                strFilter += rdoPassDeuDate.Checked ? "پاس شده " : "";

            }
            if (pnlGardesh.Visible)
            {
                // A sum above 0 means at least one of the two combos has moved off index 0. Index
                // 1 or 2 then appends one value, and index 3 appends From and To joined by " و ",
                // matching the boxes enabled in the SelectedIndexChanged handlers.
                if ((cbo_bed_Or_bes_Gardesh.SelectedIndex + cbo_Condition_Type_Gardesh.SelectedIndex) > 0)
                {
                    strFilter += "اسناد دارای گردش " + cbo_bed_Or_bes_Gardesh.SelectedItem.ToString();
                    if (cbo_Condition_Type_Gardesh.SelectedIndex > 0)
                    {

                        strFilter += " " + cbo_Condition_Type_Gardesh.SelectedItem.ToString();
                        switch (cbo_Condition_Type_Gardesh.SelectedIndex)
                        {
                            case 1:
                            case 2:
                                strFilter += " " + txt_Condition_Value_Gardesh_From.Text.ToString();
                                break;
                            case 3:
                                strFilter += " " + txt_Condition_Value_Gardesh_From.Text.ToString() + " و " + txt_Condition_Value_Gardesh_To.Value.ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            if (pnlMonde.Visible)
            {
                if ((cbo_bed_Or_bes_Monde.SelectedIndex + cbo_Condition_Type_Monde.SelectedIndex) > 0)
                {
                    // This clause is prefixed with " و " when strFilter already holds text.
                    strFilter += (strFilter != "" ? " و " : "") + "اسناد دارای مانده " + cbo_bed_Or_bes_Monde.SelectedItem.ToString();
                    if (cbo_Condition_Type_Monde.SelectedIndex > 0)
                    {
                        strFilter += " " + cbo_Condition_Type_Monde.SelectedItem.ToString();
                        switch (cbo_Condition_Type_Monde.SelectedIndex)
                        {
                            case 1:
                            case 2:
                                strFilter += " " + txt_Condition_Value_Monde_From.Value.ToString();
                                break;
                            case 3:
                                strFilter += " " + txt_Condition_Value_Monde_From.Value.ToString() + " و " + txt_Condition_Value_Monde_To.Value.ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Each code kind pairs a list string with a start/end range, and a start of 0 means no
            // range. Equal start and end print the single-value form: start 120 and end 120 give
            // one number, while 100 and 120 give the from/to form.
            string strP = "";
            strP += !(string.IsNullOrEmpty(objFillter.strdcCodeRefrence)) ? "عطف(" + objFillter.strdcCodeRefrence + ") " : "";
            if (objFillter.dcCodeRefrenceStart != 0)
            {
                strP += objFillter.dcCodeRefrenceStart != objFillter.dcCodeRefrenceEnd ? "از عطف " + objFillter.dcCodeRefrenceStart.ToString() + " تا عطف " + objFillter.dcCodeRefrenceEnd.ToString() : "عطف " + objFillter.dcCodeRefrenceStart.ToString();
            }
            strP = strP + (strP != "" ? " و " : "") + (!(string.IsNullOrEmpty(objFillter.strdcCode)) ? "شماره سند(" + objFillter.strdcCode + ") " : "");
            if (objFillter.dcCodeStart != 0)
            {
                strP += (strP != "" ? " و " : "") + ((objFillter.dcCodeStart != objFillter.dcCodeEnd) ? "از شماره سند " + objFillter.dcCodeStart.ToString() + " تا شماره سند " + objFillter.dcCodeEnd.ToString() : "شماره سند " + objFillter.dcCodeStart.ToString());
            }
            strP = strP + (strP != "" ? " و " : "") + (!(string.IsNullOrEmpty(objFillter.strdcCodeCertain)) ? "معین(" + objFillter.strdcCodeCertain + ") " : "");
            if (objFillter.dcCodeCertainStart != 0)
            {
                strP += (strP != "" ? " و " : "") + ((objFillter.dcCodeCertainStart != objFillter.dcCodeCertainEnd) ? "از معین " + objFillter.dcCodeCertainStart.ToString() + " تا معین " + objFillter.dcCodeCertainEnd.ToString() : "معین " + objFillter.dcCodeCertainStart.ToString());
            }
            strP = strP + (strP != "" ? " و " : "") + (!(string.IsNullOrEmpty(objFillter.strdcCodeTafsill)) ? "تفصیل(" + objFillter.strdcCodeTafsill + ") " : "");
            if (objFillter.dcCodeTafsillStart != 0)
            {
                strP += (strP != "" ? " و " : "") + ((objFillter.dcCodeTafsillStart != objFillter.dcCodeTafsillEnd) ? "از تفصیل " + objFillter.dcCodeTafsillStart.ToString() + " تا تفصیل " + objFillter.dcCodeTafsillEnd.ToString() : "تفصیل " + objFillter.dcCodeTafsillStart.ToString());
            }
            // Any exception thrown while building the date clause is swallowed, leaving strP as it
            // was before the date clause.
            try
            {
                // The due-date label is used only for لیست_اسناد_سررسیددار. Year 1 means the start
                // date was never set, so no date clause is added. A start and end on the same day
                // collapse to one date.
                string strNameDate = _filterType == Enu_Acc_FillterType.لیست_اسناد_سررسیددار ? "تاریخ سررسید" : "تاریخ";
                if (objFillter.dTimeStart.Year != 1)
                {
                    if (objFillter.dTimeStart.Date == objFillter.dTimeEnd.Date)
                        strP = strP + (strP != "" ? " و " : "") + "در " + strNameDate + ": " + Create_Properties.ClsDateTime.ChangDateTimeToPersian(objFillter.dTimeStart);
                    else
                        strP = strP + (strP != "" ? " و " : "") + "از " + strNameDate + ": " +
                            Create_Properties.ClsDateTime.ChangDateTimeToPersian(objFillter.dTimeStart) + " تا " +
                            Create_Properties.ClsDateTime.ChangDateTimeToPersian(objFillter.dTimeEnd);
                }
            }
            catch
            {
            }
            // Panel clauses come first, followed directly by the code and date clauses.
            objFillter.strPublicFilterPersian = strFilter + strP;
        }
        /// <summary>
        /// Fills each empty To box from its From box, so a lone From value becomes a one-code
        /// range: From "1010" with a blank To gives 1010 to 1010. Only the General pair checks that
        /// From is non-blank; the other pairs copy even an empty From. Blank means empty after Trim
        /// and removal of inner spaces.
        /// </summary>
        private void SetRanges()
        {
            if (txtGeneral_From.Text.Trim().Replace(" ", "") != "")
                if (txtGeneral_To.Text.Trim().Replace(" ", "") == "")
                    txtGeneral_To.Text = txtGeneral_From.Text;

            if (txtCertain_To.Text.Trim().Replace(" ", "") == "")
                txtCertain_To.Text = txtCertain_From.Text;

            if (txt_To_Tafzill.Text.Trim().Replace(" ", "") == "")
                txt_To_Tafzill.Text = txt_From_Tafzill.Text;


            if (txt_To_dcCode.Text.Trim().Replace(" ", "") == "")
                txt_To_dcCode.Text = txt_From_dcCode.Text;

            if (txt_To_CodeRefrence.Text.Trim().Replace(" ", "") == "")
                txt_To_CodeRefrence.Text = txt_From_CodeRefrence.Text;
        }
    }
}
