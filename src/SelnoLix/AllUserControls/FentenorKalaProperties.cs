/*
 * A labelled text box that holds a selected record id. Clearing the text, or leaving only
 * whitespace, resets dcidSelectedId to the -2 sentinel, and every assignment of that id notifies
 * subscribers through Event_SelectedValueChanged. The text box background goes back to white when
 * the field is entered, on any edit, and whenever the id returns to -2. A colour set from outside
 * therefore lasts only until the user touches the field.
 */
using System;
using System.Windows.Forms;

namespace SelnoLix.AllUserControls
{
    public partial class FentenorKalaProperties : UserControl
    {
        //--------------------------------------------------
        public EventHandler Event_SelectedValueChanged;
        //--------------------------------------------------
        public bool bsearchWithTextChange = false;
        //--------------------------------------------------
        string _valueMember = "dcid";
        public int dcidParent = -1;
        public string vcCode = "";
        //--------------------------------------------------
        bool _bShowName = true;
        public bool bShowName
        {
            get
            {
                return _bShowName;
            }
            set
            {
                _bShowName = value;
            }
        }
        //-----------------------------------------------------
        bool _bShowNamePrint = true;
        public bool bShowNamePrint
        {
            get
            {
                return _bShowNamePrint;
            }
            set
            {
                _bShowNamePrint = value;
            }
        }
        //-----------------------------------------------------
        bool _bshowThirdName = false;
        public bool bshowThirdName
        {
            get
            {
                return _bshowThirdName;
            }
            set
            {
                _bshowThirdName = value;
            }
        }
        //-----------------------------------------------------
        string _DisplayMember = "vcName";
        //-----------------------------------------------------
        public FentenorKalaProperties()
        {
            InitializeComponent();
        }
        //-----------------------------------------------------
        int _dcidSelectedId = -2;
        /// <summary>
        /// -2 means no selection, and the backing field starts at -2, so a new control reports
        /// nothing selected.
        /// </summary>
        public int dcidSelectedId
        {
            get
            {
                return _dcidSelectedId;
            }
            set
            {
                _dcidSelectedId = value;
                // The event fires on every assignment, even when the value is unchanged, and
                // passes a null sender and null args. Handlers must read dcidSelectedId from the
                // control, not from the arguments.
                if (Event_SelectedValueChanged != null) Event_SelectedValueChanged(null, null);
                // Only the reset to -2 clears a coloured background here; any other id leaves the
                // colour as it is.
                if (_dcidSelectedId == -2 && TextBoxFentenor.BackColor != System.Drawing.Color.White)
                {
                    TextBoxFentenor.BackColor = System.Drawing.Color.White;
                }
            }
        }
        //-----------------------------------------------------
        private void TextBoxFentenor_TextChanged(object sender, EventArgs e)
        {
            // Trim makes whitespace-only text count as empty, so "  " resets the id to -2 and
            // raises the change event through the setter. Non-empty edits keep the previous id.
            if (TextBoxFentenor.Text.Trim() == "")
            {
                dcidSelectedId = -2;
            }
            // This runs on every edit, so typing clears any highlight even when the id is kept.
            if (TextBoxFentenor.BackColor != System.Drawing.Color.White)
            {
                TextBoxFentenor.BackColor = System.Drawing.Color.White;
            }
        }
        //-----------------------------------------------------
        private void TextBoxFentenor_Enter(object sender, EventArgs e)
        {
            // Entering the field clears any highlight before typing starts.
            TextBoxFentenor.BackColor = System.Drawing.Color.White;
        }
    }
}
