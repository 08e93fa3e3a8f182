/*
 * Adds a pop-up list of matching suggestions to a combo box. After each key release, the typed
 * text is compared case-insensitively against the Values array, and every entry that contains it
 * is listed in a list box placed just under the control on the owning form. While that list is
 * open, Down and Up move its selection, and Return or Tab copy the selected entry into the text
 * and hide the list. _formerValue holds the last text handled, so a key that leaves the text
 * unchanged does no work. The list box is added to the form and positioned only on its first show;
 * after that it is only shown or hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace SelvaTec.Classes
{
    public class ComboBoxWithSearch : ComboBox
    {
        #region Fields

        /// <summary>
        /// Candidate strings searched by UpdateListBox; while this is null, no suggestions ever
        /// appear.
        /// </summary>
        private string[] _values;
        /// <summary>
        /// Last text processed; each key release compares against it to skip a rebuild, and a
        /// Return/Tab pick updates it so the picked text does not reopen the list.
        /// </summary>
        private string _formerValue = string.Empty;
        private ListBox _listBox;
        /// <summary>
        /// Set once _listBox has been added to the form, so later shows neither add it again nor
        /// move it.
        /// </summary>
        private bool _isAdded;
        private System.ComponentModel.IContainer components;
        #endregion
        
        #region Constructor

        public ComboBoxWithSearch()
        {
            InitializeComponent();
            // The list starts hidden; UpdateListBox shows it only when the text has matches.
            ResetListBox();
        }

        #endregion

        #region Initialiser
        private void InitializeComponent()
        {
            this._listBox = new ListBox();
         
            this.KeyDown += new KeyEventHandler(this_KeyDown);
            this.KeyUp += new KeyEventHandler(this_KeyUp);
            this.RightToLeft = RightToLeft.Yes;
            this._listBox.RightToLeft = RightToLeft.Yes;
        }
        #endregion

        #region Private methods

        private void ShowListBox()
        {
            if (!_isAdded)
            {
                // The list box is placed on the form rather than inside the combo box, so it can
                // extend beyond the control's own bounds.
                Form frm = this.FindForm();
                frm.Controls.Add(_listBox);
                // The control's location is relative to its parent, so it goes to screen
                // coordinates through the parent and back into form coordinates; the list then
                // sits one control height lower, directly beneath it.
                Point loc = frm.PointToClient(this.Parent.PointToScreen(this.Location));
                _listBox.Left = loc.X;
                _listBox.Top = loc.Y + this.Height;
                _isAdded = true;
            }
     
            _listBox.Visible = true;
            // Keeps the list above any other form controls it overlaps.
            _listBox.BringToFront();
        }

        private void ResetListBox()
        {
            _listBox.Visible = false;
        }

        #endregion

        #region Event handlers

        private void this_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateListBox();
        }

        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Tab:
                    if (_listBox.Visible)
                    {
                        // Accepts the highlighted match as the text and then puts the caret at its
                        // end.
                        this.Text = _listBox.SelectedItem.ToString();
                        ResetListBox();
                        // Recording the accepted text makes the KeyUp that follows see no change,
                        // so the list stays hidden.
                        _formerValue = this.Text;
                        this.Select(this.Text.Length, 0);
                        e.Handled = true;
                        
                    }
                    break;

                case Keys.Down:
                    if (_listBox.Visible && _listBox.SelectedIndex < _listBox.Items.Count - 1)
                        _listBox.SelectedIndex++;
                    // Arrow keys are marked handled even while the list is hidden, so the combo
                    // box's own item stepping does not run.
                    e.Handled = true;
                    break;

                case Keys.Up:
                    if (_listBox.Visible && _listBox.SelectedIndex > 0)
                        _listBox.SelectedIndex--;
                    e.Handled = true;
                    break;
            }
        }
        /// <summary>
        /// Tab counts as an input key only while the list is open, so it reaches KeyDown to accept
        /// a match; otherwise it moves focus as usual.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                if (_listBox.Visible)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return base.IsInputKey(keyData);
        }
        private void UpdateListBox()
        {
            string _formerValue1 = this.Text;
            if (_formerValue1 ==  _formerValue)
                return ;

            _formerValue = this.Text;
            string Dalil = this.Text;
            // Empty text, or no Values set, hides the list.
            if (_values != null && Dalil.Length > 0)
            {
                // Substring match on lower-cased text: typing "ab" matches both "Cabin" and "ABC".
                string[] matches = Array.FindAll(_values, x =>
                    
                     x.ToLower().Contains(Dalil.ToLower()));

                // With no matches the list is hidden rather than shown empty.
                if (matches.Length > 0)
                {
                    ShowListBox();
                    _listBox.BeginUpdate();
                    _listBox.Items.Clear();
                    Array.ForEach(matches, x => _listBox.Items.Add(x));
                    _listBox.SelectedIndex = 0;
                    // Size is rebuilt from zero: the height adds up the item heights of at most
                    // the first 20 items, so longer lists scroll, and the width follows the combo
                    // box.
                    _listBox.Height = 0;
                    _listBox.Width = 0;
                    using (Graphics graphics = _listBox.CreateGraphics())
                    {
                        for (int i = 0; i < _listBox.Items.Count; i++)
                        {
                            if (i < 20)
                                _listBox.Height += _listBox.GetItemHeight(i);
                            int itemWidth = (int)graphics.MeasureString(((string)_listBox.Items[i]) + "_", _listBox.Font).Width;
                            _listBox.Width = this.Width;
                        }
                    }

                    _listBox.EndUpdate();
                }
                else
                {
                    ResetListBox();
                }
            }
            else
            {
                ResetListBox();
            }
        }

        #endregion

        #region Public properties

        public string[] Values
        {
            get { return _values; }
            set { _values = value; }
        }

        /// <summary>
        /// Not the selected value itself, but the string features in it
        /// </summary>
        public List<string> SelectedValues
        {
            get
            {
                // Splits the text on spaces and drops empty pieces, so "red  big car" gives red,
                // big, car.
                List<string> features = new List<string>(this.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                return features;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
