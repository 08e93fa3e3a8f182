/*
 * Keeps the production form's material and cost tables in step with its product grid, and turns
 * the cost table into accounting lines. AddKala copies a product's formula lines into three
 * in-memory tables (_dtRawMaterial, _dtWasteMaterial, _dtCost), and DeleteKala marks them deleted.
 * RefreshDbs uses both to match those tables to the grid, then commits the changes. SaveCost
 * groups _dtCost into dcBesTankar lines plus one balancing dcBedehKar line on an existing
 * accounting header, and Back removes those same lines when a document leaves the مالی state.
 * FillCombo binds the product and stock combo boxes and preselects the values of the latest dated
 * production header.
 */
using SelnoLix.Cls;
using SelvaTec.Classes;
using EvlaTra.Cls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static SelvaTec.Classes.Cls_Acc_SyConstants;
using static SelnoLix.Cls.ClsSyConstants;
using Message = ZARA.Message;
using enuConstant = SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant;

namespace EvlaTra.Forms
{
    public partial class FrmProduction : ZARA.ZARAForm
    {
        /// <summary>
        /// Adds lines to the accounting header dcidAccDoc inside en but does not save them, so the
        /// caller must call SaveChanges on the same context. When _dtCost is null or empty, nothing
        /// is added. productionHeader must already be set, because its number labels every line.
        /// </summary>
        void SaveCost(int dcidAccDoc, dbProductionEntities en)
        {
            if (_dtCost != null && _dtCost.Rows.Count > 0)
            {
                var accHeader = en.tbl_Acc_DocumentHeader.FirstOrDefault(q => q.dcid == dcidAccDoc);
                // The cost rows are summed by account pair. For example, rows (10,5,300),
                // (10,5,200) and (10,7,100) give (10,5,500) and (10,7,100). Field<Int64> throws on
                // DBNull, so every cost row needs all three values.
                var group = _dtCost.AsEnumerable().GroupBy(row => new { dcCertain = row.Field<Int64>("dcCertain"), dcTafsil = row.Field<Int64>("dcTafsil") })
               .Select(grp => new
               {
                   dcCertain = grp.Key.dcCertain,
                   dcTafsil = grp.Key.dcTafsil,
                   sumPrice = grp.Sum(x => x.Field<Int64>("dcPrice"))
               });

                int r = 0;
                foreach (var item in group)
                {
                    // The account is looked up under the کالاها domain. A code missing from
                    // tbl_Acc_Coding leaves certain null, and the group and general fields below
                    // then throw.
                    var certain = en.tbl_Acc_Coding.FirstOrDefault(q => q.dcCode == item.dcCertain && q.dcidDomainType == (int)enuConstant.کالاها);
                    // dcCodeGeneral joins the digits of the group and general ids, so group 1 and
                    // general 12 give "112", which parses to 112.
                    accHeader.tbl_Acc_DocumentBody.Add(
                   new tbl_Acc_DocumentBody()
                   {
                       dcidHeader = accHeader.dcid,
                       dcOrder = r,
                       dcCodeCertain = item.dcCertain,
                       dcCodeTafzil_1 = item.dcTafsil,
                       vcExplane = "بابت هزینه تولید " + productionHeader.dcNumber,
                       dcBedehKar = 0,
                       dcBesTankar = item.sumPrice,
                       dcidAttachment = productionHeader.dcNumber,
                       bDel = false,
                       dcidDomainAttach = (int)enuConstant.سند_تولید,
                       dcCodeGroup = certain.dcidGroup,
                       dcCodeGeneral = long.Parse(certain.dcidGroup.ToString() + certain.dcidGeneral),
                   });

                }
                // Shablon is the general template for this posting and is used without a null
                // check, so it must exist. Shablon_2 is the template tied to this document's
                // dcidShenasname and may be missing.
                var Shablon = en.tbl_Acc_Shablon.FirstOrDefault(q => q.dcidDomainTypeShablon == (int)enuConstant.هزینه_تولید && q.dcidDomainType == (int)enuConstant.شناسنامه);
                var Shablon_2 = en.tbl_Acc_Shablon.FirstOrDefault(q => q.dcidDomainTypeShablon == (int)enuConstant.هزینه_تولی_برای_کارخا && q.dcidDomainType == (int)enuConstant.کد_متمرکز && q.dcidObject == productionHeader.dcidShenasname);
                // This is the total of all group sums above, so the single dcBedehKar line
                // balances the dcBesTankar lines. For the example groups it is 600.
                var sumPrice = Convert.ToInt64(_dtCost.Compute("sum(dcPrice)", ""));
                // The account comes from the product-specific template when it has one, and from
                // the general template otherwise.
                var dcCodeCertain = Shablon_2?.dcCodeCertain != null ? Shablon_2.dcCodeCertain : Shablon.dcCodeCertain;
                var dcCodeTafzill1 = (Int64?)0;
                // Each detail code depends on the general template's mode for that slot. ثابت
                // takes the fixed code from Shablon, and طبق_شناسنامه takes Shablon_2's
                // dcCodeTafzill, which is null when Shablon_2 is missing. Any other mode keeps 0.
                switch (Shablon.dcidDomainTypeAuto_1)
                {
                    case (int)enuConstant.ثابت:
                        dcCodeTafzill1 = Shablon.dcCodeTafzill_1;
                        break;
                    case (int)enuConstant.طبق_شناسنامه:
                        dcCodeTafzill1 = Shablon_2?.dcCodeTafzill;
                        break;
                    default:
                        break;
                }
                var dcCodeTafzill2 = (Int64?)0;
                switch (Shablon.dcidDomainTypeAuto_2)
                {
                    case (int)enuConstant.ثابت:
                        dcCodeTafzill2 = Shablon.dcCodeTafzill_2;
                        break;
                    case (int)enuConstant.طبق_شناسنامه:
                        dcCodeTafzill2 = Shablon_2?.dcCodeTafzill;
                        break;
                    default:
                        break;
                }
                var dcCodeTafzill3 = (Int64?)0;
                switch (Shablon.dcidDomainTypeAuto_3)
                {
                    case (int)enuConstant.ثابت:
                        dcCodeTafzill3 = Shablon.dcCodeTafzill_3;
                        break;
                    case (int)enuConstant.طبق_شناسنامه:
                        dcCodeTafzill3 = Shablon_2?.dcCodeTafzill;
                        break;
                    default:
                        break;
                }

                // The balancing account is resolved the same way as in the loop, so the same
                // not-found case applies.
                var certain2 = en.tbl_Acc_Coding.FirstOrDefault(q => q.dcCode == dcCodeCertain && q.dcidDomainType == (int)enuConstant.کالاها);
                accHeader.tbl_Acc_DocumentBody.Add(
                      new tbl_Acc_DocumentBody()
                      {
                          dcidHeader = accHeader.dcid,
                          dcOrder = r,
                          dcCodeCertain = dcCodeCertain,
                          dcCodeTafzil_1 = dcCodeTafzill1,
                          dcCodeTafzil_2 = dcCodeTafzill2,
                          dcCodeTafzil_3 = dcCodeTafzill3,
                          vcExplane = "بابت هزینه تولید " + productionHeader.dcNumber,
                          dcBedehKar = sumPrice,
                          dcBesTankar = 0,
                          dcidAttachment = productionHeader.dcNumber,
                          bDel = false,
                          dcidDomainAttach = (int)enuConstant.سند_تولید,
                          dcCodeGroup = certain2.dcidGroup,
                          dcCodeGeneral = long.Parse(certain2.dcidGroup.ToString() + certain2.dcidGeneral),
                      });
                // Header totals are recomputed over every line in the header's collection,
                // including lines it held before this call.
                accHeader.dcBedehkar = accHeader.tbl_Acc_DocumentBody.Sum(s => s.dcBedehKar);
                accHeader.dcBestankar = accHeader.tbl_Acc_DocumentBody.Sum(s => s.dcBesTankar); 
            }
        }
        /// <summary>
        /// Adds the product's raw materials, waste and costs from its enabled formula, as the formula
        /// gives them per unit made; Save multiplies them by the run's quantity. A product with no
        /// enabled formula adds nothing.
        /// </summary>
        private void AddKala(int dcidkala)
        {
            using (dbProductionEntities en = new dbProductionEntities())
            {
                var dcidDomainType = (int)EvlaTra.Cls.ClsScript.EnuConstants.مواد_اولیه_در_فرمول_تولید;
                var dcidDomainTypeEzafi = (int)EvlaTra.Cls.ClsScript.EnuConstants.ضایعات_در_فرمول_تولید;
                // A product may appear in several formulas. All their ids are gathered, and the
                // first enabled, undeleted header found is used, with no ordering among several
                // matches.
                var uIds = en.tblFormulaBody_Product.Where(q => q.dcidKalaProduct == dcidkala).Select(q => q.uIdFormulaHeader).ToList();
                var formula = en.tblFormulaHeaders.FirstOrDefault(q => uIds.Contains(q.uId) && q.bEnable && !q.bDel);
                if (formula == null)
                    return;
                // A line goes to the waste table only when its domain is the waste constant. Every
                // other domain, the raw-material one included, goes to the raw table. The values
                // are added by position: product, material, unit and per-unit value.
                foreach (var k in en.tblFormulaBody_Kala.Where(q => q.uIdHeader == formula.uId).ToList())
                    (k.dcidDomain == dcidDomainTypeEzafi ? _dtWasteMaterial : _dtRawMaterial).Rows.Add(dcidkala, k.dcidKala, k.dcidUnit, k.dcValue);
                var costs = en.tblFormulaBody_Cost.Where(q => q.uIdHeader == formula.uId).ToList();
                // Certain and tafsil ids from all cost lines are passed to Codes in one call, and
                // Code then picks each id's code from that result.
                var codes = Codes(en, costs.Select(q => q.dcidCertain).Concat(costs.Select(q => (int?)q.dcidTafsil)));
                foreach (var c in costs)
                    _dtCost.Rows.Add(dcidkala, c.dcidCertain ?? 0, Code(codes, c.dcidCertain), c.dcidTafsil, Code(codes, c.dcidTafsil), c.dcPrice);
            }
        }
        /// <summary>
        /// Rows are only marked Deleted and stay in the tables until AcceptChanges. Select returns
        /// an array, so deleting while looping does not disturb the enumeration. The filter is
        /// built from an int, so it needs no quoting.
        /// </summary>
        private void DeleteKala(int dcidkala)
        {
            foreach (var item in _dtRawMaterial.Select("dcidKalaProduct=" + dcidkala))
            {
                item.Delete();
            }
            foreach (var item in _dtWasteMaterial.Select("dcidKalaProduct=" + dcidkala))
            {
                item.Delete();
            }
            foreach (var item in _dtCost.Select("dcidKala=" + dcidkala))
            {
                item.Delete();
            }
        }
        /// <summary>
        /// Runs in two passes. The first adds formula lines for grid products that have no
        /// raw-material rows. The second removes all lines of products that are no longer in the
        /// grid. The order matters, because the second pass reads the rows the first pass added.
        /// </summary>
        private void RefreshDbs()
        {
            try
            {

                if (_dtRawMaterial == null)
                {
                    LoadDb();
                }
                // The grid must be bound to a DataTable; any other source leaves dtGrid null.
                var dtGrid = Grid.DataSource as DataTable;
                foreach (DataRow rGrid in dtGrid.Rows)
                {
                    var dcidProduct = int.Parse(rGrid["dcidKala"].ToString());
                    // The shared DefaultView filter is used as a quick count per product. It is
                    // cleared at the end of each pass, so bound views show every row again.
                    _dtRawMaterial.DefaultView.RowFilter = "dcidKalaProduct=" + dcidProduct;
                    if (_dtRawMaterial.DefaultView.Count == 0)
                    {
                        AddKala(dcidProduct);
                    }
                }

                _dtRawMaterial.DefaultView.RowFilter = "";
                // A snapshot of the rows is enumerated, and rows already removed by DeleteKala
                // are skipped.
                foreach (DataRow r in _dtRawMaterial.Select())
                {
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                    var dcidproduct = int.Parse(r["dcidKalaProduct"].ToString());
                    dtGrid.DefaultView.RowFilter = "dcidKala=" + dcidproduct;
                    if (dtGrid.DefaultView.Count == 0)
                    {
                        DeleteKala(dcidproduct);
                    }
                }
                dtGrid.DefaultView.RowFilter = "";
                // Committing turns the Deleted rows into removed rows, so later Select, Compute
                // and SaveCost see only current products.
                _dtRawMaterial.AcceptChanges();
                _dtWasteMaterial.AcceptChanges();
                _dtCost.AcceptChanges();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Moves the saved document back to the state enuSave after a confirmation. The prompt text
        /// depends on both the target and the current state in productionHeader.dcidDomain. When no
        /// case matches, the prompt is shown with empty text.
        /// </summary>
        void Back(enuSave enuSave)
        {
            string vcMeyssage = "";
            using (var en = new dbProductionEntities())
            {
                // The header is reloaded by _uIdHeader into this context, so its changes and those
                // of its linked in/out headers are saved by en.SaveChanges.
                var tblHeader = en.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault() ?? new tblProductionHeader();
                switch (enuSave)
                {
                    case enuSave.موقت:
                        switch ((enuSave)productionHeader.dcidDomain)
                        {
                            case enuSave.دائم:
                                vcMeyssage = "سند ثبت دائم شده است، با برگشت این سند به حالت موقت ، موجودی مقداری در گزارشات درنظر گرفته نخواهد شد \n با این حال ادامه می دهید؟";
                                break;
                            case enuSave.ریالی:
                                vcMeyssage = "سند ثبت ریالی شده است، با برگشت این سند به حالت موقت ،  موجودی مقداری و ریالی سند در گزارشات درنظر گرفته نخواهد شد \n با این حال ادامه می دهید؟";
                                break;
                            case enuSave.مالی:
                                vcMeyssage = "سند ثبت مالی شده است، با برگشت این سند به حالت موقت ، اسناد مالی مربوط به این سند حذف شده و موجودی مقداری و ریالی سند در گزارشات درنظر گرفته نخواهد شد \n با این حال ادامه می دهید؟";
                                break;
                            default:
                                break;
                        }
                        break;
                    case enuSave.دائم:
                        switch ((enuSave)productionHeader.dcidDomain)
                        {
                            case enuSave.ریالی:
                                vcMeyssage = "سند ثبت ریالی شده است، با برگشت این سند به حالت دائم ،  موجودی مقداری سند در گزارشات درنظر گرفته نخواهد شد \n با این حال ادامه می دهید؟";
                                break;
                            case enuSave.مالی:
                                vcMeyssage = "سند ثبت مالی شده است، با برگشت این سند به حالت دائم ، اسناد مالی مربوط به این سند حذف شده و موجودی ریالی سند در گزارشات درنظر گرفته نخواهد شد \n با این حال ادامه می دهید؟";
                                break;
                            default:
                                break;
                        }
                        break;
                    case enuSave.ریالی:
                        vcMeyssage = "سند ثبت مالی شده است، با برگشت این سند به حالت ریالی ، اسناد مالی مربوط به این سند حذف خواهد شد \n با این حال ادامه می دهید؟";
                        break;
                    default:
                        break;
                }

                if (Message.ShowMessage(vcMeyssage, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Leaving the مالی state removes every accounting line whose attachment pair
                    // (سند_تولید, document number) matches. SaveCost writes that same pair on each
                    // line it adds.
                    if (productionHeader.dcidDomain == (int)enuSave.مالی)
                    {
                        var s = 0; var t = 0; var st = 0;
                        string warehousing = string.Empty;
                        string mahsultarabari = string.Empty;
                        string mahsulforosh = string.Empty;
                        var iErrore = (s < 0 ? warehousing : "  ") + (t < 0 ? mahsultarabari : "  ") + (st < 0 ? mahsulforosh : "  ");
                        if (s < 0 || s < 0 || s < 0)
                        {
                            Message.ShowMessage(iErrore, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        var domain = (int)enuConstant.سند_تولید;
                        var accLines = en.tbl_Acc_DocumentBody.Where(z => z.dcidDomainAttach == domain && z.dcidAttachment == productionHeader.dcNumber).ToArray();
                        en.tbl_Acc_DocumentBody.RemoveRange(accLines);
                        // For an int-backed enum, GetHashCode returns its underlying value, so the
                        // target state is stored as its number.
                        tblHeader.dcidDomain = enuSave.GetHashCode();
                        // The links to the accounting documents are cleared. Each linked in/out
                        // header has its dcidSanad reset and its flag set inside its own try, so a
                        // missing link is skipped rather than stopping the rest.
                        tblHeader.dcidAcc_2 = null;
                        tblHeader.dcidAcc_1 = null;
                        try { tblHeader.tblIn_OutHeader.dcidSanad = 0; } catch { }
                        try { tblHeader.tblIn_OutHeader1.dcidSanad = 0; } catch { }
                        try { tblHeader.tblIn_OutHeader2.dcidSanad = 0; } catch { }
                        try { tblHeader.tblIn_OutHeader.dcDomainFlag = enuSave.GetHashCode(); } catch { }
                        try { tblHeader.tblIn_OutHeader1.dcDomainFlag = enuSave.GetHashCode(); } catch { }
                        try { tblHeader.tblIn_OutHeader2.dcDomainFlag = enuSave.GetHashCode(); } catch { }
                        en.SaveChanges();
                        // Setting DialogResult to Yes and calling LoadData reloads the form from
                        // the saved state.
                        DialogResult = DialogResult.Yes;
                        LoadData();
                        Popup.PopupManager.ShowPopup("سند برگشت داده شد", 5);
                    }
                    else
                    {
                        tblHeader.dcidDomain = enuSave.GetHashCode();
                        // In this branch the first in/out header is used without a null check and
                        // must exist; the other two are optional.
                        tblHeader.tblIn_OutHeader.dcDomainFlag = enuSave.GetHashCode();
                        if (tblHeader.tblIn_OutHeader1 != null)
                        {
                            tblHeader.tblIn_OutHeader1.dcDomainFlag = enuSave.GetHashCode();
                        }
                        if (tblHeader.tblIn_OutHeader2 != null)
                        {
                            tblHeader.tblIn_OutHeader2.dcDomainFlag = enuSave.GetHashCode();
                        }
                        en.SaveChanges();
                        DialogResult = DialogResult.Yes;
                        LoadData();
                        Popup.PopupManager.ShowPopup("سند برگشت داده شد", 5);
                    }
                }
            }



        }
        /// <summary>
        /// Binding happens only while cboStkProduct has no data source, so later calls just reset
        /// the selections. Queries are materialized with ToList before the context is disposed.
        /// </summary>
        private void FillCombo()
        {
            using (var db = new dbProductionEntities())
            {
                if (cboStkProduct.DataSource == null)
                {
                    cboStkProduct.DataSource = db.tblStkProducts.Where(q => q.bActive == true).ToList();
                    cboStkProduct.DisplayMember = "vcTolid";
                    cboStkProduct.ValueMember = "dcid";

                    cboStockProduct.DataSource = db.tblStocks.Where(q => q.dcidStation == dcidStaion && q.bEnable == true).ToList();
                    cboStockProduct.DisplayMember = "vcName";
                    cboStockProduct.ValueMember = "dcid";


                    // Each stock combo gets its own list, because combos bound to the same list
                    // object share one position and would change together.
                    cboStockRawMaterial.DataSource = db.tblStocks.Where(q => q.dcidStation == dcidStaion && q.bEnable == true).ToList();
                    cboStockRawMaterial.DisplayMember = "vcName";
                    cboStockRawMaterial.ValueMember = "dcid";

                    cboStockWasteMaterial.DataSource = db.tblStocks.Where(q => q.dcidStation == dcidStaion && q.bEnable == true).ToList();
                    cboStockWasteMaterial.DisplayMember = "vcName";
                    cboStockWasteMaterial.ValueMember = "dcid";
                }
                // Selections default to the most recently dated production header. When there is
                // none, a new header's default values are assigned.
                var lastHeader = db.tblProductionHeaders.Where(j => j.dDate != null).OrderByDescending(a => a.dDate).Select(p => p).FirstOrDefault() ?? new tblProductionHeader();
                cboStkProduct.SelectedValue = lastHeader.dcidShenasname;
                cboStockProduct.SelectedValue = lastHeader.dcidStockProduct;
                cboStockRawMaterial.SelectedValue = lastHeader.dcidStockRawMaterial;
                cboStockWasteMaterial.SelectedValue = lastHeader.dcidStockWasteMaterial;

            }

        }
    }
}
