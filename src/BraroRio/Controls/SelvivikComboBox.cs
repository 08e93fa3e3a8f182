/*
 * Extends a combo box so that pressing F3, when its data source is a DataTable, opens a search
 * dialog over a copy of that table. If the dialog returns OK, the combo box takes the picked value
 * and display text.
 */
using BraroRio.Forms;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BraroRio.Controls
{
    public partial class SelvivikComboBox : ComboBox
    {
        /// <summary>
        /// Header text passed to the dialog for the display column.
        /// </summary>
        private string _vcShowNameInSearch = "نام";

        public SelvivikComboBox()
        {
            InitializeComponent();
        }

        public string vcShowNameInSearch
        {
            set { _vcShowNameInSearch = value; }
            get { return _vcShowNameInSearch; }
        }

        public SelvivikComboBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void CalnovelComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F3 && DataSource != null && DataSource is DataTable)
            {
                var dataSource = DataSource as DataTable;
                dataSource.AcceptChanges();
                // The copy gives the dialog its own table, so the dialog's row filter does not
                // narrow this combo box's list.
                var frmFillterSource = new FrmFillterSource(dataSource.Copy(), DisplayMember, ValueMember, _vcShowNameInSearch);
                if (frmFillterSource.ShowDialog() == DialogResult.OK)
                {
                    SelectedValue = frmFillterSource.SelectedValue;
                    Text = frmFillterSource.SelectedText;
                }
            }
        }
    }
}
