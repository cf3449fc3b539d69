/*
 * Drives a detail screen that edits one special-reserve transaction for the selected business
 * object and fixed asset. Initialize prepares a transaction, FillData copies it into the frame,
 * RetrieveData copies the frame back, and Save stores it and returns to the previous state. When
 * the transaction type is SPEC_RESERVE_CONS, a period grid is built from the existing consumptions
 * of the chosen financial year, with a trailing total row, and an entered amount can be spread
 * across those periods. SetSpecialReserveTransactionsState must be called before Initialize,
 * because Initialize reads the transaction type from that state. The mNewInitialize and
 * mInitialized flags decide whether entered data and grid contents are kept or rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using VAssetAccountingStringLists;
using AssetAccountingWrapper;
using VAssetaccountingSetup;

namespace VSpecialReserve
{
   public class SpecialReserveTransactionDetailState:
      VNewDetailState<SpecialReserve, FixedAsset>
   {
      /// <summary>
      /// Identifier returned by GetId.
      /// </summary>
      public static String STATE_ID = "SpecialReserveTransactionDetailState";
      private TVSpecialReserveTransactionDetailFrame mFrame;
      private SpecialReserveController mController;
      private SpecialReserveTransactionsState mSpecialReserveTransactionsState;
      private VAssetaccountingStateHelper mStateHelper;
      private SpecReserveTransactionEnumStringList mTransactionEnumStringList;
      /// <summary>
      /// Read from the transactions state on every Initialize; SPEC_RESERVE_CONS turns on the
      /// allocation and period panels and the whole grid logic.
      /// </summary>
      private SpecReserveTransactionEnum mTransactionType;
      private SpecialReserveTransaction mTransaction;
      /// <summary>
      /// One entry per period row of the grid, at the same index; this state owns the list and
      /// frees it through delVec before reloading and on release.
      /// </summary>
      private List<ExistingConsumption> mExistingConsumptions;
      /// <summary>
      /// Financial year last taken from the panel; FinancialYearComboBoxChange compares against it
      /// so the grid is only rebuilt when the year really changes.
      /// </summary>
      private FAFinancialYearShort mFinancialYear;
      private TTntStringList mMessages;
      private TTntStringList mRowName;
      /// <summary>
      /// False makes the next InitPeriods reload consumptions from storage and reset the amount
      /// field; true only redraws the grid from the NewAmount values already in memory.
      /// </summary>
      private bool mInitialized;
      /// <summary>
      /// When true, Initialize discards the current transaction and starts a new one; a failed Save
      /// sets it false so the user's input survives re-entry.
      /// </summary>
      private bool mNewInitialize;
      /// <summary>
      /// Grid row index of the total row; the loops over period rows stop before it, and editing
      /// and bold formatting test against it.
      /// </summary>
      private int mTabRows;
      public SpecialReserveTransactionDetailState(TVSpecialReserveTransactionDetailFrame frame, SpecialReserveController controller,
                                                  DataSource<SpecialReserve, FixedAsset> ds):
          base(controller, ds)
      {
         mFrame = frame;
         mController = controller;
         mSpecialReserveTransactionsState = null;
         mTransaction = null;
         mExistingConsumptions = null;
         mFinancialYear = null;
         mNewInitialize = true;
         mTabRows = 0;
         // If any setup step throws, the base part is disposed before rethrowing, so a half-built
         // state does not keep base resources.
         try
         {
            mStateHelper = new VAssetaccountingStateHelper();
            mMessages = new TTntStringList();
            // Index 0, shown by TransactionDateFieldExit when the financial year is not open.
            mMessages.Add("The period has already been closed");
            // Index 1, shown by DocumentDateFieldExit when the document date falls outside the
            // selected financial year.
            mMessages.Add("Date must be within the same Financial Year as \"Transaction Date\"");
            mTransactionEnumStringList = new SpecReserveTransactionEnumStringList();
            mTransactionEnumStringList = mTransactionEnumStringList.GetExistingStringList();
            mRowName = new TTntStringList();
            mRowName.Add("Total");
            // Registering the lists with the frame's translator lets their texts follow the
            // current language.
            GetTranslator().Register(mRowName, "RowName");
            GetTranslator().Register(mTransactionEnumStringList, "SpecReserveTransactionEnumStringList");
            GetTranslator().Register(mMessages, "Messages");
            // Kept hidden until FillData has put the transaction type name into it.
            mFrame.TypeLabel.Visible = false;
            mFrame.VFATransactionDateFinancialYearPanel_1.SetTypePanelVisible(false);
         }
         catch(Exception)
         {
            base.Dispose(true);
            throw;
         }
      }
      public override TVTranslator GetTranslator()
      {
         return this.mFrame.DetailTranslator;
      }
      protected override void
      Dispose(bool disposing)
      {
         // Managed release runs first; the finally block makes sure the base is disposed even when
         // releasing a resource throws.
         if(disposing)
         {
            try
            {
               ReleaseResources();
            }
            finally
            {
               base.Dispose(true);
            }
            return;
         }
         base.Dispose(false);
      }
      private void ReleaseResources()
      {
         // Detaches the frame from this state so frame events no longer reach a disposed object.
         this.mFrame.SetState(null);
         mStateHelper?.Dispose();
         mFinancialYear?.Dispose();
         mTransactionEnumStringList?.Dispose();
         mTransaction?.Dispose();
         mMessages?.Dispose();
         mRowName?.Dispose();
         NetHelpers.delVec<ExistingConsumption>(ref this.mExistingConsumptions);
      }
      public override void FillData()
      {
         // Filling runs inside a Guard on the document controller; AllocationCheckBoxClick and
         // DocumentDateFieldExit, reached from here, test mDocumentController.IsInUpdate() and
         // skip work while it holds.
         using(Guard guard = new Guard(mDocumentController))
         {
            mFrame.TypeLabel.Text = mTransactionEnumStringList.GetString(mTransactionType);
            mFrame.TypeLabel.Visible = true;
            FixedAssetShort fixedAsset = mDataSource.GetSelectedData().FixedAssetShort;
            mFrame.CodeEdit.Text = fixedAsset.Code;
            mFrame.ShortNameEdit.Text = fixedAsset.LocalizedShortName;
            DepreciationAreaShort depreciationArea = mBo.DepreciationAreaShort;
            mFrame.DepreciationAreaEdit.Text = depreciationArea.Code;
            mFrame.CurrencyEdit.Text = depreciationArea.Currency.Code;
            using(VDate vDate = new VDate(mTransaction.TransactionDate))
            {
               mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(vDate);
            }
            mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(mTransaction.FinancialYear);
            using(VDate val = new VDate(mTransaction.DocumentDate))
            {
               mFrame.VTransactionReferencePanel_1.SetDocumentDate(val);
            }
            mFrame.VTransactionReferencePanel_1.SetReferenceNumber(mTransaction.ReferenceNumber);
            mFrame.VTransactionReferencePanel_1.SetPostingText(mTransaction.PostingText);
            mFrame.AmountNumberField.SetFixed(mTransaction.Amount);
            // For consumptions, the checkbox handler sets the amount field and grid mode, and
            // InitPeriods redraws the period rows.
            if(mTransactionType == SpecReserveTransactionEnum.SPEC_RESERVE_CONS)
            {
               AllocationCheckBoxClick();
               InitPeriods();
            }
         }
      }
      public override void RetrieveData()
      {
         // Nothing is copied back while the form is unchanged.
         if(!this.mChanged)
         {
            return;
         }
         mTransaction.TransactionType = mTransactionType;
         VDate transactionDate = null;
         mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
         using (transactionDate)
         {
            mTransaction.TransactionDate = transactionDate.ToDateTime();
         }
         mTransaction.FinancialYear = new FAFinancialYearShort(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear());
         VDate documentDate = null;
         mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
         using(documentDate)
         {
            mTransaction.DocumentDate = documentDate.ToDateTime();
         }
         mTransaction.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
         mTransaction.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
         mTransaction.Amount = mFrame.AmountNumberField.GetFixed().ToDecimal();
         if(mTransactionType != SpecReserveTransactionEnum.SPEC_RESERVE_CONS)
         {
            return;
         }
         // Grid row i belongs to mExistingConsumptions[i] and column 1 holds its amount; the total
         // row is not read back.
         for(int i = 0; i < this.mExistingConsumptions.Count; i++)
         {
            this.mExistingConsumptions[i].NewAmount = this.mFrame.PeriodsGrid.GetCellValueAsFixed(1, i).ToDecimal();
         }
      }
      public override void Initialize()
      {
         // The frame is bound first so that events raised during the following steps reach this
         // state.
         this.mFrame.SetState(this);
         CheckCompany();
         this.mBo = this.mDataSource.GetSelected();
         this.mDocumentController.SetBoInterface(new EmptyBoInterface());
         // Requires SetSpecialReserveTransactionsState to have been called, otherwise this
         // dereferences null.
         this.mTransactionType = this.mSpecialReserveTransactionsState.GetSelectedTransactionType();
         // A new transaction takes the helper's current date as both transaction and document
         // date, and the helper's financial year; a VException is reported and the transaction
         // keeps whatever was already set.
         if(this.mNewInitialize)
         {
            this.mTransaction?.Dispose();
            this.mTransaction = new SpecialReserveTransaction();
            try
            {
               VDate transactionDate = null;
               this.mStateHelper.GetDate(ref transactionDate);
               using(transactionDate)
               {
                  this.mTransaction.TransactionDate = transactionDate.ToDateTime();
               }
               this.mTransaction.FinancialYear = new FAFinancialYearShort(this.mStateHelper.GetFinancialYearShort());
               VDate documentDate = null;
               this.mStateHelper.GetDate(ref documentDate);
               using(documentDate)
               {
                  this.mTransaction.DocumentDate = documentDate.ToDateTime();
               }
            }
            catch(VException exception)
            {
               GeneralExceptionHandler(exception);
            }
            // New entries start with allocation on; the form is marked unchanged and the grid is
            // forced to reload from storage.
            this.mFrame.AllocationCheckBox.Checked = true;
            this.SetChanged(false);
            this.mInitialized = false;
         }
         SetVisible();
         // Runs before FillData so mFinancialYear and the period grid are ready when the fields
         // are filled.
         FinancialYearComboBoxChange();
         FillData();
         // Reset so that, unless a later Save fails, the next entry starts with a new transaction.
         this.mNewInitialize = true;
      }
      public override String GetId()
      {
         return STATE_ID;
      }
      public override void StartLocaleUpdate()
      {
         this.mFrame.PeriodsGrid.Translate();
         base.StartLocaleUpdate();
      }
      public override void Save()
      {
         using (VWaitCursor vWaitCursor = new VWaitCursor())
         {
            // The copy is used only by the non-consumption path, and it is disposed on both the
            // success and the failure path.
            SpecialReserveTransaction specialReserveTransaction = new 
               SpecialReserveTransaction(this.mTransaction);
            try
            {
               if(mTransactionType == SpecReserveTransactionEnum.SPEC_RESERVE_CONS)
               {
                  NewManualConsumption newManualConsumption = new NewManualConsumption();
                  newManualConsumption.ExistingConsumptions = this.mExistingConsumptions;
                  newManualConsumption.SpecialReserveTransaction = this.mTransaction;
                  // Stores the transaction together with every consumption's NewAmount, for the
                  // business object and the currently selected financial year.
                  newManualConsumption.CreateManualConsTransaction(this.mBo.ObjectID, this.mFinancialYear.ObjectID);
               }
               else
               {
                  specialReserveTransaction.SetSpecialReserveTransaction(mBo, false);
               }
               // After storing, the business object is reloaded, the transactions state is told to
               // reload, and control returns to the previous state.
               mBo.Reload();
               specialReserveTransaction?.Dispose();
               mNewInitialize = true;
               this.mSpecialReserveTransactionsState.SetLoaded(false);
               this.mDocumentController.SetState(this.GetState(StateNavigation.PREVIOUS_STATE));
            }
            catch(VException exception)
            {
               specialReserveTransaction?.Dispose();
               // On failure the screen stays open and keeps the entered transaction for the next
               // Initialize.
               mNewInitialize = false;
               GeneralExceptionHandler(exception);
            }
         }
      }
      public void SetSpecialReserveTransactionsState(SpecialReserveTransactionsState state)
      {
         this.mSpecialReserveTransactionsState = state;
      }
      public void TransactionDateFieldExit()
      {
         VDate vDate = null;
         this.mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref vDate);
         using(vDate)
         {
            // The helper holds the date used for the open-year check and for later new
            // transactions.
            this.mStateHelper.SetDate(vDate);
         }
         try
         {
            // A VException from the check is swallowed, so no warning appears, but the year change
            // still runs below.
            if(!this.mStateHelper.IsFinancialYearOpen())
            {
               TVMessageDialog.ShowMessage(mMessages.Strings[0]);
            }
         }
         catch(VException)
         {
         }
         FinancialYearComboBoxChange();
      }
      public void FinancialYearComboBoxChange()
      {
         // An unchanged year returns early, so edits in the grid are not lost.
         if(mFinancialYear != null && this.mFinancialYear.IsEqual(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear()))
         {
            return;
         }
         mFinancialYear?.Dispose();
         mFinancialYear = null;
         try
         {
            // If this throws, mFinancialYear stays null and InitPeriods does nothing until a valid
            // year is chosen.
            mFinancialYear = new FAFinancialYearShort(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear());
         }
         catch (VException exception)
         {
            GeneralExceptionHandler(exception);
            return;
         }
         // A new year needs that year's consumptions, so the grid is reloaded from storage.
         mInitialized = false;
         InitPeriods();
      }
      public void DocumentDateFieldExit()
      {
         VDate documentDate = null;
         mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
         bool isEmpty;
         using (documentDate)
         {
            isEmpty = documentDate.IsEmpty();
         }
         // An empty document date is replaced by a newly constructed VDate.
         if (isEmpty)
         {
            using (VDate val = new VDate())
            {
               mFrame.VTransactionReferencePanel_1.SetDocumentDate(val);
            }
         }
         bool outsideFinancialYear = false;
         // The year check is skipped while the controller is updating, for example during
         // FillData.
         if (!mDocumentController.IsInUpdate())
         {
            VDate checkDate = null;
            mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref checkDate);
            using (checkDate)
            {
               outsideFinancialYear = !mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate(checkDate.ToDateTime());
            }
         }
         // A document date outside the selected year is reported and replaced by the transaction
         // date.
         if (outsideFinancialYear)
         {
            TVMessageDialog.ShowMessage(mMessages.Strings[1]);
            VDate transactionDate = null;
            this.mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
            using (transactionDate)
            {
               this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(transactionDate);
            }
         }
      }
      public void AllocationCheckBoxClick()
      {
         EnableSave();
         // Outside an update, toggling reloads the consumptions, which discards grid edits and
         // resets the amount to the stored total.
         if(!mDocumentController.IsInUpdate())
         {
            mInitialized = false;
            InitPeriods();
         }
         // Unchecked means periods are typed one by one in the grid; checked means the amount
         // field is spread across periods by AmountNumberFieldExit and in-place editing is closed.
         if(!mFrame.AllocationCheckBox.Checked)
         {
            mFrame.AmountNumberField.Enabled = false;
            mFrame.AmountNumberField.Text = "";
            mFrame.PeriodsGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
         }
         else
         {
            mFrame.AmountNumberField.Enabled = true;
            mFrame.PeriodsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mFrame.PeriodsGrid.HideInplaceEdit();
            mFrame.PeriodsGrid.EditorMode = false;
         }
      }
      public void AmountNumberFieldExit()
      {
         // Spreading applies only to consumptions with allocation checked.
         if(mTransactionType != SpecReserveTransactionEnum.SPEC_RESERVE_CONS || 
             !mFrame.AllocationCheckBox.Checked)
         {
            return;
         }
         using (VFixed amount = new VFixed(mFrame.AmountNumberField.GetFixed()))
         {
            // Negative input is turned positive and written back to the field.
            if (amount < 0)
            {
               using (VFixed negativeAmount = new VFixed(amount))
               {
                  amount.Assign(negativeAmount * -1);
               }
            }
            mFrame.AmountNumberField.SetFixed(amount);
            using (VFixed sum = new VFixed(0))
            using (VFixed periodAmount = new VFixed())
            {
               if (this.mTabRows > 0)
               {
                  // With no period rows the share stays at its default, the loop does not run and
                  // the total row gets 0.
                  periodAmount.Assign(amount / this.mTabRows);
               }
               periodAmount.setRoundMode(RoundMode.ROUND_DIV);
               // Each row gets the share rounded to 2 places; when the running sum overshoots, or
               // the last row leaves it short, that row takes the remainder. Example: 100 over 3
               // rows gives 33.33, 33.33, then 100 − 66.66 = 33.34; 0.05 over 3 rows gives 0.02,
               // 0.02, then 0.01 after the sum 0.06 overshoots.
               for (int i = 0; i < mTabRows; i++)
               {
                  sum.Assign(sum + periodAmount.Round(2));
                  if (sum > amount || (i == mTabRows - 1 && sum < amount))
                  {
                     sum.Assign(sum - periodAmount.Round(2));
                     periodAmount.Assign(amount - sum);
                     sum.Assign(amount);
                     mFrame.PeriodsGrid.SetCellValue(1, i, periodAmount);
                  }
                  else
                  {
                     mFrame.PeriodsGrid.SetCellValue(1, i, periodAmount.Round(2));
                  }
               }
               // The total row ends up equal to the amount whenever at least one row exists.
               mFrame.PeriodsGrid.SetCellValue(1, mTabRows, sum);
            }
         }
      }
      public void PeriodsGridVOnCanEditCell(int row, int col, ref bool CanEdit)
      {
         // Only the amount column can be edited, only when allocation is off, and never in the
         // total row.
         CanEdit = false;
         if(col == 1)
         {
            CanEdit = !mFrame.AllocationCheckBox.Checked && row != mTabRows;
         }
      }
      public void PeriodsGridGetFormat(int col, int row, 
                                       ref VFormatType Format, ref int DecimalPlaces)
      {
         if(col != 1)
         {
            return;
         }
         // The amount column is shown as currency with 2 decimals, matching the rounding used when
         // spreading.
         Format = VFormatType.CURRENCY_NUMERIC;
         DecimalPlaces = 2;
      }
      public void PeriodsGridGetCellColor(int row, int col,
                                          ref Pen aPen, ref Font aFont)
      {
         // Name cells whose DataToCellRowIndex is above zero, and every cell of the total row, are
         // drawn bold.
         if((mFrame.PeriodsGrid.DataToCellRowIndex(row) > 0 && col == 0) || row == mTabRows)
         {
            aFont = new Font(aFont, FontStyle.Bold);
         }
      }
      public void PeriodsGridCellValidate(int col, int row, ref string value, ref bool valid)
      {
         if(col != 1)
         {
            return;
         }
         // Every value is accepted; negatives are made positive, written back in display form, and
         // the total row is recomputed.
         using (VFixed vFixed = new VFixed(FixedHelper.GetDbFixed(value)))
         {
            if(vFixed < 0)
            {
               using (VFixed vFixed2 = new VFixed(vFixed))
               {
                  vFixed.Assign(vFixed2 * -1);
               }
            }
            mFrame.PeriodsGrid.SetCellValue(1, row, vFixed);
            value = FixedHelper.GetViewFixed(vFixed);
            valid = true;
            SumOfTargetAmounts();
         }
      }
      public void PeriodsGridEnter()
      {
         // Entering the grid puts the cursor on the first period's amount.
         this.mFrame.PeriodsGrid.SelectCellAt(1, 0);
      }
      private void CheckCompany()
      {
         CompanyShort companyShort = mDocumentController.GetCurrentCompany();
         // The helper is only reconfigured when it accepts the controller's current company.
         if(mStateHelper.CheckCompany(companyShort))
         {
            mStateHelper.SetCompanyShort(companyShort);
            try
            {
               // Tries the date of a newly constructed VDate; if no financial year is found for
               // it, the end date of the last open financial year is used instead.
               using (VDate vDate = new VDate())
               {
                  mStateHelper.SetDate(vDate);
               }
               mStateHelper.GetFinancialYearShort();
            }
            catch (VException)
            {
               mStateHelper.GetLastOpenFinancialYear();
               using (VDate vDate2 = new VDate(mStateHelper.GetLastOpenFinancialYear()
                  .FAFinancialYearShort.EndDate))
               {
                  mStateHelper.SetDate(vDate2);
               }
            }
            // The chosen date is shown under a Guard so the panel's change handling does not react
            // to it.
            using (Guard guard = new Guard(mDocumentController))
            {
               VDate vDate3 = null;
               mStateHelper.GetDate(ref vDate3);
               using (vDate3)
               {
                  mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(vDate3);
               }
            }
            mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
         }
      }
      private void InitPeriods()
      {
         // Only consumptions have periods, and nothing can be loaded without a financial year.
         if(mTransactionType != SpecReserveTransactionEnum.SPEC_RESERVE_CONS || 
            mFinancialYear == null)
         {
            return;
         }
         if (!mInitialized)
         {
            try
            {
               NetHelpers.delVec<ExistingConsumption>(ref mExistingConsumptions);
               // Loaded for the business object, the financial year and the current language; each
               // NewAmount starts at the stored amount and the amount field shows their sum.
               mExistingConsumptions = ExistingConsumption.GetExistingConsumptions(mBo.ObjectID,
                  mFinancialYear.ObjectID, LocaleManager.Instance().GetCurrentLanguage().ObjectID);
               using (VFixed vFixed = new VFixed(0))
               {
                  foreach (var existingConsumption in mExistingConsumptions)
                  {
                     existingConsumption.NewAmount = existingConsumption.ExistingAmount;
                     using (VFixed vFixed3 = new VFixed(vFixed))
                     {
                        vFixed.Assign(vFixed3 + existingConsumption.ExistingAmount);
                     }
                  }
                  mFrame.AmountNumberField.SetFixed(vFixed);
               }
            }
            catch (VException exception)
            {
               GeneralExceptionHandler(exception);
               return;
            }
         }
         mFrame.PeriodsGrid.Empty();
         int row = 0;
         // One grid row per consumption, in list order, so row index equals list index.
         while (row < mExistingConsumptions.Count)
         {
            mFrame.PeriodsGrid.AppendRow();
            mFrame.PeriodsGrid.SetCellValue(0, row, mExistingConsumptions[row]
                .PeriodName);
            mFrame.PeriodsGrid.SetCellValue(1, row, mExistingConsumptions[row].NewAmount);
            ++row;
         }
         // The last grid row is treated as the total row and gets the translated label.
         this.mTabRows = mFrame.PeriodsGrid.GetRowCount() - 1;
         mFrame.PeriodsGrid.SetCellValue(0, mTabRows, mRowName.Strings[0]);
         SumOfTargetAmounts();
         // Height allows one more row than the grid has, capped at 9, times the row height (22
         // when no template) plus 4; for example 12 periods give 9 × 22 + 4 = 202.
         int visibleRows = mFrame.PeriodsGrid.GetRowCount() + 1;
         if (visibleRows > 9)
         {
            visibleRows = 9;
         }
         if (mFrame.PeriodsGrid.RowTemplate == null)
         {
            mFrame.PeriodsGrid.Height = visibleRows * 22 + 4;
         }
         else
         {
            mFrame.PeriodsGrid.Height = visibleRows * mFrame.PeriodsGrid.RowTemplate.Height + 4;
         }
         mInitialized = true;
      }
      private void SumOfTargetAmounts()
      {
         using (VFixed vFixed = new VFixed(0))
         {
            // Sums the amount column of all period rows into the total row.
            for(int i = 0; i < mTabRows; i ++)
            {
               using (VFixed vFixed3 = new VFixed(mFrame.PeriodsGrid.GetCellValueAsFixed(1, i)))
               using (VFixed vFixed4 = new VFixed(vFixed))
               {
                  vFixed.Assign(vFixed4 + vFixed3);
               }
            }
            mFrame.PeriodsGrid.SetCellValue(1, mTabRows, vFixed);
         }
      }
      private void SetVisible()
      {
         // Allocation and period panels are hidden first and shown again only for consumptions;
         // the amount field is re-enabled until FillData applies the checkbox state.
         this.mFrame.AllocationPanel.Visible = false;
         this.mFrame.PeriodsPanel.Visible = false;
         if(mTransactionType == SpecReserveTransactionEnum.SPEC_RESERVE_CONS)
         {
            this.mFrame.AllocationPanel.Visible = true;
            this.mFrame.PeriodsPanel.Visible = true;
         }
         this.mFrame.AmountNumberField.Enabled = true;
      }
   }
}
