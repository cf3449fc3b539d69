using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	public class VDataGridEditColumn : DataGridViewTextBoxColumn
	{
		public VDataGridEditColumn()
		{
			SortMode = DataGridViewColumnSortMode.NotSortable;
			CellTemplate = new VDataGridEditCell();
		}
	}

	// A cell whose changed text the grid parses (CellParsing), as it shows it; text left as shown keeps the
	// value. Mono would parse it with the converter of the value's type under the machine's culture.
	public class VDataGridEditCell : DataGridViewTextBoxCell
	{
		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
			if (Equals(formattedValue, FormattedValue))
			{
				return Value;
			}
			DataGridViewCellParsingEventArgs vArgs = new DataGridViewCellParsingEventArgs(RowIndex, ColumnIndex, formattedValue, ValueType, cellStyle);
			(DataGridView as VGrid)?.ParseCell(vArgs);
			return vArgs.ParsingApplied ? vArgs.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}
	}
}
