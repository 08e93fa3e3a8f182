/*
 * Shows the dictionary entries of one domain in a grid, with actions to add, edit and delete them.
 * GridBind runs a query filtered by the domain id given to the constructor. It binds the resulting
 * table to the grid and then sets up each column; BindToGrid and a successful delete both reload
 * through it. New, edit and double-click open frmDictionaryWithCombo with this form, the domain id
 * and the header text, and the edit paths also pass the selected row's id and its bound DataRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZARA;
using BraroRio.SelvivikGrid;
using Popup;
using TelleRel.Interface;
using TelleRel.DataClasses;
using System.Drawing;
using TelleRel.GUI.GUIBase;
using Message = ZARA.Message;

namespace Phonebook.GUI
{
  public class frmDictionaryGrid : frmGridBase
  {
    /// <summary>
    /// Domain id used in the query filter; it stays -1 when the parameterless constructor is used,
    /// so the query then asks for dcidDomain = -1.
    /// </summary>
    private int _dcidDoamin = -1;
    private string _strHeaderText = "";
    public string _vcCode = "";
    /// <summary>
    /// iobj runs queries and deletes, and dobj carries the id of the row to delete; both live as
    /// long as the form.
    /// </summary>
    private cls_itblDictionary_2 iobj = new cls_itblDictionary_2();
    private cls_dtblDictionary_2 dobj = new cls_dtblDictionary_2();

    private System.ComponentModel.IContainer components = null;

    public frmDictionaryGrid()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The header text becomes part of the window title and is passed on to every add or edit form
    /// opened from here.
    /// </summary>
    public frmDictionaryGrid(int dcidDomain, string StrHeader)
    {
      _dcidDoamin = dcidDomain;
      InitializeComponent();
      _strHeaderText = StrHeader;
      this.Text = "لیست " + StrHeader;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // btnclose
      // 
      this.btnclose.Location = new System.Drawing.Point(10, 446);
      this.btnclose.Size = new System.Drawing.Size(80, 35);
      this.btnclose.TabIndex = 4;
      // 
      // btndelete
      // 
      this.btndelete.Location = new System.Drawing.Point(202, 453);
      this.btndelete.Size = new System.Drawing.Size(80, 35);
      this.btndelete.TabIndex = 3;
      // 
      // btnnew
      // 
      this.btnnew.Location = new System.Drawing.Point(374, 453);
      this.btnnew.Size = new System.Drawing.Size(80, 35);
      this.btnnew.TabIndex = 1;
      // 
      // btnedit
      // 
      this.btnedit.Location = new System.Drawing.Point(288, 453);
      this.btnedit.Size = new System.Drawing.Size(80, 35);
      this.btnedit.TabIndex = 2;
      // 
      // Grid
      // 
      this.Grid.bShowSearchPanel = true;
      this.Grid.bShowSumPanel = true;
      this.Grid.Location = new System.Drawing.Point(9, 39);
      this.Grid.Size = new System.Drawing.Size(445, 392);
      this.Grid.TabIndex = 0;
      // 
      // lbFormText
      // 
      this.lbFormText.Size = new System.Drawing.Size(463, 30);
      // 
      // frmDictionaryGrid
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.ClientSize = new System.Drawing.Size(463, 500);      
      this.Name = "frmDictionaryGrid";
      this.ResumeLayout(false);

    }
    /// <summary>
    /// Passes -1 as the last argument, as OnEdit does; only the double-click path passes 10.
    /// </summary>
    protected override void OnNew()
    {
      var frmadd = new frmDictionaryWithCombo(this, _dcidDoamin, _strHeaderText, -1);
      frmadd.ShowDialog();
    }

    protected override void OnEdit()
    {
      // With no selected row, a message is shown and no form opens.
      if (Grid.SelectedRows.Count > 0)
      {
        int index = Grid.SelectedRows[0].Index;

        // The data row is taken from the item bound to the selected grid row, so sorting and
        // filtering do not change which entry is edited.
        var frmedit = new frmDictionaryWithCombo(int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString()),
          true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidDoamin, _strHeaderText,-1);

        frmedit.ShowDialog();
      }
      else Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", Text);
    }

    protected override void OnDelete()
    {
      if (Grid.SelectedRows.Count > 0)
      {
        int index = Grid.SelectedRows[0].Index;

        // The id is read from the first cell here, whereas OnEdit looks it up by the "dcid" column
        // name; int.Parse throws if the cell is empty or not numeric.
        dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
        if (Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          // On success the grid is reloaded from the database and a popup confirms the delete; on
          // failure the message box shows iobj.m_Error.
          if (iobj.DeletetblDictionary_2(dobj))
          {
            GridBind();
            PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
          }
          else MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
        }
      }

    }

    protected override void BindToGrid()
    {
      GridBind();
    }

    public void GridBind()
    {
      DataTable Dtbl;
      try
      {
        // The domain id is appended as text, so for domain 5 the query ends with WHERE
        // T1.dcidDomain = 5; the left joins keep entries that have no parent or constant, leaving
        // those names null.
        var strSQL = @"SELECT T1.dcid, 
       T1.vcName, 
       T1.vcCode, 
       T1.dcidParent, 
       A3.vcName  AS parentName, 
       T1.dcidDomain, 
       A4.vcName  AS constantName, 
       T1.bEnable, 
       T1.vcField_1, 
       T1.vcField_2, 
       tsc.vcName AS cominucationType 
FROM   tblDictionary_2 T1 
       LEFT JOIN tblDictionary_2 A3 
            ON  T1.dcidParent = A3.dcid 
       LEFT JOIN tbSyConstants A4 
            ON  T1.dcidDomain = A4.dcid 
            LEFT JOIN tbSyConstants tsc ON CAST(T1.vcCode AS INT) = tsc.dcid 
WHERE  T1.dcidDomain = " + _dcidDoamin;

        Dtbl = iobj.GettblDictionary_2ThroughQuery(strSQL).Tables[0];

        // The columns are set up only after binding, because the grid's columns come from the
        // bound table.
        Grid.DataSource = Dtbl;

        // Each column is made read-only and centred; of the captions, only vcName and
        // cominucationType are passed true in the fifth argument.
        ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "vcName", 0, "نام", true, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "vcCode", 0, "vcCode", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "dcidParent", 0, "", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "parentName", 0, "سرگروه", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "dcidDomain", 0, "", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "constantName", 0, "نوع", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "bEnable", 0, "bEnable", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "vcField_1", 0, "vcField_1", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "vcField_2", 0, "vcField_2", false, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
        ClsGridFunction.InitColumn(Grid, "cominucationType", 0, "راه ارتباطی", true, true, false,
          DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.ReadOnly, false);
      }
      catch
      {
        // Any exception from the query or the column setup ends here, and only iobj.m_Error is
        // shown.
        MessageBox.Show(iobj.m_Error);
      }
    }

    protected override void OnGridDoubleClick()
    {
      // An index of -1 stands for no selection and leads to the same message that OnEdit shows.
      int index = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;

      if (index != -1)
      {
        var frmedit = new frmDictionaryWithCombo(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()),
          true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidDoamin, _strHeaderText,10);

        // The edit form is shown as a dialog owned by this form's MDI parent.
        frmedit.ShowDialog(MdiParent);
      }
      else Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", Text);
    }
  }
}
