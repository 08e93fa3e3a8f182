/*
 * Handles keystrokes in the item-code box of the sale form: '+' runs the add-item button, and
 * Enter or '/' turns the typed or scanned code into an item id. It then either adds a grid row or
 * raises the quantity of a matching row. The code is decoded in a mode chosen by ClsSyConstants
 * settings: barcode-with-quantity, secondary code, or internal id range with lookup of alternate
 * codes through ClsRelation_OldKalaToNewKala. An alternate code is resolved by writing the
 * resolved id into txt_kalaCode and calling the handler again with Enter; the fields bIsNoalarmMod
 * and vcResultAfterNoAlarm let a batch of such calls collect errors into one message. Stock, price
 * and visitor checks depend on enuSale, and both the add and the increase paths end with CalCute,
 * Refresh_tashilat and InitGrid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelnoLix.Cls;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.FrmSale
{
    public partial class FrmSaveSaleNew : Form
    {
        /// <summary>
        /// Besides key presses, this handler is called directly with a null sender and a fresh
        /// Enter KeyPressEventArgs to resolve alternate codes, so it must not depend on sender, and
        /// Handled set in those calls affects only that new args object.
        /// </summary>
        private void txt_kalaCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Defaults used when no lookup overwrites them: dcidType starts at 249, which later
            // stock checks compare against, and brequirment, stored into the row's bHaveTax cell,
            // starts true. The wholesale path without bLoadPrice_Sale_69 and the CRM-list path
            // fill only some of these, so the rest keep these values.
            bool bChangablePrice = false; int dcidType = 249; bool OderPoint = false; decimal dcOrderPoint = 0; bool brequirment = true;

            // '+' is consumed here so it never reaches the text box; the add-item button handler
            // is called with null arguments.
            if (e.KeyChar == '+')
            {
                btnAddKala_Click(null, null);
                e.Handled = true;
                return;
            }
            // Enter with an empty box does nothing here, but '/' runs even when the box is empty.
            // The text is later parsed with every '/' removed, so "12/" and "12" give the same
            // code.
            if((e.KeyChar == '\r' && txt_kalaCode.Text != string.Empty)|| e.KeyChar=='/')
            {
                // A bare "0" only clears the box and adds nothing.
                if (txt_kalaCode.Text == "0")
                {
                    txt_kalaCode.Text = "";
                    return;
                }
                // When a visitor is required, a CRM-panel selection below zero together with a
                // non-positive dcidVisitor means none is chosen; the user is sent to the visitor
                // box and no item is added.
                if(ClsSyConstants.bVisitory_necessary && dcidVisitorSelected_PanelCRM_selected < 0 && dcidVisitor <= 0)
                {
                    ZARA.Message.ShowMessage("کاربر گرامی با توجه به این موضوع که ویزیتوری اجباری در سیستم شما فعال می باشد،ابتدا ویزیتور را انتخاب نمایید", "عدم انتخاب ویزیتور!");
                    txt_visitor.Focus();
                    return;
                }
                ClsSaleKalaPriceBody _bodypriceBarcode = new ClsSaleKalaPriceBody();
                decimal decceimalcode;
                // Holds the digits after the first seven in barcode-with-quantity mode.
                string vcBarcodMuch_rest = "";
                long dcidKala = 0;
                // Quantity decoded from the barcode. It stays 0 when the barcode has no quantity
                // part, and in that mode this 0 can become the quantity of a new row.
                float dcMuch = 0f;
                // Remaining stock; a null from a lookup is treated as an unknown item.
                float? dcRemandKala = 0;
                // Stock id passed to every stock and price lookup; it is 1 unless replaced below.
                int dc = 1;
                // Keeps the secondary code as typed so the new row can store it in
                // dcidOldKala_Code.
                string vcOld = "";
                if (ClsSyConstants.bISBarcod_Code_Much)
                {
                    #region Check Barcode=barcode+much

                    // A code starting with "00" is not an item: the digits after the first two set
                    // txt_Factor. For example "005" sets it to 5 and clears the box. If those
                    // digits don't parse to a positive int, as with "00" or "00abc", processing
                    // continues as a normal code.
                    if (txt_kalaCode.Text.Replace("/", "").StartsWith("00"))
                    {
                        int dc_Much;
                        int.TryParse(txt_kalaCode.Text.Replace("/", "").Remove(0, 2), out dc_Much);
                        if (dc_Much > 0)
                        {
                            txt_Factor.Value = dc_Much;
                            txt_kalaCode.Text = "";
                            return;
                        }

                    }

                    try
                    {
                        // On a parse failure decceimalcode is 0. Going through decimal drops
                        // leading zeros, so the seven-digit split below counts from the first
                        // non-zero digit: "0123" is handled as "123".
                        decimal.TryParse(txt_kalaCode.Text.Replace("/", ""), out decceimalcode);
                    }
                    catch
                    {
                        txt_kalaCode.Clear();
                        return;
                    }
                    string decstrcode = decceimalcode.ToString();
                    string _code = "";
                    int _i = 0;


                    #region Barcode =barcode+much
                    // The first seven digits form the item id. For example "1234567001502" gives
                    // dcidKala 1234567 and leaves "001502" for the quantity. A code of seven
                    // digits or fewer becomes the id whole, with no quantity part.
                    while (_i < 7)
                    {
                        if (_i >= decstrcode.Length)
                            break;
                        _code += decstrcode[_i].ToString();
                        _i++;
                    }
                    try
                    {
                        long.TryParse(_code, out dcidKala);
                        // An id of 0, from unparsable or all-zero input, clears the box and stops.
                        if (dcidKala == 0)
                        {
                            txt_kalaCode.Clear();
                            return;
                        }
                    }
                    catch
                    {
                        txt_kalaCode.Clear();
                        return;

                    }
                    while (_i < decstrcode.Length)
                    {
                        vcBarcodMuch_rest += decstrcode[_i].ToString();
                        _i++;
                    }

                    // The last digit of the rest is the number of decimal places, and the digits
                    // before it are the quantity. For "001502" the last digit 2 is removed,
                    // "00150" parses to 150, and 150 / 10^2 gives dcMuch 1.5. A rest of one digit,
                    // such as "3", leaves an empty string, so float.TryParse yields 0 and dcMuch
                    // is 0.
                    if (vcBarcodMuch_rest != "")
                    {
                        int number_DotMuch;
                        int.TryParse(vcBarcodMuch_rest[vcBarcodMuch_rest.Length - 1].ToString(), out number_DotMuch);
                        vcBarcodMuch_rest = vcBarcodMuch_rest.Remove(vcBarcodMuch_rest.Length - 1, 1);
                        float much;
                        float.TryParse(vcBarcodMuch_rest, out much);
                        double number = Math.Pow(10, number_DotMuch);

                        much = much / (float)number;
                        dcMuch = much;
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    try
                    {
                        // Outside barcode-with-quantity mode the whole text, without '/', is the
                        // id; non-numeric text leaves dcidKala at 0.
                        long.TryParse(txt_kalaCode.Text.Replace("/", ""), out dcidKala);
                    }
                    catch
                    {
                        txt_kalaCode.Clear();
                        return;
                    }
                }

                dcRemandKala = 0;
                try
                {
                    // The stock box selection is used only for these four sale kinds; all other
                    // kinds use dcidAnbarForosh. A failure while reading the selection is
                    // swallowed, and dc keeps its earlier value of 1.
                    if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش || enuSale==ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                    {
                        if (cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != "")
                        {
                            dc = int.Parse(cbo_Stock.SelectedValue.ToString());
                        }
                    }
                    else
                    {
                        dc = ClsSyConstants.dcidAnbarForosh;
                    }
                }
                catch { }

                // In barcode-with-quantity mode the full scanned text is looked up as an alternate
                // code, not the decoded id. When there are matches and a stock lookup finds the
                // decoded id, that id is added as one more candidate so the user can choose. With
                // no matches, the decoded id and dcMuch are used directly.
                if (ClsSyConstants.bISBarcod_Code_Much && dcidKala > 0)
                {
                    DataTable dt = null;

                    // The lookup key is the raw text without '/', so the leading zeros dropped by
                    // the decimal parse are still part of it.
                    DataTable dtGetNewCod = ClsRelation_OldKalaToNewKala.GetNewCode_DataTable(txt_kalaCode.Text.Replace("/", ""));
                    if (dtGetNewCod != null && dtGetNewCod.Rows.Count > 0)
                    {
                        // This repeats the stock choice but without پیش_فاکتور_فروش, so for that
                        // kind dc becomes dcidAnbarForosh here.
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                        {
                            if (cbo_Stock.SelectedValue != null && cbo_Stock.SelectedValue.ToString() != "")
                            {
                                dc = int.Parse(cbo_Stock.SelectedValue.ToString());
                            }
                        }
                        else
                        {
                            dc = ClsSyConstants.dcidAnbarForosh;
                        }
                        // Without bLoadPrice_Sale_69, the wholesale kinds get only stock and name,
                        // the name going into the vcNameKala field. Other kinds, and any kind with
                        // bLoadPrice_Sale_69, use the priced lookup, which also fills the
                        // price-related out variables. The price header is the combo's value when
                        // it is visible, bound and non-empty, otherwise dcidActiveHeader.
                        if (!ClsSyConstants.bLoadPrice_Sale_69)
                        {
                            if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                            { dcRemandKala = ClsIn_OutBody.Count_Kala_ForSaLe(dcidKala, dc, out vcNameKala); }
                            else
                            {
                                dt = ClsIn_OutBody.Count_Kala_ForSaLe_WithPrice(dcidKala, dc, cboPriceHeader.Visible == true && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : dcidActiveHeader, txt_dDateFactor.SelectedDateTime.Date, out dcRemandKala, out bChangablePrice, out dcidType, out OderPoint, out dcOrderPoint, out brequirment);
                            }

                        }
                        else
                        {
                            dt = ClsIn_OutBody.Count_Kala_ForSaLe_WithPrice(dcidKala, dc, cboPriceHeader.Visible == true && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : dcidActiveHeader, txt_dDateFactor.SelectedDateTime.Date, out dcRemandKala, out bChangablePrice, out dcidType, out OderPoint, out dcOrderPoint, out brequirment);

                        }

                        // A non-null remaining stock marks the decoded id as a known item. Its
                        // candidate row takes the name from the price table when there is one,
                        // otherwise the name from the stock lookup.
                        if (dcRemandKala.HasValue)
                        {
                            DataRow row = dtGetNewCod.NewRow();
                            row["dcidKala"] = dcidKala;
                            row["dcOldKala"] = "";
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                row["vcName"] = dt.Rows[0]["vcName"].ToString();
                            }
                            else
                            {
                                row["vcName"] = vcNameKala;
                            }
                            // The scaled value computed above is stored as the quantity here.
                            row["dcMuch"] = dcMuch.ToString();
                            dtGetNewCod.Rows.Add(row);
                           
                        }
                        // With more than one candidate the user picks one; on cancel or no choice,
                        // dcidKala and dcMuch keep the decoded values. Exactly one row means one
                        // alternate and an unknown decoded id, so that row's id and quantity
                        // replace the decoded ones.
                        if (dtGetNewCod.Rows.Count > 1)
                        {
                            FrmSelectMultyKala _frm = new FrmSelectMultyKala(dtGetNewCod, false);

                            if (_frm.ShowDialog() == DialogResult.OK && _frm.dcidSelectedKala > 0)
                            {

                                dcidKala = _frm.dcidSelectedKala;
                                dcMuch = _frm.dcMuch;
                            }
                        }
                        else if (dtGetNewCod.Rows.Count == 1)
                        {
                            dcidKala = int.Parse(dtGetNewCod.Rows[0]["dcidKala"].ToString());
                            dcMuch = float.Parse(dtGetNewCod.Rows[0]["dcMuch"].ToString());
                        }
                    }


                }
                else if (ClsSyConstants.bIsUseCode_2 && dcidKala > 0)
                {
                    // In secondary-code mode ClsKalaHeader.GetdcidKala turns the text into an item
                    // id, and the raw text is kept in vcOld for the row. The numeric parse above
                    // only decides whether this branch runs (dcidKala > 0).
                    vcOld = txt_kalaCode.Text;
                    dcidKala = ClsKalaHeader.GetdcidKala(txt_kalaCode.Text);
                }
                else
                {

                    // Ids outside [dcStarterKalaCode, dcEnderKalaCode] are treated as external
                    // codes and resolved through the alternate-code table. Every path in this
                    // block returns, and an item is added only through a recursive call.
                    if (dcidKala < ClsSyConstants.dcStarterKalaCode || dcidKala > ClsSyConstants.dcEnderKalaCode)
                    {
                        // Optionally drops the last digit of a code below the range, so 123456789
                        // becomes 12345678. The trimmed code is written back to the box, so the
                        // lookup below uses it. A single-digit code is kept as is.
                        if (ClsSyConstants.bRemoveOnenumberFromLastExternalBarcode && dcidKala < ClsSyConstants.dcStarterKalaCode)
                        {
                            string vccode = dcidKala.ToString();
                            if (vccode.Length > 1)
                            {
                                vccode = vccode.Remove(vccode.Length - 1, 1);
                            }
                            dcidKala = long.Parse(vccode);
                            txt_kalaCode.Text = vccode;
                        }
                        DataTable dttemp = ClsRelation_OldKalaToNewKala.GetNewCode_DataTable(txt_kalaCode.Text);

                        if (dttemp != null && dttemp.Rows.Count > 0)
                        {

                            if (dttemp.Rows.Count > 1)
                            {
                                // The second argument true lets the dialog return several items. A
                                // comma-separated vcIdSelectedKala means several items: each goes
                                // back through this handler with bIsNoalarmMod set, so failures
                                // are added to vcResultAfterNoAlarm. They are then reported in one
                                // message after the loop, not one box per item.
                                FrmSelectMultyKala _frm = new FrmSelectMultyKala(dttemp, true);

                                if (_frm.ShowDialog() == DialogResult.OK && (_frm.dcidSelectedKala > 0 || _frm.vcIdSelectedKala.Length > 0))
                                {
                                    if (_frm.vcIdSelectedKala.Length > 0)
                                    {
                                        string[] _arrdcidKala = _frm.vcIdSelectedKala.Split(new char[] { ',' });
                                        bIsNoalarmMod = true;
                                        for (int i = 0; i < _arrdcidKala.Length; i++)
                                        {
                                            txt_kalaCode.Text = _arrdcidKala[i];
                                            txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                        }
                                        // bIsNoalarmMod is cleared before the report, so later
                                        // single entries show their own messages again.
                                        bIsNoalarmMod = false;
                                        if (vcResultAfterNoAlarm != "")
                                        {
                                            ZARA.Message.ShowMessage("مشکلاتی در درج برخی کالاها پیش آماده است.لطفا بررسی نمایید.شرح مشکلات " + vcResultAfterNoAlarm, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            vcResultAfterNoAlarm = "";
                                            return;
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        // With bShow_FirstExternalCode the scanned external code
                                        // is saved before the box is overwritten, so the recursive
                                        // call can write it into the new row's dcidOldKala_Code
                                        // cell.
                                        if (ClsSyConstants.bShow_FirstExternalCode)
                                        {
                                            vcBarcodeReaded = txt_kalaCode.Text;
                                        }
                                        txt_kalaCode.Text = _frm.dcidSelectedKala.ToString();
                                        txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                        return;
                                    }
                                }
                                else
                                {
                                    // Cancelling the selection adds nothing.
                                    return;
                                }


                            }
                            else
                            {
                                if (ClsSyConstants.bShow_FirstExternalCode)
                                {
                                    vcBarcodeReaded = txt_kalaCode.Text;
                                }
                                // A single match is resolved without asking: its dcidKala replaces
                                // the text and the handler runs again with that id.
                                txt_kalaCode.Text = dttemp.Rows[0]["dcidKala"].ToString();
                                txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                return;
                            }

                        }
                        else
                        {
                            // An unknown external code shows a message, or in batch mode adds a
                            // new line to vcResultAfterNoAlarm; either way nothing is added.
                            if (!bIsNoalarmMod)
                            {
                                ZARA.Message.ShowMessage("کد وارد شده نامعتبر است", "کد نامعتبر");
                                return;
                            }
                            else
                            {
                                vcResultAfterNoAlarm += "\n" + txt_kalaCode.Text + "_ نامعتبر است";
                            }
                            return;
                        }

                    }
                    else if (ClsSyConstants.bSearchOldBarcodeInsale && dcidKala > 0 && bCheckOtherBarcode_inKeyPress)
                    {
                        if (ClsSyConstants.bSearchInAnyCodeAndBarcodes || !ClsRelation_OldKalaToNewKala.checkKalaExist(dcidKala, dc))
                        {
                            DataTable dttemp = ClsRelation_OldKalaToNewKala.GetNewCode_DataTable(dcidKala.ToString());
                            if (dttemp != null && dttemp.Rows.Count > 0)
                            {

                                if (dttemp.Rows.Count > 1)
                                {
                                    FrmSelectMultyKala _frm = new FrmSelectMultyKala(dttemp, true);

                                    if (_frm.ShowDialog() == DialogResult.OK && (_frm.dcidSelectedKala > 0 || _frm.vcIdSelectedKala.Length > 0))
                                    {
                                        if (_frm.vcIdSelectedKala.Length > 0)
                                        {
                                            string[] _arrdcidKala = _frm.vcIdSelectedKala.Split(new char[] { ',' });
                                            bIsNoalarmMod = true;
                                            for (int i = 0; i < _arrdcidKala.Length; i++)
                                            {
                                                txt_kalaCode.Text = _arrdcidKala[i];
                                                bCheckOtherBarcode_inKeyPress = false;
                                                txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                                bCheckOtherBarcode_inKeyPress = true;
                                            }
                                            bIsNoalarmMod = false;
                                            if (vcResultAfterNoAlarm != "")
                                            {
                                                ZARA.Message.ShowMessage("مشکلاتی در درج برخی کالاها پیش آماده است.لطفا بررسی نمایید.شرح مشکلات " + vcResultAfterNoAlarm, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                vcResultAfterNoAlarm = "";
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            if (ClsSyConstants.bShow_FirstExternalCode)
                                            {
                                                vcBarcodeReaded = txt_kalaCode.Text;
                                            }
                                            txt_kalaCode.Text = _frm.dcidSelectedKala.ToString();
                                            bCheckOtherBarcode_inKeyPress = false;
                                            txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                            bCheckOtherBarcode_inKeyPress = true;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }


                                }
                                else
                                {
                                    if (ClsSyConstants.bShow_FirstExternalCode)
                                    {
                                        vcBarcodeReaded = txt_kalaCode.Text;
                                    }
                                    txt_kalaCode.Text = dttemp.Rows[0]["dcidKala"].ToString();
                                    bCheckOtherBarcode_inKeyPress = false;
                                    txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                                    bCheckOtherBarcode_inKeyPress = true;
                                    return;
                                }

                            }
                            else
                            {
                                // When this search finds no alternate, the in-range id is rejected
                                // and nothing is added.
                                if (!bIsNoalarmMod)
                                {
                                    ZARA.Message.ShowMessage("کد وارد شده نامعتبر است", "کد نامعتبر");
                                    return;
                                }
                                else
                                {
                                    vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_ نامعتبر است";
                                }
                                return;
                            }
                        }
                    }

                }
                // Set for every code that got through decoding, before any price or stock check.
                PressEnter = true;

                try
                {
                    string vcname = "";
                    DataTable dt2 = null;
                    // Three sources for the price table dt2. First, wholesale kinds without
                    // bLoadPrice_Sale_69 get no price table, only stock, name, type and tax flag.
                    // Second, items pushed from the CRM list, when neither alarm setting is on,
                    // get a one-row table built from the CRM panel fields. Everything else uses
                    // the priced stock lookup.
                    if (!ClsSyConstants.bLoadPrice_Sale_69 && (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده))
                    {
                        dcRemandKala = ClsIn_OutBody.Count_Kala_ForSaLe(dcidKala, dc, out vcname);
                        ClsKalaHeader _cls = new ClsKalaHeader();
                        _cls.Fill(dcidKala);
                        // Type and tax flag are taken from the item header only when Fill found it
                        // (dcid > 0); otherwise the defaults from the top stay.
                        if (_cls.dcid > 0)
                        {
                            dcidType = _cls.dcType;
                            brequirment = _cls.bHaveTax;
                        }
                    }
                    else if (bAddKalaByListCRM && !ClsSyConstants.bCheckAlramKala && !ClsSyConstants.bCheckAlarm_NotSaving)
                    {
                        // Remaining stock is not looked up in this path, so dcRemandKala keeps its
                        // earlier value, which is 0 unless the barcode branch set it.
                        dt2 = CreateDatatable_ForSaleWithPrice();
                        dt2.Rows.Add(dcidKala_CRMPanel, vcTextinput_CRMPanel, dcPriceInput_CRMPanel, dcPercentDiscountInput_CRMPanel, dcPriceDiscountInput_CRMPanel, 0);
                        ClsKalaHeader _cls = new ClsKalaHeader();
                        _cls.Fill(dcidKala);
                        if (_cls.dcid > 0)
                        {
                            bChangablePrice = _cls.bChangeablePriceInSale;
                            brequirment = _cls.bHaveTax;
                        }
                    }
                    else
                    {
                        // With bForceChoosenSalePriceLIstAfterAnySave, a visible and bound
                        // price-list combo must have a selection other than empty or "-1" before
                        // any item is looked up.
                        if (ClsSyConstants.bForceChoosenSalePriceLIstAfterAnySave && cboPriceHeader.Visible == true && cboPriceHeader.DataSource != null)
                        {
                            if (cboPriceHeader.SelectedValue == null || cboPriceHeader.SelectedValue.ToString() == "" || cboPriceHeader.SelectedValue.ToString() == "-1")
                            {
                                ZARA.Message.ShowMessage("قیمت گذاری را انتخاب کنید", "عدم انتخاب قیمت گذاری");
                                cboPriceHeader.Focus();
                                return;
                            }
                        }
                        dt2 = ClsIn_OutBody.Count_Kala_ForSaLe_WithPrice(dcidKala, dc, cboPriceHeader.Visible == true && cboPriceHeader.DataSource != null && cboPriceHeader.SelectedValue.ToString() != "" ? int.Parse(cboPriceHeader.SelectedValue.ToString()) : dcidActiveHeader, txt_dDateFactor.SelectedDateTime.Date, out dcRemandKala, out bChangablePrice, out dcidType, out OderPoint, out dcOrderPoint, out brequirment);

                        // A null remaining stock from the priced lookup means the id is not a
                        // known item.
                        if (!dcRemandKala.HasValue)
                        {
                            if (!bIsNoalarmMod)
                            {
                                ZARA.Message.ShowMessage("کالای وارد شده نامعتبر  است", "کالای نامعتبر");
                            }
                            else
                            {
                                vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_ نامعتبر است";
                            }
                            vcBarcodeReaded = "";
                            return;

                        }
                        // With no price row, the service-sale panel kind still adds the item, with
                        // a row built from the CRM fields or with its name and zero prices. Other
                        // kinds refuse the item as not priced and clear the box.
                        if (dt2 == null || dt2.Rows.Count == 0)
                        {
                            if (ClsSyConstants.Default_enuKindOFSaleFactor == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
                            {
                                if (bAddKalaByListCRM)
                                {
                                    if (dt2 == null)
                                        dt2 = CreateDatatable_ForSaleWithPrice();
                                    dt2.Rows.Add(dcidKala_CRMPanel, vcTextinput_CRMPanel, dcPriceInput_CRMPanel, dcPercentDiscountInput_CRMPanel, dcPriceDiscountInput_CRMPanel, 0);
                                }
                                else
                                {
                                    ClsKalaHeader _cls = new ClsKalaHeader();
                                    int dcidkala_out = 0;
                                    // The id is a long but GetKalaName takes an int, so an id
                                    // beyond int range fails this parse and is reported as not
                                    // priced.
                                    if (int.TryParse(dcidKala.ToString(), out dcidkala_out))
                                    {
                                        string vcNamekala = _cls.GetKalaName(dcidkala_out);
                                        if (dt2 == null)
                                            dt2 = CreateDatatable_ForSaleWithPrice();
                                        dt2.Rows.Add(dcidkala_out, vcNamekala, 0, 0, 0, 0);
                                    }
                                    else
                                    {
                                        if (!bIsNoalarmMod)
                                        {
                                            ZARA.Message.ShowMessage("این کالا قیمت گذاری نشده است لطفاابتدا از بخش قیمت گذاری کالا ها این کالا را قیمت گذاری نمایید.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        }
                                        else
                                        {
                                            vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_قیمت گذاری نشده است";

                                        }
                                        txt_kalaCode.Text = "";
                                        this.vcBarcodeReaded = "";
                                        txt_kalaCode.Focus();
                                        return;
                                    }

                                }
                            }
                            else
                            {
                                if (!bIsNoalarmMod)
                                {
                                    ZARA.Message.ShowMessage("این کالا قیمت گذاری نشده است لطفاابتدا از بخش قیمت گذاری کالا ها این کالا را قیمت گذاری نمایید.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                }
                                else
                                {
                                    vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_قیمت گذاری نشده است";

                                }
                                txt_kalaCode.Text = "";
                                this.vcBarcodeReaded = "";
                                txt_kalaCode.Focus();
                                return;
                            }
                        }
                        
                    }

                    int i2;

                    // With several price rows and bLoadManySalePrice, the chosen price and
                    // discounts are copied into row 0, because only row 0 is read from here on. On
                    // cancel, row 0 keeps its own values.
                    if (dt2 != null && dt2.Rows.Count > 1 && ClsSyConstants.bLoadManySalePrice)
                    {
                        FrmSelectMultyKala _frm = new FrmSelectMultyKala(dt2, false);
                        if (_frm.ShowDialog() == DialogResult.OK)
                        {
                            dt2.Rows[0]["dcPrice"] = _frm.dcPrice;
                            dt2.Rows[0]["dcPercentDiscount"] = _frm.dcPercentDiscount;
                            dt2.Rows[0]["dcDiscount"] = _frm.dcDiscount;


                        }
                    }
                    // Looks for a grid row of this item by id, by the row-0 price, percent
                    // discount and discount, and by visitor. Each price value is 0 when there is
                    // no table, no row or a DBNull. The visitor is the CRM-panel choice when
                    // positive, else dcidVisitor. A result of -1 adds a new row; any other result
                    // is the index of the row whose quantity is raised.
                    i2 = SearchInGrid(dcidKala.ToString(), dt2 != null && dt2.Rows.Count > 0 ? dt2.Rows[0]["dcPrice"] != DBNull.Value ? (decimal)dt2.Rows[0]["dcPrice"] : decimal.Zero : decimal.Zero, dt2 != null && dt2.Rows.Count > 0 ? dt2.Rows[0]["dcPercentDiscount"] != DBNull.Value ? (decimal)dt2.Rows[0]["dcPercentDiscount"] : decimal.Zero : decimal.Zero, dt2 != null && dt2.Rows.Count > 0 ? dt2.Rows[0]["dcDiscount"] != DBNull.Value ? (decimal)dt2.Rows[0]["dcDiscount"] : decimal.Zero : decimal.Zero, dcidVisitorSelected_PanelCRM_selected > 0 ? dcidVisitorSelected_PanelCRM_selected : dcidVisitor);


                    if (i2 == -1)
                    {
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                        {
                            // Without bLoadPrice_Sale_69, wholesale kinds rely on the name from
                            // Count_Kala_ForSaLe; an empty name means the item is unknown.
                            if (!ClsSyConstants.bLoadPrice_Sale_69 && (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده) && vcname == "")
                            {
                                if (!bIsNoalarmMod)
                                {
                                    ZARA.Message.ShowMessage("کالای وارد شده نامعتبر است", "کالای نامعتبر");
                                }
                                else
                                {
                                    vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_نامعتبر است";

                                }
                                vcBarcodeReaded = "";
                                return;

                            }

                            // Stock below 1 for an item of type 249 calls checkRemaindKalaAlarm,
                            // and a true result stops the add and clears the box. Items of other
                            // types skip this check, and a null stock makes the comparison false.
                            if (dcRemandKala < 1 && dcRemandKala != null && dcidType == 249 && checkRemaindKalaAlarm(dcRemandKala.Value))
                            {
                                this.txt_kalaCode.Text = "";
                                vcBarcodeReaded = "";
                                return;
                            }
                            // Only a notice: the item is still added when the order point is
                            // reached.
                            if ((ClsSyConstants.bCheckMojoodiEtminan && dcidType == 249) && OderPoint)
                            {
                                Popup.PopupManager.ShowPopup("مقدار موجودی این کالا به نقطه سفارش رسیده است", 5);
                            }

                        }
                        else if (!ClsSyConstants.bLoadPrice_Sale_69 && enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده)
                        {
                            if (vcname == "")
                            {
                                if (!bIsNoalarmMod)
                                {
                                    ZARA.Message.ShowMessage("کالای وارد شده نامعتبر  است", "کالای نامعتبر");
                                }
                                else
                                {
                                    vcResultAfterNoAlarm += "\n" + dcidKala.ToString() + "_نامعتبر است";

                                }
                                vcBarcodeReaded = "";
                                return;

                            }
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش && !ClsSyConstants.bAllow_Save_BackSale_BeforSale)
                        {
                            // The date for the sold-quantity check is now, or, when dcid > 0, the
                            // factor date joined with txt_vcTime split on ':' into hours, minutes
                            // and seconds. For example "14:05:30" gives 14:05:30 on that date. A
                            // time without three numeric parts throws, and the outer catch resets
                            // the input and visitor.
                            DateTime dt = DateTime.Now;
                            if (dcid > 0)
                            {
                                dt = new DateTime(txt_dDateFactor.SelectedDateTime.Date.Year, txt_dDateFactor.SelectedDateTime.Date.Month, txt_dDateFactor.SelectedDateTime.Date.Day, int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[0]), int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[1]), int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[2]));
                            }
                            // Returning an item that has no recorded sale up to that moment is
                            // refused.
                            if (ClsIn_OutBody.Count_Kala_ForBackSale(dcidKala, dt, ClsSyConstants.enuSaleOrBackSale.فروش) < 1)
                            {
                                ZARA.Message.ShowMessage("کاربر گرامی با توجه به این موضوع که کالایی قابلیت برگشت از فروش دارد که فروش رفته باشد،شما نمیتوانید این کالا را برگشت از فروش بزنید.لطفا در وارد کردن اطلاعات دقت نمایید", "");
                                return;
                            }
                        }
                        // These kinds (and the per-price setting) have a price row, so the name
                        // comes from it; a zero price blocks retail sale, return and pro-forma
                        // outside the service-sale panel.
                        if (ClsSyConstants.bLoadPrice_Sale_69 || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
                        {
                            // In the other cases vcname keeps the name from Count_Kala_ForSaLe, or
                            // stays empty if that call was not made.
                            vcname = dt2.Rows[0]["vcName"].ToString();

                        }
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
                        {
                            if (decimal.Parse(dt2.Rows[0]["dcPrice"].ToString()) == decimal.Zero && ClsSyConstants.Default_enuKindOFSaleFactor != ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
                            {
                                ZARA.Message.ShowMessage("قیمت کالای وارد شده صفر می باشد و امکان ثبت این کد وجود ندارد.لطفا به بخش قیمت گذاری مراجعه کرده و کالا را قیمت گذاری نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        this.dgrMaster.Rows.Add();
                        i2 = this.dgrMaster.Rows.Count - 1;
                        // A new row gets dgr_dcidBody equal to minus its index and dcidRow -1, and
                        // dcRow is its 1-based position. With two rows already in the grid, the
                        // new row has index 2, dgr_dcidBody -2 and dcRow 3; the very first row
                        // gets 0.
                        this.dgrMaster.Rows[i2].Cells["dgr_dcidBody"].Value = this.dgrMaster.Rows[i2].Index * -1;
                        this.dgrMaster.Rows[i2].Cells["dcidRow"].Value = -1;
                        this.dgrMaster.Rows[i2].Cells["dcRow"].Value = dgrMaster.Rows.Count;


                        this.dgrMaster.Rows[i2].Cells["dcidKala"].Value = dcidKala;
                        // The row's dcidOldKala_Code gets the scanned external code with
                        // bShow_FirstExternalCode, or the typed secondary code with bIsUseCode_2;
                        // each value is cleared once stored.
                        if (ClsSyConstants.bShow_FirstExternalCode)
                        {
                            this.dgrMaster.Rows[i2].Cells["dcidOldKala_Code"].Value = vcBarcodeReaded;
                            vcBarcodeReaded = "";
                        }
                        else if (ClsSyConstants.bIsUseCode_2)
                        {
                            this.dgrMaster.Rows[i2].Cells["dcidOldKala_Code"].Value = vcOld;
                            vcOld = "";
                        }
                        this.dgrMaster.Rows[i2].Cells["vcName"].Value = vcname;
                        // Scrolling to the new row is best effort; any failure is ignored.
                        try
                        {
                            this.dgrMaster.FirstDisplayedScrollingRowIndex = this.dgrMaster.RowCount - 1;
                        }
                        catch
                        {
                        }
                        this.dgrMaster.Rows[i2].Cells["dgr_dcOrderPoint"].Value = dcOrderPoint;
                        this.dgrMaster.Rows[i2].Cells["dgr_dcType"].Value = dcidType;
                        this.dgrMaster.Rows[i2].Cells["bHaveTax"].Value = brequirment;

                        if (ClsSyConstants.bLoadPrice_Sale_69 || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
                        {
                            this.dgrMaster.Rows[i2].Cells["dcPrice"].Value = decimal.Parse(dt2.Rows[0]["dcPrice"].ToString());
                            this.dgrMaster.Rows[i2].Cells["dcPercentDiscount"].Value = decimal.Parse(dt2.Rows[0]["dcPercentDiscount"].ToString());
                            this.dgrMaster.Rows[i2].Cells["dcDiscount"].Value = decimal.Parse(dt2.Rows[0]["dcDiscount"].ToString());

                            // The price cell is editable only when the item allows a price change
                            // and bReadOnlyPriceSale is true. The two discount cells follow the
                            // same rule with bReadOnlyDisCountSale. Any other combination makes
                            // them read-only.
                            this.dgrMaster.Rows[i2].Cells["dcPrice"].ReadOnly = !(bChangablePrice && ClsSyConstants.bReadOnlyPriceSale);
                            this.dgrMaster.Rows[i2].Cells["dcPercentDiscount"].ReadOnly = this.dgrMaster.Rows[i2].Cells["dcDiscount"].ReadOnly = !(bChangablePrice && ClsSyConstants.bReadOnlyDisCountSale);

                            // Quantity of a new priced row: the decoded barcode quantity in
                            // barcode-with-quantity mode, or the search-form default (or 0) for
                            // فروش_عمده with bTransferAllItemToSale, otherwise 1.
                            if (ClsSyConstants.bISBarcod_Code_Much)
                            {
                                this.dgrMaster.Rows[i2].Cells["dcNum"].Value = dcMuch;
                            }
                            else if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده && ClsSyConstants.bTransferAllItemToSale)
                            {
                                this.dgrMaster.Rows[i2].Cells["dcNum"].Value = dcValueDefaultFromFrmSearch > 0 ? dcValueDefaultFromFrmSearch : 0;
                            }
                            else
                            {
                                this.dgrMaster.Rows[i2].Cells["dcNum"].Value = 1;
                            }

                        }
                        else
                        {

                            // Rows without a price table start with zero prices and a quantity of
                            // 0, or the search-form default under the same condition as above.
                            if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده && ClsSyConstants.bTransferAllItemToSale)
                            {
                                this.dgrMaster.Rows[i2].Cells["dcNum"].Value = dcValueDefaultFromFrmSearch > 0 ? dcValueDefaultFromFrmSearch : 0;
                            }
                            else
                            {
                                this.dgrMaster.Rows[i2].Cells["dcNum"].Value = 0;
                            }

                            this.dgrMaster.Rows[i2].Cells["dcPrice"].Value = 0;
                            this.dgrMaster.Rows[i2].Cells["dcPercentDiscount"].Value = 0;
                            this.dgrMaster.Rows[i2].Cells["dcDiscount"].Value = 0;
                        }

                        // dcOldNum 0 and bChang_RowGrid true are set on every new row.
                        this.dgrMaster.Rows[i2].Cells["dcOldNum"].Value = 0;
                        this.dgrMaster.Rows[i2].Cells["bChang_RowGrid"].Value = true;

                        #region ویزیتور

                        // In the service-sale panel kind, the CRM-panel visitor comes before the
                        // form visitor; otherwise only dcidVisitor is used. Without a visitor the
                        // row gets id 0.
                        if (ClsSyConstants.Default_enuKindOFSaleFactor == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
                        {
                            if (dcidVisitorSelected_PanelCRM_selected > 0)
                            {
                                this.dgrMaster.Rows[i2].Cells["dgrNameVisitor"].Value = vcNameVisitorSelected_PanelCRM;
                                this.dgrMaster.Rows[i2].Cells["dgrdcidVisitor"].Value = dcidVisitorSelected_PanelCRM_selected;
                            }
                            else if (dcidVisitor > 0)
                            {
                                this.dgrMaster.Rows[i2].Cells["dgrNameVisitor"].Value = lbl_Visitor.Text;
                                this.dgrMaster.Rows[i2].Cells["dgrdcidVisitor"].Value = dcidVisitor;
                            }
                            else
                            {
                                this.dgrMaster.Rows[i2].Cells["dgrNameVisitor"].Value = "بدون ویزیتور";
                                this.dgrMaster.Rows[i2].Cells["dgrdcidVisitor"].Value = 0;
                            }
                        }
                        else
                        {
                            if (dcidVisitor > 0)
                            {
                                this.dgrMaster.Rows[i2].Cells["dgrNameVisitor"].Value = lbl_Visitor.Text;
                                this.dgrMaster.Rows[i2].Cells["dgrdcidVisitor"].Value = dcidVisitor;
                            }
                            else
                            {
                                this.dgrMaster.Rows[i2].Cells["dgrNameVisitor"].Value = "بدون ویزیتور";
                                this.dgrMaster.Rows[i2].Cells["dgrdcidVisitor"].Value = 0;
                            }
                        }
                        #endregion
                        // Selects the new last row and its second cell; any selection failure is
                        // ignored.
                        try
                        {
                            this.dgrMaster.Rows[this.dgrMaster.Rows.Count - 1].Selected = true;
                            this.dgrMaster.CurrentCell = dgrMaster.Rows[this.dgrMaster.Rows.Count - 1].Cells[1];
                        }
                        catch { }
                        // CalCute, Refresh_tashilat and InitGrid run only after the new row is
                        // fully filled.
                        this.txt_kalaCode.Text = ""; vcBarcodeReaded = ""; this.txt_kalaCode.Focus();
                        CalCute();

                        this.Refresh_tashilat(false);
                        InitGrid();
                    }
                    else
                    {
                        if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده)
                        {
                            // For an existing row of type 249, the stock must cover the current
                            // quantity plus one. For example, quantity 4 with stock 4.5 gives 4.5
                            // < 5, so checkRemaindKalaAlarm is asked, and a true result stops the
                            // increase. The cast needs the cell to hold a boxed int.
                            if (this.dgrMaster.Rows[i2].Cells["dgr_dcType"].Value != DBNull.Value && (int)this.dgrMaster.Rows[i2].Cells["dgr_dcType"].Value == 249 && dcRemandKala < float.Parse(this.dgrMaster.Rows[i2].Cells["dcNum"].Value.ToString()) + 1)
                            {
                                // Under فروش_عمده with bTransferAllItemToSale the quantity is
                                // replaced rather than increased, so this stock alarm is skipped.
                                if (!(enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده && ClsSyConstants.bTransferAllItemToSale))
                                {
                                    if (checkRemaindKalaAlarm(dcRemandKala.Value))
                                    {
                                        return;
                                    }
                                }

                            }
                            // checkorderPoint gets the remaining stock, or 0 when it is null.
                            checkorderPoint(i2, dcRemandKala.HasValue ? (decimal)dcRemandKala.Value : decimal.Zero);
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش && !ClsSyConstants.bAllow_Save_BackSale_BeforSale)
                        {
                            DateTime dt = DateTime.Now;
                            if (dcid > 0)
                            {
                                dt = new DateTime(txt_dDateFactor.SelectedDateTime.Date.Year, txt_dDateFactor.SelectedDateTime.Date.Month, txt_dDateFactor.SelectedDateTime.Date.Day, int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[0]), int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[1]), int.Parse(txt_vcTime.Text.Split(new char[] { ':' })[2]));
                            }
                            // The sold quantity must exceed the row's current quantity. With 3
                            // sold and 3 already in the row, 3 < 1 + 3 blocks a fourth return.
                            if (ClsIn_OutBody.Count_Kala_ForBackSale(dcidKala, dt, ClsSyConstants.enuSaleOrBackSale.فروش) < 1 + decimal.Parse(this.dgrMaster.Rows[i2].Cells["dcNum"].Value.ToString()))
                            {
                                ZARA.Message.ShowMessage("کاربر گرامی با توجه به این موضوع که کالایی قابلیت برگشت از فروش دارد که فروش رفته باشد،شما نمیتوانید برگشت از فروش این کالا را با مقدار بیش از  " + decimal.Parse(this.dgrMaster.Rows[i2].Cells["dcNum"].Value.ToString()).ToString("#,0.##") + "ثبت نمایید..لطفا در وارد کردن اطلاعات دقت نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // An existing row grows by the decoded barcode quantity or by 1, so "2"
                        // becomes "3", stored as text. Under فروش_عمده with bTransferAllItemToSale
                        // the quantity is instead set to the search-form default.
                        if (ClsSyConstants.bISBarcod_Code_Much)
                        {
                            this.dgrMaster.Rows[i2].Cells["dcNum"].Value = (float.Parse(this.dgrMaster.Rows[i2].Cells["dcNum"].Value.ToString()) + dcMuch).ToString();
                        }
                        else if (enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده && ClsSyConstants.bTransferAllItemToSale)
                        {
                            this.dgrMaster.Rows[i2].Cells["dcNum"].Value = dcValueDefaultFromFrmSearch > 0 ? dcValueDefaultFromFrmSearch : 0;
                        }
                        else
                        {
                            this.dgrMaster.Rows[i2].Cells["dcNum"].Value = (float.Parse(this.dgrMaster.Rows[i2].Cells["dcNum"].Value.ToString()) + 1).ToString();
                        }
                        this.txt_kalaCode.Text = ""; vcBarcodeReaded = ""; this.txt_kalaCode.Focus();
                        CalCute();

                        this.Refresh_tashilat(false);
                        InitGrid();
                    }

                    // Runs for both new and existing rows, with i2 as the row index.
                    if (ClsSyConstants.Default_enuKindOFSaleFactor == ClsSyConstants.enuKindOFSaleFactor.پنل_فروش_خدماتی)
                    {
                        this.AutoVisitoryCRMPanel(i2);
                    }
                }
                catch
                {
                    // Any exception in the lookup or grid steps clears the box and also resets the
                    // visitor. dcidVisitor becomes -1 and the label shows the shortcut text, so a
                    // visitor must be chosen again.
                    this.txt_kalaCode.Text = ""; vcBarcodeReaded = ""; this.txt_kalaCode.Focus();
                    txt_visitor.Text = "";
                    lbl_Visitor.Text = "(Ctrl+Shift+A)";
                    dcidVisitor = -1;
                    e.Handled = true;
                }
            }
            // For wholesale and pro-forma kinds, focus moves to the quantity cell of the selected
            // row; this runs only after Enter or '/', not on other keys.
            if (enuSale == ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده || enuSale == ClsSyConstants.enuSaleOrBackSale.فروش_عمده_تحویل_نشده || enuSale == ClsSyConstants.enuSaleOrBackSale.پیش_فاکتور_فروش)
            {
                // SendKeys queues a Right-arrow keystroke for the focused grid, which is handled
                // after this handler returns. This also happens inside recursive calls, since they
                // pass an Enter key.
                if ((e.KeyChar == '\r' || e.KeyChar == '/') && ClsSyConstants.bIs_SelnoLix &&dgrMaster.SelectedRows!=null&&dgrMaster.SelectedRows.Count>0)
                {
                    dgrMaster.Focus();
                    dgrMaster.SelectedRows[0].Cells["dcNum"].Selected = true;
                    SendKeys.Send("{Right}");

                }
            }
        }
    }
}
