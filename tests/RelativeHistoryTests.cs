/*
 * Checks the history views of the relative form on Julia Meier's record. The constructor makes two
 * saves once for every test, first a new TIN valid from 01.03.2026, then a note valid from
 * 01.07.2026, with every dialog answered No. Effective registers a handler for the key-date dialog
 * and then executes EffectiveAction; the handler types the day and presses OK or Cancel. History
 * and effective lists open on pages 1 and 2 of the tabless page control, and BackAction leads back
 * to page 0.
 */
using System;
using System.Windows.Forms;
using PForms;
using VarCom10;
using VEERelative;
using Xunit;

namespace Enterprise.Tests
{
	// The history of Julia Meier (employee 1002), saved twice from later days.
	[Collection("UI")]
	public class RelativeHistoryTests : IDisposable
	{
		private TVEERelativeForm mForm;

		public RelativeHistoryTests()
		{
			TestApp.Ui(() =>
			{
				mForm = TestApp.Open(() => new TVEERelativeForm());
				TestApp.AnswerDialogs(DialogResult.No);
				VStateGrid vGrid = mForm.VEERelativeCBListFrame1.Grid;
				mForm.VEERelativeCBListFrame1.SurnameEmployeeVEdit.Text = "Meier";
				Reload();
				// A cell of row 0 is made current so that the edits and saves below act on Julia's
				// row.
				vGrid.CurrentCell = vGrid.Rows[0].Cells[2];
				TestApp.EditCell(vGrid, 12, 0, "11111111111");
				TestApp.EditCell(vGrid, 6, 0, "01.03.2026");
				TestApp.Run("SaveAction");
				TestApp.EditCell(vGrid, 21, 0, "Notiz");
				TestApp.EditCell(vGrid, 6, 0, "01.07.2026");
				TestApp.Run("SaveAction");
			});
		}

		private void Reload()
		{
			TestApp.Run("ReloadAction");
			TestApp.WaitFor(() => !mForm.mEERelativeCBListState.IsStopActionEnabled());
		}

		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				TVMessageDialog.Answer = null;
				mForm.Hide();
				Application.DoEvents();
			});
		}

		private void Effective(string day, bool ok)
		{
			TestApp.WhenShown<TPEffectiveSelectForm>(f =>
			{
				f.DestinationTimePointVDateField.Text = day;
				(ok ? f.OkButton : f.Cancel_Button).PerformClick();
			});
			// The handler is set up first because the key-date dialog opens during DoExecute.
			mForm.VEERelativeCBListFrame1.EffectiveAction.DoExecute();
		}

		[Fact]
		public void CurrentValuesListTheVersionsRecordedNow() => TestApp.Ui(() =>
		{
			Assert.True(mForm.VEERelativeCBListFrame1.HistoryAction.Enabled);
			Assert.True(mForm.HistoryToolButton.Enabled);
			mForm.HistoryToolButton.PerformClick();
			Assert.Equal(1, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			TVEERelativeListFrame vPage = mForm.HVEERelativeListFrame;
			// The current view lists the four versions recorded today, those with EffectiveFrom
			// today.
			Assert.Equal(4, vPage.Grid.RowCount);
			Assert.Contains("1002 Meier, Thomas", vPage.PTopPanel1.GetEmployeeText());
			// The history list is read-only.
			Assert.False(mForm.mEERelativeHistoryListState.GridIsCellEditable(2, 0));
			TestApp.Run("BackAction");
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
		});

		[Fact]
		public void CompleteHistoryWithoutDayListsEveryVersionWithADayThoseInForce() => TestApp.Ui(() =>
		{
			// An empty day lists the complete history on page 2, six rows.
			Effective("", true);
			Assert.Equal(2, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.Equal(6, mForm.EVEERelativeListFrame.Grid.RowCount);
			TestApp.Run("BackAction");

			Effective(DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"), true);
			Assert.Equal(2, mForm.EVEERelativeListFrame.Grid.RowCount);
			// Yesterday's key date shows the state before today's saves, two rows, the second
			// still with the old TIN 98765432109, and the top panel names the key date.
			Assert.Equal("98765432109", mForm.EVEERelativeListFrame.Grid.GetCellValueAsString(12, 1));
			Assert.Equal("Stichtag: " + DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"), mForm.EVEERelativeListFrame.PTopPanel1.GetVDateText());
			TestApp.Run("BackAction");

			Effective("", false);
			// Cancel leaves the form on the list page.
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
		});

		[Fact]
		public void HistoryActionsAreOffForANewRow() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			// A new unsaved row has no history yet, so both history actions are off.
			Assert.False(mForm.VEERelativeCBListFrame1.HistoryAction.Enabled);
			Assert.False(mForm.VEERelativeCBListFrame1.EffectiveAction.Enabled);
		});
	}
}
