using System.Data;
using System.Windows.Forms;
using TelleRel.Utility;

namespace MelteZo
{
    /// <summary>
    /// The signed-in user and role, and the per-role control permissions that ManagePermissions
    /// stores: a control is a tblMenuMaker row of domain 4 (vcName = control name, dcField_1 = the
    /// form's catalogue id) and its flags for a role are the tblControlToRole row (bvisible, bActive).
    /// </summary>
    public class ClsSetUserAccess
    {
        /// <summary>Set by the sign-in (FrmLogin).</summary>
        public static int _dcidUser = -1;
        public static int _dcidRole = -1;
        /// <summary>The role whose permissions ManagePermissions edits.</summary>
        public static int _DcidRoleTemp = -1;

        /// <summary>
        /// The signed-in role's stored flags of the controls of one form (catalogue id).
        /// </summary>
        private static DataTable GetControlsOfForm(int dcidDomainForm, string vcName = null)
        {
            dboperation dbo = new dboperation();
            dbo.objcmd.CommandText = @"SELECT tmm.vcName, tctr.bvisible, tctr.bActive
FROM   tblMenuMaker tmm
       INNER JOIN tblControlToRole tctr ON tctr.dcidControl = tmm.dcid AND tctr.dcidRole = @dcidRole
WHERE  tmm.dcidDomain = 4 AND tmm.dcField_1 = @dcidDomainForm" + (vcName == null ? "" : " AND tmm.vcName = @vcName");
            dbo.objcmd.Parameters.AddWithValue("@dcidRole", _dcidRole);
            dbo.objcmd.Parameters.AddWithValue("@dcidDomainForm", dcidDomainForm);
            if (vcName != null)
                dbo.objcmd.Parameters.AddWithValue("@vcName", vcName);
            return dbo.filldata().Tables[0];
        }

        /// <summary>
        /// Applies the signed-in role's permissions to the form's controls. For a grid the two flags
        /// are its Excel button (enable) and its sum panel (visible), as ManagePermissions labels them.
        /// Controls without a stored row keep their state.
        /// </summary>
        public static void setUserAcess(Form frm, int dcidDomainForm)
        {
            foreach (DataRow row in GetControlsOfForm(dcidDomainForm).Rows)
            {
                bool bVisible = row["bvisible"] == System.DBNull.Value || (bool)row["bvisible"];
                bool bEnable = row["bActive"] == System.DBNull.Value || (bool)row["bActive"];
                foreach (Control cntrl in frm.Controls.Find(row["vcName"].ToString(), true))
                {
                    if (cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView grid)
                    {
                        grid.bShowExcellButton = bEnable;
                        grid.bShowSumPanel = bVisible;
                    }
                    else if (cntrl is TabPage tab && !bVisible)
                    {
                        (tab.Parent as TabControl)?.TabPages.Remove(tab);
                    }
                    else
                    {
                        cntrl.Visible = bVisible;
                        cntrl.Enabled = bEnable;
                    }
                }
            }
        }

        /// <summary>
        /// The signed-in role's flags for one named control of a form; both true when none is stored.
        /// </summary>
        public void FindUserAccessOfButton(int dcidDomainForm, string vcControlName, out bool bVisible, out bool bEnable)
        {
            bVisible = bEnable = true;
            DataTable dt = GetControlsOfForm(dcidDomainForm, vcControlName);
            if (dt.Rows.Count > 0)
            {
                bVisible = dt.Rows[0]["bvisible"] == System.DBNull.Value || (bool)dt.Rows[0]["bvisible"];
                bEnable = dt.Rows[0]["bActive"] == System.DBNull.Value || (bool)dt.Rows[0]["bActive"];
            }
        }
    }
}
