using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;

namespace EvlaTra.Forms
{
    /// <summary>
    /// A production run (prd.tblProductionHeader): the product card and warehouses, the products made
    /// and their quantities (Grid), and, per unit of each product, the raw materials, waste and costs
    /// (_dtRawMaterial, _dtWasteMaterial, _dtCost). Guid.Empty opens a new run.
    /// </summary>
    public partial class FrmProduction : ZARA.ZARAForm
    {
        Guid _uIdHeader;
        tblProductionHeader productionHeader;
        DataTable _dtCost;
        DataTable _dtRawMaterial;
        DataTable _dtWasteMaterial;
        /// <summary>This machine's station: its warehouses are the ones offered.</summary>
        int dcidStaion = SelnoLix.Cls.ClsSyConstants.dcidStation;

        public FrmProduction(Guid uIdHeader)
        {
            InitializeComponent();
            _uIdHeader = uIdHeader;
            LoadData();
        }

        /// <summary>
        /// Shows the run _uIdHeader (or a new one): its fields, its products (the lines of its product
        /// receipt), the documents it made, and the buttons its stage allows.
        /// </summary>
        void LoadData()
        {
            FillCombo();
            DataTable dtProduct = NewTable("dcidKala", typeof(int), "vcKala", typeof(string), "dcValue", typeof(decimal));
            using (var db = new dbProductionEntities())
            {
                productionHeader = db.tblProductionHeaders.Where(q => q.uId == _uIdHeader).FirstOrDefault() ?? new tblProductionHeader();
                bool bStored = productionHeader.uId != Guid.Empty;
                txtName.Text = productionHeader.vcName;
                txtCode.Text = productionHeader.vcCode;
                txtDescription.Text = productionHeader.vcDescription;
                mskdDateStart.SelectedDateTime = bStored ? productionHeader.dDateStart : DateTime.Now;
                mskDateComplete.SelectedDateTime = bStored ? productionHeader.dDateEnd : DateTime.Now;
                chkbEnable.Checked = productionHeader.bIsComplete;
                if (bStored)
                {
                    cboStkProduct.SelectedValue = productionHeader.dcidShenasname;
                    cboStockRawMaterial.SelectedValue = productionHeader.dcidStockRawMaterial;
                    cboStockWasteMaterial.SelectedValue = productionHeader.dcidStockWasteMaterial;
                    cboStockProduct.SelectedValue = productionHeader.dcidStockProduct;
                }
                txtdcNumber.ValueChanged -= TxtdcNumber_ValueChanged;
                txtdcNumber.Value = productionHeader.dcNumber;
                txtdcNumber.ValueChanged += TxtdcNumber_ValueChanged;

                if (productionHeader.dcidReciveFromProduct != null)
                {
                    int dcidReceipt = productionHeader.dcidReciveFromProduct.Value;
                    List<tblIn_OutBody> lines = db.tblIn_OutBody.Where(q => q.dcidHeader == dcidReceipt).ToList();
                    List<int> ids = lines.Select(q => q.dcidkala).ToList();
                    Dictionary<int, string> names = db.tblKalaHeaders.Where(q => ids.Contains(q.dcid)).ToList().ToDictionary(q => q.dcid, q => q.vcName);
                    foreach (tblIn_OutBody line in lines)
                        dtProduct.Rows.Add(line.dcidkala, names.TryGetValue(line.dcidkala, out string vcName) ? vcName : "", line.dcNum);
                }
            }

            lbRawMaterial.Text = productionHeader.dcidSendToRawMaterial?.ToString() ?? "";
            lbWasteMaterial.Text = productionHeader.dcidSendToWaste?.ToString() ?? "";
            lbProduct.Text = productionHeader.dcidReciveFromProduct?.ToString() ?? "";
            lbAcconting_1.Text = productionHeader.dcidAcc_1?.ToString() ?? "";
            lbAcconting_2.Text = productionHeader.dcidAcc_2?.ToString() ?? "";
            lbRawMaterial_1.Visible = productionHeader.dcidSendToRawMaterial != null;
            lbWasteMaterial_1.Visible = productionHeader.dcidSendToWaste != null;
            lbProduct_1.Visible = productionHeader.dcidReciveFromProduct != null;
            lbAccontingDoc_1.Visible = productionHeader.dcidAcc_1 != null;
            lbAccontingDoc_2.Visible = productionHeader.dcidAcc_2 != null;

            Grid.DataSource = dtProduct;
            ClsGridFunction.InitColumn(Grid, "dcidKala", 70, "کد کالا");
            ClsGridFunction.InitColumn(Grid, "vcKala", 200, "نام محصول");
            ClsGridFunction.InitColumn(Grid, "dcValue", 90, "مقدار تولید", true, false, true);
            Grid.Gv.Columns["dcValue"].DefaultCellStyle.Format = "#,0.###";

            LoadDb();
            // A new run (stage 0) is edited like a temporary one.
            ChangeEnable(productionHeader.dcidDomain == 0 ? SelnoLix.Cls.ClsSyConstants.enuSave.سند_ثبت_موقت : (SelnoLix.Cls.ClsSyConstants.enuSave)productionHeader.dcidDomain);
        }

        /// <summary>
        /// Reads the run's stored lines: raw materials and waste per unit of each product
        /// (prd.tblProductionMaterials) and its costs (prd.tblProductionCosts) with their accounts' codes.
        /// </summary>
        void LoadDb()
        {
            _dtRawMaterial = NewTable("dcidKalaProduct", typeof(int), "dcidKala", typeof(int), "dcidUnit", typeof(int), "dcValue", typeof(decimal));
            _dtWasteMaterial = _dtRawMaterial.Clone();
            _dtCost = NewTable("dcidKala", typeof(int), "dcidCertain", typeof(int), "dcCertain", typeof(long), "dcidTafsil", typeof(int), "dcTafsil", typeof(long), "dcPrice", typeof(long));
            if (_uIdHeader == Guid.Empty)
                return;
            using (var db = new dbProductionEntities())
            {
                int dcidWaste = (int)Cls.ClsScript.EnuConstants.ضایعات_در_فرمول_تولید;
                foreach (tblProductionMaterial m in db.tblProductionMaterials.Where(q => q.uIdHeader == _uIdHeader).ToList())
                    (m.dcidDomain == dcidWaste ? _dtWasteMaterial : _dtRawMaterial).Rows.Add(m.dcidKalaProduct, m.dcidKala, m.dcidUnit, m.dcValue);
                List<tblProductionCost> costs = db.tblProductionCosts.Where(q => q.uIdHeader == _uIdHeader).ToList();
                Dictionary<int, long> codes = Codes(db, costs.Select(q => q.dcidCertain).Concat(costs.Select(q => q.dcidTafsil)));
                foreach (tblProductionCost c in costs)
                    _dtCost.Rows.Add(c.dcidKalaProduct ?? 0, c.dcidCertain ?? 0, Code(codes, c.dcidCertain), c.dcidTafsil ?? 0, Code(codes, c.dcidTafsil), c.dcPrice);
            }
        }

        /// <summary>
        /// A double-click on the products grid picks a product from the goods, as FrmFormula picks
        /// them, and enters it with quantity 0 for the user to fill in. A product already in the
        /// grid is not entered twice.
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            SelnoLix.Frm.frmSearch _searchForm = new SelnoLix.Frm.frmSearch("tblKalaHeader", "vcName", "dcid", true, "dcid");
            if (_searchForm.ShowDialog() == DialogResult.OK && _searchForm.dcidResult != -1)
            {
                using (var db = new dbProductionEntities())
                {
                    tblKalaHeader _KalaHeader = db.tblKalaHeaders.Where(q => q.dcid == _searchForm.dcidResult).FirstOrDefault();
                    DataTable dtProduct = Grid.DataSource as DataTable;
                    if (dtProduct.Select("dcidKala = " + _KalaHeader.dcid).Length == 0)
                        dtProduct.Rows.Add(_KalaHeader.dcid, _KalaHeader.vcName, 0m);
                }
            }
        }

        /// <summary>The codes (tbl_Acc_Coding.dcCode) of the accounts with the given ids.</summary>
        static Dictionary<int, long> Codes(dbProductionEntities db, IEnumerable<int?> ids)
        {
            List<int> dcids = ids.Where(q => q != null).Select(q => q.Value).Distinct().ToList();
            if (dcids.Count == 0)
                return new Dictionary<int, long>();
            return db.tbl_Acc_Coding.Where(q => dcids.Contains(q.dcid)).ToList().ToDictionary(q => q.dcid, q => q.dcCode ?? 0);
        }

        static long Code(Dictionary<int, long> codes, int? dcid)
        {
            return dcid != null && codes.TryGetValue(dcid.Value, out long code) ? code : 0;
        }

        static DataTable NewTable(params object[] columns)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < columns.Length; i += 2)
                dt.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return dt;
        }
    }
}
