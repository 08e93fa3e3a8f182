/*
 * Dialog that adds a question to a group or edits an existing question's text. The caller passes
 * the question id as a string ("-1" for new), the group id, and the current text for existing
 * questions. When the form is shown it starts a background query of all active groups and, for
 * existing ids, changes the captions to edit wording. The button runs the insert or update
 * procedure with the group id and the text passed through UseFullMethods.TrimForSQL, then closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using Polls.Classes;

namespace Polls.Forms
{
	public partial class frm_AddEditQuetions : ZARA.ZARAForm
	{
		/// <summary>
		/// Kept as text because it is spliced into the procedure calls unchanged; "-1" selects the
		/// insert path.
		/// </summary>
		string _dcidQuestion;

		/// <summary>
		/// Sent with both the insert and the update, so an edit also writes this group id onto the
		/// question.
		/// </summary>
		Int32 dcidGroup;
		
		Create_Properties.select objs = new Create_Properties.select();

		public frm_AddEditQuetions(string dcidQuestion, Int32 _dcidGroup, string vcName)
		{
			InitializeComponent();

			dcidGroup = _dcidGroup;
			_dcidQuestion = dcidQuestion;
			// Int32.Parse throws on a non-numeric id; only ids above zero prefill the box.
			if (Int32.Parse(dcidQuestion) > 0)
			{
				textBox_Question.Text = vcName;
			}
		}

		private void frm_AddEditQuetions_Shown(object sender, EventArgs e)
		{
			UpdateData();

			if (_dcidQuestion != "-1")
			{
				Text = "اصلاح سؤال";
				button_AddEdit.Text = "اصلاح";
			}
		}

		/// <summary>
		/// A busy worker is only asked to cancel; because IsBusy stays true until it finishes, a
		/// fresh run starts only when none is active.
		/// </summary>
		void UpdateData()
		{
			if (backgroundWorker_LoadGroups.IsBusy)
			{
				backgroundWorker_LoadGroups.CancelAsync();
			}

			if (!backgroundWorker_LoadGroups.IsBusy)
			{
				backgroundWorker_LoadGroups.RunWorkerAsync();
			}
		}

		private void button_Refresh_Click(object sender, EventArgs e)
		{
			UpdateData();
		}


		private void backgroundWorker_LoadGroups_DoWork(object sender, DoWorkEventArgs e)
		{
			string vcQuery = "" +
				"SELECT * " +
				"FROM [View_GroupQuestion_AllActive]";

			DataSet ds = objs.selected(vcQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database, false);

			// e.Result is set only when CheckDataset accepts the dataset; otherwise it stays null.
			if (UseFullMethods.CheckDataset(ds))
			{
				e.Result = ds;
			}
		}

		private void backgroundWorker_LoadGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		private void backgroundWorker_Refresh_DoWork(object sender, DoWorkEventArgs e)
		{
			string vcQuery = "" +
				"[GetQuestionBydcid] @dcid = " + _dcidQuestion;

			DataSet ds = objs.selected(vcQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database, false);

			if (UseFullMethods.CheckDataset(ds))
			{
				e.Result = ds;
			}
		}

		private void backgroundWorker_Refresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}


		private void button_AddEdit_Click(object sender, EventArgs e)
		{
			IDU IDU = new IDU();
			// The same "-1" test as the Shown handler chooses between insert and update.
			if (_dcidQuestion == "-1")
			{
				string vcInQuery = "" +
					"[InsertInQuestion] @dcidGroup = " + dcidGroup.ToString() + ", \n" +
					"@vcQuestion = '" + UseFullMethods.TrimForSQL(textBox_Question.Text, false) + "'";

				IDU.Doing(vcInQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}
			else
			{
				string vcUpQuery = "" +
					"[dbo].[UpdatetblQuestion] @dcid = " + _dcidQuestion + ", \n" +
					"@dcidGroup = " + dcidGroup.ToString() + ", \n" +
					"@vcQuestion = '" + UseFullMethods.TrimForSQL(textBox_Question.Text, false) + "'";

				IDU.Doing(vcUpQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}

			Close();
		}
	}
}
