/*
 * Fills the payment form either for a new entry or from a saved payment loaded by
 * `clsPaymentHeaders.GetPayment`. For an existing payment, the first result table sets the header
 * controls and the second becomes one grid row per line. While building the rows it keeps running
 * totals for the cash and cheque labels and an amount-weighted due date. The Bed and Bes columns
 * map onto the grid's Source and DC columns one way or the other, depending on `OprationType`.
 * When the simple-transaction config is on, it finally opens the first row for editing.
 */
using FarsiLibrary.Win.Controls;
using Popup;
using ElvoZa.Cls;
using SelvaTec.Classes;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;
using ZARA.Persian;
using SelvaTec;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        /// <summary>
        /// Runs once per form load, reading `EditingID`, `dcCodeTafsil` and `OprationType`. It
        /// writes `IsEftetahie`, `dcidAccDocHeader`, `DDateLastHeaderEdit` and `IsFirstLoad`, which
        /// other members of the form read. It appends to `GrdAllPayment` without clearing it first,
        /// so calling it twice on the same form would duplicate the rows.
        /// </summary>
        private async Task LoadData()
        {
            // Reset on every load, so the flag is true only when the payment just loaded has the
            // `Acc_Press` domain checked below.
            IsEftetahie = false;
            // An `EditingID` of zero means a new payment: the header gets today's date and an
            // empty title, and no data is read.
            if (EditingID == 0)
            {
                // `DateTime.Now` is converted to the Persian calendar string that the rest of the
                // form shows in date boxes.
                TxtHeaderDate.Text = clsFunctions.ToPerisanDate(DateTime.Now);
                TxtTitle.Text = "";
                // When a positive code was handed to the form, it pre-fills the first tafsil box
                // and moves focus to `DpBabat`, so the user starts at that field.
                if (dcCodeTafsil > 0) { TxtTaf1.Text = dcCodeTafsil.ToString(); DpBabat.Focus(); }
            }
            else
            {
                // A saved payment keeps its document-header link, so the selector is locked before
                // any values are loaded into it.
                DpAccDocHeader.Enabled = false;
                DataSet ds = new DataSet();
                // The empty `DataSet` created on the line above is replaced by the awaited result,
                // so only the returned set is used from here on.
                ds = await clsPaymentHeaders.GetPayment(EditingID);
                // Header controls and grid rows are filled only when the result has exactly two
                // tables and the header table holds exactly one row. Any other shape skips this
                // block silently but still reaches the simple-config step and the print-button
                // update at the end.
                if (ds != null && ds.Tables.Count == 2 && ds.Tables[0].Rows.Count == 1)
                {
                    // The column is unboxed as `byte` and widened to `int`, so it must arrive as a
                    // non-null byte. For an int-backed enum, `GetHashCode` returns its underlying
                    // value, so this compares the stored number with the `Acc_Press` member's
                    // value.
                    if (Convert.ToInt32((byte)ds.Tables[0].Rows[0]["FromSystemDomain"]) == clsSyConstants.SyDomain.Acc_Press.GetHashCode())
                    {
                        // A payment from that domain is loaded for viewing but cannot be saved
                        // from this form.
                        IsEftetahie = true;
                        BtnSave.Enabled = false;
                    }
                    // The handler is detached around the assignment so that loading the stored
                    // code does not run `TxtCode_ValueChanged` as if the user had typed it. It is
                    // re-attached right after, so later edits still trigger it.
                    TxtCode.ValueChanged -= new System.EventHandler(this.TxtCode_ValueChanged);
                    TxtCode.Text = ds.Tables[0].Rows[0]["dcCode"].ToString();
                    TxtCode.ValueChanged += new System.EventHandler(this.TxtCode_ValueChanged);

                    TxtTitle.Text = ds.Tables[0].Rows[0]["vcTitle"].ToString();
                    // The reference code is written as text into the document-header selector,
                    // which was disabled above.
                    DpAccDocHeader.Text = ds.Tables[0].Rows[0]["dcCodeReference"].ToString();
                    // Only for the `Acc_DocHeader_101_Nagd` domain type does the form keep the
                    // linked header id. In that case it also locks the multi-party button, the
                    // tafsil button and the code box, and hides the wage and discount fields with
                    // their labels.
                    if ((int)ds.Tables[0].Rows[0]["dcAccDomainType"] == clsSyConstants.AccDomain.Acc_DocHeader_101_Nagd.GetHashCode())
                    {
                        // `dcidAccDocHeader` stays at whatever it held before when the domain type
                        // does not match, because nothing else here assigns it.
                        dcidAccDocHeader = (int)ds.Tables[0].Rows[0]["dcidAccDocHeader"];
                        BtnDebtorCreditorMulti.Enabled = btnCodeTafsill.Enabled = TxtCode.Enabled = txtDcPriceWage.Visible = lbPriceWage.Visible = txtDcPriceDiscount.Visible = lbPriceDiscount.Visible = false;
                    }
                    // The project id is turned into a string before it becomes the selected value,
                    // so the combo's value member must compare equal to that string.
                    DpProject.SelectedValue = ds.Tables[0].Rows[0]["dcidProject"].ToString();
                    // The last-modified timestamp is kept on the form and is not shown in any
                    // control set here. It round-trips through `ToString` and `DateTime.Parse`, so
                    // it depends on the current culture's date format.
                    DDateLastHeaderEdit = DateTime.Parse(ds.Tables[0].Rows[0]["dDateLast"].ToString());
                    TxtHeaderDate.Text = clsFunctions.ToPerisanDate(DateTime.Parse(ds.Tables[0].Rows[0]["dDate"].ToString()));

                    // `p` sums cheque amounts that have a due date, and `q` sums each such amount
                    // times its days until due. `s` sums cash amounts. All three are `Int64` so
                    // that large amount-times-days products fit.
                    Int64 p = 0, q = 0, s = 0;
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        // `dr` is created on each pass but never added to the grid, since rows are
                        // added through `Rows.Add()` further down.
                        DataGridViewRow dr = new DataGridViewRow();
                        // All per-row locals start as null on each iteration, so a `DBNull` column
                        // leaves its grid cell empty instead of carrying a value over from the
                        // previous row.
                        string dcCodeCertainBed = null, dcCodeTafsill_Bed_1 = null, dcCodeTafsill_Bed_2 = null, dcCodeTafsill_Bed_3 = null, dcCodeCertainBes = null, dcCodeTafsill_Bes_1 = null, dcCodeTafsill_Bes_2 = null, dcCodeTafsill_Bes_3 = null, dcChequeNumber = null, dcidChequeSet = null, vcChequeTitle = null, vcDate = null, vcBillNumber = null, vcAccountNumber = null, vcExplain = null, BabatTitle = null, dcidDicBranch = null, dcCurrentAccount = null, UniqueID = null;
                        int? dcBedType = null, dcBesType = null, dcidBank_Cash = null, dcidBank_Cash_Code = null;
                        byte? Kind = null;
                        string BankBranche = null, BedbankCashTitle = null, BesbankCashTitle = null;
                        DateTime? dDateDueDate = null;
                        // `Kind` is unboxed directly, so the column must be a non-null byte. It
                        // later picks the type label and is stored in the hidden code cell.
                        Kind = (byte)ds.Tables[1].Rows[i]["Kind"];
                        // A row with neither date leaves both `dDateDueDate` and `vcDate` null.
                        // Such a row never adds to the cheque totals, even if it has a cheque
                        // amount.
                        if (ds.Tables[1].Rows[i]["dDate"] != DBNull.Value || ds.Tables[1].Rows[i]["dDateDueDate"] != DBNull.Value)
                        {
                            dDateDueDate = ds.Tables[1].Rows[i]["dDateDueDate"] != DBNull.Value ? (DateTime?)ds.Tables[1].Rows[i]["dDateDueDate"] : null;
                            // The shown date prefers `dDate` and falls back to the due date. For
                            // example, a row with only a due date shows that due date in the date
                            // column.
                            vcDate = ds.Tables[1].Rows[i]["dDate"] != DBNull.Value ? clsFunctions.ToPerisanDate((DateTime)ds.Tables[1].Rows[i]["dDate"]) : clsFunctions.ToPerisanDate((DateTime)ds.Tables[1].Rows[i]["dDateDueDate"]);
                        }
                        // Each of the following blocks copies a column only when it is not
                        // `DBNull`. The casts are direct, so each non-null value must already be a
                        // `string`, or an `int` for the type and source columns.
                        if (ds.Tables[1].Rows[i]["BankBranche"] != DBNull.Value)
                        {
                            BankBranche = (string)ds.Tables[1].Rows[i]["BankBranche"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeCertainBed"] != DBNull.Value)
                        {
                            dcCodeCertainBed = (string)ds.Tables[1].Rows[i]["dcCodeCertainBed"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_1"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bed_1 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_1"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_2"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bed_2 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_2"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_3"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bed_3 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bed_3"];
                        }

                        if (ds.Tables[1].Rows[i]["dcCodeCertainBes"] != DBNull.Value)
                        {
                            dcCodeCertainBes = (string)ds.Tables[1].Rows[i]["dcCodeCertainBes"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_1"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bes_1 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_1"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_2"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bes_2 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_2"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_3"] != DBNull.Value)
                        {
                            dcCodeTafsill_Bes_3 = (string)ds.Tables[1].Rows[i]["dcCodeTafsill_Bes_3"];
                        }
                        if (ds.Tables[1].Rows[i]["dcChequeNumber"] != DBNull.Value)
                        {
                            dcChequeNumber = (string)ds.Tables[1].Rows[i]["dcChequeNumber"];
                        }
                        if (ds.Tables[1].Rows[i]["dcidChequeSet"] != DBNull.Value)
                        {
                            dcidChequeSet = (string)ds.Tables[1].Rows[i]["dcidChequeSet"];
                        }
                        // The cheque-set title comes from the `dcidChequeSetTitle` column and is
                        // kept in `vcChequeTitle` for the display column.
                        if (ds.Tables[1].Rows[i]["dcidChequeSetTitle"] != DBNull.Value)
                        {
                            vcChequeTitle = (string)ds.Tables[1].Rows[i]["dcidChequeSetTitle"];
                        }
                        if (ds.Tables[1].Rows[i]["dcBillNumber"] != DBNull.Value)
                        {
                            vcBillNumber = (string)ds.Tables[1].Rows[i]["dcBillNumber"];
                        }

                        if (ds.Tables[1].Rows[i]["dcAccountNumber"] != DBNull.Value)
                        {
                            vcAccountNumber = (string)ds.Tables[1].Rows[i]["dcAccountNumber"];
                        }
                        if (ds.Tables[1].Rows[i]["vcExplain"] != DBNull.Value)
                        {
                            vcExplain = (string)ds.Tables[1].Rows[i]["vcExplain"];
                        }

                        // `TypeBed` and `TypeBes` hold the type codes that later choose between
                        // the `بانک` label and the other label.
                        if (ds.Tables[1].Rows[i]["TypeBed"] != DBNull.Value)
                        {
                            dcBedType = (int)ds.Tables[1].Rows[i]["TypeBed"];
                        }
                        if (ds.Tables[1].Rows[i]["TypeBes"] != DBNull.Value)
                        {
                            dcBesType = (int)ds.Tables[1].Rows[i]["TypeBes"];
                        }
                        // `FromBed` and `FromBes` are the numeric source ids, which become the
                        // hidden code cells next to their titles.
                        if (ds.Tables[1].Rows[i]["FromBed"] != DBNull.Value)
                        {
                            dcidBank_Cash = (int)ds.Tables[1].Rows[i]["FromBed"];
                        }
                        if (ds.Tables[1].Rows[i]["FromBes"] != DBNull.Value)
                        {
                            dcidBank_Cash_Code = (int)ds.Tables[1].Rows[i]["FromBes"];
                        }
                        if (ds.Tables[1].Rows[i]["FromBedTitle"] != DBNull.Value)
                        {
                            BedbankCashTitle = (string)ds.Tables[1].Rows[i]["FromBedTitle"];
                        }
                        if (ds.Tables[1].Rows[i]["FromBesTitle"] != DBNull.Value)
                        {
                            BesbankCashTitle = (string)ds.Tables[1].Rows[i]["FromBesTitle"];
                        }
                        if (ds.Tables[1].Rows[i]["BabatTitle"] != DBNull.Value)
                        {
                            BabatTitle = (string)ds.Tables[1].Rows[i]["BabatTitle"];
                        }
                        if (ds.Tables[1].Rows[i]["dcidDicBranch"] != DBNull.Value)
                        {
                            dcidDicBranch = (string)ds.Tables[1].Rows[i]["dcidDicBranch"];
                        }
                        if (ds.Tables[1].Rows[i]["dcCurrentAccount"] != DBNull.Value)
                        {
                            dcCurrentAccount = (string)ds.Tables[1].Rows[i]["dcCurrentAccount"];
                        }
                        if (ds.Tables[1].Rows[i]["UniqueID"] != DBNull.Value)
                        {
                            UniqueID = (string)ds.Tables[1].Rows[i]["UniqueID"];
                        }

                        // Only rows that have both a cheque amount and a due date feed the cheque
                        // sum and the weighted date.
                        if (ds.Tables[1].Rows[i]["dcAmountCheque"] != DBNull.Value && dDateDueDate != null)
                        {
                            Int64 v = (long)ds.Tables[1].Rows[i]["dcAmountCheque"];
                            // `Days` counts whole days from today's date to the due date, so an
                            // overdue cheque gives a negative product and pulls the average
                            // earlier. Example: 1,000 due in 10 days gives 10,000. 3,000 due in 2
                            // days gives 6,000.
                            Int64 u = ((((DateTime)dDateDueDate).Subtract(DateTime.Now.Date)).Days) * v;
                            p = p + v;
                            q = q + u;
                        }
                        // The cash sum is independent of `Kind`, so any row with a cash amount
                        // adds to it.
                        if (ds.Tables[1].Rows[i]["dcAmountCash"] != DBNull.Value)
                        {
                            s = s + (long)ds.Tables[1].Rows[i]["dcAmountCash"];
                        }
                        // `Rows.Add()` returns the new row's index, and every cell below is
                        // addressed through it by column name. Each name must therefore exist in
                        // the grid, or the indexer throws.
                        int RowIndex = GrdAllPayment.Gv.Rows.Add();
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["dcid"].Value = (int)ds.Tables[1].Rows[i]["dcid"];
                        // The raw `Kind` goes into the code cell, so other code can read the type
                        // without parsing the shown label.
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCashCode"].Value = Kind;
                        // Kinds 1, 3, 4 and 5 get a fixed text label. Any other value, including
                        // 2, leaves the label cell empty while the code cell still holds the
                        // number.
                        if (Kind != null)
                        {
                            switch (Kind)
                            {
                                case 1:
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCash"].Value = "نقد";
                                    break;
                                case 3:
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCash"].Value = "چک";
                                    break;
                                case 4:
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCash"].Value = "چندگانه نقد";
                                    break;
                                case 5:
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdAllChequeCash"].Value = "چندگانه چک";
                                    break;
                            }
                        }

                        // The row number is 1-based and follows the order of rows in the second
                        // table.
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterRow"].Value = i + 1;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterUniqueID"].Value = UniqueID;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterChequeSetCode"].Value = dcidChequeSet;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterChequeSet"].Value = vcChequeTitle;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterChequeNumber"].Value = dcChequeNumber;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDate"].Value = vcDate;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterBankBranch"].Value = BankBranche;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCurrentNumber"].Value = dcCurrentAccount;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterBillNumber"].Value = vcBillNumber;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterAccountNumber"].Value = vcAccountNumber;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDesc"].Value = vcExplain;
                        GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterBabat"].Value = BabatTitle;
                        if (ds.Tables[1].Rows[i]["dcChequeNumber"] != DBNull.Value)
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterChequeNumber"].Value = dcChequeNumber;
                        // The amount cell is filled only when `dcAmount` is present, and it holds
                        // the raw `long`. The spoken-word form goes into its tooltip.
                        if (ds.Tables[1].Rows[i]["dcAmount"] != DBNull.Value)
                        {
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterAmount"].Value = (long)ds.Tables[1].Rows[i]["dcAmount"];
                            // If `ToWords.ToString` throws for an amount, the exception is
                            // swallowed and the cell simply has no tooltip. One bad value
                            // therefore does not stop the loading of the other rows.
                            try
                            {
                                GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterAmount"].ToolTipText = ToWords.ToString((long)ds.Tables[1].Rows[i]["dcAmount"]);
                            }
                            catch (Exception) { ; }

                        }
                        // The cheque amount is kept in its own column, apart from `dcAmount`, and
                        // is also the value summed into `p`.
                        if (ds.Tables[1].Rows[i]["dcAmountCheque"] != DBNull.Value)
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterdcAmountCheque"].Value = (long)ds.Tables[1].Rows[i]["dcAmountCheque"];
                        // For every operation type except `عملیات_دریافت`, the grid's Source
                        // columns take the Bes side and the DC columns take the Bed side. The else
                        // branch swaps these, while the grid column names stay the same.
                        if (OprationType != clsSyConstants.OprationTypes.عملیات_دریافت)
                        {
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceTypeCode"].Value = dcBesType;
                            // A null type leaves the label blank. A type equal to `Types.بانک`
                            // shows `بانک`, and any other non-null value shows the other label.
                            if (dcBesType != null) GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceType"].Value = dcBesType == (int)clsSyConstants.Types.بانک ? "بانک" : "صندوق";
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceSourceCode"].Value = dcidBank_Cash_Code;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceSource"].Value = BesbankCashTitle;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].Value = dcCodeCertainBes;
                            // A code that is null or does not parse as `long` gets no lookup and
                            // keeps whatever tooltip the cell already had. A parsed code is looked
                            // up as a `سرفصل` entry, and the tooltip becomes the entry's
                            // `vcExplain`, a hyphen and the code. A failed lookup clears the
                            // tooltip.
                            if (dcCodeCertainBes != null && long.TryParse(dcCodeCertainBes, out long x))
                            {
                                DataRow drCertain_Bes = ccoding.GetOfflineCoding(x, clsAccConstants.DicTypes.سرفصل.GetHashCode());
                                if (drCertain_Bes != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].ToolTipText = drCertain_Bes["vcExplain"].ToString() + "-" + x.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].Value = dcCodeTafsill_Bes_1;
                            // The three tafsil codes follow the same lookup pattern but use the
                            // `حساب_تفصیلی` dictionary type instead of `سرفصل`.
                            if (dcCodeTafsill_Bes_1 != null && long.TryParse(dcCodeTafsill_Bes_1, out long xHesab_Bes_1))
                            {
                                DataRow dr_xHesab_Bes_1 = ccoding.GetOfflineCoding(xHesab_Bes_1, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_1 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].ToolTipText = dr_xHesab_Bes_1["vcExplain"].ToString() + "-" + xHesab_Bes_1.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].Value = dcCodeTafsill_Bes_2;
                            if (dcCodeTafsill_Bes_2 != null && long.TryParse(dcCodeTafsill_Bes_2, out long xHesab_Bes_2))
                            {
                                DataRow dr_xHesab_Bes_2 = ccoding.GetOfflineCoding(xHesab_Bes_2, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_2 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].ToolTipText = dr_xHesab_Bes_2["vcExplain"].ToString() + "-" + xHesab_Bes_2.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].Value = dcCodeTafsill_Bes_3;
                            if (dcCodeTafsill_Bes_3 != null && long.TryParse(dcCodeTafsill_Bes_3, out long xHesab_Bes_3))
                            {
                                DataRow dr_xHesab_Bes_3 = ccoding.GetOfflineCoding(xHesab_Bes_3, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_3 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].ToolTipText = dr_xHesab_Bes_3["vcExplain"].ToString() + "-" + xHesab_Bes_3.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].ToolTipText = ""; }
                            }

                            // The opposite side fills the DC columns with the same pattern: type
                            // label, source id and title, then the `سرفصل` and `حساب_تفصیلی`
                            // tooltips.
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTypeCode"].Value = dcBedType;
                            if (dcBedType != null) GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCType"].Value = dcBedType == (int)clsSyConstants.Types.بانک ? "بانک" : "صندوق";
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCSourceCode"].Value = dcidBank_Cash;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCSource"].Value = BedbankCashTitle;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].Value = dcCodeCertainBed;
                            if (dcCodeCertainBed != null && long.TryParse(dcCodeCertainBed, out long xBedCertain))
                            {
                                DataRow dr_xBedCertain = ccoding.GetOfflineCoding(xBedCertain, clsAccConstants.DicTypes.سرفصل.GetHashCode());
                                if (dr_xBedCertain != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].ToolTipText = dr_xBedCertain["vcExplain"].ToString() + "-" + xBedCertain.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].Value = dcCodeTafsill_Bed_1;
                            if (dcCodeTafsill_Bed_1 != null && long.TryParse(dcCodeTafsill_Bed_1, out long xHesab_Bed_1))
                            {
                                DataRow dr_xHesab_Bed_1 = ccoding.GetOfflineCoding(xHesab_Bed_1, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_1 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = dr_xHesab_Bed_1["vcExplain"].ToString() + "-" + xHesab_Bed_1.ToString();
                                    // Only the first DC tafsil also copies its description into
                                    // the `GrdMasterDCTaf1Desc` cell. The chained assignment sets
                                    // the tooltip and the cell to the same "explain-code" text.
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1Desc"].Value = GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = dr_xHesab_Bed_1["vcExplain"].ToString() + "-" + xHesab_Bed_1.ToString();
                                }
                                else
                                {
                                    // On a failed lookup the description cell and the tooltip are
                                    // both set to empty. When the code does not parse, neither one
                                    // is touched.
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1Desc"].Value = GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = "";
                                }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].Value = dcCodeTafsill_Bed_2;
                            if (dcCodeTafsill_Bed_2 != null && long.TryParse(dcCodeTafsill_Bed_2, out long xHesab_Bed_2))
                            {
                                DataRow dr_xHesab_Bed_2 = ccoding.GetOfflineCoding(xHesab_Bed_2, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_2 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].ToolTipText = dr_xHesab_Bed_2["vcExplain"].ToString() + "-" + xHesab_Bed_2.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].Value = dcCodeTafsill_Bed_3;
                            if (dcCodeTafsill_Bed_3 != null && long.TryParse(dcCodeTafsill_Bed_3, out long xHesab_Bed_3))
                            {
                                DataRow dr_xHesab_Bed_3 = ccoding.GetOfflineCoding(xHesab_Bed_3, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_3 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].ToolTipText = dr_xHesab_Bed_3["vcExplain"].ToString() + "-" + xHesab_Bed_3.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].ToolTipText = ""; }
                            }
                        }
                        else
                        {
                            // In this branch the Source columns come from the Bed side and the DC
                            // columns from the Bes side. This mirrors the other branch, and the
                            // local names inside it are reused from there, so they do not match
                            // the side they read.
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceTypeCode"].Value = dcBedType;
                            if (dcBedType != null) GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceType"].Value = dcBedType == (int)clsSyConstants.Types.بانک ? "بانک" : "صندوق";
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceSourceCode"].Value = dcidBank_Cash;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterSourceSource"].Value = BedbankCashTitle;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].Value = dcCodeCertainBed;
                            if (dcCodeCertainBed != null && long.TryParse(dcCodeCertainBed, out long x))
                            {
                                DataRow drCertain_Bes = ccoding.GetOfflineCoding(x, clsAccConstants.DicTypes.سرفصل.GetHashCode());
                                if (drCertain_Bes != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].ToolTipText = drCertain_Bes["vcExplain"].ToString() + "-" + x.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterCertain"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].Value = dcCodeTafsill_Bed_1;
                            if (dcCodeTafsill_Bed_1 != null && long.TryParse(dcCodeTafsill_Bed_1, out long xHesab_Bes_1))
                            {
                                DataRow dr_xHesab_Bes_1 = ccoding.GetOfflineCoding(xHesab_Bes_1, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_1 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].ToolTipText = dr_xHesab_Bes_1["vcExplain"].ToString() + "-" + xHesab_Bes_1.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf1Source"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].Value = dcCodeTafsill_Bed_2;
                            if (dcCodeTafsill_Bed_2 != null && long.TryParse(dcCodeTafsill_Bed_2, out long xHesab_Bes_2))
                            {
                                DataRow dr_xHesab_Bes_2 = ccoding.GetOfflineCoding(xHesab_Bes_2, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_2 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].ToolTipText = dr_xHesab_Bes_2["vcExplain"].ToString() + "-" + xHesab_Bes_2.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf2Source"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].Value = dcCodeTafsill_Bed_3;
                            if (dcCodeTafsill_Bed_3 != null && long.TryParse(dcCodeTafsill_Bed_3, out long xHesab_Bes_3))
                            {
                                DataRow dr_xHesab_Bes_3 = ccoding.GetOfflineCoding(xHesab_Bes_3, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bes_3 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].ToolTipText = dr_xHesab_Bes_3["vcExplain"].ToString() + "-" + xHesab_Bes_3.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterTaf3Source"].ToolTipText = ""; }
                            }

                            // The DC columns are filled from the Bes type, source id, title and
                            // codes.
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTypeCode"].Value = dcBesType;
                            if (dcBesType != null) GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCType"].Value = dcBesType == (int)clsSyConstants.Types.بانک ? "بانک" : "صندوق";
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCSourceCode"].Value = dcidBank_Cash_Code;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCSource"].Value = BesbankCashTitle;
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].Value = dcCodeCertainBes;
                            if (dcCodeCertainBes != null && long.TryParse(dcCodeCertainBes, out long xBesCertain))
                            {
                                DataRow dr_xBesCertain = ccoding.GetOfflineCoding(xBesCertain, clsAccConstants.DicTypes.سرفصل.GetHashCode());
                                if (dr_xBesCertain != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].ToolTipText = dr_xBesCertain["vcExplain"].ToString() + "-" + xBesCertain.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCCertain"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].Value = dcCodeTafsill_Bes_1;
                            if (dcCodeTafsill_Bes_1 != null && long.TryParse(dcCodeTafsill_Bes_1, out long xHesab_Bed_1))
                            {
                                DataRow dr_xHesab_Bed_1 = ccoding.GetOfflineCoding(xHesab_Bed_1, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_1 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = dr_xHesab_Bed_1["vcExplain"].ToString() + "-" + xHesab_Bed_1.ToString();
                                    // As in the other branch, only the first DC tafsil fills
                                    // `GrdMasterDCTaf1Desc`, here from the Bes-side code.
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1Desc"].Value = GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = dr_xHesab_Bed_1["vcExplain"].ToString() + "-" + xHesab_Bed_1.ToString();
                                }
                                else
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1Desc"].Value = GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf1"].ToolTipText = "";
                                }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].Value = dcCodeTafsill_Bes_2;
                            if (dcCodeTafsill_Bes_2 != null && long.TryParse(dcCodeTafsill_Bes_2, out long xHesab_Bed_2))
                            {
                                DataRow dr_xHesab_Bed_2 = ccoding.GetOfflineCoding(xHesab_Bed_2, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_2 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].ToolTipText = dr_xHesab_Bed_2["vcExplain"].ToString() + "-" + xHesab_Bed_2.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf2"].ToolTipText = ""; }
                            }
                            GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].Value = dcCodeTafsill_Bes_3;
                            if (dcCodeTafsill_Bes_3 != null && long.TryParse(dcCodeTafsill_Bes_3, out long xHesab_Bed_3))
                            {
                                DataRow dr_xHesab_Bed_3 = ccoding.GetOfflineCoding(xHesab_Bed_3, clsAccConstants.DicTypes.حساب_تفصیلی.GetHashCode());
                                if (dr_xHesab_Bed_3 != null)
                                {
                                    GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].ToolTipText = dr_xHesab_Bed_3["vcExplain"].ToString() + "-" + xHesab_Bed_3.ToString();
                                }
                                else { GrdAllPayment.Gv.Rows[RowIndex].Cells["GrdMasterDCTaf3"].ToolTipText = ""; }
                            }
                        }
                    }
                    // The `#,##0` format adds group separators and no decimals; for example,
                    // 1234567 shows as 1,234,567. The tooltips give the same totals in words, and
                    // each one is skipped if the conversion throws.
                    lblSumCash.Text = s.ToString("#,##0");
                    try { ToolTip.SetToolTip(lblSumCash, ToWords.ToString(s)); } catch (Exception) { ; }
                    lblSumCheque.Text = p.ToString("#,##0");
                    try { ToolTip.SetToolTip(lblSumCheque, ToWords.ToString(p)); } catch (Exception) { ; }
                    // The total is the cheque sum plus the cash sum. Cheque amounts on rows
                    // without a due date are not part of `p`, so they do not reach this total
                    // either.
                    lblSumTotal.Text = (p + s).ToString("#,##0");
                    try { ToolTip.SetToolTip(lblSumTotal, ToWords.ToString(p + s)); } catch (Exception) { ; }
                    // The guard avoids dividing by zero when no dated cheque was found. In that
                    // case `lblRas` keeps its previous text.
                    if (p != 0)
                    {
                        // `q / p` is integer division, giving the amount-weighted average of days
                        // until due, rounded toward zero. For example, (10,000 + 6,000) / (1,000 +
                        // 3,000) = 4, so the label shows the date four days from now.
                        lblRas.Text = clsFunctions.ToPerisanDate(DateTime.Now.AddDays(q / p));
                    }
                    // The selection is cleared so that no row appears picked right after loading.
                    this.GrdAllPayment.Gv.ClearSelection();
                }
                // With the simple-transaction config on and at least one row present, the first
                // row is opened for editing. Its remaining Bed and Bes amounts are then shown, and
                // the print buttons are refreshed. `Edit` is awaited before the other two calls
                // run.
                if (cls_Acc_Configs.bConfigTrsSimple && GrdAllPayment.Rows.Count > 0)
                {
                    await Edit(0);
                    FillLbBedBesRemain(0);
                    SetEnablePrintbtn();
                }
            }
            // The body-print button is enabled only when the grid has rows after loading.
            BtnPrintBody.Enabled = GrdAllPayment.Gv.Rows.Count > 0;
            // The flag is cleared only at the very end, so it stays true throughout the load,
            // including during the awaited calls above.
            IsFirstLoad = false;
        }
    }
}
