/*
 * Edits one row of tblCommunicationToFollow, made up of a follow id, a communication chosen in a
 * combo filled from tblCommunication, and an inserter id. A caller opens the form empty to add a
 * row, or passes the row's dcid, the grid's DataRow and the grid form to edit one. LoadData fills
 * the combo before copying the row into the controls. OnAdd and OnUpdate copy the controls into
 * the shared dobj and hand it to iobj, and a successful save re-queries the owning grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Phonebook.GUI
{
	/// <summary>
	/// Summary description for frmCommunicationToFollow.
	/// </summary>
	public class frmCommunicationToFollow : TelleRel.GUI.GUIBase.frmEntryBase
	{
		// این فرم برای ورود و به روز رسانی اطلاعات به کار می رود

		private DataRow mdr;
		private frmCommunicationToFollowGrid m_GridForm;
		private System.Windows.Forms.Label label1;
		private Validate.Validation_Controls.NumericTextBox txtdcidFollow;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbodcidCommunication;
		private BraroRio.Controls.Buttton_SmallA buttton_SmallAdcidCommunication;
		private System.Windows.Forms.Label label3;
		private Validate.Validation_Controls.NumericTextBox txtdcidInserter;
		/// <summary>
		/// -1 marks a new record; only the edit constructor sets a real dcid, which LoadData and
		/// OnUpdate read.
		/// </summary>
		private int mID = -1;
		private Phonebook.Interface.cls_itblCommunicationToFollow iobj = new Phonebook.Interface.cls_itblCommunicationToFollow();
		/// <summary>
		/// One instance serves both OnAdd and OnUpdate, so a property whose text box is left empty
		/// keeps whatever value it already holds here.
		/// </summary>
		private Phonebook.DataClasses.cls_dtblCommunicationToFollow dobj = new Phonebook.DataClasses.cls_dtblCommunicationToFollow();
		private IContainer components = null;
		public frmCommunicationToFollow()
		{
			InitializeComponent();
			this.Text = "frmCommunicationToFollow";
		}

		public frmCommunicationToFollow(frmCommunicationToFollowGrid frmgrid)
		{
			InitializeComponent();
			this.Text = "frmCommunicationToFollow";
			m_GridForm = frmgrid;
		}

		/// <summary>
		/// Edit mode: id is the row's dcid, and dr is the grid row whose columns LoadData copies
		/// into the controls.
		/// </summary>
		public frmCommunicationToFollow(int id, bool mode, DataRow dr, frmCommunicationToFollowGrid frmgrid)
		{
			InitializeComponent();
			this.Text = "frmCommunicationToFollow";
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
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommunicationToFollow));
			this.label1 = new System.Windows.Forms.Label();
			this.txtdcidFollow = new Validate.Validation_Controls.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbodcidCommunication = new System.Windows.Forms.ComboBox();
			this.buttton_SmallAdcidCommunication = new BraroRio.Controls.Buttton_SmallA(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.txtdcidInserter = new Validate.Validation_Controls.NumericTextBox();
			((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidCommunication)).BeginInit();
			this.SuspendLayout();
			this.btnok.Location = new System.Drawing.Point(48, 144);
			this.btncancel.Location = new System.Drawing.Point(128, 144);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtdcidFollow);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cbodcidCommunication);
			this.groupBox1.Controls.Add(this.buttton_SmallAdcidCommunication);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtdcidInserter);
			this.groupBox1.Size = new System.Drawing.Size(480, 119);
			this.groupBox1.Controls.SetChildIndex(this.txtdcidInserter, 0);
			this.groupBox1.Controls.SetChildIndex(this.label3, 0);
			this.groupBox1.Controls.SetChildIndex(this.buttton_SmallAdcidCommunication, 0);
			this.groupBox1.Controls.SetChildIndex(this.cbodcidCommunication, 0);
			this.groupBox1.Controls.SetChildIndex(this.label2, 0);
			this.groupBox1.Controls.SetChildIndex(this.txtdcidFollow, 0);
			this.groupBox1.Controls.SetChildIndex(this.label1, 0);
			this.groupBox1.Controls.SetChildIndex(this.lblerror, 0);
			this.lbFormText.Size = new System.Drawing.Size(484, 30);
			this.lbFormText.Text = "frmEntryBase";
			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 72;
			this.label1.Text = "dcidFollow";
			this.txtdcidFollow.ErrorColor = System.Drawing.Color.Red;
			this.txtdcidFollow.ErrorMessage = "Must be a Non Empty alpha-numerice String";
			this.txtdcidFollow.Location = new System.Drawing.Point(120, 32);
			this.txtdcidFollow.Name = "txtdcidFollow";
			this.txtdcidFollow.Size = new System.Drawing.Size(100, 22);
			this.txtdcidFollow.TabIndex = 73;
			this.txtdcidFollow.ValidationExpression = "";
			this.label2.Location = new System.Drawing.Point(10, 54);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(100, 23);
			this.label2.TabIndex = 74;
			this.label2.Text = "dcidCommunication";
			this.cbodcidCommunication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbodcidCommunication.Location = new System.Drawing.Point(200, 54);
			this.cbodcidCommunication.Name = "cbodcidCommunication";
			this.cbodcidCommunication.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbodcidCommunication.Size = new System.Drawing.Size(121, 22);
			this.cbodcidCommunication.TabIndex = 75;
			this.buttton_SmallAdcidCommunication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttton_SmallAdcidCommunication.BackgroundImage")));
			this.buttton_SmallAdcidCommunication.ForeColor = System.Drawing.Color.DimGray;
			this.buttton_SmallAdcidCommunication.Kind = BraroRio.Controls.Buttton_SmallA.TypeButton_Small.Add;
			this.buttton_SmallAdcidCommunication.Location = new System.Drawing.Point(120, 49);
			this.buttton_SmallAdcidCommunication.Name = "buttton_SmallAdcidCommunication";
			this.buttton_SmallAdcidCommunication.Size = new System.Drawing.Size(36, 36);
			this.buttton_SmallAdcidCommunication.TabIndex = 76;
			this.buttton_SmallAdcidCommunication.TabStop = false;
			this.label3.Location = new System.Drawing.Point(10, 76);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 77;
			this.label3.Text = "dcidInserter";
			this.txtdcidInserter.ErrorColor = System.Drawing.Color.Red;
			this.txtdcidInserter.ErrorMessage = "Must be a Non Empty alpha-numerice String";
			this.txtdcidInserter.Location = new System.Drawing.Point(120, 76);
			this.txtdcidInserter.Name = "txtdcidInserter";
			this.txtdcidInserter.Size = new System.Drawing.Size(100, 22);
			this.txtdcidInserter.TabIndex = 78;
			this.txtdcidInserter.ValidationExpression = "";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.ClientSize = new System.Drawing.Size(484, 169);
			this.Name = "frmCommunicationToFollow";
			this.Text = "";
			((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttton_SmallAdcidCommunication)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void LoadData()
		{
			// The combo needs its DataSource before SelectedValue is set below, or the stored
			// communication id has no item to match.
			BindCombos();

			if (mID != -1)
			{
				this.txtdcidFollow.Text = mdr["dcidFollow"].ToString();
				// The value goes through ToString and Convert.ToInt32 to match the int ValueMember
				// column; a null in the row becomes an empty string, which Convert.ToInt32
				// rejects.
				this.cbodcidCommunication.SelectedValue = Convert.ToInt32(mdr["dcidCommunication"].ToString());
				this.txtdcidInserter.Text = mdr["dcidInserter"].ToString();
			}
		}
		protected override void OnAdd()
		{

			// The flag is cleared first and set true only when the add succeeds and a grid form is
			// attached; with no grid form it stays false even on success.
			TelleRel.Utility.BLUtil.bOkForClose = false;

			if (this.txtdcidFollow.Text != "") dobj.dcidFollow = Convert.ToInt32(this.txtdcidFollow.Text);
			// An item must be selected in the combo; with none, SelectedValue is null and the
			// ToString call throws.
			dobj.dcidCommunication = Convert.ToInt32(this.cbodcidCommunication.SelectedValue.ToString());
			if (this.txtdcidInserter.Text != "") dobj.dcidInserter = Convert.ToInt32(this.txtdcidInserter.Text);

			if (iobj.AddtblCommunicationToFollow(dobj))
			{
				if (m_GridForm != null)
				{
					TelleRel.Utility.BLUtil.bOkForClose = true;
					m_GridForm.GridBind();
				}
				Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", Popup.PopupIcons.OK);
			}
			else
				MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error, this.Text);

		}
		protected override void OnUpdate()
		{
			TelleRel.Utility.BLUtil.bOkForClose = false;

			dobj.dcid = mID;
			if (this.txtdcidFollow.Text != "") dobj.dcidFollow = Convert.ToInt32(this.txtdcidFollow.Text);
			dobj.dcidCommunication = Convert.ToInt32(this.cbodcidCommunication.SelectedValue.ToString());
			if (this.txtdcidInserter.Text != "") dobj.dcidInserter = Convert.ToInt32(this.txtdcidInserter.Text);

			if (iobj.UpdatetblCommunicationToFollow(dobj))
			{
				if (m_GridForm != null)
				{
					TelleRel.Utility.BLUtil.bOkForClose = true;
					m_GridForm.GridBind();
				}
				Popup.PopupManager.ShowPopup("اطلاعات با موفقیت اصلاح شد", Popup.PopupIcons.OK);
			}
			else
				MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
		}

		protected void BindCombos()
		{
			// The query aliases its columns ValueMember and DisplayMember; the value column is
			// then picked by position and the display column by name.
			DataTable dt = iobj.GettblCommunicationToFollowThroughQuery("select dcid as ValueMember , vcTitle as DisplayMember from tblCommunication ").Tables[0];
			cbodcidCommunication.DataSource = dt;
			cbodcidCommunication.ValueMember = dt.Columns[0].ToString();
			cbodcidCommunication.DisplayMember = dt.Columns["DisplayMember"].ToString();
			// The Add button is wired here rather than in InitializeComponent, so it responds only
			// after LoadData has bound the combo.
			this.buttton_SmallAdcidCommunication.Click += new System.EventHandler(this.buttton_SmallAdcidCommunication_Click);
		}

		private void buttton_SmallAdcidCommunication_Click(object sender, System.EventArgs e)
		{
			// ShowDialog blocks until the communication grid closes, so the re-query below picks
			// up any communication added there.
			frmCommunicationGrid Frm = new frmCommunicationGrid(-1);
			Frm.ShowDialog();
			DataTable dt = iobj.GettblCommunicationToFollowThroughQuery("select dcid as ValueMember , vcTitle as DisplayMember from tblCommunication ").Tables[0];
			cbodcidCommunication.DataSource = dt;
			cbodcidCommunication.ValueMember = dt.Columns[0].ToString();
			cbodcidCommunication.DisplayMember = dt.Columns["DisplayMember"].ToString();
		}
	}
}
