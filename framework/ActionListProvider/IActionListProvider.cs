namespace ActionListProvider
{
	// Owner of the action list that documents bind their tool bars to.
	public interface IActionListProvider
	{
		VarCom10.TTntActionList GetActionList();
	}
}
