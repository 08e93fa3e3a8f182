/*
 * A label next to a combo box, used as one control. lblText, SelectedValue, DataSource,
 * DisplayMember and ValueMember pass straight through to the inner label and combo, so binding
 * works as it does on a plain ComboBox. dcidStock is only stored on this control and has no effect
 * on the combo.
 */
using System;
using System.Windows.Forms;

namespace SelnoLix.AllUserControls
{
    public partial class lableWithCombo : UserControl
    {
        public lableWithCombo()
        {
            InitializeComponent();
        }
        //--------------------------------------------------
        public string lblText
        {
            get
            {
                return lbl_main.Text;
            }
            set
            {
                lbl_main.Text = value;
            }
        }
        //--------------------------------------------------
        public object SelectedValue
        {
            get
            {
                return cbo_main.SelectedValue;
            }
            // Setting SelectedValue selects a row only once DataSource and ValueMember are set,
            // because the combo matches the value against the ValueMember column.
            set
            {
                cbo_main.SelectedValue = value;
            }
        }
        //--------------------------------------------------
        public object DataSource
        {
            get
            {
                return cbo_main.DataSource;
            }
            set
            {
                cbo_main.DataSource = value;
            }
        }
        //--------------------------------------------------
        int _dcidStock = 0;
        public int dcidStock
        {
            get
            {
                return _dcidStock;
            }
            set
            {
                _dcidStock = value;
            }
        }
        //--------------------------------------------------
        public System.String DisplayMember
        {
            get
            {
                return this.cbo_main.DisplayMember;
            }
            set
            {
                this.cbo_main.DisplayMember = value;
            }
        }
        //--------------------------------------------------
        public string ValueMember
        {
            // ValueMember names the column that SelectedValue reads. If it is unset, SelectedValue
            // returns the whole bound item.
            get
            {
                return this.cbo_main.ValueMember;
            }
            set
            {
                this.cbo_main.ValueMember = value;
            }
        }
        //--------------------------------------------------
    }
}
