/*
 * Lists template rows for the pair of domain constants given to the constructor and opens a detail
 * form for the chosen row or rows. The constructor stores both constants, then fillGrid loads them
 * through cls_acc_Shablon.Select_All into dtMain, binds it to Grid and sets up the columns
 * differently for the system floating template type. The save button and a grid double-click both
 * run select(), which opens frm_Acc_Shablon_Item modally for the first selected row and then
 * reloads the grid. Only for the system floating type together with the goods type are the filter,
 * clear-filter and group-save buttons shown; these work on the RowFilter of the bound table's
 * DefaultView.
 */
using BraroRio.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Shablon_List : ZARAForm
    {
        /// <summary>
        /// Both constants are set in the constructor before fillGrid runs. They are passed to
        /// Select_All and also on to the item form.
        /// </summary>
        Classes.Cls_Acc_SyConstants.enuConstant _enuDomainTypeSysOrNot;
        Classes.Cls_Acc_SyConstants.enuConstant _enuDomainType;
        /// <summary>
        /// Holds whatever the last Select_All call returned; when it is not null, it is also the
        /// grid's DataSource.
        /// </summary>
        private DataTable dtMain;

        String _strTitle = "";
        /// <summary>
        /// The two constants must be assigned before fillGrid, because fillGrid reads them to
        /// choose both the query and the column layout.
        /// </summary>
        public frm_Acc_Shablon_List(Classes.Cls_Acc_SyConstants.enuConstant enuDomainTypeSysOrNot, Classes.Cls_Acc_SyConstants.enuConstant enuDomainType,
            String strTitle = "")
        {
            InitializeComponent();
            _enuDomainTypeSysOrNot = enuDomainTypeSysOrNot;
            _enuDomainType = enuDomainType;
            fillGrid();

            this.Text = strTitle;
            // Only this exact pair of constants shows the three extra buttons; in every other case
            // they stay hidden as the designer leaves them.
            if (enuDomainTypeSysOrNot == Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم &&
                               enuDomainType == Classes.Cls_Acc_SyConstants.enuConstant.کالاها)
            {
                btnFilter.Visible = true;
                btnDeleteFilter.Visible = true;
                btnGroupSave.Visible = true;
            }
        }
        /// <summary>
        /// If Select_All returns null, nothing is rebound or reconfigured, so the grid keeps its
        /// previous data and columns.
        /// </summary>
        void fillGrid()
        {
            cls_acc_Shablon CSh = new cls_acc_Shablon();
            dtMain = CSh.Select_All(_enuDomainTypeSysOrNot, _enuDomainType);
            if (dtMain != null)
            {
                Grid.DataSource = dtMain;
                // The three id columns get width 0, an empty header and false in the flag after
                // the header text. select() still reads them by name, so they must stay in the
                // table.
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(Grid, "dcidDomainTypeShablon", 0, "", false, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);

                ClsGridFunction.InitColumn(Grid, "dcidDomainType", 0, "", false, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(Grid, "vcName", 0, "عنوان", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(Grid, "vcExplane", 0, "شرح", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 120, "معین", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(Grid, "vcExplainCertain", 120, "شرح معین", true, true, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                // The name and description columns share the leftover width, left-aligned, and
                // never shrink below 100.
                Grid.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Grid.Gv.Columns["vcName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Grid.Gv.Columns["vcName"].MinimumWidth = 100;
                Grid.Gv.Columns["vcExplane"].MinimumWidth = 100;
                // For any other type, the three numbered detail columns and their descriptions get
                // true in that flag and the single detail code gets false. The system branch below
                // reverses this.
                if (_enuDomainTypeSysOrNot != Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم)
                {
                    ClsGridFunction.InitColumn(Grid, "dcidObject", 0, "کد", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_1", 0, "تفصیل 1", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_2", 0, "تفصیل 2", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_3", 0, "تفصیل 3", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);

                    ClsGridFunction.InitColumn(Grid, "dcCodeTafzill", 0, "تفصیل", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_1", 0, "شرح تفصیل 1", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_2", 0, "شرح تفصیل 2", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_3", 0, "شرح تفصیل 3", true, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil", 0, "تفصیل", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    // Only the treasury main-codes type gets false for the debit and credit
                    // columns; every other type here gets true and sizes them to their contents.
                    if (_enuDomainType != Cls_Acc_SyConstants.enuConstant.شابلون_کدهای_اصلی_خزانه)
                    {
                        ClsGridFunction.InitColumn(Grid, "vcBed", 0, "بدهکار", true, true, false,
                           DataGridViewContentAlignment.MiddleCenter, -1);
                        ClsGridFunction.InitColumn(Grid, "vcBes", 0, "بستانکار", true, true, false,
                            DataGridViewContentAlignment.MiddleCenter, -1);
                        Grid.Gv.Columns["vcBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["vcBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    }
                    else
                    {
                        ClsGridFunction.InitColumn(Grid, "vcBed", 0, "بدهکار", false, true, false,
                           DataGridViewContentAlignment.MiddleCenter, -1);
                        ClsGridFunction.InitColumn(Grid, "vcBes", 0, "بستانکار", false, true, false,
                            DataGridViewContentAlignment.MiddleCenter, -1);
                    }
                    // These three columns exist only in this branch's layout, so their auto-size
                    // is set only here.
                    Grid.Gv.Columns["Tafzill_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["Tafzill_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Gv.Columns["Tafzill_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                }
                else
                {
                    // The system floating type shows the single detail code and the object code at
                    // width 120 and sets the numbered detail columns to false.
                    ClsGridFunction.InitColumn(Grid, "dcCodeTafzill", 120, "تفصیل", true, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "dcidObject", 120, "کد", true, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_1", 0, "تفصیل 1", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_2", 0, "تفصیل 2", false, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "Tafzill_3", 0, "تفصیل 3", false, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);


                    ClsGridFunction.InitColumn(Grid, "vcBed", 0, "بدهکار", false, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcBes", 0, "بستانکار", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil", 0, "شرح تفصیل", true, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_1", 0, "شرح تفصیل 1", false, true, false,
                        DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_2", 0, "شرح تفصیل 2", false, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);
                    ClsGridFunction.InitColumn(Grid, "vcExplainTafsil_3", 0, "شرح تفصیل 3", false, true, false,
                       DataGridViewContentAlignment.MiddleCenter, -1);


                }


            }



        }



        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            select();
        }
        /// <summary>
        /// Works on the first selected row only. If no row is selected, a message is shown and
        /// nothing else happens.
        /// </summary>
        void select()
        {
            if (Grid.SelectedRows != null && Grid.SelectedRows.Count > 0)
            {
                // int.Parse throws if the cell holds no number, so every row must carry a numeric
                // dcidDomainType.
                Cls_Acc_SyConstants.enuConstant enuDomainType = (SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant)int.Parse(Grid.SelectedRows[0].Cells["dcidDomainType"].Value.ToString());
                int dcidObject = 0;
                // A DBNull cell gives "" from ToString, TryParse fails and dcidObject stays 0. The
                // try/catch also absorbs a null Value, whose ToString would throw.
                try { int.TryParse(Grid.SelectedRows[0].Cells["dcidObject"].Value.ToString(), out dcidObject); }
                catch { }
                int dcidDomainTypeShablon = 0;
                // The row's own dcid is what is passed to the item form as dcidDomainTypeShablon.
                try { int.TryParse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString(), out dcidDomainTypeShablon); }
                catch { }

                String vcName = Grid.SelectedRows[0].Cells["vcName"].Value.ToString();

                frm_Acc_Shablon_Item frm = new frm_Acc_Shablon_Item(_enuDomainTypeSysOrNot, enuDomainType,
                           dcidObject, dcidDomainTypeShablon, vcName);
                // ShowDialog blocks until the item form closes. Only after that does fillGrid
                // reload the list.
                frm.ShowDialog();
                fillGrid();

            }
            else
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است.  لطفا یک مورد را انتخاب نمایید");




        }

        /// <summary>
        /// Passes every row that passes the current RowFilter, not just the selection. ToTable
        /// builds a table from the filtered view, and Copy hands the item form its own table.
        /// </summary>
        private void btnGroupSave_Click(object sender, EventArgs e)
        {
            DataTable dtgroup = (Grid.DataSource as DataTable).DefaultView.ToTable().Copy();
            // The domain type and name still come from the first selected row, so a row must be
            // selected when this button is clicked.
            Cls_Acc_SyConstants.enuConstant enuDomainType = (SelvaTec.Classes.Cls_Acc_SyConstants.enuConstant)int.Parse(Grid.SelectedRows[0].Cells["dcidDomainType"].Value.ToString());


            String vcName = Grid.SelectedRows[0].Cells["vcName"].Value.ToString();

            frm_Acc_Shablon_Item frm = new frm_Acc_Shablon_Item(_enuDomainTypeSysOrNot, enuDomainType, dtgroup, vcName);
            frm.ShowDialog();
            fillGrid();


        }

        /// <summary>
        /// The search form's vcResultIdKala is placed inside an IN list on dcidObject. For example,
        /// "3,7" gives the filter "dcidObject in (3,7)". An empty result leaves any existing filter
        /// as it was.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            SelnoLix.Frm.FrmSearchKala frmKB = new SelnoLix.Frm.FrmSearchKala(SelnoLix.Cls.ClsSyConstants.enuFrmSearchKala.chk_result_dcidKala, -1, "چاپ", "");
            frmKB.ShowDialog();
            if (frmKB.vcResultIdKala != "")
            {

                (Grid.DataSource as DataTable).DefaultView.RowFilter = "dcidObject in (" + frmKB.vcResultIdKala + ")";
            }
        }

        /// <summary>
        /// An empty RowFilter makes the view show all rows of the bound table again.
        /// </summary>
        private void btnDeleteFilter_Click(object sender, EventArgs e)
        {
            (Grid.DataSource as DataTable).DefaultView.RowFilter = "";
        }

        /// <summary>
        /// Double-click follows the same path as the save button. The sender and event args are not
        /// used there, so passing nulls is harmless.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            btnSave_Click(null,null);
        }
    }
}
