using VarCom10;

namespace VSpecialReserve
{
    public partial class TVSpecialReserveTransactionsFrame
    {

		/// <summary>
		/// Each handler forwards its event to this state. The state is null until SetState is
		/// called, so before then every event is ignored.
		/// </summary>
		protected SpecialReserveTransactionsState mState;
		
		/// <summary>
		/// This event occurrs when the popup menu of the transactions is opening
		/// The state updates the menu entries as needed
		/// </summary>
		private void TransactionsPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			if (null != mState)
			{
				this.mState.TransactionsPopupMenuPopup();
			}
		}

		/// <summary>
		/// This event occurrs when the user has clicked on the cancellation action
		/// The state cancels the selected transaction
		/// </summary>
		private void CancellationActionExecute(object Sender, System.EventArgs e)
		{
			if (null != mState)
			{
				this.mState.Cancellation();
			}
		}

		/// <summary>
		/// This event occurrs when the user has clicked on the new action
		/// The state creates a new transaction
		/// </summary>
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (null != mState)
			{
				this.mState.Create();
			}
		}

		/// <summary>
		/// This event occurrs when the user wants an specific cell color
		/// An state implementation is called to select the colors for the cell
		/// </summary>
		private void GridGetCellColor(object Sender, System.Int32 ACol, System.Int32 ARow, System.Windows.Forms.DataGridViewElementStates AState, ref System.Drawing.Pen APen, ref System.Drawing.Font aFont)
		{
			// Only the pen can be replaced by the state. The font is passed by value, so the state
			// can change that font object but cannot swap it.
			if (null != mState)
			{
				// Grid cell indexes are mapped to data indexes first. The state takes the row
				// before the column, while this event supplies the column first.
				this.mState.GridCellColor(this.Grid.CellToDataRowIndex(ARow), this.Grid.CellToDataColumnIndex(ACol), ref APen, aFont);
			}
		}

		/// <summary>
		/// The state paints the cell
		/// </summary>
		private void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (null != mState)
			{
				this.mState.GridDrawCell(sender, e);
			}
		}

		/// <summary>
		/// This event occurrs when the user changes the value of the combobox
		/// An state implementation sets the data for the selected combobox value
		/// </summary>
		private void SortComboBoxChange(object Sender, System.EventArgs e)
		{
			if (null != mState)
			{
				this.mState.SortComboBoxChange();
			}
		}

		/// <summary>
		/// This event occurrs when the user changes the value of the combobox
		/// An state implementation sets the data for the selected combobox value
		/// </summary>
		private void FinancialYearComboBoxChange(object Sender, System.EventArgs e)
		{
			if (null != mState)
			{
				this.mState.FinancialYearComboBoxChange();
			}
		}

		/// <summary>
		/// Cell content click handler
		/// </summary>
		private void Grid_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
	}
}
