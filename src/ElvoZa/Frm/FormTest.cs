/*
 * Builds a fixed right-to-left data-entry layout on a ZARAForm. InitializeComponent creates every
 * control, sets its position and properties, nests each field with its label in a 35-pixel-high
 * panel, and adds the panels to the form. The constructor runs it once, and Dispose releases the
 * container that was passed to the three ButtonA constructors. No events are wired here, so the
 * fields only keep references to the created controls.
 */
using ZARA;
using System.Windows.Forms;
using System.Drawing;

namespace ElvoZa.Frm
{
    public class FormTest : ZARAForm
    {
        #region Designer. 

        /// <summary>
        /// Container handed to each ButtonA constructor; it is disposed only on the disposing path.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Formats with commas and a Rial sign, accepts up to 23 characters and starts at "0",
        /// while TxtAmount is capped at 15.
        /// </summary>
        private ZARA.Controls.TextBoxMoney TxtSourceAmountCash;
        /// <summary>
        /// Created hidden inside panel13, which is also hidden, so both must be made visible before
        /// it shows.
        /// </summary>
        private ZARA.Controls.DatePicker TxtDueDateCash;
        private System.Windows.Forms.ComboBox DpSourceCheque;
        private System.Windows.Forms.ComboBox DpBankBranch;
        private System.Windows.Forms.Panel PnlTopFillLeftTopFill;
        private BraroRio.Controls.ButtonA BtnDCCancel;
        private BraroRio.Controls.ButtonA BtnDebtorCreditorMulti;
        private BraroRio.Controls.ButtonA BtnAddDebtor;
        private System.Windows.Forms.TextBox TxtCurrentNumber;
        private System.Windows.Forms.TextBox TxtChequeNumber;
        /// <summary>
        /// Both radio buttons are direct children of the form, so they form one group: checking one
        /// clears the other.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox TxtBillNumber;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox TxtAccountNumber;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TextBox TxtSourceDescCheque;
        private System.Windows.Forms.Panel pnlDesCheque;
        private ZARA.Controls.TextBoxMoney TxtAmount;
        private System.Windows.Forms.Panel PnlDCAmount;
        private System.Windows.Forms.TextBox TxtCertain;
        private System.Windows.Forms.TextBox TxtCertainText;
        private System.Windows.Forms.Panel PnlCertain;
        private System.Windows.Forms.TextBox TxtTaf2;
        private System.Windows.Forms.TextBox TxtTaf2Text;
        private System.Windows.Forms.Panel PnlTaf2;
        private System.Windows.Forms.TextBox TxtTaf3;
        private System.Windows.Forms.TextBox TxtTaf3Text;
        private System.Windows.Forms.Panel PnlTaf3;
        private System.Windows.Forms.Label LblTaf1;
        private System.Windows.Forms.TextBox TxtTaf1;
        private System.Windows.Forms.TextBox TxtTaf1Text;
        private System.Windows.Forms.Panel PnlTaf1;
        private System.Windows.Forms.ComboBox DpBabat;
        private System.Windows.Forms.Panel PnlBabat;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ComboBox DpType;
        private System.Windows.Forms.Label LblSourceSource;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel PnlChequeNumberDaryaft;
        private System.Windows.Forms.Panel PnlCurrent;
        private System.Windows.Forms.Panel PnlBankBranch;

        public FormTest()
        {
            // Every control field is null until this call returns.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // A false disposing comes from finalization, where managed objects must not be
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each panel is suspended first so that its property sets do not relayout one by one. The
        /// SetChildIndex(…, 0) calls then bring each control to the front in turn, which leaves
        /// lbFormText on top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTest));
            this.TxtSourceAmountCash = new ZARA.Controls.TextBoxMoney();
            this.TxtDueDateCash = new ZARA.Controls.DatePicker();
            this.DpSourceCheque = new System.Windows.Forms.ComboBox();
            this.DpBankBranch = new System.Windows.Forms.ComboBox();
            this.PnlTopFillLeftTopFill = new System.Windows.Forms.Panel();
            this.BtnDCCancel = new BraroRio.Controls.ButtonA(this.components);
            this.BtnDebtorCreditorMulti = new BraroRio.Controls.ButtonA(this.components);
            this.BtnAddDebtor = new BraroRio.Controls.ButtonA(this.components);
            this.TxtCurrentNumber = new System.Windows.Forms.TextBox();
            this.TxtChequeNumber = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.TxtBillNumber = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.TxtAccountNumber = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.TxtSourceDescCheque = new System.Windows.Forms.TextBox();
            this.pnlDesCheque = new System.Windows.Forms.Panel();
            this.TxtAmount = new ZARA.Controls.TextBoxMoney();
            this.PnlDCAmount = new System.Windows.Forms.Panel();
            this.TxtCertain = new System.Windows.Forms.TextBox();
            this.TxtCertainText = new System.Windows.Forms.TextBox();
            this.PnlCertain = new System.Windows.Forms.Panel();
            this.TxtTaf2 = new System.Windows.Forms.TextBox();
            this.TxtTaf2Text = new System.Windows.Forms.TextBox();
            this.PnlTaf2 = new System.Windows.Forms.Panel();
            this.TxtTaf3 = new System.Windows.Forms.TextBox();
            this.TxtTaf3Text = new System.Windows.Forms.TextBox();
            this.PnlTaf3 = new System.Windows.Forms.Panel();
            this.LblTaf1 = new System.Windows.Forms.Label();
            this.TxtTaf1 = new System.Windows.Forms.TextBox();
            this.TxtTaf1Text = new System.Windows.Forms.TextBox();
            this.PnlTaf1 = new System.Windows.Forms.Panel();
            this.DpBabat = new System.Windows.Forms.ComboBox();
            this.PnlBabat = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.DpType = new System.Windows.Forms.ComboBox();
            this.LblSourceSource = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.PnlChequeNumberDaryaft = new System.Windows.Forms.Panel();
            this.PnlCurrent = new System.Windows.Forms.Panel();
            this.PnlBankBranch = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label31 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            this.PnlTopFillLeftTopFill.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel14.SuspendLayout();
            this.pnlDesCheque.SuspendLayout();
            this.PnlDCAmount.SuspendLayout();
            this.PnlCertain.SuspendLayout();
            this.PnlTaf2.SuspendLayout();
            this.PnlTaf3.SuspendLayout();
            this.PnlTaf1.SuspendLayout();
            this.PnlBabat.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.PnlChequeNumberDaryaft.SuspendLayout();
            this.PnlCurrent.SuspendLayout();
            this.PnlBankBranch.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFormText.Size = new System.Drawing.Size(784, 49);
            this.lbFormText.Text = "FormTest";
            // 
            // TxtSourceAmountCash
            // 
            this.TxtSourceAmountCash.Comma = true;
            this.TxtSourceAmountCash.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.TxtSourceAmountCash.Location = new System.Drawing.Point(10, 2);
            this.TxtSourceAmountCash.MaxLength = 23;
            this.TxtSourceAmountCash.Name = "TxtSourceAmountCash";
            this.TxtSourceAmountCash.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.TxtSourceAmountCash.Size = new System.Drawing.Size(134, 30);
            this.TxtSourceAmountCash.TabIndex = 0;
            this.TxtSourceAmountCash.Text = "0";
            this.TxtSourceAmountCash.Value = "0";
            // 
            // TxtDueDateCash
            // 
            this.TxtDueDateCash.IsAcceptNullOnLeave = false;
            this.TxtDueDateCash.IsNull = false;
            this.TxtDueDateCash.Location = new System.Drawing.Point(7, 2);
            this.TxtDueDateCash.Name = "TxtDueDateCash";
            this.TxtDueDateCash.Size = new System.Drawing.Size(100, 31);
            this.TxtDueDateCash.TabIndex = 0;
            this.TxtDueDateCash.Visible = false;
            // 
            // DpSourceCheque
            // 
            this.DpSourceCheque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DpSourceCheque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DpSourceCheque.FormattingEnabled = true;
            this.DpSourceCheque.Location = new System.Drawing.Point(10, 2);
            this.DpSourceCheque.Name = "DpSourceCheque";
            this.DpSourceCheque.Size = new System.Drawing.Size(134, 31);
            this.DpSourceCheque.TabIndex = 0;
            // 
            // DpBankBranch
            // 
            this.DpBankBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DpBankBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DpBankBranch.FormattingEnabled = true;
            this.DpBankBranch.Location = new System.Drawing.Point(10, 3);
            this.DpBankBranch.Name = "DpBankBranch";
            this.DpBankBranch.Size = new System.Drawing.Size(97, 31);
            this.DpBankBranch.TabIndex = 1;
            // 
            // PnlTopFillLeftTopFill
            // 
            this.PnlTopFillLeftTopFill.Controls.Add(this.BtnDCCancel);
            this.PnlTopFillLeftTopFill.Controls.Add(this.BtnDebtorCreditorMulti);
            this.PnlTopFillLeftTopFill.Controls.Add(this.BtnAddDebtor);
            this.PnlTopFillLeftTopFill.Location = new System.Drawing.Point(543, 178);
            this.PnlTopFillLeftTopFill.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTopFillLeftTopFill.Name = "PnlTopFillLeftTopFill";
            this.PnlTopFillLeftTopFill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlTopFillLeftTopFill.Size = new System.Drawing.Size(193, 35);
            this.PnlTopFillLeftTopFill.TabIndex = 36;
            // 
            // BtnDCCancel
            // 
            this.BtnDCCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDCCancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnDCCancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnDCCancel.HoverImage")));
            this.BtnDCCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnDCCancel.Image")));
            this.BtnDCCancel.Kind = BraroRio.Controls.ButtonA.TypeButton.Delete;
            this.BtnDCCancel.Location = new System.Drawing.Point(104, 2);
            this.BtnDCCancel.Name = "BtnDCCancel";
            this.BtnDCCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnDCCancel.Size = new System.Drawing.Size(64, 30);
            this.BtnDCCancel.TabIndex = 2;
            this.BtnDCCancel.Text = "لغو";
            this.BtnDCCancel.Tooltip = "Ctrl + Q";
            this.BtnDCCancel.Visible = false;
            // 
            // BtnDebtorCreditorMulti
            // 
            this.BtnDebtorCreditorMulti.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDebtorCreditorMulti.AutoCheckOnClick = true;
            this.BtnDebtorCreditorMulti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDebtorCreditorMulti.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnDebtorCreditorMulti.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnDebtorCreditorMulti.HoverImage")));
            this.BtnDebtorCreditorMulti.Image = ((System.Drawing.Image)(resources.GetObject("BtnDebtorCreditorMulti.Image")));
            this.BtnDebtorCreditorMulti.Kind = BraroRio.Controls.ButtonA.TypeButton.Normal;
            this.BtnDebtorCreditorMulti.Location = new System.Drawing.Point(3, 3);
            this.BtnDebtorCreditorMulti.Name = "BtnDebtorCreditorMulti";
            this.BtnDebtorCreditorMulti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnDebtorCreditorMulti.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.BtnDebtorCreditorMulti.Size = new System.Drawing.Size(25, 25);
            this.BtnDebtorCreditorMulti.TabIndex = 0;
            this.BtnDebtorCreditorMulti.TabStop = false;
            this.BtnDebtorCreditorMulti.Tooltip = "چندگانه";
            // 
            // BtnAddDebtor
            // 
            this.BtnAddDebtor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAddDebtor.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnAddDebtor.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnAddDebtor.HoverImage")));
            this.BtnAddDebtor.Image = ((System.Drawing.Image)(resources.GetObject("BtnAddDebtor.Image")));
            this.BtnAddDebtor.Kind = BraroRio.Controls.ButtonA.TypeButton.Add;
            this.BtnAddDebtor.Location = new System.Drawing.Point(34, 2);
            this.BtnAddDebtor.Name = "BtnAddDebtor";
            this.BtnAddDebtor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnAddDebtor.Size = new System.Drawing.Size(64, 30);
            this.BtnAddDebtor.TabIndex = 1;
            this.BtnAddDebtor.Text = "افزودن";
            this.BtnAddDebtor.Tooltip = "Ctrl + F5";
            this.BtnAddDebtor.Visible = false;
            // 
            // TxtCurrentNumber
            // 
            this.TxtCurrentNumber.Location = new System.Drawing.Point(10, 3);
            this.TxtCurrentNumber.Name = "TxtCurrentNumber";
            this.TxtCurrentNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtCurrentNumber.Size = new System.Drawing.Size(104, 30);
            this.TxtCurrentNumber.TabIndex = 1;
            // 
            // TxtChequeNumber
            // 
            this.TxtChequeNumber.Location = new System.Drawing.Point(8, 4);
            this.TxtChequeNumber.Name = "TxtChequeNumber";
            this.TxtChequeNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtChequeNumber.Size = new System.Drawing.Size(96, 30);
            this.TxtChequeNumber.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(741, 146);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(42, 27);
            this.radioButton1.TabIndex = 37;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "نقد";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(734, 182);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(49, 27);
            this.radioButton2.TabIndex = 38;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "چک";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // TxtBillNumber
            // 
            this.TxtBillNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBillNumber.Location = new System.Drawing.Point(10, 3);
            this.TxtBillNumber.Name = "TxtBillNumber";
            this.TxtBillNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtBillNumber.Size = new System.Drawing.Size(133, 30);
            this.TxtBillNumber.TabIndex = 0;
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label12.Location = new System.Drawing.Point(147, 6);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(35, 23);
            label12.TabIndex = 0;
            label12.Text = "فیش:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(label12);
            this.panel4.Controls.Add(this.TxtBillNumber);
            this.panel4.Location = new System.Drawing.Point(544, 142);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(192, 35);
            this.panel4.TabIndex = 4;
            // 
            // TxtAccountNumber
            // 
            this.TxtAccountNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAccountNumber.Location = new System.Drawing.Point(10, 3);
            this.TxtAccountNumber.Name = "TxtAccountNumber";
            this.TxtAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtAccountNumber.Size = new System.Drawing.Size(132, 30);
            this.TxtAccountNumber.TabIndex = 0;
            // 
            // label13
            // 
            label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(148, 6);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(43, 23);
            label13.TabIndex = 0;
            label13.Text = "حساب:";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(label13);
            this.panel14.Controls.Add(this.TxtAccountNumber);
            this.panel14.Location = new System.Drawing.Point(343, 142);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel14.Size = new System.Drawing.Size(193, 35);
            this.panel14.TabIndex = 5;
            // 
            // TxtSourceDescCheque
            // 
            this.TxtSourceDescCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSourceDescCheque.Location = new System.Drawing.Point(10, 3);
            this.TxtSourceDescCheque.Name = "TxtSourceDescCheque";
            this.TxtSourceDescCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtSourceDescCheque.Size = new System.Drawing.Size(535, 30);
            this.TxtSourceDescCheque.TabIndex = 0;
            // 
            // label31
            // 
            label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label31.Location = new System.Drawing.Point(552, 10);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(34, 23);
            label31.TabIndex = 0;
            label31.Text = "شرح:";
            // 
            // pnlDesCheque
            // 
            this.pnlDesCheque.Controls.Add(label31);
            this.pnlDesCheque.Controls.Add(this.TxtSourceDescCheque);
            this.pnlDesCheque.Location = new System.Drawing.Point(143, 214);
            this.pnlDesCheque.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDesCheque.Name = "pnlDesCheque";
            this.pnlDesCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDesCheque.Size = new System.Drawing.Size(593, 35);
            this.pnlDesCheque.TabIndex = 2;
            // 
            // TxtAmount
            // 
            this.TxtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAmount.Comma = true;
            this.TxtAmount.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.TxtAmount.Location = new System.Drawing.Point(10, 3);
            this.TxtAmount.MaxLength = 15;
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.TxtAmount.Size = new System.Drawing.Size(132, 30);
            this.TxtAmount.TabIndex = 1;
            this.TxtAmount.Text = "0";
            this.TxtAmount.Value = "0";
            // 
            // label21
            // 
            label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(148, 5);
            label21.Name = "label21";
            label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label21.Size = new System.Drawing.Size(33, 23);
            label21.TabIndex = 0;
            label21.Text = "مبلغ:";
            // 
            // PnlDCAmount
            // 
            this.PnlDCAmount.Controls.Add(label21);
            this.PnlDCAmount.Controls.Add(this.TxtAmount);
            this.PnlDCAmount.Location = new System.Drawing.Point(343, 178);
            this.PnlDCAmount.Margin = new System.Windows.Forms.Padding(0);
            this.PnlDCAmount.Name = "PnlDCAmount";
            this.PnlDCAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlDCAmount.Size = new System.Drawing.Size(193, 35);
            this.PnlDCAmount.TabIndex = 34;
            // 
            // TxtCertain
            // 
            this.TxtCertain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCertain.Location = new System.Drawing.Point(11, 3);
            this.TxtCertain.Name = "TxtCertain";
            this.TxtCertain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtCertain.Size = new System.Drawing.Size(129, 30);
            this.TxtCertain.TabIndex = 1;
            // 
            // TxtCertainText
            // 
            this.TxtCertainText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCertainText.Location = new System.Drawing.Point(10, 3);
            this.TxtCertainText.Name = "TxtCertainText";
            this.TxtCertainText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtCertainText.Size = new System.Drawing.Size(134, 30);
            this.TxtCertainText.TabIndex = 2;
            // 
            // label16
            // 
            label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(148, 6);
            label16.Name = "label16";
            label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label16.Size = new System.Drawing.Size(36, 23);
            label16.TabIndex = 0;
            label16.Text = "معین:";
            // 
            // PnlCertain
            // 
            this.PnlCertain.Controls.Add(label16);
            this.PnlCertain.Controls.Add(this.TxtCertainText);
            this.PnlCertain.Controls.Add(this.TxtCertain);
            this.PnlCertain.Location = new System.Drawing.Point(143, 104);
            this.PnlCertain.Margin = new System.Windows.Forms.Padding(0);
            this.PnlCertain.Name = "PnlCertain";
            this.PnlCertain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlCertain.Size = new System.Drawing.Size(193, 35);
            this.PnlCertain.TabIndex = 25;
            // 
            // label18
            // 
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(148, 6);
            label18.Name = "label18";
            label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label18.Size = new System.Drawing.Size(50, 23);
            label18.TabIndex = 0;
            label18.Text = "تفصیل2:";
            // 
            // TxtTaf2
            // 
            this.TxtTaf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf2.Location = new System.Drawing.Point(11, 3);
            this.TxtTaf2.Name = "TxtTaf2";
            this.TxtTaf2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtTaf2.Size = new System.Drawing.Size(117, 30);
            this.TxtTaf2.TabIndex = 1;
            // 
            // TxtTaf2Text
            // 
            this.TxtTaf2Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf2Text.Location = new System.Drawing.Point(10, 3);
            this.TxtTaf2Text.Name = "TxtTaf2Text";
            this.TxtTaf2Text.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtTaf2Text.Size = new System.Drawing.Size(134, 30);
            this.TxtTaf2Text.TabIndex = 2;
            // 
            // PnlTaf2
            // 
            this.PnlTaf2.Controls.Add(this.TxtTaf2Text);
            this.PnlTaf2.Controls.Add(this.TxtTaf2);
            this.PnlTaf2.Controls.Add(label18);
            this.PnlTaf2.Location = new System.Drawing.Point(571, 476);
            this.PnlTaf2.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTaf2.Name = "PnlTaf2";
            this.PnlTaf2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlTaf2.Size = new System.Drawing.Size(193, 35);
            this.PnlTaf2.TabIndex = 26;
            // 
            // TxtTaf3
            // 
            this.TxtTaf3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf3.Location = new System.Drawing.Point(11, 3);
            this.TxtTaf3.Name = "TxtTaf3";
            this.TxtTaf3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtTaf3.Size = new System.Drawing.Size(129, 30);
            this.TxtTaf3.TabIndex = 1;
            // 
            // TxtTaf3Text
            // 
            this.TxtTaf3Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf3Text.Location = new System.Drawing.Point(10, 3);
            this.TxtTaf3Text.Name = "TxtTaf3Text";
            this.TxtTaf3Text.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtTaf3Text.Size = new System.Drawing.Size(134, 30);
            this.TxtTaf3Text.TabIndex = 2;
            // 
            // label19
            // 
            label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(148, 6);
            label19.Name = "label19";
            label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label19.Size = new System.Drawing.Size(50, 23);
            label19.TabIndex = 0;
            label19.Text = "تفصیل3:";
            // 
            // PnlTaf3
            // 
            this.PnlTaf3.Controls.Add(label19);
            this.PnlTaf3.Controls.Add(this.TxtTaf3Text);
            this.PnlTaf3.Controls.Add(this.TxtTaf3);
            this.PnlTaf3.Location = new System.Drawing.Point(378, 476);
            this.PnlTaf3.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTaf3.Name = "PnlTaf3";
            this.PnlTaf3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlTaf3.Size = new System.Drawing.Size(193, 35);
            this.PnlTaf3.TabIndex = 27;
            // 
            // LblTaf1
            // 
            this.LblTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTaf1.AutoSize = true;
            this.LblTaf1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.LblTaf1.Location = new System.Drawing.Point(148, 8);
            this.LblTaf1.Name = "LblTaf1";
            this.LblTaf1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LblTaf1.Size = new System.Drawing.Size(68, 23);
            this.LblTaf1.TabIndex = 0;
            this.LblTaf1.Text = "پرداخت از:";
            // 
            // TxtTaf1
            // 
            this.TxtTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf1.Location = new System.Drawing.Point(11, 3);
            this.TxtTaf1.Name = "TxtTaf1";
            this.TxtTaf1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtTaf1.Size = new System.Drawing.Size(117, 30);
            this.TxtTaf1.TabIndex = 1;
            // 
            // TxtTaf1Text
            // 
            this.TxtTaf1Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTaf1Text.Location = new System.Drawing.Point(10, 3);
            this.TxtTaf1Text.Name = "TxtTaf1Text";
            this.TxtTaf1Text.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtTaf1Text.Size = new System.Drawing.Size(134, 30);
            this.TxtTaf1Text.TabIndex = 2;
            // 
            // PnlTaf1
            // 
            this.PnlTaf1.Controls.Add(this.TxtTaf1Text);
            this.PnlTaf1.Controls.Add(this.TxtTaf1);
            this.PnlTaf1.Controls.Add(this.LblTaf1);
            this.PnlTaf1.Location = new System.Drawing.Point(343, 104);
            this.PnlTaf1.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTaf1.Name = "PnlTaf1";
            this.PnlTaf1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlTaf1.Size = new System.Drawing.Size(193, 35);
            this.PnlTaf1.TabIndex = 24;
            // 
            // label15
            // 
            label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(148, 6);
            label15.Name = "label15";
            label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label15.Size = new System.Drawing.Size(31, 23);
            label15.TabIndex = 0;
            label15.Text = "بابت:";
            // 
            // DpBabat
            // 
            this.DpBabat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DpBabat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DpBabat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DpBabat.FormattingEnabled = true;
            this.DpBabat.Location = new System.Drawing.Point(10, 3);
            this.DpBabat.Name = "DpBabat";
            this.DpBabat.Size = new System.Drawing.Size(134, 31);
            this.DpBabat.TabIndex = 1;
            // 
            // PnlBabat
            // 
            this.PnlBabat.Controls.Add(this.DpBabat);
            this.PnlBabat.Controls.Add(label15);
            this.PnlBabat.Location = new System.Drawing.Point(143, 65);
            this.PnlBabat.Margin = new System.Windows.Forms.Padding(0);
            this.PnlBabat.Name = "PnlBabat";
            this.PnlBabat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlBabat.Size = new System.Drawing.Size(193, 35);
            this.PnlBabat.TabIndex = 21;
            // 
            // label26
            // 
            label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label26.Location = new System.Drawing.Point(148, 5);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(33, 23);
            label26.TabIndex = 0;
            label26.Text = "مبلغ:";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(label26);
            this.panel10.Controls.Add(this.TxtSourceAmountCash);
            this.panel10.Location = new System.Drawing.Point(543, 104);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel10.Size = new System.Drawing.Size(193, 35);
            this.panel10.TabIndex = 2;
            // 
            // DpType
            // 
            this.DpType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DpType.FormattingEnabled = true;
            this.DpType.Location = new System.Drawing.Point(10, 2);
            this.DpType.Name = "DpType";
            this.DpType.Size = new System.Drawing.Size(134, 31);
            this.DpType.TabIndex = 0;
            // 
            // LblSourceSource
            // 
            this.LblSourceSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblSourceSource.AutoSize = true;
            this.LblSourceSource.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblSourceSource.Location = new System.Drawing.Point(148, 4);
            this.LblSourceSource.Name = "LblSourceSource";
            this.LblSourceSource.Size = new System.Drawing.Size(25, 23);
            this.LblSourceSource.TabIndex = 0;
            this.LblSourceSource.Text = "از:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.LblSourceSource);
            this.panel8.Controls.Add(this.DpType);
            this.panel8.Location = new System.Drawing.Point(543, 65);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel8.Size = new System.Drawing.Size(193, 35);
            this.panel8.TabIndex = 0;
            // 
            // label23
            // 
            label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label23.Location = new System.Drawing.Point(148, 7);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(45, 23);
            label23.TabIndex = 0;
            label23.Text = "صندوق:";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(label23);
            this.panel15.Controls.Add(this.DpSourceCheque);
            this.panel15.Location = new System.Drawing.Point(343, 65);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel15.Size = new System.Drawing.Size(193, 35);
            this.panel15.TabIndex = 4;
            // 
            // label11
            // 
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(113, 7);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label11.Size = new System.Drawing.Size(35, 23);
            label11.TabIndex = 0;
            label11.Text = "تاریخ:";
            label11.Visible = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(label11);
            this.panel13.Controls.Add(this.TxtDueDateCash);
            this.panel13.Location = new System.Drawing.Point(239, 252);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel13.Size = new System.Drawing.Size(158, 35);
            this.panel13.TabIndex = 3;
            this.panel13.Visible = false;
            // 
            // label28
            // 
            label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(110, 6);
            label28.Name = "label28";
            label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label28.Size = new System.Drawing.Size(50, 23);
            label28.TabIndex = 0;
            label28.Text = "ش چک:";
            // 
            // PnlChequeNumberDaryaft
            // 
            this.PnlChequeNumberDaryaft.Controls.Add(this.TxtChequeNumber);
            this.PnlChequeNumberDaryaft.Controls.Add(label28);
            this.PnlChequeNumberDaryaft.Location = new System.Drawing.Point(74, 252);
            this.PnlChequeNumberDaryaft.Margin = new System.Windows.Forms.Padding(0);
            this.PnlChequeNumberDaryaft.Name = "PnlChequeNumberDaryaft";
            this.PnlChequeNumberDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlChequeNumberDaryaft.Size = new System.Drawing.Size(162, 35);
            this.PnlChequeNumberDaryaft.TabIndex = 30;
            // 
            // label27
            // 
            label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(113, 5);
            label27.Name = "label27";
            label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label27.Size = new System.Drawing.Size(39, 23);
            label27.TabIndex = 0;
            label27.Text = "جاری:";
            // 
            // PnlCurrent
            // 
            this.PnlCurrent.Controls.Add(this.TxtCurrentNumber);
            this.PnlCurrent.Controls.Add(label27);
            this.PnlCurrent.Location = new System.Drawing.Point(399, 252);
            this.PnlCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.PnlCurrent.Name = "PnlCurrent";
            this.PnlCurrent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlCurrent.Size = new System.Drawing.Size(165, 35);
            this.PnlCurrent.TabIndex = 33;
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(113, 7);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label10.Size = new System.Drawing.Size(33, 23);
            label10.TabIndex = 0;
            label10.Text = "بانک:";
            // 
            // PnlBankBranch
            // 
            this.PnlBankBranch.Controls.Add(label10);
            this.PnlBankBranch.Controls.Add(this.DpBankBranch);
            this.PnlBankBranch.Location = new System.Drawing.Point(571, 252);
            this.PnlBankBranch.Margin = new System.Windows.Forms.Padding(0);
            this.PnlBankBranch.Name = "PnlBankBranch";
            this.PnlBankBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PnlBankBranch.Size = new System.Drawing.Size(165, 35);
            this.PnlBankBranch.TabIndex = 32;
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.PnlBankBranch);
            this.Controls.Add(this.PnlBabat);
            this.Controls.Add(this.PnlCertain);
            this.Controls.Add(this.PnlTaf3);
            this.Controls.Add(this.PnlTopFillLeftTopFill);
            this.Controls.Add(this.PnlTaf2);
            this.Controls.Add(this.PnlTaf1);
            this.Controls.Add(this.PnlCurrent);
            this.Controls.Add(this.PnlChequeNumberDaryaft);
            this.Controls.Add(this.PnlDCAmount);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlDesCheque);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel13);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FormTest";
            this.Text = "";
            this.Controls.SetChildIndex(this.panel13, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.panel10, 0);
            this.Controls.SetChildIndex(this.panel14, 0);
            this.Controls.SetChildIndex(this.panel15, 0);
            this.Controls.SetChildIndex(this.pnlDesCheque, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.PnlDCAmount, 0);
            this.Controls.SetChildIndex(this.PnlChequeNumberDaryaft, 0);
            this.Controls.SetChildIndex(this.PnlCurrent, 0);
            this.Controls.SetChildIndex(this.PnlTaf1, 0);
            this.Controls.SetChildIndex(this.PnlTaf2, 0);
            this.Controls.SetChildIndex(this.PnlTopFillLeftTopFill, 0);
            this.Controls.SetChildIndex(this.PnlTaf3, 0);
            this.Controls.SetChildIndex(this.PnlCertain, 0);
            this.Controls.SetChildIndex(this.PnlBabat, 0);
            this.Controls.SetChildIndex(this.PnlBankBranch, 0);
            this.Controls.SetChildIndex(this.radioButton1, 0);
            this.Controls.SetChildIndex(this.radioButton2, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.PnlTopFillLeftTopFill.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.pnlDesCheque.ResumeLayout(false);
            this.pnlDesCheque.PerformLayout();
            this.PnlDCAmount.ResumeLayout(false);
            this.PnlDCAmount.PerformLayout();
            this.PnlCertain.ResumeLayout(false);
            this.PnlCertain.PerformLayout();
            this.PnlTaf2.ResumeLayout(false);
            this.PnlTaf2.PerformLayout();
            this.PnlTaf3.ResumeLayout(false);
            this.PnlTaf3.PerformLayout();
            this.PnlTaf1.ResumeLayout(false);
            this.PnlTaf1.PerformLayout();
            this.PnlBabat.ResumeLayout(false);
            this.PnlBabat.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.PnlChequeNumberDaryaft.ResumeLayout(false);
            this.PnlChequeNumberDaryaft.PerformLayout();
            this.PnlCurrent.ResumeLayout(false);
            this.PnlCurrent.PerformLayout();
            this.PnlBankBranch.ResumeLayout(false);
            this.PnlBankBranch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
