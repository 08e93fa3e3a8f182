/*
 * A flat, auto-sized button that toggles a selected flag on each click and shows it as a border:
 * thick black when selected, thin dim gray otherwise. The flag flips before the Click handlers and
 * Event_AfterSelected run, so both see the new state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fenmeNia
{
    /// <summary>
    /// One tag as a toggle button in FrmSelectTags: shows vcText in the tag's colour; a click
    /// ticks or unticks it (bISSelected) and then raises Event_AfterSelected.
    /// </summary>
    public class btnSelect : Button
    {
        Color _ColorDefault = SystemColors.Control;
        bool _bISSelected = false;

        public int dcid { get; set; } = -1;
        public string vcExplain { get; set; } = "";
        public event EventHandler Event_AfterSelected;

        public btnSelect()
        {
            FlatStyle = FlatStyle.Flat;
            AutoSize = true;
            // Draws the unselected border from the start.
            ShowSelection();
        }

        public Color ColorDefault
        {
            get { return _ColorDefault; }
            // Setting this also paints the background; selection never changes the colour.
            set { _ColorDefault = value; BackColor = value; }
        }

        public string vcText
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool bISSelected
        {
            get { return _bISSelected; }
            // Setting the flag from code redraws the border but raises no event.
            set { _bISSelected = value; ShowSelection(); }
        }

        void ShowSelection()
        {
            FlatAppearance.BorderSize = _bISSelected ? 3 : 1;
            FlatAppearance.BorderColor = _bISSelected ? Color.Black : Color.DimGray;
        }

        protected override void OnClick(EventArgs e)
        {
            bISSelected = !bISSelected;
            base.OnClick(e);
            if (Event_AfterSelected != null)
                Event_AfterSelected(this, e);
        }
    }
}
