/*
 * Lists the special reserves of one chosen fixed asset in a read-only grid and keeps the frame's
 * New, Delete and Detail actions in step with that choice. An asset is set by SearchFixedAsset
 * through the selection dialog or by PresetFixedAsset from an object id. Each path copies the
 * asset into mFixedAsset, raises mFixedAssetSet, shows its code and name, and reloads. After that,
 * GetCallback queries the reserves for that asset and FillData writes the selected reserve into
 * its row. Changing company or cancelling the dialog clears the fields, the flag and the loaded
 * rows. SaveImpl commits through the detail state's transaction, so SetSpecialReserveDetailState
 * must be called before saving.
 */
using System;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;
using VAssetAccountingDialogs;

namespace VSpecialReserve
{
	public class SpecialReserveListState:NewCallbackListState<SpecialReserve, SpecialReserveCallback, EmptyData>
	{
		public static string STATE_ID = "SpecialReserveListState";
		
		private TVSpecialReserveListFrame mFrame;
		private SpecialReserveController mController;
		private SpecialReserveDetailState mSpecialReserveDetailState;	
		private TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
		private VAssetaccountingStateHelper mStateHelper;
		private FixedAsset mFixedAsset;
		/// <summary>
		/// Registered with the list translator; entry 0 is the message PresetFixedAsset shows when
		/// this state is not the current one.
		/// </summary>
		private TTntStringList mMessages;
		/// <summary>
		/// Becomes true only once an asset has been chosen, and gates creating, reloading and the
		/// load in Initialize.
		/// </summary>
		private bool mFixedAssetSet;

		/// <summary>
		/// The base gets frame.Grid, which is what mGrid refers to; mFixedAsset starts as an empty
		/// FixedAsset with the flag still false.
		/// </summary>
		public SpecialReserveListState(TVSpecialReserveListFrame frame, SpecialReserveController controller) : base(controller, frame.Grid) {
			mFrame = frame;
			mController = controller;
			mTVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
			mStateHelper = new VAssetaccountingStateHelper();
			mFixedAsset = new FixedAsset();
			mMessages = new TTntStringList();
			mMessages.Add("Die Anlage kann nur in der Liste der Sonderposten gewechselt werden.");
			GetTranslator().Register(mMessages, "Messages");
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				// InternalDispose runs inside try so that base.Dispose(true) still happens if
				// releasing the members throws.
				try {
					InternalDispose();
				} finally {//NOPMD
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}//NOPMD
		
		private void InternalDispose() {
			// Detaches this state from the frame before the owned objects are disposed.
			mFrame.SetState(null);
			
			mTVFASelectFixedAssetForm?.Dispose();
			mStateHelper?.Dispose();
			mFixedAsset?.Dispose();
			mMessages?.Dispose();
		}

		public override TVTranslator GetTranslator() {
			return mFrame.ListTranslator;
		}
		
		public override String GetId() {
			return STATE_ID;
		}

		public override SpecialReserveCallback GetCallback() {
			// Reserves are fetched for mFixedAsset's short form; this class loads only after
			// mFixedAssetSet is true.
			return SpecialReserve.GetSpecialReserves(mFixedAsset.FixedAssetShort,  0);
		}
		
		public override void Initialize() {
			mFrame.SetState(this);
			mGrid.SetState(this);
			
			// Pushes the current company into the state helper before loading, because
			// SearchFixedAsset filters by that company.
			CheckCompany();
			if (mFixedAssetSet) {
				Load();
			}
			mDocumentController.UpdateActions();
		}
		
		public override void FillData() {
			SpecialReserve vSpecialReserve = null;
			if (IsValid()) {
				// Columns 0 to 5 receive the name, type code, localized type name, depreciation
				// area code, percentage and release date.
				using(new Guard(mDocumentController)) {
					vSpecialReserve = GetSelected();
					mGrid.SetCellValue(0, mPos, vSpecialReserve.Name);
					mGrid.SetCellValue(1, mPos, vSpecialReserve.Type.Code);
					mGrid.SetCellValue(2, mPos, vSpecialReserve.Type.LocalizedName);
					mGrid.SetCellValue(3, mPos, vSpecialReserve.DepreciationAreaShort.Code);
					mGrid.SetCellValue(4, mPos, vSpecialReserve.Percentage);
					mGrid.SetCellValue(5, mPos, vSpecialReserve.ReleaseDate);
				}
			}
		}
		public override void RetrieveData() {}

		public override void NextState(int stateId) {
			if (IsStateEnabled(stateId)) {
				// Stops the running callback before the document controller switches to the
				// requested state.
				StopCallback();
				mDocumentController.SetState(GetState(stateId));
			}
		}
		
		public override void UpdateActions() {
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
		}
		public override bool IsCreateable() {
			return IsFixedAssetSet();
		}
		public override bool IsReloadable() {
			return IsFixedAssetSet();
		}

		public override void Create() {
			base.Create();
			// A created entry is edited at once in the next state.
			mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
		}
		
		public override bool IsCompanySelectable() {
			return true;
		}
		
		public override void CompanySelectionChanged(int index) {
			CheckCompany();
			mFrame.CodeEditPanel.Text = "";
			mFrame.ShortNameEdit.Text = "";
			// A new company invalidates the chosen asset, so the code, name, flag and rows are all
			// reset.
			mFixedAssetSet = false;
			ClearBos();
			mDocumentController.UpdateActions();
		}

		public bool IsEmpty() {
			return !IsValid();
		}

		public void SetSpecialReserveDetailState(SpecialReserveDetailState state) {
			mSpecialReserveDetailState = state;
		}

		public override bool GridIsCellEditable(int col, int row) {
			return false;
		}
		
		/// <summary>
		/// Only column 4 (percentage, decimal with 2 places) and column 5 (release date) get a
		/// format; other cells, or all cells when no rows are loaded, keep the values passed in.
		/// </summary>
		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref Int32 DecimalPlaces) {
			if (mBos != null && mBos.Count != 0) {
				if (mGrid.IsRowIndexValid(row) && mGrid.IsColumnIndexValid(col)) {
					switch (col) {
						case 4:
							Format = VFormatType.V_FORMAT_TYPE_DECIMAL;
							DecimalPlaces = 2;
							break;

						case 5:
							Format = VFormatType.V_FORMAT_TYPE_DATE;
							break;
					}
				}
			}
		}
		
		public void SearchFixedAsset(bool mustShow) {
			FixedAssetShort vFixedAssetShort = null;
			FixedAssetFilter vFixedAssetFilter;
			
			// Runs when forced or when the code field was edited; the filter uses the helper's
			// company, fixed asset elements and the trimmed typed code.
			if (mustShow || mFrame.CodeEditPanel.IsChanged()) {
				vFixedAssetShort = null;
				vFixedAssetFilter = new FixedAssetFilter();
				vFixedAssetFilter.Company = mStateHelper.GetCompanyShort();
				vFixedAssetFilter.Type = FolderEnum.FIXED_ASSET_ELEMENT;
				vFixedAssetFilter.Code = mFrame.CodeEditPanel.Text.Trim();

				if (mTVFASelectFixedAssetForm.ShowFixedAssets(vFixedAssetFilter, mustShow, false) == System.Windows.Forms.DialogResult.OK) {
					vFixedAssetShort = mTVFASelectFixedAssetForm.GetSelectedFixedAssetShort();
					// Keeps a full copy of the asset loaded by the selected object id.
					mFixedAsset = new FixedAsset(FixedAsset.GetFixedAsset(vFixedAssetShort.ObjectID));
					mFixedAssetSet = true;
					ShowFixedAsset();
					Reload();
				} else {
					// Cancelling the dialog clears the asset just as a company change does.
					mFrame.CodeEditPanel.Text = "";
					mFrame.ShortNameEdit.Text = "";
					mFixedAssetSet = false;
					ClearBos();
				}
				mDocumentController.UpdateActions();
			}
		}
		
		public FixedAsset GetFixedAsset() {
			return mFixedAsset;
		}
		
		public bool IsFixedAssetSet() {
			return mFixedAssetSet;
		}

		public void PresetFixedAsset(String oid) {
			FixedAsset vFixedAsset = null;
			using(VarCom10.VWaitCursor vWaitCursor = new VarCom10.VWaitCursor()) {
				try {
					vFixedAsset = FixedAsset.GetFixedAsset(oid);
					// The same asset returns at once; that return also skips the UpdateActions
					// call below.
					if (mFixedAsset.IsEqual(vFixedAsset)) {
						return;
					}
					// Only the current state may switch assets; otherwise the message is shown and
					// the old asset is kept.
					if (IsCurrentState() == false) {
						VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[0]);
						return;
					}
					mFixedAsset = new FixedAsset(vFixedAsset);
					mFixedAssetSet = true;
					ShowFixedAsset();
					
					// Marks the list unloaded so that Load fetches the new asset's reserves.
					SetLoaded(false);
					Load();
				} catch(BaseWrapper.VException vException) {
					// After a VException is handled, actions are still updated.
					GeneralExceptionHandler(vException);
				}
				mDocumentController.UpdateActions();
			}
		}

		public override void SaveImpl() {
			SpecialReserve vSpecialReserve = null;					
			vSpecialReserve = GetSelected();
			
			// New reserves are committed with the asset's short form to attach them to it;
			// existing ones need only the transaction.
			if (vSpecialReserve.IsNew()) {
				vSpecialReserve.Commit(GetFixedAsset().FixedAssetShort, mSpecialReserveDetailState.GetTransaction());
			} else {
				vSpecialReserve.Commit(mSpecialReserveDetailState.GetTransaction());
			}
		}
		
		public override bool CheckCompany() {
			bool vReturn;
			CompanyShort vCompany = null;

			vReturn = base.CheckCompany();
			
			// The helper's company is updated only when the base check succeeds.
			if (vReturn==true) {
				vCompany = mDocumentController.GetCurrentCompany();
				mStateHelper.SetCompanyShort(vCompany);
			}
			return vReturn;
		}
		
		public void ShowFixedAsset() {			
			FixedAssetShort vFixedAssetShort = null;
			
			// Does nothing when no asset is set, leaving the edit fields as they are.
			if (mFixedAssetSet) {
				vFixedAssetShort = mFixedAsset.FixedAssetShort;
				mFrame.CodeEditPanel.Text = vFixedAssetShort.Code;
				mFrame.ShortNameEdit.Text = vFixedAssetShort.LocalizedShortName;
			}
		}
	}
}
