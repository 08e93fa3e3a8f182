/*
 * Extends DataGridView so that Enter moves to the next cell the way Tab does, and read-only
 * columns are passed over while the grid itself is editable. OnCellEnter queues an Enter keystroke
 * when a read-only column is reached, and ProcessDialogKey or ProcessDataGridViewKey turns that
 * keystroke into a tab move. Before leaving a combo box cell, ProcessDialogKey maps the typed
 * display text to its underlying value and raises ComboSeletedIndexChanged. Exceptions in these
 * key paths are swallowed, and the key is reported as handled.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using ElvoZa.Frm;

namespace ElvoZa.Cls
{
	public class Grid_EnterSelectNextColomn : DataGridView
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Raised on Enter in a combo box cell after the value lookup. The sender is the editing
		/// control, and the event args are null.
		/// </summary>
		public event EventHandler ComboSeletedIndexChanged;
		public bool bEnable = true;


		public Grid_EnterSelectNextColomn()
		{
			InitializeComponent();
		}

		public Grid_EnterSelectNextColomn(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		[UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
		protected override void OnCellEnter(DataGridViewCellEventArgs e)
		{
			try
			{
				// This only runs when the grid as a whole is editable. The queued Enter comes back
				// through the key handlers and moves one more cell, so a run of read-only columns
				// is skipped one cell at a time.
				if (this.ReadOnly == false && Columns[e.ColumnIndex].ReadOnly)
				{
					SendKeys.Send("{Enter}");
				}
			}
			catch (Exception)
			{
			}
			base.OnCellEnter(e);
		}
		[UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
		protected override bool ProcessDialogKey(Keys keyData)
		{
			try
			{
				// Masking off the modifier bits lets Shift+Enter and Ctrl+Enter match Return as
				// well.
				Keys key = (keyData & Keys.KeyCode);
				switch (key)
				{
					case Keys.Return:
						try
						{
							if (this.CurrentCell != null && this.CurrentCell is DataGridViewComboBoxCell)
							{
								DataGridViewComboBoxCell CurrentCell2 = (DataGridViewComboBoxCell)this.CurrentCell;
								if (CurrentCell2.EditedFormattedValue != null)
								{
									if (CurrentCell2.DataSource is DataTable)
									{
										// The filter uses the display column, or the value column
										// when DisplayMember is empty. Single quotes are doubled,
										// so O'Neil becomes 'O''Neil'. The cell value is written
										// only when exactly one row matches; zero or several
										// matches leave it unchanged.
										DataRow[] dr = ((DataTable)CurrentCell2.DataSource).Select((CurrentCell2.DisplayMember == "" ? CurrentCell2.ValueMember : CurrentCell2.DisplayMember) + " = '" + CurrentCell2.EditedFormattedValue.ToString().Replace("'", "''") + "'");
										if (dr != null && dr.Length == 1)
										{
											CurrentCell2.Value = dr[0][CurrentCell2.ValueMember];
										}
									}
									else
									{
										BindingList<Frm_Trs_NewPayment.ClsTypes> Source = (this.CurrentCell as DataGridViewComboBoxCell).DataSource as BindingList<Frm_Trs_NewPayment.ClsTypes>;
										if (Source != null)
										{
											for (int z = 0; z < Source.Count; z++)
											{
												// The first item whose Title equals the typed text
												// wins.
												if (Source[z].Title == CurrentCell2.EditedFormattedValue.ToString())
												{
													CurrentCell2.Value = Source[z].Value;
													break;
												}
											}
										}
									}
								}
								// This is raised even when no lookup matched. The sender is null
								// when no cell is in edit mode.
								ComboSeletedIndexChanged?.Invoke((ComboBox)this.EditingControl, null);
							}
						}
						catch (Exception)
						{
						}
						// Returning true after the tab move stops the grid's default Enter
						// handling, which would move down a row.
						ProcessTabKey(key);
						return true;
				}
				return base.ProcessDialogKey(keyData);
			}
			catch (Exception)
			{
				return true;
			}
		}
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			try
			{
				// Enter that reaches the grid rather than an editing control gets the same
				// next-cell move.
				if (e.KeyCode == Keys.Enter)
				{
					e.Handled = true;
					e.SuppressKeyPress = false;
					ProcessTabKey(Keys.Return);
					return true;

				}
				return base.ProcessDataGridViewKey(e);
			}
			catch (Exception)
			{
				return true;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
