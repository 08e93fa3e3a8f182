/*
 * Copies values between a WinForms control tree and the public properties of an object. Each leaf
 * control is matched to the property whose name equals the control's name after its first four
 * characters. FillControls writes property values into controls, and FillClassFromForm reads
 * controls back into properties. Both entry points store the object in a static field before the
 * recursive walk, which reads it throughout. A childless control is detected by letting the
 * recursive call on it throw; the parent catches this and treats it as a leaf, and errors on a
 * leaf are swallowed so the walk moves on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace Create_Properties
{
    public class ClsFRC
    {
        /// <summary>
        /// Target object for the current walk; set by both public methods and read by every
        /// recursive call.
        /// </summary>
        static object Global_cls;
        public static void FillControls(Control ctr, object cls)
        {
            Global_cls = cls;
            GetControl_2(ctr);
        }

        /// <summary>
        /// Throws for a childless control, so a call on a leaf ends in its parent's catch. If the
        /// control passed to FillControls itself has no children, the exception reaches the caller.
        /// </summary>
        static void GetControl_2(Control ctr)
        {
            PropertyInfo[] pInfo = (Global_cls.GetType()).GetProperties();
            if (ctr.Controls.Count == 0)
            {
                throw new Exception();
            }


            for (int i = 0; i < ctr.Controls.Count; i++)
            {
                try
                {

                    GetControl_2(ctr.Controls[i]);
                }
                catch
                {
                    try
                    {
                        for (int j = 0; j < pInfo.Length; j++)
                        {
                            // Substring(4) drops a four-character prefix, e.g. "txt_Name" matches
                            // the property Name. A name shorter than four characters throws, and
                            // the outer catch skips the control.
                            if (pInfo[j].Name == (ctr.Controls[i].Name).Substring(4))
                            {

                                // Set value to Control
                                try
                                {
                                    // Dispatches on the exact runtime type name, so a subclass of
                                    // ComboBox or CheckBox falls to the default branch and gets
                                    // Text.
                                    switch (ctr.Controls[i].GetType().Name)
                                    {

                                        case "ComboBox":
                                            (ctr.Controls[i] as System.Windows.Forms.ComboBox).SelectedValue = pInfo[j].GetValue(Global_cls, null).ToString();

                                            break;

                                        case "RichTextBox":
                                            // A RichTextBox named with an "rtf" prefix in any case
                                            // receives the property as RTF markup; any other
                                            // receives it as plain text.
                                            if (ctr.Controls[i].Name.ToLower().StartsWith("rtf"))
                                                (ctr.Controls[i] as System.Windows.Forms.RichTextBox).Rtf = pInfo[j].GetValue(Global_cls, null).ToString();
                                            else
                                                (ctr.Controls[i] as System.Windows.Forms.RichTextBox).Text = pInfo[j].GetValue(Global_cls, null).ToString();

                                            break;

                                        // Convert.ToBoolean accepts "True" or "False" in any case;
                                        // other text throws and the control is left unchanged.
                                        case "CheckBox":
                                            (ctr.Controls[i] as System.Windows.Forms.CheckBox).Checked = Convert.ToBoolean(pInfo[j].GetValue(Global_cls, null).ToString());
                                            break;

                                        default:
                                            // A null property value makes ToString throw; the
                                            // rethrow lands in the outer catch, which stops
                                            // matching for this control and leaves it unchanged.
                                            ctr.Controls[i].Text = pInfo[j].GetValue(Global_cls, null).ToString();
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }


                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as GetControl_2, but copies from the controls into the object.
        /// </summary>
        static void GetControl(Control ctr)
        {
            PropertyInfo[] pInfo = (Global_cls.GetType()).GetProperties();
            if (ctr.Controls.Count == 0)
            {
                throw new Exception();
            }


            for (int i = 0; i < ctr.Controls.Count; i++)
            {
                try
                {

                    GetControl(ctr.Controls[i]);
                }
                catch
                {
                    try
                    {
                        for (int j = 0; j < pInfo.Length; j++)
                        {
                            if (pInfo[j].Name == (ctr.Controls[i].Name).Substring(4))
                            {



                                string val = null;
                                // The value is chosen by name prefix rather than control type, and
                                // "msk" may appear anywhere in the name. A combo box with a null
                                // SelectedValue throws here and is skipped.
                                if (ctr.Controls[i].Name.StartsWith("txt") || ctr.Controls[i].Name.Contains("msk"))
                                {
                                    val = ctr.Controls[i].Text;
                                }
                                else if (ctr.Controls[i].Name.StartsWith("cbo"))
                                {
                                    val = (ctr.Controls[i] as System.Windows.Forms.ComboBox).SelectedValue.ToString();
                                }
                                else if (ctr.Controls[i].Name.StartsWith("rtf"))
                                {
                                    val = (ctr.Controls[i] as System.Windows.Forms.RichTextBox).Rtf;
                                }
                                else if (ctr.Controls[i].Name.StartsWith("chk"))
                                {
                                    val = (ctr.Controls[i] as System.Windows.Forms.CheckBox).Checked.ToString();
                                }
                                else if (ctr.Controls[i].Name.StartsWith("num"))
                                {
                                    val = (ctr.Controls[i] as System.Windows.Forms.NumericUpDown).Value.ToString();
                                }
                                if (val == null)
                                {
                                    // With no recognised prefix, break leaves the property loop,
                                    // so this control updates nothing.
                                    break;
                                }

                                // Set value to Class
                                try
                                {
                                    // Matches the lowercased CLR type name, so string, Int32,
                                    // Int64, Single and Boolean properties are set. Properties of
                                    // other types, such as decimal or DateTime, are left
                                    // unchanged.
                                    switch (pInfo[j].PropertyType.Name.ToLower())
                                    {
                                        case "string":
                                            pInfo[j].SetValue(Global_cls, val, null);
                                            break;
                                        case "int":
                                            // Convert.ChangeType parses the text. "abc", or a
                                            // numeric value such as "2.5", throws FormatException
                                            // for an int, and the property keeps its old value.
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(int)), null);
                                            break;
                                        case "int32":
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(int)), null);
                                            break;
                                        case "int64":
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(long)), null);
                                            break;
                                        case "single":
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(float)), null);
                                            break;
                                        case "boolean":
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(bool)), null);
                                            break;
                                        case "bool":
                                            pInfo[j].SetValue(Global_cls, Convert.ChangeType(val, typeof(bool)), null);
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        public static void FillClassFromForm(Control ctr, object cls)
        {
            Global_cls = cls;
            GetControl(ctr);
        }
    }
}
