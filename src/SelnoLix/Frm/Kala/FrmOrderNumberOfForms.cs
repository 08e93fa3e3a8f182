/*
 * Collects an operation type and an optional warehouse or store, finds the matching stock-transfer
 * headers, and after a yes/no prompt rewrites their document numbers as 1 to n. The constructor
 * fills both combo boxes through FillCombo. btnOk_Click then builds a where clause from the two
 * selections and queries through ClsIn_OutHeader. It reuses one header object to load, renumber
 * and write each document in turn. The lists are loaded only once, so rows added elsewhere while
 * the form is open do not appear.
 */
#region using...

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraroRio.Controls;
using SelnoLix.Cls;
using SelnoLix.Cls.Stock;
using DevComponents.DotNetBar;
using ZARA;

#endregion

namespace SelnoLix.Frm.Kala
{
    /// <summary>
    /// Renumbers stock-transfer documents of one operation type, optionally limited to one
    /// warehouse or store, after the user confirms.
    /// </summary>
    public class FrmOrderNumberOfForms : ZARAForm
    {
        private IContainer components;
        private ButtonA btnOk;
        private ButtonA btnClose;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Holds the enabled warehouses and stores plus one blank entry; its selected value feeds
        /// the location filter in btnOk_Click.
        /// </summary>
        private SelvivikComboBox cboSource;
        /// <summary>
        /// Holds the transfer operation types; its selected value becomes the dcDomainType
        /// condition.
        /// </summary>
        private SelvivikComboBox cbo_Amaliat;
        private PanelEx panelEx1;


        public FrmOrderNumberOfForms()
        {
            InitializeComponent();
            FillCombo();
        }

        /// <summary>
        /// Runs once from the constructor, so both lists show the data as it was when the form
        /// opened.
        /// </summary>
        private void FillCombo()
        {
            ClsSyConstants objSyConstants = new ClsSyConstants();
            string vcCondition = string.Empty;
            // With bWithoutSale set, store-to-store transfers are left out of the operation list.
            if (ClsSyConstants.bWithoutSale)
            {
                vcCondition = " and dcid not in ( " +
                              ClsSyConstants.enuIN_Out.نقل_انتقال_فروشگاهی.GetHashCode().ToString() +
                              ")";
            }

            // Reads the constants whose parent is the transfer-operations group. The optional
            // exclusion in vcCondition is appended after a line break, so with bWithoutSale off
            // the clause is only the parent test.
            DataTable dtAmaliat = objSyConstants.Select_All(" where dcidParent=" +
                                                            ClsSyConstants.enuIN_Out.انواع_عملیات_نقل_انتقال
                                                                .GetHashCode().ToString() + "\n " + vcCondition);
            // If the query returns null, the combo stays unbound and its SelectedValue stays null,
            // so btnOk_Click reports that nothing was found.
            if (dtAmaliat != null)
            {
                cbo_Amaliat.DisplayMember = "vcName";
                cbo_Amaliat.ValueMember = "dcid";
                cbo_Amaliat.DataSource = dtAmaliat;
            }

            ClsStock objStock = new ClsStock();
            // Offers only enabled rows whose domain is a warehouse or a store.
            DataTable dtProduct = objStock.Select_All(" where dcidDomain in (" +
                                                      ClsSyConstants.enuConstant.انبار.GetHashCode().ToString() + "," +
                                                      ClsSyConstants.enuConstant.فروشگاه.GetHashCode().ToString() + ")"
                                                      + " and t.bEnable=1");
            cboSource.DisplayMember = "vcName";
            cboSource.ValueMember = "dcid";
            // Adds a blank row so the user can choose no warehouse; its empty value skips the
            // location filter in btnOk_Click.
            DataRow dr = dtProduct.NewRow();
            // The blank row is appended after the query rows, so it appears last in the list.
            dtProduct.Rows.Add(dr);
            cboSource.DataSource = dtProduct;
        }

        #region Methods

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Stays empty unless a real location is chosen. It then starts with " and" so it can
            // follow the type condition directly.
            string vcSource = "";
            ClsIn_OutHeader objIn_OutHeader = new ClsIn_OutHeader();
            // Filtering applies only for a real selection: an empty value from the blank row or
            // "-1" means all locations.
            if (cboSource.DataSource != null && cboSource.SelectedValue != null
                                             && cboSource.SelectedValue.ToString() != string.Empty &&
                                             cboSource.SelectedValue.ToString() != "-1")
            {
                // A document matches on its sender when that is above zero and otherwise on its
                // receiver, so each document is compared on exactly one side.
                vcSource =
                    "  and (CASE WHEN ISNULL(dcidSender, 0) > 0 THEN isnull(dcidSender,0) ELSE isnull(dcidReciver,0) END) =" +
                    cboSource.SelectedValue.ToString();
            }

            // The operation type's value is placed directly into the where clause; with nothing
            // selected in cbo_Amaliat, nothing is searched and the user is told.
            if (cbo_Amaliat.SelectedValue == null)
            {
                ZARA.Message.ShowMessage("موردی یافت نشد");
                return;
            }

            // The type condition comes first and the optional location condition follows it. For
            // example, type 12 with location 5 tests dcDomainType=12 and requires the
            // sender-or-receiver value to equal 5.
            DataTable dtDocs = objIn_OutHeader.Select_All(" where dcDomainType=" +
                                                          cbo_Amaliat.SelectedValue.ToString() + " " + vcSource, true);
            if (dtDocs != null && dtDocs.Rows.Count > 0)
            {
                // The count shown is the number of rows the query returned; answering No leaves
                // every document unchanged.
                if (ZARA.Message.ShowMessage(
                        "تعداد " + dtDocs.Rows.Count.ToString() +
                        "  سند یافت شد.آیا میخواهید ردیف کردن اسناد انجام شود؟", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Numbers run 1, 2, 3 in the row order the query returns, so three matching
                    // documents get dcNo 1, 2 and 3 whatever numbers they held before.
                    for (int iLp = 0; dtDocs != null && iLp < dtDocs.Rows.Count; iLp++)
                    {
                        int dcid = int.Parse(dtDocs.Rows[iLp]["dcid"].ToString());
                        // Each header is loaded in full before dcNo is changed, so Write keeps the
                        // document's other fields.
                        objIn_OutHeader.Fill(dcid);

                        // Sets the id again from the same row after Fill, so Write targets this
                        // row's document.
                        objIn_OutHeader.dcid = int.Parse(dtDocs.Rows[iLp]["dcid"].ToString());
                        // The loop index starts at 0, hence the +1: the first row gets 1 and the
                        // tenth gets 10.
                        objIn_OutHeader.dcNo = iLp + 1;

                        // Each document is written on its own with no shared rollback; a failure
                        // partway leaves the earlier documents already renumbered.
                        objIn_OutHeader.Write();
                    }

                    // Reached only after every row has been written without an exception.
                    ZARA.Message.ShowMessage("اسناد یافت شده با موفقیت ردیف شد");
                }
            }
            else
            {
                ZARA.Message.ShowMessage("موردی یافت نشد");
            }
        }

        #endregion

        #region winform

        /// <summary>
        /// Releases the components container, which owns the buttons and combo boxes created in
        /// InitializeComponent.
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
        /// Designer layout. Ok is also bound to F5 and Close to F4, and the equal minimum and
        /// maximum sizes keep the form at 269 by 220.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrderNumberOfForms));
            this.btnOk = new BraroRio.Controls.ButtonA(this.components);
            this.btnClose = new BraroRio.Controls.ButtonA(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSource = new BraroRio.Controls.SelvivikComboBox(this.components);
            this.cbo_Amaliat = new BraroRio.Controls.SelvivikComboBox(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(253, 30);
            this.lbFormText.Text = "مرتب سازی";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOk.HoverImage = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.HoverImage")));
            this.btnOk.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.Image")));
            this.btnOk.Kind = BraroRio.Controls.ButtonA.TypeButton.New;
            this.btnOk.Location = new System.Drawing.Point(166, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOk.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnOk.Size = new System.Drawing.Size(75, 36);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.HoverImage = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.Image")));
            this.btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnClose.Location = new System.Drawing.Point(12, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = " خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(204, 81);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(28, 23);
            this.label2.TabIndex = 1;
            this.label2.Tag = "XC";
            this.label2.Text = "انبار";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(201, 46);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(44, 23);
            this.label1.TabIndex = 1;
            this.label1.Tag = "XC";
            this.label1.Text = "عملیات";
            // 
            // cboSource
            // 
            this.cboSource.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboSource.ForeColor = System.Drawing.Color.Black;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.ItemHeight = 23;
            this.cboSource.Location = new System.Drawing.Point(12, 78);
            this.cboSource.Name = "cboSource";
            this.cboSource.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSource.Size = new System.Drawing.Size(182, 31);
            this.cboSource.TabIndex = 0;
            this.cboSource.Tag = "XC";
            this.cboSource.vcShowNameInSearch = "نام";
            // 
            // cbo_Amaliat
            // 
            this.cbo_Amaliat.BackColor = System.Drawing.Color.White;
            this.cbo_Amaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_Amaliat.ForeColor = System.Drawing.Color.Black;
            this.cbo_Amaliat.FormattingEnabled = true;
            this.cbo_Amaliat.ItemHeight = 23;
            this.cbo_Amaliat.Location = new System.Drawing.Point(12, 41);
            this.cbo_Amaliat.Name = "cbo_Amaliat";
            this.cbo_Amaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_Amaliat.Size = new System.Drawing.Size(182, 31);
            this.cbo_Amaliat.TabIndex = 0;
            this.cbo_Amaliat.Tag = "XC";
            this.cbo_Amaliat.vcShowNameInSearch = "نام";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 130);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(253, 51);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 261;
            // 
            // FrmOrderNumberOfForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 181);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.cbo_Amaliat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSource);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(269, 220);
            this.MinimumSize = new System.Drawing.Size(269, 220);
            this.Name = "FrmOrderNumberOfForms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboSource, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbo_Amaliat, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
