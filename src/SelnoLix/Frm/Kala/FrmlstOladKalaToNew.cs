/*
 * Builds a grid of item code pairs from ClsRelation_OldKalaToNewKala.Select_AllWithName when the
 * form is constructed, and sends that grid's bound table to ClsPrint on request. The constructor
 * fills the grid once. The print handler reads the table back out of the grid's DataSource, so
 * printing works only if that load bound a DataTable. Closing is the only other action.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using BraroRio.Controls;
using SelnoLix.Cls;
using DevComponents.DotNetBar;
using ZARA;

#endregion

namespace SelnoLix.Frm.Kala
{
    /// <summary>
    /// Lists each item's old external code beside its new code, read once when the form is built,
    /// and prints that list.
    /// </summary>
    public class FrmlstOladKalaToNew : ZARAForm
    {
        #region Definitions

        private IContainer components;
        /// <summary>
        /// Bound to the table from Select_AllWithName; btnPrint_Click reads its DataSource back for
        /// printing.
        /// </summary>
        private SelvivikDataGridView dgrMaster;
        private ButtonA buttonA1;
        /// <summary>
        /// Opens the print path through btnPrint_Click, and is also reachable with Ctrl+P.
        /// </summary>
        private ButtonA btnPrint;
        private PanelEx panelEx1;

        #endregion

        public FrmlstOladKalaToNew()
        {
            InitializeComponent();
            // Loads the grid from the constructor, so the list never updates while the form stays
            // open.
            RefreshGrid();
        }

        #region Method

        /// <summary>
        /// Called only from the constructor.
        /// </summary>
        private void RefreshGrid()
        {
            ClsRelation_OldKalaToNewKala Obj = new ClsRelation_OldKalaToNewKala();
            DataTable Ds = Obj.Select_AllWithName();

            // On a null result the grid stays unbound and unconfigured, and printing then does
            // nothing.
            if (Ds != null)
            {
                // Binding comes first; the InitColumn calls that follow then configure the grid's
                // columns by their table column names.
                dgrMaster.DataSource = Ds;
                ClsGridFunction.InitColumn(dgrMaster, "RowNumber", 80, "ردیف", true, false, true,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(dgrMaster, "dcid", 150, "کد جدید", true, false, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(dgrMaster, "dcOldKala", 150, "کد خارجی", true, false, true,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 0, "نام کالا", true, false, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                // Configures the vcName column a second time with identical arguments.
                ClsGridFunction.InitColumn(dgrMaster, "vcName", 0, "نام کالا", true, false, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
                // dcidRecode is passed false where the other columns pass true, unlike every
                // visible column.
                ClsGridFunction.InitColumn(dgrMaster, "dcidRecode", 0, "نام کالا", false, false, false,
                    DataGridViewContentAlignment.MiddleCenter, -1);
            }
        }

        #endregion

        #region Events

        private void buttonA1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The grid's bound table is printed as it stands, including any edits made in the grid
            // since loading.
            DataTable dt = dgrMaster.DataSource as DataTable;
            if (dt != null)
            {
                // Passes the shared ClsPrint.bDesigner flag through unchanged, selects the report
                // layout by the print-name member, and sends an empty final argument.
                ClsPrint.Print(ClsPrint.bDesigner, dt, ClsPrint.Print_Name.لیست_کالاهای_قدیم_جدید, "");
            }
        }

        #endregion

        #region Ordinary Code

        /// <summary>
        /// Disposes the container that owns both buttons; the grid and panel are released with the
        /// form's child controls by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmlstOladKalaToNew));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            btnPrint = new ButtonA(components);
            buttonA1 = new ButtonA(components);
            dgrMaster = new SelvivikDataGridView();
            panelEx1 = new PanelEx();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(784, 30);
            lbFormText.Text = "لیست کدهای قدیمی و جدید";
            // 
            // btnPrint
            // 
            btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPrint.ColorTable = eButtonColor.Flat;
            btnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnPrint.HoverImage = (System.Drawing.Bitmap)resources.GetObject("btnPrint.HoverImage");
            btnPrint.Image = (System.Drawing.Bitmap)resources.GetObject("btnPrint.Image");
            btnPrint.Kind = ButtonA.TypeButton.Print;
            btnPrint.Location = new System.Drawing.Point(672, 9);
            btnPrint.Name = "btnPrint";
            btnPrint.RightToLeft = RightToLeft.Yes;
            btnPrint.Shortcuts.Add(eShortcut.CtrlP);
            btnPrint.Size = new System.Drawing.Size(100, 36);
            btnPrint.Style = eDotNetBarStyle.StyleManagerControlled;
            btnPrint.TabIndex = 0;
            btnPrint.Text = "تهیه گزارش";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // buttonA1
            // 
            buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonA1.ColorTable = eButtonColor.Flat;
            buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonA1.HoverImage = (System.Drawing.Bitmap)resources.GetObject("buttonA1.HoverImage");
            buttonA1.Image = (System.Drawing.Bitmap)resources.GetObject("buttonA1.Image");
            buttonA1.Kind = ButtonA.TypeButton.Exit;
            buttonA1.Location = new System.Drawing.Point(12, 9);
            buttonA1.Name = "buttonA1";
            buttonA1.RightToLeft = RightToLeft.Yes;
            buttonA1.Shortcuts.Add(eShortcut.F4);
            buttonA1.Size = new System.Drawing.Size(75, 36);
            buttonA1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonA1.TabIndex = 0;
            buttonA1.Text = "خروج";
            buttonA1.Click += new System.EventHandler(buttonA1_Click);
            // 
            // dgrMaster
            // 
            dgrMaster.AllowUserToAddRows = false;
            dgrMaster.AllowUserToDeleteRows = false;
            dgrMaster.AlternatingRowStyle = null;
            dgrMaster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgrMaster.BackColor = System.Drawing.Color.White;
            dgrMaster.BBigData = false;
            dgrMaster.bEnableComboSearch = false;
            dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dgrMaster.bShowExcellButton = true;
            dgrMaster.bShowPrintButton = false;
            dgrMaster.bShowSearchPanel = true;
            dgrMaster.bShowSumPanel = true;
            dgrMaster.CellDoubleClickWithEnter = false;
            dgrMaster.ColumnHeadersRowStyle = null;
            dgrMaster.CurrentCell = null;
            dgrMaster.DataMember = null;
            dgrMaster.dcCode = 0;
            dgrMaster.dcidReport = -1;
            dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dgrMaster.ForeColor = System.Drawing.Color.DimGray;
            dgrMaster.Location = new System.Drawing.Point(0, 32);
            dgrMaster.Name = "dgrMaster";
            dgrMaster.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgrMaster.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgrMaster.SearchAfterCellDoubleClick = false;
            dgrMaster.Size = new System.Drawing.Size(784, 357);
            dgrMaster.TabIndex = 36;
            dgrMaster.Tag = "XC";
            dgrMaster.vcIndexColumnGrid = "dcid";
            dgrMaster.vcSearchFilterGrid = "";
            dgrMaster.vcSearchText = "";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(buttonA1);
            panelEx1.Controls.Add(btnPrint);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = DockStyle.Bottom;
            panelEx1.Location = new System.Drawing.Point(0, 390);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(784, 51);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.BarText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 261;
            // 
            // FrmlstOladKalaToNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 441);
            Controls.Add(panelEx1);
            Controls.Add(dgrMaster);
            ForeColor = System.Drawing.Color.White;
            Name = "FrmlstOladKalaToNew";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(dgrMaster, 0);
            Controls.SetChildIndex(panelEx1, 0);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
