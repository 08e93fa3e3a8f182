/*
 * Dialog that adds a new answer to a question or edits an existing answer's text. The caller
 * passes the answer id as a string ("-1" for a new answer), the owning question id, and the
 * current text for existing answers. When the form is shown it changes its captions to edit
 * wording for existing ids and starts a background query of all active questions. The button calls
 * the insert or update stored procedure with the text passed through UseFullMethods.TrimForSQL,
 * then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using Polls.Classes;

namespace Polls.Forms
{
	public partial class frm_AddEditAnswer : ZARA.ZARAForm
	{
		/// <summary>
		/// Kept as text because it is spliced into the procedure calls as is; "-1" selects the
		/// insert path.
		/// </summary>
		string _dcidAnswer;

		/// <summary>
		/// Sent with both the insert and the update, so an edit also writes this question id onto
		/// the answer.
		/// </summary>
		Int32 dcidQuestion;

		Create_Properties.select objs = new Create_Properties.select();

		public frm_AddEditAnswer(string dcidAnswer, Int32 _dcidQuestion, string vcName)
		{
			InitializeComponent();

			dcidQuestion = _dcidQuestion;
			_dcidAnswer = dcidAnswer;
			// Int32.Parse throws on a non-numeric id; only ids above zero prefill the box, so "-1"
			// opens it empty.
			if (Int32.Parse(dcidAnswer) > 0)
			{
				textBox_Answer.Text = vcName;
			}
		}


		private void frm_AddEditAnswer_Shown(object sender, EventArgs e)
		{
			UpdateData();

			// Any id other than "-1" switches the title and button to edit wording.
			if (_dcidAnswer != "-1")
			{
				Text = "اصلاح پاسخ";
				button_AddEdit.Text = "اصلاح";
			}
		}

		void UpdateData()
		{
			// A busy worker is only asked to cancel; IsBusy stays true until it ends, so a new run
			// starts only when none is running.
			if (backgroundWorker_LoadQuestions.IsBusy)
			{
				backgroundWorker_LoadQuestions.CancelAsync();
			}

			if (!backgroundWorker_LoadQuestions.IsBusy)
			{
				backgroundWorker_LoadQuestions.RunWorkerAsync();
			}
		}

		private void button_Refresh_Click(object sender, EventArgs e)
		{
			UpdateData();
		}


		private void backgroundWorker_LoadQuestions_DoWork(object sender, DoWorkEventArgs e)
		{
			string vcQuery = "" +
				"SELECT * " +
				"FROM [View_Question_AllActive]";

			DataSet ds = objs.selected(vcQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database, false);

			// e.Result is set only when CheckDataset accepts the dataset; otherwise it stays null.
			if (UseFullMethods.CheckDataset(ds))
			{
				e.Result = ds;
			}
		}

		private void backgroundWorker_LoadQuestions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}


		private void backgroundWorker_Refresh_DoWork(object sender, DoWorkEventArgs e)
		{
			string vcQuery = "" +
				"[GetAnswerByDCID] @dcid = " + _dcidAnswer;

			DataSet ds = objs.selected(vcQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database, true);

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
			if (_dcidAnswer == "-1")
			{
				string vcInQuery = "" +
					"[InsertInAnswer] @dicdQuestion = " + dcidQuestion  + ", \n" +
					"@vcAnswer = '" + UseFullMethods.TrimForSQL(textBox_Answer.Text, false) + "'";

				IDU.Doing(vcInQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}
			else
			{
				string vcUpQuery = "" +
					"[UpdatetblAnswer] @dcid = " + _dcidAnswer + ", \n" +
					"@dicdQuestion = " + dcidQuestion + ", \n" +
					"@vcAnswer = '" + UseFullMethods.TrimForSQL(textBox_Answer.Text, false) + "'";


				IDU.Doing(vcUpQuery, SelnoLix.Cls.ClsSyConstants.vcServerName_Database);
			}

			Close();
		}
	}
}
