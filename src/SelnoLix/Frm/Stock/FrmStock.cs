/*
 * Lets the user list, add and edit stock records for one domain (the enum value passed to the
 * constructor), each tied to a station picked from a combo box. Load fills the station combo
 * before the grid, picking a station narrows the grid's rows, double-clicking a row copies it into
 * the inputs and sets dcid, and Save writes the inputs through the shared ClsStock instance,
 * reloads the grid and clears the form. The dcid field carries the row being edited from the
 * double-click to the next save.
 */
using SelnoLix.Cls.Stock;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoLix.Frm.Stock
{
    public partial class FrmStock : ZARA.ZARAForm
    {
        #region Instance Area
        /// <summary>
        /// One ClsStock instance serves both the grid query and every save, so its properties are
        /// overwritten on each save.
        /// </summary>
        ClsStock cls = new ClsStock();
        SelnoLix.Cls.ClsSyConstants.enuConstant enu = Cls.ClsSyConstants.enuConstant.انبار;
        /// <summary>
        /// Stays -1 until a grid row is double-clicked, and goes back to -1 after each save.
        /// </summary>
        int dcid = -1;

        public FrmStock(SelnoLix.Cls.ClsSyConstants.enuConstant _enu)
        {
            InitializeComponent();
            // Taken after InitializeComponent so the window cannot grow past its designed size;
            // the designer sets the lower limit.
            MaximumSize = this.Size;
            enu = _enu;
            // In the فروشگاه domain the sale-stock checkbox stays at its default unchecked state,
            // and RefreshGird passes false for that column's fifth argument.
            if (enu == Cls.ClsSyConstants.enuConstant.فروشگاه)
                chk_SaleRoom.Enabled = false;
        }
        #endregion

        #region Method Area
        private void RefreshGird()
        {
            // GetHashCode on an enum gives its underlying integer, so a domain whose value is 2
            // produces " where dcidDomain=2".
            DataTable dt = cls.Select_All(" where dcidDomain=" + enu.GetHashCode().ToString());
            // A new DataTable replaces the old one, so any station RowFilter applied earlier no
            // longer applies to the grid.
            dgrMaster.DataSource = dt;

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "dcid", 30, "کد", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);

            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "dcidStation", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "vcName", 120, "نام", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "vcNameStation", 120, "ایستگاه", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "bEnable", 40, "فعال", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "dcidDomain", 40, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "dlastDate", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            // The fifth argument is true for captioned columns and false for uncaptioned ones;
            // here it follows the domain instead of being fixed.
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "bIsSaleStock", 70, "انبارفروش", enu != Cls.ClsSyConstants.enuConstant.فروشگاه, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(this.dgrMaster, "bIsFixed", 50, "دائمی", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Int, false);
        }

        private void FillCombo()
        {
            ClsStation ClsCombo = new ClsStation();
            DataTable dt = ClsCombo.Select_All(" where bDel=1");
            CboStation.DisplayMember = "vcName";
            CboStation.ValueMember = "dcid";
            // ValueMember is set before DataSource so SelectedValue yields the dcid column as soon
            // as binding selects a row.
            CboStation.DataSource = dt;
        }
        #endregion

        #region Events Area
        private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding in FillCombo can raise this event during Load while the grid has no
            // DataSource yet, because RefreshGird runs afterwards.
            if (dgrMaster.DataSource != null)
            {
                if (CboStation.DataSource != null)
                {
                    // Station 5 gives the filter "dcidStation= 5" on the table's default view,
                    // which the grid shows.
                    if (CboStation.SelectedValue != null && CboStation.SelectedValue.ToString() != "")
                    {
                        (dgrMaster.DataSource as DataTable).DefaultView.RowFilter = "dcidStation= " + CboStation.SelectedValue.ToString();
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txt_vcName.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("کاربر گرامی فیلد نام را پر نمایید");
                txt_vcName.Focus();
                return;
            }

            // Checking the text as well catches the blank text FrmStock_Shown and the save path
            // leave while a bound item may still be selected.
            if (CboStation.SelectedValue == null || CboStation.Text.ToString().Trim() == "")
            {
                ZARA.Message.ShowMessage("کاربر گرامی فیلد ایستگاه کاری را پر نمایید");
                CboStation.Focus();
                return;
            }

            #region بررسی کلید سخت افزاری در تعداد انبار
            // A limit of zero or less skips the check; with a limit of 3, three rows from the
            // unfiltered Select_All stop the save.
            if (SelnoLix.Cls.ClsSyConstants.dcCountLimitationStock > 0)
            {
                System.Data.DataTable dtCount = cls.Select_All();
                if (dtCount != null && dtCount.Rows.Count >= SelnoLix.Cls.ClsSyConstants.dcCountLimitationStock)
                {

                    ZARA.Message.ShowMessage("کاربر گرامی بسته خریداری شده شما شامل حداکثر " + SelnoLix.Cls.ClsSyConstants.dcCountLimitationStock.ToString() + " تعداد انبار می باشد." + "در صورتی که نیاز به تعداد بیشتری انبار در نرم افزار داریدبا واحد فروش شرکت تماس بگیرید." + "\n" + SelnoLix.Cls.ClsSyConstants.vcPhoneOFFentenorCompany, "عدم دسترسی قفل", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }
            #endregion

            cls.dcid = dcid;
            cls.vcName = txt_vcName.Text;
            cls.bEnable = chk_bEnable.Checked;
            cls.dcidStation = int.Parse(CboStation.SelectedValue.ToString());
            cls.dcidDomain = enu.GetHashCode();
            cls.bIsSaleStock = chk_SaleRoom.Checked;
            cls.bIsFixed = chk_BisFix.Checked;

            // Write is handed dcid, which is -1 for a fresh entry or the id loaded by the last
            // double-click.
            cls.Write();

            RefreshGird();
            txt_vcName.Text = "";

            // Blanking the text makes the station check above fail on the next save until a
            // station is picked again.
            CboStation.Text = "";
            txt_vcName.Focus();

            dcid = -1;
        }

        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgrMaster.DataSource != null && dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0)
            {
                // Cells are read by column name from the first selected row, so these names must
                // match the columns RefreshGird sets up.
                dcid = int.Parse(dgrMaster.SelectedRows[0].Cells["dcid"].Value.ToString());
                txt_vcName.Text = dgrMaster.SelectedRows[0].Cells["vcName"].Value.ToString();
                chk_bEnable.Checked = Convert.ToBoolean(dgrMaster.SelectedRows[0].Cells["bEnable"].Value.ToString());
                CboStation.SelectedValue = int.Parse(dgrMaster.SelectedRows[0].Cells["dcidStation"].Value.ToString());

                // Sets the shown text from the row's station name after the value has been
                // selected.
                CboStation.Text = dgrMaster.SelectedRows[0].Cells["vcNameStation"].Value.ToString();

                bool val = false;
                // A null cell or a value that bool.TryParse rejects leaves the checkbox unchecked.
                if (dgrMaster.SelectedRows[0].Cells["bIsSaleStock"].Value != null)
                    bool.TryParse(dgrMaster.SelectedRows[0].Cells["bIsSaleStock"].Value.ToString(), out val);

                chk_SaleRoom.Checked = val;

                if (dgrMaster.SelectedRows[0].Cells["bIsFixed"].Value != null)
                    bool.TryParse(dgrMaster.SelectedRows[0].Cells["bIsFixed"].Value.ToString(), out val);

                chk_BisFix.Checked = val;
            }
        }

        private void FrmStock_Shown(object sender, EventArgs e)
        {
            // Clears the station the combo binding selected during Load, so the form opens with no
            // station shown.
            CboStation.Text = "";
        }

        private void FrmStock_Load(object sender, EventArgs e)
        {
            FillCombo();
            RefreshGird();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgrMaster_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
