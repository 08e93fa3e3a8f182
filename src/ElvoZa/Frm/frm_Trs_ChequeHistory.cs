/*
 * Shows a caller-supplied table of cheques in an upper grid and, for the one cheque selected
 * there, its history in a lower grid. Under the grids, link labels show the debit and credit
 * accounts of the selected history entry, and a button opens that entry's payment document. The
 * caller passes the table to the constructor and sets oprationType before the form is shown. The
 * Shown handler hooks row colouring on both grids and binds the cheques through RefreshDgrMaster.
 * Selecting one master row reruns that method for the history grid, which awaits
 * clsCheques.GetAllChequeHistory. dgrHistory_RowEnter then fills the labels, storing account codes
 * in their Tag properties, and the LinkClicked handlers read those codes back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using BraroRio.SelvivikGrid;
using ZARA;
using ElvoZa.Cls;

namespace ElvoZa.Frm
{
    public partial class frm_Trs_ChequeHistory : ZARAForm
    {

        /// <summary>
        /// Read twice: RefreshDgrMaster uses it to pick the payer or receiver header for the master
        /// grid, and btnShowPayment_Click passes it to the payment form. It must be set before the
        /// form is shown, because the Shown handler builds the master columns from it.
        /// </summary>
        public clsSyConstants.OprationTypes oprationType { get; set; }
        /// <summary>
        /// Bound directly as the master grid's data source. Other methods expect it to carry a
        /// dcidCheque column holding Int32 and a dcStatus column holding int, because both are read
        /// with unboxing casts.
        /// </summary>
        public DataTable Cheques { get; set; }

        public frm_Trs_ChequeHistory(DataTable dtCheques)
        {
            InitializeComponent();

            // This static WinForms setting applies to every control in the process, not just this
            // form. It turns off the runtime's cross-thread access check, so control access from
            // the background worker raises no InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Only stored here; nothing is bound until the Shown event runs RefreshDgrMaster.
            Cheques = dtCheques;
        }

        /// <summary>
        /// Selects which grid RefreshDgrMaster fills. The first member means dgrMaster bound to
        /// Cheques; the second means dgrHistory bound to the history of the selected cheque.
        /// </summary>
        private enum Grd
        {
            چک_ها = 1,
            تاریخچه = 2
        }

        /// <summary>
        /// Binds the chosen grid and then lays out its columns. Afterwards it starts the worker and
        /// refreshes the account labels by calling dgrHistory_RowEnter directly, with null
        /// arguments that the handler never reads. For the history grid it awaits a database call,
        /// so the layout and label refresh run only after the rows arrive.
        /// </summary>
        private async Task RefreshDgrMaster(Grd Whichgrd)
        {
            dgrHistory.SelectionChanged += DgrHistory_SelectionChanged;
            SelvivikDataGridView grd;

            if (Whichgrd == Grd.چک_ها)
            {
                grd = dgrMaster;
                try
                {
                    // Any exception raised while binding the cheque table is swallowed, and the
                    // column setup below still runs against whatever the grid then holds.
                    grd.DataSource = Cheques;
                }
                catch (Exception)
                {
                }
            }

            else
            {
                grd = dgrHistory;
                // History is loaded only for a single selection. With zero or several master rows
                // selected, the grid is cleared and the method returns early, skipping the column
                // layout, the worker start and the label refresh.
                if (dgrMaster.SelectedRows.Count == 1)
                {
                    // The unboxing cast throws unless the cell holds a boxed Int32. A long or
                    // decimal column in Cheques would fail here.
                    Int32 dcidCheque = (Int32)dgrMaster.SelectedRows[0].Cells["dcidCheque"].Value;
                    grd.DataSource = await clsCheques.GetAllChequeHistory(dcidCheque);

                }
                else
                {
                    grd.DataSource = null;
                    return;
                }

            }

            // Configured for both grids before the branch. The history branch calls InitColumn
            // again for the same column with different arguments.
            ClsGridFunction.InitColumn(grd, "dcidBody", 80, "کد جدول بادی", false, true, true, DataGridViewContentAlignment.MiddleCenter);

            if (Whichgrd == Grd.چک_ها)
            {
                ClsGridFunction.InitColumn(grd, "RowNumber", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Selected", 40, "انتخاب", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "CertainBes", 40, "معین بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "CerExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf1ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf2ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf3ExplainBes", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "TafsillBes1", 40, "تفصیل 1 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "TafsillBes2", 40, "تفصیل 2 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "TafsillBes3", 40, "تفصیل 3 بستانکار", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "vcBankAccount", 40, "بانک - شعبه", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "vcExplain", 40, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "vcProject", 40, "پروژه", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "UniqueID", 80, "کد یکتا", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "dcidHead", 40, "کد هد", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcidCheque", 40, "کد جدول چک", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "dcStatus", 40, "کد وضعیت", false, true, false, DataGridViewContentAlignment.MiddleCenter);    // needed for row coloring

                ClsGridFunction.InitColumn(grd, "Status", 80, "وضعیت", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcAmount", 120, "مبلغ", true, true, true, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "vcdDateDueDate", 120, "سررسید", true, true);
                ClsGridFunction.InitColumn(grd, "dDateDueDate", 40, "تاریخ سررسید", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "dcidDicBranch", 40, "کد شعبه", false, true, false, DataGridViewContentAlignment.MiddleCenter);


                ClsGridFunction.InitColumn(grd, "dcCurrentAccount", 40, "جاری", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcChequeNumber", 80, "شماره چک", Whichgrd == Grd.چک_ها, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "vcdDate", 80, "تاریخ سند", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dDate", 40, "تاریخ سند", false, true);

                ClsGridFunction.InitColumn(grd, "Certain", 80, "معین", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "CerExplain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill1", 80, "تفصیل 1", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Taf1Explain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Tafsill2", 80, "تفصیل 2", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Taf2Explain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill3", 80, "تفصیل 3", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Taf3Explain", 80, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter);


                ClsGridFunction.InitColumn(grd, "Bank", 40, "بانک", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Fund", 40, "صندوق", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "dcidChequeSet", 40, "کد دسته چک", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcidProject", 40, "کد پروژه", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Taf1First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "Taf2First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf3First", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);



                // AllCells sizes each of these columns to its widest cell, header included, so
                // they do not stretch.
                grd.Gv.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["vcdDateDueDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["dcAmount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // Declares these code columns as Int64, matching the Int64 casts used on account
                // codes elsewhere in this form.
                grd.Gv.Columns["Certain"].ValueType = typeof(Int64);
                grd.Gv.Columns["Tafsill1"].ValueType = typeof(Int64);
                grd.Gv.Columns["Tafsill2"].ValueType = typeof(Int64);
                grd.Gv.Columns["Tafsill3"].ValueType = typeof(Int64);

                ClsGridFunction.InitColumn(grd, "Taf1ExplainFirst", 160, "محل", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                // These two columns get the bConfig_ShowTafsill_2_3 flag as an argument, so levels
                // 2 and 3 follow that global setting, just as in the history grid.
                ClsGridFunction.InitColumn(grd, "Taf2ExplainFirst", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf3ExplainFirst", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);


                // Fill columns share whatever width the AllCells columns leave. The oprationType
                // branch below overrides some of these modes on dgrMaster.
                grd.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Gv.Columns["Taf2ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Gv.Columns["Taf3ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;





                // Both branches relabel the same columns on dgrMaster; only the header of
                // Taf1ExplainFirst and the sizing differ. For the receive operation that header
                // names the payer, and otherwise the receiver.
                if (oprationType == clsSyConstants.OprationTypes.عملیات_دریافت)
                {
                    ClsGridFunction.InitColumn(dgrMaster, "Taf1ExplainFirst", 160, "پرداخت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf2ExplainFirst", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf3ExplainFirst", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(dgrMaster, "Taf1Explain", 160, "محل فعلی", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf2Explain", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf3Explain", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Fund", 40, "صندوق", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Bank", 40, "بانک", false, true, false, DataGridViewContentAlignment.MiddleCenter);


                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // These two lines override the AllCells modes set just above, so
                    // Taf1ExplainFirst and Taf1Explain end up as Fill with a 100-pixel minimum,
                    // while levels 2 and 3 stay AllCells.
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].MinimumWidth = 100;
                    dgrMaster.Gv.Columns["Taf1Explain"].MinimumWidth = 100;
                }
                else
                {
                    ClsGridFunction.InitColumn(dgrMaster, "Taf1ExplainFirst", 160, "دریافت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf2ExplainFirst", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf3ExplainFirst", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(dgrMaster, "Taf1Explain", 160, "محل فعلی", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf2Explain", 80, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Taf3Explain", 80, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Fund", 40, "صندوق", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(dgrMaster, "Bank", 40, "بانک", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                    // In this branch only Taf1ExplainFirst fills, with a 150-pixel minimum.
                    // Taf1Explain and the other levels stay sized to their content.
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgrMaster.Gv.Columns["Taf1ExplainFirst"].MinimumWidth = 150;

                    dgrMaster.Gv.Columns["Taf1Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf2Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgrMaster.Gv.Columns["Taf3Explain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            else
            {
                ClsGridFunction.InitColumn(grd, "dcidBody", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcStatus", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Status", 40, "وضعیت", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "CertainExplainBes", 40, "معین بستانکار", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                // The header text depends on the config flag. With levels 2 and 3 shown it reads
                // as a level-1 heading; without them it gets the short word that matches the lower
                // group box captions set in the designer.
                ClsGridFunction.InitColumn(grd, "Taf1ExplainBes", 40, SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? "تفصیل 1 " : "از", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf2ExplainBes", 40, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf3ExplainBes", 40, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "CertainExplainBed", 40, "معین بدهکار", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf1ExplainBed", 40, SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? "تفصیل 1 " : "به", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf2ExplainBed", 40, "تفصیل 2", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Taf3ExplainBed", 40, "تفصیل 3", SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);

                ClsGridFunction.InitColumn(grd, "vcdDate", 40, "تاریخ سند", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                // The code columns from here on are the ones dgrHistory_RowEnter reads into label
                // Tags and btnShowPayment_Click reads for dcidHead. They are set up in the grid
                // but passed false where the visible columns pass true.
                ClsGridFunction.InitColumn(grd, "CertainBed", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill1", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill2", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill3", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "CertainBes", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill1Bes", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill2Bes", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "Tafsill3Bes", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "dcidHead", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(grd, "vcUser", 40, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                grd.Gv.Columns["CertainExplainBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The two level-1 explanation columns take the remaining width, each kept at least
                // 100 pixels wide. The other columns are sized to their content.
                grd.Gv.Columns["Taf1ExplainBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Gv.Columns["CertainExplainBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["Taf1ExplainBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Gv.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["vcdDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["Taf2ExplainBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["Taf3ExplainBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["Taf2ExplainBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["Taf3ExplainBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grd.Gv.Columns["vcUser"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                grd.Gv.Columns["Taf1ExplainBed"].MinimumWidth = 100;
                grd.Gv.Columns["Taf1ExplainBes"].MinimumWidth = 100;
            }

            // RunWorkerAsync throws InvalidOperationException if the worker is still running, so
            // it is started only when idle.
            if (!bgwUpdateCertainLables.IsBusy)
            {
                bgwUpdateCertainLables.RunWorkerAsync();
            }

            // Refreshes the account labels for whichever history row is selected after rebinding.
            // It also runs after a master-grid rebind, and then it reads dgrHistory's current
            // selection.
            dgrHistory_RowEnter(null, null);
        }

        private void DgrHistory_SelectionChanged(object sender, EventArgs e)
        {
            // Same idle check as in RefreshDgrMaster, for the same reason.
            if (!bgwUpdateCertainLables.IsBusy)
            {
                bgwUpdateCertainLables.RunWorkerAsync();
            }
        }

        private async void frm_Trs_ChequeHistory_Shown(object sender, EventArgs e)
        {
            // Hooked on the inner Gv grids before the first bind, so the very first paint is
            // already coloured by status.
            dgrMaster.Gv.RowPrePaint += Gv_RowPrePaint;
            dgrHistory.Gv.RowPrePaint += Gv_RowPrePaint;

            await RefreshDgrMaster(Grd.چک_ها);
        }

        /// <summary>
        /// Does nothing unless exactly one master row is selected. With no selection or several,
        /// the history grid keeps its previous rows.
        /// </summary>
        private async void dgrMaster_SelectionChanged(object sender, EventArgs e)
        {
            if (dgrMaster.SelectedRows.Count == 1)
            {
                await RefreshDgrMaster(Grd.تاریخچه);
            }
        }

        /// <summary>
        /// Colours a row by the integer in its dcStatus cell. Only the two constants below change
        /// the row's style; any other status leaves it untouched. Both grids share this handler, so
        /// each must contain a dcStatus column.
        /// </summary>
        private void Gv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView grd = sender as DataGridView;

            if (grd == null)
            {
                return;
            }

            // The unboxing cast requires a boxed int. A DBNull or a long in dcStatus throws here,
            // inside the paint handler.
            int dcStatus = (int)grd.Rows[e.RowIndex].Cells["dcStatus"].Value;

            const int CHEQUEBOUNCED = -1;       //چک برگشتی
            const int CHEQUETRANSFER = -2;   //چک واریزی

            {
                switch (dcStatus)
                {
                    case CHEQUETRANSFER:


                        // Sets both the normal and the selected background, so the status colour
                        // stays visible when the row is highlighted.
                        grd.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#AED581");
                        grd.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#8BC34A");
                        break;

                    case CHEQUEBOUNCED:
                        grd.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#e57373");
                        grd.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f44336");
                        break;
                }
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void bgwUpdateCertainLables_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            await UpdateBedBesLbls();

        }
        private Task UpdateBedBesLbls()
        {
            return Task.Run(() =>
            {
            });
        }


        private void btnShowPayment_Click(object sender, EventArgs e)
        {
            // Requires a bound history grid with at least one selected row. Only the first
            // selected row is used.
            if (dgrHistory.DataSource != null && dgrHistory.SelectedRows != null && dgrHistory.SelectedRows.Count > 0)
            {
                // Parsing the cell's text accepts any numeric type whose string form is plain
                // digits. A null cell throws NullReferenceException, and non-integral text throws
                // FormatException.
                int dcidHead = int.Parse(dgrHistory.SelectedRows[0].Cells["dcidHead"].Value.ToString());

                // Opens the payment that owns this history entry in edit mode, limited to cheques
                // and using this form's operation type. Show is non-modal, so this form stays
                // usable.
                Frm_Trs_NewPayment frmNewPayment = new Frm_Trs_NewPayment()
                {
                    OprationType = oprationType,
                    EditingID = dcidHead,
                    OnlyCheque = true
                };

                frmNewPayment.Show();

            }

        }


        /// <summary>
        /// Fills the debit and credit labels from the first selected history row, not from any row
        /// index in the event. Each label's Tag gets the Int64 account code that the LinkClicked
        /// handlers pass on. A null cell value or a non-Int64 code cell throws, and the outer catch
        /// then blanks the level-1 and certain labels.
        /// </summary>
        private void dgrHistory_RowEnter(object sender, EventArgs e)
        {
            try
            {
                if (dgrHistory.SelectedRows.Count > 0)
                {
                    DataGridViewRow grdr = dgrHistory.SelectedRows[0];

                    // With the flag on, all three detail levels are shown per side, and the
                    // captions switch to debit and credit wording. With it off, only the certain
                    // account and level 1 are filled, and level 1 shows the bare explanation
                    // without a prefix.
                    if (SelvaTec.Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3)
                    {
                        groupBox1.Text = "بدهکار";
                        groupBox2.Text = "بستانکار";

                        lbCertainBed.Text = "معین : " + grdr.Cells["CertainExplainBed"].Value.ToString();
                        lbCertainBed.Tag = (Int64)grdr.Cells["CertainBed"].Value;
                        lbTafsil_1_Bed.Text = "تفصیل 1 : " + grdr.Cells["Taf1ExplainBed"].Value.ToString();
                        lbTafsil_2_Bed.Text = "تفصیل 2 : " + grdr.Cells["Taf2ExplainBed"].Value.ToString();
                        lbTafsil_3_Bed.Text = "تفصیل 3 : " + grdr.Cells["Taf3ExplainBed"].Value.ToString();
                        lbTafsil_1_Bed.Tag = (Int64)grdr.Cells["Tafsill1"].Value;
                        // Levels 2 and 3 may be empty. A failed cast is swallowed here, and the
                        // label's Tag is set to -1 so its link opens nothing.
                        try
                        {
                            lbTafsil_2_Bed.Tag = (Int64)grdr.Cells["Tafsill2"].Value;
                        }
                        catch { lbTafsil_2_Bed.Tag = -1; }
                        try
                        {
                            lbTafsil_3_Bed.Tag = (Int64)grdr.Cells["Tafsill3"].Value;
                        }
                        catch { lbTafsil_3_Bed.Tag = -1; }

                        lbCertainBes.Text = "معین: " + grdr.Cells["CertainExplainBes"].Value.ToString();
                        lbCertainBes.Tag = (Int64)grdr.Cells["CertainBes"].Value;
                        lbTafsil_1_Bes.Text = "تفصیل 1 : " + grdr.Cells["Taf1ExplainBes"].Value.ToString();
                        lbTafsil_2_Bes.Text = "تفصیل 2 : " + grdr.Cells["Taf2ExplainBes"].Value.ToString();
                        lbTafsil_3_Bes.Text = "تفصیل 3 : " + grdr.Cells["Taf3ExplainBes"].Value.ToString();
                        lbTafsil_1_Bes.Tag = (Int64)grdr.Cells["Tafsill1Bes"].Value;

                        try
                        {
                            lbTafsil_2_Bes.Tag = (Int64)grdr.Cells["Tafsill2Bes"].Value;
                        }
                        catch { lbTafsil_2_Bes.Tag = -1; }
                        try
                        {
                            lbTafsil_3_Bes.Tag = (Int64)grdr.Cells["Tafsill3Bes"].Value;
                        }
                        catch { lbTafsil_3_Bes.Tag = -1; }



                        // Visibility is set only in this branch. With the flag off, levels 2 and 3
                        // keep the hidden state set in the designer.
                        lbTafsil_2_Bed.Visible = lbTafsil_3_Bed.Visible = lbTafsil_2_Bes.Visible = lbTafsil_3_Bes.Visible = true;
                    }
                    else
                    {

                        lbCertainBed.Text = "معین : " + grdr.Cells["CertainExplainBed"].Value.ToString();
                        lbCertainBed.Tag = (Int64)grdr.Cells["CertainBed"].Value;

                        lbCertainBes.Text = "معین: " + grdr.Cells["CertainExplainBes"].Value.ToString();
                        lbCertainBes.Tag = (Int64)grdr.Cells["CertainBes"].Value;

                        lbTafsil_1_Bed.Text = grdr.Cells["Taf1ExplainBed"].Value.ToString();
                        lbTafsil_1_Bed.Tag = (Int64)grdr.Cells["Tafsill1"].Value;

                        lbTafsil_1_Bes.Text = grdr.Cells["Taf1ExplainBes"].Value.ToString();
                        lbTafsil_1_Bes.Tag = (Int64)grdr.Cells["Tafsill1Bes"].Value;
                    }
                }
            }
            catch
            {
                lbCertainBed.Text = "";
                // Tag becomes a boxed int, not an Int64. The LinkClicked handlers cast Tag to
                // Int64, so unboxing -1 throws InvalidCastException there; their catch swallows it
                // and the click opens nothing.
                lbCertainBed.Tag = -1;

                lbCertainBes.Text = "";
                lbCertainBes.Tag = -1;

                lbTafsil_1_Bed.Text = "";
                lbTafsil_1_Bed.Tag = -1;

                lbTafsil_1_Bes.Text = "";
                lbTafsil_1_Bes.Tag = -1;

            }
        }

        private void dgrHistory_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires all six detail-level labels, both debit and credit, to this handler.
        /// The Int64 code in the clicked label's Tag becomes the dcCodeTafsill filter of a modal
        /// ledger form. A Tag holding an int or null makes the cast throw, and the empty catch then
        /// skips the form.
        /// </summary>
        private void lbTafsil_1_Bed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                Int64 code = (Int64)(sender as Control).Tag;

                SelvaTec.Frm.frm_Acc_NoteBook_All frm = new SelvaTec.Frm.frm_Acc_NoteBook_All(new SelvaTec.Classes.Cls_Acc_Fillter() { dcCodeTafsill = code });

                frm.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Shared by both certain-account labels. It works like the detail-level handler, but the
        /// code goes into the dcCodeCertain filter.
        /// </summary>
        private void lbCertainBed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                Int64 code = (Int64)(sender as Control).Tag;

                SelvaTec.Frm.frm_Acc_NoteBook_All frm = new SelvaTec.Frm.frm_Acc_NoteBook_All(new SelvaTec.Classes.Cls_Acc_Fillter() { dcCodeCertain = code });

                frm.ShowDialog();
            }
            catch { }
        }
    }
}
