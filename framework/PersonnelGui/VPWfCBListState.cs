using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
	// An editable personnel list loaded through a callback, which takes part in the employee module's workflow
	// and leads to the history lists of the selected object.
	public abstract class VPWfCBListState<T, TCallback, TData> : NewCallbackListState<T, TCallback, TData>
		where T : class, IBusinessObject, new()
		where TCallback : VCallback<T>
	{
		protected StateType mListType;

		protected VPWfCBListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
		{
		}

		private VPController Controller
		{
			get { return (VPController)mDocumentController; }
		}

		public void SetListType(StateType listType)
		{
			mListType = listType;
		}

		public override void Initialize()
		{
			mDocumentController.UpdateActions();
		}

		public override bool IsReloadable()
		{
			return !Controller.IsFromEntry;
		}

		public virtual void SetGridFormat()
		{
		}

		public virtual void SetmPos()
		{
		}

		public virtual void LoadPnr(int pnr)
		{
		}

		// Another module opens the list for one personnel number.
		public override void SetParameter(object parameter)
		{
			if (parameter is int vPnr)
			{
				LoadPnr(vPnr);
			}
		}

		public virtual void CreateFromWorkflow()
		{
		}

		protected virtual List<T> GetEmployeeCopyData(string PNr, DateTime EndDate)
		{
			return new List<T>();
		}

		protected virtual string GetFurtherDataQuestion()
		{
			return "";
		}

		protected override void LoadFinished()
		{
			mPos = 0;
			SetmPos();
			int vPos = mPos;
			mPos = -1;
			SetSelected(vPos);
			SetGridFormat();
		}

		// A new row, selected, to be entered and saved.
		public override void Create()
		{
			StopCallback();
			mBos.Add(new T());
			mFilling = true;
			try
			{
				mGrid.AppendRow();
				mPos = mBos.Count - 1;
				FillData();
			}
			finally
			{
				mFilling = false;
			}
			SetChanged(true);
		}

		public override bool IsSaveable()
		{
			return mChanged || (Controller.IsFromEntry && IsValid() && GetSelected().IsNew());
		}

		// Commits the selected row and selects it again.
		public override void Save()
		{
			GetSelected().Commit();
			SetChanged(false);
			SetmPos();
			SetSelected(mPos);
			SetGridFormat();
		}

		public override bool IsStateEnabled(int stateId)
		{
			if (stateId == StateNavigation.HISTORY_STATE || stateId == StateNavigation.EFFECTIVE_STATE)
			{
				return IsValid() && !GetSelected().IsNew() && base.IsStateEnabled(stateId);
			}
			return base.IsStateEnabled(stateId);
		}

		// "Aktuell wirksame Werte" of the selected object.
		public void HistoryList()
		{
			PHelper.OpenHistory(this, StateNavigation.HISTORY_STATE);
		}

		// "Komplette Historie": every version, or the versions in force on the key date asked for.
		public void EffectiveList()
		{
			PHelper.OpenHistory(this, StateNavigation.EFFECTIVE_STATE);
		}

		public void SearchEmployee(bool mustShow, string pnr, string name)
		{
			Controller.GetEmployeeSearchForm().Search(mDocumentController.GetCurrentCompany().ObjectID, pnr, name, mustShow);
		}

		public void SearchState(bool mustShow, string state, string nationality)
		{
			Controller.GetStateSearchForm().Search(state, nationality, mustShow);
		}

		// The employee module's workflow step: a new row for its employee, or the copied employee's rows.
		public void SetFromEntry(PWorkflow workflow)
		{
			StopCallback();
			Controller.SetWorkflow(workflow);
			ClearBos();
			if (workflow.IsEmployeeCopy)
			{
				mBos = GetEmployeeCopyData(workflow.CopyPnr, workflow.CopyEndDate);
				mPos = 0;
				FillAndSelect();
			}
			else
			{
				CreateFromWorkflow();
			}
			SetChanged(mBos.Count > 0);
			mDocumentController.GetVDocument()?.BringToFront();
		}

		// Asks whether the workflow step goes on with a further row: yes creates it, no ends the step.
		public void AskNextDialog(bool save)
		{
			if (save && IsSaveable())
			{
				mDocumentController.Save();
			}
			if (TVMessageDialog.MessageDlg(GetFurtherDataQuestion(), MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
			{
				mDocumentController.Create();
			}
			else
			{
				Controller.IsWorkflowEnd = true;
			}
			mDocumentController.UpdateActions();
		}
	}
}
