/*
 * A test form whose buttons each exercise one shared component: an Excel import dialog fed a field
 * map, a connection dialog, a grid filled from a database query, and a find-and-replace dialog
 * over that grid. InitializeComponent builds the controls and attaches the Click handlers. The
 * handlers share no state except the grid, which Fill grid loads and Replace Code In Grid reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZARA;
using ZARA.Controls;
using System.Drawing;
using Create_Properties;
using BraroRio.Controls;
using BraroRio;
using BraroRio.SelvivikGrid;
using DevComponents.DotNetBar;

namespace BraroRio
{
    public class Form1 : ZARA.ZARAForm
    {
        private System.ComponentModel.IContainer components;
        private BraroRio.Controls.ButtonA buttonA3;
        private BraroRio.Controls.ButtonA buttonA4;
        private BraroRio.SelvivikGrid.SelvivikDataGridView selvivikDataGridView1;
        private BraroRio.Controls.ButtonA buttonA1;
        private BraroRio.Controls.ButtonA buttonA2;
        private ZARA.Controls.DatePicker datePicker1;

        public Form1()
        {
            InitializeComponent();
            // InitializeComponent also sets IsNull to false, so the picker stays non-null either
            // way.
            datePicker1.IsNull = false;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void buttonA1_Click(object sender, EventArgs e)
        {

        }

        private void buttonA2_Click(object sender, EventArgs e)
        {

        }

        private void buttonA3_Click(object sender, EventArgs e)
        {
            // Each row gives a field key, a Persian label, a position number and a CLR Type, in
            // that column order. The positions do not follow row order: dcMin is 2 and
            // vcDisplayName is 3.
            DataTable dtExcellField = new DataTable();
            dtExcellField.Columns.Add("vcEName", typeof(string));
            dtExcellField.Columns.Add("vcPName", typeof(string));
            dtExcellField.Columns.Add("dcIndex", typeof(int));
            dtExcellField.Columns.Add("DataType", typeof(Type));
            dtExcellField.Rows.Add("vcName", "نام کالا", 1, typeof(string));
            dtExcellField.Rows.Add("vcDisplayName", "نام نمایشی کالا", 3, typeof(string));
            dtExcellField.Rows.Add("dcMin", "کد دوم", 2, typeof(string));
            dtExcellField.Rows.Add("vcBarcode", "بارکد", 4, typeof(string));
            dtExcellField.Rows.Add("dcVisitoryPercent", "درصد ویزیتوری"
                , 5, typeof(int));
            dtExcellField.Rows.Add("dcOrderPoint", "نقطه سفارش"
                , 6, typeof(int));
            dtExcellField.Rows.Add("dcMaxInventory", "حداکثر موجودی"
                , 7, typeof(int));
            dtExcellField.Rows.Add("bHaveTax", "مشمول مالیات", 8, typeof(bool));
            dtExcellField.Rows.Add("dcCount", "موجودی", 9, typeof(decimal));
            dtExcellField.Rows.Add("dcPriceBuy", "قیمت خرید", 10, typeof(int));
            dtExcellField.Rows.Add("dcPriceSale", "قیمت فروش", 11, typeof(int));
            // ShowDialog is modal, so this handler returns only after the import dialog closes.
            ExcellInput frm = new ExcellInput(100, 10, dtExcellField);
            frm.ShowDialog();
        }

        private void buttonA4_Click(object sender, EventArgs e)
        {
            FrmConnection2 frm = new FrmConnection2("");
            frm.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

        }

        private void buttonA2_Click_1(object sender, EventArgs e)
        {
            select s = new select();
            // The query text is fixed. The returned table is bound directly and replaces any
            // earlier DataSource on the grid.
            DataTable dt = s.selected_DataTable("Select * from tblDictionary_2", "");
            selvivikDataGridView1.DataSource = dt;
        }

        private void buttonA1_Click_1(object sender, EventArgs e)
        {
            // The dialog receives the grid's Gv member rather than the wrapper control.
            FrmFindAndReplaceText.Show(selvivikDataGridView1.Gv, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Components created with the container, such as the four ButtonA instances, are
            // released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The form's Click event is also routed to Form1_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonA4 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA3 = new BraroRio.Controls.ButtonA(this.components);
            this.selvivikDataGridView1 = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttonA1 = new BraroRio.Controls.ButtonA(this.components);
            this.buttonA2 = new BraroRio.Controls.ButtonA(this.components);
            this.datePicker1 = new ZARA.Controls.DatePicker();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbFormText.Size = new System.Drawing.Size(1010, 39);
            this.lbFormText.Text = "Form1";
            // 
            // buttonA4
            // 
            this.buttonA4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonA4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonA4.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonA4.HoverImage = (System.Drawing.Image)resources.GetObject("buttonA4.HoverImage");
            this.buttonA4.Image = (System.Drawing.Image)resources.GetObject("buttonA4.Image");
            this.buttonA4.Kind = BraroRio.Controls.ButtonA.TypeButton.تایید;
            this.buttonA4.Location = new System.Drawing.Point(30, 544);
            this.buttonA4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonA4.Name = "buttonA4";
            this.buttonA4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA4.Size = new System.Drawing.Size(115, 39);
            this.buttonA4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA4.TabIndex = 1;
            this.buttonA4.Text = "db";
            this.buttonA4.Click += new System.EventHandler(this.buttonA4_Click);
            // 
            // buttonA3
            // 
            this.buttonA3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonA3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonA3.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonA3.HoverImage = (System.Drawing.Image)resources.GetObject("buttonA3.HoverImage");
            this.buttonA3.Image = (System.Drawing.Image)resources.GetObject("buttonA3.Image");
            this.buttonA3.Kind = BraroRio.Controls.ButtonA.TypeButton.تایید;
            this.buttonA3.Location = new System.Drawing.Point(30, 80);
            this.buttonA3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonA3.Name = "buttonA3";
            this.buttonA3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA3.Size = new System.Drawing.Size(115, 39);
            this.buttonA3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA3.TabIndex = 1;
            this.buttonA3.Text = "Excel";
            this.buttonA3.Click += new System.EventHandler(this.buttonA3_Click);
            // 
            // selvivikDataGridView1
            // 
            this.selvivikDataGridView1.AllowUserToAddRows = false;
            this.selvivikDataGridView1.AllowUserToDeleteRows = false;
            this.selvivikDataGridView1.AlternatingRowStyle = null;
            this.selvivikDataGridView1.BackColor = System.Drawing.Color.White;
            this.selvivikDataGridView1.BBigData = false;
            this.selvivikDataGridView1.bEnableComboSearch = false;
            this.selvivikDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selvivikDataGridView1.bShowExcellButton = true;
            this.selvivikDataGridView1.bShowPrintButton = false;
            this.selvivikDataGridView1.bShowSearchPanel = true;
            this.selvivikDataGridView1.bShowSumPanel = true;
            this.selvivikDataGridView1.CellDoubleClickWithEnter = false;
            this.selvivikDataGridView1.ColumnHeadersRowStyle = null;
            this.selvivikDataGridView1.CurrentCell = null;
            this.selvivikDataGridView1.DataMember = null;
            this.selvivikDataGridView1.dcCode = 0;
            this.selvivikDataGridView1.dcidReport = -1;
            this.selvivikDataGridView1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.selvivikDataGridView1.Location = new System.Drawing.Point(529, 140);
            this.selvivikDataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selvivikDataGridView1.Name = "selvivikDataGridView1";
            this.selvivikDataGridView1.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.selvivikDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.selvivikDataGridView1.SearchAfterCellDoubleClick = false;
            this.selvivikDataGridView1.Size = new System.Drawing.Size(481, 132);
            this.selvivikDataGridView1.TabIndex = 2;
            this.selvivikDataGridView1.vcIndexColumnGrid = "dcid";
            this.selvivikDataGridView1.vcSearchFilterGrid = "";
            this.selvivikDataGridView1.vcSearchText = "";
            // 
            // buttonA1
            // 
            this.buttonA1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonA1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonA1.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonA1.HoverImage = (System.Drawing.Image)resources.GetObject("buttonA1.HoverImage");
            this.buttonA1.Image = (System.Drawing.Image)resources.GetObject("buttonA1.Image");
            this.buttonA1.Kind = BraroRio.Controls.ButtonA.TypeButton.تایید;
            this.buttonA1.Location = new System.Drawing.Point(769, 80);
            this.buttonA1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonA1.Name = "buttonA1";
            this.buttonA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA1.Size = new System.Drawing.Size(227, 39);
            this.buttonA1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA1.TabIndex = 1;
            this.buttonA1.Text = "Replace Code In Grid";
            this.buttonA1.Click += new System.EventHandler(this.buttonA1_Click_1);
            // 
            // buttonA2
            // 
            this.buttonA2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonA2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonA2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonA2.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonA2.HoverImage = (System.Drawing.Image)resources.GetObject("buttonA2.HoverImage");
            this.buttonA2.Image = (System.Drawing.Image)resources.GetObject("buttonA2.Image");
            this.buttonA2.Kind = BraroRio.Controls.ButtonA.TypeButton.تایید;
            this.buttonA2.Location = new System.Drawing.Point(30, 126);
            this.buttonA2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonA2.Name = "buttonA2";
            this.buttonA2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonA2.Size = new System.Drawing.Size(115, 39);
            this.buttonA2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonA2.TabIndex = 1;
            this.buttonA2.Text = "Fill grid";
            this.buttonA2.Click += new System.EventHandler(this.buttonA2_Click_1);
            // 
            // datePicker1
            // 
            this.datePicker1.IsAcceptNullOnLeave = false;
            this.datePicker1.IsNull = false;
            this.datePicker1.Location = new System.Drawing.Point(81, 314);
            this.datePicker1.Name = "datePicker1";
            this.datePicker1.SelectedDateTime = new System.DateTime(2025, 1, 30, 15, 32, 45, 888);
            this.datePicker1.Size = new System.Drawing.Size(120, 20);
            this.datePicker1.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1010, 598);
            this.Controls.Add(this.datePicker1);
            this.Controls.Add(this.selvivikDataGridView1);
            this.Controls.Add(this.buttonA4);
            this.Controls.Add(this.buttonA1);
            this.Controls.Add(this.buttonA2);
            this.Controls.Add(this.buttonA3);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form1";
            this.Text = "";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Click += new System.EventHandler(this.Form1_Load);
            this.Controls.SetChildIndex(this.buttonA3, 0);
            this.Controls.SetChildIndex(this.buttonA2, 0);
            this.Controls.SetChildIndex(this.buttonA1, 0);
            this.Controls.SetChildIndex(this.buttonA4, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.selvivikDataGridView1, 0);
            this.Controls.SetChildIndex(this.datePicker1, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
