/*
 * Shows one preview panel per button, tab page or grid found on another open form, and stores the
 * role's Enable and Visible choices for each one. The constructor reads the target form, its ids
 * and the role id from static values that must already be set, then FindControls walks that form's
 * control tree and fills Fpnlcontrols. Each panel holds the preview at index 0 and two check boxes
 * at indexes 1 and 2; Save_Click depends on that order. getDcidControl and
 * findRelationControltoRole look up rows by control name and by role. Save_Click inserts or
 * updates those rows and then closes the form.
 */
using MelteZo.DataClasses;
using MelteZo.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MelteZo
{
    public partial class ManagePermissions : ZARA.ZARAForm
    {
        /// <summary>
        /// The form whose controls are listed. It is closed from ManagePermissions_FormClosed when
        /// this form closes.
        /// </summary>
        Form workingForm;
        private int _dcidForm;
        /// <summary>
        /// Role id written into every tblControlToRole row and used in every relation lookup.
        /// </summary>
        private int _dcidRole;
        /// <summary>
        /// Form-level id. tblMenuMaker rows for this form's controls are matched on it through
        /// dcField_1.
        /// </summary>
        private int _dcidDomainForm;
        /// <summary>
        /// One shared command object. getDcidControl overwrites its CommandText on every call.
        /// </summary>
        TelleRel.Utility.dboperation dobj = new TelleRel.Utility.dboperation();
        public ManagePermissions()
        {
            // Must run before FindControls, which adds panels to Fpnlcontrols and copies
            // btnSave.Font onto each check box.
            InitializeComponent();
            this.workingForm = new Form();
            // The fresh Form created just above is replaced here by the stored parent form, so
            // that stored form is the one that gets scanned and closed.
            this.workingForm = RenraTo.ClsSyConstants.TempForm_UserAccessParentForm;
            _dcidForm = RenraTo.ClsSyConstants.TempForm_UserAccessParentFormProperty.dcid;
            _dcidRole = ClsSetUserAccess._DcidRoleTemp;
            _dcidDomainForm = RenraTo.ClsSyConstants.TempForm_UserAccessParentFormProperty.dcidDomainForm;
            this.Text = "تعیین سطوح دسترسی ";
            // Copies the top-level controls into an array, so FindControls walks a snapshot rather
            // than the live collection.
            Control[] cntrl = new Control[workingForm.Controls.Count];
            workingForm.Controls.CopyTo(cntrl, 0);
            FindControls(cntrl);
        }

        /// <summary>
        /// Saves one row per panel, then closes the form. The Visible and Active flags come from
        /// the panel's check boxes.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            int dcidControl = -1;
            foreach (var pnl in Fpnlcontrols.Controls)
            {
                // The preview's Name equals the original control's name, so the lookup matches the
                // row stored for the real control.
                Control cntrl = (pnl as Panel).Controls[0];
                // Index 1 is chkEnable and index 2 is chkVisible, because FindControls adds them
                // in that order after the preview.
                CheckBox chkEnable = (CheckBox)((pnl as Panel).Controls[1]);
                CheckBox chkVisible = (CheckBox)((pnl as Panel).Controls[2]);
                dcidControl = getDcidControl(cntrl, _dcidDomainForm);
                #region For newly form
                // No tblMenuMaker row exists yet for this control under the form. A row is created
                // with domain 4, the same domain getDcidControl filters on. Its returned id is
                // then used for the relation row.
                if (dcidControl == -1)
                {
                    cls_dtblMenuMaker ControlValues = new cls_dtblMenuMaker();
                    ControlValues.bActive = true;
                    ControlValues.dcidDomain = 4;
                    ControlValues.vcName = cntrl.Name;
                    ControlValues.dcField_1 = _dcidDomainForm;
                    cls_itblMenuMaker obj = new cls_itblMenuMaker();
                    dcidControl = obj.AddtblMenuMaker_WithScope(ControlValues);
                }
                #endregion

                cls_dtblControlToRole data = new cls_dtblControlToRole();
                data.dcidControl = dcidControl;
                data.dcidRole = _dcidRole;
                data.bvisible = chkVisible.Checked;
                data.bActive = chkEnable.Checked;
                cls_itblControlToRole obj2 = new cls_itblControlToRole();
                // Only the row id is needed here; the stored flags are thrown away because the
                // check boxes supply the new values.
                int dcidRelationControltoRole = findRelationControltoRole(dcidControl, out _, out _);
                // An existing role/control relation is updated in place. Otherwise a new one is
                // added, so each role and control pair keeps the row that the lookup returns.
                if (dcidRelationControltoRole != -1)
                {
                    data.dcid = dcidRelationControltoRole;
                    obj2.UpdatetblControlToRole(data);
                }
                else
                {
                    obj2.AddtblControlToRole(data);
                }

            }
            // Closing also triggers ManagePermissions_FormClosed, which closes the scanned form.
            this.Close();
        }

        /// <summary>
        /// Recursive walk that builds one 210x70 panel per matching control and appends it to
        /// Fpnlcontrols.
        /// </summary>
        private void FindControls(Control[] controlCollection)
        {
            foreach (Control cntrl in controlCollection)
            {
                // Exit and close buttons, under these four exact spellings, are skipped along with
                // everything inside them.
                if (cntrl.Name != "btnExit" && cntrl.Name != "btnClose" && cntrl.Name != "btnexit" && cntrl.Name != "btnclose")
                {
                    // Children are visited before the container itself is handled. For example, a
                    // TabPage's buttons get their panels ahead of the panel for the tab.
                    // Creator_TopPanel and grid controls are not entered.
                    if (cntrl.Controls.Count > 0 && cntrl.Name != "Creator_TopPanel" && !(cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView))
                    {
                        Control[] subcntrl = new Control[cntrl.Controls.Count];
                        cntrl.Controls.CopyTo(subcntrl, 0);
                        FindControls(subcntrl);
                    }

                    if (cntrl is Button || cntrl is TabPage || cntrl is DevComponents.DotNetBar.TabControlPanel ||
                        cntrl is BraroRio.Controls.ButtonA || cntrl is BraroRio.Controls.Buttton_SmallA ||
                        cntrl is BraroRio.Controls.Button_Material ||
                        cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView ||
                        cntrl is DevComponents.DotNetBar.ButtonX)
                    {
                        Panel pnl = new Panel();
                        pnl.Size = new Size(210, 70);
                        // These assignments act on the real control of the scanned form, not on
                        // the preview.
                        cntrl.Visible = true;
                        cntrl.Enabled = true;
                        // A tab page has no button look to copy, so it is stood in for by a blue
                        // 80x50 button captioned with the tab's text.
                        if (cntrl is TabPage || cntrl is DevComponents.DotNetBar.TabControlPanel)
                        {
                            Button btn = new Button();
                            btn.Size = new Size(80, 50);
                            btn.ForeColor = Color.White;
                            btn.BackColor = Color.FromArgb(33, 150, 243);
                            btn.FlatStyle = FlatStyle.Flat;
                            btn.FlatAppearance.BorderSize = 0;
                            btn.Name = cntrl.Name;
                            if (cntrl is TabPage)
                            {
                                btn.Text = "تب " + cntrl.Text;
                            }
                            else if (cntrl is DevComponents.DotNetBar.TabControlPanel)
                            {
                                btn.Text = "تب " + (cntrl as DevComponents.DotNetBar.TabControlPanel).TabItem.Text;
                            }
                            pnl.Controls.Add(btn);
                        }
                        else
                        {
                            // Stays null for a Button_Material of Filter type and for a ButtonA of
                            // Print kind that no later branch matches. Such controls get no panel.
                            Control btn = null;
                            if (cntrl is Button)
                            {
                                btn = new Button();
                                (btn as Button).Size = new Size(80, 50);
                                (btn as Button).BackColor = cntrl.BackColor;
                                (btn as Button).ForeColor = cntrl.ForeColor;
                                (btn as Button).Font = cntrl.Font;
                                (btn as Button).Text = cntrl.Text;
                                (btn as Button).Name = cntrl.Name;
                                (btn as Button).FlatStyle = (cntrl as Button).FlatStyle;
                            }
                            // These checks are separate ifs, not an else-chain. A later match can
                            // overwrite a preview built by an earlier one.
                            if (cntrl is BraroRio.Controls.Button_Material)
                            {
                                if ((cntrl as BraroRio.Controls.Button_Material).Type != BraroRio.Controls.Button_Material.EnuFloutIconType.Filter)
                                {
                                    btn = new BraroRio.Controls.Button_Material();
                                    (btn as BraroRio.Controls.Button_Material).Size = cntrl.Size;
                                    (btn as BraroRio.Controls.Button_Material).BackColor = Color.Transparent;
                                    (btn as BraroRio.Controls.Button_Material).ForeColor = cntrl.ForeColor;
                                    (btn as BraroRio.Controls.Button_Material).Font = cntrl.Font;
                                    (btn as BraroRio.Controls.Button_Material).Name = cntrl.Name;
                                    (btn as BraroRio.Controls.Button_Material).Type = (cntrl as BraroRio.Controls.Button_Material).Type;
                                }
                            }
                            if (cntrl is BraroRio.Controls.Buttton_SmallA && (cntrl as BraroRio.Controls.Buttton_SmallA) != null)
                            {
                                btn = new BraroRio.Controls.Buttton_SmallA();
                                (btn as BraroRio.Controls.Buttton_SmallA).Size = cntrl.Size;
                                (btn as BraroRio.Controls.Buttton_SmallA).BackColor = Color.Transparent;
                                (btn as BraroRio.Controls.Buttton_SmallA).ForeColor = cntrl.ForeColor;
                                (btn as BraroRio.Controls.Buttton_SmallA).Font = cntrl.Font;
                                (btn as BraroRio.Controls.Buttton_SmallA).Name = cntrl.Name;
                                (btn as BraroRio.Controls.Buttton_SmallA).Kind = (cntrl as BraroRio.Controls.Buttton_SmallA).Kind;
                            }
                            // ButtonA controls of Print kind fall through to the ButtonX and grid
                            // checks below.
                            if (cntrl is BraroRio.Controls.ButtonA &&
                                (cntrl as BraroRio.Controls.ButtonA).Kind != BraroRio.Controls.ButtonA.TypeButton.Print)
                            {

                                btn = new BraroRio.Controls.ButtonA();
                                (btn as BraroRio.Controls.ButtonA).Size = new Size(80, 50);
                                (btn as BraroRio.Controls.ButtonA).BackColor = cntrl.BackColor;
                                (btn as BraroRio.Controls.ButtonA).ForeColor = cntrl.ForeColor;
                                (btn as BraroRio.Controls.ButtonA).Font = cntrl.Font;
                                (btn as BraroRio.Controls.ButtonA).Name = cntrl.Name;
                                (btn as BraroRio.Controls.ButtonA).Kind = (cntrl as BraroRio.Controls.ButtonA).Kind;
                                (btn as BraroRio.Controls.ButtonA).Text = cntrl.Text;
                            }
                            else if (cntrl is DevComponents.DotNetBar.ButtonX)
                            {
                                btn = new DevComponents.DotNetBar.ButtonX();
                                (btn as DevComponents.DotNetBar.ButtonX).Size = cntrl.Size;
                                (btn as DevComponents.DotNetBar.ButtonX).BackColor = cntrl.BackColor;
                                (btn as DevComponents.DotNetBar.ButtonX).ForeColor = cntrl.ForeColor;
                                (btn as DevComponents.DotNetBar.ButtonX).Font = cntrl.Font;
                                (btn as DevComponents.DotNetBar.ButtonX).Name = cntrl.Name;
                                (btn as DevComponents.DotNetBar.ButtonX).Text = cntrl.Text;
                            }
                            else if (cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView)
                            {
                                // A grid is shown as a blue 80x50 ButtonX captioned with a fixed
                                // label. Its check boxes get grid-specific captions below.
                                btn = new DevComponents.DotNetBar.ButtonX();
                                (btn as DevComponents.DotNetBar.ButtonX).Size = new Size(80, 50);
                                (btn as DevComponents.DotNetBar.ButtonX).ForeColor = Color.White;
                                (btn as DevComponents.DotNetBar.ButtonX).BackColor = Color.FromArgb(33, 150, 243);
                                (btn as DevComponents.DotNetBar.ButtonX).Font = cntrl.Font;
                                (btn as DevComponents.DotNetBar.ButtonX).Name = cntrl.Name;
                                (btn as DevComponents.DotNetBar.ButtonX).Text = "جدول";
                            }

                            // Controls without a preview are skipped, and later siblings at this
                            // level are still visited.
                            if (btn == null)
                            {
                                continue;
                            }
                            // Clears any Click handlers on the preview, so clicking it inside this
                            // form runs none of them.
                            RemoveClickEvent(btn);
                            pnl.Controls.Add(btn);
                        }
                        pnl.Name = "pnl" + cntrl.Name;
                        // Centres the preview vertically in the 70px panel. For a 50px-high
                        // button, y = (70 - 50) / 2 = 10.
                        pnl.Controls[0].Location = new Point(5, (70 - pnl.Controls[0].Height) / 2);
                        pnl.BackColor = Color.FromArgb(197, 225, 165);
                        // Both boxes start checked, so a control with no stored relation shows as
                        // enabled and visible.
                        CheckBox chkEnable = new CheckBox();
                        chkEnable.Name = "chkE" + cntrl.Name;
                        chkEnable.Text = cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView ? "خروجی اکسل" : "فعال  ";
                        chkEnable.RightToLeft = RightToLeft.Yes;
                        chkEnable.AutoSize = true;
                        chkEnable.Checked = true;
                        chkEnable.Font = btnSave.Font;
                        chkEnable.ForeColor = Color.DimGray;
                        CheckBox chkVisible = new CheckBox();
                        chkVisible.Name = "chkV" + cntrl.Name;
                        chkVisible.Text = cntrl is BraroRio.SelvivikGrid.SelvivikDataGridView ? "نمایش سرجمع" : "نمایش";
                        chkVisible.RightToLeft = RightToLeft.Yes;
                        chkVisible.AutoSize = true;
                        chkVisible.Checked = true;
                        chkVisible.Font = btnSave.Font;
                        chkVisible.ForeColor = Color.DimGray;
                        pnl.Controls.Add(chkEnable);
                        pnl.Controls.Add(chkVisible);

                        // Both boxes are right-aligned 5px inside the panel: visible at y 10,
                        // enable at y 35. The widths are read after AutoSize is set and the boxes
                        // have been added.
                        chkVisible.Location = new Point(pnl.Width - 5 - chkVisible.Width, 10);
                        chkEnable.Location = new Point(pnl.Width - 5 - chkEnable.Width, 35);
                        int dcidControl = getDcidControl(cntrl, _dcidDomainForm);
                        if (dcidControl != -1)
                        {
                            bool visible = false;
                            bool enable = false;
                            // The arguments are crossed against the signature (visible, Enable).
                            // Local enable receives the stored visible flag and local visible
                            // receives the stored active flag.
                            findRelationControltoRole(dcidControl, out enable, out visible);
                            // Because of that crossing, chkEnable ends up with bActive and
                            // chkVisible with bvisible. This matches the columns Save_Click writes
                            // each box to.
                            chkEnable.Checked = visible;
                            chkVisible.Checked = enable;
                        }
                        chkEnable.Refresh();
                        pnl.Refresh();
                        Fpnlcontrols.Controls.Add(pnl);
                    }
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Wired to btExit. It closes without saving.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears every handler attached to the control's Click event. It reads the private
        /// click key (EventClick in .NET, ClickEvent in Mono) and the protected Events list of
        /// Control through reflection, so it depends on those WinForms internals existing.
        /// </summary>
        private void RemoveClickEvent(Control b)
        {
            // Get the field info for the "Click" event of a control
            FieldInfo eventField = typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);

            // Get the event for the specified control and event ID
            object eventKey = eventField.GetValue(b);

            // Remove the event handler for the specified event key
            System.ComponentModel.EventHandlerList events = ((System.ComponentModel.EventHandlerList)(b.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(b, null)));
            // Removes the delegate currently stored under the click key, which holds every handler
            // attached to Click.
            events.RemoveHandler(eventKey, events[eventKey]);
        }
        /// <summary>
        /// بررسی وضعیت و جدول رابطه
        /// </summary>
        /// <param name="dcidControl"></param>
        /// <param name="visible"></param>
        /// <param name="Enable"></param>
        /// <returns></returns>
        private int findRelationControltoRole(int dcidControl, out bool visible, out bool Enable)
        {
            // بررسی وضعیت و جدول رابطه
            string q = "SELECT * FROM tblControlToRole tctr \nWHERE tctr.dcidRole = " + _dcidRole.ToString() + " \nAND tctr.dcidControl= " + dcidControl.ToString() + " \n";
            // The ids are integers formatted into the SQL text, so no quoting is needed here.
            cls_itblControlToRole obj2 = new cls_itblControlToRole();
            DataTable dtb = obj2.GettblControlToRoleThroughQuery(q).Tables[0];
            int dcidRelationControltoRole = -1;
            if (dtb.Rows.Count != 0)
            {
                // Only the first matching row is read, even if more exist.
                dcidRelationControltoRole = int.Parse(dtb.Rows[0]["dcid"].ToString());
                // An empty column value is treated as "True", so a null flag reads as true.
                visible = Convert.ToBoolean(dtb.Rows[0]["bvisible"].ToString() != "" ? dtb.Rows[0]["bvisible"].ToString() : "True");
                // Convert.ToBoolean accepts only "True" or "False" in any case. Any other stored
                // text would throw.
                Enable = Convert.ToBoolean(dtb.Rows[0]["bActive"].ToString() != "" ? dtb.Rows[0]["bActive"].ToString() : "True");
            }
            else
            {
                visible = true;
                Enable = true;
            }

            return dcidRelationControltoRole;
        }
        /// <summary>
        /// به ازای کنترل مقدار کلید واژه ی آن را باز می گرداند در صورت نبودن مقدار منفی یک را باز می گرداند
        /// </summary>
        /// <param name="control"></param>
        /// <param name="dcidDomainForm"></param>
        /// <returns></returns>
        private int getDcidControl(Control control, int dcidDomainForm)
        {
            // Stays -1 when no tblMenuMaker row matches. Save_Click treats -1 as the signal to
            // create one.
            int dcidControl = -1;
            //(1) به ازای کنترل مقدار کلید واژه ی آن را باز می گرداند
            string q = "SELECT * \nFROM   tblMenuMaker tmm \nWHERE  tmm.dcField_1 = " + dcidDomainForm.ToString() + "\n       AND tmm.dcidDomain = 4 \n       AND tmm.vcName ='" + (control.Name ?? "").Replace("'", "''") + "'";
            // Single quotes in the name are doubled so the name stays inside its SQL string
            // literal. A null name is searched as an empty string.
            dobj.objcmd.CommandText = q;
            DataTable dtb = dobj.filldata().Tables[0];
            if (dtb.Rows.Count != 0)
            {
                // The first matching row wins when several rows share a name under the same form.
                dcidControl = int.Parse(dtb.Rows[0]["dcid"].ToString());
            }
            return dcidControl;
        }

        /// <summary>
        /// Copies every property that has a getter and any setter, public or not, from one control
        /// onto another of exactly the same runtime type.
        /// </summary>
        private void copyControl(Control sourceControl, Control targetControl)
        {
            // Check if the types of the source and target controls are the same
            if (sourceControl.GetType() != targetControl.GetType())
            {
                // Types must match exactly. A derived type counts as a mismatch.
                throw new Exception("Incorrect control types");
            }

            // Loop on all properties of the source control
            foreach (PropertyInfo info in sourceControl.GetType().GetProperties())
            {
                // Get the value of the property of the source control
                object value = info.GetValue(sourceControl, null);

                // Set this property value in the target control, unless the property is read-only (we won't be attributing
                // any error if the property is read-only, we will just not modify it since we can't)
                if (info.GetSetMethod(true) != null)
                {
                    // Values are assigned as read, so reference-typed properties such as Font end
                    // up shared between the two controls.
                    info.SetValue(targetControl, value, null);
                }
            }
        }

        /// <summary>
        /// Closes the scanned form together with this one, whether this form was closed by saving,
        /// by exiting or by the window itself.
        /// </summary>
        private void ManagePermissions_FormClosed(object sender, FormClosedEventArgs e)
        {
            workingForm.Close();
        }
    }
}
