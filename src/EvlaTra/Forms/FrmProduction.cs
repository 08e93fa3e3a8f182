/*
 * Saves a production run: it checks the product grid and the stock choices, then writes the run
 * header with its raw-material, waste and cost lines. It then builds or refreshes up to three
 * stock documents linked to the run. The first moves materials out of the raw-material stock, the
 * second moves waste into the waste stock and the third moves products into the product stock.
 * Each document holds per-unit amounts multiplied by the product quantities and merged per item.
 * Depending on the stage flag, it then prices the documents through ClsIn_OutHeader and, at ثابت,
 * creates one or two accounting vouchers whose ids are kept on the header. All database work uses
 * one dbProductionEntities context that is saved at several points, so a run whose pricing fails
 * is still stored, at تجمیع.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ZARA;
using SelnoLix.Cls;
using static EvlaTra.Cls.ClsScript;
using MelteZo;
using Message = ZARA.Message;

namespace EvlaTra.Forms
{
    public partial class FrmProduction : ZARAForm
    {
        /// <summary>
        /// dcidDomainFlag is the stage written to the header and to every document, and it decides
        /// which later regions run. bNeedClose true asks a final question and closes the form on
        /// success; false skips the question and reloads the form instead. enuRialy picks the
        /// automatic pricing method used at the ریالی and ثابت stages, and دستی skips automatic
        /// pricing altogether.
        /// </summary>
        private void Save(int dcidDomainFlag, bool bNeedClose = true, Cls.ClsSyConstants.enuRialyType enuRialy = Cls.ClsSyConstants.enuRialyType.دستی)
        {
            // The grid table holds one row per product, with dcidKala as the product id and
            // dcValue as the quantity made in this run.
            var dt = this.Grid.DataSource as DataTable;
            // AcceptChanges drops rows marked deleted and commits edits, so dt.Rows.Count below
            // counts only live rows. Without it, deleted rows would stay in Rows but not in the
            // view, and the counts would differ and raise the warning for no reason.
            dt.AcceptChanges();
            // The filter keeps only products with a quantity above zero, and it stays on the view
            // once the checks pass.
            dt.DefaultView.RowFilter = " dcValue > 0 ";
            // A filtered copy with fewer rows than the table means at least one product is at zero
            // or below, and the user is asked whether to go on. Because of the short-circuit, the
            // question is asked only when the counts differ. Example: 4 rows with one at 0 give 4
            // against 3 and show the prompt.
            if (dt.Rows.Count != dt.DefaultView.ToTable().Rows.Count && Message.ShowMessage("در لیست محصولات، محصول با مقدار صفر وجود دارد \n لازم به ذکر است محصول با مقدار صفر  ثبت نخواهد شد \n آیا ادامه می دهید؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
            {
                // Cancelling clears the filter so the grid shows every product again before the
                // method leaves.
                dt.DefaultView.RowFilter = "";
                return;
            }
            // Reached when the user agreed or every quantity was positive. If no row is left above
            // zero, there is nothing to produce and the save stops.
            if (dt.DefaultView.ToTable().Rows.Count == 0)
            {
                Message.ShowMessage("هیچ محصولی انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The four combo checks run in this order and stop at the first empty one, moving
            // focus to it. The int casts on SelectedValue further down rely on none of them being
            // null.
            if (this.cboStkProduct.SelectedValue == null)
            {
                Message.ShowMessage("هیچ شناسنامه ای انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboStkProduct.Focus();
                return;
            }
            if (this.cboStockRawMaterial.SelectedValue == null)
            {
                Message.ShowMessage("انبار مواد اولیه انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboStockRawMaterial.Focus();
                return;
            }
            if (this.cboStockWasteMaterial.SelectedValue == null)
            {
                Message.ShowMessage("انبار ضایعات انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboStockWasteMaterial.Focus();
                return;
            }
            if (this.cboStockProduct.SelectedValue == null)
            {
                Message.ShowMessage("انبار محصول انتخاب نشده", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboStockProduct.Focus();
                return;
            }
            // The confirmation is asked only when the form will close afterwards; a call with
            // bNeedClose false goes straight on.
            if (bNeedClose == true && Message.ShowMessage("عملیات تولید ثبت شود؟", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            #region محاسبات دستوری قبل از ست 
            RefreshDbs();
            using (var db = new dbProductionEntities())
            {
                // productionHeader is kept on the form. For a new run _uIdHeader is Guid.Empty, so
                // the lookup finds nothing and a fresh header is made. For an edited run the
                // tracked entity is loaded, so the documents it already links to are reused below.
                productionHeader = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault() ?? new tblProductionHeader();

                // The database clock is read once, and this one value stamps every date set in
                // this call, so the header and all its documents carry the same time.
                DateTime dtNow = db.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();

                productionHeader.vcName = this.txtName.Text;
                productionHeader.vcCode = this.txtCode.Text;
                productionHeader.vcDescription = this.txtDescription.Text;
                productionHeader.dDateStart = this.mskdDateStart.SelectedDateTime;
                productionHeader.dDateEnd = this.mskDateComplete.SelectedDateTime;
                productionHeader.dcidDomain = dcidDomainFlag;
                // These casts unbox the selected values as int; the null checks above keep them
                // from meeting an empty choice.
                productionHeader.dcidShenasname = (int)this.cboStkProduct.SelectedValue;
                productionHeader.dcidStockRawMaterial = (int)this.cboStockRawMaterial.SelectedValue;
                productionHeader.dcidStockWasteMaterial = (int)this.cboStockWasteMaterial.SelectedValue;
                productionHeader.dcidStockProduct = (int)this.cboStockProduct.SelectedValue;
                // The same station id is written as both sender and receiver of the run.
                productionHeader.dcidSender = dcidStaion;
                productionHeader.dcidReciver = dcidStaion;
                productionHeader.bIsComplete = this.chkbEnable.Checked;
                productionHeader.bDel = false;

                // Raw and waste lines share tblProductionMaterials, and these two domain values
                // tell them apart.
                int dcidRaw = (int)Cls.ClsScript.EnuConstants.مواد_اولیه_در_فرمول_تولید;
                int dcidWaste = (int)Cls.ClsScript.EnuConstants.ضایعات_در_فرمول_تولید;

                bool bFirst = false;
                // An empty _uIdHeader marks a run never saved before. bFirst keeps that fact for
                // the rest of the method, because _uIdHeader is filled right away.
                if (this._uIdHeader == Guid.Empty)
                {
                    bFirst = true;
                    this._uIdHeader = Guid.NewGuid();
                    productionHeader.uId = this._uIdHeader;
                    productionHeader.dcidUser = ClsSetUserAccess._dcidUser;
                    productionHeader.dDate = dtNow;
                    // The run number is one more than the highest among runs not marked deleted.
                    // The cast to int? lets Max return null on an empty set, so the first run gets
                    // 0 + 1 = 1. With numbers 1, 2 and 5 in use, the next run gets 6.
                    productionHeader.dcNumber = (db.tblProductionHeaders.Where(w => w.bDel == false).Max(q => (int?)q.dcNumber) ?? 0) + 1;
                    db.tblProductionHeaders.Add(productionHeader);
                }
                else
                {
                    // For an edited run, only the last-change fields are stamped. The material and
                    // cost lines stored for it are removed so they can be rebuilt from the form's
                    // tables below, and repeated saves do not add duplicates.
                    productionHeader.dcidLastUser = ClsSetUserAccess._dcidUser;
                    productionHeader.dLastDate = dtNow;

                    //پاک کردن مواد اولیه موجود
                    db.tblProductionMaterials.RemoveRange(db.tblProductionMaterials.Where(q => q.uIdHeader == this._uIdHeader).ToArray());
                    db.tblProductionCosts.RemoveRange(db.tblProductionCosts.Where(q => q.uIdHeader == this._uIdHeader).ToArray());
                }

                // AcceptChanges drops rows deleted in the form, which would throw if read in the
                // loop. Each row is stored with its per-unit value as it stands now. The document
                // block later multiplies these rows by the product amounts, after their values
                // have already been copied into the new entities.
                this._dtRawMaterial.AcceptChanges();
                foreach (DataRow dr in this._dtRawMaterial.Rows)
                {
                    // dcidKalaProduct ties each material line to the product it is used for. That
                    // id is matched against the grid's dcidKala when the quantities are scaled
                    // later.
                    productionHeader.tblProductionMaterials.Add(new tblProductionMaterial()
                    {
                        uId = Guid.NewGuid(),
                        uIdHeader = this._uIdHeader,
                        dcidDomain = dcidRaw,
                        dcidKalaProduct = int.Parse(dr["dcidKalaProduct"].ToString()),
                        dcidKala = int.Parse(dr["dcidKala"].ToString()),
                        dcidUnit = int.Parse(dr["dcidUnit"].ToString()),
                        dcValue = decimal.Parse(dr["dcValue"].ToString())
                    });
                }

                // Waste lines go into the same collection as raw lines, marked with dcidWaste
                // instead of dcidRaw.
                this._dtWasteMaterial.AcceptChanges();
                foreach (DataRow dr in this._dtWasteMaterial.Rows)
                {
                    productionHeader.tblProductionMaterials.Add(new tblProductionMaterial()
                    {
                        uId = Guid.NewGuid(),
                        uIdHeader = this._uIdHeader,
                        dcidDomain = dcidWaste,
                        dcidKalaProduct = int.Parse(dr["dcidKalaProduct"].ToString()),
                        dcidKala = int.Parse(dr["dcidKala"].ToString()),
                        dcidUnit = int.Parse(dr["dcidUnit"].ToString()),
                        dcValue = decimal.Parse(dr["dcValue"].ToString())
                    });
                }

                // Cost rows are stored here at their per-unit price. The same _dtCost rows are
                // scaled by product quantity only in the voucher block, after these entities have
                // taken their values.
                this._dtCost.AcceptChanges();
                foreach (DataRow dr in this._dtCost.Rows)
                {
                    // The product id of a cost line comes from the dcidKala column of _dtCost.
                    productionHeader.tblProductionCosts.Add(new tblProductionCost()
                    {
                        uId = Guid.NewGuid(),
                        uIdHeader = this._uIdHeader,
                        dcidCertain = int.Parse(dr["dcidCertain"].ToString()),
                        dcidTafsil = int.Parse(dr["dcidTafsil"].ToString()),
                        dcidKalaProduct = int.Parse(dr["dcidKala"].ToString()),
                        dcPrice = long.Parse(dr["dcPrice"].ToString())
                    });
                }

                #endregion محاسبات دستوری قبل از ست



                #region ثبت حواله و رسید
                // dDateRialy is set for stage values above تجمیع, and dDateSanad only at ثابت. For
                // lower stages both stay null and are written as null to each document.
                DateTime? dDateRialy = null;
                DateTime? dDateSanad = null;
                if (dcidDomainFlag > (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع)
                {
                    dDateRialy = dtNow;
                }

                if (dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.ثابت)
                {
                    dDateSanad = dtNow;
                }

                // The issue document already linked to the run is reused when it exists, so a
                // re-save updates it instead of adding another.
                productionHeader.tblIn_OutHeader = productionHeader.tblIn_OutHeader ?? new tblIn_OutHeader();

                // Four user slots record who saved the document. The first save fills slot 1 and
                // sets slots 2 to 4 to zero. Each later save fills the first slot still at zero
                // and zeroes the ones after it. Example: saves by users 7, 9 and 7 leave 7, 9, 7,
                // 0. Once all four are filled, nothing changes.
                if (productionHeader.tblIn_OutHeader.dcidUser_1 == null)
                {
                    productionHeader.tblIn_OutHeader.dcidUser_1 = ClsSetUserAccess._dcidUser;
                    productionHeader.tblIn_OutHeader.dLastDate_1 = dtNow;
                    productionHeader.tblIn_OutHeader.dcidUser_2 = 0;
                    productionHeader.tblIn_OutHeader.dcidUser_3 = 0;
                    productionHeader.tblIn_OutHeader.dcidUser_4 = 0;
                }
                else if (productionHeader.tblIn_OutHeader.dcidUser_2 == 0)
                {
                    productionHeader.tblIn_OutHeader.dcidUser_2 = ClsSetUserAccess._dcidUser;
                    productionHeader.tblIn_OutHeader.dLastDate_2 = dtNow;
                    productionHeader.tblIn_OutHeader.dcidUser_3 = 0;
                    productionHeader.tblIn_OutHeader.dcidUser_4 = 0;
                }
                else if (productionHeader.tblIn_OutHeader.dcidUser_3 == 0)
                {
                    productionHeader.tblIn_OutHeader.dcidUser_3 = ClsSetUserAccess._dcidUser;
                    productionHeader.tblIn_OutHeader.dLastDate_3 = dtNow;
                    productionHeader.tblIn_OutHeader.dcidUser_4 = 0;
                }
                else if (productionHeader.tblIn_OutHeader.dcidUser_4 == 0)
                {
                    productionHeader.tblIn_OutHeader.dcidUser_4 = ClsSetUserAccess._dcidUser;
                    productionHeader.tblIn_OutHeader.dLastDate_4 = dtNow;
                }


                // Documents are built or rebuilt on a first save and at the موقت and تجمیع stages.
                // An existing run saved at a later stage keeps its documents as they are, and its
                // header and line changes are committed by the later SaveChanges calls.
                if (bFirst || dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.موقت || dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع)
                {
                    // Each product row scales the raw-material rows that belong to it. A material
                    // needing 2.5 per unit of a product made 4 times becomes 10, and a product at
                    // 0 sets its materials to 0. Rows whose dcidKala does not parse, or whose
                    // values cannot be cast, are skipped by the empty catch. _dtRawMaterial is
                    // changed in place, so this runs only after the material entities were created
                    // above.
                    foreach (DataRow dr in (Grid.DataSource as DataTable).Rows)
                    {
                        try
                        {
                            int.Parse(dr["dcidKala"].ToString());

                            //بدست آوردن تعداد تولید بابت هر مدل

                            foreach (DataRow dRow in this._dtRawMaterial.Rows)
                            {
                                if (dRow["dcidKalaProduct"].ToString() == dr["dcidKala"].ToString())
                                {
                                    dRow["dcValue"] = (decimal)dRow["dcValue"] * (decimal)dr["dcValue"];
                                }
                            }
                        }
                        catch (Exception)
                        {


                        }

                    }


                    // The issue document gets lines only when raw-material rows exist.
                    // CopyToDataTable further down throws on an empty sequence, and this check
                    // keeps that from happening.
                    if (_dtRawMaterial.Rows.Count > 0)
                    {
                        if (bFirst)
                        {
                            // Numbering and fixed fields are set only on the first save. The
                            // number is one more than the highest dcNo of this type sent from the
                            // same raw-material stock, or 1 when there is none. dcAtf and
                            // dcNo_Sender take the same number.
                            int dcidDomainType = (int)SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله;
                            //صورت تو در تویی برای قاطی نشدن با بقیه جایی حواله ها که دارای 
                            //همان دامین و همان انبار هستند
                            int dcMax = db.tblIn_OutHeader.Where(q => q.dcDomainType == dcidDomainType && q.dcidSender == productionHeader.dcidStockRawMaterial).Max(q => q.dcNo) ?? 0;

                            productionHeader.tblIn_OutHeader.dcNo = dcMax + 1;
                            productionHeader.tblIn_OutHeader.dcAtf = dcMax + 1;
                            productionHeader.tblIn_OutHeader.dcDomainType = dcidDomainType;
                            productionHeader.tblIn_OutHeader.dcDiscount = 0;
                            productionHeader.tblIn_OutHeader.dcOverPrice = 0;
                            productionHeader.tblIn_OutHeader.dcTax = 0;
                            productionHeader.tblIn_OutHeader.dcidSanad = 0;
                            productionHeader.tblIn_OutHeader.dcPrice = 0;
                            productionHeader.tblIn_OutHeader.dcDiscountRow = 0;
                            productionHeader.tblIn_OutHeader.dcOverPriceRow = 0;
                            productionHeader.tblIn_OutHeader.bDel = false;
                            productionHeader.tblIn_OutHeader.vcExplain = "حواله به تولید شماره :" + productionHeader.dcNumber;
                            productionHeader.tblIn_OutHeader.dcNo_Reciver = null;
                            productionHeader.tblIn_OutHeader.dcidSupplier = null;

                            productionHeader.tblIn_OutHeader.dcNo_Sender = productionHeader.tblIn_OutHeader.dcNo;
                        }

                        // The fields from here on are refreshed on every pass, so changes to
                        // stocks, dates or the stage reach the document. dcFactor links it to the
                        // run number.
                        productionHeader.tblIn_OutHeader.dcFactor = productionHeader.dcNumber;

                        // Materials leave the raw-material stock and go to the stock chosen as
                        // dcidShenasname, dated by the run's start date.
                        productionHeader.tblIn_OutHeader.dcidSender = productionHeader.dcidStockRawMaterial;
                        productionHeader.tblIn_OutHeader.dcidReciver = productionHeader.dcidShenasname;
                        productionHeader.tblIn_OutHeader.dDate = productionHeader.dDate;
                        productionHeader.tblIn_OutHeader.dDateFactor = productionHeader.dDateStart;
                        productionHeader.tblIn_OutHeader.dcidProvider = null;
                        productionHeader.tblIn_OutHeader.dcDomainFlag = dcidDomainFlag;
                        productionHeader.tblIn_OutHeader.dDateRialy = dDateRialy;
                        productionHeader.tblIn_OutHeader.dDateSanad = dDateSanad;
                        // dcLevel counts saves at stages other than موقت. A first save at تجمیع
                        // turns null into 1, a later تجمیع save makes it 2, and a موقت save adds
                        // nothing.
                        productionHeader.tblIn_OutHeader.dcLevel = (productionHeader.tblIn_OutHeader.dcLevel ?? 0) + (dcidDomainFlag != (int)SelnoLix.Cls.ClsSyConstants.enuSave.موقت ? 1 : 0);
                        // Lines are merged per material across products: kala 7 needed 10 for one
                        // product and 4 for another becomes a single line of 14. NewRow gives the
                        // matching schema without adding the row to _dtRawMaterial. Field<int> and
                        // Field<decimal> need dcidKala typed as int and dcValue as decimal.
                        DataTable dtRaw = _dtRawMaterial.AsEnumerable().GroupBy(q => q.Field<int>("dcidKala")).Select(z =>
                        {
                            DataRow drNew = _dtRawMaterial.NewRow();

                            drNew["dcidKala"] = z.Key;
                            drNew["dcValue"] = z.Sum(r => r.Field<decimal>("dcValue"));
                            return drNew;

                        }).CopyToDataTable();


                        // Existing body lines are removed before the merged lines are added, so a
                        // rebuild replaces them instead of adding to them.
                        db.tblIn_OutBody.RemoveRange(productionHeader.tblIn_OutHeader.tblIn_OutBody);
                        foreach (DataRow d in dtRaw.Rows)
                        {
                            productionHeader.tblIn_OutHeader.tblIn_OutBody.Add(new tblIn_OutBody()
                            {

                                dcidkala = int.Parse(d["dcidKala"].ToString()),
                                dcNum = decimal.Parse(d["dcValue"].ToString()),
                                dcPrice = 0,
                                dcDiscount = 0,
                                vcExplain = "",
                                dcPercentDiscount = 0,
                                dcUnitDiscount = 0,
                                dcAddPrice = 0,
                                dcRealPrice = 0
                            });
                        }
                    }



                    // The waste document is created or reused only when waste rows exist. A run
                    // without waste can leave tblIn_OutHeader1 null, which the voucher block meets
                    // when it reads document ids inside try blocks.
                    if (this._dtWasteMaterial.Rows.Count > 0)
                    {
                        productionHeader.tblIn_OutHeader1 = productionHeader.tblIn_OutHeader1 ?? new tblIn_OutHeader();

                        // This scales the waste rows in place by product quantity, the same way
                        // the raw-material rows were scaled above.
                        foreach (DataRow dr in (Grid.DataSource as DataTable).Rows)
                        {
                            try
                            {
                                int.Parse(dr["dcidKala"].ToString());

                                //بدست آوردن تعداد تولید بابت هر مدل

                                foreach (DataRow dRow in this._dtWasteMaterial.Rows)
                                {
                                    if (dRow["dcidKalaProduct"].ToString() == dr["dcidKala"].ToString())
                                    {
                                        dRow["dcValue"] = (decimal)dRow["dcValue"] * (decimal)dr["dcValue"];
                                    }
                                }
                            }
                            catch (Exception)
                            {


                            }

                        }

                        if (bFirst)
                        {
                            // The number is one more than the highest dcNo of type رسید_تولید
                            // whose sender is the raw-material stock, or 1 when there is none.
                            // dcAtf, dcNo_Sender and dcNo_Reciver all take that number.
                            int dcidDomainType = (int)SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_تولید;
                            ////صورت تو در تویی برای قاطی نشدن با بقیه جایی حواله ها که دارای 
                            ////همان دامین و همان انبار هستند
                            int dcMax = db.tblIn_OutHeader.Where(q => q.dcDomainType == dcidDomainType && q.dcidSender == productionHeader.dcidStockRawMaterial).Max(q => q.dcNo) ?? 0;


                            productionHeader.tblIn_OutHeader1.dcDomainType = dcidDomainType;
                            productionHeader.tblIn_OutHeader1.dcNo = dcMax + 1;
                            productionHeader.tblIn_OutHeader1.dcAtf = productionHeader.tblIn_OutHeader1.dcNo;
                            productionHeader.tblIn_OutHeader1.dcFactor = productionHeader.dcNumber;
                            productionHeader.tblIn_OutHeader1.dcNo_Sender = productionHeader.tblIn_OutHeader1.dcNo;
                            productionHeader.tblIn_OutHeader1.dcNo_Reciver = productionHeader.tblIn_OutHeader1.dcNo;
                            productionHeader.tblIn_OutHeader1.dcDiscount = 0;
                            productionHeader.tblIn_OutHeader1.dcOverPrice = 0;
                            productionHeader.tblIn_OutHeader1.dcTax = 0;
                            productionHeader.tblIn_OutHeader1.dcidSanad = 0;
                            productionHeader.tblIn_OutHeader1.dcidProvider = null;
                            productionHeader.tblIn_OutHeader1.bDel = false;
                            productionHeader.tblIn_OutHeader1.dcPrice = 0;
                            productionHeader.tblIn_OutHeader1.vcExplain = "رسید از تولید ضایعات تولید شماره :" + productionHeader.dcNumber;
                            productionHeader.tblIn_OutHeader1.dcidSupplier = null;
                            productionHeader.tblIn_OutHeader1.dcDiscountRow = 0;
                            productionHeader.tblIn_OutHeader1.dcOverPriceRow = 0;
                        }

                        // Waste goes from the dcidShenasname stock into the waste stock, dated by
                        // the run's end date.
                        productionHeader.tblIn_OutHeader1.dcidSender = productionHeader.dcidShenasname;
                        productionHeader.tblIn_OutHeader1.dcidReciver = productionHeader.dcidStockWasteMaterial;
                        productionHeader.tblIn_OutHeader1.dDate = productionHeader.dDate;
                        productionHeader.tblIn_OutHeader1.dDateFactor = productionHeader.dDateEnd;
                        productionHeader.tblIn_OutHeader1.dcDomainFlag = dcidDomainFlag;
                        productionHeader.tblIn_OutHeader1.dDateRialy = dDateRialy;
                        productionHeader.tblIn_OutHeader1.dDateSanad = dDateSanad;
                        // The user slots are copied from the issue document, which was updated
                        // just above, so every document of the run carries the same slot values.
                        productionHeader.tblIn_OutHeader1.dcidUser_1 = productionHeader.tblIn_OutHeader.dcidUser_1;
                        productionHeader.tblIn_OutHeader1.dLastDate_1 = productionHeader.tblIn_OutHeader.dLastDate_1;
                        productionHeader.tblIn_OutHeader1.dcidUser_2 = productionHeader.tblIn_OutHeader.dcidUser_2; ;
                        productionHeader.tblIn_OutHeader1.dLastDate_2 = productionHeader.tblIn_OutHeader.dLastDate_2;
                        productionHeader.tblIn_OutHeader1.dcidUser_3 = productionHeader.tblIn_OutHeader.dcidUser_3; ;
                        productionHeader.tblIn_OutHeader1.dLastDate_3 = productionHeader.tblIn_OutHeader.dLastDate_3;
                        productionHeader.tblIn_OutHeader1.dcidUser_4 = productionHeader.tblIn_OutHeader.dcidUser_4; ;
                        productionHeader.tblIn_OutHeader1.dLastDate_4 = productionHeader.tblIn_OutHeader.dLastDate_4;
                        productionHeader.tblIn_OutHeader1.dcLevel = (productionHeader.tblIn_OutHeader1.dcLevel ?? 0) + (dcidDomainFlag != (int)SelnoLix.Cls.ClsSyConstants.enuSave.موقت ? 1 : 0);

                        // Waste lines are merged per item the same way as raw-material lines, one
                        // body line for each dcidKala.
                        DataTable dtRaw = _dtWasteMaterial.AsEnumerable().GroupBy(q => q.Field<int>("dcidKala")).Select(z =>
                        {
                            DataRow drNew = _dtWasteMaterial.NewRow();

                            drNew["dcidKala"] = z.Key;
                            drNew["dcValue"] = z.Sum(r => r.Field<decimal>("dcValue"));
                            return drNew;

                        }).CopyToDataTable();


                        db.tblIn_OutBody.RemoveRange(productionHeader.tblIn_OutHeader1.tblIn_OutBody);
                        foreach (DataRow d in dtRaw.Rows)
                        {
                            productionHeader.tblIn_OutHeader1.tblIn_OutBody.Add(new tblIn_OutBody()
                            {

                                dcidkala = int.Parse(d["dcidKala"].ToString()),
                                dcNum = decimal.Parse(d["dcValue"].ToString()),
                                dcPrice = 0,
                                dcDiscount = 0,
                                vcExplain = "",
                                dcPercentDiscount = 0,
                                dcUnitDiscount = 0,
                                dcAddPrice = 0,
                                dcRealPrice = 0
                            });
                        }
                    }

                    // The product document is built when the grid has any rows, including those at
                    // zero. The lines themselves are limited to positive quantities further down.
                    if (dt.Rows.Count > 0)
                    {

                        productionHeader.tblIn_OutHeader2 = productionHeader.tblIn_OutHeader2 ?? new tblIn_OutHeader();

                        if (bFirst)
                        {
                            // The number is one more than the highest dcNo of type رسید_تولید sent
                            // from the dcidShenasname stock, or 1 when there is none.
                            int dcidDomainType = (int)SelnoLix.Cls.ClsSyConstants.enuIN_Out.رسید_تولید;
                            ////صورت تو در تویی برای قاطی نشدن با بقیه جایی حواله ها که دارای 
                            ////همان دامین و همان انبار هستند
                            int dcMax = db.tblIn_OutHeader.Where(q => q.dcDomainType == dcidDomainType && q.dcidSender == productionHeader.dcidShenasname).Max(q => q.dcNo) ?? 0;



                            productionHeader.tblIn_OutHeader2.dcNo = dcMax + 1;
                            productionHeader.tblIn_OutHeader2.dcAtf = productionHeader.tblIn_OutHeader2.dcNo;
                            productionHeader.tblIn_OutHeader2.dcDomainType = dcidDomainType;
                            productionHeader.tblIn_OutHeader2.dcDiscount = 0;
                            productionHeader.tblIn_OutHeader2.dcOverPrice = 0;
                            productionHeader.tblIn_OutHeader2.dcTax = 0;
                            productionHeader.tblIn_OutHeader2.dcidSanad = 0;
                            productionHeader.tblIn_OutHeader2.dcidProvider = null;
                            productionHeader.tblIn_OutHeader2.bDel = false;
                            productionHeader.tblIn_OutHeader2.dcPrice = 0;
                            productionHeader.tblIn_OutHeader2.vcExplain = "رسید از عملیات تولید شماره :" + productionHeader.dcNumber;
                            productionHeader.tblIn_OutHeader2.dcNo_Sender = productionHeader.tblIn_OutHeader2.dcNo;
                            productionHeader.tblIn_OutHeader2.dcNo_Reciver = null;
                            productionHeader.tblIn_OutHeader2.dcidSupplier = null;
                            productionHeader.tblIn_OutHeader2.dcDiscountRow = 0;
                            productionHeader.tblIn_OutHeader2.dcOverPriceRow = 0;
                        }


                        productionHeader.tblIn_OutHeader2.dcFactor = productionHeader.dcNumber;

                        // Products go from the dcidShenasname stock into the product stock, dated
                        // by the end date.
                        productionHeader.tblIn_OutHeader2.dcidSender = productionHeader.dcidShenasname;
                        productionHeader.tblIn_OutHeader2.dcidReciver = productionHeader.dcidStockProduct;
                        productionHeader.tblIn_OutHeader2.dDate = productionHeader.dDate;
                        productionHeader.tblIn_OutHeader2.dDateFactor = productionHeader.dDateEnd;
                        productionHeader.tblIn_OutHeader2.dcDomainFlag = dcidDomainFlag;
                        productionHeader.tblIn_OutHeader2.dDateRialy = dDateRialy;
                        productionHeader.tblIn_OutHeader2.dDateSanad = dDateSanad;
                        productionHeader.tblIn_OutHeader2.dcidUser_1 = productionHeader.tblIn_OutHeader.dcidUser_1;
                        productionHeader.tblIn_OutHeader2.dLastDate_1 = productionHeader.tblIn_OutHeader.dLastDate_1;
                        productionHeader.tblIn_OutHeader2.dcidUser_2 = productionHeader.tblIn_OutHeader.dcidUser_2; ;
                        productionHeader.tblIn_OutHeader2.dLastDate_2 = productionHeader.tblIn_OutHeader.dLastDate_2;
                        productionHeader.tblIn_OutHeader2.dcidUser_3 = productionHeader.tblIn_OutHeader.dcidUser_3; ;
                        productionHeader.tblIn_OutHeader2.dLastDate_3 = productionHeader.tblIn_OutHeader.dLastDate_3;
                        productionHeader.tblIn_OutHeader2.dcidUser_4 = productionHeader.tblIn_OutHeader.dcidUser_4; ;
                        productionHeader.tblIn_OutHeader2.dLastDate_4 = productionHeader.tblIn_OutHeader.dLastDate_4;
                        productionHeader.tblIn_OutHeader2.dcLevel = (productionHeader.tblIn_OutHeader2.dcLevel ?? 0) + (dcidDomainFlag != (int)SelnoLix.Cls.ClsSyConstants.enuSave.موقت ? 1 : 0);
                        db.tblIn_OutBody.RemoveRange(productionHeader.tblIn_OutHeader2.tblIn_OutBody);
                        // Each row with a quantity above zero becomes a line; products with zero
                        // or less are left out, as the warning says. Rows that fail to parse are
                        // skipped by the empty catch.
                        foreach (DataRow d in dt.Select(" dcValue > 0 "))
                        {
                            try
                            {
                                productionHeader.tblIn_OutHeader2.tblIn_OutBody.Add(new tblIn_OutBody()
                                {

                                    dcidkala = int.Parse(d["dcidKala"].ToString()),
                                    dcNum = decimal.Parse(d["dcValue"].ToString()),
                                    dcPrice = 0,
                                    dcDiscount = 0,
                                    vcExplain = "",
                                    dcPercentDiscount = 0,
                                    dcUnitDiscount = 0,
                                    dcAddPrice = 0,
                                    dcRealPrice = 0
                                });
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }


                    // One SaveChanges stores the header, its lines and the documents. The pricing
                    // and voucher steps below read the documents' dcid values after this save.
                    db.SaveChanges();

                }
                #endregion ثبت حواله و رسید


                #region  ریالی حواله و رسید تولید

                // Pricing runs only at the ریالی and ثابت stages. Each failure path below lowers
                // the run header's stage to تجمیع, saves, reloads the form and stops.
                if (dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.ریالی || dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.ثابت)
                {
                    var clsIn_OutHeader = new SelnoLix.Cls.ClsIn_OutHeader();

                    #region چک ریالی بودن
                    // With دستی no automatic pricing is tried, and the method goes straight to the
                    // save at the end of this region.
                    if (enuRialy != Cls.ClsSyConstants.enuRialyType.دستی)
                    {
                        // Check_ForAtuRialy returns an empty string when automatic pricing may go
                        // ahead. The waste document is checked only when waste rows exist and the
                        // issue document passed.
                        var vcState = clsIn_OutHeader.Check_ForAtuRialy(productionHeader.tblIn_OutHeader.dcid);

                        if (this._dtWasteMaterial.Rows.Count > 0 && vcState == "")
                        {
                            vcState = clsIn_OutHeader.Check_ForAtuRialy(productionHeader.tblIn_OutHeader1.dcid);
                        }

                        if (vcState != "")
                        {
                            productionHeader.dcidDomain = (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع;
                            Message.ShowMessage(vcState, "عدم امکان ریالی کردن", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            db.SaveChanges();
                            LoadData();
                            return;
                        }

                        // The enuRialy value selects the pricing method for the issue document,
                        // and dcCountErr takes the count the method returns. A count above zero
                        // leads to the manual pricing dialog.
                        int dcCountErr = 0;
                        switch (enuRialy)
                        {
                            case Cls.ClsSyConstants.enuRialyType.آخرین:
                                dcCountErr += clsIn_OutHeader.Atu_Rialy_lastPrice(productionHeader.tblIn_OutHeader.dcid);
                                break;
                            case Cls.ClsSyConstants.enuRialyType.میانگین:
                                dcCountErr += clsIn_OutHeader.Atu_Rialy_AvG(productionHeader.tblIn_OutHeader.dcid);
                                break;
                            case Cls.ClsSyConstants.enuRialyType.فایفو:
                                dcCountErr += clsIn_OutHeader.Atu_Rialy_FIFO(productionHeader.tblIn_OutHeader.dcid);
                                break;
                            case Cls.ClsSyConstants.enuRialyType.دستی:
                                break;
                            default:
                                break;
                        }

                        if (dcCountErr > 0)
                        {
                            Message.ShowMessage("کاربر گرامی تعداد  ( " + dcCountErr.ToString() + " ) کالای بدون ریال در سند حواله مواد اولیه وجود دارد .برای ریالی کردن این سند باید .سند به صورت خودکار برای شما باز می شود ", "عدم ریالی شدن به صورت کامل", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // When items are left without a price, the issue opens for manual
                            // pricing. The dialog saves through its own connection, so its stage
                            // is read back from the database, not from the entity held here. If it
                            // is still below ریالی, the run drops back to تجمیع, as when pricing is
                            // blocked above, is saved there and the method stops.
                            new SelnoLix.Frm.FrmIn_Out_Header(productionHeader.tblIn_OutHeader.dcid, SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله, SelnoLix.Cls.ClsSyConstants.enuSave.ریالی).ShowDialog();
                            if (db.tblIn_OutHeader.AsNoTracking().Where(q => q.dcid == productionHeader.tblIn_OutHeader.dcid).FirstOrDefault().dcDomainFlag < (int)SelnoLix.Cls.ClsSyConstants.enuSave.ریالی)
                            {
                                productionHeader.dcidDomain = (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع;
                                db.SaveChanges();
                                LoadData();
                                return;
                            }
                        }

                        // When waste rows exist, the waste document is priced with the same method
                        // selected by enuRialy, and its count is added to dcCountErr.
                        if (this._dtWasteMaterial.Rows.Count > 0)
                        {

                            switch (enuRialy)
                            {
                                case Cls.ClsSyConstants.enuRialyType.آخرین:
                                    dcCountErr += clsIn_OutHeader.Atu_Rialy_lastPrice(productionHeader.tblIn_OutHeader1.dcid);
                                    break;
                                case Cls.ClsSyConstants.enuRialyType.میانگین:
                                    dcCountErr += clsIn_OutHeader.Atu_Rialy_AvG(productionHeader.tblIn_OutHeader1.dcid);
                                    break;
                                case Cls.ClsSyConstants.enuRialyType.فایفو:
                                    dcCountErr += clsIn_OutHeader.Atu_Rialy_FIFO(productionHeader.tblIn_OutHeader1.dcid);
                                    break;
                                case Cls.ClsSyConstants.enuRialyType.دستی:
                                    break;
                                default:
                                    break;
                            }

                            if (dcCountErr > 0)
                            {
                                Message.ShowMessage("کاربر گرامی تعداد  ( " + dcCountErr.ToString() + " ) کالای بدون ریال در سند حواله مواد اولیه وجود دارد .برای ریالی کردن این سند باید از ریالی کردن دستی استفاده نمایید.سند به صورت خودکار برای شما باز می شود ", "عدم ریالی شدن به صورت کامل", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                // The waste document opens for manual pricing in the same way. Its
                                // stored stage is then read back without tracking and compared
                                // with ریالی.
                                new SelnoLix.Frm.FrmIn_Out_Header(productionHeader.tblIn_OutHeader1.dcid, SelnoLix.Cls.ClsSyConstants.enuIN_Out.حواله_تولید, SelnoLix.Cls.ClsSyConstants.enuSave.ریالی).ShowDialog();
                                if (db.tblIn_OutHeader.AsNoTracking().Where(q => q.dcid == productionHeader.tblIn_OutHeader1.dcid).FirstOrDefault().dcDomainFlag < (int)SelnoLix.Cls.ClsSyConstants.enuSave.ریالی)
                                {
                                    productionHeader.dcidDomain = (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع;
                                    db.SaveChanges();
                                    LoadData();
                                    return;
                                }
                            }
                        }



                        try
                        {
                            // RialyResidAzTolid is given the run's uId after both documents have
                            // passed pricing. Any exception it throws is handled by the catch
                            // below.
                            RialyResidAzTolid(productionHeader.uId);
                        }
                        catch (Exception ex)
                        {
                            // As when pricing is blocked above: the run drops back to تجمیع and is saved there.
                            productionHeader.dcidDomain = (int)SelnoLix.Cls.ClsSyConstants.enuSave.تجمیع;
                            Message.ShowMessage(ex.Message, "عدم امکان ریالی کردن", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            db.SaveChanges();
                            LoadData();
                            return;
                        }
                    }

                    #endregion چک ریالی بودن
                    // Commits the header and the document changes made since the last save,
                    // including the stage set at the top.
                    db.SaveChanges();
                }

                #endregion  ریالی حواله و رسید تولید

                #region تشکیل سند و ریالی کردن
                // Accounting vouchers are made only at the ثابت stage.
                if (dcidDomainFlag == (int)SelnoLix.Cls.ClsSyConstants.enuSave.ثابت)
                {
                    // A run that already has a first voucher gets no new one. That voucher opens
                    // in the document form at its highest line order, as an MDI child of this
                    // form's parent.
                    if (productionHeader.dcidAcc_1 > 0)
                    {
                        int dcidTmp = productionHeader.dcidAcc_1 ?? -1;
                        int dcOrderTmp = productionHeader.tbl_Acc_DocumentHeader.tbl_Acc_DocumentBody.Max(q => q.dcOrder).Value;


                        (new SelvaTec.Frm.frm_Acc_DocNew(dcidTmp, dcOrderTmp) { MdiParent = this.MdiParent }).Show();
                    }
                    else
                    {
                        // Before any voucher is made, each cost row is scaled by its product's
                        // quantity and truncated to a whole number. For example, 1,250 per unit
                        // times 2.5 units gives 3,125, and 333 times 0.5 gives 166.5, stored as
                        // 166.
                        foreach (DataRow dr in (Grid.DataSource as DataTable).Rows)
                        {
                            int.Parse(dr["dcidKala"].ToString());

                            foreach (DataRow drCost in this._dtCost.Rows)
                            {
                                if (drCost["dcidKala"].ToString() == dr["dcidKala"].ToString())
                                {
                                    drCost["dcPrice"] = Decimal.ToInt64(Decimal.Truncate((long)drCost["dcPrice"] * (decimal)dr["dcValue"]));
                                }

                            }
                        }





                        // Vouchers are made only when the end date falls inside the accounting
                        // year. Otherwise the method returns and the final save below does not
                        // run. Every return from here on reads the stored per-unit lines back
                        // (LoadDb), so the totals made above do not stay in the tables.
                        if (SelvaTec.Classes.cls_Acc_Configs.bCheckDateBeInAccYear(productionHeader.dDateEnd) == false)
                        {
                            LoadDb();
                            return;
                        }

                        {
                            // dtIds carries, in one int column, the ids of the documents a voucher
                            // is built from.
                            DataTable dtIds = new DataTable();
                            dtIds.Columns.Add("dcid", typeof(int));

                            // When the run starts and ends on the same day, one voucher covers all
                            // documents. Otherwise the issue document gets a voucher on the start
                            // date and the two receipts get one on the completion date.
                            if (this.mskdDateStart.SelectedDateTime.Date == this.mskDateComplete.SelectedDateTime.Date)
                            {
                                // The reference dialog is shown for the run's date span. Any
                                // answer but OK reloads the per-unit lines and stops before any
                                // voucher is made.
                                SelvaTec.Frm.frm_Acc_SearchCodeRefrence frm = new SelvaTec.Frm.frm_Acc_SearchCodeRefrence(SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant.تجمیع_حسابداری_سیستم_تولید, mskdDateStart.SelectedDateTime.Date, mskDateComplete.SelectedDateTime.Date, true);
                                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    LoadDb();
                                    return;
                                }

                                // A blank explanation falls back to a fixed default text.
                                string vcTmp = frm.txtExplain.Text == "" ? "سند خودکار از سیستم تولید" : frm.txtExplain.Text;
                                int dcSelectedCodeRefrenceTmp = frm.dcSelectedCodeRefrence;
                                int dcidSelectedTmp = frm.dcidSelected;

                                // Reading the dcid of a document that was never created throws,
                                // and the empty catch leaves that id out. A run with no waste
                                // document therefore sends only the issue and product documents.
                                try
                                {
                                    dtIds.Rows.Add(productionHeader.tblIn_OutHeader.dcid);
                                }
                                catch (Exception)
                                {


                                }

                                try
                                {
                                    dtIds.Rows.Add(productionHeader.tblIn_OutHeader1.dcid);
                                }
                                catch (Exception)
                                {


                                }
                                try
                                {
                                    dtIds.Rows.Add(productionHeader.tblIn_OutHeader2.dcid);
                                }
                                catch (Exception)
                                {


                                }

                                // The generator returns the new voucher id. Zero or less means no
                                // voucher was made, and the run stops with its tables reloaded.
                                dcidSelectedTmp = SelvaTec.Classes.cls_Acc_OtherSysMethods.Execute_AutoGenerateDoc_Production(dtIds, this, dcSelectedCodeRefrenceTmp, vcTmp);

                                if (dcidSelectedTmp <= 0) { LoadDb(); return; }

                                // SaveCost gets the new voucher id and this same context, before
                                // that id is stored on the header as dcidAcc_1.
                                SaveCost(dcidSelectedTmp, db); //ثبت هزینه                            

                                productionHeader.dcidAcc_1 = dcidSelectedTmp;
                            }
                            else
                            {
                                // The first voucher is dated on the start date alone and covers
                                // only the issue document. That document exists from the earlier
                                // step, so no try is needed around its id.
                                SelvaTec.Frm.frm_Acc_SearchCodeRefrence frm = new SelvaTec.Frm.frm_Acc_SearchCodeRefrence(SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant.تجمیع_حسابداری_سیستم_تولید, mskdDateStart.SelectedDateTime.Date, mskdDateStart.SelectedDateTime.Date, true);
                                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    LoadDb();
                                    return;
                                }

                                string vcTmp = frm.txtExplain.Text == "" ? "سند خودکار از سیستم تولید بابت  مواد اولیه و ضایعات" : frm.txtExplain.Text;
                                int dcSelectedCodeRefrenceTmp = frm.dcSelectedCodeRefrence;
                                int dcidSelectedTmp = frm.dcidSelected;


                                dtIds.Rows.Add(productionHeader.tblIn_OutHeader.dcid);

                                dcidSelectedTmp = SelvaTec.Classes.cls_Acc_OtherSysMethods.Execute_AutoGenerateDoc_Production(dtIds, this, dcSelectedCodeRefrenceTmp, vcTmp);

                                if (dcidSelectedTmp <= 0) { LoadDb(); return; }

                                productionHeader.dcidAcc_1 = dcidSelectedTmp;
                                // The first voucher's link is stored now, so a cancelled or failed
                                // second voucher does not lose it.
                                db.SaveChanges();

                                // The second reference dialog uses the completion date for both
                                // bounds.
                                frm = new SelvaTec.Frm.frm_Acc_SearchCodeRefrence(SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant.تجمیع_حسابداری_سیستم_تولید, mskDateComplete.SelectedDateTime.Date, mskDateComplete.SelectedDateTime.Date, true);
                                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    LoadDb();
                                    return;
                                }

                                // Clearing removes the issue id, so the second voucher covers only
                                // the receipt documents.
                                dtIds.Clear();

                                vcTmp = frm.txtExplain.Text == "" ? "سند خودکار از سیستم تولید بابت  محصولات تولید شده و هزینه های تولید" : frm.txtExplain.Text;
                                dcSelectedCodeRefrenceTmp = frm.dcSelectedCodeRefrence;
                                dcidSelectedTmp = frm.dcidSelected;
                                try
                                {
                                    dtIds.Rows.Add(productionHeader.tblIn_OutHeader1.dcid);
                                }
                                catch (Exception)
                                {


                                }

                                try
                                {
                                    dtIds.Rows.Add(productionHeader.tblIn_OutHeader2.dcid);
                                }
                                catch (Exception)
                                {


                                }

                                dcidSelectedTmp = SelvaTec.Classes.cls_Acc_OtherSysMethods.Execute_AutoGenerateDoc_Production(dtIds, this, dcSelectedCodeRefrenceTmp, vcTmp);

                                if (dcidSelectedTmp <= 0) { LoadDb(); return; }

                                SaveCost(dcidSelectedTmp, db); //ثبت هزینه                            

                                // The second voucher's id goes to dcidAcc_2, and the final save
                                // below stores it.
                                productionHeader.dcidAcc_2 = dcidSelectedTmp;




                            }
                        }
                    }

                }
                try
                {
                    // This commits the voucher links and any header changes. If it fails, the
                    // error is shown, the run's per-unit lines are read back and the form stays
                    // open.
                    db.SaveChanges();
                    // DialogResult is set to Yes before the form closes or reloads, so a caller
                    // sees Yes in both cases.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    if (bNeedClose == true)
                    {
                        Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
                        this.Close();
                    }
                    else
                    {
                        this.LoadData();
                    }
                    return;

                }
                catch (Exception ex)
                {
                    Message.ShowMessage(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoadDb();
                    return;
                }

                #endregion تشکیل سند و ریالی کردن
            }
        }
    }
}
