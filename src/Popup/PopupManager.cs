/*
 * Keeps the popups on screen in the order they were shown and stacks each new one above the others
 * at the bottom of its screen. Each shown form is wrapped in a FormControl. When a wrapper reports
 * that its form has closed, the wrapper is dropped from the list and every popup shown after it is
 * moved down to close the gap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Popup 
{
    public static class PopupManager
    {
        private static List<Form> _activeForms;
        /// <summary>
        /// A fresh list is built on every read, so changing the returned list does not affect the
        /// popups.
        /// </summary>
        public static List<Form> ActiveForms
        {
            get 
            {
                _activeForms = new List<Form>();
                for (int i = 0; i < FormControls.Count; i++)
                {
                    _activeForms.Add(FormControls[i].MyForm);
                }
                return _activeForms;
            }
        }

        private static List<FormControl> FormControls = new List<FormControl>();

        public static void CloseAll()
        {
            // Runs from the end because closing a form can remove its wrapper through
            // Fc_FormClosed, which would shift later indices.
            for (int i = FormControls.Count - 1; i >= 0; i--)
            {
                FormControls[i].Close();
            }
        }

        public static void ShowPopup(Form PopupForm, int TimeToLive = 5)
        {
            PopupForm.StartPosition = FormStartPosition.Manual;
            int offset = 55;
            // Each existing popup adds its height plus a 15-pixel gap to a 55-pixel margin: two
            // 100-pixel popups on a 1080-pixel-high screen give 285, so a new 100-pixel popup gets
            // Top 695.
            for (int i = 0; i < FormControls.Count; i++)
            {
                offset += FormControls[i].MyForm.Height + 15;
            }
            PopupForm.Top = Screen.GetBounds(PopupForm).Height - offset - PopupForm.Height;
            FormControl Fc = new FormControl(PopupForm, TimeToLive);
            Fc.FormClosed += Fc_FormClosed;
            FormControls.Add(Fc);
        }

        public static void ShowPopup(string Message, int TimeToLive = 5)
        {
            PopupMessage PopupForm = new PopupMessage();
            PopupForm.textBox_Message.Text = Message;
            System.Drawing.Graphics g = PopupForm.CreateGraphics();
            // The text is measured wrapped to the form width; the form grows to the text height
            // plus 50 but never below its own height.
            System.Drawing.SizeF sizeF = g.MeasureString(Message, new System.Drawing.Font("Tahoma", 10), PopupForm.Width);
            PopupForm.Height = Math.Max(int.Parse(Math.Ceiling(sizeF.Height).ToString()) + 50, PopupForm.Height);
            PopupForm.StartPosition = FormStartPosition.Manual;

            PopupForm.Left = Screen.GetBounds(PopupForm).Width - PopupForm.Width - 20;
            int offset = 55;
            for (int i = 0; i < FormControls.Count; i++)
            {
                offset += FormControls[i].MyForm.Height + 15;
            }
            PopupForm.Top = Screen.GetBounds(PopupForm).Height - offset - PopupForm.Height;

            bool wasTopMost = PopupForm.TopMost;
            PopupForm.TopMost = true;
            PopupForm.Show();
            PopupForm.TopMost = wasTopMost;

            FormControl Fc = new FormControl(PopupForm, TimeToLive);
            Fc.FormClosed += Fc_FormClosed;
            FormControls.Add(Fc);
        }

        // The toast has no icon, and every toast slides in at the bottom right and fades out, so
        // these show the message as ShowPopup(string) does and the second argument changes nothing.
        public static void ShowPopup(string Message, PopupIcons Icon) { ShowPopup(Message); }
        public static void ShowPopup(string Message, PopupIconType Icon) { ShowPopup(Message); }
        public static void ShowPopup(string Message, MessageType Type) { ShowPopup(Message); }
        public static void ShowPopup(string Message, Enums.PopupAnimationTypes Animation) { ShowPopup(Message); }
        public static void ShowPopup(string Message, ToastPosition Position) { ShowPopup(Message); }

        private static void Fc_FormClosed(object sender, EventArgs e)
        {
            FormControl form = sender as FormControl;
            int index = FormControls.IndexOf(form);
            int formHeight = form.Height;
            FormControls.Remove(form);
            // Wrappers after the closed one sit above it, so each moves down by its height plus
            // the 15-pixel stacking gap. An index of -1 makes the loop run zero times.
            for (int i = index; i >= 0 && i < FormControls.Count; i++)
            {
                FormControls[i].StartMove(formHeight + 15);
            }
        }
    }
}
