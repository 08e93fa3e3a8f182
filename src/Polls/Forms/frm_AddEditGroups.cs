/*
 * Dialog that adds a question group or renames an existing one. An id of "-1" means a new group.
 * Any other id switches the captions to edit wording. When the form is shown, a background worker
 * runs GetGroupByDCID for the id and, if a row comes back, puts its vcName in the text box. The
 * button then calls the insert or update procedure and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using Polls.Classes;


namespace Polls.Forms
{
	public partial class frm_AddEditGroups : ZARA.ZARAForm
	{
		string _dcidGroup;

		Create_Properties.select objs = new Create_Properties.select();

		public frm_AddEditGroups(string dcidGroup, string vcName)
		{
			InitializeComponent();

			_dcidGroup = dcidGroup;
			// Int32.Parse throws on a non-numeric id; this prefill is overwritten if the
			// background lookup returns a row.
			if (Int32.Parse(dcidGroup) > 0)
			{
				textBox_GroupName.Text = vcName;
			}
		}


		private void frm_AddEditGroups_Shown(object sender, EventArgs e)
		{
			if (_dcidGroup != "-1")
			{
				Text = "اصلاح گروه";
				button_AddEdit.Text = "اصلاح";
			}
			UpdateData();
		}

		/// <summary>
		/// A busy worker is only asked to cancel; since IsBusy stays true until it ends, a new
		/// lookup starts only when none is running.
		/// </summary>
		void UpdateData()
		{
			if (backgroundWorker_Refresh.IsBusy)
			{
				backgroundWorker_Refresh.CancelAsync();
			}

			if (!backgroundWorker_Refresh.IsBusy)
			{
				backgroundWorker_Refresh.RunWorkerAsync();
			}
		}

		private void button_Refresh_Click(object sender, System.EventArgs e)
		{
			UpdateData();
		}

		private void backgroundWorker_Refresh_DoWork(object sender, DoWorkEventArgs e)
		{
			string vcQuery = "" +
				"[GetGroupByDCID] @dcid = " + _dcidGroup;

			DataSet ds = objs.selected(vcQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database, true);

			if (UseFullMethods.CheckDataset(ds))
			{
				e.Result = ds;
			}
		}

		private void backgroundWorker_Refresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The cast gives null when DoWork left no result; the row count check keeps an empty
			// table from replacing the current text.
			DataSet ds = (DataSet)e.Result;

			if (UseFullMethods.CheckDataset(ds) && ds.Tables[0].Rows.Count > 0)
			{
				textBox_GroupName.Text = ds.Tables[0].Rows[0]["vcName"].ToString();
			}
		}


		private void button_AddEdit_Click(object sender, EventArgs e)
		{
			IDU IDU = new IDU();
			if (_dcidGroup == "-1")
			{
				string vcInQuery = "" +
					"InsertIntblGroupQuestion @vcName = '" + UseFullMethods.TrimForSQL(textBox_GroupName.Text, false) + "'";

				IDU.Doing(vcInQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}
			else
			{
				// Every edit writes bActive = 1 and bDel = 0, so saving an existing group also
				// marks it active and not deleted.
				string vcUpQuery = "" +
					"UpdatetblGroupQustion @dcid = " + _dcidGroup + ", \n" +
					"@vcName = '" + UseFullMethods.TrimForSQL(textBox_GroupName.Text, false) + "', \n" +
					"@bActive = 1, \n" +
					"@bDel = 0";

				IDU.Doing(vcUpQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}

			Close();
		}
	}
}
