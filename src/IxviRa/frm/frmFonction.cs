/*
 * Lets the user view and edit, for one salary list and rule, a value per employee and per rule
 * function in the current period. The constructor fills the salary-list and period combos. Picking
 * a salary list loads that list's rules into cboRoles, and picking a rule calls LoadGridFunction,
 * which builds a pivot grid with one editable column per rule-function relation. LoadGridFunction
 * also stores the relation ids in _dtColumnsName, which BrnSave_Click needs to map each grid
 * column back to its relation. For that reason a rule must be loaded before saving. Saving sends
 * every cell as a table-valued parameter to one MERGE into slr.tblFunctionValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraroRio;
using BraroRio.SelvivikGrid;
using IxviRa.cls;

namespace IxviRa.frm
{
    /// <summary>
    /// lbFormText, which is set in InitializeComponent, is inherited from ZARA.ZARAForm.
    /// </summary>
    public class frmPersonelFonction : ZARA.ZARAForm
    {
        /// <summary>
        /// Holds the second result set of the last successful LoadGridFunction, with dcid and
        /// vcName per function relation. It is null before any load and after a load that returned
        /// no function columns.
        /// </summary>
        private System.Data.DataTable _dtColumnsName;
        /// <summary>
        /// The constructor argument is assigned after binding, and
        /// CboSalaryList_SelectedValueChanged overwrites it on every later selection.
        /// LoadGridFunction reads the combo's SelectedValue, not this field.
        /// </summary>
        private int _dcidSalaryList = 0;
        /// <summary>
        /// Seeded from ClsConstants.dcidPeriod and then updated by CboPeriods_SelectedValueChanged.
        /// </summary>
        private int _dcidPeriod = 0;
        /// <summary>
        /// dcidSalary picks the salary list that is selected first. The grid stays empty until the
        /// rule combo gets a value.
        /// </summary>
        public frmPersonelFonction(int dcidSalary)
        {
            // This runs first so that the SelectedValueChanged handlers are already wired when the
            // combos are bound below.
            InitializeComponent();

            _dcidPeriod = ClsConstants.dcidPeriod;

            // Binding a DataSource raises SelectedValueChanged. The handlers catch a failed cast
            // while the lists are still filling.
            using (db_SalaryEntities db = new db_SalaryEntities())
            {
                // ToList runs the query before the context is disposed, so the bound lists do not
                // need the open context. Rows with bDel set are left out.
                List<tblSalaryList> _lst1 =
                    db.tblSalaryLists.Where(q => q.bDel == false).ToList();
                cboSalaryList.DataSource = _lst1;
                cboSalaryList.DisplayMember = "vcName";
                cboSalaryList.ValueMember = "dcid";

                List<tblPeriod> _lst2 = db.tblPeriods.Where(q => q.bDel == false).ToList();
                cboPeriods.DataSource = _lst2;
                cboPeriods.DisplayMember = "vcName";
                cboPeriods.ValueMember = "dcid";
            }

            _dcidSalaryList = dcidSalary;
            // Zero or less keeps the first list that binding selected.
            if (_dcidSalaryList > 0)
            {
                // Selecting a different id raises SelectedValueChanged again, which reloads
                // cboRoles for this list and in turn reloads the grid.
                cboSalaryList.SelectedValue = _dcidSalaryList;
            }

            // This raises CboPeriods_SelectedValueChanged, which copies the id into _dcidPeriod.
            cboPeriods.SelectedValue = ClsConstants.dcidPeriod;
            // A closed period can still be viewed, but the save button is hidden.
            if (ClsConstants.bIsClosedPeriod)
            {
                brnSave.Visible = false;
            }
        }

        /// <summary>
        /// dcidRole is the rule id from cboRoles. The rows come from persons in the selected salary
        /// list who hold this rule in the period.
        /// </summary>
        private void LoadGridFunction(int dcidRole)
        {

            // Builds a dynamic pivot: one row per employee on the rule, with one column per
            // rule-function relation. Each column is named by that relation's dcid as text. The
            // second result set lists those same dcids with their function names. FOR XML PATH
            // joins the ids and STUFF drops the leading comma, so dcids 7 and 9 give "[7],[9]" and
            // "isnull([7] , 0.0) as [7], isnull([9] , 0.0) as [9]". The period here is
            // ClsConstants.dcidPeriod, not the cboPeriods selection.
            string vcCommand = "DECLARE @dcidRule INT= " + dcidRole.ToString() + ";\n" +
                               "DECLARE @dcidPeriod INT= " + ClsConstants.dcidPeriod.ToString() + ";\n" +
                               "DECLARE @dcidSalary INT= " + cboSalaryList.SelectedValue?.ToString() + " ;\n" +
                               "DECLARE @vcdcidRule_Function NVARCHAR(MAX);\n" +
                               "SET @vcdcidRule_Function =\n" +
                               "(\n" +
                               "    SELECT STUFF(\n" +
                               "(\n" +
                               "    SELECT ','+'['+CAST(trrf.dcid AS NVARCHAR(20))+']'\n" +
                               "    FROM slr.tblRelation_Rule_Function trrf\n" +
                               "    WHERE dcidRule = @dcidRule \n" +
                               "     AND bDel=0\n" +
                               "\tAND dcidPeriod=@dcidPeriod\n" +
                               "\t FOR XML PATH('')\n" +
                               "), 1, 1, '') AS Txt\n" +
                               ");\n" +
                               "\n" +
                               "\n" +
                               "declare @vcdcid nvarchar(Max)\n" +
                               "SET @vcdcid =\n" +
                               "(\n" +
                               "    SELECT STUFF(\n" +
                               "(\n" +
                               "    SELECT ','+' isnull(['+CAST(trrf.dcid AS NVARCHAR(20))+'] , 0.0) as ['+CAST(trrf.dcid AS NVARCHAR(20))+']'\n" +
                               "    FROM slr.tblRelation_Rule_Function trrf\n" +
                               "    WHERE dcidRule = @dcidRule \n" +
                               "     AND bDel=0\n" +
                               "\tAND dcidPeriod=@dcidPeriod\n" +
                               "\t FOR XML PATH('')\n" +
                               "), 1, 1, '') AS Txt\n" +
                               ");\n" +
                               "\n" +
                               "\n" +
                               "DECLARE @com NVARCHAR(MAX)= N'SELECT \n" +
                               "       vcName,dcidRulePerson,'+@vcdcid +'\n" +
                               "FROM ( SELECT tc.vcFirstName + '' '' + tc.vcLastName AS vcName, trrp.dcid as dcidRulePerson,trrf.dcid as dcidRuleFuction, tfv.dcValue as dcValue " +

                               " from slr.tblRelation_Personel_List trpl\n" +
                               "     INNER JOIN slr.tblRelation_Rule_Person trrp ON trrp.dcidPerson = trpl.dcidPersonel AND trrp.dcidPeriod='+CAST(@dcidPeriod AS NVARCHAR(MAX))+'\n" +
                               "     INNER JOIN slr.tblRelation_Rule_Function trrf ON trrp.dcidRule = trrf.dcidRule\t   AND trrf.dcidPeriod='+CAST(@dcidPeriod AS NVARCHAR(MAX))+'\n" +
                               "     LEFT JOIN slr.tblFunctionValues tfv ON tfv.dcidRelationRule_Person = trrp.dcid\n                                            AND tfv.dcidRelationRule_Function = trrf.dcid\tAND tfv.bDel  =0 \n"+
                                 
                               "\tINNER JOIN slr.tbl_Personels tp ON trrp.dcidPerson = tp.dcid\n" +
                               "     INNER JOIN tblClient tc ON tp.dcidClient = tc.dcid \n" +
                               "\tWHERE  trpl.bDel = 0  AND trrp.bDel = 0   AND trrf.bDel = 0  AND trpl.dcidSalaryList = '+CAST(@dcidSalary AS NVARCHAR(MAX))+' AND trpl.dcidPeriod='+CAST(@dcidPeriod AS NVARCHAR(MAX))+' AND trrp.dcidRule='+CAST(@dcidRule AS NVARCHAR(MAX))+' ) p\n" +
                               "\t\t\t\t\t\t\t\tpivot ( max( p.dcValue)   for p.dcidRuleFuction in ('+@vcdcidRule_Function+')) as pvt  ';\n" +
                               "\n" +
                               "EXEC sp_executesql\n" +
                               "     @com;\n" +
                               "SELECT trrf.dcid,\n" +
                               "       tf.vcName\n" +
                               "FROM slr.tblRelation_Rule_Function trrf\n" +
                               "     INNER JOIN slr.tblFunctions tf ON trrf.dcidFunction = tf.dcid\n" +
                               "WHERE trrf.dcidRule = @dcidRule  AND trrf. bDel=0  \tAND trrf.dcidPeriod=@dcidPeriod";

            // The LEFT JOIN to tblFunctionValues plus isnull means a person with no stored value
            // for a function shows 0.0 rather than an empty cell. Each rule-person relation is its
            // own row, so two employees with the same name stay separate.
            System.Data.DataSet ds = new Create_Properties.select().selected(vcCommand);
            // The pivot always carries vcName and dcidRulePerson, so fewer than three columns
            // means no function columns came back. The grid and _dtColumnsName are then cleared.
            if (ds.Tables[0].Columns.Count < 3)
            {
                // With the grid cleared, Rows.Count is zero and BrnSave_Click returns before
                // touching _dtColumnsName.
                Grid_Function.DataSource = null;
                _dtColumnsName = null;
                return;
            };
            Grid_Function.DataSource = ds.Tables[0];
            // Kept for saving, because its dcid values are the grid column names used to read each
            // cell back.
            _dtColumnsName = ds.Tables[1];
            ClsGridFunction.InitColumn
            (
                 Grid_Function,
                "vcName",
                0,
                "نام",
                true,
                 true,
                false,
                DataGridViewContentAlignment.MiddleCenter,
                -1,
                ColumnType.String
                , false
            );

            // BrnSave_Click reads each row's dcidRulePerson cell by this column name, so the
            // column has to stay in the bound table even though it has no caption.
            ClsGridFunction.InitColumn
            (
                 Grid_Function,
                "dcidRulePerson",
                0,
                "",
                false,
                 false,
                false,
                DataGridViewContentAlignment.MiddleCenter,
                -1,
                ColumnType.String
                , false
            );

            // Function columns are named by dcid and captioned with the function name, in the
            // order of the second result set.
            foreach (System.Data.DataRow dataRow in ds.Tables[1].Rows)
            {
                // The column name must be the dcid text. That is the name the pivot gave the
                // column, and it is also the key BrnSave_Click uses in row.Cells.
                ClsGridFunction.InitColumn
                (
                     Grid_Function,
                    dataRow["dcid"].ToString(),
                    100,
                    dataRow["vcName"].ToString(),
                    true,
                    false,
                    false,
                    DataGridViewContentAlignment.MiddleCenter,
                    -1,
                    ColumnType.String
                    , false
                );

            }
            
            // Runs after InitColumn so that the name column's alignment and fill sizing take
            // effect.
            Grid_Function.Gv.Columns["vcName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Fill lets the name column take whatever width the 100-wide function columns leave
            // over.
            Grid_Function.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        /// <summary>
        /// This needs _dtColumnsName from the same LoadGridFunction call that filled the grid,
        /// because it walks those relation ids for every grid row.
        /// </summary>
        private void BrnSave_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to send, and the MERGE is skipped.
            if (Grid_Function.Rows.Count==0)
            {
                return;
            }
            // Column order must match slr.Type_BenefitValues, since a DataTable passed as a
            // table-valued parameter is matched by position. dcid is left null.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("dcid", typeof(int));
            // This holds the function relation dcid. The MERGE below matches it against
            // dcidRelationRule_Function.
            dt.Columns.Add("dcidRelationRule_Benefits", typeof(int));
            dt.Columns.Add("dcidRelationRule_Person", typeof(int));
            dt.Columns.Add("dcValue", typeof(decimal));

            // Sends one row per employee per function, whether or not its value changed. For
            // example, 3 employees and 4 functions give 12 rows.
            foreach (DataGridViewRow row in Grid_Function.Rows)
            {
                foreach (System.Data.DataRow dcol in _dtColumnsName.Rows)
                {
                    System.Data.DataRow dataRow = dt.NewRow();
                    dataRow["dcidRelationRule_Benefits"] = int.Parse(dcol["dcid"].ToString());
                    // The unboxing cast needs the cell to hold a boxed int. This line is outside
                    // the try, so it is not covered by the 0 fallback.
                    dataRow["dcidRelationRule_Person"] = (int)row.Cells["dcidRulePerson"].Value;
                    // A missing column or a value the decimal column rejects is stored as 0 rather
                    // than stopping the whole batch.
                    try
                    {
                        // Assigning the cell object to the decimal column converts it. For
                        // example, a pivot value of 12.5 is stored as 12.5m.
                        dataRow["dcValue"] = row.Cells[dcol["dcid"].ToString()].Value;
                    }
                    catch
                    {
                        // For example, a cell whose value the decimal column cannot take is sent
                        // as 0 and overwrites any stored value for that pair.
                        dataRow["dcValue"] = 0;
                    }


                    dt.Rows.Add(dataRow);
                }

            }


            // The key is the pair (function relation, person relation). A match overwrites the
            // value and sets bDel back to 0, so a soft-deleted row comes back. Existing rows that
            // are not in the batch are left as they are.
            String vcCommand =
                  "MERGE INTO slr.tblFunctionValues t1\n" +
                  "USING @tblTemp t2\n" +
                  "ON t1.dcidRelationRule_Function = t2.dcidRelationRule_Benefits  \n" +
                  "   AND  t1.dcidRelationRule_Person=t2.dcidRelationRule_Person\n" +
                  "    WHEN MATCHED\n" +
                  "    THEN UPDATE SET\n" +
                  "                    t1.dcValue = t2.dcValue,\n" +
                  "                    t1.dcidLastUser = @dcidUser,\n" +
                  "                    t1.dLastDate = GETDATE(),\n" +
                  "                    t1.bDel = 0\n" +
                  "    WHEN NOT MATCHED BY TARGET\n" +
                  "    THEN\n" +
                  "      INSERT(dcidRelationRule_Function,\n" +
                  "             dcidRelationRule_Person,\n" +
                  "             dcValue,\n" +
                  "             dcidUser,\n" +
                  "             dDate,\n" +
                  "             bDel)\n" +
                  "      VALUES\n" +
                  "(t2.dcidRelationRule_Benefits,\n" +
                  " t2.dcidRelationRule_Person,\n" +
                  " t2.dcValue,\n" +
                  " @dcidUser,\n" +
                  " GETDATE(),\n" +
                  " 0\n" +
                  ") ;\n";
            using (Create_Properties.connectin conn = new Create_Properties.connectin())
            {

                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(vcCommand, conn.returned()))
                {

                    using (new System.Data.SqlClient.SqlDataAdapter(cmd))
                    {
                        // TypeName must name the server-side table type whose column layout the
                        // DataTable above follows.
                        System.Data.SqlClient.SqlParameter tvparam = new System.Data.SqlClient.SqlParameter("tblTemp", System.Data.SqlDbType.Structured);
                        tvparam.Value = dt;
                        tvparam.TypeName = "slr.Type_BenefitValues";
                        cmd.Parameters.Add(tvparam);
                        System.Data.SqlClient.SqlParameter dcidUser = new System.Data.SqlClient.SqlParameter("dcidUser", System.Data.SqlDbType.Int);
                        // The same user id is written as dcidLastUser when a row is updated and as
                        // dcidUser when one is inserted.
                        dcidUser.Value = MelteZo.ClsSetUserAccess._dcidUser;
                        cmd.Parameters.Add(dcidUser);
                        // The connection is opened only after both parameters are attached, right
                        // before the single execute.
                        conn.open();
                        // The whole batch is one statement, so it either applies entirely or fails
                        // with one message. The connection is closed afterwards in both cases.
                        try
                        {
                            cmd.ExecuteNonQuery();
                            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
                        }
                        catch (Exception)
                        {
                            // The grid is not reloaded on either outcome, so after a failure the
                            // user's edits are still there to save again.
                            ZARA.Message.ShowMessage("مشکلی در ثبت اطلاعات وجود دارد با پشتیبانی تماس بگیرید");
                        }


                        conn.close();
                    }
                }
            }

        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closes without saving. Edits not yet sent through BrnSave_Click are lost.
            Close();
        }

        /// <summary>
        /// Reloads the rule list for the chosen salary list. Selecting a rule then fills the grid
        /// through CboRoles_SelectedValueChanged.
        /// </summary>
        private void CboSalaryList_SelectedValueChanged(object sender, EventArgs e)
        {
           
            try
            {
                // While cboSalaryList is being bound, SelectedValue is the entity rather than an
                // int. The cast then throws, and the catch below swallows it.
                _dcidSalaryList = (int) cboSalaryList.SelectedValue;

                // distinct is needed because each person on the list who holds a rule adds another
                // row for it. Unlike the grid query, this one filters neither bDel nor the period.
                String vcCommand =
                    "select distinct tr.dcid,tr.vcName from slr.tblSalaryLists tsl\n"+
                    "inner join slr.tblRelation_Personel_List trpl on tsl.dcid=trpl.dcidSalaryList\n"+
                    "inner join slr.tblRelation_Rule_Person trrp on trpl.dcidPersonel=trrp.dcidPerson\n"+
                    "inner join slr.tblRules tr on tr.dcid=trrp.dcidRule \n"+
                    "where tsl.dcid="+ _dcidSalaryList.ToString();



                // A failure here is also swallowed by the catch below, which leaves the previous
                // rules in cboRoles.
                System.Data.DataTable _dataTable =
                    new Create_Properties.select()
                        .selected_DataTable(vcCommand, "");
                // Binding a non-empty table raises cboRoles' SelectedValueChanged, which loads the
                // grid for the first rule.
                cboRoles.DataSource = _dataTable;
                cboRoles.DisplayMember = "vcName";
                cboRoles.ValueMember = "dcid";
                // An empty rule list raises no selection change, so the rule handler is called
                // directly. Its cast of a null SelectedValue fails, and that clears the grid
                // instead of leaving the previous list's rows showing.
                if (_dataTable.Rows.Count == 0)
                {
                    CboRoles_SelectedValueChanged(null, null);
                 }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Only keeps _dcidPeriod in step with the hidden period combo.
        /// </summary>
        private void CboPeriods_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The period combo and its label are hidden in InitializeComponent, so this only
                // changes when the constructor sets the value.
                _dcidPeriod = (int)cboPeriods.SelectedValue;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Any failure while casting or loading leaves the grid empty rather than showing stale
        /// data.
        /// </summary>
        private void CboRoles_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // With no rule selected, SelectedValue is null, so the unboxing cast throws and
                // execution goes to the catch.
                int iDcid = (int)cboRoles.SelectedValue;
                 LoadGridFunction(iDcid);
             }
            catch (Exception)
            {
                // The catch also covers failures inside LoadGridFunction, such as a failed query
                // or a missing column name. _dtColumnsName is left as it was.
                Grid_Function.DataSource = null;
            }
        }

        /// <summary>
        /// Container that the two buttons receive at construction. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA brnSave;
        private BraroRio.SelvivikGrid.SelvivikDataGridView Grid_Function;
        private System.Windows.Forms.ComboBox cboSalaryList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPeriods;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboRoles;

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the container. A finalizer call (disposing false)
            // skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the SelectedValueChanged handlers, which is why binding in
        /// the constructor already runs them. cboPeriods and label1 are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonelFonction));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.brnSave = new BraroRio.Controls.ButtonA(this.components);
            this.Grid_Function = new BraroRio.SelvivikGrid.SelvivikDataGridView();
            this.cboSalaryList = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPeriods = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRoles = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(931, 30);
            this.lbFormText.Text = "کارکرد";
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
            this.btnExit.Location = new System.Drawing.Point(12, 476);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(74, 33);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // brnSave
            // 
            this.brnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.brnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.brnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.brnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("brnSave.HoverImage")));
            this.brnSave.Image = ((System.Drawing.Image)(resources.GetObject("brnSave.Image")));
            this.brnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.brnSave.Location = new System.Drawing.Point(845, 476);
            this.brnSave.Name = "brnSave";
            this.brnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.brnSave.Size = new System.Drawing.Size(74, 33);
            this.brnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.brnSave.TabIndex = 3;
            this.brnSave.Text = "ثبت";
            this.brnSave.Click += new System.EventHandler(this.BrnSave_Click);
            // 
            // Grid_Function
            // 
            this.Grid_Function.AllowUserToAddRows = false;
            this.Grid_Function.AllowUserToDeleteRows = false;
            this.Grid_Function.AlternatingRowStyle = null;
            this.Grid_Function.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Function.BackColor = System.Drawing.Color.White;
            this.Grid_Function.bEnableComboSearch = false;
            this.Grid_Function.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grid_Function.bShowPrintButton = false;
            this.Grid_Function.bShowSearchPanel = true;
            this.Grid_Function.bShowSumPanel = true;
            this.Grid_Function.CellDoubleClickWithEnter = true;
            this.Grid_Function.ColumnHeadersRowStyle = null;
            this.Grid_Function.CurrentCell = null;
            this.Grid_Function.DataMember = null;
            this.Grid_Function.dcCode = 0;
            this.Grid_Function.dcidReport = -1;
            this.Grid_Function.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Function.Location = new System.Drawing.Point(0, 73);
            this.Grid_Function.Name = "Grid_Function";
            this.Grid_Function.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Function.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Function.SearchAfterCellDoubleClick = false;
            this.Grid_Function.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid_Function.Size = new System.Drawing.Size(931, 397);
            this.Grid_Function.TabIndex = 2;
            this.Grid_Function.vcIndexColumnGrid = "dcid";
            this.Grid_Function.vcSearchFilterGrid = "";
            this.Grid_Function.vcSearchText = "";
            // 
            // cboSalaryList
            // 
            this.cboSalaryList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSalaryList.FormattingEnabled = true;
            this.cboSalaryList.Location = new System.Drawing.Point(677, 42);
            this.cboSalaryList.Name = "cboSalaryList";
            this.cboSalaryList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboSalaryList.Size = new System.Drawing.Size(165, 22);
            this.cboSalaryList.TabIndex = 0;
            this.cboSalaryList.SelectedValueChanged += new System.EventHandler(this.CboSalaryList_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(848, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 114;
            this.label5.Text = "لیست حقوق";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 114;
            this.label1.Text = "دوره";
            this.label1.Visible = false;
            // 
            // cboPeriods
            // 
            this.cboPeriods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriods.FormattingEnabled = true;
            this.cboPeriods.Location = new System.Drawing.Point(276, 42);
            this.cboPeriods.Name = "cboPeriods";
            this.cboPeriods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriods.Size = new System.Drawing.Size(111, 22);
            this.cboPeriods.TabIndex = 1;
            this.cboPeriods.Visible = false;
            this.cboPeriods.SelectedValueChanged += new System.EventHandler(this.CboPeriods_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(643, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 14);
            this.label2.TabIndex = 114;
            this.label2.Text = "حکم";
            // 
            // cboRoles
            // 
            this.cboRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRoles.FormattingEnabled = true;
            this.cboRoles.Location = new System.Drawing.Point(526, 42);
            this.cboRoles.Name = "cboRoles";
            this.cboRoles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboRoles.Size = new System.Drawing.Size(111, 22);
            this.cboRoles.TabIndex = 1;
            this.cboRoles.SelectedValueChanged += new System.EventHandler(this.CboRoles_SelectedValueChanged);
            // 
            // frmPersonelFonction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 513);
            this.Controls.Add(this.cboRoles);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboPeriods);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSalaryList);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.brnSave);
            this.Controls.Add(this.Grid_Function);
            this.Name = "frmPersonelFonction";
            this.Text = "";
            this.Controls.SetChildIndex(this.Grid_Function, 0);
            this.Controls.SetChildIndex(this.brnSave, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cboSalaryList, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboPeriods, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboRoles, 0);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Plain pair of an int id and a name, both settable.
    /// </summary>
    public class ClsNameId
    {
        public int Dcid { get; set; }
        public string VcName { get; set; }
    }
}
