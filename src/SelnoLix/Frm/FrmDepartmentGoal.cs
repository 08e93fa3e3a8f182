using System;
using System.Windows.Forms;
using ZARA;

namespace SelnoLix.Frm
{
    /// <summary>
    /// The goal of one department, opened from the departments list. Where goals are kept is in
    /// no file of the program, so the screen names the department and keeps nothing.
    /// </summary>
    public class FrmDepartmentGoal : ZARAForm
    {
        private Button btnClose;

        public FrmDepartmentGoal(int dcidDepartment, string vcNameDepartment)
        {
            btnClose = new Button { Name = "btnClose", Text = "خروج", Dock = DockStyle.Bottom };
            btnClose.Click += (s, e) => Close();
            Controls.Add(btnClose);
            lbFormText.Text = Text = "تعیین هدف - " + vcNameDepartment;
            ClientSize = new System.Drawing.Size(400, 120);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmDepartmentGoal";
        }
    }
}
