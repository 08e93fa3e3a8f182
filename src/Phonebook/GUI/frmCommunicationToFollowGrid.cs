/*
 * Lists tblCommunicationToFollow rows, each joined to the title of its communication, and opens
 * the entry form for new, edited or double-clicked rows. Edit and double-click both take the key
 * from the selected row's first cell and pass along the bound DataRow. Each entry form receives
 * this grid so it can call GridBind after a save. Delete asks for confirmation, removes the row by
 * key and re-binds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;

namespace Phonebook.GUI
{
	/// <summary>
	/// Summary description for frmCommunicationToFollowGrid.
	/// </summary>
	public class frmCommunicationToFollowGrid : TelleRel.GUI.GUIBase.frmGridBase
	{
		// این فرم برای نمایش اطلاعات به کار می رود

		private Phonebook.Interface.cls_itblCommunicationToFollow iobj = new Phonebook.Interface.cls_itblCommunicationToFollow();
		/// <summary>
		/// Used only by OnDelete, which sets just its dcid.
		/// </summary>
		private Phonebook.DataClasses.cls_dtblCommunicationToFollow dobj = new Phonebook.DataClasses.cls_dtblCommunicationToFollow();
		private System.ComponentModel.IContainer components = null;

		public frmCommunicationToFollowGrid()
		{
			InitializeComponent();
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// btnclose
			// 
			this.btnclose.Location = new System.Drawing.Point(12, 523);
			this.btnclose.Size = new System.Drawing.Size(108, 48);
			// 
			// btndelete
			// 
			this.btndelete.Location = new System.Drawing.Point(354, 523);
			this.btndelete.Size = new System.Drawing.Size(108, 48);
			// 
			// btnnew
			// 
			this.btnnew.Location = new System.Drawing.Point(584, 523);
			this.btnnew.Size = new System.Drawing.Size(108, 48);
			// 
			// btnedit
			// 
			this.btnedit.Location = new System.Drawing.Point(469, 523);
			this.btnedit.Size = new System.Drawing.Size(108, 48);
			// 
			// Grid
			// 
			this.Grid.bShowSearchPanel = true;
			this.Grid.bShowSumPanel = true;
			this.Grid.Location = new System.Drawing.Point(0, 38);
			this.Grid.Size = new System.Drawing.Size(707, 478);
			// 
			// lbFormText
			// 
			this.lbFormText.Size = new System.Drawing.Size(600, 35);
			// 
			// frmCommunicationToFollowGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.ClientSize = new System.Drawing.Size(600, 500);
			this.MinimumSize = new System.Drawing.Size(288, 67);
			this.Name = "frmCommunicationToFollowGrid";
			this.ResumeLayout(false);
		}

		protected override void OnNew()
		{
			// Passing this lets the entry form refresh the grid after a successful add.
			frmCommunicationToFollow frm = new frmCommunicationToFollow(this);
			frm.MdiParent = this.MdiParent;
			frm.Show();
		}

		protected override void OnEdit()
		{
			// Only the first selected row is used; its index serves as a has-selection check, and
			// the key itself comes from cell 0, the dcid column.
			Int32 iKey = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
			if (iKey != -1)
			{
				frmCommunicationToFollow frm = new frmCommunicationToFollow(Int32.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			else
				ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
		}

		protected override void OnDelete()
		{
			// With nothing selected the method returns without any message, unlike OnEdit.
			Int32 iKey = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
			if (iKey != -1)
			{
				dobj.dcid = Int32.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
				if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					if (iobj.DeletetblCommunicationToFollow(dobj))
					{
						// The grid is re-queried so the removed row disappears before the success
						// popup shows.
						GridBind();
						Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", Popup.PopupIcons.OK);
					}
					else
						MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
				}
			}
		}

		protected override void BindToGrid()
		{
			GridBind();
		}

		/// <summary>
		/// Public so the entry form can re-bind this grid after it saves.
		/// </summary>
		public void GridBind()
		{
			try
			{
				DataTable dt;
				// searchflag, searchfield and searchtext belong to the base grid form. A search
				// adds a prefix LIKE, doubles single quotes and treats null text as empty, so ab'c
				// becomes like 'ab''c%' and null matches every row.
				if (!searchflag)
					dt = iobj.GettblCommunicationToFollowThroughQuery("select T1.dcid,T1.dcidFollow,T1.dcidCommunication ,A2.vcTitle as dcidCommunication,T1.dcidInserter from tblCommunicationToFollow T1  left join tblCommunication A2 on T1.dcidCommunication = A2.dcid").Tables[0];
				else
					dt = iobj.GettblCommunicationToFollowThroughQuery("select T1.dcid,T1.dcidFollow,T1.dcidCommunication ,A2.vcTitle as dcidCommunication,T1.dcidInserter from tblCommunicationToFollow T1  left join tblCommunication A2 on T1.dcidCommunication = A2.dcid" + " where " + searchfield + " like '" + (searchtext ?? "").Replace("'", "''") + "%'").Tables[0];

				// The left join keeps follow rows whose communication no longer exists, giving
				// them a null title; the query returns both the communication id and its title
				// under the alias dcidCommunication.
				Grid.DataSource = dt;
				/////////
				ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numeric, false);
				ClsGridFunction.InitColumn(Grid, "dcidFollow", 0, "dcidFollow", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numeric, false);
				ClsGridFunction.InitColumn(Grid, "dcidCommunication", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numeric, false);
				ClsGridFunction.InitColumn(Grid, "dcidCommunicationdcidCommunication", 0, "", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numeric, false);
				ClsGridFunction.InitColumn(Grid, "dcidInserter", 0, "dcidInserter", true, true, true, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Numeric, false);
			}
			catch
			{
				// Any failure in the query or the column setup lands here and shows iobj's last
				// error text, not the exception's message.
				MessageBox.Show(iobj.m_Error);
			}

		}
		/// <summary>
		/// Works the same as OnEdit: opens the selected row for editing, or asks the user to pick
		/// one.
		/// </summary>
		protected override void OnGridDoubleClick()
		{
			Int32 iKey = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
			if (iKey != -1)
			{
				frmCommunicationToFollow frm = new frmCommunicationToFollow(Int32.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			else
				ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
		}
	}
}
