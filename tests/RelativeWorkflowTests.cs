/*
 * Opens the relative form the way other modules do, through TVObjectDetails, rather than through
 * TestApp.Open. The constructor shows the main form, calls FreshData and routes dialog answers
 * through mAnswer. Each test either passes a personnel number as the parameter or sends a
 * PWorkflow as an ODMSG_USER message once the form is shown. mForm is set only when a test opens
 * the form, hence the null-conditional in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BosServer;
using PersonnelBosEEWrapper;
using VarCom10;
using VEERelative;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class RelativeWorkflowTests : IDisposable
	{
		private TVEERelativeForm mForm;
		private List<string> mMessages;
		private DialogResult mAnswer = DialogResult.Yes;

		public RelativeWorkflowTests()
		{
			TestApp.Ui(() =>
			{
				// The form is opened as an MDI child of this main form, which
				// LoadPnrListsTheEmployeesRelatives checks.
				TestApp.MainForm.Show();
				TestApp.FreshData();
				mMessages = TestApp.AnswerDialogs(() => mAnswer);
			});
		}

		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				TVMessageDialog.Answer = null;
				mForm?.Hide();
				Application.DoEvents();
			});
		}

		private VStateGrid Grid
		{
			get { return mForm.VEERelativeCBListFrame1.Grid; }
		}

		// Another module opens the document through its own object details, with a parameter.
		private void ShowRelatives(object parameter)
		{
			using (TVObjectDetails vLink = new TVObjectDetails { FormClassName = "TVEERelativeForm", Parameter = parameter })
			{
				mForm = (TVEERelativeForm)vLink.ShowObjectDetails();
			}
			Application.DoEvents();
		}

		// The employee module opens the document and sends its workflow step.
		private void SendWorkflow(PWorkflow workflow)
		{
			using (TVObjectDetails vLink = new TVObjectDetails { FormClassName = "TVEERelativeForm", SlaveComponentName = "VObjectDetails2" })
			{
				mForm = (TVEERelativeForm)vLink.ShowObjectDetails();
				// The workflow is sent only after ShowObjectDetails has returned the form.
				vLink.SendMessage(ObjectDetailsMsg.ODMSG_USER, workflow);
			}
			Application.DoEvents();
		}

		[Fact]
		public void ChangeWorkflowCreatesTheEmployeesRelativeAndAsksForAFurtherOne() => TestApp.Ui(() =>
		{
			SendWorkflow(new PWorkflow(EEMaster.Get("E6"), false));
			// The change workflow for E6 starts with one prefilled row for Jonas Neumann, valid
			// from 15.12.2026.
			Assert.Equal(1, Grid.RowCount);
			Assert.Equal("Neumann, Jonas", Grid.GetCellValueAsString(1, 0));
			Assert.Equal("15.12.2026", Grid.GetCellValueAsString(6, 0));
			// During a workflow the company, BackAction and the personnel number cell are locked,
			// and WorkflowAction is on.
			Assert.False(mForm.FirmaComboBox.Enabled);
			Assert.False(TestApp.Action("BackAction").Enabled);
			Assert.False(mForm.mEERelativeCBListState.GridIsCellEditable(0, 0));
			Assert.True(mForm.WorkflowAction.Enabled);

			TestApp.EditCell(Grid, 2, 0, "Neumann");
			TestApp.EditCell(Grid, 3, 0, "Eva");
			TestApp.Run("SaveAction");
			Assert.Empty(mMessages);
			mForm.WorkflowAction.DoExecute();
			// After a save, WorkflowAction asks whether another relative should be entered; Yes
			// adds a second prefilled row valid from 01.12.2026.
			Assert.Equal("Soll jetzt ein weiterer Familienangehöriger erfasst werden?", Assert.Single(mMessages));
			Assert.Equal(2, Grid.RowCount);
			Assert.Equal("Neumann, Jonas", Grid.GetCellValueAsString(1, 1));
			Assert.Equal("01.12.2026", Grid.GetCellValueAsString(6, 1));

			mAnswer = DialogResult.No;
			mForm.WorkflowAction.DoExecute();
			// The answer No ends the workflow, and exactly one stored row has the object ID E6.
			Assert.True(((EERelativeController)mForm.GetDocumentController()).IsWorkflowEnd);
			BosDatabase.Reset();
			Assert.Single(BosDatabase.Table("EERelative").Select("ObjectID = 'E6'"));
		});

		[Fact]
		public void ClosingDuringAnOpenStepAsksFirst() => TestApp.Ui(() =>
		{
			SendWorkflow(new PWorkflow(EEMaster.Get("E6"), true));
			mAnswer = DialogResult.No;
			mForm.Close();
			Application.DoEvents();
			// With the step still open, closing asks first; the answer No keeps the form open and
			// visible.
			Assert.StartsWith("Der Workflow-Schritt ist nicht abgeschlossen", Assert.Single(mMessages));
			Assert.False(mForm.IsDisposed);
			Assert.True(mForm.Visible);
		});

		[Fact]
		public void EmployeeCopyLoadsTheCopiedRelativesForTheNewEmployee() => TestApp.Ui(() =>
		{
			// A copy workflow from employee 1001 with a date loads that employee's two relatives
			// for the new one, turns WorkflowAction off and leaves Save on.
			SendWorkflow(new PWorkflow(EEMaster.Get("E6"), "1001", new DateTime(2020, 1, 1)));
			Assert.Equal(2, Grid.RowCount);
			Assert.Equal("Neumann, Jonas", Grid.GetCellValueAsString(1, 0));
			Assert.Equal("01.04.2015", Grid.GetCellValueAsString(6, 0));
			Assert.False(mForm.WorkflowAction.Enabled);
			Assert.True(TestApp.Action("SaveAction").Enabled);
			TestApp.Run("SaveAction");
			BosDatabase.Reset();
			Assert.Single(BosDatabase.Table("EERelative").Select("ObjectID = 'E6'"));
		});

		[Fact]
		public void LoadPnrListsTheEmployeesRelatives() => TestApp.Ui(() =>
		{
			ShowRelatives(1002);
			Assert.Equal(2, Grid.RowCount);
			Assert.Equal("Meier, Thomas", Grid.GetCellValueAsString(1, 0));
			// A personnel number passed as the parameter is put into the filter and the list is
			// loaded for it.
			Assert.Equal("1002", mForm.VEERelativeCBListFrame1.PersNumberVNumberField.Text);
			Assert.Same(mForm, TestApp.MainForm.ActiveMdiChild);
		});
	}
}
