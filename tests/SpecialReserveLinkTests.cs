/*
 * Drives the special-reserve document the way the fixed-asset module reaches it. SendAsset opens
 * or reuses the document through an object-details link, posts the asset oid to it, and waits
 * until the list load has stopped. Each test starts from fresh data, and every program message is
 * answered OK and its text recorded in mMessages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VarCom10;
using VSpecialReserve;
using VSpecialReserveType;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class SpecialReserveLinkTests : IDisposable
	{
		private TVSpecialReserveForm mForm;
		private List<string> mMessages;

		public SpecialReserveLinkTests()
		{
			TestApp.Ui(() =>
			{
				TestApp.MainForm.Show();
				TestApp.FreshData();
				mMessages = TestApp.AnswerDialogs(DialogResult.OK);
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

		// The fixed-asset module opens this document, or brings the open one to the front, for one asset.
		private void SendAsset(string oid)
		{
			using (TVObjectDetails vLink = new TVObjectDetails { FormClassName = "TVSpecialReserveForm", SlaveComponentName = "SlaveToSpecResObjectDetails", UseExisting = true })
			{
				mForm = (TVSpecialReserveForm)vLink.ShowObjectDetails();
				vLink.SendMessage(ObjectDetailsMsg.ODMSG_USER + 1, oid);
			}
			// The link returns before the list is loaded. The stop action stays enabled while
			// loading, so the wait ends when it goes off.
			TestApp.WaitFor(() => !mForm.mSpecialReserveListState.IsStopActionEnabled());
		}

		[Fact]
		public void ChangedTypesReloadTheTypeCombo() => TestApp.Ui(() =>
		{
			SendAsset("C1-FA1");
			TestApp.Run("NewAction");
			Assert.Equal(3, mForm.VSpecialReserveDetailFrame1.TypeComboBox.Items.Count);
			// This is registered before the action runs because the type form is modal and
			// DoExecute returns only after it closes; the timer works the form from inside its
			// dialog loop.
			TestApp.WhenShown<TVSpecialReserveTypeForm>(f =>
			{
				DataTable vTypes = (DataTable)f.Grid.DataSource;
				DataRow vType = vTypes.NewRow();
				vType["Code"] = "AAA";
				vType["Name"] = "Neue Art";
				vTypes.Rows.Add(vType);
				f.SaveButton.PerformClick();
				f.CloseButton.PerformClick();
			});
			Assert.True(mForm.OpenTypeAction.Enabled);
			mForm.OpenTypeAction.DoExecute();
			Assert.Equal(4, mForm.VSpecialReserveDetailFrame1.TypeComboBox.Items.Count);
			// The new type comes first in the list, while the reserve's own type stays selected.
			Assert.Equal("AAA - Neue Art", mForm.VSpecialReserveDetailFrame1.TypeComboBox.Items[0]);
			Assert.Equal("RFE - Rücklage für Ersatzbeschaffung", mForm.VSpecialReserveDetailFrame1.TypeComboBox.Text);
		});

		[Fact]
		public void FixedAssetModuleOpensTheAssetsReserves() => TestApp.Ui(() =>
		{
			SendAsset("C1-FA1");
			Assert.Equal("A-100", mForm.VSpecialReserveListFrame1.CodeEditPanel.Text);
			Assert.Equal("Lagerhalle Nord", mForm.VSpecialReserveListFrame1.ShortNameEdit.Text);
			Assert.Equal(2, mForm.VSpecialReserveListFrame1.Grid.RowCount);

			TestApp.Run("DetailAction");
			// With the document on its detail page, a second asset is refused with a message. The
			// same document stays in front, still showing A-100.
			SendAsset("C1-FA2");
			Assert.Equal("Die Anlage kann nur in der Liste der Sonderposten gewechselt werden.", Assert.Single(mMessages));
			Assert.Single(TestApp.MainForm.MdiChildren, f => f is TVSpecialReserveForm && f.Visible);
			Assert.Same(mForm, TestApp.MainForm.ActiveMdiChild);
			Assert.Equal("A-100", mForm.VSpecialReserveListFrame1.CodeEditPanel.Text);
		});
	}
}
