using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	// A list state that loads the result of a query (its callback) portion by portion on the UI thread's
	// timer, so that a running load can be stopped.
	public abstract class NewCallbackListState<T, TCallback, TData> : VListState<T>, DataSource<T, TData>, IListNavigator
		where T : class, new()
		where TCallback : VCallback<T>
	{
		public const int PORTION = 20;

		private readonly Timer mTimer = new Timer();
		private TCallback mCallback;
		private bool mLoaded;
		private string mSelectOid;

		protected NewCallbackListState(VDocumentController controller, VStateGrid grid) : base(controller)
		{
			mGrid = grid;
			mTimer.Interval = 1;
			mTimer.Tick += TimerTick;
		}

		public event EventHandler SelectedBoChanged;

		protected IListNavigator mNavigator;

		public void SetNavigator(IListNavigator navigator)
		{
			mNavigator = navigator;
		}

		public abstract TCallback GetCallback();

		public virtual TData GetSelectedData()
		{
			return default(TData);
		}

		public void SetLoaded(bool loaded)
		{
			mLoaded = loaded;
		}

		public virtual bool CheckCompany()
		{
			return mDocumentController.GetCurrentCompany() != null;
		}

		public virtual void Load()
		{
			if (mLoaded)
			{
				return;
			}
			BWObjectStruct vSelected = GetSelected() as BWObjectStruct;
			mSelectOid = vSelected == null || vSelected.IsNew() ? null : vSelected.ObjectID;
			StopCallback();
			ClearBos();
			SetChanged(false);
			try
			{
				mCallback = GetCallback();
			}
			catch (VException e)
			{
				GeneralExceptionHandler(e);
				return;
			}
			mLoaded = true;
			mTimer.Start();
			mDocumentController.UpdateActions();
		}

		public override void Reload()
		{
			SetLoaded(false);
			Load();
		}

		public override bool IsReloadable()
		{
			return true;
		}

		private void TimerTick(object sender, EventArgs e)
		{
			if (mCallback == null)
			{
				mTimer.Stop();
				return;
			}
			AppendBos(mCallback.GetNext(PORTION));
			if (mCallback.IsEnd())
			{
				StopCallback();
			}
		}

		public override bool IsStopActionEnabled()
		{
			return mTimer.Enabled;
		}

		// Ends a running load and selects the row that was selected before, else the first.
		public override void StopCallback()
		{
			bool vRunning = mTimer.Enabled;
			mTimer.Stop();
			mCallback = null;
			if (vRunning)
			{
				LoadFinished();
				SelectedBoChanged?.Invoke(this, EventArgs.Empty);
				mDocumentController.UpdateActions();
			}
		}

		// Selects the row that was selected before the load, else the first.
		protected virtual void LoadFinished()
		{
			int vRow = 0;
			for (int i = 0; i < mBos.Count; i++)
			{
				if (mSelectOid != null && (mBos[i] as BWObjectStruct)?.ObjectID == mSelectOid)
				{
					vRow = i;
				}
			}
			mPos = -1;
			SetSelected(vRow);
		}

		public override bool IsCreateable()
		{
			return true;
		}

		// A new business object, selected; the list loads again when it is shown next.
		public override void Create()
		{
			StopCallback();
			mBos.Add(new T());
			mPos = mBos.Count - 1;
			mLoaded = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mTimer.Stop();
				mTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
