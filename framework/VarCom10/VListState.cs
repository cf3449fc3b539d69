/*
 * Holds the business objects of a list page in mBos, one per grid row, with mPos as the selected
 * index into both. Filling the grid sets mFilling so GridRowChanged ignores row changes meanwhile.
 * Filling also steps mPos over each row so that FillData, which a subclass overrides, writes the
 * object at mPos. Save and Delete end by clearing the changed flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;

namespace VarCom10
{
	public abstract class VListState<T> : VListStateBase where T : class, new()
	{
		protected List<T> mBos = new List<T>();

		protected VListState(VDocumentController controller) : base(controller)
		{
		}

		public override int GetCount()
		{
			return mBos == null ? 0 : mBos.Count;
		}

		public T GetSelected()
		{
			return IsValid() ? mBos[mPos] : null;
		}

		public T GetPos(int row)
		{
			return IsValid(row) ? mBos[row] : null;
		}

		public void SetSelectedBo(T bo)
		{
			if (IsValid())
			{
				mBos[mPos] = bo;
			}
		}

		public virtual void ClearBos()
		{
			mBos.Clear();
			mPos = -1;
			mGrid?.Empty();
			mDocumentController?.UpdateActions();
		}

		// Shows every business object in its row, then selects mPos.
		public void FillAndSelect()
		{
			// The loop below uses mPos as its cursor, so the selection is saved here; if it no
			// longer fits, row 0 is taken, and an empty list selects nothing.
			int vPos = mPos;
			mFilling = true;
			try
			{
				mGrid.Empty();
				for (int i = 0; i < mBos.Count; i++)
				{
					mGrid.AppendRow();
					mPos = i;
					FillData();
				}
			}
			finally
			{
				mFilling = false;
			}
			// Reset because SetSelected returns early on an empty list; without it mPos would keep
			// the last filled row, e.g. 2 after three rows.
			mPos = -1;
			SetSelected(IsValid(vPos) ? vPos : 0);
		}

		// Shows the rows from the given one on.
		protected void AppendBos(List<T> bos)
		{
			mFilling = true;
			try
			{
				foreach (T vBo in bos)
				{
					mBos.Add(vBo);
					mGrid.AppendRow();
					mPos = mBos.Count - 1;
					FillData();
				}
			}
			finally
			{
				mFilling = false;
			}
		}

		public virtual void SaveImpl()
		{
		}

		public override void Save()
		{
			SaveImpl();
			SetChanged(false);
		}

		public override bool IsDeleteable()
		{
			return IsValid();
		}

		public override void Delete()
		{
			if (!IsValid() || TVMessageDialog.MessageDlg("Soll der ausgewählte Datensatz gelöscht werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
			{
				return;
			}
			T vBo = GetSelected();
			// Only objects that are not new are deleted from storage; a new one just leaves the
			// list.
			if (vBo is IBusinessObject vBusinessObject && !vBusinessObject.IsNew())
			{
				vBusinessObject.Delete();
			}
			else if (vBo is BWObjectStruct vObject && !vObject.IsNew())
			{
				vObject.Delete();
			}
			int vPos = mPos;
			mBos.RemoveAt(vPos);
			mFilling = true;
			try
			{
				mGrid.Rows.RemoveAt(vPos);
			}
			finally
			{
				mFilling = false;
			}
			mPos = -1;
			// Keeps the same row number where possible: deleting row 2 of 3 leaves 2 objects, so
			// row 1 is selected; deleting the only row leaves mPos at -1.
			SetSelected(vPos < mBos.Count ? vPos : mBos.Count - 1);
			SetChanged(false);
		}
	}
}
