/*
 * Closes a batch of sale factors, or reopens them in open mode, chosen by factor number or by a
 * date and time range, by factor type and by sale stock. The constructor flag picks the mode and
 * FrmCloseFactor_Shown fills the stock combo. btnCloseFactor_Click builds one SQL where string and
 * passes that same string to the count query, the kartable query, closeFactor and the shift
 * update, so all four act on the same rows. When closing on a client that is neither the server
 * nor directly connected, the matched headers are also exported as XML into a kartable record.
 */
using Create_Properties;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SelnoLix.Cls.Stock;
using SelnoLix.Cls;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.Setting
{
    public partial class FrmCloseFactor : ZARAForm
    {
        Boolean bOPenFactor;
        public FrmCloseFactor(Boolean _bOPenFactor)
        {
            InitializeComponent();
            // Pins the form to its designed size so it cannot be resized.
            MinimumSize = MaximumSize = this.Size;
            bOPenFactor = _bOPenFactor;
            // Open mode hides every date and time control, so only the number range can be used,
            // and it clears the back-sale checkbox by default.
            if (bOPenFactor)
            {
                rbnJoz.Enabled = rbnAll.Enabled = rbnNumber.Enabled = true;
                lblDateTo.Visible = txt_ToDate.Visible = txt_FromDate.Visible = rbnDate.Visible = txt_EndTime.Visible = lblToHoure.Visible = txt_startTime.Visible = lblFromHoure.Visible = false;
                Text = "باز کردن فاکتورهای بسته شده";
                btnCloseFactor.Text = "باز کردن فاکتور";
                chk_backSale.Checked = false;
            }
            else
            {
                // In close mode the start date is prefilled from the last closed factor of domains
                // 36 and 37.
                txt_FromDate.SelectedDateTime = Cls.ClsSale.ClsSaleHeader.GetLastClosedFactor("36,37");
            }
        }
        private void btnCloseFactor_Click(object sender, EventArgs e)
        {
            String vcidDomain = "36,37";
            // rbnJoz selects 36/37 and the other option selects 69/70. If neither checkbox is
            // ticked, both types of the chosen option are used.
            if (rbnJoz.Checked)
            {
                if (chk_Sale.Checked && chk_backSale.Checked)
                {
                    vcidDomain = "36,37";
                }
                else if (chk_Sale.Checked && !chk_backSale.Checked)
                {
                    vcidDomain = "36";
                }
                else if (!chk_Sale.Checked && chk_backSale.Checked)
                {
                    vcidDomain = "37";
                }
            }
            else
            {
                vcidDomain = "69,70";
                if (chk_Sale.Checked && chk_backSale.Checked)
                {
                    vcidDomain = "69,70";
                }
                else if (chk_Sale.Checked && !chk_backSale.Checked)
                {
                    vcidDomain = "69";
                }
                else if (!chk_Sale.Checked && chk_backSale.Checked)
                {
                    vcidDomain = "70";
                }
            }
            // This stays empty when neither range radio is checked; the stock and shift filters
            // are then used on their own.
            string vcWhere = "";
            if (rbnNumber.Checked)
            {
                decimal dcFrom, dcTo;
                // A failed parse leaves the value at 0. The invariant culture keeps a dot as the
                // separator in the SQL. For example, From 10 and To 25 with both boxes ticked
                // under rbnJoz give "where dcNumFactor between 10 and 25 and dcidDomain IN
                // (36,37)".
                decimal.TryParse(txt_From.Value, out dcFrom);
                decimal.TryParse(txt_To.Value, out dcTo);
                vcWhere = vcWhere + @"where dcNumFactor between " + dcFrom.ToString(CultureInfo.InvariantCulture) + " and " + dcTo.ToString(CultureInfo.InvariantCulture) +
                        " and dcidDomain IN (" + vcidDomain + ")";
            }
            else if (rbnDate.Checked)
            {
                // DATEADD(DAY, DATEDIFF(DAY, 0, x), t) joins the date part of x with the time t.
                // The masked Text includes the colon, so a start of 08:30 becomes 08:30:00. The
                // end gets :59 added, so an end of 23:59 includes every second up to 23:59:59.
                vcWhere = vcWhere +
                        @"where DATEADD(DAY, DATEDIFF(DAY, 0, dDateFactor), vcTimeFactor) >= DATEADD(DAY, DATEDIFF(DAY, 0, '" +
                        txt_FromDate.SelectedDateTime.Date.ToString("s") + @"'), '" + txt_startTime.Text + @":00') 
 AND DATEADD(DAY, DATEDIFF(DAY, 0, dDateFactor), vcTimeFactor) <= DATEADD(DAY, DATEDIFF(DAY, 0, '" +
                        txt_ToDate.SelectedDateTime.Date.ToString("s") + @"'), '" + txt_EndTime.Text + @":59') 
 and dcidDomain IN (" + vcidDomain + ")";
            }
            Cls.ClsSale.ClsSaleHeader Cls_SO = new Cls.ClsSale.ClsSaleHeader();
            int vcIDSys = 0;
            // An empty selection leaves vcIDSys at 0, which the next check rejects before any
            // query runs.
            if (cboStock.SelectedValue != null && cboStock.SelectedValue.ToString() != "")
            {
                vcIDSys = int.Parse(cboStock.SelectedValue.ToString());
            }
            if (vcIDSys <= 0)
            {
                ZARA.Message.ShowMessage("لطفا انبار فروش را مشخص نمایید", "انبار فروش!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (vcWhere != "")
            {
                // The stock and shift filters are appended to the same clause that every later
                // call reuses.
                vcWhere = vcWhere + " and dcidShift < 3 " + " and dcidSys=" + vcIDSys + "\n";
            }
            else
            {
                vcWhere = " where  dcidShift < 3 " + " and dcidSys=" + vcIDSys + "\n";
            }
            DataSet _ds = null;
            Boolean _Result = true;
            // The returned row count is shown to the user in the confirmation message before
            // anything is changed.
            var data = Cls_SO.Select_All(vcWhere, "");
            if (data != null && data.Rows.Count > 0)
            {
                DialogResult dr = ZARA.Message.ShowMessage("تعداد فاکتورهای انتخاب شده(فاکتورهایی که امکان انجام عملیات برای آنها امکان پذیر باشد) (" + data.Rows.Count + ") می باشد.آیا مایلید فاکتورها " + (bOPenFactor ? " باز " : " بسته ") + " شوند؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Only when closing on a client that is neither the server nor directly
                    // connected are the headers fetched for the kartable before closing. An empty
                    // result returns early, so no factor is closed. The "nothing to send" popup
                    // appears only when _Result comes back true.
                    if (ClsSyConstants.Server_Client != ClsSyConstants.enuServer_Client.سرور && !ClsSyConstants.bDirectConnectionServer && !this.bOPenFactor)
                    {
                        _Result = true;
                        _ds = Cls_SO.Select_All_ForKartable(vcWhere, out _Result);
                        if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                        {
                            if (_Result)
                            {
                                Popup.PopupManager.ShowPopup("موردی جهت ارسال به سرور یافت نشد");
                            }
                            return;
                        }
                    }
                    // The second argument is 0 when opening and 1 when closing. The returned count
                    // is the number reported in the popup.
                    int _res = Cls_SO.closeFactor(vcWhere, bOPenFactor ? 0 : 1);
                    Popup.PopupManager.ShowPopup("تعداد(" + _res + ") فاکتور با موفقیت " + (bOPenFactor ? " باز " : " بسته ") + "شد");
                    // This is the exact opposite of the condition at 592, so execution continues
                    // past here only when _ds was filled there.
                    if (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.سرور || ClsSyConstants.bDirectConnectionServer || bOPenFactor)
                    {
                        return;
                    }
                    // The folder has to exist before WriteXml can create the file inside it.
                    if (!System.IO.Directory.Exists(Application.StartupPath + @"\file_XML"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + @"\file_XML");
                    }
                    select objselect = new select();
                    _ds.WriteXml(Application.StartupPath + @"\file_XML\SaleHeader.xml");
                    var clsKartabl = new SelnoLix.Cls.Kartabl.clskartabl();
                    clsKartabl.dcid = -1;
                    clsKartabl.dcidSender = ClsSyConstants.dcidStation;
                    clsKartabl.dcidReciver = ClsSyConstants.dcidGeneralStation;
                    clsKartabl.dDateSend = DateTime.Now.Date;
                    // GetHashCode on an enum returns its underlying integer value, and that
                    // integer is what gets stored.
                    clsKartabl.dcDomainType = ClsSyConstants.enuKartable.سرفصل_فروش.GetHashCode();
                    clsKartabl.vcTimeSend = ClsDateTime.Time_Now();
                    clsKartabl.vcTableName = "tblSaleHeader";
                    clsKartabl.vcHeader = Text;
                    clsKartabl.dcidUserSend = ClsSyConstants.dcidUser;
                    clsKartabl.dcidSys = ClsSyConstants.dcidAnbarForosh;
                    // The XML written just above is read back as text, and single quotes are
                    // doubled before it is stored in the record.
                    clsKartabl.vcFile = System.IO.File.ReadAllText(Application.StartupPath + @"\file_XML\SaleHeader.xml").Replace("'", "''");
                    clsKartabl.dcidParent = null;
                    clsKartabl.dcDomainOPerate = ClsSyConstants.enuRecordeKartable.در_انتظار_ارسال.GetHashCode();
                    clsKartabl.UID = System.Guid.NewGuid();
                    if (clsKartabl.Write() > 0)
                    {
                        // Only after the kartable record is written does the shift on the same
                        // rows change to 2.
                        Cls_SO.Update_dcidShift_TO_SendInKartable(vcWhere, 2);
                        Popup.PopupManager.ShowPopup("فاکتورها با موفقیت در کارتابل ذخیره شدند");
                        if (ClsSyConstants.bSaleFactorSort)
                        {
                            using (Sale_FramWork2.Form.FrmGetText frmGetText = new Sale_FramWork2.Form.FrmGetText(""))
                            {
                            // The factor sort runs only when the entered text matches the fixed
                            // code exactly. Any other text, or cancelling the dialog, does
                            // nothing.
                            if (frmGetText.ShowDialog(this) == DialogResult.OK)
                            {
                                if (frmGetText.vcResult == "<SORT_CODE>")
                                {
                                    if (Cls_SO.RefreshSaleFactor())
                                    {
                                        Popup.PopupManager.ShowPopup("مرتب سازی فاکتورهای فروش با موفقیت انجام شد");
                                        return;
                                    }
                                    Popup.PopupManager.ShowPopup("مرتب سازی فاکتورهای فروش انجام نگرفت");
                                }
                            }
                            }
                        }
                    }
                    else
                    {
                        // By this point closeFactor has already closed the factors, but their
                        // shift is left unchanged.
                        ZARA.Message.ShowMessage("فاکتورها بسته شدند اما ثبت آنها در کارتابل انجام نشد", "کارتابل", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }


            }
            else
            {
                ZARA.Message.ShowMessage("در بازه انتخاب شده امکان انجام عملیات نمی باشد.ممکن است فاکتوری یافت نشده باشد و یا شرایط فاکتورهای مورد نظر به گونه ای باشد که این عملیات برای ان ها امکان پذیر نباشد.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both range radios share this handler, so the date and time inputs and the number inputs
        /// are always enabled opposite to each other.
        /// </summary>
        private void rbnDate_CheckedChanged(object sender, EventArgs e)
        {
            txt_startTime.Enabled = txt_EndTime.Enabled = txt_ToDate.Enabled = txt_FromDate.Enabled = rbnDate.Checked;
            txt_To.Enabled = txt_From.Enabled = rbnNumber.Checked;
        }

        private void FrmCloseFactor_Shown(object sender, EventArgs e)
        {
            try
            {

                ClsStock clsStock = new ClsStock();
                // Only enabled entries in the two domains are listed, and in client mode the list
                // is limited to this station.
                string vcWhere = (" where t.dcidDomain in(" + ClsSyConstants.enuConstant.انبار.GetHashCode().ToString() + "," + ClsSyConstants.enuConstant.فروشگاه.GetHashCode().ToString() + ") and t.bEnable=1 \n" +
                           (ClsSyConstants.Server_Client == ClsSyConstants.enuServer_Client.کلاینت ? " and dcidStation=" + ClsSyConstants.dcidStation.ToString() : ""));
                DataTable data = clsStock.Select_All(vcWhere);
                cboStock.DisplayMember = "vcName";
                cboStock.ValueMember = "dcid";
                cboStock.DataSource = data;
                // Preselects the configured sale stock. If loading throws, the error is swallowed
                // and the combo stays empty, so the click handler later asks the user to pick a
                // stock.
                cboStock.SelectedValue = ClsSyConstants.dcidAnbarForosh;
            }
            catch { }
        }



    }
}
