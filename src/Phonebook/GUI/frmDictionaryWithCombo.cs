/*
 * A Windows Forms dialog that adds or edits one dictionary record through cls_itblDictionary_2.
 * The constructors store the domain, the parent and the header. In edit mode they also store the
 * record id, the source DataRow and the grid form that owns the dialog. LoadData fills three combo
 * boxes from queries, then copies the row's values into the controls. OnAdd and OnUpdate copy the
 * name, the selected code and the stored parent and domain into one shared cls_dtblDictionary_2,
 * then call the add or update method. Only the name box and the code combo are visible; the other
 * inputs sit in a hidden group box.
 */
namespace Phonebook.GUI
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BraroRio.Controls;
    using TelleRel;
    using TelleRel.DataClasses;
    using TelleRel.GUI;
    using TelleRel.GUI.GUIBase;
    using TelleRel.Interface;
    using TelleRel.Utility;
    using Validate.Validation_Controls;

    public class frmDictionaryWithCombo : frmEntryBase
    {
        /// <summary>
        /// The row that LoadData reads from. It is used only when mID is not -1.
        /// </summary>
        private DataRow mdr;

        private frmDictionaryGrid m_GridForm;

        /// <summary>
        /// -1 means a new record, so LoadData leaves the controls empty. Any other value is written
        /// to dcid on update.
        /// </summary>
        private int mID = -1;

        /// <summary>
        /// OnAdd and OnUpdate save this value and _dcidParent, not the values selected in the
        /// domain and parent combos.
        /// </summary>
        private int _dcidDomain = -1;

        private int _dcidParent = -1;

        private string _strHeader = "";

        private cls_itblDictionary_2 iobj = new cls_itblDictionary_2();

        /// <summary>
        /// One instance is reused for every add and update this form performs.
        /// </summary>
        private cls_dtblDictionary_2 dobj = new cls_dtblDictionary_2();

        private System.ComponentModel.IContainer components = null;

        private Label lbName;

        private RegExTextBox txtvcName;

        private Label label3;

        private ComboBox cbodcidParent;

        private Buttton_SmallA buttton_SmallAdcidParent;

        private Label label4;

        private ComboBox cbodcidDomain;

        private Buttton_SmallA buttton_SmallAdcidDomain;

        private Label label5;

        private CheckBox chkbEnable;

        private Label label6;

        private RegExTextBox txtvcField_1;

        private Label label7;

        private RegExTextBox txtvcField_2;

        private Label label8;

        private CheckBox chkbIsRecordSystem;

        private Label label1;

        private ComboBox cbovcCode;

        public frmDictionaryWithCombo()
        {
            InitializeComponent();
            this.Text = "frmDictionary";
        }

        public frmDictionaryWithCombo(int dcidDomain, string strHeader, int dcidParent)
        {
            InitializeComponent();
            this._dcidParent = dcidParent;
            this._dcidDomain = dcidDomain;
            this._strHeader = strHeader;
            // The window title is a fixed prefix followed by the header text passed in.
            this.Text = "ثبت " + strHeader;
        }

        public frmDictionaryWithCombo(frmDictionaryGrid frmgrid,int dcidDomain, string strHeader, int dcidParent)
        {
            InitializeComponent();
            this._dcidParent = dcidParent;
            this._dcidDomain = dcidDomain;
            this._strHeader = strHeader;
            this.Text = "ثبت " + strHeader;
            m_GridForm = frmgrid;
        }

        /// <summary>
        /// The edit-mode constructor. It assigns mode to the base class's mEditMode.
        /// </summary>
        public frmDictionaryWithCombo(int id, bool mode, DataRow dr,frmDictionaryGrid frmgrid,int dcidDomain, string strHeader, int dcidParent)
        {
            InitializeComponent();
            this._dcidParent = dcidParent;
            this._dcidDomain = dcidDomain;
            this._strHeader = strHeader;
            this.Text = "ثبت " + strHeader;
            mID = id;
            mEditMode = mode;
            mdr = dr;
            m_GridForm = frmgrid;
        }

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

        /// <summary>
        /// groupBox1 is hidden and shrunk to 46x24, so the parent, domain, enable, field and
        /// record-system controls inside it never show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionaryWithCombo));
            this.lbName = new System.Windows.Forms.Label();
            this.txtvcName = new Validate.Validation_Controls.RegExTextBox();
            this.chkbIsRecordSystem = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtvcField_2 = new Validate.Validation_Controls.RegExTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtvcField_1 = new Validate.Validation_Controls.RegExTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkbEnable = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttton_SmallAdcidDomain = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.cbodcidDomain = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttton_SmallAdcidParent = new BraroRio.Controls.Buttton_SmallA(this.components);
            this.cbodcidParent = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbovcCode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidParent)).BeginInit();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(200, 158);
            this.btnok.TabIndex = 1;
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(9, 158);
            this.btncancel.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbodcidParent);
            this.groupBox1.Controls.Add(this.buttton_SmallAdcidParent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbodcidDomain);
            this.groupBox1.Controls.Add(this.buttton_SmallAdcidDomain);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chkbEnable);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtvcField_1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtvcField_2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chkbIsRecordSystem);
            this.groupBox1.Location = new System.Drawing.Point(105, 182);
            this.groupBox1.Size = new System.Drawing.Size(46, 24);
            this.groupBox1.Visible = false;
            this.groupBox1.Controls.SetChildIndex(this.chkbIsRecordSystem, 0);
            this.groupBox1.Controls.SetChildIndex(this.label8, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcField_2, 0);
            this.groupBox1.Controls.SetChildIndex(this.label7, 0);
            this.groupBox1.Controls.SetChildIndex(this.txtvcField_1, 0);
            this.groupBox1.Controls.SetChildIndex(this.label6, 0);
            this.groupBox1.Controls.SetChildIndex(this.chkbEnable, 0);
            this.groupBox1.Controls.SetChildIndex(this.label5, 0);
            this.groupBox1.Controls.SetChildIndex(this.buttton_SmallAdcidDomain, 0);
            this.groupBox1.Controls.SetChildIndex(this.cbodcidDomain, 0);
            this.groupBox1.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.Controls.SetChildIndex(this.buttton_SmallAdcidParent, 0);
            this.groupBox1.Controls.SetChildIndex(this.cbodcidParent, 0);
            this.groupBox1.Controls.SetChildIndex(this.label3, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(303, 30);
            this.lbFormText.Text = "frmEntryBase";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.ForeColor = System.Drawing.Color.DimGray;
            this.lbName.Location = new System.Drawing.Point(232, 74);
            this.lbName.Name = "lbName";
            this.lbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbName.Size = new System.Drawing.Size(25, 14);
            this.lbName.TabIndex = 72;
            this.lbName.Text = "نام ";
            // 
            // txtvcName
            // 
            this.txtvcName.ErrorColor = System.Drawing.Color.Red;
            this.txtvcName.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcName.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcName.Location = new System.Drawing.Point(29, 71);
            this.txtvcName.Name = "txtvcName";
            this.txtvcName.RightToLeft = RightToLeft.Yes;
            this.txtvcName.Size = new System.Drawing.Size(197, 22);
            this.txtvcName.TabIndex = 0;
            this.txtvcName.ValidationExpression = "";
            // 
            // chkbIsRecordSystem
            // 
            this.chkbIsRecordSystem.ForeColor = System.Drawing.Color.DimGray;
            this.chkbIsRecordSystem.Location = new System.Drawing.Point(120, 186);
            this.chkbIsRecordSystem.Name = "chkbIsRecordSystem";
            this.chkbIsRecordSystem.Size = new System.Drawing.Size(104, 24);
            this.chkbIsRecordSystem.TabIndex = 89;
            this.chkbIsRecordSystem.Visible = false;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(10, 186);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(100, 23);
            this.label8.TabIndex = 88;
            this.label8.Text = "bIsRecordSystem";
            this.label8.Visible = false;
            // 
            // txtvcField_2
            // 
            this.txtvcField_2.ErrorColor = System.Drawing.Color.Red;
            this.txtvcField_2.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcField_2.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcField_2.Location = new System.Drawing.Point(120, 164);
            this.txtvcField_2.Name = "txtvcField_2";
            this.txtvcField_2.RightToLeft = RightToLeft.Yes;
            this.txtvcField_2.Size = new System.Drawing.Size(100, 22);
            this.txtvcField_2.TabIndex = 87;
            this.txtvcField_2.ValidationExpression = "";
            this.txtvcField_2.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(10, 164);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(100, 23);
            this.label7.TabIndex = 86;
            this.label7.Text = "vcField_2";
            this.label7.Visible = false;
            // 
            // txtvcField_1
            // 
            this.txtvcField_1.ErrorColor = System.Drawing.Color.Red;
            this.txtvcField_1.ErrorMessage = "Must be a Non Empty alpha-numerice String";
            this.txtvcField_1.ForeColor = System.Drawing.Color.DimGray;
            this.txtvcField_1.Location = new System.Drawing.Point(120, 142);
            this.txtvcField_1.Name = "txtvcField_1";
            this.txtvcField_1.RightToLeft = RightToLeft.Yes;
            this.txtvcField_1.Size = new System.Drawing.Size(100, 22);
            this.txtvcField_1.TabIndex = 85;
            this.txtvcField_1.ValidationExpression = "";
            this.txtvcField_1.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(10, 142);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 84;
            this.label6.Text = "vcField_1";
            this.label6.Visible = false;
            // 
            // chkbEnable
            // 
            this.chkbEnable.ForeColor = System.Drawing.Color.DimGray;
            this.chkbEnable.Location = new System.Drawing.Point(120, 120);
            this.chkbEnable.Name = "chkbEnable";
            this.chkbEnable.Size = new System.Drawing.Size(104, 24);
            this.chkbEnable.TabIndex = 83;
            this.chkbEnable.Visible = false;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(10, 120);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 82;
            this.label5.Text = "bEnable";
            this.label5.Visible = false;
            // 
            // buttton_SmallAdcidDomain
            // 
            this.buttton_SmallAdcidDomain.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("buttton_SmallAdcidDomain.BackgroundImage")));
            this.buttton_SmallAdcidDomain.ForeColor = System.Drawing.Color.DimGray;
            this.buttton_SmallAdcidDomain.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Form_View;
            this.buttton_SmallAdcidDomain.Location = new System.Drawing.Point(120, 93);
            this.buttton_SmallAdcidDomain.Name = "buttton_SmallAdcidDomain";
            this.buttton_SmallAdcidDomain.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallAdcidDomain.TabIndex = 81;
            this.buttton_SmallAdcidDomain.TabStop = false;
            this.buttton_SmallAdcidDomain.Visible = false;
            // 
            // cbodcidDomain
            // 
            this.cbodcidDomain.BackColor = System.Drawing.Color.White;
            this.cbodcidDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidDomain.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidDomain.Location = new System.Drawing.Point(200, 98);
            this.cbodcidDomain.Name = "cbodcidDomain";
            this.cbodcidDomain.RightToLeft = RightToLeft.Yes;
            this.cbodcidDomain.Size = new System.Drawing.Size(121, 22);
            this.cbodcidDomain.TabIndex = 80;
            this.cbodcidDomain.Visible = false;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(10, 98);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 79;
            this.label4.Text = "dcidDomain";
            this.label4.Visible = false;
            // 
            // buttton_SmallAdcidParent
            // 
            this.buttton_SmallAdcidParent.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("buttton_SmallAdcidParent.BackgroundImage")));
            this.buttton_SmallAdcidParent.ForeColor = System.Drawing.Color.DimGray;
            this.buttton_SmallAdcidParent.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Form_View;
            this.buttton_SmallAdcidParent.Location = new System.Drawing.Point(120, 71);
            this.buttton_SmallAdcidParent.Name = "buttton_SmallAdcidParent";
            this.buttton_SmallAdcidParent.Size = new System.Drawing.Size(36, 36);
            this.buttton_SmallAdcidParent.TabIndex = 78;
            this.buttton_SmallAdcidParent.TabStop = false;
            this.buttton_SmallAdcidParent.Visible = false;
            // 
            // cbodcidParent
            // 
            this.cbodcidParent.BackColor = System.Drawing.Color.White;
            this.cbodcidParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodcidParent.ForeColor = System.Drawing.Color.DimGray;
            this.cbodcidParent.Location = new System.Drawing.Point(200, 76);
            this.cbodcidParent.Name = "cbodcidParent";
            this.cbodcidParent.RightToLeft = RightToLeft.Yes;
            this.cbodcidParent.Size = new System.Drawing.Size(121, 22);
            this.cbodcidParent.TabIndex = 77;
            this.cbodcidParent.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(10, 76);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 76;
            this.label3.Text = "dcidParent";
            this.label3.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(232, 108);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 79;
            this.label1.Text = "راه ارتباطی";
            // 
            // cbovcCode
            // 
            this.cbovcCode.BackColor = System.Drawing.Color.White;
            this.cbovcCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovcCode.ForeColor = System.Drawing.Color.DimGray;
            this.cbovcCode.Location = new System.Drawing.Point(29, 108);
            this.cbovcCode.Name = "cbovcCode";
            this.cbovcCode.RightToLeft = RightToLeft.Yes;
            this.cbovcCode.Size = new System.Drawing.Size(197, 22);
            this.cbovcCode.TabIndex = 80;
            // 
            // frmDictionaryWithCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(303, 208);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbovcCode);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtvcName);
            this.Name = "frmDictionaryWithCombo";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDictionary_Load);
            this.Controls.SetChildIndex(this.txtvcName, 0);
            this.Controls.SetChildIndex(this.lbName, 0);
            this.Controls.SetChildIndex(this.cbovcCode, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.btncancel, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidParent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// BindCombos must run first: setting SelectedValue only takes effect when an item with
        /// that value is already bound.
        /// </summary>
        protected override void LoadData()
        {
            BindCombos();
            if (mID != -1)
            {
                txtvcName.Text = mdr["vcName"].ToString();
                if (mdr["dcidParent"] != DBNull.Value)
                    cbodcidParent.SelectedValue = Convert.ToInt32(mdr["dcidParent"].ToString());
                if (mdr["dcidDomain"] != DBNull.Value)
                cbodcidDomain.SelectedValue = Convert.ToInt32(mdr["dcidDomain"].ToString());
                // A null or empty vcCode leaves the combo as it is. Otherwise the text is parsed,
                // so "12" selects the item whose value is 12, and text that is not a number throws
                // a FormatException.
                if (mdr["vcCode"] != DBNull.Value && mdr["vcCode"].ToString() != "")
                    cbovcCode.SelectedValue = Convert.ToInt32(mdr["vcCode"].ToString());
                // DBNull converts to an empty string, which maps to false here. A text value such
                // as "True" maps to true.
                chkbEnable.Checked = mdr["bEnable"].ToString() != "" ? Convert.ToBoolean(mdr["bEnable"].ToString()) : false;
                txtvcField_1.Text = mdr["vcField_1"].ToString();
                txtvcField_2.Text = mdr["vcField_2"].ToString();
            }
        }

        protected override void OnAdd()
        {
            // bOkForClose stays false unless the save succeeds and a grid form was given. In that
            // case the grid is rebound as well.
            BLUtil.bOkForClose = false;
            dobj.vcName = txtvcName.Text;
            // This needs an item selected in cbovcCode, because SelectedValue is converted to a
            // string directly.
            dobj.vcCode = cbovcCode.SelectedValue.ToString();
            dobj.dcidParent = _dcidParent;
            dobj.dcidDomain = _dcidDomain;
            dobj.bIsRecordSystem = chkbIsRecordSystem.Checked;
            if (iobj.AddtblDictionary_2(dobj))
            {
                if (m_GridForm != null)
                {
                    BLUtil.bOkForClose = true;
                    this.m_GridForm.GridBind();
                }
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
            }
            else
                MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
        }

        protected override void OnUpdate()
        {
            BLUtil.bOkForClose = false;
            // mID identifies the record being updated.
            dobj.dcid = mID;
            dobj.vcName = txtvcName.Text;
            dobj.dcidParent = _dcidParent;
            dobj.vcCode = cbovcCode.SelectedValue.ToString();
            dobj.dcidDomain = _dcidDomain;
            if (iobj.UpdatetblDictionary_2(dobj))
            {
                if (m_GridForm != null)
                {
                    BLUtil.bOkForClose = true;
                    this.m_GridForm.GridBind();
                }
                Popup.PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", 1);
            }
            else
                MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
        }

        /// <summary>
        /// Each query returns a value column and a display column. ValueMember is taken by column
        /// index. DisplayMember is looked up by name, and DataColumnCollection matches names
        /// without regard to case, so the lower-case aliases in the first query still resolve.
        /// </summary>
        protected void BindCombos()
        {
            // Loads the tbSyConstants rows whose dcidParent equals the fixed value in the WHERE
            // clause.
            string strQuery = @"SELECT tsc.dcid       AS valueMember, 
       tsc.vcName     AS displayMember 
FROM   tbSyConstants     tsc 
WHERE  tsc.dcidParent = -147 ";
            DataTable dt = iobj.GettblDictionary_2ThroughQuery(strQuery).Tables[0];
            cbovcCode.DataSource = dt;
            cbovcCode.ValueMember = dt.Columns[0].ToString(); ;
            cbovcCode.DisplayMember = dt.Columns["DisplayMember"].ToString();

            DataTable dtParent = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 ").Tables[0];
            cbodcidParent.DataSource = dtParent;
            cbodcidParent.ValueMember = dtParent.Columns[0].ToString(); ;
            cbodcidParent.DisplayMember = dtParent.Columns["DisplayMember"].ToString();
            // The parent button's click handler is attached here, each time the combos are bound.
            this.buttton_SmallAdcidParent.Click += buttton_SmallAdcidParent_Click;
            DataTable dtDomain = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tbSyConstants ").Tables[0];
            cbodcidDomain.DataSource = dtDomain;
            cbodcidDomain.ValueMember = dtDomain.Columns[0].ToString(); ;
            cbodcidDomain.DisplayMember = dtDomain.Columns["DisplayMember"].ToString();
        }

        /// <summary>
        /// Opens the dictionary grid as a modal dialog. After it closes, tblDictionary_2 is queried
        /// again and the parent combo is rebound, so records added in the grid appear in the list.
        /// </summary>
        private void buttton_SmallAdcidParent_Click(object sender, EventArgs e)
        {
            TelleRel.GUI.frmDictionaryGrid f = new TelleRel.GUI.frmDictionaryGrid();
            f.ShowDialog();
            DataTable dt = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 ").Tables[0];
            cbodcidParent.DataSource = dt;
            cbodcidParent.ValueMember = dt.Columns[0].ToString(); ;
            cbodcidParent.DisplayMember = dt.Columns["DisplayMember"].ToString();
        }

        private void frmDictionary_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the name box when the form loads.
            txtvcName.Focus();
        }
    }
}
