/*
 * Builds and shows a modal right-to-left dialog in place of MessageBox, or hands the call to the
 * Answer delegate when one is set. ShowMessage lays out the icon and the text in a two-column
 * table. It turns the requested MessageBoxButtons into a list of DialogResult values through
 * ResultsOf and makes one button per result, labelled by TextOf. Each button carries its
 * DialogResult, so a click closes the dialog and ShowDialog returns that value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZARA
{
    /// <summary>
    /// The product's message box: a right-to-left dialog with the text, the caption, the buttons and
    /// the icon asked for; returns the button pressed.
    /// </summary>
    public static class Message
    {
        /// <summary>
        /// When set, ShowMessage shows nothing and returns what this gives (for runs without a user,
        /// e.g. tests). Arguments: text, caption, buttons, icon.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Answer;

        public static DialogResult ShowMessage(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            if (Answer != null) return Answer(text, caption, buttons, icon);

            // The using disposes the form and its controls once ShowDialog returns.
            using (Form form = new Form())
            {
                form.Text = caption ?? "";
                form.RightToLeft = RightToLeft.Yes;
                form.RightToLeftLayout = true;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                // GrowAndShrink sizes the dialog to fit the layout, so long text makes it wider
                // and taller.
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Font = new Font("Tahoma", 9F);

                // Row 0 holds the icon in column 0 and the text in column 1; row 1 holds the
                // buttons across both columns.
                TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Padding = new Padding(10) };
                Icon image = IconOf(icon);
                // With no icon (None, or any value IconOf doesn't map), the cell stays empty.
                if (image != null)
                    layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(3, 3, 10, 3) }, 0, 0);
                // A width cap of 500 pixels with height 0 (no limit) makes long text wrap instead
                // of widening the dialog.
                layout.Controls.Add(new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(3, 8, 3, 12) }, 1, 0);

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.None };
                foreach (DialogResult result in ResultsOf(buttons))
                {
                    Button button = new Button { Text = TextOf(result), DialogResult = result, AutoSize = true };
                    buttonPanel.Controls.Add(button);
                    // The first result in the list gets the Enter key: OK, Yes, Abort or Retry.
                    if (form.AcceptButton == null) form.AcceptButton = button;
                    // Escape goes to Cancel or No. With YesNoCancel both match, and Cancel wins
                    // because it is added last. An OK-only box lets Escape press OK, and
                    // AbortRetryIgnore gets no Escape button.
                    if (result == DialogResult.Cancel || result == DialogResult.No || buttons == MessageBoxButtons.OK) form.CancelButton = button;
                }
                layout.Controls.Add(buttonPanel, 0, 1);
                layout.SetColumnSpan(buttonPanel, 2);
                form.Controls.Add(layout);

                // Closing the dialog with the title bar's close box returns Cancel.
                return form.ShowDialog();
            }
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                // Covers OK and any value not listed above.
                default: return new[] { DialogResult.OK };
            }
        }

        private static string TextOf(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return "تایید";
                case DialogResult.Cancel: return "انصراف";
                case DialogResult.Yes: return "بله";
                case DialogResult.No: return "خیر";
                case DialogResult.Abort: return "لغو";
                case DialogResult.Retry: return "تلاش دوباره";
                case DialogResult.Ignore: return "نادیده گرفتن";
                // Results with no label of their own, such as None, show the enum name.
                default: return result.ToString();
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;          // also Hand, Stop
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;      // also Exclamation
                case MessageBoxIcon.Information: return SystemIcons.Information; // also Asterisk
                // None gives null, so ShowMessage adds no picture.
                default: return null;
            }
        }
    }
}
