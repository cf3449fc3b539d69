using System;
using System.Windows.Forms;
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
	}
}
