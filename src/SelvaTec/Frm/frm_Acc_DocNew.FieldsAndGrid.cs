using System;
using System.Data;
using System.Windows.Forms;
using MellaVan.GUI;
using SelvaTec.Classes;
using ZARA.Controls;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_DocNew : Form
    {
        #region Fields

        /// <summary>The voucher shown; -1 is a new, unsaved voucher.</summary>
        private int _dcid = -1;
        /// <summary>1-based line selected once after loading; 0 selects none.</summary>
        private int _dcidBody;
        /// <summary>Whether an existing voucher opens editable.</summary>
        private bool _bEdit;
        private bool _bShowDeletedDoc;
        private bool _bisFromOtherSys;

        private cls_Acc_DocumentHeader objHeader = new cls_Acc_DocumentHeader();
        private cls_Acc_DocumentBody objBody = new cls_Acc_DocumentBody();
        private DataTable dtBody;
        private DataTable dtBodySample;
        private BindingSource dtBodyBindingSource;
        private frmAttachment frmAttachment;
        private LabelMoney lbConvertText = new LabelMoney();

        private bool bInEditMode;
        private bool bCanSign;
        private bool bNeedValidate;
        private bool bokForClose;
        private bool bEnableAlarm_Mahiat;
        private bool bEnableAlarm_Relation;
        /// <summary>Set once a voucher was written or deleted, so a calling list knows to search again.</summary>
        public bool bNeedRefreshGridLstDoc;

        private decimal dcCodeValue;
        private decimal dcCodeRefrenceValue;
        /// <summary>The row whose footer is shown.</summary>
        private int indexRow = -1;
        /// <summary>Text of the code cell being edited, read by checkValidatingCoding_2.</summary>
        private object LastValue;
        /// <summary>The cell whose code was refused, to return to.</summary>
        private DataGridViewCell cell;

        #endregion

        /// <param name="dcid">The voucher to open, or -1 for a new one.</param>
        /// <param name="dcidBody">1-based line to select, or 0.</param>
        /// <param name="bEdit">Opens an existing voucher editable.</param>
        /// <param name="bShowDeletedDoc">Opens a deleted voucher, read only.</param>
        public frm_Acc_DocNew(int dcid, int dcidBody = 0, bool bEdit = false, bool bShowDeletedDoc = false)
        {
            InitializeComponent();
            _dcid = dcid;
            _dcidBody = dcidBody;
            _bEdit = bEdit;
            _bShowDeletedDoc = bShowDeletedDoc;
        }

        #region Grid and body events

        /// <summary>
        /// Checks the cell just edited: a code cell against the chart of accounts, an amount cell
        /// against the account's nature; then the totals.
        /// </summary>
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string colName = Grid.Columns[e.ColumnIndex].Name;
                if (colName == "dcCodeCertain" || colName.StartsWith("dcCodeTafzil_"))
                {
                    if (checkValidatingCoding_2(colName, e.RowIndex))
                        setFoterText(e.RowIndex);
                    bNeedValidate = false;
                    LastValue = null;
                }
                else if (colName == "dcBedehKar" || colName == "dcBesTankar")
                {
                    CheckValidationBed_Bes(colName, Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
                calculateSumBedAndBes();
            }
            catch
            {
            }
        }

        /// <summary>A letter or digit typed in a code cell opens the quick code search for that level.</summary>
        private void Grid_Cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!bInEditMode || Grid.CurrentCell == null)
                return;
            switch (Grid.CurrentCell.OwningColumn.Name)
            {
                case "dcCodeCertain":
                    frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode_ForGrid(Grid, frm_Acc_Fast_SearchCode.EnuCodeType.معین, e);
                    break;
                case "dcCodeTafzil_1":
                    frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode_ForGrid(Grid, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_1, e);
                    break;
                case "dcCodeTafzil_2":
                    frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode_ForGrid(Grid, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_2, e);
                    break;
                case "dcCodeTafzil_3":
                    frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode_ForGrid(Grid, frm_Acc_Fast_SearchCode.EnuCodeType.تفصیل_3, e);
                    break;
            }
        }

        /// <summary>Keeps the text typed in a code cell for the check that follows the edit.</summary>
        private void EditingControl_TextChanged(object sender, EventArgs e)
        {
            if (Grid.CurrentCell == null)
                return;
            string colName = Grid.CurrentCell.OwningColumn.Name;
            if (colName == "dcCodeCertain" || colName.StartsWith("dcCodeTafzil_"))
            {
                LastValue = (sender as Control).Text;
                bNeedValidate = true;
            }
        }

        /// <summary>After a refused code, the selection goes back to that cell.</summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (cell != null && cell.DataGridView == Grid)
            {
                DataGridViewCell refused = cell;
                cell = null;
                try { Grid.CurrentCell = refused; } catch { }
            }
        }

        /// <summary>A new line takes the next line number.</summary>
        private void dt_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["dcOrder"] = dtBody.Rows.Count + 1;
        }

        private void dt_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// A deleted line leaves the table at once, so the save reads only live lines; the lines
        /// after it are numbered again.
        /// </summary>
        private void dt_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            dtBody.AcceptChanges();
            setRowNumber(0);
            calculateSumBedAndBes();
        }

        private void dtBody_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            calculateSumBedAndBes();
        }

        /// <summary>Numbers the lines 1, 2, … in their order, from line iStart on.</summary>
        private void setRowNumber(int iStart = 0)
        {
            for (int i = iStart; i < dtBody.Rows.Count; i++)
            {
                if (dtBody.Rows[i].RowState != DataRowState.Deleted && dtBody.Rows[i]["dcOrder"].ToString() != (i + 1).ToString())
                    dtBody.Rows[i]["dcOrder"] = i + 1;
            }
        }

        #endregion
    }
}
