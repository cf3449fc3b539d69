/*
 * Drives a detail screen for one special reserve attached to a fixed asset. Initialize binds the
 * frame to this state, runs the company check (which can rebuild the depreciation-area and
 * reserve-type lists and the default transaction date), loads the selected record and calls
 * FillData to push its values and a creation transaction into the frame controls. As the user
 * edits, the frame calls the public change and exit handlers, which recompute derived fields such
 * as the release start date and the remaining amount, and warn about dates that clash with the
 * financial year. RetrieveData copies the edited values back into the record and the transaction.
 * The handlers share mReleaseDate, mTransaction and the two lookup lists, and Dispose releases
 * them.
 */
using System;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;
using ActionListProvider;
using VAssetAccountingStringLists;


using System.Collections.Generic;
using BaseWrapper.Strings;
using VAssetaccountingSetup;

namespace VSpecialReserve
{
	/// <summary>
	/// Most input controls are editable only while the record has no transactions (see IsEnabled
	/// and SetEnabled).
	/// </summary>
	public class SpecialReserveDetailState : VNewDetailState<SpecialReserve, FixedAsset> 
	{
		private TVSpecialReserveDetailFrame mFrame;
		private SpecialReserveController mController;
		private VAssetaccountingStateHelper mStateHelper;
		private DepreciationAreaStringList mDepreciationAreaStringList;
		private SpecialReserveTypeStringList mSpecialReserveTypeStringList;
		private SpecialReserveTransaction mTransaction;
		/// <summary>
		/// Indexes are fixed by the Add order in the constructor: 0 is shown by
		/// TransactionDateFieldExit, 1 by DocumentDateFieldExit, and 2 is a format string with one
		/// placeholder used by StartReleaseDateFieldExit.
		/// </summary>
		private TTntStringList mMessages;
		/// <summary>
		/// Created empty and changed only through Assign, so the same instance lives as long as the
		/// state; Dispose releases it last.
		/// </summary>
		private readonly VDate mReleaseDate;
		public static string STATE_ID = "SpecialReserveDetailState";
		public SpecialReserveDetailState(TVSpecialReserveDetailFrame frame, SpecialReserveController controller, DataSource<SpecialReserve, FixedAsset> ds) : base(controller, ds)
		{
			mFrame = frame;
			mController = controller;
			mStateHelper = new VAssetaccountingStateHelper();
			mReleaseDate = new VDate(VDate.EMPTYDATE);
			mMessages = new TTntStringList();
			mMessages.Add("Das Wirtschaftsjahr des Transaktionsdatums ist bereits abgeschlossen.");
			mMessages.Add("Das Belegdatum muss im Wirtschaftsjahr des Transaktionsdatums liegen.");
			mMessages.Add("Der Beginn der Auflösung darf nicht vor dem Datum \"{0}\" liegen.");
			// Must stay after mFrame is assigned, because GetTranslator reads the frame's
			// translator.
			GetTranslator().Register(mMessages, "Messages");
		}
		private void DisposeMembers()
		{
			// Detaches this state from the frame before the lists and the transaction it reads are
			// disposed.
			mFrame.SetState(null);
			mStateHelper?.Dispose();
			mDepreciationAreaStringList?.Dispose();
			mSpecialReserveTypeStringList?.Dispose();
			mTransaction?.Dispose();
			mMessages?.Dispose();
		}
		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}
		public override void FillData()
		{
			FixedAssetShort fixedAsset = null;
			DepreciationAreaShort depreciationAreaShort = null;
			using (new VarCom10.Guard(mDocumentController))
			{
				fixedAsset = mDataSource.GetSelectedData().FixedAssetShort;
				mFrame.CodeEdit.Text = fixedAsset.Code;
				mFrame.ShortNameEdit.Text = fixedAsset.LocalizedShortName;
				mFrame.NameEdit.Text = mBo.Name;
				depreciationAreaShort = null;
				// A new record defaults to the balance-sheet area; if that lookup throws,
				// depreciationAreaShort stays null and the index lookup below falls back to the
				// first entry.
				if (mBo.IsNew())
				{
					try
					{
						depreciationAreaShort = new DepreciationAreaShort(mDepreciationAreaStringList.GetAreaBalanceSheet().DepreciationAreaShortObject);
					}
					catch (VException)
					{
					}
				}
				else
				{
					depreciationAreaShort = new DepreciationAreaShort(mBo.DepreciationAreaShort);
				}
				try
				{
					mFrame.DepreciationAreasComboBox.SelectedIndex = mDepreciationAreaStringList.GetIndexShort(depreciationAreaShort);
				}
				catch (VException)
				{
					mFrame.DepreciationAreasComboBox.SelectedIndex = 0;
				}
				// Called explicitly to fill the currency, depreciation date, life and method
				// fields for the chosen area and to recompute the release date.
				DepreciationAreasComboBoxChange();
				try
				{
					mFrame.TypeComboBox.SelectedIndex = mSpecialReserveTypeStringList.GetIndex(mBo.Type);
				}
				catch (VException)
				{
					mFrame.TypeComboBox.SelectedIndex = 0;
				}
				// Must run after the area change, because MakeReleaseDate reads the depreciation
				// date fields that DepreciationAreasComboBoxChange just filled.
				TypeComboBoxChange();
				mFrame.ReleasePercentNumberField.SetFixed(mBo.Percentage);
				// Initialize already created a placeholder transaction; it is disposed here before
				// being replaced.
				mTransaction?.Dispose();
				// A saved record takes its stored release date, which overrides the date computed
				// above, and wraps its creation transaction. A new record gets a fresh transaction
				// whose transaction date and document date both come from the helper's current
				// date.
				if (!mBo.IsNew())
				{
					using (VDate releaseDate = new VDate(mBo.ReleaseDate))
					{
						mReleaseDate.Assign(releaseDate);
					}
					mTransaction = new SpecialReserveTransaction(mBo.SpecResCreationTransaction);
				}
				else
				{
					try
					{
						mTransaction = new SpecialReserveTransaction();
						VDate transactionDate = null;
						mStateHelper.GetDate(ref transactionDate);
						using (transactionDate)
						{
							mTransaction.TransactionDate = transactionDate.ToDateTime();
						}
						mTransaction.FinancialYear = new FAFinancialYearShort(mStateHelper.GetFinancialYearShort());
						VDate documentDate = null;
						mStateHelper.GetDate(ref documentDate);
						using (documentDate)
						{
							mTransaction.DocumentDate = documentDate.ToDateTime();
						}
					}
					catch (VException exc)
					{
						// On failure the handler reports the error, and mTransaction keeps
						// whatever defaults were set before the exception.
						GeneralExceptionHandler(exc);
					}
				}
				ShowReleaseDate();
				mFrame.TotalNumberField.SetDecimal(mBo.TotalAmount);
				mFrame.ConsumptionNumberField.SetDecimal(mBo.TotalConsumption);
				mFrame.ReleaseNumberField.SetDecimal(mBo.TotalRelease);
				mFrame.PostCheckBox.Checked = mBo.Post;
				using (VDate transactionDate = new VDate(mTransaction.TransactionDate))
				{
					mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(transactionDate);
				}
				// The financial year is pushed into the panel only for new records.
				if (mBo.IsNew())
				{
					mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(mTransaction.FinancialYear);
				}
				using (VDate documentDate = new VDate(mTransaction.DocumentDate))
				{
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(documentDate);
				}
				mFrame.VTransactionReferencePanel_1.SetReferenceNumber(mTransaction.ReferenceNumber);
				mFrame.VTransactionReferencePanel_1.SetPostingText(mTransaction.PostingText);
				// Recomputes the remaining amount from the three amount fields just filled.
				AmountNumberFieldChange();
			}
		}
		public override void RetrieveData()
		{
			// Without a recorded change, mBo and mTransaction keep their previous values.
			if (!mChanged)
			{
				return;
			}
			mBo.Name = mFrame.NameEdit.Text;
			int index = mFrame.DepreciationAreasComboBox.SelectedIndex;
			mBo.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref index).DepreciationAreaShortObject;
			var typeIndex = mFrame.TypeComboBox.SelectedIndex;
			mBo.Type = mSpecialReserveTypeStringList.GetObject(ref typeIndex);
			mBo.Percentage = mFrame.ReleasePercentNumberField.GetDecimal();
			// The release date is read back from the field that MakeReleaseDate, ShowReleaseDate
			// or the user filled.
			mBo.ReleaseDate = (DateTime)mFrame.StartReleaseDateField.GetDate();
			mBo.Post = mFrame.PostCheckBox.Checked;
			// The transaction type is reset to Undefined on every retrieve, whatever it was
			// before.
			mTransaction.TransactionType = SpecReserveTransactionEnum.Undefined;
			mTransaction.Amount = mFrame.TotalNumberField.GetDecimal();
			mTransaction.Consumption = mFrame.ConsumptionNumberField.GetDecimal();
			mTransaction.Release = mFrame.ReleaseNumberField.GetDecimal();
			VDate transactionDate = null;
			mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
			using (transactionDate)
			{
				mTransaction.TransactionDate = transactionDate.ToDateTime();
			}
			mTransaction.FinancialYear = new FAFinancialYearShort(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear());
			VDate documentDate = null;
			mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
			using (documentDate)
			{
				mTransaction.DocumentDate = documentDate.ToDateTime();
			}
			mTransaction.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
			mTransaction.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
		}
		public override void Initialize()
		{
			// Binds the frame first, so handlers fired while the controls are filled reach this
			// state.
			mFrame.SetState(this);
			try
			{
				CheckCompany();
				mBo = mDataSource.GetSelected();
				mDocumentController.SetBoInterface(mBo);
				SetEnabled();
				// An empty type list raises error 10001. The catch below resets the helper to an
				// empty company, so the next CheckCompany rebuilds the lists, and then rethrows.
				if (mSpecialReserveTypeStringList.Count == 0)
				{
					VExceptionMgr.ThrowException("SpecialReserveType", 10001);
				}
				mTransaction?.Dispose();
				// Placeholder only; FillData disposes it and creates the real transaction.
				mTransaction = new SpecialReserveTransaction();
				FillData();
			}
			catch (VException)
			{
				mStateHelper.SetCompanyShort(new CompanyShort());
				throw;
			}
			// Reached only when initialization did not throw.
			mDocumentController.UpdateActions();
		}
		public override string GetId()
		{
			return STATE_ID;
		}
		public override bool IsReloadable()
		{
			return mBo != null && !mBo.IsNew();
		}
		public override void ReloadImpl()
		{
			mBo.Reload();
			mDataSource.GetSelectedData().ForceReload();
		}
		/// <summary>
		/// The period state additionally requires a saved record; every other state follows the
		/// base decision.
		/// </summary>
		public override bool IsStateEnabled(int stateId)
		{
			bool result = false;
			bool tmp = base.IsStateEnabled(stateId);
			if (stateId == StateNavigation.PERIOD_STATE)
			{
				result = (mBo != null && !mBo.IsNew() && tmp);
			}
			else
			{
				result = tmp;
			}
			return result;
		}
		public SpecialReserveTransaction GetTransaction()
		{
			return mTransaction;
		}
		public void DepreciationAreasComboBoxChange()
		{
			List<FixedAssetArea> fixedAssetAreaList = null;
			DepreciationArea depreciationArea = null;
			DepreciationAreaShort depShort = null;
			FixedAssetGroupArea groupArea = null;
			// Any area change enables saving, including the call from FillData.
			EnableSave();
			using (new VWaitCursor())
			{
				fixedAssetAreaList = null;
				try
				{
					int index = mFrame.DepreciationAreasComboBox.SelectedIndex;
					depreciationArea = mDepreciationAreaStringList.GetObject(ref index);
					depShort = depreciationArea.DepreciationAreaShortObject;
					// All four currency edits show the selected area's currency code.
					mFrame.CurrencyEdit1.Text = depShort.Currency.Code;
					mFrame.CurrencyEdit2.Text = mFrame.CurrencyEdit1.Text;
					mFrame.CurrencyEdit3.Text = mFrame.CurrencyEdit1.Text;
					mFrame.CurrencyEdit4.Text = mFrame.CurrencyEdit1.Text;
					fixedAssetAreaList = mDataSource.GetSelectedData().FixedAssetData.FixedAssetAreasList;
					// Linear search for the asset area whose group area points to the selected
					// depreciation area. Only the first match fills the fields; with no match they
					// keep their old values and the release date is not recomputed.
					for (int i = 0; i < fixedAssetAreaList.Count; i++)
					{
						groupArea = fixedAssetAreaList[i].FixedAssetGroupArea;
						if (depreciationArea.ObjectID == groupArea.DepreciationAreaOid)
						{
							mFrame.DeprStartDateField.SetDate(fixedAssetAreaList[i].DeprStartDate);
							mFrame.LastDeprDateField.SetDate(fixedAssetAreaList[i].LastDeprDate);
							// Shows years and months separated by a slash, e.g. PeriodInYears 5
							// and PeriodInMonths 6 give "5 / 6".
							mFrame.LifeEdit.Text = groupArea.PeriodInYears.ToString() + " / " + groupArea.PeriodInMonths.ToString();
							mFrame.RemainingLifeEdit.Text = fixedAssetAreaList[i].ResPeriodInYears.ToString() + " / " + fixedAssetAreaList[i].ResPeriodInMonths.ToString();
							if (groupArea.HasDepreciationMethod)
							{
								mFrame.CalcMethodEdit.Text = CalculationMethodShort.GetCalcMethodShort(groupArea.DepreciationMethodOid).Code;
							}
							else
							{
								mFrame.CalcMethodEdit.Text = "";
							}
							mFrame.DeprPercentNumberField.SetDecimal(groupArea.DepreciationPercent);
							MakeReleaseDate();
							ShowReleaseDate();
							break;
						}
					}
				}
				catch (VException exc)
				{
					GeneralExceptionHandler(exc);
				}
				// Runs after the try block, so the list is released even when a VException was
				// handled.
				NetHelpers.delVec(ref fixedAssetAreaList);
			}
		}
		public void TypeComboBoxChange()
		{
			EnableSave();
			try
			{
				// The percent field is enabled only for an editable record whose type releases by
				// percent per transaction.
				if (IsEnabled())
				{
					int index = mFrame.TypeComboBox.SelectedIndex;
					switch (mSpecialReserveTypeStringList.GetObject(ref index).Release)
					{
						case SpecReserveReleaseEnum.PercentReleaseByTransaction:
							mFrame.ReleasePercentNumberField.Enabled = true;
							break;
						default:
							mFrame.ReleasePercentNumberField.Enabled = false;
							break;
					}
				}
				else
				{
					mFrame.ReleasePercentNumberField.Enabled = false;
				}
				MakeReleaseDate();
				ShowReleaseDate();
			}
			catch (VException exc)
			{
				GeneralExceptionHandler(exc);
			}
		}
		public void TransactionDateFieldExit()
		{
			VDate transactionDate = null;
			mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
			using (transactionDate)
			{
				// The helper date is updated first so the open-year check uses the newly entered
				// date. Exceptions from the check are ignored without a message.
				mStateHelper.SetDate(transactionDate);
			}
			try
			{
				if (!mStateHelper.IsFinancialYearOpen())
				{
					TVMessageDialog.ShowMessage(mMessages.Strings[0]);
				}
			}
			catch (VException)
			{
			}
		}
		public void DocumentDateFieldExit()
		{
			bool invalidFinancialYear = false;
			bool isEmpty;
			VDate documentDate = null;
			mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
			using (documentDate)
			{
				isEmpty = documentDate.IsEmpty();
			}
			// An empty document date is replaced by a default-constructed VDate before the
			// financial-year check.
			if (isEmpty)
			{
				using (VDate v = new VDate())
				{
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(v);
				}
			}
			// The check is skipped while the document controller reports an update in progress,
			// e.g. during guarded fills.
			if (!mDocumentController.IsInUpdate())
			{
				VDate tmpDate = null;
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref tmpDate);
				using (tmpDate)
				{
					invalidFinancialYear = !mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate(tmpDate.ToDateTime());
				}
			}
			// A document date outside the panel's financial year triggers message 1 and is reset
			// to the transaction date.
			if (invalidFinancialYear)
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				VDate transactionDate = null;
				mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
				using (transactionDate)
				{
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(transactionDate);
				}
			}
		}
		public void StartReleaseDateFieldExit()
		{
			bool isStartDate = false;
			// The lower bound is the last depreciation date if set, otherwise the depreciation
			// start date. isStartDate picks which field label fills the message placeholder. The
			// check compares against the date itself, while MakeReleaseDate proposes the day after
			// the last depreciation.
			VDate lastDepreciationDate = new VDate(VDate.EMPTYDATE);
			try
			{
				if (!mFrame.LastDeprDateField.GetVDate().IsEmpty())
				{
					lastDepreciationDate.Assign(mFrame.LastDeprDateField.GetVDate());
					isStartDate = false;
				}
				else if (!mFrame.DeprStartDateField.GetVDate().IsEmpty())
				{
					lastDepreciationDate.Assign(mFrame.DeprStartDateField.GetVDate());
					isStartDate = true;
				}
				if (lastDepreciationDate.op_Inequality(VDate.EMPTYDATE))
				{
					if (mFrame.StartReleaseDateField.GetVDate().op_LessThan(lastDepreciationDate))
					{
						String message = null;
						if (isStartDate)
						{
							message = String.Format(mMessages.Strings[2],
								mFrame.DeprStartLabel.Text);
						}
						else
						{
							message = String.Format(mMessages.Strings[2],
								mFrame.LastDeprLabel.Text);
						}
						TVMessageDialog.ShowMessage(message);

						// After the warning, the computed default replaces the rejected date.
						MakeReleaseDate();
						ShowReleaseDate();
					}
				}
			}
			finally
			{
				// In a finally block, so the temporary date is released even if a comparison
				// throws.
				lastDepreciationDate.Dispose();
			}
		}
		public void AmountNumberFieldChange()
		{
			EnableSave();
			using (VFixed sum = new VFixed(mFrame.ReleaseNumberField.GetFixed()))
			{
				using (VFixed released = new VFixed(mFrame.ConsumptionNumberField.GetFixed()))
				{
					using (VFixed released2 = new VFixed(mFrame.TotalNumberField.GetFixed()))
					{
						// Remaining = total − consumption − release; e.g. 1000 − 200 − 300 gives
						// 500.
						using (VFixed remaining = new VFixed(released2 - released))
						{
							mFrame.RemainNumberField.SetFixed(remaining - sum);
						}
					}
				}
			}
		}
		public void ReloadTypes()
		{
			mFrame.TypeComboBox.Reload();
			// If the reload dropped the previous selection, the first type is selected and its
			// change handler runs, since setting the index here does not run it.
			if (mFrame.TypeComboBox.SelectedIndex == -1)
			{
				mFrame.TypeComboBox.SelectedIndex = 0;
				TypeComboBoxChange();
			}
		}
		private void CheckCompany()
		{
			var cShort = mDocumentController.GetCurrentCompany();
			// Lists, date and panel company are rebuilt only when the helper's check returns true;
			// otherwise the existing lists stay bound.
			if (mStateHelper.CheckCompany(cShort))
			{
				mStateHelper.SetCompanyShort(cShort);
				try
				{
					// Tries the default date first; if no financial year can be found for it, the
					// end date of the last open financial year becomes the transaction date.
					using (VDate transactionDate = new VDate())
					{
						mStateHelper.SetDate(transactionDate);
					}
					mStateHelper.GetFinancialYearShort();
				}
				catch (VException)
				{
					mStateHelper.GetLastOpenFinancialYear();
					using (VDate transactionDate = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
					{
						mStateHelper.SetDate(transactionDate);
					}
				}
				using (new VarCom10.Guard(mDocumentController))
				{
					VDate transactionDate = null;
					mStateHelper.GetDate(ref transactionDate);
					using (transactionDate)
					{
						mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(transactionDate);
					}
				}
				mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
				mDepreciationAreaStringList?.Dispose();
				// Old lists are disposed before new ones for this company are bound to the combo
				// boxes.
				mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(cShort, false, true);
				mFrame.DepreciationAreasComboBox.VItems = mDepreciationAreaStringList;
				mSpecialReserveTypeStringList?.Dispose();
				mSpecialReserveTypeStringList = new VAssetAccountingStringLists.SpecialReserveTypeStringList(cShort, false);
				mFrame.TypeComboBox.VItems = mSpecialReserveTypeStringList;
			}
		}
		private void SetEnabled()
		{
			bool enabled = IsEnabled();
			mFrame.DepreciationAreasComboBox.Enabled = enabled;
			mFrame.TypeComboBox.Enabled = enabled;
			mFrame.ReleasePercentNumberField.Enabled = enabled;
			mFrame.StartReleaseDateField.Enabled = enabled;
			mFrame.TotalNumberField.Enabled = enabled;
			mFrame.ConsumptionNumberField.Enabled = enabled;
			mFrame.ReleaseNumberField.Enabled = enabled;
			mFrame.VFATransactionDateFinancialYearPanel_1.SetEnabled(enabled);
			mFrame.VTransactionReferencePanel_1.SetEnabled(enabled);
			mFrame.PostCheckBox.Enabled = enabled;
		}
		private bool IsEnabled()
		{
			return !mBo.ExistsTransactions;
		}
		private void MakeReleaseDate()
		{
			// Starts empty, takes the day after the last depreciation date or else the
			// depreciation start date, then adds the selected type's ReleaseInYears. With
			// ReleaseInYears 3, a day-after-last-depreciation date moves three years forward. With
			// neither date set, it stays empty and no years are added.
			mReleaseDate.Assign(VDate.EMPTYDATE);
			if (!mFrame.LastDeprDateField.GetVDate().IsEmpty())
			{
				mReleaseDate.Assign(mFrame.LastDeprDateField.GetVDate().AddDay(1));
			}
			else if (!mFrame.DeprStartDateField.GetVDate().IsEmpty())
			{
				mReleaseDate.Assign(mFrame.DeprStartDateField.GetVDate());
			}
			if (mReleaseDate.op_Inequality(VDate.EMPTYDATE) && mFrame.TypeComboBox.SelectedIndex >= 0)
			{
				int index = mFrame.TypeComboBox.SelectedIndex;
				mReleaseDate.Assign(mReleaseDate.AddYear(mSpecialReserveTypeStringList.GetObject(ref index).ReleaseInYears));
			}
		}
		private void ShowReleaseDate()
		{
			mFrame.StartReleaseDateField.SetDate(mReleaseDate);
		}
		/// <summary>
		/// Members, then the base, then mReleaseDate are disposed, each in a finally block so a
		/// failure in one step still runs the later ones.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeMembers();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						mReleaseDate.Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
