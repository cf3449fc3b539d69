using System.Drawing;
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

		private VCellFormatter Formatter(int col, int row)
		{
			return mState != null && IsRowIndexValid(row) ? mState.GridGetCellFormatter(col, row) : null;
		}

		// The area of a cell's detail button.
		private Rectangle DetailButton(Rectangle cell)
		{
			return new Rectangle(cell.Right - 18, cell.Top + 1, 17, cell.Height - 3);
		}

		// Invokes the column's detail (a search) for the cell; the result is the cell's new text.
		public void InvokeDetail(int col, int row, bool mustShow)
		{
			VCellFormatter vFormatter = Formatter(col, row);
			string vText = GetCellValueAsString(col, row);
			mState.GridDetailInvoked(col, row, ref vText, mustShow);
			SetCellValue(col, row, vFormatter.Parse(vText ?? ""));
			InvalidateRow(row);
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (!e.Handled && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Formatter(e.ColumnIndex, e.RowIndex)?.HasDetail() == true && CanEdit(e.ColumnIndex, e.RowIndex))
			{
				e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				ButtonRenderer.DrawButton(e.Graphics, DetailButton(e.CellBounds), "...", Font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
				e.Handled = true;
			}
		}

		protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnCellMouseClick(e);
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Formatter(e.ColumnIndex, e.RowIndex)?.HasDetail() == true && CanEdit(e.ColumnIndex, e.RowIndex))
			{
				Rectangle vCell = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				if (DetailButton(new Rectangle(0, 0, vCell.Width, vCell.Height)).Contains(e.Location))
				{
					HideInplaceEdit();
					InvokeDetail(e.ColumnIndex, e.RowIndex, true);
				}
			}
		}

		// A cell with a pick list is edited as a combo box of its values.
		protected override void OnCellEnter(DataGridViewCellEventArgs e)
		{
			string[] vPickList = mState != null && IsRowIndexValid(e.RowIndex) ? mState.GridGetPickList(e.ColumnIndex, e.RowIndex) : null;
			if (vPickList != null && !(Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell))
			{
				DataGridViewComboBoxCell vCell = new DataGridViewComboBoxCell();
				vCell.Items.AddRange(vPickList);
				object vValue = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				vCell.Value = System.Array.IndexOf(vPickList, vValue) >= 0 ? vValue : null;
				Rows[e.RowIndex].Cells[e.ColumnIndex] = vCell;
			}
			base.OnCellEnter(e);
		}

		protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
		{
			VCellFormatter vFormatter = Formatter(e.ColumnIndex, e.RowIndex);
			if (vFormatter != null && e.Value is string)
			{
				e.Value = vFormatter.Parse((string)e.Value);
				e.ParsingApplied = true;
			}
			base.OnCellParsing(e);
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
			if (mState != null && Formatter(e.ColumnIndex, e.RowIndex)?.HasDetail() == true)
			{
				InvokeDetail(e.ColumnIndex, e.RowIndex, false);
			}
			mState?.GridCellChanged(e.ColumnIndex, e.RowIndex);
		}
	}
}
