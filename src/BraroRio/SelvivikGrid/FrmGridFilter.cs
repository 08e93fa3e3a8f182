/*
 * Lists every column of a grid as a label in one of two flow panels and lets the user move labels
 * between them, either by clicking a label or with the two move-all buttons. The constructor flag
 * picks the mode: true edits each column's bInSearch flag, false edits bShow and the column order.
 * Adding a label to pnlSelected, or removing one from it, writes straight into the matching row of
 * _Grid.dtColumnsVisibleBase. On closing in display mode, the panel order is applied to the grid's
 * columns. The form returns DialogResult.Retry when anything was moved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using static System.Windows.Forms.RightToLeft;

namespace BraroRio.SelvivikGrid
{
    public partial class FrmGridFilter : ZARA.ZARAForm
    {
        public List<string> lsColumnName_ForSetting = new List<string>();
        /// <summary>
        /// True means search mode; false means display mode.
        /// </summary>
        private bool _bInSerchOrSetting;
        private SelvivikDataGridView _Grid;
        /// <summary>
        /// Stays true from construction until Shown, so that the labels InitForm adds do not count
        /// as user changes.
        /// </summary>
        private bool binInit;
        /// <summary>
        /// Set only by user moves; it makes FormClosing return Retry.
        /// </summary>
        private bool bNeedGridRefresh = false;

        public FrmGridFilter(SelvivikDataGridView Grid, bool bInSerchOrSetting)
        {
            _bInSerchOrSetting = bInSerchOrSetting;
            _Grid = Grid;
            binInit = true;
            InitializeComponent();

            InitForm();
        }

        private void InitForm()
        {
            this.Text = _bInSerchOrSetting ? "ستون های قابل جستجو" : "ستون های قابل نمایش";

            // Each label's Name is the column name, and it is used later to find the column and
            // its settings row.
            foreach (System.Windows.Forms.DataGridViewColumn item in _Grid.Gv.Columns)
            {
                Label lb = new Label
                {
                    Text = item.HeaderText,
                    Name = item.Name,
                    Tag = item.HeaderText,
                    AutoSize = false,
                    ForeColor = System.Drawing.Color.Black,
                    Font = label1.Font,
                    Size = new System.Drawing.Size(232, 24),
                    RightToLeft = System.Windows.Forms.RightToLeft.Yes,
                };

                lb.Click += Chk_Click;

                // Any exception in the lookup or the bool casts is swallowed, and that column is
                // left without a label.
                try
                {
                    DataRow[] Rws = _Grid.dtColumnsVisibleBase.Select("ValueMember='" + item.Name + "'");
                    if (Rws.Length > 0)
                    {
                        // In search mode, a column whose bShow is false is not listed at all.
                        if (_bInSerchOrSetting && (bool)(Rws[0]["bShow"]) == false)
                            continue;

                        if (_bInSerchOrSetting)
                        {
                            if ((bool)Rws[0]["bInSearch"] == true)
                                pnlSelected.Controls.Add(lb);
                            else pnlAll.Controls.Add(lb);
                        }
                        else
                        {
                            if ((bool)Rws[0]["bShow"] == true)
                                pnlSelected.Controls.Add(lb);
                            else pnlAll.Controls.Add(lb);
                        }
                    }
                    else
                    {
                        // A column with no settings row is listed as selected only if it is
                        // visible; otherwise it gets no label.
                        if (item.Visible)
                            pnlSelected.Controls.Add(lb);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Does nothing before Shown.
        /// </summary>
        private void Check_UnCheckAllItem(bool AllSelected)
        {
            if (!binInit)
            {
                if (AllSelected)
                {
                    // Reparenting removes the label from the collection being enumerated, so the
                    // while loop repeats the pass until the source panel is empty.
                    while (pnlAll.Controls.Count > 0)
                        foreach (Label item in pnlAll.Controls)
                            item.Parent = pnlSelected;
                }
                else
                {
                    while (pnlSelected.Controls.Count > 0)
                        foreach (Label item in pnlSelected.Controls)
                            item.Parent = pnlAll;
                }
            }
        }

        private void FrmGridFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!binInit && !_bInSerchOrSetting)
            {
                // Auto-save is switched off while DisplayIndex and Visible are set, then switched
                // back on.
                _Grid._bEnableAutoSaveColumnsTodb = false;
                foreach (Label item in pnlSelected.Controls)
                {
                    _Grid.Gv.Columns[item.Name].DisplayIndex = pnlSelected.Controls.IndexOf(item);
                    _Grid.Gv.Columns[item.Name].Visible = true;
                }
                foreach (Label item in pnlAll.Controls)
                {
                    _Grid.Gv.Columns[item.Name].Visible = false;
                    // Hidden columns are placed after the selected ones. For example, with 3
                    // selected labels, the pnlAll label at index 1 gets DisplayIndex 4.
                    _Grid.Gv.Columns[item.Name].DisplayIndex = pnlSelected.Controls.Count + pnlAll.Controls.IndexOf(item);
                }
                _Grid._bEnableAutoSaveColumnsTodb = true;
            }
            // Runs in both modes, whenever dcCode is positive.
            if (_Grid.dcCode > 0)
                ClsGridFunction.SetColumnToDb(_Grid);
            if (bNeedGridRefresh)
                DialogResult = DialogResult.Retry;
        }

        private void PnlSelected_ControlAdded(object sender, ControlEventArgs e)
        {
            // This handler also fires for each label InitForm adds, so binInit keeps those from
            // counting as changes.
            bNeedGridRefresh = !binInit;//فقط پس از انجام تغییر رفرش الزامی است
            if (!binInit)
            {
                DataRow[] Rws = _Grid.dtColumnsVisibleBase.Select("ValueMember='" + e.Control.Name + "'");
                if (Rws.Length == 0)
                    return;
                if (_bInSerchOrSetting)
                {
                    Rws[0]["bInSearch"] = true;
                    return;
                }
                else
                {
                    // Renumbers dcIndex for every row: selected labels in panel order, then
                    // unselected labels after them.
                    foreach (Label item in pnlSelected.Controls)
                        foreach (DataRow dr in _Grid.dtColumnsVisibleBase.Select("ValueMember='" + item.Name + "'"))
                            dr["dcIndex"] = pnlSelected.Controls.IndexOf(item);

                    foreach (Label item in pnlAll.Controls)
                        foreach (DataRow dr in _Grid.dtColumnsVisibleBase.Select("ValueMember='" + item.Name + "'"))
                            dr["dcIndex"] = pnlSelected.Controls.Count + pnlAll.Controls.IndexOf(item);

                    // A column that is made visible also becomes searchable.
                    Rws[0]["bShow"] = true;
                    Rws[0]["bInSearch"] = true;
                }
            }
        }
        private void PnlSelected_ControlRemoved(object sender, ControlEventArgs e)
        {
            bNeedGridRefresh = !binInit;//فقط پس از انجام تغییر رفرش الزامی است
            DataRow[] Rws = _Grid.dtColumnsVisibleBase.Select("ValueMember='" + e.Control.Name + "'");
            if (Rws.Length == 0)
                return;
            // In display mode, removal hides the column; in both modes it clears bInSearch.
            if (!_bInSerchOrSetting)
            {
                Rws[0]["bShow"] = false;
            }

            Rws[0]["bInSearch"] = false;
        }


        private void FrmGridFilter_Shown(object sender, EventArgs e)
        {
            binInit = false;
        }

        /// <summary>
        /// Moving a label into or out of pnlSelected raises that panel's ControlAdded or
        /// ControlRemoved handler, which updates the settings row.
        /// </summary>
        private void Chk_Click(object sender, EventArgs e)
        {
            (sender as Control).Parent = (sender as Control).Parent == pnlSelected ? pnlAll : pnlSelected;

        }

        private void BtnUnSelectAll_Click(object sender, EventArgs e)
        {
            Check_UnCheckAllItem(false);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            Check_UnCheckAllItem(true);
        }
    }
}
