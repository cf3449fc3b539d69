/*
 * Tests the special-reserve list page of a document opened with fresh data: choosing a company and
 * a fixed asset, either by code or through the asset selection dialog, and loading that asset's
 * reserves into the grid. ChooseAsset sets the code, starts the search and waits until the load
 * has stopped. The tests expect NewAction enabled for an asset with reserves and disabled when no
 * asset is chosen.
 */
using System;
using System.Windows.Forms;
using VAssetAccountingDialogs;
using VarCom10;
using VSpecialReserve;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class SpecialReserveTests : IDisposable
	{
		private TVSpecialReserveForm mForm;

		public SpecialReserveTests()
		{
			TestApp.Ui(() => mForm = TestApp.Open(() => new TVSpecialReserveForm()));
		}

		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				mForm.Hide();
				Application.DoEvents();
			});
		}

		private VStateGrid Grid
		{
			get { return mForm.VSpecialReserveListFrame1.Grid; }
		}

		private void ChooseAsset(string code)
		{
			mForm.VSpecialReserveListFrame1.CodeEditPanel.Edit.Text = code;
			// The search starts a load that goes on after the call returns, so the wait is needed
			// before the grid is read.
			mForm.mSpecialReserveListState.SearchFixedAsset(false);
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
		}

		[Fact]
		public void OpensOnTheListWithTheCompanies() => TestApp.Ui(() =>
		{
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.Equal(2, mForm.FirmaComboBox.Items.Count);
			Assert.Equal(0, Grid.RowCount);
			Assert.False(TestApp.Action("NewAction").Enabled);
		});

		[Fact]
		public void AssetCodeListsItsReserves() => TestApp.Ui(() =>
		{
			ChooseAsset("A-100");
			Assert.Equal("Lagerhalle Nord", mForm.VSpecialReserveListFrame1.ShortNameEdit.Text);
			Assert.Equal(2, Grid.RowCount);
			Assert.Equal("Rücklage Brandschaden", Grid.GetCellValueAsString(0, 0));
			Assert.Equal("SP6B", Grid.GetCellValueAsString(1, 0));
			Assert.True(TestApp.Action("NewAction").Enabled);
		});
	

		[Fact]
		public void CodeButtonChoosesFromTheDialogAndCancelClears() => TestApp.Ui(() =>
		{
			TestApp.WhenShown<TVFASelectFixedAssetForm>(f =>
			{
				Assert.Equal(3, f.Grid.RowCount);
				// Row 1 of the three assets is A-200, which has no reserves, so the grid stays
				// empty while the asset still counts as set.
				f.Grid.CurrentCell = f.Grid.Rows[1].Cells[0];
				f.OkButton.PerformClick();
			});
			mForm.VSpecialReserveListFrame1.CodeEditPanel.Button.PerformClick();
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
			Assert.Equal("A-200", mForm.VSpecialReserveListFrame1.CodeEditPanel.Text);
			Assert.Equal(0, Grid.RowCount);
			Assert.True(mForm.mSpecialReserveListState.IsFixedAssetSet());

			// Cancelling the dialog clears the chosen asset instead of keeping A-200.
			TestApp.WhenShown<TVFASelectFixedAssetForm>(f => f.Cancel_Button.PerformClick());
			mForm.VSpecialReserveListFrame1.CodeEditPanel.Button.PerformClick();
			Assert.Equal("", mForm.VSpecialReserveListFrame1.CodeEditPanel.Text);
			Assert.Equal("", mForm.VSpecialReserveListFrame1.ShortNameEdit.Text);
			Assert.False(mForm.mSpecialReserveListState.IsFixedAssetSet());
		});

		[Fact]
		public void UnknownCodeClearsAssetAndList() => TestApp.Ui(() =>
		{
			ChooseAsset("A-100");
			ChooseAsset("X-999");
			Assert.Equal("", mForm.VSpecialReserveListFrame1.ShortNameEdit.Text);
			Assert.Equal(0, Grid.RowCount);
			Assert.False(TestApp.Action("NewAction").Enabled);
		});

		[Fact]
		public void CompanySwitchClearsReloadListsAgainStopEndsLoad() => TestApp.Ui(() =>
		{
			ChooseAsset("A-100");
			// DoExecute without DoEvents leaves the load running, so the stop action is still
			// enabled, and stopping it leaves the grid empty.
			TestApp.Action("ReloadAction").DoExecute();
			Assert.True(mForm.StopAction.Enabled);
			mForm.StopAction.DoExecute();
			Assert.False(mForm.mSpecialReserveListState.IsStopActionEnabled());
			Assert.Equal(0, Grid.RowCount);
			TestApp.Run("ReloadAction");
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
			Assert.Equal(2, Grid.RowCount);

			// Switching the company clears the code and the grid. B-100 is then found under the
			// second company.
			mForm.FirmaComboBox.SelectedIndex = 1;
			Assert.Equal("", mForm.VSpecialReserveListFrame1.CodeEditPanel.Text);
			Assert.Equal(0, Grid.RowCount);
			ChooseAsset("B-100");
			Assert.Equal("Bürogebäude", mForm.VSpecialReserveListFrame1.ShortNameEdit.Text);
		});
	}
}
