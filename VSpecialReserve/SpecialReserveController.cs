/*
 * Wires the transactions action to the period navigation state: enabled when that state is,
 * executing moves there inside Run.
 */
using VarCom10;

namespace VSpecialReserve
{
	public class SpecialReserveController : VDocumentController
	{
		public SpecialReserveController(TVSpecialReserveForm form) : base(form)
		{
		}

		public bool IsTransactionsActionEnabled()
		{
			return IsStateEnabled(StateNavigation.PERIOD_STATE);
		}

		public void TransactionsActionExecute()
		{
			Run(() => GetState().NextState(StateNavigation.PERIOD_STATE));
		}
	}
}
