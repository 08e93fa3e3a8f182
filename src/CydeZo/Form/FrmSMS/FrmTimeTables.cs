/*
 * Shows a grid of people from the passed table and lets the user give each one a date and time
 * before confirming. When the form is shown, each input row becomes a grid row. Its date and time
 * come from the first dtTime row with the same dcid, or else from the default pickers. The two
 * small add buttons copy the default date or time into every row. Save gathers dcid, date and time
 * per row into dtResult and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraroRio.Controls;
using Create_Properties;

namespace CydeZo.Form.FrmSMS;

public class FrmTimeTables : ZARA.ZARAForm
{
    /// <summary>
    /// Set only by btnSave_Click, so it stays null when the form closes through cancel.
    /// </summary>
    public DataTable dtResult;
    private readonly DataTable dtm;
    private readonly DataTable dtTime;
    private System.ComponentModel.IContainer components;
    private DataGridView dgrMaster;
    private ZARA.Controls.DatePicker txtdDate;
    private MaskedTextBox txt_vcTime;
    private Label label1;
    private Label label2;
    private Buttton_SmallA btnAdd_1;
    private Buttton_SmallA buttton_SmallA1;
    private DataGridViewTextBoxColumn dcRow;
    private DataGridViewTextBoxColumn dcid;
    private DataGridViewTextBoxColumn vcName;
    private DataGridViewTextBoxColumn vcNumber;
    private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn dDate;
    private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn vcTime;
    private ButtonA btnClose;
    private ButtonA btnSave;

    public FrmTimeTables(DataTable dt, DataTable dtTimeIn)
    {
        InitializeComponent();
        dtTime = dtTimeIn;
        dtm = dt;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        dtResult = new DataTable();
        dtResult.Columns.Add("dcid", typeof(int));
        dtResult.Columns.Add("dDate", typeof(string));
        dtResult.Columns.Add("vcTime", typeof(string));
        // Result rows follow grid order; the dcid cells hold the ints added on Shown, so parsing
        // their text restores them.
        for (int i = 0; i < dgrMaster.Rows.Count; i++)
            dtResult.Rows.Add(int.Parse(dgrMaster.Rows[i].Cells["dcid"].Value.ToString()),
                dgrMaster.Rows[i].Cells["dDate"].Value.ToString(),
                dgrMaster.Rows[i].Cells["vcTime"].Value.ToString());

        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnAdd_1_Click(object sender, EventArgs e)
    {
        // Overwrites every row's date, including dates taken from dtTime.
        for (int i = 0; i < dgrMaster.Rows.Count; i++) dgrMaster.Rows[i].Cells["dDate"].Value = txtdDate.Text;
    }

    private void buttton_SmallA1_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < dgrMaster.Rows.Count; i++) dgrMaster.Rows[i].Cells["vcTime"].Value = txt_vcTime.Text;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FrmTimeTables_Shown(object sender, EventArgs e)
    {
        // Must run before rows are built, since checkDataTime falls back to this text.
        txt_vcTime.Text = ClsDateTime.Time_Now(300);

        if (dtm != null)
            for (int i = 0; i < dtm.Rows.Count; i++)
            {
                // Gives the date as its result and the time through vcTime, matching the column
                // order dcRow, dcid, vcName, vcNumber, dDate, vcTime; rows are numbered from 1.
                var x = checkDataTime((int)dtm.Rows[i]["dcid"], out var vcTime);

                dgrMaster.Rows.Add(i + 1, (int)dtm.Rows[i]["dcid"],
                    dtm.Rows[i]["vcFirstName"] + " " + dtm.Rows[i]["vcLastName"], dtm.Rows[i]["vcMobile"], x, vcTime);
            }
    }

    private string checkDataTime(int dcid, out string vcTime)
    {
        if (dtTime != null)
            if (dtTime.Rows.Count > 0)
            {
                // For dcid 7 this sets the filter to "dcid=7". The filter stays on the view after
                // the method returns, and only the first match is used.
                dtTime.DefaultView.RowFilter = "dcid=" + dcid;
                if (dtTime.DefaultView.Count > 0)
                {
                    vcTime = dtTime.DefaultView[0]["vcTime"].ToString();
                    return dtTime.DefaultView[0]["dDate"].ToString();
                }
            }

        // Reached when there is no table, the table is empty, or no row matches.
        vcTime = txt_vcTime.Text;
        return txtdDate.Text;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimeTables));
        dgrMaster = new DataGridView();
        dcRow = new DataGridViewTextBoxColumn();
        dcid = new DataGridViewTextBoxColumn();
        vcName = new DataGridViewTextBoxColumn();
        vcNumber = new DataGridViewTextBoxColumn();
        dDate = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
        vcTime = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
        txtdDate = new ZARA.Controls.DatePicker();
        txt_vcTime = new MaskedTextBox();
        label1 = new Label();
        label2 = new Label();
        btnAdd_1 = new Buttton_SmallA(components);
        buttton_SmallA1 = new Buttton_SmallA(components);
        btnClose = new ButtonA(components);
        btnSave = new ButtonA(components);
        ((System.ComponentModel.ISupportInitialize)dgrMaster).BeginInit();
        ((System.ComponentModel.ISupportInitialize)btnAdd_1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)buttton_SmallA1).BeginInit();
        SuspendLayout();
        // 
        // lbFormText
        // 
        lbFormText.Size = new System.Drawing.Size(648, 30);
        lbFormText.Text = @"تععین زمان و تاریخ در متن برای هر شماره";
        // 
        // dgrMaster
        // 
        dgrMaster.AllowUserToAddRows = false;
        dgrMaster.AllowUserToDeleteRows = false;
        dgrMaster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgrMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgrMaster.Columns.AddRange(dcRow, dcid, vcName, vcNumber, dDate, vcTime);
        dgrMaster.Location = new System.Drawing.Point(12, 75);
        dgrMaster.Name = "dgrMaster";
        dgrMaster.Size = new System.Drawing.Size(623, 473);
        dgrMaster.TabIndex = 1;
        // 
        // dcRow
        // 
        dcRow.HeaderText = @"ردیف";
        dcRow.Name = "dcRow";
        dcRow.ReadOnly = true;
        dcRow.Width = 50;
        // 
        // dcid
        // 
        dcid.HeaderText = @"کد یکتا";
        dcid.Name = "dcid";
        dcid.ReadOnly = true;
        dcid.Visible = false;
        // 
        // vcName
        // 
        vcName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        vcName.HeaderText = @"نام";
        vcName.Name = "vcName";
        vcName.ReadOnly = true;
        // 
        // vcNumber
        // 
        vcNumber.HeaderText = @"شماره";
        vcNumber.Name = "vcNumber";
        vcNumber.ReadOnly = true;
        // 
        // dDate
        // 
        dDate.BackColor = System.Drawing.SystemColors.Window;
        dDate.BackgroundStyle.Class = "DataGridViewBorder";
        dDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        dDate.Culture = new System.Globalization.CultureInfo("en-US");
        dDate.ForeColor = System.Drawing.SystemColors.ControlText;
        dDate.HeaderText = @"تاریخ ('D0')";
        dDate.ImeMode = ImeMode.NoControl;
        dDate.Mask = "0000/00/00";
        dDate.MaxInputLength = 10;
        dDate.MinimumWidth = 10;
        dDate.Name = "dDate";
        dDate.PasswordChar = '\0';
        dDate.RightToLeft = RightToLeft.No;
        dDate.Text = "    /  /";
        dDate.Width = 120;
        // 
        // vcTime
        // 
        vcTime.BackColor = System.Drawing.SystemColors.Window;
        vcTime.BackgroundStyle.Class = "DataGridViewBorder";
        vcTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        vcTime.Culture = new System.Globalization.CultureInfo("en-US");
        vcTime.ForeColor = System.Drawing.SystemColors.ControlText;
        vcTime.HeaderText = @"ساعت ('T0')";
        vcTime.ImeMode = ImeMode.NoControl;
        vcTime.Mask = "00:00";
        vcTime.MaxInputLength = 5;
        vcTime.Name = "vcTime";
        vcTime.PasswordChar = '\0';
        vcTime.RightToLeft = RightToLeft.No;
        vcTime.Text = "  :";
        // 
        // txtdDate
        // 
        txtdDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtdDate.IsAcceptNullOnLeave = false;
        txtdDate.IsNull = false;
        txtdDate.Location = new System.Drawing.Point(451, 33);
        txtdDate.Name = "txtdDate";
        txtdDate.RightToLeft = RightToLeft.No;
        txtdDate.Size = new System.Drawing.Size(86, 20);
        txtdDate.TabIndex = 139;
        txtdDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2000;
        // 
        // txt_vcTime
        // 
        txt_vcTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt_vcTime.BackColor = System.Drawing.Color.White;
        txt_vcTime.ForeColor = System.Drawing.Color.DimGray;
        txt_vcTime.Location = new System.Drawing.Point(250, 33);
        txt_vcTime.Mask = "00:00";
        txt_vcTime.Name = "txt_vcTime";
        txt_vcTime.RightToLeft = RightToLeft.No;
        txt_vcTime.Size = new System.Drawing.Size(54, 22);
        txt_vcTime.TabIndex = 138;
        txt_vcTime.TextAlign = HorizontalAlignment.Center;
        // 
        // label1
        // 
        label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(543, 33);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(84, 14);
        label1.TabIndex = 140;
        label1.Text = @"تاریخ پیش فرض";
        // 
        // label2
        // 
        label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(310, 39);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(96, 14);
        label2.TabIndex = 140;
        label2.Text = @"ساعت پیش فرض";
        // 
        // btnAdd_1
        // 
        btnAdd_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAdd_1.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnAdd_1.BackgroundImage");
        btnAdd_1.BackgroundImageLayout = ImageLayout.Stretch;
        btnAdd_1.ForeColor = System.Drawing.Color.DimGray;
        btnAdd_1.Kind = Buttton_SmallA.TypeButton_Small.Add;
        btnAdd_1.Location = new System.Drawing.Point(412, 33);
        btnAdd_1.Name = "btnAdd_1";
        btnAdd_1.Size = new System.Drawing.Size(33, 27);
        btnAdd_1.TabIndex = 157;
        btnAdd_1.TabStop = false;
        btnAdd_1.Click += btnAdd_1_Click;
        // 
        // buttton_SmallA1
        // 
        buttton_SmallA1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttton_SmallA1.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttton_SmallA1.BackgroundImage");
        buttton_SmallA1.BackgroundImageLayout = ImageLayout.Stretch;
        buttton_SmallA1.ForeColor = System.Drawing.Color.DimGray;
        buttton_SmallA1.Kind = Buttton_SmallA.TypeButton_Small.Add;
        buttton_SmallA1.Location = new System.Drawing.Point(211, 33);
        buttton_SmallA1.Name = "buttton_SmallA1";
        buttton_SmallA1.Size = new System.Drawing.Size(33, 27);
        buttton_SmallA1.TabIndex = 157;
        buttton_SmallA1.TabStop = false;
        buttton_SmallA1.Click += buttton_SmallA1_Click;
        // 
        // btnClose
        // 
        btnClose.AccessibleRole = AccessibleRole.PushButton;
        btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        btnClose.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        btnClose.HoverImage = (System.Drawing.Image)resources.GetObject("btnClose.HoverImage");
        btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
        btnClose.Kind = ButtonA.TypeButton.Exit;
        btnClose.Location = new System.Drawing.Point(12, 33);
        btnClose.Name = "btnClose";
        btnClose.RightToLeft = RightToLeft.Yes;
        btnClose.Size = new System.Drawing.Size(65, 36);
        btnClose.TabIndex = 158;
        btnClose.Tag = "2";
        btnClose.Text = @"انصراف";
        btnClose.Tooltip = " ";
        btnClose.Click += btnClose_Click;
        // 
        // btnSave
        // 
        btnSave.AccessibleRole = AccessibleRole.PushButton;
        btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        btnSave.HoverImage = (System.Drawing.Image)resources.GetObject("btnSave.HoverImage");
        btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
        btnSave.Kind = ButtonA.TypeButton.Senf;
        btnSave.Location = new System.Drawing.Point(83, 33);
        btnSave.Name = "btnSave";
        btnSave.RightToLeft = RightToLeft.Yes;
        btnSave.Size = new System.Drawing.Size(65, 36);
        btnSave.TabIndex = 159;
        btnSave.Tag = "2";
        btnSave.Text = @"تایید";
        btnSave.Tooltip = " ";
        btnSave.Click += btnSave_Click;
        // 
        // FrmTimeTables
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(648, 560);
        Controls.Add(btnClose);
        Controls.Add(btnSave);
        Controls.Add(buttton_SmallA1);
        Controls.Add(btnAdd_1);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(txtdDate);
        Controls.Add(txt_vcTime);
        Controls.Add(dgrMaster);
        Name = "FrmTimeTables";
        RightToLeft = RightToLeft.Yes;
        Text = @"";
        Shown += FrmTimeTables_Shown;
        Controls.SetChildIndex(lbFormText, 0);
        Controls.SetChildIndex(dgrMaster, 0);
        Controls.SetChildIndex(txt_vcTime, 0);
        Controls.SetChildIndex(txtdDate, 0);
        Controls.SetChildIndex(label1, 0);
        Controls.SetChildIndex(label2, 0);
        Controls.SetChildIndex(btnAdd_1, 0);
        Controls.SetChildIndex(buttton_SmallA1, 0);
        Controls.SetChildIndex(btnSave, 0);
        Controls.SetChildIndex(btnClose, 0);
        ((System.ComponentModel.ISupportInitialize)dgrMaster).EndInit();
        ((System.ComponentModel.ISupportInitialize)btnAdd_1).EndInit();
        ((System.ComponentModel.ISupportInitialize)buttton_SmallA1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
