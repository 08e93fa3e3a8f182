/*
 * Shows a checkable tree of account codes loaded from cls_Acc_Coding and returns the checked
 * entries at one chosen level. The constructor maps the level to a domain-type number and builds
 * the tree through recursive FillTree1 calls, each of which filters the shared dtTree view for one
 * parent. Checking a node checks its whole subtree through AfterCheck. On save, GetelectedCode
 * collects the checked nodes whose Tag matches that number, and btnSave_Click adds their codes to
 * SelectedCode and their rows to dtSelectedItem before returning OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelvaTec.Classes;
using Create_Properties;

namespace SelvaTec.Frm
{
    public partial class frmSelectTafzil : ZARA.ZARAForm
    {
        private string[] lstSelectedCode;
        /// <summary>
        /// Domain-type value that a node's Tag must equal for the node to be returned; it stays 0
        /// for the سرجمع level, which has no case in the switch below.
        /// </summary>
        int dclevel;

        /// <summary>
        /// Filled on save with dtTree's columns and one row per returned node, for the caller to
        /// read after the dialog closes.
        /// </summary>
        public DataTable dtSelectedItem; 
        DataTable dtTree;
        public Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level 
        { 
            get { return _level; }
            set { _level = value; }
        }
        Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level _level = 
            Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع;

        /// <summary>
        /// Comma-separated codes; it starts with the value passed to the constructor and is
        /// extended on save.
        /// </summary>
        public string SelectedCode="";
        List<TreeNode> selectedNode=new List<TreeNode>();

        public frmSelectTafzil(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level,string SelectCode)
        {
            InitializeComponent();

            // Selection is blocked while cls_Acc_Configs.bConfig_CloseingAllDoc is set.
            this.btnSave.Enabled = !cls_Acc_Configs.bConfig_CloseingAllDoc;
            this._level = Level;
            switch (_level)
            {
                case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
                    this.dclevel = 82;
                    break;
                case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
                    this.dclevel = 83;
                    break;
                case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
                    this.dclevel = 84;
                    break;
                case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه_تفصیل:
                    this.dclevel = 98;
                    break;
                case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل:
                    this.dclevel = 99;
                    break;
            }
            this.SelectedCode = SelectCode;
            this.lstSelectedCode = this.SelectedCode.Split(',');
            this.FillTree1(null);
        }

        /// <summary>
        /// Called with null, it clears the tree, reloads dtTree and adds a root named -1. Otherwise
        /// it adds the rows whose dcidParent equals the parent's Name and recurses into each of
        /// them, so the tree is built depth-first.
        /// </summary>
        void FillTree1(TreeNode tnParent)
        {
            try
            {
                if (tnParent == null)
                {
                    treeView1.Nodes.Clear();
                    dtTree = cls_Acc_Coding.GetDtForTree(this._level, true);


                    TreeNode parent = new TreeNode();
                    parent.Name = "-1";
                    parent.Tag = -1;
                    parent.Text = "گروه ها";
                    treeView1.Nodes.Add(parent);
                    treeView1.ExpandAll();

                    FillTree1(parent);
                }
                else
                {
                    // If Name does not parse as a number, the id stays -1 and the top-level filter
                    // is used.
                    int patent_dcid = -1;
                    try
                    {
                        patent_dcid = int.Parse(tnParent.Name.ToString());
                        int.Parse(tnParent.Tag.ToString());
                    }
                    catch
                    {
                    }
                    // The تفصیل level shows the hierarchy with domain types 98 and 99; every other
                    // level shows the one with types 82 to 84.
                    if (_level == Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                    {
                        if (patent_dcid == -1)
                        {
                            dtTree.DefaultView.RowFilter = " dcidDomainType = " + ((int)cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil).ToString() + " and dcidParent IS NULL";
                        }
                        else
                        {
                            dtTree.DefaultView.RowFilter = "dcidParent = " + patent_dcid + "  AND dcidDomainType IN (98,99)";
                        }

                    }
                    else
                    {
                        if (patent_dcid == -1)
                        {
                            dtTree.DefaultView.RowFilter = " dcidDomainType = " + ((int)cls_Acc_Coding.EnuDomainTypeHesab.Group).ToString();
                        }
                        else
                        {
                            dtTree.DefaultView.RowFilter = "dcidParent = " + patent_dcid + "  AND dcidDomainType IN (82,83,84)";
                        }
                    }


                    if (dtTree.DefaultView != null)
                        foreach (DataRow row in dtTree.DefaultView.ToTable().Rows)
                        {
                            TreeNode node = new TreeNode();
                            node.Name = row["dcid"].ToString();
                            node.Text = row["vcExplain"].ToString();
                            node.Tag = row["dcidDomainType"].ToString();
                            tnParent.Nodes.Add(node);
                            FillTree1(node);
                        }
                }
            }
            catch
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.selectedNode.Clear();
            // Clone copies only the columns, so the result table starts empty on each save.
            this.dtSelectedItem = this.dtTree.Clone();
            GetelectedCode(treeView1.Nodes[0]);
            // The separator keeps existing and new codes apart. For example, "101" plus a node
            // with text "Cash_205" gives "101,205," and then "101,205" once the trailing comma is
            // cut.
            if (SelectedCode.Length > 0 && !SelectedCode.EndsWith(","))
            {
                SelectedCode = SelectedCode + ",";
            }
            foreach (TreeNode t in this.selectedNode)
            {
                // The code is the second underscore-separated part of the node text, so that part
                // must exist and be numeric, or the int.Parse below throws.
                SelectedCode = SelectedCode + t.Text.Split('_')[1] +",";
                DataRow dr = this.dtSelectedItem.NewRow();
                dr["dcid"] = int.Parse(t.Name);
                dr["vcExplain"] = t.Text;
                dr["dcCode"] = int.Parse(t.Text.Split('_')[1]);
                dr["dcidDomainType"] = int.Parse(t.Tag.ToString());
                this.dtSelectedItem.Rows.Add(dr);
            }
            if (SelectedCode.EndsWith(","))
            {
                SelectedCode = SelectedCode.Remove(SelectedCode.Length - 1);
            }
            // Setting DialogResult closes a form shown with ShowDialog and tells the caller to
            // read SelectedCode and dtSelectedItem.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks depth-first from the children of the given node, so the root itself is never
        /// tested.
        /// </summary>
        private void GetelectedCode(TreeNode node)
        {
            foreach (TreeNode tn in node.Nodes)
            {
                if (tn.Checked && int.Parse(tn.Tag.ToString()) == this.dclevel)
                {
                    selectedNode.Add(tn);
                }
                if (tn.Nodes.Count > 0)
                {
                    this.GetelectedCode(tn);
                }
            }
        }

        /// <summary>
        /// Setting Checked on a child raises AfterCheck for that child, so the new state cascades
        /// through the whole subtree.
        /// </summary>
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode node in e.Node.Nodes)
                node.Checked = e.Node.Checked;
        }
    }
}
