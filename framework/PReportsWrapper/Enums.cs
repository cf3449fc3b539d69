/*
 * Message types pick an advice's record table; advice states run from 0 to 3.
 */
namespace PReportsWrapper
{
	public enum ERMessageType
	{
		DSBD = 0,
		DSAK = 1
	}

	public enum ERAdviceState
	{
		Created = 0,
		Sent = 1,
		Acknowledged = 2,
		Faulty = 3
	}
}
