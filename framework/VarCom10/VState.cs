/*
 * Base of the document states: each holds its controller, a changed flag that IsSaveable reports
 * by default, and a map from ids to follow-on states used by IsStateEnabled and NextState. Most
 * members are virtual no-ops or false defaults for subclasses to override. SetChanged stores the
 * flag and asks the controller to refresh its actions.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
	// The root of the document states: a page of a document with its navigation to other states.
	public abstract class VState : DisposeMarkerBase
	{
		protected VDocumentController mDocumentController;
		protected bool mChanged;
		/// <summary>
		/// Follow-on states by id; AddState with an id already present replaces its entry.
		/// </summary>
		private readonly Dictionary<int, VState> mStates = new Dictionary<int, VState>();
		private int mPageIndex;

		protected VState(VDocumentController controller)
		{
			mDocumentController = controller;
		}

		public VDocumentController GetController()
		{
			return mDocumentController;
		}

		public void AddState(int id, VState state)
		{
			mStates[id] = state;
		}

		public void RemoveState(int id)
		{
			mStates.Remove(id);
		}

		public VState GetState(int id)
		{
			VState vState;
			// An unknown id leaves vState null, which IsStateEnabled takes as disabled.
			mStates.TryGetValue(id, out vState);
			return vState;
		}

		public void SetPageIndex(int index)
		{
			mPageIndex = index;
		}

		public int GetPageIndex()
		{
			return mPageIndex;
		}

		public bool IsCurrentState()
		{
			// Compares by reference with the controller's active state; without a controller this
			// is false.
			return mDocumentController != null && mDocumentController.GetState() == this;
		}

		// The parameter with which another module opened the document (TVObjectDetails.Parameter).
		public virtual void SetParameter(object parameter)
		{
		}

		public virtual string GetId()
		{
			// Defaults to the runtime class name, so each subclass gets its own id unless it
			// overrides this.
			return GetType().Name;
		}

		public virtual TVTranslator GetTranslator()
		{
			return null;
		}

		public virtual void Initialize()
		{
		}

		public virtual void FillData()
		{
		}

		public virtual void RetrieveData()
		{
		}

		public virtual void CheckValues()
		{
		}

		public virtual void UpdateActions()
		{
		}

		public virtual void TranslationStarted()
		{
		}

		public virtual void StartLocaleUpdate()
		{
		}

		public virtual bool IsStateEnabled(int stateId)
		{
			// A transition is enabled exactly when a state is registered under the id.
			return GetState(stateId) != null;
		}

		public virtual void NextState(int stateId)
		{
			if (IsStateEnabled(stateId))
			{
				mDocumentController.SetState(GetState(stateId));
			}
		}

		public virtual bool IsSaveable()
		{
			return mChanged;
		}

		public virtual bool IsCreateable()
		{
			return false;
		}

		public virtual bool IsDeleteable()
		{
			return false;
		}

		public virtual bool IsReloadable()
		{
			return false;
		}

		public virtual bool IsPrintable()
		{
			return false;
		}

		public virtual bool IsCompanySelectable()
		{
			return false;
		}

		public virtual bool IsFirstItem()
		{
			return true;
		}

		public virtual bool IsLastItem()
		{
			return true;
		}

		public virtual bool IsStopActionEnabled()
		{
			return false;
		}

		public virtual void StopCallback()
		{
		}

		public virtual void Save()
		{
		}

		public virtual void Create()
		{
		}

		public virtual void Delete()
		{
		}

		public virtual void Reload()
		{
		}

		public virtual void Print()
		{
		}

		public virtual void First()
		{
		}

		public virtual void Previous()
		{
		}

		public virtual void Next()
		{
		}

		public virtual void Last()
		{
		}

		public virtual void CompanySelectionChanged(int index)
		{
		}

		public void EnableSave()
		{
			// Edits reported while the controller is in an update do not mark the state changed;
			// without a controller they always do.
			if (mDocumentController == null || !mDocumentController.IsInUpdate())
			{
				SetChanged(true);
			}
		}

		public virtual void SetChanged(bool changed)
		{
			mChanged = changed;
			mDocumentController?.UpdateActions();
		}

		public void GeneralExceptionHandler(VException e)
		{
			mDocumentController.ShowException(e);
		}
	}
}
