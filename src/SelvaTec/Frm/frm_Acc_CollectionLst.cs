/*
 * Lists the collections of one level in a read-only grid, loaded on Load through
 * cls_Acc_Collection.Select_All, and in select mode turns the chosen row into a comma-separated
 * code list. DomainOfLevel maps the level to the account type whose codes are wanted.
 * btnSelect_Click passes that type and the row's dcid to getSelecttedCodeOfGroup before closing
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelvaTec.Classes;
using ZARA;

namespace SelvaTec.Frm
{
    /// <summary>
    /// The account collections (tbl_Acc_Collection) of one level. In select mode, choosing a
    /// collection closes the dialog with OK and puts the codes of that level which belong to it
    /// (cls_Acc_Collection.getSelecttedCodeOfGroup) in vcSelectedCode, comma separated, as the
    /// report filters read them.
    /// </summary>
    public class frm_Acc_CollectionLst : ZARAForm
    {
        /// <summary>
        /// Stays empty unless a collection is chosen, and is also empty when the collection has no
        /// codes at that level.
        /// </summary>
        public string vcSelectedCode = "";

        private readonly cls_Acc_Taraz_Az.Enu_Taraz_Level level;
        private readonly bool bSelectMode;
        private DataGridView Grid;

        public frm_Acc_CollectionLst(cls_Acc_Taraz_Az.Enu_Taraz_Level level, bool bSelectMode)
        {
            this.level = level;
            this.bSelectMode = bSelectMode;
            InitializeComponent();
            Load += (s, e) => Grid.DataSource = new cls_Acc_Collection().Select_All(level);
        }

        private void InitializeComponent()
        {
            Text = lbFormText.Text = "لیست مجموعه حساب ها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 360);

            Grid = new DataGridView
            {
                Name = "Grid",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelect_Click(s, e); };

            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnSelect = new Button { Name = "btnSelect", Text = "انتخاب", Location = new Point(330, 5), Width = 80, Visible = bSelectMode };
            btnSelect.Click += btnSelect_Click;
            Button btnExit = new Button { Name = "btnExit", Text = "خروج", Location = new Point(240, 5), Width = 80, DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnSelect, btnExit });
            CancelButton = btnExit;

            Controls.Add(Grid);
            Controls.Add(pnlButtons);
            Grid.BringToFront();
        }

        /// <summary>The tbl_Acc_Coding domain of the codes the level asks for.</summary>
        private int DomainOfLevel()
        {
            // Any level not listed, the tafsil one included, maps to Tafzil.
            switch (level)
            {
                case cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
                    return (int)cls_Acc_Coding.EnuDomainTypeHesab.Group;
                case cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
                    return (int)cls_Acc_Coding.EnuDomainTypeHesab.General;
                case cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
                    return (int)cls_Acc_Coding.EnuDomainTypeHesab.Certain;
                case cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه_تفصیل:
                    return (int)cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil;
                default:
                    return (int)cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Double clicks outside select mode also come here and are ignored.
            if (!bSelectMode || Grid.CurrentRow == null)
                return;
            DataRowView row = Grid.CurrentRow.DataBoundItem as DataRowView;
            if (row == null)
                return;
            DataTable codes = cls_Acc_Collection.getSelecttedCodeOfGroup(Convert.ToInt32(row["dcid"]), DomainOfLevel());
            List<string> lst = new List<string>();
            if (codes != null)
            {
                // Reads the dcCode column when there is one, else the first column; codes 101 and
                // 102 give "101,102".
                int column = codes.Columns.Contains("dcCode") ? codes.Columns.IndexOf("dcCode") : 0;
                foreach (DataRow dr in codes.Rows)
                    lst.Add(dr[column].ToString());
            }
            vcSelectedCode = string.Join(",", lst);
            DialogResult = DialogResult.OK;
        }
    }
}
