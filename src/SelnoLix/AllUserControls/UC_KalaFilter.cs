/*
 * A single docked drop-down button lets the user choose a kala filter and exposes the choice as
 * the string vcIdSelectedKala. The main click and the quick-search item open search dialogs that
 * return one id. The stock-operation item collects every dcidKala of a chosen operation into a
 * comma-separated list, and the remove item clears the filter. Only the two search paths raise
 * Event_BeforeClick_FilterKala. Event_AfterClick_FilterKala fires only after vcIdSelectedKala has
 * changed, so handlers read the new value. vcidSource is passed to both search dialogs, so it must
 * be set before the user clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;

namespace SelnoLix.AllUserControls
{
    public class UC_KalaFilter : UserControl
    {
        System.ComponentModel.IContainer components;
        private BraroRio.Controls.ButtonA btnFilter;
        private DevComponents.DotNetBar.ButtonItem btnQuickSearch;
        private DevComponents.DotNetBar.ButtonItem btnRemoveFilter;
        private ButtonItem btnSearchByStockOperation;

        /// <summary>
        /// Holds one id, a comma-separated id list, or an empty string meaning no filter.
        /// </summary>
        private string _vcIdSelectedKala = "";
        /// <summary>
        /// The setter restyles btnFilter: an empty value restores OrangeWithBackground, and any
        /// other value switches to Orange with a light pink back color.
        /// </summary>
        public string vcIdSelectedKala
        {
            get
            {
                return _vcIdSelectedKala;
            }
            set
            {
                _vcIdSelectedKala = value;
                if (value == "")
                {
                    btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                }
                else
                {
                    btnFilter.ColorTable = eButtonColor.Orange;
                    btnFilter.BackColor = Color.LightPink;
                }
            }
        }
        public string vcidSource = "";
        private string _vcText = "فیلتر کالا";
        /// <summary>
        /// The setter writes through to btnFilter.Text, but the getter returns only the stored
        /// field.
        /// </summary>
        public string vcText
        {
            get { return _vcText; }
            set
            {
                btnFilter.Text = value;
                _vcText = value;
            }
        }
        public event EventHandler Event_BeforeClick_FilterKala;
        public event EventHandler Event_AfterClick_FilterKala;
        public UC_KalaFilter()
        {
            InitializeComponent();
        }
        private void btnQuickSearch_Click(object sender, EventArgs e)
        {
            if (Event_BeforeClick_FilterKala != null)
                Event_BeforeClick_FilterKala(sender, e);

            SelnoLix.Frm.frmSearch f = new Frm.frmSearch("tblKalaHeader", "vcName", "dcid", true, "dcid",  vcidSource, false, false, false, false, -1);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // A result of -1 means nothing was picked, so the current filter stays and the
                // after event is skipped.
                if (f.dcidResult != -1)
                {
                    vcIdSelectedKala = f.dcidResult.ToString();
                    btnFilter.ForeColor = Color.OrangeRed;
                    if (Event_AfterClick_FilterKala != null)
                        Event_AfterClick_FilterKala(sender, e);
                }
            }
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (Event_BeforeClick_FilterKala != null)
                Event_BeforeClick_FilterKala(sender, e);

            SelnoLix.Frm.FrmSearchKala f = new Frm.FrmSearchKala(Cls.ClsSyConstants.enuFrmSearchKala.موجودی,-1 , vcidSource, "");

            if (f.ShowDialog() == DialogResult.OK)
            {
                // An empty result leaves the previous filter in place and raises no after event.
                if (f.vcResultIdKala != string.Empty)
                {
                    vcIdSelectedKala = f.vcResultIdKala;
                    btnFilter.ForeColor = Color.OrangeRed;
                    if (Event_AfterClick_FilterKala != null)
                        Event_AfterClick_FilterKala(sender, e);
                }
            }
        }
        private void btnRemoveFilter_Click(object sender, EventArgs e)
        {
            // Clearing goes through the property so the color table resets. The after event still
            // fires, so listeners see the empty filter.
            vcIdSelectedKala = "";
            btnFilter.ForeColor = Control.DefaultForeColor;

            if (Event_AfterClick_FilterKala != null)
                Event_AfterClick_FilterKala(sender, e);
        }
        private void btnSearchByStockOperation_Click(object sender, EventArgs e)
        {
            SelnoLix.Frm.FrmIn_OutLst frmIn_OutLst = new Frm.FrmIn_OutLst(Cls.ClsSyConstants.DefaultOpenOFStock, true, 0, 0);
            frmIn_OutLst.ShowDialog();
            // The dialog result is not checked. Any non-empty string id or positive numeric id
            // counts as a selection, and the string id wins when both are set.
            if (frmIn_OutLst.vcidHeaderSelected != "" || frmIn_OutLst.dcidHeaderSelected > 0)
            {
                Cls.ClsIn_OutBody ClsIn_OutBodyDT = new Cls.ClsIn_OutBody();
                string vcidHeader = "";
                if (frmIn_OutLst.vcidHeaderSelected != "")
                {
                    vcidHeader = frmIn_OutLst.vcidHeaderSelected;
                }
                else
                {
                    vcidHeader = frmIn_OutLst.dcidHeaderSelected.ToString();
                }
                DataTable dt = ClsIn_OutBodyDT.SelectAll_justdcidKala(vcidHeader);
                string vcidKala = "";
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row adds a leading comma. For example, rows 5 and 9 give ",5,9",
                        // and the Remove below trims this to "5,9". Duplicate ids are kept.
                        vcidKala += "," + dt.Rows[i]["dcidKala"].ToString();
                    }
                    // An operation with no rows leaves the filter unchanged and raises no event.
                    if (vcidKala.Length > 0)
                    {
                        vcidKala = vcidKala.Remove(0, 1);
                        vcIdSelectedKala = vcidKala;
                        btnFilter.ForeColor = Color.OrangeRed;
                        if (Event_AfterClick_FilterKala != null)
                            Event_AfterClick_FilterKala(sender, e);
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns btnFilter, since it was created with
            // this.components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFilter = new BraroRio.Controls.ButtonA(this.components);
            this.btnQuickSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveFilter = new DevComponents.DotNetBar.ButtonItem();
            this.btnSearchByStockOperation = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFilter.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFilter.Kind = default(BraroRio.Controls.ButtonA.TypeButton);
            this.btnFilter.Location = new System.Drawing.Point(0, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFilter.Size = new System.Drawing.Size(91, 39);
            this.btnFilter.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuickSearch,
            this.btnSearchByStockOperation,
            this.btnRemoveFilter});
            this.btnFilter.TabIndex = 44;
            this.btnFilter.Text = "فیلتر کالا";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnQuickSearch
            // 
            this.btnQuickSearch.GlobalItem = false;
            this.btnQuickSearch.Name = "btnQuickSearch";
            this.btnQuickSearch.Text = "جستجوی سریع یک کالا";
            this.btnQuickSearch.Click += new System.EventHandler(this.btnQuickSearch_Click);
            // 
            // btnRemoveFilter
            // 
            this.btnRemoveFilter.GlobalItem = false;
            this.btnRemoveFilter.Name = "btnRemoveFilter";
            this.btnRemoveFilter.Text = "حذف فیلتر";
            this.btnRemoveFilter.Click += new System.EventHandler(this.btnRemoveFilter_Click);
            // 
            // btnSearchByStockOperation
            // 
            this.btnSearchByStockOperation.GlobalItem = false;
            this.btnSearchByStockOperation.Name = "btnSearchByStockOperation";
            this.btnSearchByStockOperation.Text = "عملیات انبار";
            this.btnSearchByStockOperation.Click += new System.EventHandler(this.btnSearchByStockOperation_Click);
            // 
            // UC_KalaFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFilter);
            this.Name = "UC_KalaFilter";
            this.Size = new System.Drawing.Size(91, 39);
            this.ResumeLayout(false);
        }
    }
}
