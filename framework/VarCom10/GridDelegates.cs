/*
 * Defines event signatures for grid cells, addressed by column and row. Handlers give their answer
 * through the ref parameters, such as CanEdit, Valid, the pen and font, or the format type.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	public delegate void OnCanEditCellEvent(object Sender, int ACol, int ARow, ref bool CanEdit);
	public delegate void OnGetCellColorEvent(object Sender, int ACol, int ARow, DataGridViewElementStates AState, ref Pen APen, ref Font aFont);
	public delegate void OnCellValidateEvent(object Sender, int ACol, int ARow, ref string Value, ref bool Valid);
	public delegate void OnGetFormatTypeEvent(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces);
}
