/*
 * Edits relatives in the grid of the relative form and checks both the grid and the stored rows.
 * Search puts an employee surname into the filter, runs ReloadAction and waits until the load
 * ends. NewRelative adds a row through NewAction and fills personnel number, surname, first name,
 * relation and gender. Versions resets BosDatabase and selects the stored versions of one first
 * name. The dialog answer is passed as a lambda over the mAnswer field, so a test can switch the
 * answer midway, as SaveChecksPersonnelNumberAndAChildsBirthDate does with Yes and then No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BosServer;
using PForms;
using VarCom10;
using VEERelative;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class RelativeEditTests : IDisposable
	{
		private TVEERelativeForm mForm;
		private List<string> mMessages;
		/// <summary>
		/// Yes unless a test changes it, as the child's birth-date check does before its second
		/// save.
		/// </summary>
		private DialogResult mAnswer = DialogResult.Yes;

		public RelativeEditTests()
		{
			TestApp.Ui(() =>
			{
				mForm = TestApp.Open(() => new TVEERelativeForm());
				mMessages = TestApp.AnswerDialogs(() => mAnswer);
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

		private VStateGrid Grid
		{
			get { return mForm.VEERelativeCBListFrame1.Grid; }
		}

		private void Search(string employee)
		{
			mForm.VEERelativeCBListFrame1.SurnameEmployeeVEdit.Text = employee;
			TestApp.Run("ReloadAction");
			TestApp.WaitFor(() => !mForm.mEERelativeCBListState.IsStopActionEnabled());
		}

		private int NewRelative(string pnr)
		{
			TestApp.Run("NewAction");
			// NewAction appends the row at the end, so its index is RowCount minus one.
			int vRow = Grid.RowCount - 1;
			TestApp.EditCell(Grid, 0, vRow, pnr);
			TestApp.EditCell(Grid, 2, vRow, "Schmidt");
			TestApp.EditCell(Grid, 3, vRow, "Mia");
			TestApp.EditCell(Grid, 8, vRow, "Kind");
			TestApp.EditCell(Grid, 9, vRow, "weiblich");
			return vRow;
		}

		private System.Data.DataRow[] Versions(string firstname)
		{
			BosDatabase.Reset();
			// Sorted by EffectiveFrom, then ValidFrom, so index 0 is the earliest recorded
			// version; TwoSavesRecordTheDatedHistory relies on this.
			return BosDatabase.Table("EERelative").Select("Firstname = '" + firstname + "'", "EffectiveFrom, ValidFrom");
		}

		[Fact]
		public void NewRelativeOfAnEmployeeIsSavedAndSelected() => TestApp.Ui(() =>
		{
			Search("Schmidt");
			int vRow = NewRelative("1001");
			// Column 1 is filled from the personnel number (1001 gives "Schmidt, Anna"), and
			// column 6, valid from, is prefilled with 01.11.2026.
			Assert.Equal("Schmidt, Anna", Grid.GetCellValueAsString(1, vRow));
			Assert.Equal("01.11.2026", Grid.GetCellValueAsString(6, vRow));
			TestApp.EditCell(Grid, 14, vRow, "03.03.2021");
			// Column 14 is the birth date and column 13 the sequence; a child with a birth date
			// saves without the warning dialog.
			TestApp.EditCell(Grid, 13, vRow, "2");
			TestApp.Run("SaveAction");
			Assert.Empty(mMessages);
			// After saving, the new row stays current and Save is off until the next change.
			Assert.Equal(vRow, Grid.CurrentCell.RowIndex);
			Assert.False(TestApp.Action("SaveAction").Enabled);
			System.Data.DataRow vSaved = Assert.Single(Versions("Mia"));
			// The stored row takes the object ID E1 and keeps the prefilled valid-from date and
			// the typed sequence 2.
			Assert.Equal("E1", vSaved["ObjectID"]);
			Assert.Equal(new DateTime(2026, 11, 1), vSaved["ValidFrom"]);
			Assert.Equal(2, vSaved["AscendingSequence"]);
		});

		[Fact]
		public void ChangedValuesFromALaterDayShowAndKeepTheHistory() => TestApp.Ui(() =>
		{
			Search("Meier");
			Assert.Equal("Julia", Grid.GetCellValueAsString(3, 0));
			TestApp.EditCell(Grid, 2, 0, "Meier-Lang");
			// Moving valid from to 01.01.2027 makes the change apply from a later day, so the
			// seed's version is kept and new versions are added, three in all.
			TestApp.EditCell(Grid, 6, 0, "01.01.2027");
			TestApp.Run("SaveAction");
			Assert.Equal("Meier-Lang", Grid.GetCellValueAsString(2, 0));
			Search("Meier");
			Assert.Equal("Meier-Lang", Grid.GetCellValueAsString(2, 0));
			Assert.Equal("01.01.2027", Grid.GetCellValueAsString(6, 0));
			Assert.Equal(3, Versions("Julia").Length);
		});

		[Fact]
		public void FlagsAreSetWithXAndClearedWithEmptyText() => TestApp.Ui(() =>
		{
			Search("Meier");
			TestApp.EditCell(Grid, 18, 0, "X");
			// Typing X into the flag column 18 ends the edit at once and stores true; empty text
			// stores false.
			Assert.False(Grid.IsCurrentCellInEditMode);
			Assert.True(Grid.GetCellValueAsBool(18, 0));
			TestApp.Run("SaveAction");
			Assert.Contains(Versions("Julia"), v => (bool)v["DoPayment"]);
			Search("Meier");
			Assert.Equal("X", Grid.GetCellValueAsString(18, 0));
			TestApp.EditCell(Grid, 18, 0, "");
			Assert.False(Grid.GetCellValueAsBool(18, 0));
		});

		[Fact]
		public void PickListCellsTakeTheTypedBeginningAndClearWithEmptyText() => TestApp.Ui(() =>
		{
			Search("Schmidt");
			TestApp.EditCell(Grid, 9, 1, "d");
			// A pick-list cell takes the first entry that begins with the typed text ("d" gives
			// "divers"), and a single blank empties it.
			Assert.Equal("divers", Grid.GetCellValueAsString(9, 1));
			TestApp.EditCell(Grid, 9, 1, " ");
			Assert.Equal("", Grid.GetCellValueAsString(9, 1));
		});

		[Fact]
		public void ReloadDiscardsTheChangeAndDisablesSave() => TestApp.Ui(() =>
		{
			Search("Meier");
			TestApp.EditCell(Grid, 2, 0, "Meier-Lang");
			Assert.True(TestApp.Action("SaveAction").Enabled);
			// Reloading drops the unsaved surname and turns Save off again.
			Search("Meier");
			Assert.Equal("Meier", Grid.GetCellValueAsString(2, 0));
			Assert.False(TestApp.Action("SaveAction").Enabled);
		});

		[Fact]
		public void StateAndNationalityByDialogOrTypedName() => TestApp.Ui(() =>
		{
			Search("Meier");
			TestApp.WhenShown<TPStateSearchForm>(f =>
			{
				// The state search lists five states; the third is Italien, which goes into column
				// 10.
				Assert.Equal(5, f.Grid.RowCount);
				f.Grid.CurrentCell = f.Grid.Rows[2].Cells[0];
				f.OkButton.PerformClick();
			});
			Grid.InvokeDetail(10, 0, true);
			Assert.Equal("Italien", Grid.GetCellValueAsString(10, 0));
			// The nationality column 11 matches the typed beginning, "pol" giving "polnisch", and
			// both values survive a save and reload.
			TestApp.EditCell(Grid, 11, 0, "pol");
			Assert.Equal("polnisch", Grid.GetCellValueAsString(11, 0));
			TestApp.Run("SaveAction");
			Search("Meier");
			Assert.Equal("Italien", Grid.GetCellValueAsString(10, 0));
			Assert.Equal("polnisch", Grid.GetCellValueAsString(11, 0));
		});

		[Fact]
		public void SaveChecksPersonnelNumberAndAChildsBirthDate() => TestApp.Ui(() =>
		{
			TestApp.Run("NewAction");
			TestApp.Run("SaveAction");
			// A new row without a personnel number is refused with this message before anything
			// else is checked.
			Assert.Equal("Eingabe Pers.-Nr. fehlt", Assert.Single(mMessages));

			mMessages.Clear();
			TestApp.EditCell(Grid, 0, 0, "1002");
			TestApp.EditCell(Grid, 2, 0, "Meier");
			TestApp.EditCell(Grid, 3, 0, "Tim");
			TestApp.EditCell(Grid, 8, 0, "Kind");
			TestApp.Run("SaveAction");
			// A child without a birth date brings up the PV discount warning and moves the current
			// cell to the birth-date column 14.
			Assert.StartsWith("Für die Berechnung des PV-Abschlags", Assert.Single(mMessages));
			Assert.Equal(14, Grid.CurrentCell.ColumnIndex);
			// With the answer Yes nothing is stored; after switching to No the same save stores
			// exactly one version.
			Assert.Empty(Versions("Tim"));
			mAnswer = DialogResult.No;
			TestApp.Run("SaveAction");
			Assert.Single(Versions("Tim"));
		});

		[Fact]
		public void SequenceIsEditableOnlyForAChild() => TestApp.Ui(() =>
		{
			Search("Meier");
			Assert.False(mForm.mEERelativeCBListState.GridIsCellEditable(13, 0));
			Assert.True(mForm.mEERelativeCBListState.GridIsCellEditable(13, 1));
			// The sequence (column 13) is editable only on the child row 1, and the personnel
			// number column 0 is not editable on an existing row.
			Assert.False(mForm.mEERelativeCBListState.GridIsCellEditable(0, 1));
		});

		[Fact]
		public void DeleteRemovesTheSelectedRelative() => TestApp.Ui(() =>
		{
			Search("Meier");
			// The second row is deleted; after a reload only Julia is left for employee Meier.
			Grid.CurrentCell = Grid.Rows[1].Cells[2];
			TestApp.Run("DeleteAction");
			Assert.Equal(1, Grid.RowCount);
			Search("Meier");
			Assert.Equal("Julia", Grid.GetCellValueAsString(3, 0));
			Assert.Equal(1, Grid.RowCount);
		});

		[Fact]
		public void TwoSavesRecordTheDatedHistory() => TestApp.Ui(() =>
		{
			Search("Meier");
			TestApp.EditCell(Grid, 12, 0, "11111111111");
			TestApp.EditCell(Grid, 6, 0, "01.03.2026");
			TestApp.Run("SaveAction");
			// The second save adds a note and moves valid from to 01.07.2026, so the TIN version
			// from 01.03.2026 is split again.
			TestApp.EditCell(Grid, 21, 0, "Notiz");
			TestApp.EditCell(Grid, 6, 0, "01.07.2026");
			TestApp.Run("SaveAction");
			System.Data.DataRow[] vVersions = Versions("Julia");
			Assert.Equal(5, vVersions.Length);
			DateTime vToday = DateTime.Today;
			// the seed's version, closed today
			Assert.Equal(new DateTime(2018, 1, 1), vVersions[0]["ValidFrom"]);
			Assert.Equal(vToday, vVersions[0]["EffectiveUntil"]);
			// Gives ValidFrom|ValidUntil|Tin|Notice|open-or-closed, with an empty field where
			// ValidUntil is DBNull.
			string Describe(System.Data.DataRow r) => ((DateTime)r["ValidFrom"]).ToString("yyyy-MM-dd") + "|" + (r["ValidUntil"] is DBNull ? "" : ((DateTime)r["ValidUntil"]).ToString("yyyy-MM-dd")) + "|" + r["Tin"] + "|" + r["Notice"] + "|" + (r["EffectiveUntil"] is DBNull ? "open" : "closed");
			List<string> vRest = new List<string>();
			for (int i = 1; i < vVersions.Length; i++)
			{
				Assert.Equal(vToday, vVersions[i]["EffectiveFrom"]);
				vRest.Add(Describe(vVersions[i]));
			}
			// The four versions recorded today share EffectiveFrom, and two share ValidFrom
			// 2026-03-01, so their order from Versions is not fixed; they are compared sorted.
			vRest.Sort(StringComparer.Ordinal);
			Assert.Equal(new[]
			{
				"2018-01-01|2026-02-28|98765432109||open",
				"2026-03-01|2026-06-30|11111111111||open",
				"2026-03-01||11111111111||closed",
				"2026-07-01||11111111111|Notiz|open"
			}, vRest);
		});
	}
}
