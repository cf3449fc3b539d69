/*
 * A DataGridView whose cells hold raw values, read and written by column and row through
 * range-checked accessors that ignore or return null for indexes outside the grid. Text is made
 * only at display time: OnCellFormatting asks GetFormat (the owner's OnGetFormatType) for format
 * and decimals, Display turns bools, dates and numbers into German-culture text, and GetCellColor
 * (OnGetCellColor) may replace the back color and font. Editing passes through CanEdit at begin
 * edit, OnCellValidate at validation and OnCellParsing at parse time. The typed getters convert
 * whatever a cell holds, the string getter through the same Display rules the screen uses.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	// A grid addressed by data rows and columns. The cells hold the values; their display follows the
	// format that the owner gives (OnGetFormatType), editing is allowed where the owner says so.
	public class VGrid : DataGridView
	{
		/// <summary>
		/// All number and date text uses German rules whatever the machine's culture: 1234.5 with 2
		/// decimals becomes "1.234,50".
		/// </summary>
		protected static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");
		private bool mEntered;

		public VGrid()
		{
			// Users can neither add nor delete rows: rows come only from Empty and AppendRow.
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			MultiSelect = false;
		}

		public object AdditionalExcelInfo { get; set; }
		public bool AdvanceOnEnter { get; set; }
		public StringCollection ColumnHidden { get; set; }
		public StringCollection ColumnHide { get; set; }
		public bool EditorMode { get; set; }
		public int FixedCols { get; set; }
		public int FixedRows { get; set; }
		public ImageList GridImages { get; set; }
		public int RowsCount { get; set; }
		public bool ShowMaxMinDate { get; set; }
		public bool ShowZero { get; set; }
		public int VFixedColumns { get; set; }
		public bool VRowSelection { get; set; }

		public event OnCanEditCellEvent OnCanEditCell;
		public event OnGetCellColorEvent OnGetCellColor;
		public event OnCellValidateEvent OnCellValidate;
		public event OnGetFormatTypeEvent OnGetFormatType;

		// Leaves one empty row.
		public virtual void Empty()
		{
			// Any open edit is committed before the rows it belongs to are cleared.
			HideInplaceEdit();
			Rows.Clear();
			// A grid without columns cannot take a row, so it is left with none.
			if (ColumnCount > 0)
			{
				Rows.Add();
			}
		}

		public void AppendRow()
		{
			AppendRow(true);
		}

		/// <summary>
		/// Adds one empty row at the end, only when the grid has columns.
		/// </summary>
		public void AppendRow(bool isLast)
		{
			if (ColumnCount > 0)
			{
				Rows.Add();
			}
		}

		public int GetRowCount()
		{
			return Rows.Count;
		}

		public bool IsRowIndexValid(int row)
		{
			return row >= 0 && row < Rows.Count;
		}

		public bool IsColumnIndexValid(int col)
		{
			return col >= 0 && col < ColumnCount;
		}

		public int CellToDataRowIndex(int row)
		{
			return row;
		}

		public int CellToDataColumnIndex(int col)
		{
			return col;
		}

		public int DataToCellRowIndex(int row)
		{
			return row;
		}

		/// <summary>
		/// Indexes outside the grid are ignored without error; note the column comes before the
		/// row.
		/// </summary>
		public void SetCellValue(int col, int row, object value)
		{
			if (IsRowIndexValid(row) && IsColumnIndexValid(col))
			{
				Rows[row].Cells[col].Value = value;
			}
		}

		public object GetCellValue(int col, int row)
		{
			// Outside the grid the value is null, which the typed getters below turn into their
			// empty results.
			return IsRowIndexValid(row) && IsColumnIndexValid(col) ? Rows[row].Cells[col].Value : null;
		}

		public string GetCellValueAsString(int col, int row)
		{
			object vValue = GetCellValue(col, row);
			// The text is what a string-formatted cell shows with 2 decimals: true gives "X", 3.5
			// gives "3,50", a decimal 0 gives "" unless ShowZero.
			return vValue == null ? "" : Convert.ToString(Display(vValue, VFormatType.V_FORMAT_TYPE_STRING, 2), sCulture);
		}

		public VString GetCellValueAsVString(int col, int row)
		{
			return new VString(GetCellValueAsString(col, row));
		}

		public int GetCellValueAsInt(int col, int row)
		{
			object vValue = GetCellValue(col, row);
			int vInt;
			// A stored int is returned as is; any other value is parsed from its text, and null or
			// unparsable text gives 0.
			return vValue is int ? (int)vValue : int.TryParse(Convert.ToString(vValue), out vInt) ? vInt : 0;
		}

		public bool GetCellValueAsBool(int col, int row)
		{
			object vValue = GetCellValue(col, row);
			// Only a stored bool true counts: the text "True" gives false.
			return vValue is bool && (bool)vValue;
		}

		public VDate GetCellValueAsVDate(int col, int row)
		{
			object vValue = GetCellValue(col, row);
			if (vValue is VDate)
			{
				return new VDate((VDate)vValue);
			}
			if (vValue is DateTime)
			{
				return new VDate((DateTime)vValue);
			}
			return VDate.Parse(Convert.ToString(vValue));
		}

		public VFixed GetCellValueAsFixed(int col, int row)
		{
			object vValue = GetCellValue(col, row);
			if (vValue is VFixed)
			{
				return new VFixed((VFixed)vValue);
			}
			// The numeric types become VFixed through decimal; anything else, strings and null
			// included, is read from its text by FixedHelper.GetDbFixed.
			if (vValue is decimal || vValue is int || vValue is double)
			{
				return new VFixed(Convert.ToDecimal(vValue));
			}
			return FixedHelper.GetDbFixed(Convert.ToString(vValue));
		}

		public void SelectCellAt(int col, int row)
		{
			// Hidden columns are skipped, since the grid refuses an invisible cell as the current
			// cell.
			if (IsRowIndexValid(row) && IsColumnIndexValid(col) && Columns[col].Visible)
			{
				CurrentCell = Rows[row].Cells[col];
			}
		}

		public void HideInplaceEdit()
		{
			// EndEdit commits the edited text, running parsing and validation.
			if (IsCurrentCellInEditMode)
			{
				EndEdit();
			}
		}

		public void Translate()
		{
		}

		protected virtual void GetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
		{
			OnGetFormatType?.Invoke(col, row, ref format, ref decimalPlaces);
		}

		protected virtual bool CanEdit(int col, int row)
		{
			// By default a cell is editable unless the grid or its column is read-only; the
			// handler may overrule this either way.
			bool vCanEdit = !ReadOnly && !Columns[col].ReadOnly;
			if (OnCanEditCell != null)
			{
				OnCanEditCell(this, col, row, ref vCanEdit);
			}
			return vCanEdit;
		}

		protected virtual void GetCellColor(int col, int row, DataGridViewElementStates state, ref Pen brush, ref Font font)
		{
			OnGetCellColor?.Invoke(this, col, row, state, ref brush, ref font);
		}

		protected object Display(object value, VFormatType format, int decimalPlaces)
		{
			// Bools show as "X" or empty, VDate by its own text, DateTime and numbers by the rules
			// below.
			if (value is bool)
			{
				return (bool)value ? "X" : "";
			}
			if (value is VDate)
			{
				return value.ToString();
			}
			if (value is DateTime)
			{
				DateTime vDate = (DateTime)value;
				// DateTime.MinValue always shows empty, and year 9999 shows empty unless
				// ShowMaxMinDate; others show as day.month.year.
				return vDate == DateTime.MinValue || (!ShowMaxMinDate && vDate.Year == 9999) ? "" : vDate.ToString("dd.MM.yyyy", sCulture);
			}
			if (value is VFixed)
			{
				// VFixed is turned into decimal so it falls into the number case below.
				value = ((VFixed)value).ToDecimal();
			}
			if (value is decimal || value is double)
			{
				decimal vValue = Convert.ToDecimal(value);
				// Zero is blanked only in string format without ShowZero; in another format it
				// shows as "0,00" with 2 decimals.
				if (vValue == 0 && !ShowZero && format == VFormatType.V_FORMAT_TYPE_STRING)
				{
					return "";
				}
				return vValue.ToString("N" + decimalPlaces, sCulture);
			}
			// Strings, ints and other types pass unchanged, left to the grid's own formatting.
			return value;
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				VFormatType vFormat = VFormatType.V_FORMAT_TYPE_STRING;
				int vDecimals = 2;
				// The owner starts from string format with 2 decimals and may change both.
				GetFormat(e.ColumnIndex, e.RowIndex, ref vFormat, ref vDecimals);
				if (e.Value != null)
				{
					// An int in Double format shows as a plain integer without grouping or
					// decimals: 1500 shows "1500".
					if (vFormat == VFormatType.Double && (e.Value is int))
					{
						e.Value = ((int)e.Value).ToString(sCulture);
					}
					else
					{
						e.Value = Display(e.Value, vFormat, vDecimals);
					}
					// Marking the value as formatted keeps the grid from formatting it again; null
					// values are left to the grid.
					e.FormattingApplied = true;
				}
				Pen vPen = null;
				// The handler starts from the cell's font, or the grid's, and may replace it.
				Font vFont = e.CellStyle.Font ?? Font;
				GetCellColor(e.ColumnIndex, e.RowIndex, Rows[e.RowIndex].Cells[e.ColumnIndex].State, ref vPen, ref vFont);
				if (vPen != null)
				{
					e.CellStyle.BackColor = vPen.Color;
					// Only the pen's color is used and the pen is disposed here, so the handler
					// must hand over a pen nothing else still uses.
					vPen.Dispose();
				}
				if (vFont != null)
				{
					e.CellStyle.Font = vFont;
				}
			}
			base.OnCellFormatting(e);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			if (!CanEdit(e.ColumnIndex, e.RowIndex))
			{
				// A refused cell never opens its editor.
				e.Cancel = true;
			}
			base.OnCellBeginEdit(e);
		}

		protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			// Runs only for a cell being edited; the validator may rewrite the text, which goes
			// back into the editing control before parsing, while a refusal cancels and keeps the
			// focus in the cell.
			if (IsCurrentCellInEditMode && OnCellValidate != null)
			{
				string vValue = Convert.ToString(e.FormattedValue);
				bool vValid = true;
				OnCellValidate(this, e.ColumnIndex, e.RowIndex, ref vValue, ref vValid);
				if (!vValid)
				{
					e.Cancel = true;
				}
				else if (EditingControl != null)
				{
					EditingControl.Text = vValue;
				}
			}
			base.OnCellValidating(e);
		}

		// The parsing of a cell's edited text, asked by the cell itself (VDataGridEditCell).
		internal void ParseCell(DataGridViewCellParsingEventArgs e)
		{
			// Lets the cell reach the protected OnCellParsing, so overrides in derived grids parse
			// too.
			OnCellParsing(e);
		}

		protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
		{
			// With a validator attached, the edited value is stored as text, not converted to the
			// column's value type.
			if (OnCellValidate != null && e.Value != null)
			{
				e.Value = Convert.ToString(e.Value);
				e.ParsingApplied = true;
			}
			base.OnCellParsing(e);
		}

		// Mono raises Enter again when the grid takes the focus back from its own editing control: only the first
		// Enter after a Leave enters the grid.
		protected override void OnEnter(EventArgs e)
		{
			if (!mEntered)
			{
				mEntered = true;
				base.OnEnter(e);
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			mEntered = false;
			base.OnLeave(e);
		}

		// Enter moves on to the next cell only from an edit with AdvanceOnEnter; else the current cell stays.
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			// Returning false leaves Enter unhandled by the grid, so the current cell does not
			// move.
			if (e.KeyCode == Keys.Enter && !(AdvanceOnEnter && IsCurrentCellInEditMode))
			{
				return false;
			}
			return base.ProcessDataGridViewKey(e);
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			// Data errors raise no exception and show no error dialog.
			e.ThrowException = false;
		}
	}
}
