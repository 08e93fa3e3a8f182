/*
 * A dialog for adding or editing one dictionary record, built on the entry base form. The
 * constructors store the domain id, parent id, header text and, optionally, an owning grid form,
 * record id, edit mode and source row. LoadData fills both combos and, when a record id was given,
 * copies the row into the controls. OnAdd and OnUpdate copy the name and code boxes and the stored
 * ids into one shared data object and pass it to the interface object. The shared
 * BLUtil.bOkForClose flag is cleared before each save and set only when the save succeeds and a
 * grid form exists, and that grid is then rebound.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using BraroRio.Controls;

namespace TelleRel.GUI
{
	/// <summary>
	/// Summary description for frmDictionary.
	/// </summary>
	public class frmDictionary : TelleRel.GUI.GUIBase.frmEntryBase
	{
		private System.Windows.Forms.Label lbName;
		/// <summary>
		/// The setter also writes into txtvcCode, so setting it before showing the form prefills
		/// the code box; the getter returns the stored field, not text typed later.
		/// </summary>
		public string vcCode
		{
			get {return _vcCode;}
			set 
			{
				_vcCode = value;
				txtvcCode.Text = _vcCode;
			}
		}
		/// <summary>
		/// Source row for editing; LoadData reads it only when mID is not -1.
		/// </summary>
		System.Data.DataRow mdr;
		/// <summary>
		/// -1 means no existing record, so LoadData leaves the controls empty; OnUpdate sends this
		/// value as dcid.
		/// </summary>
		int mID=-1;
		/// <summary>
		/// Stays -1 unless a constructor supplies it; on save these stored ids, not the combo
		/// selections, go into dobj.
		/// </summary>
		int _dcidDomain = -1;
		int _dcidParent = -1;
		string _strHeader = "";
		/// <summary>
		/// One interface object and one data object serve every save on this form, so fields set on
		/// dobj by an earlier call keep their values.
		/// </summary>
		TelleRel.Interface.cls_itblDictionary_2 iobj = new TelleRel.Interface.cls_itblDictionary_2();
		TelleRel.DataClasses.cls_dtblDictionary_2 dobj = new TelleRel.DataClasses.cls_dtblDictionary_2();
		private string _vcCode;
		/// <summary>
		/// Null with the first two constructors; when set, it is rebound after a successful save.
		/// </summary>
		frmDictionaryGrid m_GridForm ;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Validate.Validation_Controls.RegExTextBox txtvcName;
		private System.Windows.Forms.Label label2;
		private Validate.Validation_Controls.RegExTextBox txtvcCode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbodcidParent;
		private BraroRio.Controls.Buttton_SmallA buttton_SmallAdcidParent;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbodcidDomain;
		private BraroRio.Controls.Buttton_SmallA buttton_SmallAdcidDomain;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkbEnable;
		private System.Windows.Forms.Label label6;
		private Validate.Validation_Controls.RegExTextBox txtvcField_1;
		private System.Windows.Forms.Label label7;
		private Validate.Validation_Controls.RegExTextBox txtvcField_2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chkbIsRecordSystem;
		private System.ComponentModel.IContainer components;

		public frmDictionary()
		{
			InitializeComponent();

			this.Text = "frmDictionary";


		}
		public frmDictionary(int dcidDomain, string strHeader,int dcidParent)
		{
			InitializeComponent();
			_dcidParent = dcidParent;
			_dcidDomain = dcidDomain;
			_strHeader = strHeader;
			// The title is the fixed prefix followed by the caller's header.
			this.Text = "ثبت " + strHeader;




		}

		public frmDictionary(frmDictionaryGrid frmgrid,int dcidDomain, string strHeader,int dcidParent)
		{
			InitializeComponent();
			_dcidParent = dcidParent;
			_dcidDomain = dcidDomain;
			_strHeader = strHeader;
			this.Text = "ثبت " + strHeader;
			m_GridForm = frmgrid ;




		}


		/// <summary>
		/// Edit constructor: mode goes to the base's mEditMode, and dr supplies the values LoadData
		/// shows.
		/// </summary>
		public frmDictionary(int id, bool mode, System.Data.DataRow dr,frmDictionaryGrid frmgrid,int dcidDomain, string strHeader,int dcidParent)
		{
			InitializeComponent();
			_dcidParent = dcidParent;
			_dcidDomain = dcidDomain;
			_strHeader = strHeader;
			this.Text = "ثبت " + strHeader;

			mID = id; 
			mEditMode = mode; 
			mdr = dr;
			m_GridForm = frmgrid ;

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionary));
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
			this.txtvcCode = new Validate.Validation_Controls.RegExTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDomain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidParent)).BeginInit();
			this.SuspendLayout();
			// 
			// btnok
			// 
			this.btnok.Location = new System.Drawing.Point(174, 127);
			this.btnok.TabIndex = 1;
			// 
			// btncancel
			// 
			this.btncancel.Location = new System.Drawing.Point(12, 127);
			this.btncancel.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtvcCode);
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
			this.groupBox1.Location = new System.Drawing.Point(126, 127);
			this.groupBox1.Size = new System.Drawing.Size(38, 38);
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
			this.groupBox1.Controls.SetChildIndex(this.txtvcCode, 0);
			this.groupBox1.Controls.SetChildIndex(this.label2, 0);
			this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
			// 
			// lbName
			// 
			this.lbName.AutoSize = true;
			this.lbName.ForeColor = System.Drawing.Color.DimGray;
			this.lbName.Location = new System.Drawing.Point(227, 78);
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
			this.txtvcName.Location = new System.Drawing.Point(24, 75);
			this.txtvcName.Name = "txtvcName";
			this.txtvcName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.txtvcField_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.txtvcField_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
			this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label5.Size = new System.Drawing.Size(100, 23);
			this.label5.TabIndex = 82;
			this.label5.Text = "bEnable";
			this.label5.Visible = false;
			// 
			// buttton_SmallAdcidDomain
			// 
			this.buttton_SmallAdcidDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallAdcidDomain.BackgroundImage")));
			this.buttton_SmallAdcidDomain.ForeColor = System.Drawing.Color.DimGray;
			this.buttton_SmallAdcidDomain.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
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
			this.cbodcidDomain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbodcidDomain.Size = new System.Drawing.Size(121, 22);
			this.cbodcidDomain.TabIndex = 80;
			this.cbodcidDomain.Visible = false;
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.DimGray;
			this.label4.Location = new System.Drawing.Point(10, 98);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 79;
			this.label4.Text = "dcidDomain";
			this.label4.Visible = false;
			// 
			// buttton_SmallAdcidParent
			// 
			this.buttton_SmallAdcidParent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallAdcidParent.BackgroundImage")));
			this.buttton_SmallAdcidParent.ForeColor = System.Drawing.Color.DimGray;
			this.buttton_SmallAdcidParent.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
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
			this.cbodcidParent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbodcidParent.Size = new System.Drawing.Size(121, 22);
			this.cbodcidParent.TabIndex = 77;
			this.cbodcidParent.Visible = false;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.DimGray;
			this.label3.Location = new System.Drawing.Point(10, 76);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 76;
			this.label3.Text = "dcidParent";
			this.label3.Visible = false;
			// 
			// txtvcCode
			// 
			this.txtvcCode.ErrorColor = System.Drawing.Color.Red;
			this.txtvcCode.ErrorMessage = "Must be a Non Empty alpha-numerice String";
			this.txtvcCode.ForeColor = System.Drawing.Color.DimGray;
			this.txtvcCode.Location = new System.Drawing.Point(120, 54);
			this.txtvcCode.Name = "txtvcCode";
			this.txtvcCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtvcCode.Size = new System.Drawing.Size(100, 22);
			this.txtvcCode.TabIndex = 75;
			this.txtvcCode.ValidationExpression = "";
			this.txtvcCode.Visible = false;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(10, 54);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(100, 23);
			this.label2.TabIndex = 74;
			this.label2.Text = "vcCode";
			this.label2.Visible = false;
			// 
			// frmDictionary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.ClientSize = new System.Drawing.Size(278, 175);
			this.Controls.Add(this.lbName);
			this.Controls.Add(this.txtvcName);
			this.Name = "frmDictionary";
			this.Text = "";
			this.Load += new System.EventHandler(this.frmDictionary_Load);
			this.Controls.SetChildIndex(this.btncancel, 0);
			this.Controls.SetChildIndex(this.btnok, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.txtvcName, 0);
			this.Controls.SetChildIndex(this.lbName, 0);
			((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidDomain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidParent)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void LoadData()
		{
			// Combos are bound first so that setting SelectedValue below has items to match.
			BindCombos(); 
			if(mID != -1)
			{
				txtvcName.Text = mdr["vcName"].ToString();
				txtvcCode.Text = mdr["vcCode"].ToString();
				// A DBNull column is skipped, leaving the combo on its default selection.
				if (mdr["dcidParent"] != System.DBNull.Value)		cbodcidParent.SelectedValue = Convert.ToInt32(mdr["dcidParent"].ToString());
				if (mdr["dcidDomain"] != System.DBNull.Value)		cbodcidDomain.SelectedValue = Convert.ToInt32(mdr["dcidDomain"].ToString());
				// DBNull gives an empty string, which maps to false; other text goes through
				// Convert.ToBoolean, which accepts "True" or "False" and throws FormatException
				// otherwise.
				chkbEnable.Checked = mdr["bEnable"].ToString() != "" ? Convert.ToBoolean(mdr["bEnable"].ToString()) : false;
				txtvcField_1.Text = mdr["vcField_1"].ToString();
				txtvcField_2.Text = mdr["vcField_2"].ToString();
			}




		}

		protected override void OnAdd()
		{
			// Cleared first so that a failed save, or a successful one with no grid form, leaves
			// the flag false.
			TelleRel.Utility.BLUtil.bOkForClose  = false;
			dobj.vcName = txtvcName.Text;
			dobj.vcCode = txtvcCode.Text;
			dobj.dcidParent = _dcidParent;
			dobj.dcidDomain = _dcidDomain;
			dobj.bIsRecordSystem = chkbIsRecordSystem.Checked;

			// On failure the message carries iobj.m_Error.
			if(iobj.AddtblDictionary_2(dobj))
			{
				if (m_GridForm != null)
				{
					TelleRel.Utility.BLUtil.bOkForClose  = true;
					m_GridForm.GridBind();
				}

				Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);

			}
			else
			{
				MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error,this.Text);
			}

		}
		protected override void OnUpdate()
		{
			TelleRel.Utility.BLUtil.bOkForClose  = false;
			// With the add-only constructors mID is still -1, so -1 is sent as dcid.
			dobj.dcid = mID;
			dobj.vcName = txtvcName.Text;
			dobj.dcidParent = _dcidParent;
			dobj.vcCode = txtvcCode.Text;
			dobj.dcidDomain = _dcidDomain;


			if(iobj.UpdatetblDictionary_2(dobj))
			{
				if (m_GridForm != null)
				{
					TelleRel.Utility.BLUtil.bOkForClose  = true;
					m_GridForm.GridBind();
				}
				Popup.PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", 1);

			}
			else
			{
				MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error,this.Text);
			}
		}


		/// <summary>
		/// Both queries alias columns to ValueMember and DisplayMember, so column 0 is the value
		/// column. The click handlers are attached here, so the small buttons respond only after
		/// this runs, and each run adds another subscription.
		/// </summary>
		protected void BindCombos()
		{
			System.Data.DataSet ds = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 ");
			DataTable dtParent = ds.Tables[0];
			cbodcidParent.DataSource = dtParent;
			cbodcidParent.ValueMember = dtParent.Columns[0].ToString();
			cbodcidParent.DisplayMember = dtParent.Columns["DisplayMember"].ToString();
			buttton_SmallAdcidParent.Click += new System.EventHandler(buttton_SmallAdcidParent_Click);
	
			ds = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tbSyConstants ");
			DataTable dtDomain = ds.Tables[0];
			cbodcidDomain.DataSource = dtDomain;
			cbodcidDomain.ValueMember = dtDomain.Columns[0].ToString();
			cbodcidDomain.DisplayMember = dtDomain.Columns["DisplayMember"].ToString();
			buttton_SmallAdcidDomain.Click += new System.EventHandler(buttton_SmallAdcidDomain_Click);
	
		}
		/// <summary>
		/// The grid opens modally; the parent list is queried again after it closes, so rows added
		/// there appear in the combo.
		/// </summary>
		private void buttton_SmallAdcidParent_Click(object sender, System.EventArgs e)
		{
			frmDictionaryGrid frmGrid = new frmDictionaryGrid();
			frmGrid.ShowDialog();
			System.Data.DataSet ds = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tblDictionary_2 ");
			DataTable dtParent = ds.Tables[0];
			cbodcidParent.DataSource = dtParent;
			cbodcidParent.ValueMember = dtParent.Columns[0].ToString();
			cbodcidParent.DisplayMember = dtParent.Columns["DisplayMember"].ToString();
	
		}
	
		/// <summary>
		/// Reloads the domain list from tbSyConstants without opening any other form.
		/// </summary>
		private void buttton_SmallAdcidDomain_Click(object sender, System.EventArgs e)
		{
			System.Data.DataSet ds = iobj.GettblDictionary_2ThroughQuery("select dcid as ValueMember , vcName as DisplayMember from tbSyConstants ");
			DataTable dtDomain = ds.Tables[0];
			cbodcidDomain.DataSource = dtDomain;
			cbodcidDomain.ValueMember = dtDomain.Columns[0].ToString();
			cbodcidDomain.DisplayMember = dtDomain.Columns["DisplayMember"].ToString();
	
		}

		private void frmDictionary_Load(object sender, System.EventArgs e)
		{
			// Puts the cursor in the name box, the only visible input field.
			txtvcName.Focus();
		}
	}
}
