/*
 * Tests the transactions page of one special reserve and the detail page for a new transaction.
 * Open types asset code A-100 and leaves the field, selects the reserve in row 1 and opens its
 * transactions; WaitLoaded then waits for that page's load. Program questions are answered Yes and
 * recorded. The checks cover the amounts per row, the split of a consumption over the financial
 * periods, saving, filtering and cancellation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BosServer;
using VarCom10;
using VSpecialReserve;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class SpecialReserveTransactionTests : IDisposable
	{
		private TVSpecialReserveForm mForm;
		private List<string> mMessages;

		public SpecialReserveTransactionTests()
		{
			TestApp.Ui(() => Open(true));
		}

		// Opens the transactions of the reserve "Zuschuss Land" of the asset A-100.
		private void Open(bool freshData)
		{
			mForm = TestApp.Open(() => new TVSpecialReserveForm(), freshData);
			// Answering Yes lets confirmations such as the cancellation question go through, and
			// the list collects their texts.
			mMessages = TestApp.AnswerDialogs(DialogResult.Yes);
			mForm.VSpecialReserveListFrame1.CodeEditPanel.Edit.Text = "A-100";
			// Leaving the code field is what starts the asset lookup here.
			TestApp.Leave(mForm.VSpecialReserveListFrame1.CodeEditPanel.Edit);
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
			mForm.VSpecialReserveListFrame1.Grid.CurrentCell = mForm.VSpecialReserveListFrame1.Grid.Rows[1].Cells[0];
			Assert.True(mForm.TransactionsAction.Enabled);
			mForm.TransactionsAction.DoExecute();
			WaitLoaded();
		}

		private void WaitLoaded()
		{
			// One pass of the message loop runs first, so that a load started from a queued
			// message is already running when the stop action is checked. Otherwise the wait could
			// end at once.
			Application.DoEvents();
			TestApp.WaitFor(() => !mForm.mSpecialReserveTransactionsState.IsStopActionEnabled());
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

		private TVSpecialReserveTransactionsFrame Page
		{
			get { return mForm.VSpecialReserveTransactionsFrame1; }
		}

		private TVSpecialReserveTransactionDetailFrame Detail
		{
			get { return mForm.VSpecialReserveTransactionDetailFrame1; }
		}

		private decimal Cell(int col, int row)
		{
			return Page.Grid.GetCellValueAsFixed(col, row).ToDecimal();
		}

		private void NewTransaction(int typeRow)
		{
			// This is registered before NewAction, which shows the modal type dialog and returns
			// only after it closes.
			TestApp.WhenShown<TVSelectSpecResTransactionTypeForm>(f =>
			{
				f.TransactionTypesGrid.CurrentCell = f.TransactionTypesGrid.Rows[typeRow].Cells[0];
				f.OkButton.PerformClick();
			});
			TestApp.Run("NewAction");
		}

		private void Save()
		{
			TestApp.Run("SaveAction");
			WaitLoaded();
		}

		[Fact]
		public void TransactionsListAccumulatesInOrderAndBackReturns() => TestApp.Ui(() =>
		{
			Assert.Equal(2, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.Equal("Zuschuss Land", Page.NameEdit.Text);
			Assert.Equal("Investitionszuschuss", Page.TypeDescriptionEdit.Text);
			Assert.Equal("EUR", Page.CurrencyEdit.Text);
			Assert.Equal(4, Page.Grid.RowCount);
			Assert.Equal("2025", Page.Grid.GetCellValueAsString(0, 0));
			Assert.Equal("", Page.Grid.GetCellValueAsString(0, 1));
			Assert.Equal("2026", Page.Grid.GetCellValueAsString(0, 3));
			Assert.Equal("Auflösung", Page.Grid.GetCellValueAsString(4, 3));
			// Row 3 is the release of 2000. Its figures satisfy 60000 − 6000 − 2000 = 52000, and
			// the row before holds 54000, so the last column drops by the 2000 released.
			Assert.Equal(new[] { 60000m, 6000m, 2000m, 52000m }, new[] { Cell(8, 3), Cell(9, 3), Cell(10, 3), Cell(11, 3) });
			Assert.Equal(54000m, Cell(11, 2));
			TestApp.Run("BackAction");
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
		});

		[Fact]
		public void FilterByYearAndPeriodAndSortIsKeptPerUser() => TestApp.Ui(() =>
		{
			Assert.Equal("2026", Page.FinancialYearComboBox.Text);
			Assert.Equal(13, Page.PeriodComboBox.Items.Count);
			Assert.Equal("12/2026", Page.PeriodComboBox.Text);
			Page.FinancialYearComboBox.SelectedIndex = 1;
			// The test calls the state's handler itself after changing the index, and the handler
			// moves the period to 12/2025.
			mForm.mSpecialReserveTransactionsState.FinancialYearComboBoxChange();
			Assert.Equal("12/2025", Page.PeriodComboBox.Text);
			Page.PeriodComboBox.SelectedIndex = 6;
			TestApp.Run("ReloadAction");
			WaitLoaded();
			Assert.Equal(1, Page.Grid.RowCount);

			Page.SortComboBox.SelectedIndex = 2;
			mForm.mSpecialReserveTransactionsState.SortComboBoxChange();
			mForm.Hide();
			// Reopening without FreshData keeps the data written since the first open, so the sort
			// chosen before is read back.
			Open(false);
			Assert.Equal(2, Page.SortComboBox.SelectedIndex);
		});

		[Fact]
		public void NewShowsTheTypeDialogAndCancelStays() => TestApp.Ui(() =>
		{
			TestApp.WhenShown<TVSelectSpecResTransactionTypeForm>(f =>
			{
				Assert.Equal(4, f.TransactionTypesGrid.RowCount);
				f.Cancel_Button.PerformClick();
			});
			TestApp.Run("NewAction");
			Assert.Equal(2, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			// Cancel stays on the transactions page. Type row 2 opens the detail page for a
			// release, which has no period split.
			NewTransaction(2);
			Assert.Equal(3, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.Equal("Auflösung", Detail.TypeLabel.Text);
			Assert.False(Detail.PeriodsPanel.Visible);
		});

		[Fact]
		public void EnterInTheTypeDialogTakesTheHighlightedType() => TestApp.Ui(() =>
		{
			TestApp.WhenShown<TVSelectSpecResTransactionTypeForm>(f =>
			{
				f.TransactionTypesGrid.CurrentCell = f.TransactionTypesGrid.Rows[2].Cells[0];
				// Enter goes through the dialog's message loop and takes the highlighted row.
				TestApp.PressKey(f.TransactionTypesGrid, Keys.Enter, '\r');
			});
			TestApp.Run("NewAction");
			Assert.Equal("Auflösung", Detail.TypeLabel.Text);
		});

		[Fact]
		public void IncreaseIsBookedAndAccumulated() => TestApp.Ui(() =>
		{
			NewTransaction(0);
			Detail.AmountNumberField.Text = "500";
			Detail.VTransactionReferencePanel_1.PostingTextEdit.Text = "Erhöhung";
			Save();
			Assert.Equal(2, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.Equal(5, Page.Grid.RowCount);
			Assert.Equal("Erhöhung", Page.Grid.GetCellValueAsString(6, 4));
			// The increase of 500 raises the first amount column from 60000 to 60500, the last
			// column from 52000 to 52500, and the reserve's total.
			Assert.Equal(60500m, Cell(8, 4));
			Assert.Equal(52500m, Cell(11, 4));
			Assert.Equal(60500m, mForm.mSpecialReserveTransactionsState.GetSpecialReserve().TotalAmount);
		});

		[Fact]
		public void ConsumptionIsSplitOverThePeriodsOrEnteredPerPeriod() => TestApp.Ui(() =>
		{
			NewTransaction(3);
			Assert.True(Detail.PeriodsPanel.Visible);
			// The grid holds twelve periods plus a total row at index 12.
			Assert.Equal(13, Detail.PeriodsGrid.RowCount);
			Detail.AmountNumberField.Text = "1000";
			TestApp.Leave(Detail.AmountNumberField);
			// 1000 is split over twelve periods: each gets 1000 / 12 rounded to 83.33, and the
			// last takes the rest, 1000 − 11 × 83.33 = 83.37, so the total row shows exactly 1000.
			Assert.Equal(83.33m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 0).ToDecimal());
			Assert.Equal(83.37m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 11).ToDecimal());
			Assert.Equal(1000m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 12).ToDecimal());

			Detail.AllocationCheckBox.Checked = false;
			// Checked is set and the handler is called as a click would call it. The amount field
			// is then disabled, and amounts are entered per period.
			mForm.mSpecialReserveTransactionDetailState.AllocationCheckBoxClick();
			Assert.False(Detail.AmountNumberField.Enabled);
			Detail.PeriodsGrid.CurrentCell = Detail.PeriodsGrid.Rows[1].Cells[1];
			Assert.True(Detail.PeriodsGrid.IsCurrentCellInEditMode || Detail.PeriodsGrid.BeginEdit(false));
			Detail.PeriodsGrid.EditingControl.Text = "250";
			// Moving the current cell commits the edit. The total is 250 rather than 1000 − 83.33
			// + 250, which shows the split amounts were cleared when the split was switched off.
			Detail.PeriodsGrid.CurrentCell = Detail.PeriodsGrid.Rows[2].Cells[1];
			Assert.Equal(250m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 12).ToDecimal());
			Save();
			// 6250 is the earlier 6000 consumed plus these 250, and the last column goes from
			// 52000 to 51750.
			Assert.Equal(6250m, mForm.mSpecialReserveTransactionsState.GetSpecialReserve().TotalConsumption);
			Assert.Equal(5, Page.Grid.RowCount);
			Assert.Equal(51750m, Cell(11, 4));
		});

		[Fact]
		public void AnyPeriodCellCanBeEditedAndTheAllocationSwitchedDuringTheEdit() => TestApp.Ui(() =>
		{
			NewTransaction(3);
			// The check box starts checked, so this click switches the split off.
			TestApp.Click(Detail.AllocationCheckBox);
			Detail.PeriodsGrid.Focus();
			Application.DoEvents();
			Detail.PeriodsGrid.CurrentCell = Detail.PeriodsGrid.Rows[5].Cells[1];
			Assert.Equal(5, Detail.PeriodsGrid.CurrentCell.RowIndex);
			Assert.True(Detail.PeriodsGrid.IsCurrentCellInEditMode);
			Detail.PeriodsGrid.EditingControl.Text = "250";
			TestApp.Click(Detail.AllocationCheckBox);
			Assert.True(Detail.AllocationCheckBox.Checked);
			Assert.Equal(13, Detail.PeriodsGrid.RowCount);
			// No amount has been entered, so switching the split back on during the edit gives a
			// total of 0, and the 250 being typed is not kept.
			Assert.Equal(0m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 12).ToDecimal());
		});

		[Fact]
		public void SaveTakesThePeriodCellBeingEditedInGermanFormUnderAnyLocale() => TestApp.Ui(() =>
		{
			System.Globalization.CultureInfo vCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// The culture is switched so the thread's own number format differs from the comma
			// decimal typed below. The finally block restores it for later tests.
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
			try
			{
				NewTransaction(3);
				TestApp.Click(Detail.AllocationCheckBox);
				Detail.PeriodsGrid.CurrentCell = Detail.PeriodsGrid.Rows[0].Cells[1];
				Assert.True(Detail.PeriodsGrid.IsCurrentCellInEditMode || Detail.PeriodsGrid.BeginEdit(false));
				Detail.PeriodsGrid.EditingControl.Text = "50,5";
				Save();
				Assert.Empty(mMessages);
				Assert.Equal(5, Page.Grid.RowCount);
				// The cell still in edit mode at saving is taken as 50.5 (52000 − 50.5 = 51949.5),
				// and no message was shown.
				Assert.Equal(51949.5m, Cell(11, 4));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = vCulture;
			}
		});

		[Fact]
		public void SplitOverAYearWithOnePeriodGivesItTheWholeAmount() => TestApp.Ui(() =>
		{
			// Deleting every 2026 period after the first leaves one period, so the grid holds that
			// period and the total row, both 1000.
			foreach (System.Data.DataRow vRow in BosDatabase.Table("FinancialPeriod").Select("FinancialYearOid = 'C1-FY2026' AND Number > 1"))
			{
				vRow.Delete();
			}
			NewTransaction(3);
			Assert.Equal(2, Detail.PeriodsGrid.RowCount);
			Detail.AmountNumberField.Text = "1000";
			TestApp.Leave(Detail.AmountNumberField);
			Assert.Equal(1000m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 0).ToDecimal());
			Assert.Equal(1000m, Detail.PeriodsGrid.GetCellValueAsFixed(1, 1).ToDecimal());
		});

		[Fact]
		public void CancellationReversesTheRow() => TestApp.Ui(() =>
		{
			Page.CanceledCheckBox.Checked = true;
			TestApp.Run("ReloadAction");
			WaitLoaded();
			Page.Grid.CurrentCell = Page.Grid.Rows[0].Cells[1];
			// The first row can't be cancelled, but row 3, the release, can.
			Assert.False(mForm.CancellationAction.Enabled);
			Page.Grid.CurrentCell = Page.Grid.Rows[3].Cells[1];
			Assert.True(mForm.CancellationAction.Enabled);
			mForm.CancellationAction.DoExecute();
			WaitLoaded();
			Assert.Equal("Soll die ausgewählte Transaktion storniert werden?", Assert.Single(mMessages));
			Assert.Equal(5, Page.Grid.RowCount);
			// Row 3 is marked cancelled and the new row 4 is marked as its reversal. The last
			// column returns to 54000, the value before the release, and the reserve's total
			// release returns to 0.
			Assert.True(Page.Grid.GetCellValueAsBool(14, 3));
			Assert.True(Page.Grid.GetCellValueAsBool(15, 4));
			Assert.Equal(54000m, Cell(11, 4));
			Assert.Equal(0m, mForm.mSpecialReserveTransactionsState.GetSpecialReserve().TotalRelease);

			Page.CanceledCheckBox.Checked = false;
			TestApp.Run("ReloadAction");
			WaitLoaded();
			// With cancelled rows hidden, both the cancelled row and its reversal disappear: 5 − 2
			// = 3.
			Assert.Equal(3, Page.Grid.RowCount);
		});
	}
}
