/*
 * Shows the chart of accounts either as a tree built from one ordered table or as a searchable
 * grid, and lets the user add, edit, delete, activate, deactivate and pick accounts. Each
 * constructor fixes the level; a General request is remapped to the Certain level, and the
 * original request is kept in _LevelTempforGeneral. FillTree loads dtTree and fillTree_Fast nests
 * its rows by code prefix, while FillGrid runs level-specific SQL and can narrow rows by relation
 * lists. Deletes and activation changes are written straight to tbl_Acc_Coding through select and
 * IDU, followed by RefreshFrmFastSearchCode. In search mode selectCode copies the choice into the
 * public Selected* fields and sets DialogResult to OK, so callers read those fields after
 * ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using Create_Properties;
using ZARA;
using SelnoLix.Cls;
using Message = ZARA.Message;

namespace SelvaTec.Frm
{
    public partial class Frm_Acc_CodingTree : ZARAForm
    {
        /// <summary>
        /// When true, the relation filters are skipped. FillGrid leaves out the relation condition
        /// and clears the detail RowFilter, and both tree-pruning walks return at once. Only
        /// btnShowAll_Click changes it.
        /// </summary>
        private bool bShowAll = false;
        /// <summary>
        /// Output fields for the caller. selectCode fills the dcid, code, explanation and,
        /// depending on the level, the group and general codes. When the dialog is closed without a
        /// selection they keep their defaults and bIsCancel stays true.
        /// </summary>
        public int SelectedCode_dcid = 0;
        public long SelectedCode = 0;
        public long SelectedCodeGroup = 0;
        public long SelectedCodeGeneral = 0;
        /// <summary>
        /// Filled from frm_Acc_ShowCertain's SelectedCode_1 just before selectCode runs, so a
        /// caller can also read the second code picked from the usage list.
        /// </summary>
        public long SelectedCode_2 = 0;
        /// <summary>
        /// Certain-level code given to the search constructor. At the detail level FillGrid uses it
        /// to fetch the Certain row whose relation lists filter the grid. It stays 0 when the
        /// constructor text is not a number.
        /// </summary>
        private long _dcCode = 0;
        /// <summary>
        /// Chooses which relation list, 1, 2 or 3, FillGrid applies to the detail grid. The default
        /// of 0 from the two other constructors, or -1, applies no list.
        /// </summary>
        private int _dcTafzilNumber = 0;
        /// <summary>
        /// Only the check-box constructor assigns it. Its value is compared as text with each
        /// node's Tag in GetelectedCode.
        /// </summary>
        private int dclevel=0;
        /// <summary>
        /// Flat coding table behind the tree, replaced on every FillTree(null). selectCode changes
        /// its DefaultView.RowFilter to look up parents and leaves that filter set. btnPrint_Click
        /// and SelectCodeInTreeWithCheck copy its rows or schema.
        /// </summary>
        private DataTable dtTree;
        /// <summary>
        /// Starts true and is set to false only when selectCode completes a selection from the grid
        /// or from a single tree node.
        /// </summary>
        public bool bIsCancel = true;
        public string SelectedCodeExplane = "";
        /// <summary>
        /// One image list shared by every node. It is filled once by initTreeImage, and
        /// setNodeImage and the expand handlers pick indexes in it.
        /// </summary>
        ImageList lstImage = new ImageList();
        /// <summary>
        /// Holds the code part of the text of each expanded node. List.Remove on collapse drops
        /// only the first matching entry.
        /// </summary>
        List<string> LstExpandedNodes = new List<string>();
        /// <summary>
        /// When true, double-click and Enter on the tree call selectCode, and selectCode fills the
        /// outputs and closes the form instead of doing nothing.
        /// </summary>
        public bool _bInSearchMode = false;
        public bool _binTreeWithCheckBox = false;
        /// <summary>
        /// True shows only active accounts (bActive = 1) in both the tree and the grid.
        /// btnSabeghe_Click flips it so inactive accounts are listed too.
        /// </summary>
        public bool _bShowEnabel = true;
        /// <summary>
        /// Defaults to the summary level, so it equals General only after a constructor received a
        /// General request.
        /// </summary>
        public SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level _LevelTempforGeneral = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع;
        public SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level _Level = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع;
        /// <summary>
        /// Comma-separated list used to prune the tree. FillGrid sets it from the Certain row's
        /// relation list, and the two Hide walks read it. An empty value means no pruning.
        /// </summary>
        public string vcRelatedCodes = "";
        /// <summary>
        /// Certain-level filter from the search constructor. btnShowAll_Click passes it to FillGrid
        /// again, while other reloads call FillGrid without it.
        /// </summary>
        public string _strFillterCertain = "";

        /// <summary>
        /// Scratch buffer that getNodesDcid appends to. btnActive_Click resets it to "" before each
        /// walk.
        /// </summary>
        private string strSelectedNodesdcid = "";
        /// <summary>
        /// Result of a check-box selection: one row per checked node of the requested level, using
        /// dtTree's columns.
        /// </summary>
        public DataTable dtSelectedItem;
        /// <summary>
        /// Comma-separated codes of the checked nodes, with the trailing comma removed.
        /// </summary>
        public string vcSelectedCodes = "";
        /// <summary>
        /// Checked nodes that GetelectedCode collects. SelectCodeInTreeWithCheck clears it first.
        /// </summary>
        private List<TreeNode> selectedNode = new List<TreeNode>();

        /// <summary>
        /// Reads and writes _Level directly, so a value set after construction skips the
        /// General-to-Certain remap the constructors do and reloads neither the tree nor the grid.
        /// </summary>
        public SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
            }
        }

        /// <summary>
        /// Browsing constructor that opens on the tree with the grid hidden. FillTree(null) always
        /// adds the root node, so Nodes[0] exists for the Expand call.
        /// </summary>
        public Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level)
        {
            InitializeComponent();

            // A General-level request is shown as the Certain grid. _LevelTempforGeneral keeps the
            // original request, and FillGrid and selectCode use it to switch to General rows.
            if (Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
            {
                _LevelTempforGeneral = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل;
                _Level = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            }
            else
                _Level = Level;

            // A null parent makes FillTree clear the tree, reload dtTree and build the whole tree
            // under a new root.
            FillTree(null);
            Creator_Tree.Nodes[0].Expand();

            // At the detail level the property button and its label appear, and the title changes
            // to the detail coding title.
            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                this.btnProperty.Visible = true;
                this.lbProperty.Visible = true;
                this.Text = "کدینگ تفصیل";
                this.pnlMoen.Visible = true;
            }

            // Many handlers branch on Creator_Grid.Visible or Creator_Tree.Visible, so hiding the
            // grid makes the tree the active view for them.
            Creator_Grid.Visible = false;
        }

        /// <summary>
        /// Search constructor. When bInSearchMode is true it opens on the grid, loaded with the
        /// given code, relation number and Certain filter. When it is false neither view is loaded
        /// here, and btnTable_Click fills the tree when the user switches to it.
        /// </summary>
        public Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level,
        bool bInSearchMode,
        int TafzilNumber = 1,
        string dcCode = "",
        string strFillterCertain = "")
        {
            InitializeComponent();
            Creator_Grid.bEnableComboSearch = true;

            _bInSearchMode = bInSearchMode;

            if (Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
            {
                _LevelTempforGeneral = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل;
                _Level = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            }
            else
                _Level = Level;

            // Stored so that later reloads, after an edit, an activation change or a view switch,
            // reuse the same relation list.
            _dcTafzilNumber = TafzilNumber;
            // Only btnShowAll_Click passes this filter to FillGrid again.
            _strFillterCertain = strFillterCertain;

            // SelectedCode is always 0 at this point inside the constructor, so the search text is
            // set only when a caller has assigned it through some other path first.
            if (SelectedCode != null && SelectedCode != 0)
                Creator_Grid.vcSearchText = SelectedCode.ToString();

            // The Select button is shown even when bInSearchMode is false, but selectCode then
            // does nothing.
            pnlSelect.Visible = true;

            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                this.btnProperty.Visible = true;
                this.lbProperty.Visible = true;
                this.Text = "کدینگ تفصیل";
            }

            // The usage panel is shown at every level in this constructor, not only at the detail
            // level.
            this.pnlMoen.Visible = true;

            if (bInSearchMode)
            {
                // A non-numeric dcCode leaves _dcCode at 0.
                Int64.TryParse(dcCode, out _dcCode);

                // Loads the grid right away, so btnTable_Click sees rows and does not reload it
                // when the view is switched.
                FillGrid(_dcCode, _dcTafzilNumber, strFillterCertain);

                this.Creator_Grid.Visible = true;
                // The toggle button's label now names the other view, matching the labels
                // btnTable_Click sets.
                this.lbTable.Text = "درخت";
                this.pnlShowAll.Visible = true;
                this.pnlSelect.Visible = true;
            }
        }

        /// <summary>
        /// Multi-select constructor. The tree gets check boxes, and selectCode sends the tree path
        /// to SelectCodeInTreeWithCheck instead of returning one code.
        /// </summary>
        public Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level Level,
            bool bInSearchMode,
            bool binTreeWithCheckBox)
        {
            _bInSearchMode = bInSearchMode;
            _binTreeWithCheckBox = binTreeWithCheckBox;

            InitializeComponent();

            Creator_Tree.Visible = true;
            // Check boxes are enabled before the tree is filled, so every node that FillTree adds
            // gets one.
            Creator_Tree.CheckBoxes = true;
            // Checking a node cascades its state to all descendants through treeView_AfterCheck.
            Creator_Tree.AfterCheck+=new TreeViewEventHandler(treeView_AfterCheck);

            _binTreeWithCheckBox = binTreeWithCheckBox;

            // dclevel is the domain type that a checked node must have to be returned by
            // GetelectedCode. Both the detail and summary levels map to Tafzil.
            switch (Level)
            {
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
                    dclevel =(int) SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Group; 
                    break;
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
                    dclevel = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.General;
                    break;
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
                    dclevel = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain;
                    break;
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه_تفصیل:
                    dclevel = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil;
                    break;
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل:
                    dclevel = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
                    break;
                case SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع:
                    dclevel = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
                    break;
            }

            if (Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
            {
                _LevelTempforGeneral = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل;
                _Level = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین;
            }
            else
                _Level = Level;

            // The tree is filled after _Level is settled, because GetDtForTree and the pruning
            // step depend on the level.
            FillTree(null);
            Creator_Tree.Nodes[0].Expand();

            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                this.btnProperty.Visible = true;
                this.lbProperty.Visible = true;
                this.Text = "کدینگ تفصیل";
            }

            this.pnlMoen.Visible = true;

            Creator_Grid.Visible = false;

            // Show-all and Select are both offered, since a check-box result is returned only
            // through selectCode.
            this.pnlShowAll.Visible = true;
            this.pnlSelect.Visible = true;
        }

        /// <summary>
        /// Also reached from the hidden menu's Ctrl+N item. newItem(false) adds an account under
        /// the selected node, or under its group when a detail account is selected.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            newItem(false);
        }

        /// <summary>
        /// Also reached from Ctrl+Shift+N. newItem(true) adds a detail group, which
        /// Frm_Acc_CodingTree_Load offers only at the detail level.
        /// </summary>
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            newItem(true);
        }

        /// <summary>
        /// Edits the selected account in Frm_Acc_CodingNewItem. In the tree, a Yes result rewrites
        /// only the node's text. In the grid, the grid is reloaded after the dialog closes,
        /// whatever it returns.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            if (!Creator_Grid.Visible)
            {
                // The root node, named "-1", has no record to edit and is skipped.
                if ((Creator_Tree.SelectedNode != null) && (Creator_Tree.SelectedNode.Name != "-1"))
                {
                    Frm_Acc_CodingNewItem frm = new Frm_Acc_CodingNewItem(_Level);
                    frm.dcid = int.Parse(Creator_Tree.SelectedNode.Name);
                    // Tag holds the domain type as an int, set by fillTree_Fast or AddTreeNode, so
                    // the round trip through text gives the enum value back.
                    frm.dcidDomainType = (SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab)int.Parse(Creator_Tree.SelectedNode.Tag.ToString());
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        // The text is rebuilt as explanation, underscore, code, the form that the
                        // delete and select paths split on '_'.
                        Creator_Tree.SelectedNode.Text = frm.ObjClsCoding.vcExplain + "_" + frm.ObjClsCoding.dcCode.ToString();
                    }
                }
            }
            else
            {
                if (Creator_Grid.SelectedRows.Count > 0)
                {
                    Frm_Acc_CodingNewItem frm = new Frm_Acc_CodingNewItem(_Level);
                    frm.dcid = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());

                    // Grid rows carry no per-row domain type here, so it is taken from the level:
                    // the Certain grid lists only Certain rows and the detail grid only detail
                    // rows.
                    if (this._Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                        frm.dcidDomainType = SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain;
                    else
                        frm.dcidDomainType = SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;

                    frm.ShowDialog();

                    FillGrid(_dcCode, _dcTafzilNumber);
                }
            }
        }


        /// <summary>
        /// Deletes one account after confirmation and a chain of checks: related objects first,
        /// then children or document use for its level. The row is removed only when the count
        /// query returns 0, and the visible view is then updated.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // These keep 0 if neither branch below fills them, for example when no grid row is
            // selected.
            Int64 dcCode = 0;
            int dcid = 0;
            int dcidDomainType = 0;



            if (Message.ShowMessage("حساب حذف گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // A null SelectedNode throws here, and the outer catch then returns silently,
                    // so nothing is deleted.
                    if (Creator_Tree.Visible && Creator_Tree.SelectedNode.Name != "-1")
                    {
                        // The account code is read from the node text after its last underscore.
                        // The explanation part is expected to come first, for example "Cash_1101".
                        dcCode = Int64.Parse(Creator_Tree.SelectedNode.Text.Split('_')[Creator_Tree.SelectedNode.Text.Split('_').Length - 1].ToString());
                        dcid = int.Parse(Creator_Tree.SelectedNode.Name);
                        dcidDomainType = int.Parse(Creator_Tree.SelectedNode.Tag.ToString());
                        try
                        {
                            // The result of this parse is discarded. A root parent only raises an
                            // exception, which is swallowed here.
                            int.Parse(Creator_Tree.SelectedNode.Parent.Name);
                        }
                        catch
                        { }
                    }
                    else
                        if (Creator_Grid.SelectedRows != null)
                        {
                            // An empty SelectedRows makes index [0] throw, which ends the method
                            // through the outer catch.
                            dcid = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                            dcidDomainType = _Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین ?
                                (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain :
                                (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
                            // In the grid, the code comes from the dcCode column instead of the
                            // node text.
                            dcCode = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode"].Value.ToString());
                        }
                }
                catch
                {
                    return;
                }


                // Use in related objects is checked before the delete query for every level, and
                // the delete stops if any rows are found.
                frm_Acc_ObjectList_Related_Tafsillcs frm = new frm_Acc_ObjectList_Related_Tafsillcs(dcCode, _Level);
                // Filldt loads the related-object list into frm.dt. The dialog is shown only when
                // that list has rows, to show the user what blocks the delete.
                frm.Filldt();
                if (frm.dt != null && frm.dt.Rows.Count > 0)
                {
                    Message.ShowMessage("از معین انتخاب شده در سایر قسمت های سیستم استفاده شده است. ابتدا باید این موارد را حذف نمایید و سپس اقدام به حذف این حساب کنید ");
                    frm.ShowDialog();
                    return;
                }

                // The Certain-level tree holds Group, General and Certain nodes, so the domain
                // type stored in SQL variables decides which check the query below runs.
                if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                {
                    // The check is chosen by the domain id: 82 counts the General accounts under a
                    // group, 83 counts the Certain accounts under a General account, and 84 counts
                    // non-deleted document lines that use the code. Any nonzero count blocks the
                    // delete.
                    string strQuery = @"DECLARE @dcid INT =" + dcid.ToString() + @" 
DECLARE @dcidDomain INT = " + dcidDomainType.ToString() + @"
DECLARE @dcCode BIGINT = " + dcCode.ToString() + @"
DECLARE @dcidGroup INT = 0   
DECLARE @dcidGeneral INT = 0   
    
   
IF @dcidDomain = 82 -- حذف گروه چک مي گردد که کل نداشته باشد 
BEGIN 
    SET @dcidGroup = ( 
            SELECT ac.dcidGroup 
            FROM   tbl_Acc_Coding ac 
            WHERE  ac.dcid = @dcid 
        ) 
     
    SELECT COUNT(*) 
    FROM   tbl_Acc_Coding ac 
    WHERE  ac.dcidDomainType = 83 
           AND ac.dcidGroup = @dcidGroup 
END 
ELSE   
IF @dcidDomain = 83 -- حذف کل چک مي گردد که معين نداشته باشد 
BEGIN 
    SET @dcidGeneral = ( 
            SELECT ac.dcidGeneral 
            FROM   tbl_Acc_Coding ac 
            WHERE  ac.dcid = @dcid 
        ) 
     
    SET @dcidGroup = ( 
            SELECT ac.dcidGroup 
            FROM   tbl_Acc_Coding ac 
            WHERE  ac.dcid = @dcid 
        ) 
     
    SELECT COUNT(*) 
    FROM   tbl_Acc_Coding ac 
    WHERE  ac.dcidDomainType = 84 
           AND ac.dcidGroup = @dcidGroup 
           AND ac.dcidGeneral = @dcidGeneral 
END 
ELSE   
IF @dcidDomain = 84 
    -- حذف معين بايد چک گردد که حسابي به آن متصل نباشد فعلا نداريم   
    SELECT COUNT(*) 
FROM   tbl_Acc_DocumentBody adb
 inner join tbl_Acc_DocumentHeader  th on adb.dcidHeader=th.dcid 
 WHERE  
 ISNULL( th.bDel,0)=0 and 
  adb.dcCodeCertain = @dcCode 
 ";

                    // Only cell [0][0] of the returned table is read, the single count that the
                    // query selects.
                    select sl = new select();

                    DataTable dt = sl.selected_DataTable(strQuery, "");
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        // The count is compared as text, so "0" is the only value that allows the
                        // delete.
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            IDU idu = new IDU();
                            // Removes the row by dcid only. Child rows and document lines were
                            // ruled out by the count above.
                            idu.Doing("DELETE FROM tbl_Acc_Coding WHERE dcid=" + dcid.ToString());
                            Message.ShowMessage("اطلاعات با موفقیت حذف شد");

                            // Called after each change this form makes to tbl_Acc_Coding.
                            SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                            if (Creator_Grid.Visible)
                            {
                                // Reloaded with code 0. At the Certain level the code is not used
                                // by FillGrid; at the detail level a code of 0 selects no Certain
                                // row, so no relation list filters the grid.
                                this.FillGrid(0);
                            }
                            else
                            {
                                // After a delete in tree view, only the selected node is removed
                                // and the tree is not reloaded.
                                Creator_Tree.SelectedNode.Remove();
                            }
                        }
                        else
                        {
                            // A nonzero count for a Certain account means it is used in documents,
                            // while for Group and General it means the account has children. The
                            // message shown follows from that.
                            if (dcidDomainType != (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain)
                            {
                                // Group and General accounts with a nonzero count still have
                                // children below them.
                                Message.ShowMessage("حساب انتخاب شده دارای زیر شاخه است . ابتدا باید زیر شاخه ها را حذف نمایید و سپس اقدام به حذف این حساب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                Message.ShowMessage("امکان حذف حساب وجود ندارد زیرا از این حساب در اسناد استفاده شده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                        }
                    }
                }
                else
                {
                    // For detail accounts, the count adds the rows that have this dcid as their
                    // group and the document lines that use the code in any of the three detail
                    // slots.
                    string strQuery =
@"DECLARE @dcid INT =" + dcid.ToString() + @" 
DECLARE @dcidDomain INT = " + dcidDomainType.ToString() + @"
DECLARE @dcCode BIGINT = " + dcCode.ToString() + @"
DECLARE @Count_1 INT = 0   
DECLARE @Count_2 INT = 0   
SELECT @Count_1 = COUNT(*)  
FROM   tbl_Acc_Coding ac  
WHERE  ac.dcidGroup = @dcid  
  
SELECT @Count_2 = COUNT(*)  
FROM   tbl_Acc_DocumentBody adb
inner join tbl_Acc_DocumentHeader  th on adb.dcidHeader=th.dcid 
WHERE  
ISNULL( th.bDel,0)=0 and (
adb.dcCodeTafzil_1 = @dcCode  
       OR  adb.dcCodeTafzil_2 = @dcCode  
       OR  adb.dcCodeTafzil_3 = @dcCode  
         				 )
SELECT ISNULL( @Count_1,0) + ISNULL( @Count_2,0)  ";

                    // A detail node with relations is stopped here before the count query, and the
                    // related list is shown.
                    if (dcidDomainType == (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil)
                    {
                        // This second relation check runs only for detail accounts, not for detail
                        // groups.
                        frm_Acc_ObjectList_Related_Tafsillcs frm1 = new frm_Acc_ObjectList_Related_Tafsillcs(dcCode, _Level);
                        // The bool that Filldt returns decides here, while the first check above
                        // read frm.dt.
                        if (frm1.Filldt()== true)
                        {
                            Message.ShowMessage("تفصیل انتخاب شده دارای ارتباط است و قابل حذف نیست \n  برای حذف ابتدا باید ارتباط های تفصیل را قطع نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            frm1.ShowDialog();
                            return;
                        }
                   
                    }                    
                        
                    select sl = new select();

                    // The count is the sum of child rows and document lines, so either kind blocks
                    // the delete.
                    DataTable dt = sl.selected_DataTable(strQuery, "");
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            IDU idu = new IDU();
                            // Same delete as at the Certain level, removing the single row by its
                            // dcid.
                            idu.Doing("DELETE FROM tbl_Acc_Coding WHERE dcid=" + dcid.ToString());
                            Message.ShowMessage("اطلاعات با موفقیت حذف شد");

                            SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                            if (Creator_Grid.Visible)
                            {
                                this.FillGrid(0);
                            }
                            else
                            {
                                Creator_Tree.SelectedNode.Remove();
                            }

                        }
                        else
                        {
                            // A detail group with a nonzero count gets the children message; any
                            // other node gets the message about use in documents.
                            if (Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil).ToString())
                            {
                                Message.ShowMessage("حساب انتخاب شده دارای زیر شاخه است . ابتدا باید زیر شاخه ها را حذف نمایید و سپس اقدام به حذف این حساب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                Message.ShowMessage("امکان حذف حساب وجود ندارد زیرا از این حساب در اسناد استفاده شده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                        }
                    }
                }


            }
        }

        /// <summary>
        /// Post-order walk: each child subtree is added before its parent. Example: node 5 with
        /// children 7 and 8 gives "7,8,5,". It only appends, so the caller must clear the buffer
        /// first.
        /// </summary>
        private void getNodesDcid(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                foreach (TreeNode n in node.Nodes)
                {
                    getNodesDcid(n);
                }

            // Children are added before the node itself, so the list ends with the selected node's
            // id, followed by a trailing comma that the caller strips.
            strSelectedNodesdcid += node.Name + ",";
        }

        /// <summary>
        /// Toggles bActive on the selected account. The button's icon type doubles as the current
        /// state: Active_y means the account is active and this click deactivates it.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            if (btnActive.Type == BraroRio.Controls.Button_Material.EnuFloutIconType.Active_y)
            {
                // Because && binds tighter than ||, only the visible view's prompt is shown: the
                // tree asks about the whole subtree, the grid about one account. Answering No
                // returns without changes.
                if (Creator_Tree.Visible && Message.ShowMessage("آیا از غیر فعال کردن حساب و تمام زیر مجموعه هایش اطمینان دارید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes
                    ||
                    Creator_Grid.Visible && Message.ShowMessage("آیا از غیر فعال کردن حساب اطمینان دارید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                IDU idu = new IDU();
                if (Creator_Tree.Visible)
                {
                    strSelectedNodesdcid = "";
                    // Deactivating from the tree applies to the whole selected subtree, while the
                    // grid path changes a single row.
                    getNodesDcid(Creator_Tree.SelectedNode);
                    // The trailing comma is removed before the list goes into IN (...). Example:
                    // "7,8,5," becomes IN (7,8,5).
                    idu.Doing("UPDATE tbl_Acc_Coding SET	bActive = 0  WHERE dcid in (" +
                         strSelectedNodesdcid.Remove(strSelectedNodesdcid.Length - 1, 1) + ")");
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                    // When only active accounts are shown, a deactivated node is removed from
                    // view. Otherwise it is kept and given the inactive image.
                    if (_bShowEnabel)
                        Creator_Tree.SelectedNode.Remove();
                    else
                    {
                        // The node stays in view with image index 6, and the button switches to
                        // the reactivate state.
                        setNodeImage(Creator_Tree.SelectedNode, -1);
                        btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_n;
                        lbActive.Text = "فعال";
                    }
                }
                else
                {
                    // The grid path updates only the selected row and then reloads with code 0.
                    idu.Doing("UPDATE tbl_Acc_Coding SET	bActive = 0  WHERE dcid =" + Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                    this.FillGrid(0);
                }
            }
            else
            {
                // Only the grid asks for confirmation before reactivating.
                if (Creator_Grid.Visible && Message.ShowMessage("آیا از فعال کردن حساب اطمینان دارید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                // The button state is switched before the update. The tree path does not ask for
                // confirmation when reactivating.
                btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_y;
                IDU idu = new IDU();
                if (Creator_Tree.Visible)
                {
                    strSelectedNodesdcid = "";
                    getNodesDcid(Creator_Tree.SelectedNode);
                    idu.Doing("UPDATE tbl_Acc_Coding SET	bActive = 1  WHERE dcid in (" +
                        strSelectedNodesdcid.Remove(strSelectedNodesdcid.Length - 1, 1) + ")");
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                    // Reactivation restores the image that matches the node's domain type, which
                    // is read from its Tag.
                    setNodeImage(Creator_Tree.SelectedNode, int.Parse(Creator_Tree.SelectedNode.Tag.ToString()));
                    lbActive.Text = "غیر فعال";
                }
                else
                {
                    idu.Doing("UPDATE tbl_Acc_Coding SET	bActive = 1  WHERE dcid =" + Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                    // Unlike deactivation, this reload passes the stored code and relation number,
                    // so the detail relation filter is applied again.
                    this.FillGrid(_dcCode, _dcTafzilNumber);
                }
            }
        }

        /// <summary>
        /// The new-group panel is hidden below the detail level, because only detail groups are
        /// created through newItem(true).
        /// </summary>
        private void Frm_Acc_CodingTree_Load(object sender, EventArgs e)
        {
            if (_Level != SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                pnlNewGroup.Visible = false;

            // While the configuration flag is set, every action that changes the coding is
            // disabled.
            this.btnActive.Enabled = !SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc;
            this.btnDelete.Enabled = !SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc;
            this.btnNew.Enabled = !SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc;
            this.btnNewGroup.Enabled = !SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc;
        }

        /// <summary>
        /// Opens the extra-property editors for detail coding. Any exception inside, such as a
        /// parse failure or a missing selection, is swallowed, so the click then does nothing.
        /// </summary>
        private void btnProperty_Click(object sender, EventArgs e)
        {

            int dcid = 0;
            int dcidParent = 0;
            try
            {
                if (Creator_Tree.Visible && Creator_Tree.SelectedNode.Name != "-1")
                {
                    dcid = int.Parse(Creator_Tree.SelectedNode.Name);
                    // A top-level node's parent is the root, named "-1", so dcidParent becomes -1.
                    // The root itself is excluded by the name check above.
                    dcidParent = int.Parse(Creator_Tree.SelectedNode.Parent.Name);
                }
                else
                    if (Creator_Grid.SelectedRows != null)
                    {
                        dcid = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                        // In the grid there is no parent node to read, so the parent group's id is
                        // looked up.
                        dcidParent = SelvaTec.Classes.cls_Acc_Coding.getDcidParentOffTafsill(dcid);
                    }

                if (Creator_Tree.Visible)
                {
                    // The root's Tag is -1. No extra properties can be defined for it.
                    if (Creator_Tree.SelectedNode.Tag.ToString() == "-1")
                    {
                        Message.ShowMessage("برای گروه اصلی نمی توان اطلاعات تکمیلی تعریف کرد ");
                        return;
                    }

                    if (Creator_Tree.SelectedNode != null)
                    {
                        int dcidObject;

                        // A detail group opens the property-list editor for its own object. A
                        // detail account uses the property object of its parent group.
                        if (Creator_Tree.SelectedNode.Tag.ToString() == SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil.GetHashCode().ToString())
                        {
                            // The group's own dcid is looked up, and a result of -1 is passed on
                            // unchanged to the list editor together with the group's dcid.
                            dcidObject = GetDcidObjectToProperty(dcid);
                            TelneLix.frm.frmLstPropertys p = new TelneLix.frm.frmLstPropertys(dcidObject, TelneLix.Classes.clsConstant.ObjectTypeForProperty.GroupCoding.GetHashCode(), int.Parse(Creator_Tree.SelectedNode.Name.ToString()));
                            p.ShowDialog();
                        }
                        else if (Creator_Tree.SelectedNode.Tag.ToString() == SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil.GetHashCode().ToString())
                        {
                            dcidObject = GetDcidObjectToProperty(dcidParent);
                            // GetDcidObjectToProperty returns -1 when the group has no row in
                            // tbl_ObjectToProperty.
                            if (dcidObject == -1)
                            {
                                Message.ShowMessage("هیچ اطلاعات تکمیلی ای برای این نود تعریف نشده است");
                                return;
                            }

                            // The account's dcid and its group's property object id open the
                            // property form for that one account.
                            TelneLix.FrmProperty pr = new TelneLix.FrmProperty(dcid, dcidObject);
                            pr.Text = " اطلاعات تکمیلی " + Creator_Tree.SelectedNode.Text;
                            pr.ShowDialog();
                        }
                    }
                }
                else
                {

                    int dcidObject = GetDcidObjectToProperty(dcidParent);
                    if (dcidObject == -1)
                    {
                        Message.ShowMessage("هیچ اطلاعات تکمیلی ای برای این نود تعریف نشده است");
                        return;
                    }
                    TelneLix.FrmProperty pr = new TelneLix.FrmProperty(dcid, dcidObject);
                    // The title uses the explanation of the selected grid row, since the grid is
                    // the visible view.
                    pr.Text = " اطلاعات تکمیلی " + Creator_Grid.SelectedRows[0].Cells["vcExplain"].Value.ToString();
                    pr.ShowDialog();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Switches between tree and grid. Each view keeps its data across switches: the tree is
        /// refilled only when it has no nodes and the grid only when it has no rows.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            if (this.Creator_Grid.Visible)
            {
                this.Creator_Tree.Visible = true;
                this.Creator_Grid.Visible = false;

                if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                    pnlNewGroup.Visible = true;

                // Adding is available only in the tree, because newItem reads
                // Creator_Tree.SelectedNode.
                pnlNewCode.Visible = true;
                this.lbTable.Text = "جدول";
                // The tree is still empty here when the search constructor opened the form
                // straight on the grid.
                if (Creator_Tree.Nodes.Count == 0)
                    this.FillTree(null);

                // When the tree is shown again, the related-code filter is reapplied unless
                // show-all is on.
                if (bShowAll == false && vcRelatedCodes != "")
                    if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                        HideUnRElatedTafzil_TreeNode(vcRelatedCodes, Creator_Tree.Nodes[0]);
                    else
                        HideUnRelatedCertain_TreeNode(vcRelatedCodes, Creator_Tree.Nodes[0]);

            }
            else
            {
                this.Creator_Grid.Visible = true;
                this.Creator_Tree.Visible = false;

                pnlNewGroup.Visible = false;
                pnlNewCode.Visible = false;
                this.lbTable.Text = "درخت";

                // The grid is loaded lazily, only the first time it is shown.
                if (Creator_Grid.Rows.Count == 0)
                    FillGrid(_dcCode, _dcTafzilNumber);
            }

        }

        /// <summary>
        /// Also reached from F5 through the hidden menu.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectCode();
        }

        /// <summary>
        /// Returns the dcid of the first tbl_ObjectToProperty row that links the given coding dcid
        /// to the GroupCoding object type, or -1 when none is found. GetHashCode on an int-based
        /// enum value gives its underlying number.
        /// </summary>
        public int GetDcidObjectToProperty(int dcidObject)
        {
            string stlQuery = "SELECT * " +
                "FROM   tbl_ObjectToProperty otp " +
                "WHERE  otp.dcidObjectType = " + TelneLix.Classes.clsConstant.ObjectTypeForProperty.GroupCoding.GetHashCode().ToString() + " " +
                       "AND otp.dcidObject = " + dcidObject.ToString();

            select sl = new select();
            DataTable dt = sl.selected_DataTable(stlQuery, "");
            int dcid = -1;
            if (dt != null && dt.Rows.Count > 0)
                dcid = int.Parse(dt.Rows[0]["dcid"].ToString());

            return dcid;
        }

        /// <summary>
        /// Finds the highest existing code among the siblings a new item would join, and how many
        /// of them exist. newItem adds 1 to the maximum for the default code and compares the count
        /// with the level's capacity.
        /// </summary>
        public void FinddcCode(int dcid, int dcidDomain, out Int64 dcCode, out Int64 Count)
        {
            string stlQuery = "";

            // A dcidDomain of -1 means the root node is selected. The query then finds the highest
            // top-level code and the count of top-level rows.
            if (dcidDomain == -1)
            {
                if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                {
                    stlQuery = @"SELECT ISNULL(MAX(ac.dcCode), 0), 
       COUNT(*) 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcidDomainType IN (98, 99) 
       AND ac.dcidGroup IS NULL";
                }
                else
                {
                    // At the root of the main coding the group number (dcidGroup) of Group rows
                    // stands in for the code, so the result is the largest group number.
                    stlQuery = @"SELECT ISNULL( MAX(ac.dcidGroup),0) , COUNT(*) 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcidDomainType = 82";
                }
            }
            else
            {
                switch ((SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab)dcidDomain)
                {
                    // Under a Group the siblings are General rows (83) with the same dcidGroup,
                    // and the largest dcidGeneral is returned.
                    case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Group:
                        stlQuery = @"DECLARE @dcidGroup INT  
SET @dcidGroup= ( 
        SELECT dcidGroup 
        FROM   tbl_Acc_Coding ac 
        WHERE  ac.dcid = " + dcid.ToString() + @" 
    ) 

SELECT ISNULL(MAX(ac.dcidGeneral), 0), 
       COUNT(*) 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcidGroup = @dcidGroup 
       AND ac.dcidDomainType = 83  
";
                        break;
                    // Under a General the siblings are Certain rows (84) that share both the group
                    // and general numbers, and the largest dcidCertain is returned.
                    case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.General:
                        stlQuery = @"DECLARE @dcidGroup INT  
DECLARE @dcidGeneral INT  


SELECT @dcidGroup= ac.dcidGroup ,  
       @dcidGeneral = ac.dcidGeneral  
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcid = " + dcid.ToString() + @" 

SELECT ISNULL(MAX(ac.dcidCertain), 0), 
       COUNT(*) 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcidGroup = @dcidGroup 
       AND ac.dcidGeneral = @dcidGeneral 
       AND ac.dcidDomainType = 84  
";
                        break;
                    // A dcid of -1 means the top of the detail tree, where groups have a NULL
                    // dcidGroup.
                    case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil:

                        if (dcid != -1)
                            stlQuery = @"DECLARE @dcid INT = " + dcid.ToString() + @" 

SELECT ISNULL(MAX(ac.dcCode), 0),  
       COUNT(*)  
FROM   tbl_Acc_Coding ac  
WHERE  ac.dcidGroup = @dcid  
       AND ac.dcidDomainType = 98";
                        else
                            stlQuery = @"SELECT ISNULL(MAX(ac.dcCode), 0),  
       COUNT(*)  
FROM   tbl_Acc_Coding ac  
WHERE  ac.dcidGroup IS NULL  
       AND ac.dcidDomainType = 98";



                        break;

                    // Children of a detail group are matched by dcidGroup equal to the group's
                    // dcid, and the largest full code is returned.
                    case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil:
                        stlQuery = @"DECLARE @dcid INT = " + dcid.ToString() + @" 

SELECT ISNULL(MAX(ac.dcCode), 0),  
       COUNT(*)  
FROM   tbl_Acc_Coding ac  
WHERE  ac.dcidGroup = @dcid  
       AND ac.dcidDomainType = 99";

                        break;
                    // Certain never reaches this switch because FinddcLen stops newItem first.
                    // Other values leave the query empty.
                    default:
                        break;
                }
            }

            select sl = new select();
            // The first column is the maximum and the second the count, as every query above
            // selects them in that order.
            DataTable dt = sl.selected_DataTable(stlQuery, "");
            // Only null is checked here. If the query returns a table with no rows, Rows[0]
            // throws.
            if (dt != null)
            {
                dcCode = Int64.Parse(dt.Rows[0][0].ToString());
                Count = Int64.Parse(dt.Rows[0][1].ToString());
                return;
            }

            dcCode = 0; Count = 0;
        }

        /// <summary>
        /// Decides how many digits a new code at this position needs and whether frm_Acc_CodeLen
        /// must ask for the length. It returns false only for a Certain parent, which cannot have
        /// children.
        /// </summary>
        public bool FinddcLen(int dcid, int dcidDomain, out int dcLen, out bool bNeedFordcLenForm)
        {
            dcLen = -1;
            bNeedFordcLenForm = false;

            select sl = new select();
            DataTable dt = null;
            string stlQuery = "";

            if (dcidDomain == -1)
            {
                if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                {
                    stlQuery = @"DECLARE @dcLen INT = 0 
SET @dcLen = ( 
        SELECT TOP 1 ac.dcLen 
        FROM   tbl_Acc_Coding ac 
        WHERE  ac.dcidGroup IS NULL 
               AND ac.dcidDomainType = 98 
    ) 
SELECT ISNULL(@dcLen, 0)";


                    dt = sl.selected_DataTable(stlQuery, "");
                    // ISNULL in the query always gives one row, so Rows[0] is present even when no
                    // top-level detail group exists.
                    dcLen = int.Parse(dt.Rows[0][0].ToString());

                    // A stored length of 0, which ISNULL produces when no top-level detail group
                    // exists, is turned into -1 and requests the length dialog.
                    if (dcLen == 0)
                    {
                        dcLen = -1;
                        bNeedFordcLenForm = true;
                    }
                }
                else
                {
                    // Top-level account groups always use a one-digit code, and the next level
                    // (General, under a Group) uses two digits.
                    dcLen = 1;
                    bNeedFordcLenForm = false;
                }

                return true;
            }

            switch ((SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab)dcidDomain)
            {
                case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Group:
                    // Under a Group the General part of the code has two digits, so no dialog is
                    // needed.
                    dcLen = 2;
                    bNeedFordcLenForm = false;
                    break;

                case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.General:
                    // This query reads the dcid and domain type from the tree's selected node, not
                    // from the dcid parameter, so it depends on a node being selected.
                    stlQuery = @"DECLARE @dcid INT = " + Creator_Tree.SelectedNode.Name + @" 
DECLARE @dcidDomain INT = " + Creator_Tree.SelectedNode.Tag.ToString() + @"
DECLARE @dcidGroup INT = 0    
DECLARE @dcidGeneral INT = 0    
 
SET @dcidGroup = ( 
        SELECT ac.dcidGroup 
        FROM   tbl_Acc_Coding ac 
        WHERE  ac.dcid = @dcid 
    ) 
 
SET @dcidGeneral = ( 
        SELECT ac.dcidGeneral 
        FROM   tbl_Acc_Coding ac 
        WHERE  ac.dcid = @dcid 
    ) 
     
IF @dcidDomain = 83 
    SELECT TOP 1 ac.dcLen 
    FROM   tbl_Acc_Coding ac 
    WHERE  ac.dcidDomainType = 84 
           AND ac.dcidGroup = @dcidGroup 
           AND ac.dcidGeneral = @dcidGeneral  
";

                    dt = sl.selected_DataTable(stlQuery, "");
                    // With no Certain under this General yet, the length has to be entered.
                    // Otherwise the first existing sibling's length is reused.
                    if (dt.Rows.Count == 0)
                    {
                        dcLen = -1;
                        bNeedFordcLenForm = true;
                    }
                    else
                    {
                        dcLen = int.Parse(dt.Rows[0][0].ToString());
                        bNeedFordcLenForm = false;
                    }

                    break;

                case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil:
                case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil:
                    // GroupTafzil and Tafzil share this case. newItem has already moved a Tafzil
                    // selection up to its group, so dcid is the group that will hold the new item.
                    if (dcid != -1)
                        stlQuery = @"     SELECT TOP 1 ac.dcLen  
        FROM   tbl_Acc_Coding ac  
        WHERE  ac.dcidGroup = " + dcid.ToString() + @"  
               AND ac.dcidDomainType  in ( 98 , 99 ) ";
                    else
                        stlQuery = @"        SELECT TOP 1 ac.dcLen 
        FROM   tbl_Acc_Coding ac 
        WHERE  ac.dcidGroup IS Null 
               AND ac.dcidDomainType = 98   
";
                    dt = sl.selected_DataTable(stlQuery, "");
                    // When the group has no children yet, a length is still suggested from the
                    // parent's own code length. In that case the length dialog is always
                    // requested.
                    if (dt.Rows.Count == 0)
                    {
                        bNeedFordcLenForm = true;
                        dcLen = 19;
                        stlQuery = "SELECT ac.dcCode FROM tbl_Acc_Coding ac WHERE ac.dcid = " + dcid.ToString();
                        dt = sl.selected_DataTable(stlQuery, "");
                        if (dt.Rows.Count != 0)
                        {
                            // The parent's code length becomes the suggested length. Example: a
                            // parent with code 1203 suggests 4 digits.
                            dcLen = dt.Rows[0][0].ToString().Length;
                        }
                        else
                        {
                            // 19 digits, as when no row was found, is the longest code an Int64
                            // can hold.
                            dcLen = 19;
                        }
                    }
                    else
                    {
                        bNeedFordcLenForm = false;
                        dcLen = int.Parse(dt.Rows[0][0].ToString());
                    }
                    break;
                // Certain is the lowest level of the main coding. Returning false stops newItem
                // before any code is computed.
                case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain:
                    Message.ShowMessage("امکان اضافه کردن زیرگروه به حساب معین وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    bNeedFordcLenForm = false;
                    dcLen = -1;
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the current selection to the caller. Single-select search mode fills the
        /// Selected* outputs from the grid row or tree node and closes the form with OK; check-box
        /// mode collects the checked nodes; outside both modes nothing happens.
        /// </summary>
        private void selectCode()
        {

            if ((this._bInSearchMode) && (!_binTreeWithCheckBox))
            {
                if (Creator_Grid.Visible)
                {
                    if (Creator_Grid.SelectedRows.Count > 0)
                    {
                        // The grid columns dcid, dcCode and vcExplain exist at both levels, so
                        // these three reads work for either grid.
                        SelectedCode_dcid = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                        SelectedCode = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode"].Value.ToString());
                        SelectedCodeExplane = Creator_Grid.SelectedRows[0].Cells["vcExplain"].Value.ToString();

                        if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                        {
                            // dcidGroup holds the group's number, which FillGrid's join matches
                            // against the Group row's dcCode.
                            SelectedCodeGroup = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcidGroup"].Value.ToString());
                            // For a General-level search the General code is left unset. Otherwise
                            // it is built by joining the group and general ids as text. Example:
                            // "1" and "02" give 102.
                            if (this._LevelTempforGeneral != SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
                                SelectedCodeGeneral = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcidGroup"].Value.ToString() + Creator_Grid.SelectedRows[0].Cells["dcidGeneral"].Value.ToString());
                        }
                        else
                            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                            {
                                // For the detail grid, dcCode4 holds the code of the outermost
                                // group found by the four-level join.
                                SelectedCodeGroup = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode4"].Value.ToString());
                            }

                        bIsCancel = false;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                }
                else
                    if (Creator_Tree.SelectedNode != null)
                    {

                        // Only leaf accounts, Certain or Tafzil, can be returned. Double-clicking
                        // a group does nothing.
                        if ((Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain).ToString())
                        || (Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil).ToString()))
                        {

                            // The explanation is the first part before '_' and the code is the
                            // last part, so an explanation containing '_' is cut short in
                            // SelectedCodeExplane.
                            string[] dcCode = Creator_Tree.SelectedNode.Text.Split('_');
                            SelectedCode_dcid = int.Parse(Creator_Tree.SelectedNode.Name);
                            SelectedCode = Int64.Parse(dcCode[dcCode.Length - 1]);
                            SelectedCodeExplane = dcCode[0];

                            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                            {

                                // The node code minus the trailing digits of its "Code" column
                                // gives the parent prefix, the general's code. Example: dcCode
                                // 110105 with Code "05" leaves 1101. The group output is the
                                // group's own code, as the grid gives it: the "Code" of the
                                // general's parent row (the certain's dcidParent is the general).
                                dtTree.DefaultView.RowFilter = "dcCode=" + SelectedCode.ToString();
                                string dcCodestr = SelectedCode.ToString();
                                string Codestr = dtTree.DefaultView.ToTable().Rows[0]["Code"].ToString();
                                int dcstrlenth = dcCodestr.Length;
                                int lenth = Codestr.Length;
                                dcCodestr = dcCodestr.ToString().Remove(dcstrlenth - lenth, lenth);
                                dtTree.DefaultView.RowFilter = "dcid=" + dtTree.DefaultView.ToTable().Rows[0]["dcidParent"].ToString();
                                // Run a second time, the same statement now reads dcidParent from
                                // the General row that the view holds, so the filter climbs one
                                // more level, to the Group row.
                                dtTree.DefaultView.RowFilter = "dcid=" + dtTree.DefaultView.ToTable().Rows[0]["dcidParent"].ToString();
                                SelectedCodeGroup = Int64.Parse(dtTree.DefaultView.ToTable().Rows[0]["Code"].ToString());
                                SelectedCodeGeneral = Int64.Parse(dcCodestr);

                            }
                            else if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                            {
                                try
                                {
                                    // Filters the tree table to the selected detail row by its
                                    // code.
                                    dtTree.DefaultView.RowFilter = "dcCode=" + SelectedCode.ToString();
                                    // The parent group's code is found through dcidParent. Any
                                    // failure leaves SelectedCodeGroup unchanged and the selection
                                    // still completes.
                                    int id = int.Parse(dtTree.DefaultView.ToTable().Rows[0]["dcidParent"].ToString());
                                    dtTree.DefaultView.RowFilter = "dcid=" + id;
                                    SelectedCodeGroup = Int64.Parse(dtTree.DefaultView.ToTable().Rows[0]["dcCode"].ToString());

                                }
                                catch
                                { }
                            }

                            // Closing with OK lets the caller read the outputs right after
                            // ShowDialog returns.
                            bIsCancel = false;
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            Close();
                        }
                    }
            }
            else
                if (_binTreeWithCheckBox)
            {
                // In check-box mode the grid still returns a single row, with the same outputs as
                // the single-select grid path.
                if (Creator_Grid.Visible)
                {
                    if (Creator_Grid.SelectedRows.Count > 0)
                    {
                        SelectedCode_dcid = int.Parse(Creator_Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                        SelectedCode = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode"].Value.ToString());
                        SelectedCodeExplane = Creator_Grid.SelectedRows[0].Cells["vcExplain"].Value.ToString();

                        if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                        {
                            SelectedCodeGroup = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcidGroup"].Value.ToString());
                            if (this._LevelTempforGeneral != SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
                                SelectedCodeGeneral = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcidGroup"].Value.ToString() + Creator_Grid.SelectedRows[0].Cells["dcidGeneral"].Value.ToString());
                        }
                        else
                            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                            {
                                SelectedCodeGroup = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode4"].Value.ToString());
                            }

                        bIsCancel = false;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    // The tree path returns every checked node of the requested level instead of
                    // one code.
                    SelectCodeInTreeWithCheck();
                }

            }
        }

        /// <summary>
        /// Prunes the tree to the detail accounts whose codes are listed. Example: with
        /// "1203,1205", a group whose leaves are 1203 and 1210 keeps only 1203. Any group left
        /// empty is removed as well, up to and including the root.
        /// </summary>
        void HideUnRElatedTafzil_TreeNode(string RelatedTafzil, TreeNode node)
        {
            if (!bShowAll)
            {
                if (RelatedTafzil != null && RelatedTafzil != "")
                {
                    if (node.Nodes.Count > 0)
                    {
                        // Removing nodes while a foreach walks the same collection can change that
                        // collection during enumeration.
                        foreach (TreeNode n in node.Nodes.Cast<TreeNode>().ToList())
                        {
                            HideUnRElatedTafzil_TreeNode(RelatedTafzil, n);
                        }

                        // After the recursion, a group that lost all of its children is removed
                        // too.
                        if (node.Nodes.Count == 0)
                        {
                            node.Remove();
                        }
                    }
                    else
                    {
                        string[] TafsilArray = RelatedTafzil.Split(',');
                        string[] nodeText = node.Text.Split('_');
                        long dc = -1;
                        // Text without a numeric tail leaves dc at 0, which survives only if "0"
                        // is in the list.
                        long.TryParse(nodeText[nodeText.Length - 1], out dc);

                        // A leaf survives only if it is a detail account whose code is in the
                        // comma-separated list. The root's own children are treated the same way.
                        if (node.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil).GetHashCode().ToString() &&
                            TafsilArray.Contains<string>(dc.ToString()))
                        {
                            return;
                        }

                        node.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Same pruning as the detail version, with no check for an empty list. An empty list fails
        /// every leaf, so the callers test vcRelatedCodes before calling.
        /// </summary>
        void HideUnRelatedCertain_TreeNode(string RelatedCertain, TreeNode node)
        {
            if (!bShowAll)
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode n in node.Nodes.Cast<TreeNode>().ToList())
                    {
                        HideUnRelatedCertain_TreeNode(RelatedCertain, n);
                    }

                    if (node.Nodes.Count == 0)
                    {
                        node.Remove();
                    }
                }
                else
                {
                    // Split(',') keeps the items as they are, so spaces around commas stop a
                    // match.
                    string[] CertainArray = RelatedCertain.Split(',');

                    // Certain leaves are matched by node Name, which is the dcid, not by code.
                    if (node.Tag != null && node.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain).GetHashCode().ToString() &&
                        CertainArray.Contains<string>(node.Name))
                    {
                        return;
                    }

                    node.Remove();
                }
            }
        }

        /// <summary>
        /// Adds a child under the selected tree node. It resolves the parent and domain type,
        /// applies the detail-group rules, gets the code length and default code, checks capacity,
        /// then opens frm_Acc_CodeLen or Frm_Acc_CodingNewItem and adds the saved item as a node.
        /// </summary>
        void newItem(bool bIsGroupTafzil)
        {

            TreeNode nodeParent = Creator_Tree.SelectedNode;
            if (nodeParent == null)
            {
                Message.ShowMessage("هیچ حسابی انتخاب نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The selected node's Name holds its dcid and its Tag holds its domain type. The root
            // uses "-1" for both.
            int dcidParent = int.Parse(nodeParent.Name);
            int dcidDomainType = int.Parse(nodeParent.Tag.ToString());


            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                // At the top of the detail tree only groups may be added.
                if (dcidDomainType == -1 && !bIsGroupTafzil)
                {
                    Message.ShowMessage("ابتدا گروه های تفصیل را ثبت نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Adding while a detail (Tafzil) node is selected puts the new item under that
                // node's group, because a detail account cannot hold children.
                if (dcidDomainType != -1)
                    if (dcidDomainType == (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil)
                    {
                        // After moving up, both the parent id and the domain type come from the
                        // group node.
                        nodeParent = Creator_Tree.SelectedNode.Parent;
                        dcidParent = int.Parse(nodeParent.Name);
                        dcidDomainType = int.Parse(nodeParent.Tag.ToString());
                    }

                // From here dcidDomainType is the type of the item being added, not of the parent.
                // FinddcLen and FinddcCode use it in that sense.
                if (bIsGroupTafzil)
                {
                    dcidDomainType = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil;
                }
                else
                {
                    dcidDomainType = (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
                }

                //هر گروه باید همه عضوهایش هر دو تفصیل باشند یا هر دو تفصیل گروه باشند
                select sl = new select();
                // All children of one group must share a single domain type, 98 or 99. The first
                // existing child decides which kind may be added next.
                string strSelect = @"SELECT Top 1 ac.dcidDomainType 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcidGroup = " + dcidParent.ToString() +
                @" AND ac.dcidDomainType IN (98, 99)";

                // Rows.Count > 0 with a different type means the group already holds the other
                // kind of child.
                DataTable dtTemp = sl.selected_DataTable(strSelect, "");
                if (dtTemp.Rows.Count > 0
                    && dtTemp.Rows[0][0].ToString() != dcidDomainType.ToString())
                {
                    if (dcidDomainType == (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil)
                    {
                        Message.ShowMessage("در این گروه قبلا حساب تفصیلی تعریف کرده اید و دیگر نمی توانید در این گروه گروه جدیدی ایجاد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {
                        Message.ShowMessage("در این گروه قبلا گروه تفصیل تعریف کرده اید و دیگر نمی توانید در این گروه  حساب تفصیلی جدیدی ایجاد نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }

            int dcLen = 0;
            bool needClsLen = false;
            // The length is resolved before the default code, and a false result, for a Certain
            // parent, stops the add.
            if (!FinddcLen(dcidParent, dcidDomainType, out dcLen, out needClsLen))
                return;

            Int64 dcCode = 0;
            Int64 Count = 0;
            FinddcCode(dcidParent, dcidDomainType, out dcCode, out Count);// کد جديد پيش فرض ايجاد مي شود

            // The default code is padded with zeros up to the level's digit count. Example: with
            // dcLen 4 and no existing code (dcCode 0), the result is 1 × 10^3 = 1000. With an
            // existing maximum of 1005, the result is simply 1006.
            int Ilen = dcCode.ToString().Length;
            double k = dcLen - Ilen;

            if (dcCode == 0)
            {
                dcCode = 1;
                if (dcCode.ToString().Length < dcLen)
                    dcCode = (Int64)(dcCode * Math.Pow(10, k));
            }
            else
            {
                // With an existing maximum the default is the next number, with no padding.
                dcCode = dcCode + 1;
            }

            // The capacity check compares the number of existing siblings with 10^dcLen −
            // 10^(dcLen−1), the count of codes that have exactly dcLen digits. Example: with dcLen
            // 2, that is 100 − 10 = 90 codes.
            if (dcLen != 0)
                if ((Math.Pow(10, dcLen) - Math.Pow(10, (dcLen - 1))) < Count)
                {
                    Message.ShowMessage("تعداد کد های وارد شده با توجه به تعداد ارقام مجاز برای این سطح پر شده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

            // When the level has no existing sibling to copy a length from, the length-entry
            // dialog is shown instead of the item dialog, and the new code length is set there.
            if (needClsLen)// ان صورتي که سطح جديد ايجاد مي گردد بايد طول کد مشخص گردد
            {
                // The default code computed above is not passed to this dialog.
                frm_Acc_CodeLen frm = new frm_Acc_CodeLen(dcidParent, dcidDomainType, _Level);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    // The saved item is added under nodeParent, which at the detail level may be
                    // the group of the node the user selected.
                    AddTreeNode(frm.ObjClsCoding, nodeParent);
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                }
            }
            else
            {
                // A length of -1 reaching this point means no length was fixed for the level, so
                // 19 digits is used, the maximum number of digits an Int64 can hold.
                if (dcLen == -1)
                    dcLen = 19;
                Frm_Acc_CodingNewItem frm = new Frm_Acc_CodingNewItem(_Level);
                frm.dcidParent = dcidParent;
                frm.dcLen = dcLen;
                frm.dcidDomainType = (SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab)dcidDomainType;
                // The dialog gets the parent, the length, the domain type and the default code,
                // and on Yes its ObjClsCoding becomes a new node.
                frm.DefultCode = dcCode;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    AddTreeNode(frm.ObjClsCoding, nodeParent);
                    SelvaTec.Classes.ClsFunction.RefreshFrmFastSearchCode();
                }
            }
        }

        /// <summary>
        /// With a null parent, rebuilds the whole tree: it clears the nodes, reloads dtTree for the
        /// level and the active-only flag, adds the root with Name and Tag -1, and fills it. With a
        /// parent it runs the prefix fill under that node.
        /// </summary>
        void FillTree(TreeNode tnParent, string dcid = "")
        {
            if (tnParent == null)
            {
                Creator_Tree.Nodes.Clear();

                // The rows come back for the current level, filtered by _bShowEnabel, in the code
                // order that fillTree_Fast depends on.
                dtTree = SelvaTec.Classes.cls_Acc_Coding.GetDtForTree(_Level, _bShowEnabel);

                TreeNode n = new TreeNode();
                n.Name = "-1";
                n.Tag = -1;
                n.Text = "گروه ها";
                // The root's Name "-1" and Tag -1 are the markers that newItem, FinddcCode and the
                // handlers test for.
                Creator_Tree.Nodes.Add(n);

                FillTree(n, "");

                // In search mode at the Certain level, the detail-based filter runs here. It does
                // nothing while vcRelatedCodes is empty.
                if (_bInSearchMode && _Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
                    HideUnRElatedTafzil_TreeNode(vcRelatedCodes, Creator_Tree.Nodes[0]);


                // The root's image is set after the fill. fillTree_Fast sets images only on the
                // nodes it creates.
                n.ImageIndex = 0;
                n.SelectedImageIndex = 0;

                // The image list is attached on the first fill, and later fills reuse it.
                initTreeImage();
            }
            else
                fillTree_Fast(tnParent);

        }

        /// <summary>
        /// Builds the nested tree in one pass over dtTree. It keeps a cursor node tn and its code
        /// prefix instead of looking up each row's parent.
        /// </summary>
        void fillTree_Fast(TreeNode tnParent)
        {


            if (dtTree.DefaultView != null)
            {
                TreeNode tn = tnParent;
                // The root's placeholder prefix. The first row always attaches because tn starts
                // at the root.
                string dcParentPart = "-1";

                for (int i = 0; i < dtTree.Rows.Count; i++)
                {
                    DataRow dr = dtTree.Rows[i];

                    TreeNode AddTn = new TreeNode();
                    AddTn.Name = dr["dcid"].ToString();
                    AddTn.Text = dr["vcExplain"].ToString();
                    AddTn.Tag = int.Parse(dr["dcidDomainType"].ToString());

                    string strCode = dr["dcCode"].ToString();
                    // Inactive rows get image 6 whatever their domain type.
                    if (!(bool.Parse(dr["bActive"].ToString())))
                        setNodeImage(AddTn, -1);
                    else
                    {
                        setNodeImage(AddTn, int.Parse(dr["dcidDomainType"].ToString()));
                    }

                    // A row is attached under the current node when its code starts with the
                    // current node's code, so dtTree must arrive ordered by code with each parent
                    // before its children. Example: after "1" and "101", a row "10102" goes under
                    // "101"; a following "102" makes the loop climb back to "1" and then add it
                    // there.
                    if (strCode.StartsWith(dcParentPart.Replace(" ", "")) || tn.Name == "-1")
                    {
                        // Each attached node becomes the new parent candidate, so the walk always
                        // descends into the most recently added branch first.
                        dcParentPart = strCode;
                        // The node is added before the cursor moves, so the next row is first
                        // tried as this node's child.
                        tn.Nodes.Add(AddTn);
                        tn = AddTn;
                    }
                    else
                        if (tn.Name != "-1")
                    {
                        tn = tn.Parent;
                        // The same row is tried again one level higher. Without this step-back the
                        // row that caused the climb would be skipped.
                        i--;// تکرار به اندازه يک واحد به عقب انجام گردد
                        // The prefix is read from the part of the node text after the last
                        // underscore. This holds only for nodes whose text ends in "_code", which
                        // is the form AddTreeNode and the edit path produce.
                        dcParentPart = tn.Text.Split('_')[tn.Text.Split('_').Length - 1];
                    }
                    else
                    {
                        // Reaching the root without a matching prefix ends the whole fill. Every
                        // later row is left out of the tree.
                        return; // رکورد جدیدی که اضافه شده با ریشه متغایر شده و نباید نمایش داده شود 
                    }
                }
            }
        }

        /// <summary>
        /// Appends a node for a newly saved account without reloading. Its text uses the
        /// explanation_code form, and its image follows its domain type. It goes at the end of the
        /// parent's children, so siblings are in insertion order until the next full FillTree.
        /// </summary>
        void AddTreeNode(SelvaTec.Classes.cls_Acc_Coding ObjClsCoding, TreeNode ParentNode)
        {
            TreeNode AddTn = new TreeNode();
            AddTn.Name = ObjClsCoding.dcid.ToString();
            AddTn.Text = ObjClsCoding.vcExplain + "_" + ObjClsCoding.dcCode.ToString();
            AddTn.Tag = ObjClsCoding.dcidDomainType;
            setNodeImage(AddTn, (int)ObjClsCoding.dcidDomainType);
            ParentNode.Nodes.Add(AddTn);
        }

        private static string ToSafeCodeList(string codes)
        {
            // Only items that parse as Int64 are kept, so the list can be placed inside SQL IN
            // clauses. An empty or fully invalid input returns "", which turns the filter off.
            if (string.IsNullOrEmpty(codes))
                return "";

            List<string> lstCodes = new List<string>();
            // Example: " 12, x,0034" gives "12,34": blanks are trimmed, non-numbers are dropped,
            // and leading zeros are lost in the Int64 round trip.
            foreach (string item in codes.Split(','))
            {
                long value;
                if (long.TryParse(item.Trim(), out value))
                    lstCodes.Add(value.ToString());
            }

            return string.Join(",", lstCodes);
        }

        /// <summary>
        /// Loads the grid for the current level. The Certain level lists Certain rows (84) with
        /// group and General names, or in General mode the General code and name for each Certain
        /// row. The detail level lists detail rows with up to three ancestor groups. The list
        /// filter narrows Certain rows by detail relations, and TafzillNumber narrows detail rows
        /// by the Certain row's relation list.
        /// </summary>
        void FillGrid(Int64 dcCode, int TafzillNumber = -1, string strFilterSertainCode = "")
        {
            select sl = new select();
            string strSelect = "";

            // Cleaning runs before any branch, so an input with no numbers turns the relation
            // prelude off.
            strFilterSertainCode = ToSafeCodeList(strFilterSertainCode);

            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
            {
                if (_LevelTempforGeneral == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
                {
                    if (strFilterSertainCode != "")
                    {
                        // This splits the comma-joined vcIdRelation_1 values of the chosen detail
                        // accounts into @Result. @Count = 0 then means no relation exists, and the
                        // filter that follows lets every row through.
                        strSelect = @"DECLARE @input VARCHAR(MAX) 
 DECLARE @Count INT=0 
SELECT @input = COALESCE(@input + ',', '') + CONVERT(NVARCHAR(MAX), ac.vcIdRelation_1) 
FROM   tbl_Acc_Coding ac 
WHERE  ISNULL(ac.vcIdRelation_1, '') <> '' 
 AND ac.dcidDomainType = 99 
 AND ac.dcCode IN (" + strFilterSertainCode + @")ORDER BY 
       ac.vcIdRelation_1 
 
DECLARE @ind INT = 0 
DECLARE @Result TABLE(VALUE BIGINT) 
DECLARE @str VARCHAR(20) 
SET @ind = CHARINDEX(',', @input) 
WHILE @ind > 0 
BEGIN 
    SET @str = SUBSTRING(@input, 1, @ind -1) 
    SET @input = SUBSTRING(@input, @ind + 1, LEN(@input) -@ind) 
    INSERT INTO @Result 
    VALUES 
      ( 
        @str 
      ) 
    SET @ind = CHARINDEX(',', @input) 
END 
SET @str = @input 
INSERT INTO @Result 
VALUES 
  ( 
    @str 
  ) 
  SELECT @Count=COUNT(*) FROM @Result   WHERE [VALUE] IS NOT NULL 
";

                    }                     
                    // The General variant returns General code and name columns on Certain rows.
                    // DISTINCT collapses them to one row per Certain dcid, so duplicates are still
                    // possible.
                    strSelect += @"SELECT Distinct   
       ac.dcid, 
       ac.dcidGroup, 
       CAST(tblGeneral.dcCode AS NVARCHAR(20))  AS dcCode, 
       tblGeneral.vcExplain, 
       tblGroup.vcExplain               AS GroupName, 
       ac.dcidDomainType, 
       ac.bActive
FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding tblGroup 
            ON  tblGroup.dcCode = ac.dcidGroup 
                      AND tblGroup.dcidDomainType = 82 
       LEFT JOIN tbl_Acc_Coding tblGeneral 
            ON  tblGeneral.dcidGeneral = ac.dcidGeneral 
            AND tblGeneral.dcidGroup=ac.dcidGroup 
            AND tblGeneral.dcidDomainType = 83 
WHERE  ac.dcidDomainType = 84 
";

                    // The condition is added only when the prelude above ran, so @Count and
                    // @Result are always declared where they are used.
                    if (strFilterSertainCode != "" && !bShowAll)
                    {
                        strSelect += " and ( @Count = 0 or ac.dcid IN (SELECT DISTINCT *  FROM   @Result) )";
                    }

                    // The active-only condition is appended last, after the relation filter.
                    if (this._bShowEnabel)
                        strSelect += " and ac.bActive = 1";



                    DataTable dt = sl.selected_DataTable(strSelect, "");

                    // Key columns get width 0 and an empty header, but selectCode and the button
                    // handlers still read them by name.
                    Creator_Grid.DataSource = dt;
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidGroup", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "GroupName", 150, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain", 0, "کل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    // The code column is set up through Creator_Grid.Gv with the grid's Code
                    // column type.
                    ClsGridFunction.InitColumn(this.Creator_Grid.Gv, "dcCode", 150, "کد", true, true, true, BraroRio.SelvivikGrid.ColumnType.Code);

                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidDomainType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "bActive", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    Creator_Grid.Gv.Columns["GroupName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Creator_Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Creator_Grid.Gv.Columns["dcCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    Creator_Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    if (strFilterSertainCode != "")
                    {
                        strSelect = @"DECLARE @input VARCHAR(MAX) 
 DECLARE @Count INT=0 
SELECT @input = COALESCE(@input + ',', '') + CONVERT(NVARCHAR(MAX), ac.vcIdRelation_1) 
FROM   tbl_Acc_Coding ac 
WHERE  ISNULL(ac.vcIdRelation_1, '') <> '' 
 AND ac.dcidDomainType = 99 
 AND ac.dcCode IN (" + strFilterSertainCode + @")ORDER BY 
       ac.vcIdRelation_1 
 
DECLARE @ind INT = 0 
DECLARE @Result TABLE(VALUE BIGINT) 
DECLARE @str VARCHAR(20) 
SET @ind = CHARINDEX(',', @input) 
WHILE @ind > 0 
BEGIN 
    SET @str = SUBSTRING(@input, 1, @ind -1) 
    SET @input = SUBSTRING(@input, @ind + 1, LEN(@input) -@ind) 
    INSERT INTO @Result 
    VALUES 
      ( 
        @str 
      ) 
    SET @ind = CHARINDEX(',', @input) 
END 
SET @str = @input 
INSERT INTO @Result 
VALUES 
  ( 
    @str 
  ) 
  SELECT @Count=COUNT(*) FROM @Result   WHERE [VALUE] IS NOT NULL 
";
                    }
                    // Here dcCode is the Certain row's own code, unlike the General variant, which
                    // shows the General code.
                    strSelect += @"SELECT ac.dcid, 
       ac.dcidGroup, 
       CAST(ac.dcCode AS NVARCHAR(20))  AS dcCode, 
       ac.vcExplain, 
       tblGeneral.vcExplain             AS GeneralName, 
       tblGroup.vcExplain               AS GroupName, 
       ac.dcidGeneral, 
       ac.dcidCertain, 
       ac.dcidDomainType , 
       ac.bActive
FROM   tbl_Acc_Coding ac 
       LEFT JOIN tbl_Acc_Coding tblGroup 
            ON  tblGroup.dcCode = ac.dcidGroup 
                      AND tblGroup.dcidDomainType = 82 
       LEFT JOIN tbl_Acc_Coding tblGeneral 
            ON  tblGeneral.dcidGeneral = ac.dcidGeneral 
            AND tblGeneral.dcidGroup=ac.dcidGroup 
            AND tblGeneral.dcidDomainType = 83 
WHERE  ac.dcidDomainType = 84 
";
                    // The relation condition needs @Count and @Result, so it is used under the
                    // same condition as the prelude.
                    if (strFilterSertainCode != "" && !bShowAll)
                    {
                        strSelect += " and ( @Count = 0 or ac.dcid IN (SELECT DISTINCT *  FROM   @Result) )";
                    }

                    if (this._bShowEnabel)
                        strSelect += " and ac.bActive = 1";

                    DataTable dt = sl.selected_DataTable(strSelect, "");

                    Creator_Grid.DataSource = dt;
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidGroup", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "GroupName", 150, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidGeneral", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "GeneralName", 150, "کل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidCertain", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain", 0, "معین", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid.Gv, "dcCode", 150, "کد", true, true, true, BraroRio.SelvivikGrid.ColumnType.Code);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "dcidDomainType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    ClsGridFunction.InitColumn(this.Creator_Grid, "bActive", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                    Creator_Grid.Gv.Columns["GroupName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Creator_Grid.Gv.Columns["GeneralName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Creator_Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    Creator_Grid.Gv.Columns["dcCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    Creator_Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            else if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
            {
                // This query produces two result sets. Table 0 is the Certain row carrying the
                // vcIdRelation lists, and table 1 is the detail list.
                strSelect = @"SELECT ac.dcid, 
       ac.dcCode, 
       ac.vcIdRelatedCollection, 
       ac.vcIdRelation_1, 
       ac.vcIdRelation_2, 
       ac.vcIdRelation_3 ,
       ac.bActive
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcCode = " + dcCode.ToString() + @" 
       AND ac.dcidDomainType = 84 
";
                // The active-only condition on the Certain row means an inactive Certain row gives
                // table 0 no rows, and then no relation list is applied.
                if (this._bShowEnabel)
                    strSelect += " and ac.bActive = 1";

                // The same active-only rule applied to the detail rows, through the ac1 alias
                // inside the @temp insert.
                string strOtherQuery = "";
                if (this._bShowEnabel)
                {
                    strOtherQuery = " and ac1.bActive = 1";
                }

                // Detail rows are walked up to three ancestors. The UNION shifts the columns so
                // that dcCode4 always holds the outermost group, whatever the depth.
                strSelect += @"DECLARE @temp AS TABLE ( 
                       dcid INT, 
                       dcCode4 BIGINT, 
                       vcExplain4 NVARCHAR(MAX), 
                       dcCode3 BIGINT,	-- code 3 
                       vcExplain3 NVARCHAR(MAX), 
                       dcCode2 BIGINT,	-- code 2 
                       vcExplain2 NVARCHAR(MAX), 
                       dcCode1 BIGINT,	-- code 2 
                       vcExplain1 NVARCHAR(MAX), 
                       bActive BIT 
                   ) 
            
           INSERT INTO @temp 
           SELECT ac1.dcid, 
           ac4.dcCode,	-- code 4 
                  ac4.vcExplain, 
                  ac3.dcCode,	-- code 3 
                  ac3.vcExplain, 
                  ac2.dcCode,	-- code 2 
                  ac2.vcExplain, 
                  ac1.dcCode,	-- code 2 
                  ac1.vcExplain,
                  ac1.bActive
           FROM   tbl_Acc_Coding ac1 
                  LEFT JOIN tbl_Acc_Coding ac2 
                       ON  ac1.dcidGroup = ac2.dcid 
                  LEFT JOIN tbl_Acc_Coding ac3 
                       ON  ac2.dcidGroup = ac3.dcid 
                  LEFT JOIN tbl_Acc_Coding ac4 
                       ON  ac3.dcidGroup = ac4.dcid 
           WHERE  ac1.dcidDomainType = 99 
" + strOtherQuery +
@"SELECT t.dcid,
       t.dcCode1 AS dcCode,
       t.vcExplain1 as vcExplain,
       t.dcCode4,
       t.vcExplain4,
       t.dcCode3,
       t.vcExplain3,
       t.dcCode2,
       t.vcExplain2,
       t.bActive
FROM @temp t
WHERE t.dcCode4 IS NOT NULL
      AND t.dcCode3 IS NOT NULL
      AND t.dcCode2 IS NOT NULL
      AND t.dcCode1 IS NOT NULL
UNION ALL
SELECT t.dcid,
  t.dcCode1 AS dcCode,
       t.vcExplain1 as vcExplain,
       t.dcCode3,
       t.vcExplain3,
       t.dcCode2,
       t.vcExplain2,
       NULL,
       NULL,
       t.bActive
FROM @temp t
WHERE t.dcCode4 IS NULL
      AND t.dcCode3 IS NOT NULL
UNION ALL
SELECT t.dcid,
  t.dcCode1 AS dcCode,
       t.vcExplain1 as vcExplain,
       t.dcCode2,
       t.vcExplain2,
       NULL,
       NULL,
       NULL,
       NULL,
       t.bActive
FROM @temp t
WHERE t.dcCode4 IS NULL
      AND t.dcCode3 IS NULL
      AND t.dcCode2 IS NOT NULL; ";

                // selected returns every result set as a DataSet: index 0 holds the Certain row
                // and index 1 the detail list.
                DataSet ds = sl.selected(strSelect);
                DataTable dtLabels = ds.Tables[0];
                DataTable dt = ds.Tables[1];
                Creator_Grid.DataSource = dt;
                
                ClsGridFunction.InitColumn(this.Creator_Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                // dcCode4 is set up hidden, but selectCode reads it for SelectedCodeGroup.
                ClsGridFunction.InitColumn(this.Creator_Grid, "dcCode4", 0, "کد", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(this.Creator_Grid, "dcCode3", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(this.Creator_Grid, "dcCode2", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                ClsGridFunction.InitColumn(this.Creator_Grid, "dcCode", 150, "کد", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain4", 100, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain3", 100, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain2", 100, "گروه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);
                ClsGridFunction.InitColumn(this.Creator_Grid, "vcExplain", 0, "تفصیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                ClsGridFunction.InitColumn(this.Creator_Grid, "bActive", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Text, false);

                Creator_Grid.Gv.Columns["vcExplain4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Creator_Grid.Gv.Columns["vcExplain3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Creator_Grid.Gv.Columns["vcExplain2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Creator_Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Creator_Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Creator_Grid.Gv.Columns["dcCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The filter is set on the DataView's RowFilter, so dt keeps every row and a later
                // load with show-all on clears the filter.
                if (bShowAll == false)
                {
                    if (dtLabels != null && dtLabels.Rows.Count > 0)
                    {
                        string vcIdRelation = "";
                        // TafzillNumber picks which of the three relation lists filters the grid.
                        // Any other value applies no filter.
                        if (TafzillNumber != -1)
                        {
                            if (TafzillNumber == 1)
                                vcIdRelation = dtLabels.Rows[0]["vcIdRelation_1"].ToString();
                            if (TafzillNumber == 2)
                                vcIdRelation = dtLabels.Rows[0]["vcIdRelation_2"].ToString();
                            if (TafzillNumber == 3)
                                vcIdRelation = dtLabels.Rows[0]["vcIdRelation_3"].ToString();

                            if (vcIdRelation != null && vcIdRelation != "")
                            {
                                // Storing the list lets the tree apply the same pruning when the
                                // user switches to it.
                                vcRelatedCodes = vcIdRelation;
                                // vcIdRelation goes into the RowFilter unchecked, so it must be a
                                // comma-separated list of numbers.
                                dt.DefaultView.RowFilter = " dcCode in (" + vcIdRelation + ")";
                            }
                        }
                    }
                }
                else
                    dt.DefaultView.RowFilter = "";

            }

        }

        /// <summary>
        /// Syncs the activate button and the property label with the newly selected node. The root,
        /// named "-1", is skipped, so the buttons keep the previous node's state.
        /// </summary>
        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Creator_Tree.SelectedNode.Name != "-1")
            {
                try
                {
                    select sl = new select();
                    string stl = @"SELECT ac.bActive 
FROM   tbl_Acc_Coding ac 
WHERE  ac.dcid = " + Creator_Tree.SelectedNode.Name;

                    // The button state is read from the database for each selection. Any failure
                    // keeps the previous state.
                    if (sl.selected_DataTable(stl, "").Rows[0][0].ToString() == "True")
                    {
                        btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_y;
                        lbActive.Text = "غیر فعال";
                    }
                    else
                    {
                        btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_n;
                        lbActive.Text = " فعال";
                    }
                }
                catch
                {
                }

                try
                {
                    // Only the two detail domain types change the label; other types leave it as
                    // it was.
                    switch ((SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab)int.Parse(Creator_Tree.SelectedNode.Tag.ToString()))
                    {
                        case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil:
                            lbProperty.Text = "شناسنامه";
                            break;
                        case SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil:
                            lbProperty.Text = "اطلاعات تکمیلی";
                            break;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Double-click acts only in search mode, and selectCode itself ignores group nodes.
        /// </summary>
        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (_bInSearchMode)
                this.selectCode();
        }


        /// <summary>
        /// Calls selectCode in any mode. selectCode does nothing unless search mode or check-box
        /// mode is on.
        /// </summary>
        private void Grid_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            selectCode();
        }

        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter with a selected row confirms the row the same way a double-click does.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Creator_Grid.SelectedRows.Count > 0) && (e.KeyData == System.Windows.Forms.Keys.Return))
            {
                selectCode();
            }
        }

        /// <summary>
        /// Flips bShowAll and reloads the visible view. The tree is rebuilt and pruned again from
        /// vcRelatedCodes when show-all turns off. The grid reloads with the stored code, relation
        /// number and Certain filter, which FillGrid now skips or applies.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            if (bShowAll)
            {
                bShowAll = false;
                lbSelectAll.Text = "همه حسابها";
            }
            else
            {
                this.lbSelectAll.Text = "فیلتر";
                bShowAll = true;
            }



            if (Creator_Tree.Visible)
            {
                FillTree(null);
                if (bShowAll == false && vcRelatedCodes != "")
                    if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                        HideUnRElatedTafzil_TreeNode(vcRelatedCodes, Creator_Tree.Nodes[0]);
                    else
                        HideUnRelatedCertain_TreeNode(vcRelatedCodes, Creator_Tree.Nodes[0]);
            }
            else
            {
                FillGrid(_dcCode, _dcTafzilNumber, _strFillterCertain);
            }
        }

        /// <summary>
        /// Switches between active-only and all accounts and reloads the visible view. The tree
        /// reload does not prune again from vcRelatedCodes, unlike btnShowAll_Click.
        /// </summary>
        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            if (_bShowEnabel)
            {
                this.lbSabeghe.Text = "وضعیت";
                _bShowEnabel = false;
            }
            else
            {
                this.lbSabeghe.Text = "سابقه";
                _bShowEnabel = true;
            }

            if (Creator_Tree.Visible)
            {
                FillTree(null);
            }
            else
            {
                FillGrid(_dcCode, _dcTafzilNumber);
            }


        }

        /// <summary>
        /// The images are added in pairs, closed then open. The expand and collapse handlers rely
        /// on this by adding or subtracting 1 from the index.
        /// </summary>
        void initTreeImage()
        {
            // Index pairs: 0/1 green, 2/3 red, 4/5 blue and 6/7 yellow. setNodeImage always picks
            // the even, closed index.
            if (this.lstImage.Images.Count == 0)
            {
                System.Drawing.Image img_Gr = global::SelvaTec.Properties.Resources.Arrow_Right_Green;
                System.Drawing.Image img_Gr_Open = global::SelvaTec.Properties.Resources.Arrow_Down_Green;


                System.Drawing.Image img_R = global::SelvaTec.Properties.Resources.Arrow_Right_Red;
                System.Drawing.Image img_R_Open = global::SelvaTec.Properties.Resources.Arrow_Down_Red;


                System.Drawing.Image img_B = global::SelvaTec.Properties.Resources.Arrow_Right_Blue;
                System.Drawing.Image img_B_Open = global::SelvaTec.Properties.Resources.Arrow_Down_Blue;


                System.Drawing.Image img_Y = global::SelvaTec.Properties.Resources.Arrow_Right_Yelow;
                System.Drawing.Image img_Y_Open = global::SelvaTec.Properties.Resources.Arrow_Down_Yelow;

                this.lstImage.Images.Add(img_Gr);
                this.lstImage.Images.Add(img_Gr_Open);

                this.lstImage.Images.Add(img_R);
                this.lstImage.Images.Add(img_R_Open);

                this.lstImage.Images.Add(img_B);
                this.lstImage.Images.Add(img_B_Open);

                this.lstImage.Images.Add(img_Y);
                this.lstImage.Images.Add(img_Y_Open);

                // The list is attached to the tree only once, inside the same first-call guard.
                Creator_Tree.ImageList = lstImage;
            }
        }

        /// <summary>
        /// Maps a domain type to the closed image of a pair. Group and GroupTafzil share 0, General
        /// and Tafzil share 2, Certain uses 4, and inactive nodes use 6.
        /// </summary>
        public void setNodeImage(TreeNode node, int Domain)
        {


            switch (Domain)
            {
                case (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Group:
                    node.SelectedImageIndex = 0;
                    node.ImageIndex = 0;
                    break;
                case (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.General:
                    node.SelectedImageIndex = 2;
                    node.ImageIndex = 2;
                    break;
                case (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain:
                    node.SelectedImageIndex = 4;
                    node.ImageIndex = 4;
                    break;
                case (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.GroupTafzil:
                    node.SelectedImageIndex = 0;
                    node.ImageIndex = 0;
                    break;
                case (int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil:
                    node.SelectedImageIndex = 2;
                    node.ImageIndex = 2;
                    break;
                // Index 6 marks an inactive node. Unknown domains leave the image unchanged.
                case -1:
                    node.SelectedImageIndex = 6;
                    node.ImageIndex = 6;
                    break;
            }
        }

        /// <summary>
        /// Moves to the open image by adding 1. Example: a Certain node at 4 shows 5 when expanded
        /// and 4 again when collapsed. Only ImageIndex changes; SelectedImageIndex keeps the closed
        /// image.
        /// </summary>
        private void Tree_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = e.Node.ImageIndex + 1;

            // The node's code is recorded on expand, and the list can hold duplicates.
            LstExpandedNodes.Add(e.Node.Text.Split('_')[e.Node.Text.Split('_').Length - 1]);
        }

        private void Tree_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = e.Node.ImageIndex - 1;

            // Subtracting 1 undoes the expand step, so each node returns to the even index that
            // setNodeImage gave it.
            LstExpandedNodes.Remove(e.Node.Text.Split('_')[e.Node.Text.Split('_').Length - 1]);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Prints the whole dtTree, including nodes that pruning removed from the tree, with a
        /// title chosen by the level. Copy takes every row, whatever RowFilter selectCode left on
        /// the view.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            SelnoLix.Cls.ClsPrint cls = new SelnoLix.Cls.ClsPrint();
            DataSet ds = new DataSet();
            // The tree's table is copied because a DataTable can belong to only one DataSet at a
            // time.
            ds.Tables.Add(dtTree.Copy());

            if (this._Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                ClsPrint.Print(ClsPrint.bDesigner, ds, ClsPrint.Print_Name.Accont, "کدینگ حساب های تفصیل", false);
            else
                ClsPrint.Print(ClsPrint.bDesigner, ds, ClsPrint.Print_Name.Accont, "کدینگ حساب های  کل و معین", false);
        }

        /// <summary>
        /// Enter on the tree confirms the selection in search mode, like a double-click.
        /// </summary>
        private void Tree_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && _bInSearchMode)
                selectCode();
        }

        /// <summary>
        /// Opens frm_Acc_ShowCertain for the selected Certain or detail account, with the domain
        /// chosen by the level. In search mode an OK result stores the dialog's SelectedCode_1 in
        /// SelectedCode_2 and completes the selection through selectCode.
        /// </summary>
        private void btn_ShowMoen_Click(object sender, EventArgs e)
        {
            SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab domain;
            if (_Level == SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
                domain = SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil;
            else
                domain = SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain;

            if (Creator_Grid.Visible)
            {
                if (Creator_Grid.SelectedRows.Count > 0)
                {
                    // SelectedCode is overwritten even when the user then cancels the dialog, and
                    // selectCode reads it again from the row anyway.
                    SelectedCode = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode"].Value.ToString());
                    frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(domain, SelectedCode);
                    frm.ShowDialog();
                    if (_bInSearchMode && frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        SelectedCode_2 = frm.SelectedCode_1;
                        this.selectCode();
                    }
                }
            }
            else
                if (Creator_Tree.SelectedNode != null)
                {
                    // Only leaf accounts, Certain or Tafzil, open the usage list; group nodes are
                    // ignored.
                    if ((Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain).ToString())
                    || (Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil).ToString()))
                    {

                        string[] dcCode = Creator_Tree.SelectedNode.Text.Split('_');
                        SelectedCode = Int64.Parse(dcCode[dcCode.Length - 1]);
                        frm_Acc_ShowCertain frm = new frm_Acc_ShowCertain(domain, SelectedCode);
                        frm.ShowDialog();
                        if (_bInSearchMode && frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            SelectedCode_2 = frm.SelectedCode_1;
                            this.selectCode();
                        }
                    }
                }
        }

        private void btn_ShowMoen_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the objects related to the selected leaf account in
        /// frm_Acc_ObjectList_Related_Tafsillcs. It overwrites SelectedCode but does not close the
        /// form.
        /// </summary>
        private void btnRelation_Click(object sender, EventArgs e)
        {
            if (Creator_Grid.Visible)
            {
                if (Creator_Grid.SelectedRows.Count > 0)
                {
                    SelectedCode = Int64.Parse(Creator_Grid.SelectedRows[0].Cells["dcCode"].Value.ToString());
                    frm_Acc_ObjectList_Related_Tafsillcs frm = new frm_Acc_ObjectList_Related_Tafsillcs(SelectedCode, _Level);
                    frm.ShowDialog();
                }
            }
            else
                if (Creator_Tree.SelectedNode != null)
                {
                    if ((Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain).ToString())
                    || (Creator_Tree.SelectedNode.Tag.ToString() == ((int)SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab.Tafzil).ToString()))
                    {

                        string[] dcCode = Creator_Tree.SelectedNode.Text.Split('_');
                        SelectedCode = Int64.Parse(dcCode[dcCode.Length - 1]);
                        frm_Acc_ObjectList_Related_Tafsillcs frm = new frm_Acc_ObjectList_Related_Tafsillcs(SelectedCode, _Level);
                        frm.ShowDialog();
                    }
                }

        }

        /// <summary>
        /// Syncs the activate button with the bActive cell of the first selected row. With no
        /// selected row the index throws and the catch keeps the previous state.
        /// </summary>
        private void Creator_Grid_RowEnter(object sender, EventArgs e)
        {

            try
            {
                // The bit column arrives as a bool; a DBNull value makes the cast throw, which the
                // catch ignores.
                if ((bool)Creator_Grid.SelectedRows[0].Cells["bActive"].Value)
                {
                    btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_y;
                    lbActive.Text = "غیر فعال";
                }
                else
                {
                    btnActive.Type = BraroRio.Controls.Button_Material.EnuFloutIconType.Active_n;
                    lbActive.Text = "فعال";
                }
            }
            catch
            {
            }
        }

        private void lb_ShowMoen_Click(object sender, EventArgs e)
        {

        }

        #region CheckNodeAndCode
        /// <summary>
        /// Builds the multi-select result. It walks the tree for checked nodes of the requested
        /// level, then writes each node's code to vcSelectedCodes and one row per node to
        /// dtSelectedItem.
        /// </summary>
        private void SelectCodeInTreeWithCheck()
        {
            selectedNode.Clear();
            // dtTree.Clone copies the schema only, so dtSelectedItem gets the same columns with no
            // rows.
            dtSelectedItem = dtTree.Clone();

            GetelectedCode(Creator_Tree.Nodes[0]);

            foreach (TreeNode node in selectedNode)
            {
                // vcSelectedCodes is appended to, never reset, so a second selection adds to the
                // first.
                vcSelectedCodes += node.Text.Split('_')[node.Text.Split('_').Length - 1] + ",";

                DataRow dr = dtSelectedItem.NewRow();
                // vcExplain gets the whole node text, code included, not only the explanation
                // part.
                dr["dcid"] = int.Parse(node.Name);
                dr["vcExplain"] = node.Text;
                dr["dcCode"] = long.Parse(node.Text.Split('_')[node.Text.Split('_').Length - 1]);
                dr["dcidDomainType"] = int.Parse(node.Tag.ToString());
                dtSelectedItem.Rows.Add(dr);


            }

            // Removes only the last comma. Example: "1101,1203," becomes "1101,1203".
            if (vcSelectedCodes.Contains(","))
            {
                vcSelectedCodes = vcSelectedCodes.Remove(vcSelectedCodes.Length - 1);
            }

            // The dialog result is set but the form is not closed here, unlike the
            // single-selection path.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        /// <summary>
        /// Recursive pre-order walk over every node below the given node. The root itself is never
        /// tested, only its descendants.
        /// </summary>
        private void GetelectedCode(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Only checked nodes of the requested level are collected, but the walk continues
                // through unchecked parents.
                if (child.Checked && child.Tag.ToString() == dclevel.ToString())
                {
                    selectedNode.Add(child);
                }

                if (child.Nodes.Count > 0)
                {
                    GetelectedCode(child);
                }
            }
        }
        #endregion

        /// <summary>
        /// Unchecking a parent unchecks every descendant as well, while checking a child never
        /// changes its parent.
        /// </summary>
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked raises AfterCheck again for each child, so the state cascades down
            // the whole subtree.
            foreach (var item in e.Node.Nodes)
            {
                ((TreeNode)item).Checked = (e.Node.Checked);
            }
            
        }
    }
}
