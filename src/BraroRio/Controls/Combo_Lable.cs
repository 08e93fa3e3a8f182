/*
 * Wraps a label, a small button and a combo box into one control whose combo list narrows as the
 * user types. Assigning DataSource binds the table to the combo and keeps a private copy. Each
 * text change filters that copy's DefaultView with a LIKE pattern on DisplayMember and rebinds the
 * combo to the matching rows. Two flags gate the filter: bsearchWithTextChange stops the control's
 * own rebinding from filtering again, and bKeyDownUp skips one pass after arrow-key navigation.
 * RefreshData clears the filter, and selection changes are passed on through a public delegate
 * field.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BraroRio.Controls
{
    public partial class Combo_Lable : UserControl
    {
       

        #region Members

        private bool _bShowOnlyComBo = false;

        #endregion

        #region Properties

        /// <summary>
        /// When true, the combo fills the whole control and the label and button are hidden; when
        /// false, the combo is undocked and both are shown again.
        /// </summary>
        public bool bShowOnlyComBo
        {
            get { return _bShowOnlyComBo; }
            set
            {
                _bShowOnlyComBo = value;
                if (value)
                {
                    ComboBox_Shatoot.Dock = DockStyle.Fill;
                    lbLable.Visible = btnAddGroup.Visible = false;
                }
                else
                {
                    ComboBox_Shatoot.Dock = DockStyle.None;
                    lbLable.Visible = btnAddGroup.Visible = true;
                }
            }
        }

        private string _vcCode = string.Empty;
        public string vcCodeHeader = string.Empty;
        public string vcCode = string.Empty;

        public string vcCodeColumn
        {
            get { return _vcCode; }
            set { _vcCode = value; }
        }

        private bool _bShowName = true;

        public bool bShowName
        {
            get { return _bShowName; }
            set { _bShowName = value; }
        }
        private bool _bShowNamePrint = true;

        public bool bShowNamePrint
        {
            get { return _bShowNamePrint; }
            set { _bShowNamePrint = value; }
        }

        /// <summary>
        /// These column names are copied to the combo only when DataSource is assigned, so changing
        /// them afterwards has no effect until the next assignment.
        /// </summary>
        private string _DisplayMember = "vcName";
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set
            {
                _DisplayMember = value;
            }
        }

        private string _valueMember = "dcid";

        public string ValueMember
        {
            get
            {
                return _valueMember;
            }
            set
            {

                _valueMember = value;
            }
        }

        public object SelectedValue
        {
            get { return ComboBox_Shatoot.SelectedValue; }
            set { ComboBox_Shatoot.SelectedValue = value; }
        }

        /// <summary>
        /// Holds a copy of the bound table, so the row filters set on its DefaultView never touch
        /// the caller's table.
        /// </summary>
        private DataTable dtTemp = null;

        public DataTable DataSource
        {
            get { return dtTemp; }
            set
            {
                // A null assignment is ignored and the previous binding stays.
                if (value == null)
                {
                    return;
                }
                // Turned off while rebinding, because setting DataSource and Text both raise
                // TextChanged, which would otherwise run the filter.
                bsearchWithTextChange = false;
                ComboBox_Shatoot.DisplayMember = DisplayMember;
                ComboBox_Shatoot.ValueMember = ValueMember;
                ComboBox_Shatoot.DataSource = value;
                dtTemp = value.Copy();
                ComboBox_Shatoot.SelectedValue = "-1";
                ComboBox_Shatoot.Text = "";
                bsearchWithTextChange = true;
            }
        }
        #endregion

        #region Constructors

        public Combo_Lable()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Mouse
      
        #endregion

        #region Focus

        private void btnAddGroup_Enter(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Text Change

        /// <summary>
        /// Enter moves focus on with a simulated Tab. Up and Down set a flag so the TextChanged
        /// caused by moving between items does not filter the list.
        /// </summary>
        private void cboCombo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                SendKeys.Send("{TAB}");
            else if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
                bKeyDownUp = true;
            
        }

        public System.EventHandler SelectedIndexChanged;
        public bool bsearchWithTextChange = false;
        private bool bKeyDownUp = false;
        
        /// <summary>
        /// For example, typing "ab" with DisplayMember "vcName" sets the filter to vcName Like
        /// '%ab%' and rebinds the combo to the matching rows only.
        /// </summary>
        private void cboCombo_TextChanged(object sender, System.EventArgs e)
        {
            // Certain characters are swapped for other forms before matching, so the filter text
            // may differ from what is shown.
            string TypedText = ComboBox_Shatoot.Text.Replace("ك", "ک").Replace("ی", "ي").Replace("گ", "گ").Replace("ك", "ک");
            string MyText = TypedText.Trim();
            string FilterText = EscapeLikeValue(MyText);
            // If this filter pass is skipped, the arrow-key flag is cleared, so it suppresses
            // exactly one pass.
            if (dtTemp != null && bsearchWithTextChange && !bKeyDownUp)
            {
                bsearchWithTextChange = false;
                dtTemp.DefaultView.RowFilter = DisplayMember + " Like '%" + FilterText + "%'";
                ComboBox_Shatoot.DataSource = dtTemp.DefaultView.ToTable();
                // Rebinding replaces the combo text, so the typed text is put back.
                ComboBox_Shatoot.Text = TypedText;
                bsearchWithTextChange = true;
            }
            else
                bKeyDownUp = false;
            // Clearing the text also resets the selected value.
            if (MyText == "")
                ComboBox_Shatoot.SelectedValue = 0;
            int MyInt = ComboBox_Shatoot.Text.Length;

            // Puts the caret at the end with nothing selected, so typing carries on after the
            // restored text.
            ComboBox_Shatoot.SelectionStart = MyInt;
            ComboBox_Shatoot.SelectionLength = 0;
        }
        #endregion

        #endregion

        #region Functions

        /// <summary>
        /// Wraps LIKE wildcards and brackets in brackets and doubles single quotes. For example,
        /// "a%b" becomes "a[%]b" and "O'B" becomes "O''B".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Clears the filter and rebinds the full copy. It does nothing before any DataSource has
        /// been assigned.
        /// </summary>
        public void RefreshData()
        {
            if (dtTemp != null)
            {
                dtTemp.DefaultView.RowFilter = "";
                ComboBox_Shatoot.DataSource = dtTemp;
            }
        }


        #endregion

        private void Creator_cboCombo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Forwards the combo's event to the public delegate, if one is set.
        /// </summary>
        private void ComboBox_Shatoot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(sender, e);
        }
    }
}
