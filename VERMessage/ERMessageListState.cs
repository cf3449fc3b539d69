/*
 * Drives the filter and the grid for employer-account messages. The company decides which DEUV
 * senders can be chosen, and the chosen sender decides which company numbers are offered.
 * GetCallback turns the filter controls into an ERAccountFilter, loads the matching accounts and
 * records their type in the controller for the detail state. FillData then writes one loaded
 * account into the current grid row. The state only lists messages: it never creates or deletes
 * them.
 */
using System.Collections.Generic;
using BaseWrapper;
using PForms;
using PReportsWrapper;
using VarCom10;

namespace VERMessage
{
	// The filter and the list of the employer-account messages.
	public class ERMessageListState : NewCallbackListState<ERAccount, VCallback<ERAccount>, EmptyData>
	{
		/// <summary>
		/// Returned by GetId to identify this state to the controller.
		/// </summary>
		public static string STATE_ID = "ERMessageListState";

		private readonly TVERMessageListFrame mFrame;
		private readonly ERMessageController mController;
		private readonly TPSelectForm mHealthFundSearchForm;
		private List<DeuvSender> mDeuvSenders = new List<DeuvSender>();
		private HealthFund mHealthFund;
		private string mCompanyOid;

		public ERMessageListState(TVERMessageListFrame frame, ERMessageController controller) : base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			// One search dialog is kept for the state's lifetime, reused by SearchHealthFund and
			// disposed in Dispose.
			mHealthFundSearchForm = new TPSelectForm("Krankenkasse suchen", "Betriebs-Nr.", "Krankenkasse");
			// The item order matters: index 1 is read as DSAK, and any other index as DSBD.
			mFrame.ERMessageTypeVComboBox.Items.AddRange(new object[] { "DSBD - Betriebsdatenpflege", "DSAK - Arbeitgeberkonto" });
			mFrame.ERMessageTypeVComboBox.SelectedIndex = 0;
			// Index 0 means no state filter. Index n maps to ERAdviceState n - 1, and FillData
			// relies on the same order in reverse.
			mFrame.AdviceStateVComboBox.Items.AddRange(new object[] { "<alle>", "erstellt", "versendet", "quittiert", "fehlerhaft" });
			mFrame.AdviceStateVComboBox.SelectedIndex = 0;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		public override void Initialize()
		{
			// CheckCompany runs before the type change so senders and company numbers are filled
			// before the first update of the actions.
			mFrame.SetState(this);
			mGrid.SetState(this);
			CheckCompany();
			ERMessageTypeVComboBoxChange();
			mDocumentController.UpdateActions();
		}

		public override bool CheckCompany()
		{
			bool vReturn = base.CheckCompany();
			// The senders are reloaded only when the company ObjectID differs from the last one
			// seen. On the first call mCompanyOid is null, so they load.
			if (vReturn && mCompanyOid != mDocumentController.GetCurrentCompany().ObjectID)
			{
				mCompanyOid = mDocumentController.GetCurrentCompany().ObjectID;
				mDeuvSenders = DeuvSender.GetDeuvSenders(mCompanyOid);
				mFrame.DEUVSenderVComboBox.Items.Clear();
				foreach (DeuvSender vSender in mDeuvSenders)
				{
					mFrame.DEUVSenderVComboBox.Items.Add(vSender.Name);
				}
				// With no senders the index is -1, so the change handler below leaves the company
				// numbers empty.
				mFrame.DEUVSenderVComboBox.SelectedIndex = mDeuvSenders.Count > 0 ? 0 : -1;
				DEUVSenderVComboBoxChange();
			}
			return vReturn;
		}

		public override bool IsCompanySelectable()
		{
			return true;
		}

		public override void CompanySelectionChanged(int index)
		{
			CheckCompany();
			// The loaded accounts belong to the old company, so they are dropped and the next load
			// uses the new filter.
			ClearBos();
			SetLoaded(false);
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsDeleteable()
		{
			return false;
		}

		// The company numbers of the chosen sender.
		public void DEUVSenderVComboBoxChange()
		{
			mFrame.BbnrVComboBox.Items.Clear();
			int vIndex = mFrame.DEUVSenderVComboBox.SelectedIndex;
			// A negative index means no sender is chosen, so no company numbers are offered.
			if (vIndex >= 0)
			{
				mFrame.BbnrVComboBox.Items.AddRange(mDeuvSenders[vIndex].GetBbnrs().ToArray());
			}
			mFrame.BbnrVComboBox.SelectedIndex = mFrame.BbnrVComboBox.Items.Count > 0 ? 0 : -1;
		}

		private ERMessageType GetSelectedType()
		{
			// Index 1 gives DSAK. Index 0 and -1 both give DSBD.
			return mFrame.ERMessageTypeVComboBox.SelectedIndex == 1 ? ERMessageType.DSAK : ERMessageType.DSBD;
		}

		// Account messages (DSAK) go to a health fund: only for them the health fund can be chosen.
		public void ERMessageTypeVComboBoxChange()
		{
			bool vDsak = GetSelectedType() == ERMessageType.DSAK;
			mFrame.HealthFundVEditPanel.Enabled = vDsak;
			// Leaving DSAK drops the chosen health fund, so it cannot reach the filter later.
			if (!vDsak)
			{
				mHealthFund = null;
				mFrame.HealthFundVEditPanel.Text = "";
			}
		}

		public void SearchHealthFund(bool mustShow, string text)
		{
			// A forced search fetches every health fund with an empty text; otherwise the typed
			// text narrows the list.
			List<HealthFund> vFunds = HealthFund.GetHealthFunds(mustShow ? "" : text);
			List<string[]> vRows = new List<string[]>();
			foreach (HealthFund vFund in vFunds)
			{
				vRows.Add(new[] { vFund.Bbnr, vFund.Name });
			}
			// The old choice is cleared first, so a cancelled dialog or a blank text leaves no
			// health fund.
			mHealthFund = null;
			if ((mustShow || text.Trim() != "") && mHealthFundSearchForm.ShowRows(vRows, mustShow) == System.Windows.Forms.DialogResult.OK)
			{
				// The rows were built in vFunds order, so the dialog's selected index points into
				// vFunds.
				mHealthFund = vFunds[mHealthFundSearchForm.GetSelectedIndex()];
			}
			mFrame.HealthFundVEditPanel.Text = mHealthFund == null ? "" : mHealthFund.Name;
		}

		public override VCallback<ERAccount> GetCallback()
		{
			ERAccountFilter vFilter = new ERAccountFilter();
			int vSender = mFrame.DEUVSenderVComboBox.SelectedIndex;
			// No sender selected gives a null sender OID.
			vFilter.SetDeuvSenderOid(vSender >= 0 ? mDeuvSenders[vSender].ObjectID : null);
			// The company number is taken from the combo box text, not from its index.
			vFilter.SetBbnr(mFrame.BbnrVComboBox.Text);
			vFilter.SetRecordType(GetSelectedType());
			// A health fund is only sent with DSAK; a missing fund gives null.
			vFilter.SetHealthFundOid(GetSelectedType() == ERMessageType.DSAK ? mHealthFund?.ObjectID : null);
			vFilter.SetCreatedFrom(mFrame.CreatedOnFromVDateField.GetVDate());
			vFilter.SetCreatedUntil(mFrame.CreatedOnUntilVDateField.GetVDate());
			int vState = mFrame.AdviceStateVComboBox.SelectedIndex;
			// For example, index 3 becomes (ERAdviceState)2, and index 0 becomes null.
			vFilter.SetState(vState > 0 ? (ERAdviceState?)(vState - 1) : null);
			// The query runs here, when the callback is built.
			VCallback<ERAccount> vCallback = new VCallback<ERAccount>(ERAccount.GetERAccounts(vFilter));
			// The record type is stored only after a load, so the detail shows the type that was
			// loaded, not a later choice in the combo box.
			mController.SetERMessageType(vFilter.GetRecordType());
			return vCallback;
		}

		public override void FillData()
		{
			// Nothing is written when there is no valid current row.
			if (!IsValid())
			{
				return;
			}
			using (new Guard(mDocumentController))
			{
				ERAccount vAccount = GetSelected();
				HealthFund vFund = vAccount.GetHealthFund();
				mGrid.SetCellValue(0, mPos, vAccount.GetBbnr());
				// An account without a health fund leaves both health-fund cells null.
				mGrid.SetCellValue(1, mPos, vFund?.Bbnr);
				mGrid.SetCellValue(2, mPos, vFund?.Name);
				mGrid.SetCellValue(3, mPos, vAccount.GetCreatedOn());
				mGrid.SetCellValue(4, mPos, vAccount.GetValidFrom());
				mGrid.SetCellValue(5, mPos, vAccount.GetFileNumber());
				// State value n shows item n + 1: state 0 shows "erstellt", skipping "<alle>" at
				// index 0.
				mGrid.SetCellValue(6, mPos, mFrame.AdviceStateVComboBox.Items[(int)vAccount.GetState() + 1]);
				mGrid.SetCellValue(7, mPos, vAccount.IsCancelled());
				mGrid.SetCellValue(8, mPos, vAccount.GetErrorText());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The frame is detached before the dialog and the base are disposed.
				mFrame.SetState(null);
				mHealthFundSearchForm.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
