/*
 * Loads the parameter rows for one object id into an editable grid and lets the user fill in only
 * the value column. On save, a non-blank value is required in every row. If any is missing, a
 * message is shown and the form stays open. Otherwise a copy of the grid's table is stored in
 * DataTableParameters, myActionForm becomes 1 and the form closes; cancel sets it to 2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Drarivo.Bpms.BI
{
    public partial class FrmInputParameters : DevComponents.DotNetBar.Office2007Form
    {
        private void FrmInputParameters_Load(object sender, EventArgs e)
        {
            inputparameters();
        }

        private int _obj_id = 0;
        private DataTable dtparam;
        private ClsDashboard cls = new ClsDashboard();

        /// <summary>
        /// Load is subscribed here but fires only when the form is shown, so _obj_id is already set
        /// by the time inputparameters runs.
        /// </summary>
        public FrmInputParameters(int obj_id)
        {
            this.Load += FrmInputParameters_Load;
            InitializeComponent();
            _obj_id = obj_id;
        }

        /// <summary>
        /// Stays null unless the caller sets it or a save passes validation.
        /// </summary>
        public DataTable DataTableParameters
        {
            get
            {
                return dtparam;
            }

            set
            {
                dtparam = value;
            }
        }

        /// <summary>
        /// Is 1 after a save, 2 after cancel or a failed save, and otherwise keeps its previous
        /// value, initially 0.
        /// </summary>
        private int ActionForm;
        public int myActionForm
        {
            get
            {
                return ActionForm;
            }

            set
            {
                ActionForm = value;
            }
        }

        private void inputparameters()
        {
            DataTable dtpr = new DataTable();
            dtpr.TableName = "Parameters";
            dtpr = cls.getparametersScriptBI(_obj_id);
            dgtgrid.Name = dtpr.TableName;
            dgtgrid.DataSource = dtpr;
            // Every named column must exist in the table from getparametersScriptBI; a missing one
            // makes the indexer return null and the assignment throw. Only DefultValue stays
            // editable; Modifiers is hidden but kept in the data.
            dgtgrid.Columns["Name"].HeaderText = "نام پارامتر";
            dgtgrid.Columns["Title"].HeaderText = "عنوان فارسی پارامتر";
            dgtgrid.Columns["DataType"].HeaderText = "نوع پارامتر";
            dgtgrid.Columns["DefultValue"].HeaderText = "مقدار پارامتر";
            dgtgrid.Columns["Modifiers"].HeaderText = "نوع ورودی پارامتر";
            dgtgrid.Columns["DefultValue"].ReadOnly = false;
            dgtgrid.Columns["Name"].ReadOnly = true;
            dgtgrid.Columns["Title"].ReadOnly = true;
            dgtgrid.Columns["DataType"].ReadOnly = true;
            dgtgrid.Columns["Modifiers"].Visible = false;
        }

        private DataTable initdatatable(DataTable dtparam)
        {
            DataTable dtpr = new DataTable();
            dtpr.Columns.Add("Name", typeof(string));
            dtpr.Columns.Add("Title", typeof(string));
            dtpr.Columns.Add("DataType", typeof(string));
            dtpr.Columns.Add("DefultValue", typeof(string));
            dtpr.Columns.Add("Modifiers", typeof(string));
            var loopTo = dtparam.Rows.Count - 1;
            for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
            {
                // Each source row must hold a BIParameter in its Param column, or the cast throws.
                var p = (BIParameter)dtparam.Rows[i]["Param"];
                var row = dtpr.NewRow();
                row["Name"] = p.Name;
                row["Title"] = p.Title;
                row["DataType"] = p.DataType;
                row["DefultValue"] = p.DefaultValue;
                row["Modifiers"] = p.Modifiers;
                dtpr.Rows.Add(row);
            }

            return dtpr;
        }

        /// <summary>
        /// Despite its name, valid becomes true when any value is blank after trimming. For
        /// example, with values "5" and " ", the second trims to "" and the save is refused. An
        /// empty table passes.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            var dt = (DataTable)dgtgrid.DataSource;
            bool valid = false;
            if (dt.Rows.Count > 0)
            {
                var loopTo = dt.Rows.Count - 1;
                for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
                {
                    if (!(Strings.Trim(dt.Rows[i]["DefultValue"].ToString()).Length > 0))
                        valid = true;
                }
            }

            if (valid)
            {
                MessageBox.Show("مقدار پارامتر ها نمی تواند خالی باشد", "پیغام");
                ActionForm = 2;
            }
            else
            {
                // Copies the grid's bound table, so later edits in the grid do not change what the
                // caller reads.
                dtparam = dt.Copy();
                ActionForm = 1;
                Close();
            }
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            Close();
            ActionForm = 2;
        }
    }
}
