/*
 * Lets the user link an external barcode to a product id. A product is picked by typing its code
 * or through a search dialog, a barcode is entered, and btnAdd_Click stores the pair through
 * ClsRelation_OldKalaToNewKala. A grid lists every stored pair, and the selected one can be
 * deleted. The two text-box key handlers fill the shared fields dcidKalaSelected and
 * vcBarcodeSelected, which btnAdd_Click uses and then resets. Product codes below
 * ClsSyConstants.dcStarterKalaCode are treated as old codes and translated to new ones before
 * lookup. RefreshGrid rebinds the grid after each add or delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SelnoLix.Cls;

namespace SelnoLix.Frm
{
    public class FrmBase_KalaBarcode : ZARA.ZARAForm
    {
        /// <summary>
        /// Id of the product chosen for linking, where 0 means none. It is set by the product-code
        /// handler from the looked-up header, or by btnAdd_Click from the raw typed text. It goes
        /// back to 0 after each add attempt that reaches the write.
        /// </summary>
        private int dcidKalaSelected;
        #region ===================================================================> Designer

        private System.ComponentModel.IContainer components;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private BraroRio.Controls.Buttton_SmallA btnSearch;
        private System.Windows.Forms.TextBox txt_Barcode;
        private System.Windows.Forms.TextBox txt_kalaCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblKala;
        private BraroRio.Controls.Buttton_SmallA btnAdd;
        private BraroRio.Controls.Buttton_SmallA btnRemove;
        /// <summary>
        /// Barcode waiting to be linked, with slashes removed, where empty means none. The barcode
        /// handler fills it before calling btnAdd_Click with a null sender, and that tells
        /// btnAdd_Click to keep this value instead of reading the box again.
        /// </summary>
        private string vcBarcodeSelected = "";

        #endregion

        #region ===================================================================> Constructor

        public FrmBase_KalaBarcode()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it binds data into dgrMaster, which exists
            // only once the designer code has built it.
            RefreshGrid();
        }


        #endregion


        /// <summary>
        /// Pressing Enter on non-empty text, or typing '/' once more than five characters are in
        /// the box, resolves the typed product code and shows the product's name.
        /// </summary>
        private void txt_kalaCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)13 && txt_kalaCode.Text != string.Empty) ||
                 (e.KeyChar == '/' && txt_kalaCode.Text.Length > 5))
            {
                decimal dcantekhab;
                string vcKala_code = "";
                int Kala_code = 0;

                // In this mode the input is a composite number whose first seven digits are the
                // product code, with any further digits following. For example, 1234567/1234
                // becomes 12345671234, which gives product code 1234567 and remainder 1234.
                // Parsing through decimal drops any leading zeros before the split.
                if (ClsSyConstants.bISBarcod_Code_Much)
                {
                    try
                    {
                        decimal.TryParse(txt_kalaCode.Text.Replace("/", ""), out dcantekhab);
                    }
                    catch
                    {
                        txt_kalaCode.Clear();
                        return;
                    }
                    string varQuerykalacode = dcantekhab.ToString();

                    string strcodekala = "";
                    int j = 0;
                    while (j < 7 && j < varQuerykalacode.Length)
                    {
                        strcodekala += varQuerykalacode[j++];
                    }
                    try
                    {
                        int.TryParse(strcodekala, out Kala_code);
                        // A code of 0, which is also what a failed parse leaves, clears the box
                        // and stops.
                        if (Kala_code == 0)
                        {
                            txt_kalaCode.Clear();
                            return;
                        }
                    }
                    catch { txt_kalaCode.Clear(); return; }

                    while (j < varQuerykalacode.Length)
                    {
                        vcKala_code += varQuerykalacode[j++];
                    }

                    if (vcKala_code != "")
                    {
                        string lastDigit = vcKala_code[vcKala_code.Length - 1].ToString();
                        int decimalPlaces = 0; int.TryParse(lastDigit, out decimalPlaces);

                        vcKala_code = vcKala_code.Remove(vcKala_code.Length - 1, 1);

                        float amount = 0;
                        float.TryParse(vcKala_code, out amount);
                        double divisor = Math.Pow(10, decimalPlaces);
                        amount = amount / (float)divisor;
                    }
                }
                else
                {
                    try
                    {
                        int.TryParse(txt_kalaCode.Text, out Kala_code);

                    }
                    catch { txt_kalaCode.Clear(); return; }
                }

                // Positive codes below the starter code are old codes. The box text is replaced by
                // the mapped new code, and the handler runs itself again as if Enter were pressed,
                // so the lookup below runs on the new code.
                if (Kala_code < ClsSyConstants.dcStarterKalaCode && Kala_code > 0)
                {
                    txt_kalaCode.Text = ClsRelation_OldKalaToNewKala.GetNewCode(Kala_code.ToString()).ToString() ;
                    txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
                    return;
                }

                if (Kala_code > 0)
                {
                    ClsKalaHeader hkala = new ClsKalaHeader();
                    hkala.Fill(Kala_code);
                    // Only a header with a positive dcid updates the label and the selection;
                    // otherwise both keep their earlier values.
                    if (hkala.dcid > 0)
                    {
                        lblKala.Text = hkala.vcName;
                        dcidKalaSelected = hkala.dcid;
                    }
                }
            }
        }

        /// <summary>
        /// Enter or '/' here either rejects the barcode or hands it to btnAdd_Click. The trigger
        /// test reads the product code box, so this box reacts only once a product code has been
        /// typed, and for '/' only once that code is longer than five characters.
        /// </summary>
        private void txt_Barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)13 && txt_kalaCode.Text != string.Empty) ||
                 (e.KeyChar == '/' && txt_kalaCode.Text.Length > 5))
            {
                int dcbarcode = 0;
                // A seven-character barcode that does not start with 0 is parsed. If its value
                // lies strictly between the starter code and 9999999, it falls in the system's own
                // product-code range and is rejected. For example, 1234567 is rejected whenever
                // the starter code is below it.
                if (!txt_Barcode.Text.Replace("/", "").StartsWith("0") && txt_Barcode.Text.Replace("/", "").Length == 7)
                {
                    int.TryParse(txt_Barcode.Text.Replace("/", ""), out dcbarcode);
                    if (dcbarcode > ClsSyConstants.dcStarterKalaCode && dcbarcode < 9999999)
                    {
                        ZARA.Message.ShowMessage("کاربر گرامی بارکد انتخاب شده در رنج کدهای اصلی سیستم می باشد که امکان ثبت آن وجود ندارد", "عدم ثبت بارکد", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_Barcode.Text = "";
                        txt_Barcode.Focus();
                        return;
                    }
                }
                else
                {
                    // Other barcodes are stored without slashes and submitted at once. The null
                    // sender marks the call as coming from here.
                    vcBarcodeSelected = txt_Barcode.Text.Replace("/","");
                    btnAdd_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Checks the selected product and barcode, warns when the barcode is already linked,
        /// writes the link and resets the inputs. It is reached from the Add button or from the
        /// barcode handler.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dcidKalaSelected == 0)
            {
                // With no looked-up product, the raw typed text is taken as the id. Non-numeric
                // text leaves the id at 0, which the check below rejects.
                int.TryParse(txt_kalaCode.Text, out dcidKalaSelected);
            }
            // A non-null sender or an empty vcBarcodeSelected means the barcode came from the Add
            // button rather than the barcode Enter handler. In that case it is read and
            // range-checked here the same way.
            if (sender != null || vcBarcodeSelected == "")
            {
                int dcbarcode = 0;
                if (!txt_Barcode.Text.Replace("/", "").StartsWith("0") && txt_Barcode.Text.Replace("/", "").Length == 7)
                {
                    int.TryParse(txt_Barcode.Text.Replace("/", ""), out dcbarcode);
                    if (dcbarcode > ClsSyConstants.dcStarterKalaCode && dcbarcode < 9999999)
                    {
                        ZARA.Message.ShowMessage("کاربر گرامی بارکد انتخاب شده در رنج کدهای اصلی سیستم می باشد که امکان ثبت آن وجود ندارد", "عدم ثبت بارکد", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_Barcode.Text = "";
                        txt_Barcode.Focus();
                        return;
                    }
                }
                // Barcodes that are not seven characters long also reach this line, so any text
                // that passes the range check is taken as the barcode.
                vcBarcodeSelected = txt_Barcode.Text.Replace("/", "");
            }
            if (dcidKalaSelected <= 0)
            {
                ZARA.Message.ShowMessage("کاربر گرامی کد کالای وارد شده نامعتبر است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_kalaCode.Focus();
                return;
            }

            if (vcBarcodeSelected == "")
            {
                ZARA.Message.ShowMessage("کاربر گرامی کد بارکد را وارد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Barcode.Focus();
                return;
            }

            // GetNewCode is asked which product this barcode already points to, and a positive
            // result means a link exists. If it is the same product, the add ends; if it is a
            // different product, the user must answer Yes to add a second link for the same
            // barcode.
            int x= ClsRelation_OldKalaToNewKala.GetNewCode(vcBarcodeSelected);
            if(x>0)
            {
                if(x==dcidKalaSelected)
                {
                    ZARA.Message.ShowMessage("این کد در گذشته ثبت شده است", "عدم ثبت مجدد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (ZARA.Message.ShowMessage("کاربر گرامی این کد خارجی به  ( " + x + " ) نسبت داده شده است.آیا با این حال این کد خارجی را به کد جدیدی نسبت میدهید؟درصورت نسبت دادن هنگام فروش کالا با توجه به تشابه کدهای خارجی نیاز به انتخاب اپراتور می باشد.با این حال ادامه می دهید؟ ", "ثبت کد متشابه؟", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
                {
                    return;
                }
            }

            ClsRelation_OldKalaToNewKala dc = new ClsRelation_OldKalaToNewKala();
            dc.bAcTive = true;
            dc.dcOldKala = vcBarcodeSelected;
            dc.dcNewkala = dcidKalaSelected;
            // The popup appears only when the write succeeds, but the reset below runs either way.
            if (dc.Write(true))
            {
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);

            }
            txt_kalaCode.Focus();
            vcBarcodeSelected = "";
            txt_kalaCode.Text = "";
            txt_Barcode.Text = "";
            lblKala.Text = "کالایی انتخاب نشده است";
            RefreshGrid();
            // The product selection is cleared so the next add needs a product entered again.
            dcidKalaSelected = 0;
        }

        /// <summary>
        /// Rebinds dgrMaster to every stored link with its product name and sets the column widths
        /// and headers. If Select_AllWithName returns null, the grid keeps its previous data. The
        /// zero-width dcidRecode column holds the record id that btnRemove_Click deletes by.
        /// </summary>
        private void RefreshGrid()
        {
            ClsRelation_OldKalaToNewKala dc = new ClsRelation_OldKalaToNewKala();
            System.Data.DataTable dtMaster = dc.Select_AllWithName();
            if (dtMaster != null)
            {
                dgrMaster.DataSource = dtMaster;
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "RowNumber", 80, "ردیف", true, false, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcid", 100, "کد سیستم", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcOldKala", 100, "کد خارجی", true, false, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcName", 150, "نام کالا", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcidRecode", 0, "", false, false, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
            }
        }

        private void txt_kalaCode_TextChanged(object sender, EventArgs e)
        {
            // Passes the typed product code to the grid as its search text on every change,
            // including changes the code itself makes.
            dgrMaster.vcSearchText = txt_kalaCode.Text;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The modal search dialog returns the chosen product in dcidResult. A positive value
            // is put in the box, and Enter is simulated so the normal lookup runs.
            frmSearch frm = new frmSearch("", "", "", true, "", "", false , false, false , false , -1);
            frm.ShowDialog();    
            if (frm.dcidResult > 0)
            {
                this.txt_kalaCode.Text = frm.dcidResult.ToString();
                txt_kalaCode_KeyPress(null, new KeyPressEventArgs((char)13));
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a row is selected, because && stops at the first
            // false test. Only the first selected row is deleted.
            if (dgrMaster.SelectedRows != null && dgrMaster.SelectedRows.Count > 0
                && ZARA.Message.ShowMessage("کاربر گرامی از حذف مورد انتخاب شده اطمینان دارید؟", "حذف؟", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The record id is read from the row's dcidRecode cell, and int.Parse throws if
                // that cell's text is not a number.
                int dcid = int.Parse(dgrMaster.SelectedRows[0].Cells["dcidRecode"].Value.ToString());
                ClsRelation_OldKalaToNewKala dc = new ClsRelation_OldKalaToNewKala();
                dc.Delete(dcid);
                RefreshGrid();
            }
        }

        private void FrmBase_KalaBarcode_Load(object sender, EventArgs e)
        {
            
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, such as the three buttons created with this
            // container, only when the form is disposed explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase_KalaBarcode));
            this.dgrMaster = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.txt_Barcode = new System.Windows.Forms.TextBox();
            this.txt_kalaCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblKala = new System.Windows.Forms.Label();
            this.btnRemove = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnAdd = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.btnSearch = new BraroRio.Controls.Buttton_SmallA(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(457, 30);
            this.lbFormText.Text = "افزودن کد موردی به برنامه";
            // 
            // dgrMaster
            // 
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgrMaster.BackColor = System.Drawing.Color.White;
            this.dgrMaster.BBigData = false;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrMaster.bShowExcellButton = true;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = true;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrMaster.Location = new System.Drawing.Point(5, 152);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            rowHeadersStyle.ForeColor = System.Drawing.Color.Black;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.Color.Black;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new System.Drawing.Size(449, 230);
            this.dgrMaster.TabIndex = 2;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            // 
            // txt_Barcode
            // 
            this.txt_Barcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Barcode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Barcode.Location = new System.Drawing.Point(234, 84);
            this.txt_Barcode.Name = "txt_Barcode";
            this.txt_Barcode.Size = new System.Drawing.Size(170, 30);
            this.txt_Barcode.TabIndex = 1;
            this.txt_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Barcode_KeyPress);
            // 
            // txt_kalaCode
            // 
            this.txt_kalaCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_kalaCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_kalaCode.Location = new System.Drawing.Point(234, 48);
            this.txt_kalaCode.Name = "txt_kalaCode";
            this.txt_kalaCode.Size = new System.Drawing.Size(170, 30);
            this.txt_kalaCode.TabIndex = 0;
            this.txt_kalaCode.TextChanged += new System.EventHandler(this.txt_kalaCode_TextChanged);
            this.txt_kalaCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kalaCode_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(410, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "کد کالا";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(410, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "بارکد";
            // 
            // lblKala
            // 
            this.lblKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKala.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKala.Location = new System.Drawing.Point(5, 41);
            this.lblKala.Name = "lblKala";
            this.lblKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblKala.Size = new System.Drawing.Size(183, 53);
            this.lblKala.TabIndex = 3;
            this.lblKala.Text = "کالای انتخاب نشده است";
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Delete;
            this.btnRemove.Location = new System.Drawing.Point(5, 110);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(36, 36);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.TabStop = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
            this.btnAdd.Location = new System.Drawing.Point(47, 110);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 36);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Search;
            this.btnSearch.Location = new System.Drawing.Point(195, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(36, 36);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmBase_KalaBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 384);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblKala);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_kalaCode);
            this.Controls.Add(this.txt_Barcode);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgrMaster);
            this.MaximizeBox = false;
            this.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(473, 423);
            this.Name = "FrmBase_KalaBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBase_KalaBarcode_Load);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.dgrMaster, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.txt_Barcode, 0);
            this.Controls.SetChildIndex(this.txt_kalaCode, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblKala, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
