/*
 * Integer state IDs given to NextState and IsStateEnabled; the controller's Back and NextPage use
 * the first two.
 */
namespace VarCom10
{
	public static class StateNavigation
	{
		public const int PREVIOUS_STATE = 0;
		public const int NEXT_STATE = 1;
		public const int HISTORY_STATE = 2;
		public const int EFFECTIVE_STATE = 3;
		public const int PERIOD_STATE = 4;
		public const int TRANSACTION_STATE = 5;
	}
}
