/*
 * Binds a VGrid to a VListStateBase given by SetState: the state supplies formats, cell
 * formatters, pick lists and which cells can be edited, and hears of current-row changes, double
 * clicks and changed cells. Cells whose formatter has a detail get a painted "..." button, whose
 * click runs the state's detail search through InvokeDetail and stores the parsed result. Edited
 * text is parsed by the cell's pick list or else its formatter. At end edit the cell's text is
 * compared with the text saved at begin edit, and only a changed text runs the detail and reports
 * the change.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	// A grid that shows the business objects of a list state and asks it for formats and editability.
	public class VStateGrid : VGrid
	{
		/// <summary>
		/// Null until SetState; without it no cell is editable and no state event fires.
		/// </summary>
		private VListStateBase mState;
		/// <summary>
		/// The cell's text when its edit began, compared at end edit to find a real change.
		/// </summary>
		private string mEditText;

		public bool Sortable { get; set; }

		// The state decides which cells can be edited.
		public void SetState(VListStateBase state)
		{
			mState = state;
			foreach (DataGridViewColumn vColumn in Columns)
			{
				// Column flags are cleared so the grid never blocks an edit on its own: the state
				// alone decides through CanEdit.
				vColumn.ReadOnly = false;
			}
		}

		public override void Empty()
		{
			// Unlike VGrid.Empty, no open edit is ended and no blank row is left.
			Rows.Clear();
		}

		protected override void GetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
		{
			// The owner's event runs first, so the state has the last word on format and decimals.
			base.GetFormat(col, row, ref format, ref decimalPlaces);
			mState?.GridGetFormat(col, row, ref format, ref decimalPlaces);
		}

		// An int column whose formatter hides zero shows it empty.
		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			// An int 0 becomes "", which the base formatting then leaves as text.
			if (e.RowIndex >= 0 && e.Value is int && (int)e.Value == 0 && Formatter(e.ColumnIndex, e.RowIndex) is VIntCellFormatter vFormatter && !vFormatter.IsShowZero())
			{
				e.Value = "";
			}
			base.OnCellFormatting(e);
		}

		private VCellFormatter Formatter(int col, int row)
		{
			// Null when there is no state or the row is outside the grid.
			return mState != null && IsRowIndexValid(row) ? mState.GridGetCellFormatter(col, row) : null;
		}

		// The area of a cell's detail button.
		private Rectangle DetailButton(Rectangle cell)
		{
			// For a cell at 0,0 sized 100 by 22 the button is at 82,1, sized 17 by 19.
			return new Rectangle(cell.Right - 18, cell.Top + 1, 17, cell.Height - 3);
		}

		// Invokes the column's detail (a search) for the cell; the result is the cell's new text.
		public void InvokeDetail(int col, int row, bool mustShow)
		{
			VCellFormatter vFormatter = Formatter(col, row);
			string vText = GetCellValueAsString(col, row);
			// The state may replace the text by reference; a null result is parsed as "".
			mState.GridDetailInvoked(col, row, ref vText, mustShow);
			SetCellValue(col, row, vFormatter.Parse(vText ?? ""));
			InvalidateRow(row);
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (!e.Handled && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Formatter(e.ColumnIndex, e.RowIndex)?.HasDetail() == true && CanEdit(e.ColumnIndex, e.RowIndex))
			{
				// The whole cell is painted first, then the button over its right edge.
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
				// The click location is relative to the cell, so the button is tested against the
				// cell's rectangle moved to the origin.
				if (DetailButton(new Rectangle(0, 0, vCell.Width, vCell.Height)).Contains(e.Location))
				{
					// The open edit is committed first so the detail sees the typed text.
					HideInplaceEdit();
					InvokeDetail(e.ColumnIndex, e.RowIndex, true);
				}
			}
		}

		private string[] PickList(int col, int row)
		{
			return mState != null && IsRowIndexValid(row) ? mState.GridGetPickList(col, row) : null;
		}

		// A cell with a pick list offers its values while typing and takes the value the text begins; an empty text clears it.
		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			if (e.Control is TextBox vText)
			{
				string[] vPickList = PickList(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
				vText.AutoCompleteMode = vPickList == null ? AutoCompleteMode.None : AutoCompleteMode.SuggestAppend;
				vText.AutoCompleteSource = vPickList == null ? AutoCompleteSource.None : AutoCompleteSource.CustomSource;
				if (vPickList != null)
				{
					vText.AutoCompleteCustomSource = new AutoCompleteStringCollection();
					vText.AutoCompleteCustomSource.AddRange(vPickList);
				}
			}
		}

		protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
		{
			string[] vPickList = PickList(e.ColumnIndex, e.RowIndex);
			if (vPickList != null && e.Value is string)
			{
				string vText = ((string)e.Value).Trim();
				// The first list entry starting with the text wins, ignoring case: "bo" in
				// "Berlin", "Bonn" gives "Bonn"; no match keeps the old value, empty text clears
				// it.
				string vMatch = vText == "" ? "" : System.Array.Find(vPickList, p => p.StartsWith(vText, System.StringComparison.OrdinalIgnoreCase));
				e.Value = vMatch ?? Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				e.ParsingApplied = true;
			}
			VCellFormatter vFormatter = Formatter(e.ColumnIndex, e.RowIndex);
			// The formatter parses only cells without a pick list.
			if (vPickList == null && vFormatter != null && e.Value is string)
			{
				e.Value = vFormatter.Parse((string)e.Value);
				e.ParsingApplied = true;
			}
			base.OnCellParsing(e);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			// The text as shown when the edit began, for the comparison in OnCellEndEdit.
			mEditText = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
		}

		protected override bool CanEdit(int col, int row)
		{
			// Replaces the VGrid rule: column flags and OnCanEditCell are not consulted.
			return mState != null && !ReadOnly && mState.GridIsCellEditable(col, row);
		}

		protected override void OnCurrentCellChanged(System.EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (mState != null && CurrentCell != null)
			{
				// Reported on each current-cell change, including moves between columns of the
				// same row.
				mState.GridRowChanged(CurrentCell.RowIndex);
			}
		}

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			// Double clicks that land in an open editor are not passed on.
			if (mState != null && e.RowIndex >= 0 && !IsCurrentCellInEditMode)
			{
				mState.GridDoubleClick(e.RowIndex);
			}
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			string vText = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
			// An unchanged text runs no detail and reports nothing.
			if (mState == null || vText == mEditText)
			{
				return;
			}
			// The detail runs only for a non-blank text, and with mustShow false.
			if (Formatter(e.ColumnIndex, e.RowIndex)?.HasDetail() == true && vText.Trim() != "")
			{
				InvokeDetail(e.ColumnIndex, e.RowIndex, false);
			}
			mState.GridCellChanged(e.ColumnIndex, e.RowIndex);
		}
	}
}
