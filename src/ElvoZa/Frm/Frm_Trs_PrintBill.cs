/*
 * Shows a receipt for a single payment and sends it to a print layout. The caller sets
 * dcidPaymentBody and dcCode before showing the form. The Shown handler then loads the payment row
 * and fills the number, today's date, the amount and the description. The amount, in turn, fills
 * its words label through TextChanged. On print, the current control contents, including any user
 * edits to the recipient and description, are copied into a one-row table for the print design.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ZARA.Persian;
using ZARA.CLS_Constance;
using ZARA;
using SelvaTec;

namespace ElvoZa.Frm
{
    /// <summary>
    /// فرم چاپ رسید
    /// </summary>
    public class Frm_Trs_PrintBill : ZARAForm
    {
        /// <summary>
        /// Defaults to false and is set only by the Shown handler; the print handler reads it.
        /// </summary>
        bool IsCheque;

        /// <summary>
        /// Must be assigned before the form is shown; zero or a negative value closes the form at
        /// once.
        /// </summary>
        public int dcidPaymentBody { get; set; }
        /// <summary>
        /// Shown as the receipt number as-is; it is not part of the lookup.
        /// </summary>
        public int dcCode { get; set; }
        public Frm_Trs_PrintBill()
        {
            InitializeComponent();
        }
        private void TxtPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // long.Parse throws on an empty or non-numeric Value or one beyond the long range;
                // the catch then blanks the words label rather than leaving stale text. Double
                // spaces from the words conversion are collapsed to one.
                TxtPriceString.Text = ToWords.ToString(long.Parse(TxtPrice.Value)).Replace("  ", " ");
            }
            catch (Exception)
            {
                TxtPriceString.Text = "";
            }
        }

        /// <summary>
        /// Runs after the form is visible, so the fields stay at their designer defaults until the
        /// awaited lookup returns.
        /// </summary>
        private async void Frm_Trs_PrintBill_Shown(object sender, EventArgs e)
        {
            // Without a payment id there is nothing to load, so the form closes before querying.
            if (dcidPaymentBody <= 0)
            {
                Close();
                return;
            }
            // A null table or any row count other than one leaves the form open with default,
            // unfilled fields.
            DataTable dt = await Cls.clsPaymentHeaders.GetResid(dcidPaymentBody);
            if (dt != null && dt.Rows.Count == 1)
            {
                TxtCode.Text = dcCode.ToString();
                // The date is the current time converted to the Persian calendar, not a date taken
                // from the payment row.
                TxtDate.Text = clsFunctions.ToPerisanDate(DateTime.Now);
                // Setting Value raises TextChanged, which fills the amount-in-words label.
                TxtPrice.Value = ((long)dt.Rows[0]["dcAmount"]).ToString();
                // Assignment inside the condition: IsCheque is stored here and later copied to the
                // printed row, so it stays false if the lookup does not return exactly one row.
                if (IsCheque = (bool)dt.Rows[0]["IsCheque"])
                {
                    // Combines the cheque number and due-date columns into the description text.
                    TxtBabat.Text = "چک شماره " + (string)dt.Rows[0]["dcChequeNumber"] + " به تاریخ " + (string)dt.Rows[0]["dDateDueDate"];
                }
                else
                {
                    // Cash payments add a number only when the cheque-number column is neither
                    // DBNull nor empty; the cheque branch casts it directly, so a null there
                    // throws.
                    TxtBabat.Text = "نقد" + ((dt.Rows[0]["dcChequeNumber"] != DBNull.Value && ((string)dt.Rows[0]["dcChequeNumber"]) != "") ? " شماره " + (string)dt.Rows[0]["dcChequeNumber"] : "") + " به تاریخ " + (string)dt.Rows[0]["dDateDueDate"];
                }
            }
        }

        /// <summary>
        /// Each click builds a fresh table, so edits made to the recipient or description after
        /// loading are printed.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("dcNumber");
            dtbl.Columns.Add("dDate");
            dtbl.Columns.Add("dcPrice");
            dtbl.Columns.Add("vcPrice");
            dtbl.Columns.Add("vcTo");
            dtbl.Columns.Add("IsCheque", typeof(bool));
            dtbl.Columns.Add("vcBabat");
            DataRow dr = dtbl.NewRow();
            dr["dcNumber"] = TxtCode.Text;
            dr["dDate"] = TxtDate.Text;
            // Stores the raw Value, not the displayed Text with commas and the currency sign.
            dr["dcPrice"] = TxtPrice.Value;
            dr["vcPrice"] = TxtPriceString.Text;
            dr["vcTo"] = TxtTo.Text;
            dr["IsCheque"] = IsCheque;
            dr["vcBabat"] = TxtBabat.Text;
            dtbl.Rows.Add(dr);
            // The layout receives a single row whose column names must match the fields the print
            // design reads.
            SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, dtbl, Cls.clsSyConstants.Print_Name.خزانه_داری_پرینت_رسید.GetHashCode(), "چاپ رسید", false);
        }

        #region Initialize
        /// <summary>
        /// TxtPrice and TxtCode are disabled, so the amount and number come only from the load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Trs_PrintBill));
            TxtPriceString = new Label();
            label3 = new Label();
            TxtPrice = new ZARA.Controls.TextBoxMoney();
            label5 = new Label();
            TxtTo = new TextBox();
            label1 = new Label();
            label2 = new Label();
            TxtDate = new ZARA.Controls.DatePicker();
            label6 = new Label();
            TxtBabat = new TextBox();
            BtnCancel = new BraroRio.Controls.ButtonA(components);
            BtnPrint = new BraroRio.Controls.ButtonA(components);
            TxtCode = new TextBox();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Size = new System.Drawing.Size(549, 30);
            lbFormText.Text = "چاپ رسید";
            // 
            // TxtPriceString
            // 
            TxtPriceString.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtPriceString.BorderStyle = BorderStyle.FixedSingle;
            TxtPriceString.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            TxtPriceString.Location = new System.Drawing.Point(13, 126);
            TxtPriceString.Name = "TxtPriceString";
            TxtPriceString.RightToLeft = RightToLeft.Yes;
            TxtPriceString.Size = new System.Drawing.Size(333, 30);
            TxtPriceString.TabIndex = 34;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label3.Location = new System.Drawing.Point(490, 129);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(58, 23);
            label3.TabIndex = 36;
            label3.Text = "مبلغ چک:";
            // 
            // TxtPrice
            // 
            TxtPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtPrice.Comma = true;
            TxtPrice.Enabled = false;
            TxtPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            TxtPrice.Location = new System.Drawing.Point(352, 126);
            TxtPrice.MaxLength = 30;
            TxtPrice.Name = "TxtPrice";
            TxtPrice.Sign = Currency.Dollar;
            TxtPrice.Size = new System.Drawing.Size(132, 30);
            TxtPrice.TabIndex = 2;
            TxtPrice.Text = "ریال 0";
            TxtPrice.Value = "0";
            TxtPrice.TextChanged += TxtPrice_TextChanged;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label5.Location = new System.Drawing.Point(490, 165);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(46, 23);
            label5.TabIndex = 38;
            label5.Text = "در وجه:";
            // 
            // TxtTo
            // 
            TxtTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtTo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            TxtTo.Location = new System.Drawing.Point(13, 162);
            TxtTo.Name = "TxtTo";
            TxtTo.RightToLeft = RightToLeft.Yes;
            TxtTo.Size = new System.Drawing.Size(471, 30);
            TxtTo.TabIndex = 4;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new System.Drawing.Point(490, 59);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(41, 23);
            label1.TabIndex = 40;
            label1.Text = "شماره:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new System.Drawing.Point(491, 93);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(35, 23);
            label2.TabIndex = 42;
            label2.Text = "تاریخ:";
            // 
            // TxtDate
            // 
            TxtDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtDate.IsAcceptNullOnLeave = false;
            TxtDate.IsNull = false;
            TxtDate.IsReadonly = true;
            TxtDate.Location = new System.Drawing.Point(352, 92);
            TxtDate.Name = "TxtDate";
            TxtDate.Size = new System.Drawing.Size(132, 28);
            TxtDate.TabIndex = 1;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label6.Location = new System.Drawing.Point(491, 201);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(31, 23);
            label6.TabIndex = 44;
            label6.Text = "بابت:";
            // 
            // TxtBabat
            // 
            TxtBabat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtBabat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            TxtBabat.Location = new System.Drawing.Point(13, 198);
            TxtBabat.Name = "TxtBabat";
            TxtBabat.RightToLeft = RightToLeft.Yes;
            TxtBabat.Size = new System.Drawing.Size(471, 30);
            TxtBabat.TabIndex = 5;
            // 
            // BtnCancel
            // 
            BtnCancel.AccessibleRole = AccessibleRole.PushButton;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            BtnCancel.HoverImage = (System.Drawing.Image)resources.GetObject("BtnCancel.HoverImage");
            BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.Cancel;
            BtnCancel.Location = new System.Drawing.Point(9, 6);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.RightToLeft = RightToLeft.Yes;
            BtnCancel.Size = new System.Drawing.Size(75, 36);
            BtnCancel.TabIndex = 1;
            BtnCancel.Text = "انصراف";
            // 
            // BtnPrint
            // 
            BtnPrint.AccessibleRole = AccessibleRole.PushButton;
            BtnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnPrint.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            BtnPrint.HoverImage = (System.Drawing.Image)resources.GetObject("BtnPrint.HoverImage");
            BtnPrint.Image = (System.Drawing.Image)resources.GetObject("BtnPrint.Image");
            BtnPrint.Kind = BraroRio.Controls.ButtonA.TypeButton.Print;
            BtnPrint.Location = new System.Drawing.Point(464, 6);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.RightToLeft = RightToLeft.Yes;
            BtnPrint.Size = new System.Drawing.Size(75, 36);
            BtnPrint.TabIndex = 0;
            BtnPrint.Text = "چاپ";
            BtnPrint.Click += BtnPrint_Click;
            // 
            // TxtCode
            // 
            TxtCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtCode.Enabled = false;
            TxtCode.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            TxtCode.Location = new System.Drawing.Point(352, 56);
            TxtCode.Name = "TxtCode";
            TxtCode.Size = new System.Drawing.Size(132, 30);
            TxtCode.TabIndex = 0;
            // 
            // groupPanel2
            // 
            groupPanel2.BackColor = System.Drawing.Color.Transparent;
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(BtnCancel);
            groupPanel2.Controls.Add(BtnPrint);
            groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel2.Dock = DockStyle.Bottom;
            groupPanel2.Location = new System.Drawing.Point(0, 260);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(549, 51);
            // 
            // 
            // 
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 6;
            // 
            // Frm_Trs_PrintBill
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new System.Drawing.Size(549, 311);
            Controls.Add(groupPanel2);
            Controls.Add(TxtCode);
            Controls.Add(TxtBabat);
            Controls.Add(label6);
            Controls.Add(TxtDate);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(TxtTo);
            Controls.Add(label5);
            Controls.Add(TxtPrice);
            Controls.Add(label3);
            Controls.Add(TxtPriceString);
            MaximizeBox = false;
            MaximizeDblClick = false;
            MinimumSize = new System.Drawing.Size(565, 350);
            Name = "Frm_Trs_PrintBill";
            Text = "";
            Shown += Frm_Trs_PrintBill_Shown;
            Controls.SetChildIndex(lbFormText, 0);
            Controls.SetChildIndex(TxtPriceString, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(TxtPrice, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(TxtTo, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(TxtDate, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(TxtBabat, 0);
            Controls.SetChildIndex(TxtCode, 0);
            Controls.SetChildIndex(groupPanel2, 0);
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Owns the two ButtonA instances constructed with it, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZARA.Controls.TextBoxMoney TxtPrice;
        private TextBox TxtTo;
        private ZARA.Controls.DatePicker TxtDate;
        private TextBox TxtBabat;
        private BraroRio.Controls.ButtonA BtnCancel;
        private BraroRio.Controls.ButtonA BtnPrint;
        private Label TxtPriceString;
        private Label label3;
        private Label label5;
        private Label label1;
        private Label label2;
        private Label label6;
        private TextBox TxtCode;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
