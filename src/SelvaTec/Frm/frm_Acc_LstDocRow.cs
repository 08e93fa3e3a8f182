/*
 * Shows a DataTable supplied by the caller in a grid and lets the user open or print its rows. The
 * constructor binds the table first, then lays out columns and enables buttons according to the
 * filter type. The designer hides the numbered buttons, so only those that initForm passes through
 * InitBottun appear. For any other filter type, both switches do nothing: the grid is bound with
 * no column setup and only Exit is visible. The view handler reads ids from the selected row and
 * opens that document modally. The print handler sends the whole table along with the filter's
 * Persian description.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using DevComponents.DotNetBar;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_LstDocRow : ZARAForm
    {
        /// <summary>
        /// The caller's table itself, not a copy. The grid displays it and print sends it, so both
        /// show the same rows.
        /// </summary>
        DataTable dtMain;
        /// <summary>
        /// Picks the column layout in InitGrid and the buttons in initForm. It is set once in the
        /// constructor.
        /// </summary>
        private frm_Acc_Fillters.Enu_Acc_FillterType _Type;
        /// <summary>
        /// May be null because the constructor parameter is optional, but btn_Click_Print reads its
        /// Persian filter text. The print button therefore needs a non-null filter.
        /// </summary>
        private Classes.Cls_Acc_Fillter _objFilter;
        public frm_Acc_LstDocRow(frm_Acc_Fillters.Enu_Acc_FillterType Type, DataTable dt, Cls_Acc_Fillter objfilter = null)
        {
            // Must run first, because InitGrid and initForm use Grid and the buttons that it
            // creates.
            this.InitializeComponent();
            this._Type = Type;
            this.dtMain = dt;
            this._objFilter = objfilter;
            // InitGrid runs before initForm. Columns are set up on the bound grid before any
            // button handler can read cells by column name.
            this.InitGrid();
            this.initForm();
        }

        private void initForm()
        {
            // Each case calls InitBottun on a button the designer hid, which makes that button
            // visible. For the due-dated list, btn_1 becomes view (F3) and btn_2 becomes print
            // (Ctrl+P). For the item search, only btn_1 is enabled.
            switch (this._Type)
            {
                case frm_Acc_Fillters.Enu_Acc_FillterType.لیست_اسناد_سررسیددار:
                    this.InitBottun(btn_1, ButtonA.TypeButton.مشاهده, this.btn_Click_ViewDoc, eShortcut.F3, "مشاهده سند");
                    this.InitBottun(btn_2, ButtonA.TypeButton.چاپ, this.btn_Click_Print, eShortcut.CtrlP, "چاپ");
                    break;
                case frm_Acc_Fillters.Enu_Acc_FillterType.جستجوی_اقلام_سند:
                    this.InitBottun(btn_1, ButtonA.TypeButton.مشاهده, this.btn_Click_ViewDoc, eShortcut.F3, "مشاهده سند");
                    break;
            }
        }

        private void InitGrid()
        {
            // The DataSource is set before the InitColumn calls, so the grid's columns exist when
            // they are configured by name.
            this.Grid.DataSource = this.dtMain;
            switch (this._Type)
            {
                // For the due-dated list, dtMain must contain every column named here. The
                // Columns["..."] lookups below return null for a missing name, and setting a
                // property on null throws.
                case frm_Acc_Fillters.Enu_Acc_FillterType.لیست_اسناد_سررسیددار:
                    ClsGridFunction.InitColumn(this.Grid, "dcRowNumber", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcOrder", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcid", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcidHeader", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(this.Grid, "dcidDomainAttach", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "vcName", 80, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(this.Grid, "dcidDicAttach", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "vcCodeAttach", 80, "شماره مدرک", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dDateAttach", 80, "سررسید", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(this.Grid, "dcCodeReference", 80, "عطف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCode", 80, "شماره", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCodeGroup", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCodeGeneral", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                    // These two calls use the overload on Grid.Gv and pass a ColumnType instead of
                    // an alignment.
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeCertain", 80, "معین", true, true, true, ColumnType.کد);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeTafzil_1", 80, "تفصیل", true, true, true, ColumnType.کد);
                    ClsGridFunction.InitColumn(this.Grid, "dcCodeTafzil_2", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCodeTafzil_3", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                    ClsGridFunction.InitColumn(this.Grid, "vcExplaneAttach", 80, "شرح مدرک", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcBedehKar", 120, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcBesTankar", 120, "بستانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcidAttachment", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);

                    // Fill gives the attachment description whatever width remains. The AllCells
                    // columns below size to their widest content.
                    this.Grid.Gv.Columns["vcExplaneAttach"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.Grid.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["vcCodeAttach"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dDateAttach"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcCodeReference"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcCodeTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcCodeTafzil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcCodeTafzil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcBedehKar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Grid.Gv.Columns["dcBesTankar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


                    // The description is left-aligned, while the debit and credit amounts are
                    // right-aligned.
                    this.Grid.Gv.Columns["vcExplaneAttach"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.Grid.Gv.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.Grid.Gv.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Only this filter type turns the sum panel on; the designer default is false.
                    this.Grid.bShowSumPanel = true;
                    break;
                case frm_Acc_Fillters.Enu_Acc_FillterType.جستجوی_اقلام_سند:
                    ClsGridFunction.InitColumn(this.Grid, "dcRowNumber", 40, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcOrder", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcid", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcidHeader", 80, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCodeReference", 80, "عطف", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcCode", 60, "شماره", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dDate", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                    // In the item-search layout, each code column is followed by its description
                    // column.
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeCertain", 100, "معین", true, true, false, ColumnType.هیچکدام);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "vcCertain", 120, "شرح معین", true, true, false, ColumnType.شرح);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeTafzil_1", 100, "تفصیل1", true, true, false, ColumnType.شرح);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "vcTafsil_1", 120, "شرح تفصیل1", true, true, false, ColumnType.شرح);
                    // For Tafsil 2 and 3, the fifth argument is the config flag
                    // cls_Acc_Configs.bConfig_ShowTafsill_2_3 rather than a literal. These four
                    // columns therefore change with that setting.
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeTafzil_2", 100, "تفصیل2", cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, ColumnType.شرح);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "vcTafsil_2", 120, "شرح تفصیل2", cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, ColumnType.شرح);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "dcCodeTafzil_3", 100, "تفصیل3", cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, ColumnType.شرح);
                    ClsGridFunction.InitColumn(this.Grid.Gv, "vcTafsil_3", 120, "شرح تفصیل3", cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, ColumnType.شرح);

                    ClsGridFunction.InitColumn(this.Grid, "vcExplane", 80, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcBedehKar", 120, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                    ClsGridFunction.InitColumn(this.Grid, "dcBesTankar", 120, "بستانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);

                    // vcExplane takes the leftover width and is left-aligned. This layout sets
                    // neither AutoSizeMode on the other columns nor the sum panel.
                    this.Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    break;
            }
        }

        /// <summary>
        /// Enables one button: it makes the button visible, sets its kind, subscribes the handler,
        /// registers the shortcut and shows the shortcut name as the tooltip (for example F3). Each
        /// call adds another Click subscription, so calling it twice on one button runs the handler
        /// twice per click.
        /// </summary>
        private void InitBottun(ButtonA btn, ButtonA.TypeButton Kind, EventHandler ev, eShortcut ShortCut, string Text = "")
        {
            btn.Visible = true;
            btn.Kind = Kind;
            btn.Click += ev;
            btn.Shortcuts.Add(ShortCut);
            btn.Tooltip = ShortCut.ToString();
            // The default empty Text keeps the caption from the designer. Any other value replaces
            // it; for example, btn_1's designer caption "چاپ" becomes "مشاهده سند".
            if (Text != "")
            {
                btn.Text = Text;
            }
        }
        private void btn_Click_Print(object sender, EventArgs e)
        {
            // Prints all of dtMain, not just the selected rows. The report is chosen from the
            // due-dated documents entry of enuPrint. The filter's Persian text is passed as the
            // caption, so _objFilter must not be null here.
            SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, this.dtMain, Cls_Acc_SyConstants.enuPrint.حسابداری_چاپ_اسناد_سررسیددار.GetHashCode(), this._objFilter.strPublicFilterPersian, false);
        }
        private void btn_Click_ViewDoc(object sender, EventArgs e)
        {
            // MultiSelect is enabled, but only the first entry in SelectedRows is used.
            if (this.Grid.SelectedRows != null && this.Grid.SelectedRows.Count > 0)
            {
                // The header id and row order are read as text and parsed. Both cells must hold
                // integer text: a null Value throws in ToString, and empty or non-numeric text
                // throws in int.Parse.
                var i = int.Parse(this.Grid.SelectedRows[0].Cells["dcidHeader"].Value.ToString());
                var j = int.Parse(this.Grid.SelectedRows[0].Cells["dcOrder"].Value.ToString());
                // The parsed header id and row order are passed to the document form, which is
                // shown modally. This handler returns only after that form closes.
                var frm = new frm_Acc_DocNew(i, j);
                frm.ShowDialog();
            }
            else
            {
                // Runs when no row is selected, so no document form opens.
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است. لطفا یک مورد را انتخاب نماید");
            }
        }
        private void btn_Click_Tasvie(object sender, EventArgs e)
        {
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
