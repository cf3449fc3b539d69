/*
 * Drives the message form through its list and detail frames. The constructor opens the form and
 * makes every message dialog answer OK, keeping the shown texts in mMessages. Each test sets
 * filters or picks a row, runs named actions and checks what the list grid and the detail panels
 * show. Dispose clears TVMessageDialog.Answer and hides the form. ChooseType and Search are the
 * shared steps: the first sets the type combo and calls the list state's change handler itself,
 * and the second fills both created-on dates, reloads and waits for the load to end before any
 * assertion reads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PForms;
using VarCom10;
using VERMessage;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>
	/// Classes in the same xUnit collection run one after another, never in parallel, so the forms
	/// and dialog answers of the UI test classes do not overlap.
	/// </summary>
	[Collection("UI")]
	public class ERMessageTests : IDisposable
	{
		private TVERMessageForm mForm;
		private List<string> mMessages;

		public ERMessageTests()
		{
			TestApp.Ui(() =>
			{
				mForm = TestApp.Open(() => new TVERMessageForm());
				// The list returned here is where the message texts end up; the date-filter test
				// reads the missing-date warning from it.
				mMessages = TestApp.AnswerDialogs(DialogResult.OK);
			});
		}

		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				// The answer is set back to null before the form is hidden, so the OK set in the
				// constructor does not carry over to dialogs of the next test class.
				TVMessageDialog.Answer = null;
				mForm.Hide();
				// Pumps pending window messages so the hide takes effect before the next test
				// opens its own form.
				Application.DoEvents();
			});
		}

		private TVERMessageListFrame List
		{
			get { return mForm.VERMessageListFrame1; }
		}

		private TVERMessageDetailFrame Detail
		{
			get { return mForm.VERMessageDetailFrame1; }
		}

		/// <summary>
		/// The five DSAK block panels, checked together because a DSAK record either shows every
		/// one of them or none.
		/// </summary>
		private TVPanel[] DsakBlocks
		{
			get { return new[] { Detail.DsakDbdlVPanel, Detail.DsakDbgdVPanel, Detail.DsakDbkoVPanel, Detail.DsakDbslVPanel, Detail.DsakDbwuVPanel }; }
		}

		// The DSBD fields that tell one message from another.
		private string[] DsbdValues()
		{
			// The order matches the expected arrays in StepsShowEachMessagesOwnRecord: sender
			// number, creation date, event date, name 2, contact person.
			return new[] { Detail.DsbdBbnrabsenderVEdit.Text, Detail.DsbdDatumerstellungVEdit.Text, Detail.DsbdDatumereignisVDateField.Text, Detail.DsbdName2VEdit.Text, Detail.DsbdNameansprecherVEdit.Text };
		}

		private void ChooseType(int index)
		{
			List.ERMessageTypeVComboBox.SelectedIndex = index;
			// Setting SelectedIndex from code is followed by a direct call to the state's change
			// handler, which is what enables or disables the health-fund panel.
			mForm.mERMessageListState.ERMessageTypeVComboBoxChange();
		}

		private void Search(string from, string until)
		{
			List.CreatedOnFromVDateField.Text = from;
			List.CreatedOnUntilVDateField.Text = until;
			TestApp.Run("ReloadAction");
			// The load has ended once the stop action is off; without this wait the grid could
			// still be empty or only partly filled.
			TestApp.WaitFor(() => !mForm.mERMessageListState.IsStopActionEnabled());
		}

		[Fact]
		public void OpensWithTheFilterCombosAndAnEmptyGrid() => TestApp.Ui(() =>
		{
			Assert.Equal(new object[] { "Muster GmbH Lohnbüro", "Rechenzentrum Süd" }, new List<object>(List.DEUVSenderVComboBox.Items.Cast<object>()).ToArray());
			Assert.Equal(new object[] { "12345678", "23456789" }, new List<object>(List.BbnrVComboBox.Items.Cast<object>()).ToArray());
			Assert.Equal(2, List.ERMessageTypeVComboBox.Items.Count);
			// The two message types are DSBD (index 0) and the account type with DSAK records
			// (index 1); there are five advice states.
			Assert.Equal(5, List.AdviceStateVComboBox.Items.Count);
			Assert.Equal(0, List.Grid.RowCount);
			// The health-fund panel stays disabled until the account message type is chosen.
			Assert.False(List.HealthFundVEditPanel.Enabled);
		});

		[Fact]
		public void SenderListKeepsItsFontsItemHeight() => TestApp.Ui(() =>
		{
			using (ComboBox vPlain = new ComboBox { Font = List.DEUVSenderVComboBox.Font })
			{
				// The plain ComboBox with the same Font is the yardstick; its item height must
				// exceed 13, and the sender combo, cast to read ComboBox.ItemHeight, must equal
				// it.
				Assert.True(vPlain.ItemHeight > 13);
				Assert.Equal(vPlain.ItemHeight, ((ComboBox)List.DEUVSenderVComboBox).ItemHeight);
			}
		});

		[Fact]
		public void SenderGivesItsNumbersAndAccountMessagesTakeAHealthFund() => TestApp.Ui(() =>
		{
			List.DEUVSenderVComboBox.SelectedIndex = 1;
			mForm.mERMessageListState.DEUVSenderVComboBoxChange();
			// Picking the second sender narrows the number combo to that sender's single number,
			// 34567890.
			Assert.Equal("34567890", Assert.Single(List.BbnrVComboBox.Items.Cast<object>()));
			ChooseType(1);
			Assert.True(List.HealthFundVEditPanel.Enabled);
			ChooseType(0);
			Assert.False(List.HealthFundVEditPanel.Enabled);
		});

		[Fact]
		public void HealthFundByDialogByTypedNameAndNoMatchClears() => TestApp.Ui(() =>
		{
			ChooseType(1);
			// The handler is registered before the button click because the selection dialog opens
			// inside that click; it picks the third of three health funds.
			TestApp.WhenShown<TPSelectForm>(f =>
			{
				Assert.Equal(3, f.Grid.RowCount);
				f.Grid.CurrentCell = f.Grid.Rows[2].Cells[0];
				f.OkButton.PerformClick();
			});
			List.HealthFundVEditPanel.Button.PerformClick();
			Assert.Equal("Techniker Krankenkasse", List.HealthFundVEditPanel.Text);
			// A typed number is resolved when the edit is left: 8788 becomes AOK Bayern, and text
			// that matches nothing (xyz) empties the panel.
			List.HealthFundVEditPanel.Edit.Text = "8788";
			TestApp.Leave(List.HealthFundVEditPanel.Edit);
			Assert.Equal("AOK Bayern", List.HealthFundVEditPanel.Text);
			List.HealthFundVEditPanel.Edit.Text = "xyz";
			TestApp.Leave(List.HealthFundVEditPanel.Edit);
			Assert.Equal("", List.HealthFundVEditPanel.Text);
		});

		[Fact]
		public void CreatedDatesListTheMatchingMessages() => TestApp.Ui(() =>
		{
			List.CreatedOnFromVDateField.Text = "01.11.2026";
			TestApp.Enter(List.CreatedOnUntilVDateField);
			// Entering the until field after a from date fills in the end of that month:
			// 01.11.2026 gives 30.11.2026.
			Assert.Equal("30.11.2026", List.CreatedOnUntilVDateField.Text);
			Search("01.11.2026", "30.11.2026");
			Assert.Equal(2, List.Grid.RowCount);
			Assert.Equal("12345678", List.Grid.GetCellValueAsString(0, 0));
			Assert.Equal("03.11.2026", List.Grid.GetCellValueAsString(3, 0));
			Assert.Equal("versendet", List.Grid.GetCellValueAsString(6, 0));
			Assert.Equal("quittiert", List.Grid.GetCellValueAsString(6, 1));
			// the second was created on the last day of the filter, after midnight
			Search("01.11.2026", "10.11.2026");
			// Two rows again, so the until day counts as a whole day and takes in the message
			// created on 10.11.2026.
			Assert.Equal(2, List.Grid.RowCount);

			ChooseType(1);
			Search("01.11.2026", "30.11.2026");
			Assert.Equal(2, List.Grid.RowCount);
			// Account messages show the health fund in column 2 and the error text of the
			// acknowledgement in column 8.
			Assert.Equal("AOK Bayern", List.Grid.GetCellValueAsString(2, 0));
			Assert.Equal("Betriebsnummer des Empfängers ungültig", List.Grid.GetCellValueAsString(8, 1));

			Search("", "30.11.2026");
			// A missing from date shows this message, which the constructor answers with OK, and
			// the grid is left empty.
			Assert.Equal("Bitte \"erstellt von\" und \"erstellt bis\" angeben.", Assert.Single(mMessages));
			Assert.Equal(0, List.Grid.RowCount);
		});

		[Fact]
		public void DetailShowsTheDsbdRecordWithItsBlock() => TestApp.Ui(() =>
		{
			Search("01.11.2026", "30.11.2026");
			TestApp.Run("DetailAction");
			// DetailAction switches the tabless page control from the list (page 0) to the detail
			// page (page 1).
			Assert.Equal(1, mForm.VPageControlWithoutTabs1.ActivePageIndex);
			Assert.True(Detail.DsbdVPanel.Visible);
			Assert.False(Detail.DsakVPanel.Visible);
			Assert.Equal("DSBD", Detail.DsbdKennungVEdit.Text);
			Assert.Equal("01.11.2026", Detail.DsbdDatumereignisVDateField.Text);
			Assert.True(Detail.DsbdDbpaVPanel.Visible);
			Assert.Equal("DBPA", Detail.DsbdDbpaKennungVEdit.Text);
		});

		[Fact]
		public void StepsShowEachMessagesOwnRecord() => TestApp.Ui(() =>
		{
			Search("01.11.2026", "30.11.2026");
			TestApp.Run("DetailAction");
			Assert.Equal(new[] { "12345678", "20261103", "01.11.2026", "Werk Nord", "Frau Berger" }, DsbdValues());
			TestApp.Run("NextAction");
			Assert.Equal(new[] { "12345678", "20261110", "02.11.2026", "Werk Süd", "Herr Wagner" }, DsbdValues());
		});

		[Fact]
		public void DetailOfARecordWithoutBlockHidesItsPanel() => TestApp.Ui(() =>
		{
			Search("01.11.2026", "30.11.2026");
			// The second row is made current before DetailAction, so the detail shows that message
			// and not the first one.
			mForm.VERMessageListFrame1.Grid.CurrentCell = mForm.VERMessageListFrame1.Grid.Rows[1].Cells[0];
			TestApp.Run("DetailAction");
			Assert.True(Detail.DsbdVPanel.Visible);
			Assert.False(Detail.DsbdDbpaVPanel.Visible);
		});

		[Fact]
		public void DetailShowsTheDsakBlocksItHasAndStepsThrough() => TestApp.Ui(() =>
		{
			ChooseType(1);
			Search("01.11.2026", "30.11.2026");
			TestApp.Run("DetailAction");
			Assert.True(Detail.DsakVPanel.Visible);
			Assert.Equal("DSAK", Detail.DsakKennungVEdit.Text);
			Assert.Equal("AZ-1105", Detail.DsakAzvuVEdit.Text);
			// Every block panel must lie below the Kennzst edit and none may overlap it.
			Assert.All(DsakBlocks, b => Assert.True(b.Top >= Detail.DsakKennzstVEdit.Bottom));
			Assert.Equal(1, Detail.DsakGdVNumberField.GetInt());
			foreach (TVPanel vBlock in DsakBlocks)
			{
				Assert.True(vBlock.Visible);
			}
			Assert.Equal("DE89 3704 0044 0532 0130 00", Detail.IbanVMaskedIbanTextBox.Text.Trim());
			Assert.Equal(2.5m, Detail.EsatzVNumberField.GetDecimal());
			// First is off on the first record, and Last is off on the last.
			Assert.False(TestApp.Action("FirstAction").Enabled);

			TestApp.Run("NextAction");
			Assert.Equal("AZ-1112", Detail.DsakAzvuVEdit.Text);
			foreach (TVPanel vBlock in DsakBlocks)
			{
				Assert.False(vBlock.Visible);
			}
			Assert.False(TestApp.Action("LastAction").Enabled);
			TestApp.Run("FirstAction");
			Assert.True(Detail.DsakDbwuVPanel.Visible);
			TestApp.Run("LastAction");
			Assert.False(Detail.DsakDbwuVPanel.Visible);
			TestApp.Run("PreviousAction");
			Assert.True(Detail.DsakDbwuVPanel.Visible);
			TestApp.Run("BackAction");
			// BackAction returns to the list page, index 0.
			Assert.Equal(0, mForm.VPageControlWithoutTabs1.ActivePageIndex);
		});
	}
}
