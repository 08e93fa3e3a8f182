/*
 * Lets an administrator choose which accounting codes a user role may reach, shown as a checkable
 * tree. The role combo and the two radio buttons pick the role and level; either change reloads
 * dtTree from cls_Acc_Coding and rebuilds the tree from its rows in code order. Checking or
 * unchecking a node cascades to its subtree and writes bActive back into dtTree. Save sends the
 * dcid of every row left inactive to a stored procedure for the selected role and domain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BraroRio;
using Create_Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SelvaTec.Classes;
using static SelvaTec.Classes.cls_Acc_Taraz_Az;
using ZARA;

namespace SelvaTec.Frm
{
	public partial class frm_Acc_SetUserAccessToCoding : ZARAForm
	{
		/// <summary>
		/// Level passed when loading rows; follows RdoCertain: moin when checked, tafsil otherwise.
		/// </summary>
		private Enu_Taraz_Level _Level;
		/// <summary>
		/// Rows behind the tree, keyed by dcid; check changes are written to bActive here and Save
		/// reads only this table.
		/// </summary>
		private DataTable dtTree;

		private ComboBox Cbo_Role;

		private Label label1;
		private TreeView Tree;
		private BraroRio.Controls.ButtonA BtnSave;
		private BraroRio.Controls.ButtonA BtnExit;
		private RadioButton RdoCertain;
		private RadioButton rdoTafsill;

		private ImageList lstImage = new ImageList();

		/// <summary>
		/// Last '_' segment of each expanded node's text, added on expand and removed on collapse.
		/// </summary>
		List<string> LstExpandedNodes = new List<string>();

		public frm_Acc_SetUserAccessToCoding()
		{
			InitializeComponent();
			_Level = RdoCertain.Checked ? Enu_Taraz_Level.Trrteeb_Moin : Enu_Taraz_Level.Trrteeb_Tafsil;
			// FillCombo runs first because the tree load reads Cbo_Role.SelectedValue as an int.
			FillCombo();
			FillTree(null);
		}

		private void FillTree(TreeNode tnParent)
		{
			if (tnParent == null)
			{
				Tree.Nodes.Clear();
				// Reloading replaces dtTree, so unsaved check changes from the previous role or
				// level are lost.
				dtTree = cls_Acc_Coding.GetDtForTreeWithUserAccess(_Level, (int)Cbo_Role.SelectedValue);
				TreeNode tn = new TreeNode { Name = "-1", Tag = -1, Text = "گروه ها", ImageIndex = 0, SelectedImageIndex = 0, Checked = true };
				Tree.Nodes.Add(tn);
				FillTree(tn);
				InitTreeImage();
			}
			else
			{
				FillTree_Fast(tnParent);
			}

			try
			{
				Tree.Nodes[0].Expand();
			}
			catch
			{
			}
		}

		private void FillTree_Fast(TreeNode tnParent)
		{
			if (dtTree.DefaultView != null)
			{
				// Nodes are nested by code prefix, so rows must arrive sorted by code.
				TreeNode lastNode = tnParent;
				string lastCode = "-1";

				for (int i = 0; i < dtTree.Rows.Count; i++)
				{
					DataRow dr = dtTree.Rows[i];
					TreeNode tn = new TreeNode { Name = dr["dcid"].ToString(), Text = dr["vcExplain"].ToString(), Tag = int.Parse(dr["dcidDomainType"].ToString()), Checked = (bool)dr["bActive"] };
					string code = dr["dcCode"].ToString();

					if (!bool.Parse(dr["bActive"].ToString()))
					{
						SetNodeImage(tn, -1);

						if (!lastNode.Checked)
							tn.ForeColor = Color.Gray;
					}
					else
					{
						SetNodeImage(tn, int.Parse(dr["dcidDomainType"].ToString()));
					}

					#region گره بعدی فرزند گره قبل است

					// Example: codes 1, 101, 10101, 102. "1" goes under the root, "101" under "1",
					// "10101" under "101". "102" does not start with "10101", so the else branch
					// climbs to "101" and retries; it fails again, climbs to "1", and then lands
					// as a sibling of "101".
					if (code.StartsWith(lastCode.Replace(" ", "")) || lastNode.Name == "-1")
					{
						lastCode = code;
						lastNode.Nodes.Add(tn);
						lastNode = tn;
					}
					#endregion

					#region گره دیگری از درخت

					else if (lastNode.Name != "-1")
					{
						lastNode = lastNode.Parent;
						// Re-processes the same row against the parent; a fresh TreeNode is built
						// on each retry.
						i--;
						// The parent's code is taken from the last '_' segment of its text, so
						// placement matches the codes only when vcExplain ends with "_" plus the
						// code.
						lastCode = lastNode.Text.Split('_')[lastNode.Text.Split('_').Length - 1];
					}
					#endregion

					else
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Images come in pairs, base at an even index and expanded one above it: 0 green, 2 red, 4
		/// blue, 6 yellow (-1 marks an inactive node).
		/// </summary>
		public void SetNodeImage(TreeNode node, int Domain)
		{
			switch (Domain)
			{
				case -1:
					node.SelectedImageIndex = 6;
					node.ImageIndex = 6;
					break;
				case (int)Enu_Domain.Group:
					node.SelectedImageIndex = 0;
					node.ImageIndex = 0;
					break;
				case (int)Enu_Domain.Kol:
					node.SelectedImageIndex = 2;
					node.ImageIndex = 2;
					break;
				case (int)Enu_Domain.Moin:
					node.SelectedImageIndex = 4;
					node.ImageIndex = 4;
					break;
				case (int)Enu_Domain.Tafsili:
					node.SelectedImageIndex = 2;
					node.ImageIndex = 2;
					break;
				case (int)Enu_Domain.FinanceGroup:
					node.SelectedImageIndex = 0;
					node.ImageIndex = 0;
					break;
			}
		}

		private void Tree_AfterExpand(object sender, TreeViewEventArgs e)
		{
			// Moves to the expanded image of the pair; relies on the node holding its even base
			// index.
			e.Node.ImageIndex++;
			LstExpandedNodes.Add(e.Node.Text.Split('_')[e.Node.Text.Split('_').Length - 1]);
		}

		private void Tree_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			e.Node.ImageIndex--;
			LstExpandedNodes.Remove(e.Node.Text.Split('_')[e.Node.Text.Split('_').Length - 1]);
		}

		private void InitTreeImage()
		{
			// The list is filled once, in pair order, so the indices used by SetNodeImage line up.
			if (lstImage.Images.Count == 0)
			{
				Image Gbase = SelvaTec.Properties.Resources.Arrow_Right_Green;
				Image Gexpanded = SelvaTec.Properties.Resources.Arrow_Down_Green;
				Image Rbase = SelvaTec.Properties.Resources.Arrow_Right_Red;
				Image Rexpanded = SelvaTec.Properties.Resources.Arrow_Down_Red;
				Image Bbase = SelvaTec.Properties.Resources.Arrow_Right_Blue;
				Image Bexpanded = SelvaTec.Properties.Resources.Arrow_Down_Blue;
				Image Ybase = SelvaTec.Properties.Resources.Arrow_Right_Yelow;
				Image Yexpanded = SelvaTec.Properties.Resources.Arrow_Down_Yelow;

				lstImage.Images.Add(Gbase);
				lstImage.Images.Add(Gexpanded);
				lstImage.Images.Add(Rbase);
				lstImage.Images.Add(Rexpanded);
				lstImage.Images.Add(Bbase);
				lstImage.Images.Add(Bexpanded);
				lstImage.Images.Add(Ybase);
				lstImage.Images.Add(Yexpanded);

				Tree.ImageList = lstImage;
			}
		}

		private void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			try
			{
				if (e.Node != Tree.Nodes[0])
				{
					// A node cannot be checked under an unchecked parent. Setting Checked back to
					// false raises AfterCheck again, which clears the node's children.
					if (e.Node.Checked && !e.Node.Parent.Checked)
					{
						e.Node.Checked = false;
						return;
					}
				}

				foreach (TreeNode tn in e.Node.Nodes)
				{
					// Each child assignment raises AfterCheck for that child, so the change
					// cascades through the whole subtree.
					tn.Checked = e.Node.Checked;
					tn.ForeColor = e.Node.Checked ? Color.Black : Color.Gray;
				}

				dtTree.Select("dcid=" + e.Node.Name)[0]["bActive"] = e.Node.Checked;
				SetNodeImage(e.Node, !e.Node.Checked ? -1 : (int)e.Node.Tag);
			}
			catch
			{
			}
		}

		private void Cbo_Role_SelectedValueChanged(object sender, EventArgs e)
		{
			FillTree(null);
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void BtnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Save()
		{
			if (ZARA.Message.ShowMessage("اطلاعات ثیت شود؟", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
                DataTable dt = new DataTable();
                dt.Columns.Add("dcid", typeof(int));
                // Commits the in-memory edits; the rows still carry the current bActive values.
                dtTree.AcceptChanges();

                // Only unchecked rows are sent, so the stored procedure receives the excluded
                // codes, not the granted ones.
                foreach (DataRow dr in dtTree.Rows)
                    if (!(bool)dr["bActive"])
                        dt.Rows.Add((int)dr["dcid"]);

                connectin cn = new connectin();
				SqlCommand cmd = new SqlCommand("Proc_Acc_SaveUserAccessToRole", cn.returned());
				cmd.Parameters.Add("@dcDomain", SqlDbType.BigInt).Value = RdoCertain.Checked ? (int)Enu_Domain.Moin : (int)Enu_Domain.Tafsili;
                cmd.Parameters.Add("@dcidRole", SqlDbType.BigInt).Value = (int)Cbo_Role.SelectedValue;
                SqlParameter param1 = cmd.Parameters.Add("@tbldcid", SqlDbType.Structured);
                param1.Value = dt;
                param1.TypeName = "dbo.type_JustDcidTable";
                cmd.CommandTimeout = 600;
				cmd.CommandType = CommandType.StoredProcedure;
				cn.open();
				cmd.ExecuteNonQuery();
				cn.close();
				Popup.PopupManager.ShowPopup("سطوح دسترسی ذخیره شد", 5);

			}
		}

		private void FillCombo()
		{
			select s = new select();
			Cbo_Role.DataSource = s.selected_DataTable(@"SELECT dcid,r2.vcName FROM dbo.tblRole AS r2 ", "");
			Cbo_Role.ValueMember = "dcid";
			Cbo_Role.DisplayMember = "vcName";
			// Attached after binding, so setting DataSource does not trigger a refill before the
			// constructor builds the first tree.
			Cbo_Role.SelectedValueChanged += new EventHandler(Cbo_Role_SelectedValueChanged);
		}

		/// <summary>
		/// Checking rdoTafsill unchecks this radio, so this handler also covers switching to
		/// tafsil.
		/// </summary>
		private void RdoCertain_CheckedChanged(object sender, EventArgs e)
		{
			_Level = RdoCertain.Checked ? Enu_Taraz_Level.Trrteeb_Moin : Enu_Taraz_Level.Trrteeb_Tafsil;
			FillTree(null);
		}
	}
}
