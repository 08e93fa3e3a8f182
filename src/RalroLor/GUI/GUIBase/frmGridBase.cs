/*
 * A base list window: a grid with new, edit, delete and exit buttons whose Load calls BindToGrid
 * to fill the grid, and whose button clicks and grid events each forward to a protected virtual
 * hook. A derived list overrides those hooks to supply its data and actions. Only OnDelete does
 * anything in the base, and it only shows a message. The buttons also answer shortcuts: F12 exits,
 * F8 deletes, Ctrl+N adds and F6 edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;
using BraroRio;
using BraroRio.Controls;
using BraroRio.SelvivikGrid;
using ZARA;
namespace RalroLor.GUI.GUIBase
{
    /// <summary>
    /// Summary description for frmGridBase.
    /// </summary>
    public class frmGridBase : ZARA.ZARAForm
    {
        protected bool searchflag;
        protected string searchfield;
        protected string searchtext;
        private IContainer components;
        protected BraroRio.Controls.ButtonA btnclose;
        protected ButtonA btndelete;
        /// <summary>
        /// Users cannot add or delete rows in the grid itself; changes go through the new, edit and
        /// delete buttons.
        /// </summary>
        protected SelvivikDataGridView Grid;
        protected ButtonA btnnew;
        protected ButtonA btnedit;
        public frmGridBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container's components only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The grid's inner view is set up between BeginInit and EndInit so its properties take
        /// effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmGridBase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnclose = new BraroRio.Controls.ButtonA();
            this.btndelete = new BraroRio.Controls.ButtonA();
            this.btnnew = new BraroRio.Controls.ButtonA();
            this.btnedit = new BraroRio.Controls.ButtonA();
            ((System.ComponentModel.ISupportInitialize)(this.Grid.Gv)).BeginInit();
            // 
            // Grid
            // 
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.Gv.BackgroundColor = System.Drawing.Color.White;
            this.Grid.DataMember = "";
            this.Grid.ForeColor = System.Drawing.Color.Black;
            this.Grid.Location = new System.Drawing.Point(8, 24);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(472, 221);
            this.Grid.TabIndex = 71;
            this.Grid.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            this.Grid.CurrentCellChanged += new System.EventHandler(this.Grid_CurrentCellChanged);
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcidReport = -1;
            this.Grid.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(8, 312);
            this.btnclose.Name = "btnclose";
            this.btnclose.TabIndex = 70;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Kind = BraroRio.Controls.ButtonA.TypeButton.BtncancelExit;
            this.btnclose.Text = "&خروج";
            this.btnclose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnclose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btnclose.Size = new System.Drawing.Size(75, 36);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(88, 312);
            this.btndelete.Name = "btndelete";
            this.btndelete.TabIndex = 69;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btndelete.Kind = BraroRio.Controls.ButtonA.TypeButton.BtndelDelete;
            this.btndelete.Text = "&حذف";
            this.btndelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btndelete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btndelete.Size = new System.Drawing.Size(75, 36);
            // 
            // btnnew
            // 
            this.btnnew.Location = new System.Drawing.Point(248, 312);
            this.btnnew.Name = "btnnew";
            this.btnnew.TabIndex = 72;
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            this.btnnew.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnAddNew;
            this.btnnew.Text = "&جدید";
            this.btnnew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnnew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnnew.Size = new System.Drawing.Size(75, 36);
            // 
            // btnedit
            // 
            this.btnedit.Location = new System.Drawing.Point(168, 312);
            this.btnedit.Name = "btnedit";
            this.btnedit.TabIndex = 76;
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            this.btnedit.Kind = BraroRio.Controls.ButtonA.TypeButton.BtnEdit;
            this.btnedit.Text = "&اصلاح";
            this.btnedit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnedit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnedit.Size = new System.Drawing.Size(75, 36);
            // 
            // frmGridBase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(490, 344);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btndelete);
            this.MaximizeBox = false;
            this.Name = "frmGridBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Style";
            this.Load += new System.EventHandler(this.frmGridBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid.Gv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Empty in the base. A derived form fills Grid here. Load calls it once, so later changes
        /// show only if a hook calls it again.
        /// </summary>
        protected virtual void BindToGrid()
        {

        }

        private void frmGridBase_Load(object sender, System.EventArgs e)
        {
            // The wait cursor is shown only for the duration of BindToGrid.
            Cursor.Current = Cursors.WaitCursor;
            BindToGrid();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exit disposes the window directly, as the entry dialog's cancel does.
        /// </summary>
        private void btnclose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Every delete click goes to OnDelete, with no check for a selected row here.
        /// </summary>
        private void btndelete_Click(object sender, System.EventArgs e)
        {
            OnDelete();
        }

        /// <summary>
        /// The base version only shows a message box. A derived list must override it for delete to
        /// do anything.
        /// </summary>
        protected virtual void OnDelete()
        {
            MessageBox.Show("Base Class Delete Method");
        }

        private void btnnew_Click(object sender, System.EventArgs e)
        {
            OnNew();
        }

        /// <summary>
        /// Empty in the base, so the new button does nothing until overridden.
        /// </summary>
        protected virtual void OnNew()
        {

        }

        private void Grid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Runs on every move of the current cell. This lets a derived form enable or disable
            // actions for the selected row.
            ChangeColumnStatus();
        }

        /// <summary>
        /// Empty by default. Override it to react to the row under the current cell.
        /// </summary>
        protected virtual void ChangeColumnStatus()
        { }

        private void btnedit_Click(object sender, System.EventArgs e)
        {
            OnEdit();
        }

        /// <summary>
        /// Empty in the base, so the edit button does nothing until overridden.
        /// </summary>
        protected virtual void OnEdit()
        {

        }

        /// <summary>
        /// Double-click and the edit button call separate hooks. To make double-click edit,
        /// override OnGridDoubleClick as well as OnEdit.
        /// </summary>
        private void Grid_DoubleClick(object sender, System.EventArgs e)
        {
            OnGridDoubleClick();
        }
        /// <summary>
        /// Empty by default, so double-clicking the grid does nothing in the base.
        /// </summary>
        protected virtual void OnGridDoubleClick()
        {

        }

    }
}
