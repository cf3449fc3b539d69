/*
 * Checks the detail page of the special-reserve form for fixed asset A-100. The constructor types
 * the code into the list frame's code edit, leaves it and waits for the list load to end.
 * NewAction and DetailAction switch to page 1, and Back runs BackAction and waits for the list to
 * reload. Every dialog is answered Yes and its text lands in mMessages; the validation tests read
 * both the message and the value put back into the field.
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
	public class SpecialReserveDetailTests : IDisposable
	{
		private TVSpecialReserveForm mForm;
		private List<string> mMessages;

		public SpecialReserveDetailTests()
		{
			TestApp.Ui(() =>
			{
				mForm = TestApp.Open(() => new TVSpecialReserveForm());
				mMessages = TestApp.AnswerDialogs(DialogResult.Yes);
				mForm.VSpecialReserveListFrame1.CodeEditPanel.Edit.Text = "A-100";
				// Leaving the code edit is what starts the list load, so the wait that follows is
				// needed before any action runs.
				TestApp.Leave(mForm.VSpecialReserveListFrame1.CodeEditPanel.Edit);
				TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
			});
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

		private TVSpecialReserveDetailFrame Detail
		{
			get { return mForm.VSpecialReserveDetailFrame1; }
		}

		private void Back()
		{
			TestApp.Run("BackAction");
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
		}

		[Fact]
		public void NewShowsTheAssetsAreaAndComputedStartOfConsumption() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			Assert.Equal(1, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			// A new reserve takes code, short name, currency, depreciation dates, useful life,
			// remaining life and method from the fixed asset.
			Assert.Equal("A-100", Detail.CodeEdit.Text);
			Assert.Equal("Lagerhalle Nord", Detail.ShortNameEdit.Text);
			Assert.Equal(0, Detail.DepreciationAreasComboBox.SelectedIndex);
			Assert.Equal("EUR", Detail.CurrencyEdit1.Text);
			Assert.Equal("01.01.2024", Detail.DeprStartDateField.Text);
			Assert.Equal("31.12.2025", Detail.LastDeprDateField.Text);
			Assert.Equal("10 / 0", Detail.LifeEdit.Text);
			Assert.Equal("8 / 0", Detail.RemainingLifeEdit.Text);
			Assert.Equal("LIN", Detail.CalcMethodEdit.Text);
			Assert.Equal(0, Detail.TypeComboBox.SelectedIndex);
			// The start of consumption, 01.01.2027, is computed for a new reserve; the transaction
			// date is today and the financial year code is the current year.
			Assert.Equal("01.01.2027", Detail.StartReleaseDateField.Text);
			Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Detail.VFATransactionDateFinancialYearPanel_1.DateField.Text);
			Assert.Equal(DateTime.Today.Year.ToString(), Detail.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().Code);
			// The release percent stays off for the first type.
			Assert.False(Detail.ReleasePercentNumberField.Enabled);
		});

		[Fact]
		public void NewReserveIsSavedWithItsCreationTransaction() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			Detail.NameEdit.Text = "Neue Rücklage";
			Detail.TotalNumberField.Text = "1000";
			Detail.ConsumptionNumberField.Text = "100";
			Detail.ReleaseNumberField.Text = "50";
			// The remain is computed from the three amounts: 1000 - 100 - 50 = 850.
			Assert.Equal(850m, Detail.RemainNumberField.GetDecimal());
			Detail.TypeComboBox.SelectedIndex = 2;
			// Type index 2 is the ZUS type, and its change handler, called directly here, enables
			// the release percent.
			mForm.mSpecialReserveDetailState.TypeComboBoxChange();
			Assert.True(Detail.ReleasePercentNumberField.Enabled);
			Assert.True(TestApp.Action("SaveAction").Enabled);
			TestApp.Run("SaveAction");
			Assert.False(TestApp.Action("SaveAction").Enabled);
			Back();
			// The list now holds the two seeded reserves plus the new one, which is selected.
			Assert.Equal(3, mForm.VSpecialReserveListFrame1.Grid.RowCount);
			Assert.Equal("Neue Rücklage", mForm.mSpecialReserveListState.GetSelected().Name);

			BosDatabase.Reset();
			// After BosDatabase.Reset the reserve is read back through GetSpecialReserves and
			// found by name among the first ten.
			SpecialReserve vSaved = SpecialReserve.GetSpecialReserves(mForm.mSpecialReserveListState.GetFixedAsset().FixedAssetShort, 0).GetNext(10).Find(r => r.Name == "Neue Rücklage");
			Assert.Equal("ZUS", vSaved.Type.Code);
			Assert.Equal(1000m, vSaved.TotalAmount);
			Assert.Equal(850m, vSaved.SpecResCreationTransaction.AccumulatedRemain);
			// Saving also stores a creation transaction of type INITIAL that carries the computed
			// remain of 850.
			Assert.Equal(SpecReserveTransactionEnum.INITIAL, vSaved.SpecResCreationTransaction.TransactionType);
		});

		[Fact]
		public void StartOfConsumptionBeforeLastDepreciationIsReset() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			Detail.StartReleaseDateField.Text = "01.06.2025";
			TestApp.Leave(Detail.StartReleaseDateField);
			Assert.Equal("Der Beginn der Auflösung darf nicht vor dem Datum \"" + Detail.LastDeprLabel.Text + "\" liegen.", Assert.Single(mMessages));
			// 01.06.2025 lies before the last depreciation on 31.12.2025, so a warning is shown
			// and the field goes back to 01.01.2027.
			Assert.Equal("01.01.2027", Detail.StartReleaseDateField.Text);
		});

		[Fact]
		public void DocumentDateOutsideTheFinancialYearTakesTheTransactionDate() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			Detail.VTransactionReferencePanel_1.DocumentDateField.Text = "15.03.2020";
			TestApp.Leave(Detail.VTransactionReferencePanel_1.DocumentDateField);
			Assert.Equal("Das Belegdatum muss im Wirtschaftsjahr des Transaktionsdatums liegen.", Assert.Single(mMessages));
			// A document date in 2020 lies outside the year of today's transaction date, so it is
			// replaced by today.
			Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Detail.VTransactionReferencePanel_1.DocumentDateField.Text);
		});

		[Fact]
		public void TransactionDateInAClosedYearShowsClosedMessage() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			Detail.VFATransactionDateFinancialYearPanel_1.DateField.Text = "15.06.2025";
			TestApp.Leave(Detail.VFATransactionDateFinancialYearPanel_1.DateField);
			Assert.Equal("Das Wirtschaftsjahr des Transaktionsdatums ist bereits abgeschlossen.", Assert.Single(mMessages));
			// A date in the closed year 2025 only brings a warning; the field keeps the date and
			// the panel switches to financial year 2025.
			Assert.Equal("2025", Detail.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().Code);
		});

		[Fact]
		public void DetailChangesAReserveAndLocksOneWithTransactions() => TestApp.Ui(() =>
		{
			TestApp.Run("DetailAction");
			Assert.Equal("Rücklage Brandschaden", Detail.NameEdit.Text);
			// The first reserve has no transactions yet, so its type can still be changed.
			Assert.True(Detail.TypeComboBox.Enabled);
			Detail.NameEdit.Text = "Rücklage Brand";
			TestApp.Run("SaveAction");
			BosDatabase.Reset();
			Assert.Equal("Rücklage Brand", SpecialReserve.GetSpecialReserves(mForm.mSpecialReserveListState.GetFixedAsset().FixedAssetShort, 0).GetNext(10)[0].Name);

			TestApp.Run("NextAction");
			Assert.Equal("Zuschuss Land", Detail.NameEdit.Text);
			// The second reserve has transactions, so its type and total are locked; the total
			// stays 60000.
			Assert.False(Detail.TypeComboBox.Enabled);
			Assert.False(Detail.TotalNumberField.Enabled);
			Assert.Equal(60000m, Detail.TotalNumberField.GetDecimal());
		});

		[Fact]
		public void ReloadRereadsDeleteRemovesBackReturns() => TestApp.Ui(() =>
		{
			TestApp.Run("DetailAction");
			Detail.NameEdit.Text = "ungespeichert";
			TestApp.Run("ReloadAction");
			// ReloadAction rereads the reserve and drops the unsaved name.
			Assert.Equal("Rücklage Brandschaden", Detail.NameEdit.Text);
			Back();
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			TestApp.Run("DeleteAction");
			// Deleting on the list page removes the selected reserve, leaving one row both in the
			// grid and in storage.
			Assert.Equal(1, mForm.VSpecialReserveListFrame1.Grid.RowCount);
			BosDatabase.Reset();
			Assert.Single(SpecialReserve.GetSpecialReserves(mForm.mSpecialReserveListState.GetFixedAsset().FixedAssetShort, 0).GetNext(10));
		});
	}
}
