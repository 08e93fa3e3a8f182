/*
 * Loads an accounting template for one operation type and domain object, lets the user edit its
 * account codes in a grid, and saves both the template and one config flag. The constructor calls
 * Load, which reads the flag from tblConfigs into the checkbox, fetches rows from
 * Proc_Acc_GetShablon into dtMain and binds them to the grid. Grid edits, code picks from
 * Frm_Acc_CodingTree and the auto-flag rules all write into dtMain, since it is the grid's data
 * source. Save then upserts the flag and sends dtMain's columns as a table-valued parameter to
 * Proc_Acc_InsertUpdate_Shablon.
 */
using System;
using System.Windows.Forms;
using SelvaTec.Classes;
using SelnoLix.Cls;
using Create_Properties;
using System.Data;
using System.Data.SqlClient;
using ZARA;
using BraroRio.SelvivikGrid;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Relation_Acc_with_Sale : ZARAForm
    {
        /// <summary>
        /// Shared between Load and save: it is bound to the grid, so what save sends is the user's
        /// edited rows. It stays null when the query returns no table.
        /// </summary>
        DataTable dtMain = null;
        /// <summary>
        /// Picks which optional columns are shown, and its hash code is sent as the template type
        /// both when loading and when saving.
        /// </summary>
        Classes.Cls_Acc_SyConstants.enuConstant _enuOprationType;
        /// <summary>
        /// Sent as the domain object id on load and save; defaults to 0 when the caller omits it.
        /// </summary>
        private int _dcidDomainObject;
        public string strscript = "";
        public frm_Acc_Relation_Acc_with_Sale(Classes.Cls_Acc_SyConstants.enuConstant enuOprationType, int dcidDomainObject = 0)
        {
            // InitializeComponent must run first, because Load reads and sets the designer-created
            // grid and checkbox.
            InitializeComponent();
            _enuOprationType = enuOprationType;
            _dcidDomainObject = dcidDomainObject;
            Load();
        }
        void Load()
        {
            #region"lodConfig"
            // The flag lives in the first column of the tblConfigs row whose dcidDomain is 199.
            string stSelect = "SELECT dcF1" +
                             "\tFROM tblConfigs " +
                             " WHERE dcidDomain = 199";
            Create_Properties.select d1 = new Create_Properties.select();
            DataTable dt2 = d1.selected_DataTable(stSelect, "");
            if (dt2 != null)
            {
                if (dt2.Rows.Count > 0)
                {
                    // A stored "0" unchecks the box and any other value checks it. With no row or
                    // a null table, the checkbox keeps its designer default, which is unchecked.
                    if (dt2.Rows[0][0].ToString() == "0")
                    {
                        chkConfigBank.Checked = false;

                    }
                    else
                    {
                        chkConfigBank.Checked = true;


                    }
                }
            }
            #endregion

            Create_Properties.select d = new Create_Properties.select();
            // Both arguments are integers joined into the call text: the operation type's hash
            // code first, then the domain object id.
            dtMain = d.selected_DataTable("EXECUTE Proc_Acc_GetShablon " + this._enuOprationType.GetHashCode().ToString() + "," + _dcidDomainObject.ToString(), "");
            if (dtMain != null)
            {

                GridAll.DataSource = dtMain;
                // The id columns get an empty header and false in the fifth argument, while
                // user-facing columns such as vcName get a caption and true. The id values are
                // still carried in dtMain and sent on save.
                ClsGridFunction.InitColumn(this.GridAll, "dcid", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "dcidDomainTypeShablon", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "dcidDomainType", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "dcidObject", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "vcName", 0, "حساب", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "dcCodeCertain", 0, "حساب معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                ClsGridFunction.InitColumn(this.GridAll, "dcCodeTafzill_1", 0, "تفصیل 1", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);

                // The sale-link type passes true for the second detail code, both auto flags and
                // the description, so they are shown. The floating-template type sets up the same
                // columns with false. Other types skip this block, yet the lines below still index
                // those columns by name.
                switch (_enuOprationType)
                {
                    case Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش:
                        ClsGridFunction.InitColumn(this.GridAll, "dcCodeCertain", 0, "حساب معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "bAutoTafzill", 0, "خودکار ", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplanebcheck", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "dcCodeTafzill_2", 0, "تفصیل 2", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplanebcheck_2", 0, "", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "bAutoTafzill_2", 0, "خودکار ", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplane", 0, "شرح", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        break;
                    case Classes.Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم:
                        ClsGridFunction.InitColumn(this.GridAll, "dcCodeCertain", 0, "حساب معین", true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "bAutoTafzill", 0, "خودکار ", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplanebcheck", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "dcCodeTafzill_2", 0, "تفصیل 2", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplanebcheck_2", 0, "", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "bAutoTafzill_2", 0, "خودکار", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        ClsGridFunction.InitColumn(this.GridAll, "vcExplane", 0, "شرح", false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.String, false);
                        break;
                    default:
                        break;
                }


                // These six columns are unlocked so codes, description and auto flags can be
                // edited in place. The grid-level ReadOnly is already false from the designer.
                this.GridAll.Gv.Columns["dcCodeCertain"].ReadOnly = false;
                this.GridAll.Gv.Columns["vcExplane"].ReadOnly = false;
                this.GridAll.Gv.Columns["dcCodeTafzill_1"].ReadOnly = false;
                this.GridAll.Gv.Columns["dcCodeTafzill_2"].ReadOnly = false;
                this.GridAll.Gv.Columns["bAutoTafzill"].ReadOnly = false;
                this.GridAll.Gv.Columns["bAutoTafzill_2"].ReadOnly = false;

                // A 90-pixel floor keeps the code columns readable, and AllCells below widens them
                // to fit their longest value.
                this.GridAll.Gv.Columns["dcCodeCertain"].MinimumWidth = 90;
                this.GridAll.Gv.Columns["dcCodeTafzill_1"].MinimumWidth = 90;
                this.GridAll.Gv.Columns["dcCodeTafzill_2"].MinimumWidth = 90;

                this.GridAll.Gv.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridAll.Gv.Columns["dcCodeTafzill_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridAll.Gv.Columns["dcCodeTafzill_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                this.GridAll.Gv.Columns["bAutoTafzill"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridAll.Gv.Columns["bAutoTafzill_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.GridAll.Gv.Columns["vcExplanebcheck"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // vcName fills whatever width the auto-sized columns leave.
                this.GridAll.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.GridAll.Gv.Columns["vcName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Gv_CellDoubleClick has an empty body. Code picking is done by
                // GridAll_CellDoubleClick, which the designer wires to the outer grid.
                this.GridAll.Gv.CellDoubleClick += new DataGridViewCellEventHandler(Gv_CellDoubleClick);

                this.GridAll.Gv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gv_CellDoubleClick);
                // Keeps the two auto flags on a row mutually exclusive; see Gv_CellValueChanged.
                this.GridAll.Gv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gv_CellValueChanged);
            }
        }

        private void Gv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Turning an auto flag on clears that flag's manual detail code and turns the other auto
        /// flag off. For example, checking bAutoTafzill sets dcCodeTafzill_1 to DBNull and
        /// bAutoTafzill_2 to false. Writing false raises this handler again for bAutoTafzill_2, but
        /// a false value matches no branch, so the chain stops. Turning a flag off changes nothing
        /// else.
        /// </summary>
        private void Gv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.GridAll.Gv.Columns[e.ColumnIndex].Name == "bAutoTafzill")
            {
                if ((bool)this.GridAll.Gv[e.ColumnIndex, e.RowIndex].Value == true)
                {
                    this.GridAll.Gv.Rows[e.RowIndex].Cells["dcCodeTafzill_1"].Value = DBNull.Value;
                    this.GridAll.Gv.Rows[e.RowIndex].Cells["bAutoTafzill_2"].Value = false;
                }
            }
            else if (this.GridAll.Gv.Columns[e.ColumnIndex].Name == "bAutoTafzill_2")
            {
                if ((bool)this.GridAll.Gv[e.ColumnIndex, e.RowIndex].Value == true)
                {
                    this.GridAll.Gv.Rows[e.RowIndex].Cells["dcCodeTafzill_2"].Value = DBNull.Value;
                    this.GridAll.Gv.Rows[e.RowIndex].Cells["bAutoTafzill"].Value = false;
                }
            }
        }
        /// <summary>
        /// Runs only when the user confirms with OK. It writes the config flag first and then the
        /// template, as two separate database calls.
        /// </summary>
        void save()
        {

            if (ZARA.Message.ShowMessage("اطلاعات ثبت گردد؟", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                IDU d = new IDU();
                // The checkbox is stored as 1 when checked and 0 when not.
                int flgConfigdStock = 0;
                if (chkConfigBank.Checked)
                {
                    flgConfigdStock = 1;
                }

                // An upsert in one batch. @dcid starts at 0 and takes the dcid of the domain-199
                // row if one exists. A positive id updates dcF1 in place; otherwise a new row is
                // inserted, so the next save takes the update path.
                string sql = "DECLARE @dcConfig INT= " + flgConfigdStock.ToString() + "\n" +
                             "DECLARE @dcid INT= 0;\n" +
                             "SELECT @dcid = dcid\n" +
                             "FROM tblConfigs\n" +
                             "WHERE dcidDomain = 199;\n" +
                             "IF @dcid > 0\n" +
                             "    BEGIN\n" +
                             "        UPDATE tblConfigs\n" +
                             "          SET\n" +
                             "              dcF1 = @dcConfig\n" +
                             "        WHERE dcidDomain = 199;\n" +
                             "    END\n" +
                             "ELSE\n" +
                             "INSERT INTO tblConfigs\t(dcidDomain, dcF1 )\n" +
                             "VALUES   (199, @dcConfig);\n"
                                    ;
                d.Doing(sql);

                connectin con = new connectin();

                // The connection comes from connectin.returned, is opened just before the call and
                // closed after it.
                SqlCommand cmd = new SqlCommand("Proc_Acc_InsertUpdate_Shablon", con.returned());

                SqlParameter dcidDomainTypeShablon = cmd.Parameters.Add("@dcidDomainTypeShablon", SqlDbType.Int);
                SqlParameter dcidDomainType = cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int);
                SqlParameter dcidLastUser = cmd.Parameters.Add("@dcidLastUser", SqlDbType.Int);
                SqlParameter prm_Table = cmd.Parameters.Add("@Table", SqlDbType.Structured);


                DataView dv;
                DataTable dt = new DataTable();
                dt = dtMain;
                dv = new DataView(dt);
                // distinct is false, so every row is kept, but only these nine columns are
                // projected. A DataTable table-valued parameter is matched by column position, so
                // this order must follow the column order of dbo.type_Acc_Shablon.
                System.Data.DataTable SelectedTable = dv.ToTable("Selected", false, new string[] { "dcidDomainTypeShablon", "dcidDomainType", "dcidObject", "dcCodeCertain", "dcCodeTafzill_1", "bAutoTafzill", "dcCodeTafzill_2", "bAutoTafzill_2", "vcExplane" });

                // The same two values that Load passed to Proc_Acc_GetShablon, so the save targets
                // the template that was loaded.
                dcidDomainTypeShablon.Value = _enuOprationType.GetHashCode();
                dcidDomainType.Value = _dcidDomainObject;

                // Records the current user from ClsSyConstants.dcidUser as the last editor.
                dcidLastUser.Value = ClsSyConstants.dcidUser;
                prm_Table.TypeName = "dbo.type_Acc_Shablon";
                prm_Table.Value = SelectedTable;

                cmd.CommandType = CommandType.StoredProcedure;
                con.open();
                cmd.ExecuteNonQuery();
                con.close();
                ZARA.Message.ShowMessage("اطلاعات با موفقیت ثبت گردید");


            }
        }
        /// <summary>
        /// Wired to the save button in the designer.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            save();
        }
        /// <summary>
        /// Wired to the exit button, which the designer also binds to F3.
        /// </summary>
        private void buttonA1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Works from the grid's current cell rather than the event arguments. A double-click on
        /// the certain-account column opens the coding tree at the معین level. A double-click on
        /// either detail column opens it at the تفصیل level. Any other column does nothing.
        /// </summary>
        private void GridAll_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (this.GridAll.Gv.Columns[this.GridAll.Gv.CurrentCell.ColumnIndex].Name == "dcCodeCertain")
            {
                string dcCode = "";
                // A database-empty cell holds DBNull, not null, and DBNull's ToString is empty, so
                // the tree opens with "" in both cases.
                if (this.GridAll.CurrentCell.Value!=null)
                {
                    dcCode = this.GridAll.CurrentCell.Value.ToString();
                }
                Frm_Acc_CodingTree frm = new Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, true, 1, dcCode, "");
                frm.ShowDialog();

                // If the picker is cancelled, the cell keeps its old value.
                if (!frm.bIsCancel)
                {
                    this.GridAll.CurrentCell.Value = frm.SelectedCode;
                }

            }
            else if (this.GridAll.Gv.Columns[this.GridAll.Gv.CurrentCell.ColumnIndex].Name == "dcCodeTafzill_1" || this.GridAll.Gv.Columns[this.GridAll.Gv.CurrentCell.ColumnIndex].Name == "dcCodeTafzill_2")
            {
                string dcCode = "";
                if (this.GridAll.CurrentCell.Value != null)
                {
                    dcCode = this.GridAll.CurrentCell.Value.ToString();
                }
                Frm_Acc_CodingTree frm = new Frm_Acc_CodingTree(SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل, true, 1, dcCode, "");
                frm.ShowDialog();

                if (!frm.bIsCancel)
                {
                    this.GridAll.CurrentCell.Value = frm.SelectedCode;
                    // The reverse of the rule in Gv_CellValueChanged: picking a manual detail code
                    // turns off that column's auto flag, so the row never keeps both. Writing
                    // false there re-enters Gv_CellValueChanged, which ignores false, so the new
                    // code is not cleared.
                    if (this.GridAll.Gv.Columns[this.GridAll.Gv.CurrentCell.ColumnIndex].Name == "dcCodeTafzill_1")
                    {
                        this.GridAll.CurrentRow.Cells["bAutoTafzill"].Value = false;
                    }
                    if (this.GridAll.Gv.Columns[this.GridAll.Gv.CurrentCell.ColumnIndex].Name == "dcCodeTafzill_2")
                    {
                        this.GridAll.CurrentRow.Cells["bAutoTafzill_2"].Value = false;
                    }
                }

            }
        }

    }

}
