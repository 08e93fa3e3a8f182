/*
 * Keeps a single find-and-replace window across uses. The static Show creates the window only when
 * none exists or the last one was disposed, points it at a grid and validator, and brings it
 * forward. A user close only hides it. The button runs ReplaceAll over every row and cell,
 * rewriting text that contains the search string. Any change the validator refuses, or that
 * throws, is undone, and the label reports how many cells changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraroRio.SelvivikGrid
{
    /// <summary>
    /// Find-and-replace over the text of a grid's cells. One window serves every grid: Show points
    /// it at a grid (and an optional check for each changed cell) and Hide puts it away.
    /// </summary>
    public class FrmFindAndReplaceText : Form
    {
        /// <summary>
        /// The one shared instance that Show and Hide act on; it stays null until the first Show.
        /// </summary>
        private static FrmFindAndReplaceText _frm;

        private DataGridView _grid;
        private Func<DataGridViewCell, bool> _validate;

        private TextBox txtFind;
        private TextBox txtReplace;
        private Button btnReplaceAll;
        private Label lbResult;
        private Label lbFind;
        private Label lbReplace;

        public FrmFindAndReplaceText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the window for the grid. validate, when given, is asked after each cell is changed;
        /// a cell it refuses gets its old value back.
        /// </summary>
        public static void Show(DataGridView grid, Func<DataGridViewCell, bool> validate)
        {
            if (_frm == null || _frm.IsDisposed)
                _frm = new FrmFindAndReplaceText();
            // Retargeting replaces the previous grid and validator, so a window still open for
            // another grid now works on this one.
            _frm._grid = grid;
            _frm._validate = validate;
            // Clears the count left over from the previous run.
            _frm.lbResult.Text = "";
            ((Form)_frm).Show();
            _frm.BringToFront();
        }

        public new static void Hide()
        {
            if (_frm != null && !_frm.IsDisposed)
                _frm.Visible = false;
        }

        /// <summary>
        /// Replaces the text in every editable cell of the grid that contains it and returns how
        /// many cells changed.
        /// </summary>
        private int ReplaceAll(string vcFind, string vcReplace)
        {
            int count = 0;
            // An empty search string is refused here, since string.Replace throws on an empty old
            // value.
            if (_grid == null || string.IsNullOrEmpty(vcFind))
                return 0;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (row.IsNewRow) continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ReadOnly || !cell.Visible || cell.Value == null || cell.Value == DBNull.Value)
                        continue;
                    string text = cell.Value.ToString();
                    // Matching is ordinal and case-sensitive, so with find "ab" and replace "x", a
                    // cell holding "Abab" becomes "Abx".
                    if (!text.Contains(vcFind))
                        continue;
                    // The original object is kept, not its text, so a refused or failing change
                    // restores the cell's exact value and type.
                    object old = cell.Value;
                    try
                    {
                        cell.Value = text.Replace(vcFind, vcReplace);
                        // The validator sees the cell already holding the new value; a refusal
                        // puts the old one back and leaves the cell out of the count.
                        if (_validate != null && !_validate(cell))
                        {
                            cell.Value = old;
                            continue;
                        }
                        count++;
                    }
                    catch
                    {
                        // Any exception from setting or validating puts the cell back and leaves
                        // it uncounted.
                        cell.Value = old;
                    }
                }
            }
            return count;
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            lbResult.Text = ReplaceAll(txtFind.Text, txtReplace.Text).ToString() + " مورد جایگزین شد";
        }

        private void FrmFindAndReplaceText_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is kept for the next Show.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close becomes hiding. Other reasons, such as the application
                // exiting, still close and dispose the form, and Show then detects the disposed
                // window.
                e.Cancel = true;
                Visible = false;
            }
        }

        private void InitializeComponent()
        {
            lbFind = new Label();
            lbReplace = new Label();
            txtFind = new TextBox();
            txtReplace = new TextBox();
            btnReplaceAll = new Button();
            lbResult = new Label();
            SuspendLayout();
            lbFind.Location = new Point(230, 12);
            lbFind.Size = new Size(80, 22);
            lbFind.Text = "متن :";
            txtFind.Location = new Point(12, 12);
            txtFind.Size = new Size(210, 22);
            txtFind.Name = "txtFind";
            lbReplace.Location = new Point(230, 42);
            lbReplace.Size = new Size(80, 22);
            lbReplace.Text = "جایگزین :";
            txtReplace.Location = new Point(12, 42);
            txtReplace.Size = new Size(210, 22);
            txtReplace.Name = "txtReplace";
            btnReplaceAll.Location = new Point(12, 74);
            btnReplaceAll.Size = new Size(120, 28);
            btnReplaceAll.Name = "btnReplaceAll";
            btnReplaceAll.Text = "جایگزینی همه";
            btnReplaceAll.Click += btnReplaceAll_Click;
            lbResult.Location = new Point(140, 78);
            lbResult.Size = new Size(170, 22);
            lbResult.Name = "lbResult";
            ClientSize = new Size(320, 112);
            Controls.Add(lbFind);
            Controls.Add(txtFind);
            Controls.Add(lbReplace);
            Controls.Add(txtReplace);
            Controls.Add(btnReplaceAll);
            Controls.Add(lbResult);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FrmFindAndReplaceText";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "جستجو و جایگزینی";
            TopMost = true;
            FormClosing += FrmFindAndReplaceText_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
