/*
 * A multiline text box with a save button, where pressing Enter in the box clicks the button
 * instead of inserting a line break.
 */
using System;
using System.Windows.Forms;

namespace SelnoLix.AllUserControls
{
    public partial class textBoxWithSave : UserControl
    {
        public textBoxWithSave()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------
        private void txt_TextBoxWithSave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking the key as handled keeps the Enter character out of the multiline text.
                // PerformClick then raises the button's Click, so outside handlers run just as
                // they would for a mouse click.
                e.Handled = true;
                this.btnSave_TextBoxWithSave.PerformClick();
            }
        }
        //--------------------------------------------------------------------
        private void btnSave_TextBoxWithSave_Click(object sender, EventArgs e)
        {

        }
        //--------------------------------------------------------------------
    }
}
