/*
 * Adds quick-period buttons to a right-to-left flow panel, and those buttons fill up to four date
 * and time editors supplied from outside. Each handler writes only to the editors that have been
 * attached. The store button copies the editor values into static fields. The restore button
 * copies them back, so a period saved in one instance can be restored in any other instance.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using ZARA;

namespace BraroRio.Controls
{
    public class FentenorDatePeriodPicker : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// Null until a host assigns it through the write-only setter below; every handler checks
        /// for null, so any subset of editors may be attached.
        /// </summary>
        private ZARA.Controls.DatePicker mskStartDate;
        public ZARA.Controls.DatePicker _mskStartDate { set { mskStartDate = value; } }
        private ZARA.Controls.DatePicker mskEndDate;
        public ZARA.Controls.DatePicker _mskEndDate { set { mskEndDate = value; } }
        private System.Windows.Forms.MaskedTextBox mskStartTime;
        public System.Windows.Forms.MaskedTextBox _mskStartTime { set { mskStartTime = value; } }
        private System.Windows.Forms.MaskedTextBox mskEndTime;
        public System.Windows.Forms.MaskedTextBox _mskEndTime { set { mskEndTime = value; } }
        
        /// <summary>
        /// Static, so all instances share one saved period; it holds values only after the store
        /// handler has run.
        /// </summary>
        public static DateTime dStartDate = new DateTime();

        public static DateTime dEndDate = new DateTime();

        public static string vcStartTime = "00:00";

        public static string vcEndTime = "00:00";

        /// <summary>
        /// Set by the store handler and never cleared here; the restore handler refuses to run
        /// while it is false.
        /// </summary>
        public static bool bFromSavedDate = false;

        System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnToSavedData;
        private System.Windows.Forms.Button btnFromSavedData;

        /// <summary>
        /// Starts the period at the most recent Saturday, counting today. On a Tuesday the loop
        /// steps back three days; on a Saturday it does not step at all.
        /// </summary>
        private void btnWeak1_Click(object sender, EventArgs e)
        {
            var d = DateTime.Now.Date;
            while (d.DayOfWeek != DayOfWeek.Saturday)
            {
                d = d.AddDays(-1);
            }
            if (mskStartDate != null)
                this.mskStartDate.SelectedDateTime = d;

            if (mskEndDate != null)
                this.mskEndDate.SelectedDateTime = DateTime.Now.Date;
            if (mskStartTime != null)
                mskStartTime.Text = "0500";
            if (mskEndTime != null)
                mskEndTime.Text = "0500";
        }

        /// <summary>
        /// Wired to the store button, but it recolours the restore button with the same red look
        /// the restore handler sets.
        /// </summary>
        private void btnSavedData_Click(object sender, EventArgs e)
        {
            btnFromSavedData.BackColor = System.Drawing.Color.Red;
            btnFromSavedData.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;

            bFromSavedDate = true;
            if (mskStartDate != null)
                dStartDate = mskStartDate.SelectedDateTime;
            if (mskEndDate != null)
                dEndDate = mskEndDate.SelectedDateTime;
            if (mskStartTime != null)
                vcStartTime = mskStartTime.Text;
            if (mskEndTime != null)
                vcEndTime = mskEndTime.Text;
        }

        private void btnFromSavedData_Click(object sender, EventArgs e)
        {
            // Without a stored period the static dates still hold default values, so it shows a
            // message and leaves the editors unchanged.
            if (bFromSavedDate == false)
            {
                ZARA.Message.ShowMessage("هیچ تاریخی در حافظه موجود نیست");
                return;
            }
            if (mskStartDate != null)
                this.mskStartDate.SelectedDateTime = dStartDate.Date;
            if (mskEndDate != null)
                this.mskEndDate.SelectedDateTime = dEndDate.Date;
            if (mskStartTime != null)
                this.mskStartTime.Text = vcStartTime;
            if (mskEndTime != null)
                this.mskEndTime.Text = vcEndTime;
            btnFromSavedData.BackColor = System.Drawing.Color.Red;
            btnFromSavedData.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;

        }

        /// <summary>
        /// Finds the first day of the month as the picker displays it. A throwaway DatePicker
        /// formats each candidate date, and the loop steps back one day until the third
        /// slash-separated part of its text parses as 1. That text must have an integer third part,
        /// otherwise Split or int.Parse throws.
        /// </summary>
        private void btnThisMonthItem_Click(object sender, EventArgs e)
        {
            var d = DateTime.Now.Date;


            var t = new ZARA.Controls.DatePicker();
            t.SelectedDateTime = d;
            while ((int.Parse(t.Text.Split('/')[2])) != 1)
            {
                d = d.AddDays(-1);
                t.SelectedDateTime = d;
            }
            if (mskStartDate != null)
                this.mskStartDate.SelectedDateTime = d;
            if (mskEndDate != null)
                this.mskEndDate.SelectedDateTime = DateTime.Now.Date;
            if (mskStartTime != null)
                mskStartTime.Text = "0500";
            if (mskEndTime != null)
                mskEndTime.Text = "0500";

        }

        private void FentenorDatePeriodPicker_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnYesterDay_Click(object sender, EventArgs e)
        {
            if (this.mskStartDate != null)
                this.mskStartDate.SelectedDateTime = DateTime.Now.Date.AddDays(-1);

            // With an end-time box attached the period runs from yesterday to today; without one,
            // both dates are yesterday.
            if (this.mskEndDate != null)
                if (mskEndTime != null)
                    this.mskEndDate.SelectedDateTime = DateTime.Now.Date;
                else
                    this.mskEndDate.SelectedDateTime = DateTime.Now.Date.AddDays(-1);
            if (mskStartTime != null)
                mskStartTime.Text = "0500";
            if (mskEndTime != null)
                mskEndTime.Text = "0500";
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            if (this.mskStartDate != null)
                this.mskStartDate.SelectedDateTime = DateTime.Now.Date;
            if (this.mskEndDate != null)
                this.mskEndDate.SelectedDateTime = DateTime.Now.Date;
            if (mskStartTime != null)
                mskStartTime.Text = "0500";
            if (mskEndTime != null)
                mskEndTime.Text = "0500";
        }

        DevComponents.DotNetBar.ButtonItem btnTodayItem;
        DevComponents.DotNetBar.ButtonItem btnYesterdayItem;
        DevComponents.DotNetBar.ButtonItem btnThisWeekItem;
        DevComponents.DotNetBar.ButtonItem btnThisMonthItem;
        DevComponents.DotNetBar.ButtonX btnSelectPeriod;

        public FentenorDatePeriodPicker()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds the period, store and restore buttons in that order, so with RightToLeft flow the
        /// period button sits rightmost. Clicking the period button itself, rather than one of its
        /// list entries, runs the same handler as the yesterday entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnToSavedData = new System.Windows.Forms.Button();
            this.btnFromSavedData = new System.Windows.Forms.Button();
            this.btnSelectPeriod = new DevComponents.DotNetBar.ButtonX();
            this.btnTodayItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnYesterdayItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnThisWeekItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnThisMonthItem = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // btnToSavedData
            // 
            this.btnToSavedData.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnToSavedData.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnToSavedData.FlatStyle = FlatStyle.Flat;
            this.btnToSavedData.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnToSavedData.ForeColor = System.Drawing.Color.White;
            this.btnToSavedData.Location = new System.Drawing.Point(132, 3);
            this.btnToSavedData.Name = "btnToSavedData";
            this.btnToSavedData.Size = new System.Drawing.Size(56, 24);
            this.btnToSavedData.TabIndex = 2;
            this.btnToSavedData.Text = "به حافظه";
            this.btnToSavedData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnToSavedData.UseVisualStyleBackColor = false;
            this.btnToSavedData.Click += new System.EventHandler(this.btnSavedData_Click);
            // 
            // btnFromSavedData
            // 
            this.btnFromSavedData.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnFromSavedData.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnFromSavedData.FlatStyle = FlatStyle.Flat;
            this.btnFromSavedData.Font = new System.Drawing.Font("B Mitra", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnFromSavedData.ForeColor = System.Drawing.Color.White;
            this.btnFromSavedData.Location = new System.Drawing.Point(70, 3);
            this.btnFromSavedData.Name = "btnFromSavedData";
            this.btnFromSavedData.Size = new System.Drawing.Size(56, 24);
            this.btnFromSavedData.TabIndex = 3;
            this.btnFromSavedData.Text = "از حافظه";
            this.btnFromSavedData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFromSavedData.UseVisualStyleBackColor = false;
            this.btnFromSavedData.Click += new System.EventHandler(this.btnFromSavedData_Click);
            // 
            // btnSelectPeriod
            // 
            this.btnSelectPeriod.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectPeriod.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSelectPeriod.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectPeriod.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.btnSelectPeriod.Location = new System.Drawing.Point(194, 3);
            this.btnSelectPeriod.Name = "btnSelectPeriod";
            this.btnSelectPeriod.RightToLeft = RightToLeft.Yes;

            this.btnSelectPeriod.Size = new System.Drawing.Size(56, 24);

            this.btnSelectPeriod.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnTodayItem, btnYesterdayItem, btnThisWeekItem, btnThisMonthItem });
            this.btnSelectPeriod.TabIndex = 42;
            this.btnSelectPeriod.Text = "دیروز";
            this.btnSelectPeriod.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnSelectPeriod.TextColor = Color.White;
            this.btnSelectPeriod.Click += new System.EventHandler(this.btnYesterDay_Click);
            // 
            // btnTodayItem
            // 
            this.btnTodayItem.GlobalItem = false;
            this.btnTodayItem.Name = "btnTodayItem";
            this.btnTodayItem.Text = "امروز";
            this.btnTodayItem.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // btnYesterdayItem
            // 
            this.btnYesterdayItem.Name = "btnYesterdayItem";
            this.btnYesterdayItem.Text = "دیروز";
            this.btnYesterdayItem.Click += new System.EventHandler(this.btnYesterDay_Click);
            // 
            // btnThisWeekItem
            // 
            this.btnThisWeekItem.Name = "btnThisWeekItem";
            this.btnThisWeekItem.Text = "این هفته";
            this.btnThisWeekItem.Click += new System.EventHandler(this.btnWeak1_Click);
            // 
            // btnThisMonthItem
            // 
            this.btnThisMonthItem.Name = "btnThisMonthItem";
            this.btnThisMonthItem.Text = "این ماه";
            this.btnThisMonthItem.Click += new System.EventHandler(this.btnThisMonthItem_Click);

            this.Controls.Add(this.btnSelectPeriod);
            this.Controls.Add(this.btnToSavedData);
            this.Controls.Add(this.btnFromSavedData);
            this.FlowDirection = FlowDirection.RightToLeft;
            this.Size = new System.Drawing.Size(253, 25);
            this.Paint += new PaintEventHandler(FentenorDatePeriodPicker_Paint);
            this.ResumeLayout(false);

        }
    }
}
