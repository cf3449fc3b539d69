/*
 * Edits one business object as a detail page and hands saving and moving between items to a
 * navigator. Each save, reload or step re-runs Initialize and then clears the changed flag. A step
 * away from unsaved changes first asks the user.
 */
using System.Windows.Forms;

namespace VarCom10
{
	// A page that shows and edits the business object selected in a list state (its data source), and saves
	// it through that list (its navigator).
	public abstract class VNewDetailState<T, TData> : VState where T : class
	{
		protected T mBo;
		protected DataSource<T, TData> mDataSource;
		private IListNavigator mNavigator;

		protected VNewDetailState(VDocumentController controller, DataSource<T, TData> dataSource) : base(controller)
		{
			mDataSource = dataSource;
		}

		public void SetNavigator(IListNavigator navigator)
		{
			mNavigator = navigator;
		}

		public virtual void SaveImpl()
		{
			mNavigator?.SaveImpl();
		}

		public virtual void ReloadImpl()
		{
		}

		public override void Save()
		{
			SaveImpl();
			mChanged = false;
			mNavigator?.SetLoaded(false);
			Initialize();
			// Clears any change flagged while Initialize ran and refreshes the actions.
			SetChanged(false);
		}

		public override void Reload()
		{
			ReloadImpl();
			Initialize();
			SetChanged(false);
		}

		public override bool IsFirstItem()
		{
			return mNavigator == null || mNavigator.IsFirstItem();
		}

		public override bool IsLastItem()
		{
			return mNavigator == null || mNavigator.IsLastItem();
		}

		private void Step(System.Action step)
		{
			// If the user declines, nothing moves and the pending changes stay marked.
			if (mChanged && TVMessageDialog.MessageDlg("Die Änderungen wurden nicht gespeichert. Trotzdem fortfahren?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
			{
				return;
			}
			step();
			Initialize();
			SetChanged(false);
		}

		public override void First()
		{
			Step(mNavigator.First);
		}

		public override void Previous()
		{
			Step(mNavigator.Previous);
		}

		public override void Next()
		{
			Step(mNavigator.Next);
		}

		public override void Last()
		{
			Step(mNavigator.Last);
		}

		public override void NextState(int stateId)
		{
			if (IsStateEnabled(stateId))
			{
				// The flag is dropped before the switch, so unsaved edits on this page are
				// discarded rather than left pending.
				mChanged = false;
				mDocumentController.SetState(GetState(stateId));
			}
		}
	}
}
