/*
 * Builds a salary formula from rows loaded for one role and the current period. Init runs one
 * three-part query and binds benefits, work items and effective factors to three grids.
 * Double-clicking a row or pressing a counter button appends a space-padded token to the editable
 * box. Every text change passes that text to CreateFormulaEnglish, which fills the read-only coded
 * box and rebuilds listFormulaItem, and to CalculateSample, which substitutes sample numbers and
 * evaluates them into txtSum. Confirming copies both texts to public properties for the caller.
 */
using BraroRio.SelvivikGrid;
using Create_Properties;
using DevComponents.DotNetBar;
using IxviRa.cls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace IxviRa.frm
{
    /// <summary>
    /// Dialog that builds a salary formula from benefits, work items and two fixed counters. On
    /// confirm it exposes the readable text and its coded form and returns DialogResult.Yes.
    /// </summary>
    public class frmFurmolaMaker : ZARAForm
    {
        /// <summary>
        /// Set once in the constructor and read only by the query in Init, where it is concatenated
        /// into the SQL text.
        /// </summary>
        private int _dcidRole;

        /// <summary>
        /// Owns the small buttons and the ButtonA controls created with it, and is disposed with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgr_Benefits;
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgr_Function;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA1;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA2;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA3;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA4;
        /// <summary>
        /// Hidden at design time, but still bound and still walked by both conversions.
        /// Effective-factor tokens typed by hand are therefore converted and sampled even though no
        /// row can be double-clicked.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrOtherFurmola;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA5;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA6;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA7;
        private BraroRio.Controls.Buttton_SmallA buttton_SmallA8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows either the evaluated sample result or the fixed error text from CalculateSample.
        /// </summary>
        private System.Windows.Forms.TextBox txtSum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The only text both conversions read, whether tokens were appended by the grids and
        /// buttons or typed directly.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtFurmulaPersian;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Read-only, and written only from the constructor and the TextChanged handler, so it
        /// always mirrors the last conversion.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtFurmolaEng;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnSelect;
        private BraroRio.Controls.ButtonA btnAddDayCount;
        private BraroRio.Controls.ButtonA btnChildCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Null until the confirm button runs. Exit leaves it unset.
        /// </summary>
        public string VcFurmolaPersian { get; set; }
        public string VcFurmolaEnglish { get; set; }
        /// <summary>
        /// Reassigned on every conversion, not only on confirm, so after the dialog closes it
        /// describes the text as it was at its last change.
        /// </summary>
        public List<tblRelation_EffectivFactor_Object> listFormulaItem { get; set; }

        /// <summary>
        /// Starts at 1 and advances after every appended token. It is passed only as the blue
        /// component of the append colour.
        /// </summary>
        private int counterOpration = 1;
        /// <summary>
        /// vcFurmolaEng is not read, because the coded text is always regenerated from the readable
        /// one.
        /// </summary>
        public frmFurmolaMaker(int dcidRole, string strFurmolaPersian, string vcFurmolaEng)
        {
            InitializeComponent();
            // Init must bind the grids before the text is set. Setting Text raises TextChanged,
            // and that handler reads the grid rows.
            _dcidRole = dcidRole;
            Init();
            txtFurmulaPersian.Text = strFurmolaPersian;
            // Runs both conversions directly as well, so the boxes are filled even if assigning
            // the text raised no TextChanged.
            txtFurmolaEng.Text = CreateFormulaEnglish(txtFurmulaPersian.Text);
            CalculateSample(txtFurmulaPersian.Text);
        }
        void Init()
        {
            // The three SELECTs fill Tables[0], [1] and [2] in this order, which the bindings
            // below rely on. dcSample is only an example value: rank by dcid times 1000 for
            // benefits, 10 for work items and 100 for effective factors. For instance, the second
            // benefit gets 2000 and the third work item gets 30.
            string strSQl = "DECLARE @dcidRole INT= " + _dcidRole + ";\nDECLARE @dcidPeriod INT= " + ClsConstants.dcidPeriod + ";\nSELECT tb.vcName,\n       tb.dcid\t,\n\t   ROW_NUMBER() OVER(ORDER BY tb.dcid ASC)*1000 AS dcSample\nFROM slr.tblRelation_Rule_Benefit trb\n     INNER JOIN slr.tblBenefits tb ON trb.dcidBenefits = tb.dcid\nWHERE trb.dcidRule = @dcidRole\n      AND trb.dcidPeriod = @dcidPeriod\n      AND isnull(trb.bDel, 0) = 0\n      AND dcidDomainType = 501\n      AND tb.bShow = 1;\n\nSELECT tb.vcName,\n       tb.dcid\t\t  ,\n\t  ROW_NUMBER() OVER(ORDER BY tb.dcid ASC)*10 as dcSample \nFROM slr.tblRelation_Rule_Function trb\n     INNER JOIN slr.tblFunctions tb ON trb.dcidFunction = tb.dcid\nWHERE trb.dcidRule = @dcidRole\n      AND trb.dcidPeriod = @dcidPeriod\n      AND isnull(trb.bDel, 0) = 0\nSELECT dcid,\n       vcName ,\n\t  ROW_NUMBER() OVER(ORDER BY dcid ASC)*100 as dcSample\nFROM slr.tblEffective_Factors\nWHERE dcidPeriod = @dcidPeriod\n      AND dcidRole = @dcidRole\n      AND ISNULL(bDel, 0) = 0\n      AND bActive = 1;";
            // The query declares role and period as variables. Benefits are also filtered by
            // domain type and bShow, work items only by rule, period and the delete flag, and
            // effective factors also by bActive.
            DataSet ds = new Create_Properties.select().selected(strSQl);
            {
                // Each grid keeps the dcid column because both conversions build tokens from
                // vcName and dcid, and CalculateSample reads dcSample.
                dgr_Benefits.DataSource = ds.Tables[0];
                ClsGridFunction.InitColumn(dgr_Benefits, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgr_Benefits, "vcName", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgr_Benefits, "dcSample", 0, "مثال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
            }
            {
                dgr_Function.DataSource = ds.Tables[1];
                ClsGridFunction.InitColumn(dgr_Function, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgr_Function, "vcName", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgr_Function, "dcSample", 0, "مثال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
            }
            {
                dgrOtherFurmola.DataSource = ds.Tables[2];
                ClsGridFunction.InitColumn(dgrOtherFurmola, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgrOtherFurmola, "vcName", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
                ClsGridFunction.InitColumn(dgrOtherFurmola, "dcSample", 0, "مثال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.str, false);
            }

        }

        private void DgrOtherFurmola_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The token is the name with spaces turned into underscores, then "_" and the dcid,
            // padded with spaces. For example, "base pay" with dcid 7 becomes " base_pay_7 ".
            // CreateFormulaEnglish and CalculateSample search for exactly this pattern.
            txtFurmulaPersian.AppendText(" " + dgrOtherFurmola.SelectedRows[0].Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + dgrOtherFurmola.SelectedRows[0].Cells["dcid"].Value.ToString() + " ", Color.FromArgb(255, 0, 0, counterOpration));
            // Advanced after the append, so the next token gets a different blue component.
            counterOpration++;
        }

        /// <summary>
        /// The token comes from the first selected row, not from e.RowIndex, so this assumes a row
        /// is selected when the double-click fires.
        /// </summary>
        private void Dgr_Function_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtFurmulaPersian.AppendText(" " + dgr_Function.SelectedRows[0].Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + dgr_Function.SelectedRows[0].Cells["dcid"].Value.ToString() + " ", Color.FromArgb(255, 0, 0, counterOpration));
            counterOpration++;
        }

        /// <summary>
        /// Same token format as the other grids. A benefit token is later coded with B and recorded
        /// in listFormulaItem.
        /// </summary>
        private void Dgr_Benefits_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtFurmulaPersian.AppendText(" " + dgr_Benefits.SelectedRows[0].Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + dgr_Benefits.SelectedRows[0].Cells["dcid"].Value.ToString() + " ", Color.FromArgb(255, 0, 0, counterOpration));
            counterOpration++;
        }
        private void TxtFurmolaPersian_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Saves the caret index in Tag each time focus leaves the box. The value is overwritten on
        /// the next Leave.
        /// </summary>
        private void TxtFurmulaPersian_Leave(object sender, EventArgs e)
        {
            (sender as RichTextBox).Tag = (sender as RichTextBox).SelectionStart;
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not see Yes and both formula
        /// properties keep whatever they held.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // No recomputation is needed here, because TextChanged has already kept the coded box
            // in step with the readable one.
            VcFurmolaEnglish = txtFurmolaEng.Text;
            VcFurmolaPersian = txtFurmulaPersian.Text;
            // Set before Close so that a caller using ShowDialog receives Yes.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// Rewrites each token as a letter plus its dcid: O for effective factors, B for benefits
        /// and F for work items. The two counters become D1 and C1. For example, "base_pay_7 *
        /// تعداد_روز_ماه" becomes "B7 * D1". listFormulaItem is rebuilt on every call, so it
        /// reflects only the last converted text.
        /// </summary>
        string CreateFormulaEnglish(string strPersianFormul)
        {
            listFormulaItem = new List<tblRelation_EffectivFactor_Object>();
            // Groups are replaced in a fixed order: effective factors, then benefits, then work
            // items. Replace is ordinal and substitutes every occurrence, so a token used twice
            // yields its code twice.
            foreach (DataGridViewRow item in dgrOtherFurmola.Rows)
            {
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), "O" + item.Cells["dcid"].Value.ToString());
            }
            // By this point effective-factor tokens are already codes, so only benefit and
            // work-item tokens remain as names.
            foreach (DataGridViewRow item in dgr_Benefits.Rows)
            {
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), "B" + item.Cells["dcid"].Value.ToString());
                // Records each benefit whose code appears after replacement. Effective factors are
                // never added to the list.
                if (System.Text.RegularExpressions.Regex.IsMatch(strPersianFormul, "B" + item.Cells["dcid"].Value.ToString() + @"(?!\d)"))
                    listFormulaItem.Add(new tblRelation_EffectivFactor_Object()
                    {
                        dcidDomainType = ClsConstants.EnuConstants.مزایای_دائم.GetHashCode(),
                        dcidObject = (int)item.Cells["dcid"].Value
                    });

            }
            // Runs after benefits, so the text it scans may already contain B codes next to the
            // remaining work-item names.
            foreach (DataGridViewRow item in dgr_Function.Rows)
            {
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), "F" + item.Cells["dcid"].Value.ToString());
                // The (?!\d) lookahead stops F1 from matching inside F12. For example, "F12 + 3"
                // records dcid 12 but not dcid 1. Each row is checked once, so a work item used
                // twice is listed once.
                if (System.Text.RegularExpressions.Regex.IsMatch(strPersianFormul, "F" + item.Cells["dcid"].Value.ToString() + @"(?!\d)"))
                    listFormulaItem.Add(new tblRelation_EffectivFactor_Object()
                    {
                        dcidDomainType = ClsConstants.EnuConstants.انواع_کارکرد.GetHashCode(),
                        dcidObject = (int)item.Cells["dcid"].Value
                    });
            }

            // Counters are replaced last because they have no dcid suffix and are matched by their
            // fixed text alone.
            strPersianFormul = strPersianFormul.Replace("تعداد_روز_ماه", "D" + 1);
            strPersianFormul = strPersianFormul.Replace("تعداد_اولاد", "C" + 1);
            // Words that match no row or counter are returned unchanged, so the coded text can
            // still contain them.
            return strPersianFormul;
        }

        /// <summary>
        /// Replaces every token with its sample value, the day count with 30 and the child count
        /// with 2, then evaluates the result. For example, " base_pay_7 * تعداد_روز_ماه " with base
        /// pay as the second benefit becomes " 2000 * 30 ", which gives 60000.
        /// </summary>
        void CalculateSample(string strPersianFormul)
        {

            // Uses the same token pattern and group order as CreateFormulaEnglish, but substitutes
            // each row's dcSample instead of a code.
            foreach (DataGridViewRow item in dgrOtherFurmola.Rows)
            {
                // The values are padded with spaces so that neighbouring tokens cannot merge into
                // one number.
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), " " + item.Cells["dcSample"].Value.ToString() + " ");
            }

            foreach (DataGridViewRow item in dgr_Benefits.Rows)
            {
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), " " + item.Cells["dcSample"].Value.ToString() + " ");

            }
            foreach (DataGridViewRow item in dgr_Function.Rows)
            {
                strPersianFormul = strPersianFormul.Replace(item.Cells["vcName"].Value.ToString().Replace(" ", "_") + "_" + item.Cells["dcid"].Value.ToString(), " " + item.Cells["dcSample"].Value.ToString() + " ");
            }
            // 30 and 2 match the examples shown next to the counter buttons.
            strPersianFormul = strPersianFormul.Replace("تعداد_روز_ماه", "30");
            strPersianFormul = strPersianFormul.Replace("تعداد_اولاد", "2");
            // A fresh empty table serves only as the evaluator. No rows or columns are needed
            // because every operand is already a literal.
            var dataTable = new DataTable();
            try
            {
                // The table has no columns, so the expression must reduce to constants and
                // operators. Any leftover word or syntax error throws and is caught below.
                txtSum.Text = dataTable.Compute(strPersianFormul, "").ToString();
            }
            catch
            {
                // Any exception, whether from a leftover word, a bad operator or an empty
                // expression, ends here and shows this text instead of a number.
                txtSum.Text = "فرمول نادرست";
            }
        }


        /// <summary>
        /// Every edit re-runs both conversions, including text appended by the grids and buttons.
        /// </summary>
        private void TxtFurmulaPersian_TextChanged(object sender, EventArgs e)
        {
            txtFurmolaEng.Text = CreateFormulaEnglish(txtFurmulaPersian.Text);
            // Passes the readable text, not the coded one, because sample values are keyed by the
            // readable tokens.
            CalculateSample(txtFurmulaPersian.Text);
        }

        private void btnAddDayCount_Click(object sender, EventArgs e)
        {
            // Counter tokens carry no dcid suffix. They are matched by this exact text in both
            // conversions.
            txtFurmulaPersian.AppendText(" تعداد_روز_ماه ", Color.FromArgb(255, 0, 0, counterOpration));
            counterOpration++;
        }

        private void btnChildCount_Click(object sender, EventArgs e)
        {
            // Evaluated as 2 in CalculateSample and coded as C1 in CreateFormulaEnglish.
            txtFurmulaPersian.AppendText(" تعداد_اولاد ", Color.FromArgb(255, 0, 0, counterOpration));
            counterOpration++;
        }

        /// <summary>
        /// Disposes the components container, which releases the buttons created with it, before
        /// the base form disposes the controls.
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
        /// Wires the three grids' CellDoubleClick and the editable box's TextChanged, KeyDown and
        /// Leave to the handlers above. lbFormText belongs to the base form. Each SetChildIndex
        /// call moves a control to the front, so the last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFurmolaMaker));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgr_Benefits = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.dgr_Function = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttton_SmallA1 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA2 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA3 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA4 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.dgrOtherFurmola = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.buttton_SmallA5 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA6 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA7 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.buttton_SmallA8 = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFurmulaPersian = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFurmolaEng = new System.Windows.Forms.RichTextBox();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSelect = new BraroRio.Controls.ButtonA(this.components);
            this.btnAddDayCount = new BraroRio.Controls.ButtonA(this.components);
            this.btnChildCount = new BraroRio.Controls.ButtonA(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(656, 30);
            this.lbFormText.Text = "فرمول ساز";
            // 
            // dgr_Benefits
            // 
            this.dgr_Benefits.AllowUserToAddRows = false;
            this.dgr_Benefits.AllowUserToDeleteRows = false;
            this.dgr_Benefits.AlternatingRowStyle = null;
            this.dgr_Benefits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgr_Benefits.BackColor = System.Drawing.Color.White;
            this.dgr_Benefits.bEnableComboSearch = false;
            this.dgr_Benefits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgr_Benefits.bShowPrintButton = false;
            this.dgr_Benefits.bShowSearchPanel = true;
            this.dgr_Benefits.bShowSumPanel = false;
            this.dgr_Benefits.CellDoubleClickWithEnter = true;
            this.dgr_Benefits.ColumnHeadersRowStyle = null;
            this.dgr_Benefits.CurrentCell = null;
            this.dgr_Benefits.DataMember = null;
            this.dgr_Benefits.dcCode = 0;
            this.dgr_Benefits.dcidReport = -1;
            this.dgr_Benefits.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgr_Benefits.Location = new System.Drawing.Point(11, 63);
            this.dgr_Benefits.Name = "dgr_Benefits";
            this.dgr_Benefits.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgr_Benefits.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgr_Benefits.SearchAfterCellDoubleClick = false;
            this.dgr_Benefits.Size = new System.Drawing.Size(236, 255);
            this.dgr_Benefits.TabIndex = 3;
            this.dgr_Benefits.vcIndexColumnGrid = "dcid";
            this.dgr_Benefits.vcSearchFilterGrid = "";
            this.dgr_Benefits.vcSearchText = "";
            this.dgr_Benefits.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgr_Benefits_CellDoubleClick);
            // 
            // dgr_Function
            // 
            this.dgr_Function.AllowUserToAddRows = false;
            this.dgr_Function.AllowUserToDeleteRows = false;
            this.dgr_Function.AlternatingRowStyle = null;
            this.dgr_Function.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgr_Function.BackColor = System.Drawing.Color.White;
            this.dgr_Function.bEnableComboSearch = false;
            this.dgr_Function.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgr_Function.bShowPrintButton = true;
            this.dgr_Function.bShowSearchPanel = true;
            this.dgr_Function.bShowSumPanel = false;
            this.dgr_Function.CellDoubleClickWithEnter = true;
            this.dgr_Function.ColumnHeadersRowStyle = null;
            this.dgr_Function.CurrentCell = null;
            this.dgr_Function.DataMember = null;
            this.dgr_Function.dcCode = 0;
            this.dgr_Function.dcidReport = -1;
            this.dgr_Function.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgr_Function.Location = new System.Drawing.Point(254, 64);
            this.dgr_Function.Name = "dgr_Function";
            this.dgr_Function.ReadOnly = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgr_Function.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgr_Function.SearchAfterCellDoubleClick = false;
            this.dgr_Function.Size = new System.Drawing.Size(225, 254);
            this.dgr_Function.TabIndex = 2;
            this.dgr_Function.vcIndexColumnGrid = "dcid";
            this.dgr_Function.vcSearchFilterGrid = "";
            this.dgr_Function.vcSearchText = "";
            this.dgr_Function.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgr_Function_CellDoubleClick);
            // 
            // buttton_SmallA1
            // 
            this.buttton_SmallA1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA1.BackgroundImage")));
            this.buttton_SmallA1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA1.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA1.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA1.Name = "buttton_SmallA1";
            this.buttton_SmallA1.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA1.TabIndex = 45;
            this.buttton_SmallA1.TabStop = false;
            this.buttton_SmallA1.Visible = false;
            // 
            // buttton_SmallA2
            // 
            this.buttton_SmallA2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA2.BackgroundImage")));
            this.buttton_SmallA2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA2.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Minimize;
            this.buttton_SmallA2.Location = new System.Drawing.Point(-37, 0);
            this.buttton_SmallA2.Name = "buttton_SmallA2";
            this.buttton_SmallA2.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA2.TabIndex = 42;
            this.buttton_SmallA2.TabStop = false;
            // 
            // buttton_SmallA3
            // 
            this.buttton_SmallA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA3.BackgroundImage")));
            this.buttton_SmallA3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA3.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Maximize;
            this.buttton_SmallA3.Location = new System.Drawing.Point(-73, 1);
            this.buttton_SmallA3.Name = "buttton_SmallA3";
            this.buttton_SmallA3.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA3.TabIndex = 42;
            this.buttton_SmallA3.TabStop = false;
            this.buttton_SmallA3.Visible = false;
            // 
            // buttton_SmallA4
            // 
            this.buttton_SmallA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA4.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA4.BackgroundImage")));
            this.buttton_SmallA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA4.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.buttton_SmallA4.Location = new System.Drawing.Point(-1, 0);
            this.buttton_SmallA4.Name = "buttton_SmallA4";
            this.buttton_SmallA4.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA4.TabIndex = 41;
            this.buttton_SmallA4.TabStop = false;
            // 
            // dgrOtherFurmola
            // 
            this.dgrOtherFurmola.AllowUserToAddRows = false;
            this.dgrOtherFurmola.AllowUserToDeleteRows = false;
            this.dgrOtherFurmola.AlternatingRowStyle = null;
            this.dgrOtherFurmola.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrOtherFurmola.BackColor = System.Drawing.Color.White;
            this.dgrOtherFurmola.bEnableComboSearch = false;
            this.dgrOtherFurmola.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgrOtherFurmola.bShowPrintButton = true;
            this.dgrOtherFurmola.bShowSearchPanel = true;
            this.dgrOtherFurmola.bShowSumPanel = false;
            this.dgrOtherFurmola.CellDoubleClickWithEnter = true;
            this.dgrOtherFurmola.ColumnHeadersRowStyle = null;
            this.dgrOtherFurmola.CurrentCell = null;
            this.dgrOtherFurmola.DataMember = null;
            this.dgrOtherFurmola.dcCode = 0;
            this.dgrOtherFurmola.dcidReport = -1;
            this.dgrOtherFurmola.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgrOtherFurmola.Location = new System.Drawing.Point(540, 171);
            this.dgrOtherFurmola.Name = "dgrOtherFurmola";
            this.dgrOtherFurmola.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrOtherFurmola.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrOtherFurmola.SearchAfterCellDoubleClick = false;
            this.dgrOtherFurmola.Size = new System.Drawing.Size(105, 59);
            this.dgrOtherFurmola.TabIndex = 1;
            this.dgrOtherFurmola.vcIndexColumnGrid = "dcid";
            this.dgrOtherFurmola.vcSearchFilterGrid = "";
            this.dgrOtherFurmola.vcSearchText = "";
            this.dgrOtherFurmola.Visible = false;
            this.dgrOtherFurmola.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgrOtherFurmola_CellDoubleClick);
            // 
            // buttton_SmallA5
            // 
            this.buttton_SmallA5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA5.BackgroundImage")));
            this.buttton_SmallA5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA5.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Help;
            this.buttton_SmallA5.Location = new System.Drawing.Point(0, 0);
            this.buttton_SmallA5.Name = "buttton_SmallA5";
            this.buttton_SmallA5.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA5.TabIndex = 45;
            this.buttton_SmallA5.TabStop = false;
            this.buttton_SmallA5.Visible = false;
            // 
            // buttton_SmallA6
            // 
            this.buttton_SmallA6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA6.BackgroundImage")));
            this.buttton_SmallA6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA6.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Minimize;
            this.buttton_SmallA6.Location = new System.Drawing.Point(-65, 0);
            this.buttton_SmallA6.Name = "buttton_SmallA6";
            this.buttton_SmallA6.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA6.TabIndex = 42;
            this.buttton_SmallA6.TabStop = false;
            // 
            // buttton_SmallA7
            // 
            this.buttton_SmallA7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA7.BackgroundImage")));
            this.buttton_SmallA7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA7.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Maximize;
            this.buttton_SmallA7.Location = new System.Drawing.Point(-101, 1);
            this.buttton_SmallA7.Name = "buttton_SmallA7";
            this.buttton_SmallA7.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA7.TabIndex = 42;
            this.buttton_SmallA7.TabStop = false;
            // 
            // buttton_SmallA8
            // 
            this.buttton_SmallA8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttton_SmallA8.BackColor = System.Drawing.Color.Transparent;
            this.buttton_SmallA8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallA8.BackgroundImage")));
            this.buttton_SmallA8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttton_SmallA8.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Close;
            this.buttton_SmallA8.Location = new System.Drawing.Point(-29, 0);
            this.buttton_SmallA8.Name = "buttton_SmallA8";
            this.buttton_SmallA8.Size = new System.Drawing.Size(30, 30);
            this.buttton_SmallA8.TabIndex = 41;
            this.buttton_SmallA8.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "مزایا";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(441, 47);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(38, 14);
            this.label.TabIndex = 5;
            this.label.Text = "کارکرد";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(553, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "فرمول های قبلی";
            this.label3.Visible = false;
            // 
            // txtSum
            // 
            this.txtSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSum.Location = new System.Drawing.Point(257, 457);
            this.txtSum.Name = "txtSum";
            this.txtSum.Size = new System.Drawing.Size(143, 22);
            this.txtSum.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(403, 460);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "نتیجه فرمول برای مثال بالا";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 321);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "فرمول با زبان برنامه نویسی";
            // 
            // txtFurmulaPersian
            // 
            this.txtFurmulaPersian.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFurmulaPersian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFurmulaPersian.Location = new System.Drawing.Point(254, 341);
            this.txtFurmulaPersian.Name = "txtFurmulaPersian";
            this.txtFurmulaPersian.Size = new System.Drawing.Size(389, 110);
            this.txtFurmulaPersian.TabIndex = 0;
            this.txtFurmulaPersian.Text = "";
            this.txtFurmulaPersian.TextChanged += new System.EventHandler(this.TxtFurmulaPersian_TextChanged);
            this.txtFurmulaPersian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFurmolaPersian_KeyDown);
            this.txtFurmulaPersian.Leave += new System.EventHandler(this.TxtFurmulaPersian_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(604, 317);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "فرمول";
            // 
            // txtFurmolaEng
            // 
            this.txtFurmolaEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFurmolaEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFurmolaEng.Location = new System.Drawing.Point(12, 339);
            this.txtFurmolaEng.Name = "txtFurmolaEng";
            this.txtFurmolaEng.ReadOnly = true;
            this.txtFurmolaEng.Size = new System.Drawing.Size(236, 109);
            this.txtFurmolaEng.TabIndex = 11;
            this.txtFurmolaEng.Text = "";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(12, 470);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(74, 31);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.HoverImage")));
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Kind = BraroRio.Controls.ButtonA.TypeButton.Confirm;
            this.btnSelect.Location = new System.Drawing.Point(570, 470);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelect.Size = new System.Drawing.Size(74, 31);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "تایید";
            this.btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // btnAddDayCount
            // 
            this.btnAddDayCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDayCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDayCount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddDayCount.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddDayCount.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnAddDayCount.HoverImage")));
            this.btnAddDayCount.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDayCount.Image")));
            this.btnAddDayCount.Kind = BraroRio.Controls.ButtonA.TypeButton.Add;
            this.btnAddDayCount.Location = new System.Drawing.Point(540, 283);
            this.btnAddDayCount.Name = "btnAddDayCount";
            this.btnAddDayCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddDayCount.Size = new System.Drawing.Size(104, 31);
            this.btnAddDayCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddDayCount.TabIndex = 4;
            this.btnAddDayCount.Text = "تعداد روز ماه";
            this.btnAddDayCount.Click += new System.EventHandler(this.btnAddDayCount_Click);
            // 
            // btnChildCount
            // 
            this.btnChildCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChildCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChildCount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChildCount.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChildCount.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChildCount.HoverImage")));
            this.btnChildCount.Image = ((System.Drawing.Image)(resources.GetObject("btnChildCount.Image")));
            this.btnChildCount.Kind = BraroRio.Controls.ButtonA.TypeButton.Add;
            this.btnChildCount.Location = new System.Drawing.Point(539, 246);
            this.btnChildCount.Name = "btnChildCount";
            this.btnChildCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnChildCount.Size = new System.Drawing.Size(104, 31);
            this.btnChildCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChildCount.TabIndex = 4;
            this.btnChildCount.Text = "تعداد اولاد";
            this.btnChildCount.Click += new System.EventHandler(this.btnChildCount_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(484, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "مثال:30";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(490, 256);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "مثال:2";
            // 
            // frmFurmolaMaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 513);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnChildCount);
            this.Controls.Add(this.btnAddDayCount);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtFurmulaPersian);
            this.Controls.Add(this.txtFurmolaEng);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgrOtherFurmola);
            this.Controls.Add(this.dgr_Function);
            this.Controls.Add(this.dgr_Benefits);
            this.Name = "frmFurmolaMaker";
            this.Text = "";
            this.Controls.SetChildIndex(this.dgr_Benefits, 0);
            this.Controls.SetChildIndex(this.dgr_Function, 0);
            this.Controls.SetChildIndex(this.dgrOtherFurmola, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSum, 0);
            this.Controls.SetChildIndex(this.txtFurmolaEng, 0);
            this.Controls.SetChildIndex(this.txtFurmulaPersian, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnAddDayCount, 0);
            this.Controls.SetChildIndex(this.btnChildCount, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallA8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
