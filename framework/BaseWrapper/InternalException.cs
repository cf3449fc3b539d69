namespace BaseWrapper
{
	// A silent abort: the framework does not show it.
	public class InternalException : VException
	{
		public InternalException() : base("")
		{
		}
	}
}
