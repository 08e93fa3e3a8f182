/*
 * Lists the tblDictionary_2 entries of one domain, optionally narrowed to codes matching _vcCode.
 * GridBind builds the SQL, loads it through cls_itblDictionary_2 and sets column headers. It runs
 * on load through BindToGrid and again after a delete. New, edit and double-click open
 * frmDictionary modally with this form, the domain and the header, and delete removes the selected
 * dcid after confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TelleRel.GUI.GUIBase;
using BraroRio;
using BraroRio.SelvivikGrid;
using TelleRel.GUI;
using TelleRel.Interface;
using ZARA;

namespace TelleRel.GUI
{
    public class frmDictionaryGrid : frmGridBase
    {
        private IContainer components = null;
        /// <summary>
        /// The parameterless constructor leaves this at -1, so GridBind then lists only rows whose
        /// dcidDomain is -1.
        /// </summary>
        private int _dcidDoamin = -1;
        private string _strHeaderText = "";
        /// <summary>
        /// When non-empty, this narrows GridBind's query and is preset on new entries.
        /// </summary>
        public string _vcCode = "";
        TelleRel.Interface.cls_itblDictionary_2 iobj = new TelleRel.Interface.cls_itblDictionary_2();
        TelleRel.DataClasses.cls_dtblDictionary_2 dobj = new TelleRel.DataClasses.cls_dtblDictionary_2();



        public frmDictionaryGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title is the header text after a fixed prefix.
        /// </summary>
        public frmDictionaryGrid(int dcidDomain, string StrHeader)
        {
            _dcidDoamin = dcidDomain;
            InitializeComponent();
            _strHeaderText = StrHeader;
            Text = "لیست " + StrHeader;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

         /// <summary>
         /// The base constructor has already created the grid and buttons, so this only moves them
         /// and resizes the form.
         /// </summary>
         private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(10, 446);
            this.btnclose.TabIndex = 4;
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(106, 446);
            this.btndelete.TabIndex = 3;
            // 
            // btnnew
            // 
            this.btnnew.Location = new System.Drawing.Point(298, 446);
            this.btnnew.TabIndex = 1;
            // 
            // btnedit
            // 
            this.btnedit.Location = new System.Drawing.Point(202, 446);
            this.btnedit.TabIndex = 2;
            //
            // Grid
            //
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.Location = new System.Drawing.Point(6, 39);
            this.Grid.Size = new System.Drawing.Size(379, 392);
            this.Grid.TabIndex = 0;
            //
            // Form
            //
            this.ClientSize = new System.Drawing.Size(394, 500);
            this.Name = "frmDictionaryGrid";
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnNew()
        {
            frmDictionary Entry = new frmDictionary(this, _dcidDoamin, _strHeaderText, -1);
            if (_vcCode != "")
            {
                Entry.vcCode = _vcCode;
            }
            Entry.ShowDialog();
        }

        protected override void OnEdit()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int i = Grid.SelectedRows[0].Index;
                // The bound DataRow is reached through DataRowView because GridBind binds a
                // DataTable.
                frmDictionary Edit = new frmDictionary(int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString()), true, ((System.Data.DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidDoamin, _strHeaderText,-1);
                Edit.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }

        protected override void OnDelete()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int i = Grid.SelectedRows[0].Index;

                // Cells[0] is dcid because the query selects it first. Only this id is set on the
                // shared dobj before the delete call.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());

                // Nothing is deleted unless the user answers Yes. On success the grid is reloaded,
                // and on failure iobj.m_Error is shown.
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    if (iobj.DeletetblDictionary_2(dobj) == true)
                    {
                        GridBind();
                        Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
                    }
                    else
                        MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
            }
        }

        protected override void BindToGrid()
        {
            GridBind();
        }

        public void GridBind()
        {
            try
            {
                DataTable dtbl;
                // T1 is joined to itself as A3 for the parent's name and to tbSyConstants as A4
                // for the domain's name. Both joins are LEFT joins, so unmatched entries still
                // appear with a null name.
                string strQuery = "SELECT T1.dcid, \n       T1.vcName, \n       T1.vcCode, \n       T1.dcidParent, \n       A3.vcName  AS parentName, \n       T1.dcidDomain, \n       A4.vcName  AS constantName, \n       T1.bEnable, \n       T1.vcField_1, \n       T1.vcField_2 \nFROM   tblDictionary_2 T1 \n       LEFT JOIN tblDictionary_2 A3 \n            ON  T1.dcidParent = A3.dcid \n       LEFT JOIN tbSyConstants A4 \n            ON  T1.dcidDomain = A4.dcid \nWHERE  T1.dcidDomain = " + _dcidDoamin;
                if (_vcCode != "")
                {
                    // Quotes are doubled so the code stays inside the SQL literal. LIKE makes %
                    // act as a wildcard, so AB% matches every code starting with AB.
                    strQuery += " AND T1.vcCode LIKE '" + (_vcCode ?? "").Replace("'", "''") + "'";
                }
                dtbl = iobj.GettblDictionary_2ThroughQuery(strQuery).Tables[0];
                Grid.DataSource = dtbl;
                // Headers are set after DataSource so that the columns from the newly loaded table
                // exist.
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcName", 0, "نام", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcCode", 0, "vcCode", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidParent", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "parentName", 0, "سرگروه", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDomain", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "constantName", 0, "نوع", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "bEnable", 0, "bEnable", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcField_1", 0, "vcField_1", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcField_2", 0, "vcField_2", false, true, false, DataGridViewContentAlignment.MiddleCenter);
            }
            catch
            {
                // Any exception from loading or column setup ends here.
                MessageBox.Show(iobj.m_Error);
            }
        }

        protected override void OnGridDoubleClick()
        {
            int row = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
            if (row != -1)
            {

                Form frm = new frmDictionary(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((System.Data.DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidDoamin, _strHeaderText,10);
                // The dialog's owner is the MDI parent, not this list form.
                frm.Owner = this.MdiParent;
                frm.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }
    }
}
