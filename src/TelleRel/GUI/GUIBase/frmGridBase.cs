/*
 * Base list window: a grid plus new, edit, delete and close buttons. Each button calls a virtual
 * hook that derived forms override. Load shows the wait cursor while BindToGrid fills the grid,
 * and each change of the grid's current cell calls ChangeColumnStatus. The base OnDelete only
 * shows a message, and the other hooks do nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;
using BraroRio.Controls;
using ZARA;

namespace TelleRel.GUI.GUIBase
{
    public class frmGridBase : ZARAForm
    {
        protected BraroRio.Controls.ButtonA btnclose;
        protected BraroRio.Controls.ButtonA btndelete;
        protected BraroRio.Controls.ButtonA btnnew;
        protected BraroRio.Controls.ButtonA btnedit;
        protected BraroRio.SelvivikGrid.SelvivikDataGridView Grid;
        private IContainer components=null;
        protected bool searchflag;
        protected string searchfield;
        protected string searchtext;
        public frmGridBase()
        {
            this.InitializeComponent();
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGridBase));
            this.Grid = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.btnclose = new BraroRio.Controls.ButtonA(this.components);
            this.btndelete = new BraroRio.Controls.ButtonA(this.components);
            this.btnnew = new BraroRio.Controls.ButtonA(this.components);
            this.btnedit = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.BackColor = System.Drawing.Color.White;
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
            this.Grid.Location = new System.Drawing.Point(0, 33);
            this.Grid.Name = "Grid";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Size = new System.Drawing.Size(589, 414);
            this.Grid.TabIndex = 71;
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CurrentCellChanged += new System.EventHandler(this.Grid_CurrentCellChanged);
            this.Grid.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            // 
            // btnclose
            // 
            this.btnclose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnclose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnclose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnclose.HoverImage")));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.Kind = BraroRio.Controls.ButtonA.TypeButton.close;
            this.btnclose.Location = new System.Drawing.Point(10, 453);
            this.btnclose.Name = "btnclose";
            this.btnclose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnclose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlW);
            this.btnclose.Size = new System.Drawing.Size(90, 42);
            this.btnclose.TabIndex = 70;
            this.btnclose.Text = "&خروج";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btndelete
            // 
            this.btndelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelete.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btndelete.HoverImage = ((System.Drawing.Image)(resources.GetObject("btndelete.HoverImage")));
            this.btndelete.Image = ((System.Drawing.Image)(resources.GetObject("btndelete.Image")));
            this.btndelete.Kind = BraroRio.Controls.ButtonA.TypeButton.delete;
            this.btndelete.Location = new System.Drawing.Point(295, 453);
            this.btndelete.Name = "btndelete";
            this.btndelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btndelete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftDel);
            this.btndelete.Size = new System.Drawing.Size(90, 42);
            this.btndelete.TabIndex = 69;
            this.btndelete.Text = "&حذف";
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnnew
            // 
            this.btnnew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnnew.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnnew.HoverImage")));
            this.btnnew.Image = ((System.Drawing.Image)(resources.GetObject("btnnew.Image")));
            this.btnnew.Kind = BraroRio.Controls.ButtonA.TypeButton.add;
            this.btnnew.Location = new System.Drawing.Point(487, 453);
            this.btnnew.Name = "btnnew";
            this.btnnew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnnew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnnew.Size = new System.Drawing.Size(90, 42);
            this.btnnew.TabIndex = 72;
            this.btnnew.Text = "&جدید";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnedit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnedit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnedit.HoverImage")));
            this.btnedit.Image = ((System.Drawing.Image)(resources.GetObject("btnedit.Image")));
            this.btnedit.Kind = BraroRio.Controls.ButtonA.TypeButton.edit;
            this.btnedit.Location = new System.Drawing.Point(391, 453);
            this.btnedit.Name = "btnedit";
            this.btnedit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnedit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btnedit.Size = new System.Drawing.Size(90, 42);
            this.btnedit.TabIndex = 76;
            this.btnedit.Text = "&اصلاح";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // frmGridBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(589, 507);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btndelete);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 58);
            this.Name = "frmGridBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmGridBase_Load);
            this.Controls.SetChildIndex(this.btndelete, 0);
            this.Controls.SetChildIndex(this.btnclose, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.btnnew, 0);
            this.Controls.SetChildIndex(this.btnedit, 0);
            this.ResumeLayout(false);

        }
        #endregion
        protected virtual void BindToGrid()
        {

        }
        private void frmGridBase_Load(object sender, EventArgs e)
        {
            // The wait cursor is set just around BindToGrid, so it shows only while binding runs.
            Cursor.Current = Cursors.WaitCursor;
            BindToGrid();
            Cursor.Current = Cursors.Default;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // Dispose follows Close and releases the form together with the controls held in
            // components.
            this.Close();
            this.Dispose();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            OnDelete();
        }

        protected virtual void OnDelete()
        {
            MessageBox.Show("Base Class Delete Method");
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            OnNew();
        }

        protected virtual void OnNew()
        {
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            ChangeColumnStatus();
        }

        /// <summary>
        /// Called on every current-cell change of the grid. The base version does nothing.
        /// </summary>
        protected virtual void ChangeColumnStatus()
        {
        }



        private void btnedit_Click(object sender, EventArgs e)
        {
            OnEdit();
        }

        protected virtual void OnEdit()
        {
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a cell also raises CellDoubleClick; only DoubleClick is handled,
            // so OnGridDoubleClick runs once for one gesture.
            OnGridDoubleClick();
        }
        protected virtual void OnGridDoubleClick()
        {
        }
    }
}
