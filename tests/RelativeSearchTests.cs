/*
 * Checks the filter page of the relative form. Each test sets filter fields, calls Reload, which
 * runs ReloadAction and waits until the stop action is off, and compares Names: the first name and
 * surname of every grid row in grid order. Status sets the index of the list display combo for
 * withdrawn employees. Unlike the other relative tests, no dialog answer is set up here, so
 * Dispose only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PersonnelGui;
using VarCom10;
using VEERelative;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class RelativeSearchTests : IDisposable
	{
		private TVEERelativeForm mForm;

		public RelativeSearchTests()
		{
			TestApp.Ui(() => mForm = TestApp.Open(() => new TVEERelativeForm()));
		}

		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				mForm.Hide();
				Application.DoEvents();
			});
		}

		private TVEERelativeCBListFrame Frame
		{
			get { return mForm.VEERelativeCBListFrame1; }
		}

		private void Reload()
		{
			TestApp.Run("ReloadAction");
			TestApp.WaitFor(() => !mForm.mEERelativeCBListState.IsStopActionEnabled());
		}

		private List<string> Names()
		{
			List<string> vNames = new List<string>();
			for (int i = 0; i < Frame.Grid.RowCount; i++)
			{
				// Column 3 holds the first name and column 2 the surname.
				vNames.Add(Frame.Grid.GetCellValueAsString(3, i) + " " + Frame.Grid.GetCellValueAsString(2, i));
			}
			return vNames;
		}

		private void Status(int index)
		{
			Frame.ListDisplayForFilterVComboBox.SelectedIndex = index;
		}

		[Fact]
		public void OpensOnTheGeneralFilterWithAnEmptyGrid() => TestApp.Ui(() =>
		{
			Assert.Equal("Allgemeines", Frame.TabSheet1.Text);
			Assert.Equal(0, Frame.Grid.RowCount);
			Assert.Equal(22, Frame.Grid.ColumnCount);
			Assert.Equal(2, mForm.FirmaComboBox.Items.Count);
			Assert.Equal("nicht ausgetretene", Frame.ListDisplayForFilterVComboBox.Text);
			Assert.True(TestApp.Action("ReloadAction").Enabled);
		});

		[Fact]
		public void SearchListsRelativesCutAtTheMaximumAndMarksWithdrawnEmployees() => TestApp.Ui(() =>
		{
			Reload();
			// The unfiltered list is five relatives in this order; row 1, Paul Schmidt, shows
			// employee Anna Schmidt, state Österreich in column 10 and valid from 01.03.2024.
			Assert.Equal(new[] { "Lena Schmidt", "Paul Schmidt", "Julia Meier", "Sophie Meier", "Ben Wagner" }, Names());
			Assert.Equal("Schmidt, Anna", Frame.Grid.GetCellValueAsString(1, 1));
			Assert.Equal("Österreich", Frame.Grid.GetCellValueAsString(10, 1));
			Assert.Equal("01.03.2024", Frame.Grid.GetCellValueAsString(6, 1));

			Frame.PersNumberVNumberField.Text = "1003";
			Reload();
			// A personnel number filter switches the status display to "alle", so the withdrawn
			// employee 1003 is listed.
			Assert.Equal("alle", Frame.ListDisplayForFilterVComboBox.Text);
			Assert.Equal(new[] { "Max Huber" }, Names());
			// The grid is drawn into a bitmap and a pixel 3 pixels inside cell (0, 0) is read to
			// check that a withdrawn employee's row is painted in WITHDRAWN_COLOR.
			Rectangle vCell = Frame.Grid.GetCellDisplayRectangle(0, 0, false);
			using (Bitmap vImage = new Bitmap(Frame.Grid.Width, Frame.Grid.Height))
			{
				Frame.Grid.DrawToBitmap(vImage, new Rectangle(0, 0, Frame.Grid.Width, Frame.Grid.Height));
				Assert.Equal(PHelper.WITHDRAWN_COLOR.ToArgb(), vImage.GetPixel(vCell.Left + 3, vCell.Top + 3).ToArgb());
			}
		});

		[Fact]
		public void StatusRuleChoosesByWithdrawalOnTheKeyDate() => TestApp.Ui(() =>
		{
			Frame.SurnameEmployeeVEdit.Text = "Huber";
			Reload();
			// Under the default status Huber is hidden; index 1 and index 2 list him, and index 2
			// does not list Schmidt.
			Assert.Empty(Names());
			Status(1);
			Reload();
			Assert.Equal(new[] { "Max Huber" }, Names());
			Status(2);
			Reload();
			Assert.Equal(new[] { "Max Huber" }, Names());
			Frame.SurnameEmployeeVEdit.Text = "Schmidt";
			Reload();
			Assert.Empty(Names());
		});

		[Fact]
		public void KeyDateBeforeTheWithdrawalListsTheEmployeeAsOpen() => TestApp.Ui(() =>
		{
			Frame.SurnameEmployeeVEdit.Text = "Huber";
			// With a key date of 01.06.2026 Huber has not yet left, so he is listed under the
			// default status.
			Frame.FixedDateOfWithDrawalVDateField.Text = "01.06.2026";
			Reload();
			Assert.Equal(new[] { "Max Huber" }, Names());
		});

		[Fact]
		public void ValidRangeListsTheVersionHoldingThen() => TestApp.Ui(() =>
		{
			Frame.SurnameVEdit.Text = "Schmidt";
			Frame.FromVDateField.Text = "01.01.2016";
			Frame.UntilVDateField.Text = "31.12.2017";
			Reload();
			// A valid range of 2016 to 2017 shows Paul's earlier version, 01.04.2015 to
			// 29.02.2024, which has no state.
			Assert.Equal(new[] { "Paul Schmidt" }, Names());
			Assert.Equal("01.04.2015", Frame.Grid.GetCellValueAsString(6, 0));
			Assert.Equal("29.02.2024", Frame.Grid.GetCellValueAsString(7, 0));
			Assert.Equal("", Frame.Grid.GetCellValueAsString(10, 0));
		});

		[Fact]
		public void ExtendedFilterNarrowsAndIsClearedWhenHidden() => TestApp.Ui(() =>
		{
			TestApp.Click(Frame.MoreFilterVCheckBox);
			// The extended filter makes the page control 273 high; unchecking returns it to 147
			// and empties the department combo.
			Assert.Equal(273, Frame.PageControl1.Height);
			Frame.TPEmployeeExtendedFilterPanel1.DepartmentVComboBox.SelectedItem = "Produktion";
			Reload();
			Assert.Equal(new[] { "Julia Meier", "Sophie Meier" }, Names());
			TestApp.Click(Frame.MoreFilterVCheckBox);
			Assert.Equal(147, Frame.PageControl1.Height);
			Assert.Equal("", Frame.TPEmployeeExtendedFilterPanel1.DepartmentVComboBox.Text);
		});

		[Fact]
		public void ClearFieldsEmptiesTheFilter() => TestApp.Ui(() =>
		{
			Frame.PersNumberVNumberField.Text = "1001";
			Frame.SurnameVEdit.Text = "S";
			Frame.FromVDateField.Text = "01.01.2020";
			Status(1);
			Frame.ClearFilterFieldsTntButton.PerformClick();
			Assert.Equal("", Frame.PersNumberVNumberField.Text);
			Assert.Equal("", Frame.SurnameVEdit.Text);
			Assert.Equal("", Frame.FromVDateField.Text);
			// Clearing empties the text fields and puts the status display back to "nicht
			// ausgetretene", even after Status(1).
			Assert.Equal("nicht ausgetretene", Frame.ListDisplayForFilterVComboBox.Text);
		});

		[Fact]
		public void CompanySwitchEmptiesListAndFilterAndStopEndsALoad() => TestApp.Ui(() =>
		{
			// DoExecute starts the load without waiting for it, so the stop action is still on and
			// can end it with an empty grid.
			TestApp.Action("ReloadAction").DoExecute();
			Assert.True(mForm.StopAction.Enabled);
			mForm.StopAction.DoExecute();
			Assert.False(mForm.mEERelativeCBListState.IsStopActionEnabled());
			Assert.Equal(0, Frame.Grid.RowCount);

			Frame.SurnameVEdit.Text = "Schmidt";
			Reload();
			Assert.Equal(2, Frame.Grid.RowCount);
			mForm.FirmaComboBox.SelectedIndex = 1;
			// Switching the company empties the grid and the filter; the reload then lists the
			// other company's relative.
			Assert.Equal(0, Frame.Grid.RowCount);
			Assert.Equal("", Frame.SurnameVEdit.Text);
			Reload();
			Assert.Equal(new[] { "Karl Bauer" }, Names());
		});
	}
}
