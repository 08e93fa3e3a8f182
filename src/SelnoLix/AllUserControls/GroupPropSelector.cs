/*
 * A labelled combo box that lists the children of a group id. Setting dcidGroup loads the child
 * rows from ClsDictionary.Select_All_Child into cboprop, showing vcName and using dcid as the
 * value. dcidProp follows the user's choice and, when set from code after loading, moves the
 * combo's selection. Set dcidGroup before dcidProp, because dcidProp only updates the combo once a
 * data source is bound.
 */
using SelnoLix.Cls;
using System;
using System.Data;
using System.Windows.Forms;

namespace SelnoLix.AllUserControls
{
    public partial class GroupPropSelector : UserControl
    {
        //----------------------------------------------
        bool bChaneProp = false;
        //----------------------------------------------
        int _dcidGroup = 0;
        public int dcidGroup
        {
            get
            {
                return _dcidGroup;
            }
            set
            {
                _dcidGroup = value;
                // The setter reloads the list by calling the handler directly. A value of 0 or
                // less leaves the previous list in place.
                cboGroup_SelectedIndexChanged(null, null);
            }
        }
        //----------------------------------------------
        public string vcName
        {
            get
            {
                return lblGroup.Text;
            }
            set
            {
                lblGroup.Text = value;
            }
        }
        //----------------------------------------------
        int _dcidProp = 0;
        public int dcidProp
        {
            get
            {
                return _dcidProp;
            }
            set
            {
                _dcidProp = value;
                if (cboprop.DataSource != null)
                {
                    cboprop.SelectedValue = value;

                }
            }
        }
        //----------------------------------------------
        public GroupPropSelector()
        {
            InitializeComponent();
        }
        //----------------------------------------------
        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dcidGroup > 0)
            {
                ClsDictionary dic = new ClsDictionary();
                // A null result leaves the combo and its current list unchanged.
                DataTable dt = dic.Select_All_Child(dcidGroup, "");
                if (dt != null)
                {
                    cboprop.DataSource = dt;
                    cboprop.DisplayMember = "vcName";
                    cboprop.ValueMember = "dcid";
                    // The flag is set only after the first binding. Selection events raised while
                    // the first DataSource, DisplayMember and ValueMember are assigned are
                    // therefore skipped and do not write dcidProp.
                    bChaneProp = true;
                }
            }
        }
        //----------------------------------------------
        private void cboprop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selected value that is neither null nor "`" is copied, and the cast expects
            // the dcid column to hold int.
            if (bChaneProp && cboprop.SelectedValue != null && cboprop.SelectedValue.ToString() != "`")
            {
                // Going through the dcidProp setter writes the same value back to SelectedValue,
                // so the selection stays where it is.
                dcidProp = (int)cboprop.SelectedValue;
            }
        }
        //----------------------------------------------
    }
}
