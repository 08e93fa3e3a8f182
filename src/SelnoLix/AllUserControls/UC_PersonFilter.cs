using System;
using System.Windows.Forms;
using SelnoLix.Cls;

namespace SelnoLix.AllUserControls
{
    /// <summary>
    /// Persons filter: a click on it (or on the button placed in it) picks persons on the client
    /// list; their ids are kept in vcIdSelectedPerson, comma-separated ("" is no filter).
    /// </summary>
    public class UC_PersonFilter : UserControl
    {
        public string vcIdSelectedPerson { get; set; } = "";

        /// <summary>The kind of persons the list offers.</summary>
        public ClsSyConstants.enu_kindOfGroupPerson enu_kindOfGroupPerson { get; set; }

        public UC_PersonFilter()
        {
            Click += Pick_Click;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += Pick_Click;
        }

        private void Pick_Click(object sender, EventArgs e)
        {
            Frm.FrmClientList frm = new Frm.FrmClientList(true, false, false, true, enu_kindOfGroupPerson, false);
            if (frm.ShowDialog() == DialogResult.OK)
                vcIdSelectedPerson = frm.vcIdSelected;
        }
    }
}
