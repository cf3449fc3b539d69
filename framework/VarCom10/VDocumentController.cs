/*
 * Keeps the document's states and the current one, and forwards each action of the main window to
 * the current state. Every forwarded call goes through Run. Run shows a wait cursor, reports a
 * VException in a dialog, ignores InternalException and then refreshes the actions. The controller
 * also owns the company choice: the list is loaded once, the first company is the default, and a
 * changed selection goes to the current state. Nested BeginUpdate and EndUpdate calls, for example
 * through Guard, mark the document as being filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	// Holds the states of a document and runs the main window's actions on the current one.
	public class VDocumentController : IDisposable
	{
		protected TVDocument mDocument;
		private readonly List<VState> mStates = new List<VState>();
		private VState mState;
		private int mUpdate;
		private bool mInUpdateActions;

		private TVCompanyComboBox mCompanyComboBox;
		private List<CompanyShort> mCompanies;
		private CompanyShort mCompany;

		public VDocumentController(TVDocument document)
		{
			mDocument = document;
		}

		public TVDocument GetVDocument()
		{
			return mDocument;
		}

		public void AddState(VState state)
		{
			mStates.Add(state);
			// Each state's translation hooks start as soon as it is added, before it is ever made
			// current.
			TVTranslator.TranslateState(state);
		}

		public VState GetState()
		{
			return mState;
		}

		public virtual void SetState(VState state)
		{
			// A null state leaves the current state and the page unchanged.
			if (state == null)
			{
				return;
			}
			mState = state;
			// The document switches to the state's page before the state initializes.
			mDocument?.SetActivePageIndex(state.GetPageIndex());
			Run(state.Initialize);
		}

		// Fills the company choice; a change of the company goes to the current state.
		public void InitCompanyComboBox(TVCompanyComboBox comboBox)
		{
			mCompanyComboBox = comboBox;
			mCompanies = CompanyShort.GetCompanies();
			comboBox.Items.Clear();
			foreach (CompanyShort vCompany in mCompanies)
			{
				comboBox.Items.Add(vCompany.ToString());
			}
			// An empty company list leaves no current company and no selection.
			mCompany = mCompanies.Count > 0 ? mCompanies[0] : null;
			comboBox.SelectedIndex = mCompanies.Count > 0 ? 0 : -1;
			// The handler is attached after index 0 is set, so this first selection raises no
			// company change.
			comboBox.SelectedIndexChanged += CompanyComboBoxChange;
		}

		private void CompanyComboBoxChange(object sender, EventArgs e)
		{
			int vIndex = mCompanyComboBox.SelectedIndex;
			// Clearing the selection, or choosing the company already held (the same object),
			// sends no change.
			if (vIndex < 0 || mCompanies[vIndex] == mCompany)
			{
				return;
			}
			mCompany = mCompanies[vIndex];
			CompanySelectionChanged(vIndex);
		}

		public virtual void CompanySelectionChanged(int index)
		{
			Run(() => mState?.CompanySelectionChanged(index));
		}

		public CompanyShort GetCurrentCompany()
		{
			// Without a combo box the company still defaults to the first one, and the list is
			// loaded on first use.
			if (mCompany == null)
			{
				mCompanies = mCompanies ?? CompanyShort.GetCompanies();
				mCompany = mCompanies.Count > 0 ? mCompanies[0] : null;
			}
			return mCompany;
		}

		public bool IsCompanySelectionEnabled()
		{
			return mCompanyComboBox != null;
		}

		public bool IsCompanySelectable()
		{
			return mState != null && mState.IsCompanySelectable();
		}

		public void BeginUpdate()
		{
			// Calls nest: after two BeginUpdate calls and one EndUpdate call, IsInUpdate is still
			// true.
			mUpdate++;
		}

		public void EndUpdate()
		{
			mUpdate--;
		}

		public bool IsInUpdate()
		{
			return mUpdate > 0;
		}

		public virtual void UpdateActions()
		{
			// If a state or document calls back into UpdateActions during an update, the call
			// returns at once; finally resets the flag even when the update throws.
			if (mInUpdateActions)
			{
				return;
			}
			mInUpdateActions = true;
			try
			{
				mState?.UpdateActions();
				mDocument?.UpdateVActions();
			}
			finally
			{
				mInUpdateActions = false;
			}
		}

		public void SetBoInterface(object bo)
		{
		}

		public virtual void ShowException(VException e)
		{
			TVMessageDialog.MessageDlg(e.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
		}

		protected void Run(Action action)
		{
			// Exceptions other than these two pass out of Run without the action refresh.
			try
			{
				using (new VWaitCursor())
				{
					action();
				}
			}
			catch (InternalException)
			{
			}
			catch (VException e)
			{
				ShowException(e);
			}
			// Runs both after success and after a handled exception.
			UpdateActions();
		}

		public bool IsStateEnabled(int stateId)
		{
			return mState != null && mState.IsStateEnabled(stateId);
		}

		public bool IsSaveable()
		{
			return mState != null && mState.IsSaveable();
		}

		public bool IsCreateable()
		{
			return mState != null && mState.IsCreateable();
		}

		public bool IsDeleteable()
		{
			return mState != null && mState.IsDeleteable();
		}

		public bool IsReloadable()
		{
			return mState != null && mState.IsReloadable();
		}

		public bool IsPrintable()
		{
			return mState != null && mState.IsPrintable();
		}

		public bool IsFirstItem()
		{
			// With no state, both IsFirstItem and IsLastItem are true.
			return mState == null || mState.IsFirstItem();
		}

		public bool IsLastItem()
		{
			return mState == null || mState.IsLastItem();
		}

		public void Save()
		{
			Run(() =>
			{
				// Edits end first; then the state takes the controls' data, checks it and saves,
				// and a VException from CheckValues stops the sequence before Save.
				EndEdits(mDocument);
				mState.RetrieveData();
				mState.CheckValues();
				mState.Save();
			});
		}

		// A cell that is still being edited goes into the save: the document's grids end their edits.
		private static void EndEdits(Control parent)
		{
			foreach (Control vControl in parent.Controls)
			{
				(vControl as VGrid)?.HideInplaceEdit();
				EndEdits(vControl);
			}
		}

		public void Create()
		{
			Run(() => mState?.Create());
		}

		public void Delete()
		{
			Run(() => mState?.Delete());
		}

		public void Reload()
		{
			Run(() => mState?.Reload());
		}

		public void Print()
		{
			Run(() => mState?.Print());
		}

		public void First()
		{
			Run(() => mState?.First());
		}

		public void Previous()
		{
			Run(() => mState?.Previous());
		}

		public void Next()
		{
			Run(() => mState?.Next());
		}

		public void Last()
		{
			Run(() => mState?.Last());
		}

		public void Back()
		{
			Run(() => mState?.NextState(StateNavigation.PREVIOUS_STATE));
		}

		public void NextPage()
		{
			Run(() => mState?.NextState(StateNavigation.NEXT_STATE));
		}

		public virtual bool OnClose()
		{
			// The question is asked only when the current state is saveable; answering No keeps
			// the document open.
			if (mState == null || !mState.IsSaveable())
			{
				return true;
			}
			return TVMessageDialog.MessageDlg("Die Änderungen wurden nicht gespeichert. Trotzdem schließen?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes;
		}

		public virtual void Dispose()
		{
			// Drops the references to the states and the document without disposing them.
			mStates.Clear();
			mState = null;
			mDocument = null;
		}
	}
}
