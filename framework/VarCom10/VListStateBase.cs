/*
 * Tracks the selected row of a grid-backed list page and turns grid events and navigation commands
 * into changes of mPos. A new selection is made through SetSelected or GridRowChanged, which both
 * reject rows outside 0..GetCount()-1 and then refresh the controller's actions. mFilling is
 * raised while this code moves the grid's selection itself, so GridRowChanged ignores those moves.
 */
namespace VarCom10
{
	// A state that shows business objects in a grid, one per row; mPos is the selected row.
	public abstract class VListStateBase : VState
	{
		protected VStateGrid mGrid;
		protected int mPos = -1;
		protected bool mFilling;

		protected VListStateBase(VDocumentController controller) : base(controller)
		{
		}

		public abstract int GetCount();

		public virtual bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		public virtual void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
		}

		public virtual VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return null;
		}

		// The column's detail (a search) for the text of the cell; without mustShow no dialog is shown for one match.
		public virtual void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
		{
		}

		// The values a cell is chosen from, or null.
		public virtual string[] GridGetPickList(int col, int row)
		{
			return null;
		}

		public virtual void GridCellChanged(int col, int row)
		{
			EnableSave();
		}

		public virtual void GridDoubleClick(int row)
		{
			if (IsStateEnabled(StateNavigation.NEXT_STATE))
			{
				mDocumentController.NextPage();
			}
		}

		public void GridRowChanged(int row)
		{
			// A row equal to mPos changes nothing, so actions are refreshed only on a real change.
			if (!mFilling && row != mPos && row >= 0 && row < GetCount())
			{
				mPos = row;
				mDocumentController?.UpdateActions();
			}
		}

		public bool IsValid()
		{
			return IsValid(mPos);
		}

		public bool IsValid(int row)
		{
			return row >= 0 && row < GetCount();
		}

		public virtual void SetSelected(int row)
		{
			if (!IsValid(row))
			{
				return;
			}
			mPos = row;
			// mPos is set even when the grid has no such row, so the state's selection can differ
			// from the grid's.
			if (mGrid != null && mGrid.IsRowIndexValid(row))
			{
				mFilling = true;
				try
				{
					mGrid.SelectCellAt(FirstVisibleColumn(), row);
				}
				finally
				{
					mFilling = false;
				}
			}
			mDocumentController?.UpdateActions();
		}

		/// <summary>
		/// Falls back to column 0 when no column is visible or the grid has none.
		/// </summary>
		private int FirstVisibleColumn()
		{
			for (int i = 0; i < mGrid.ColumnCount; i++)
			{
				if (mGrid.Columns[i].Visible)
				{
					return i;
				}
			}
			return 0;
		}

		public override bool IsFirstItem()
		{
			// With no valid selection the list counts as being at both ends.
			return !IsValid() || mPos == 0;
		}

		public override bool IsLastItem()
		{
			return !IsValid() || mPos == GetCount() - 1;
		}

		public override void First()
		{
			SetSelected(0);
		}

		public override void Previous()
		{
			// At row 0 this asks for row -1, and Next at the last row asks for GetCount();
			// SetSelected rejects both, so the selection stays.
			SetSelected(mPos - 1);
		}

		public override void Next()
		{
			SetSelected(mPos + 1);
		}

		public override void Last()
		{
			SetSelected(GetCount() - 1);
		}

		public override bool IsStateEnabled(int stateId)
		{
			// Moving to the next state needs a selected row, on top of a state being registered
			// for the id.
			if (stateId == StateNavigation.NEXT_STATE && !IsValid())
			{
				return false;
			}
			return base.IsStateEnabled(stateId);
		}
	}
}
