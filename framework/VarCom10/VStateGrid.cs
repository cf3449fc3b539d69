using System.Windows.Forms;

namespace VarCom10
{
	// A grid that shows the business objects of a list state and asks it for formats and editability.
	public class VStateGrid : VGrid
	{
		private VListStateBase mState;

		public bool Sortable { get; set; }

		public void SetState(VListStateBase state)
		{
			mState = state;
		}

		public override void Empty()
		{
			Rows.Clear();
		}

		protected override void GetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
		{
			base.GetFormat(col, row, ref format, ref decimalPlaces);
			mState?.GridGetFormat(col, row, ref format, ref decimalPlaces);
		}

		protected override bool CanEdit(int col, int row)
		{
			return mState != null && !ReadOnly && mState.GridIsCellEditable(col, row);
		}

		protected override void OnCurrentCellChanged(System.EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (mState != null && CurrentCell != null)
			{
				mState.GridRowChanged(CurrentCell.RowIndex);
			}
		}

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			if (mState != null && e.RowIndex >= 0 && !IsCurrentCellInEditMode)
			{
				mState.GridDoubleClick(e.RowIndex);
			}
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			mState?.GridCellChanged(e.ColumnIndex, e.RowIndex);
		}
	}
}
